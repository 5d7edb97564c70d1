// Stand-in for the Windows host's MAUI AppInfo, DeviceInfo and DeviceDisplay: the program's assembly, this machine and the host's one display.
using System.Reflection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;

namespace WindowsAppSDK;

/// <summary>
/// Read from the entry assembly, as for an unpackaged Windows app: the version string is
/// major.minor.build and the build string the revision.
/// </summary>
internal sealed class HeadlessAppInfo : IAppInfo
{
    private static Assembly? Entry => Assembly.GetEntryAssembly();

    public string PackageName => Entry?.GetName().Name ?? string.Empty;

    public string Name
        => Entry?.GetCustomAttribute<AssemblyProductAttribute>()?.Product
           ?? Entry?.GetCustomAttribute<AssemblyTitleAttribute>()?.Title
           ?? PackageName;

    public Version Version => Entry?.GetName().Version ?? new Version(0, 0, 0, 0);

    public string VersionString => $"{Version.Major}.{Version.Minor}.{Math.Max(0, Version.Build)}";

    public string BuildString => Math.Max(0, Version.Revision).ToString();

    /// <summary>
    /// Windows' default app theme; there is no system setting to follow here.
    /// </summary>
    public AppTheme RequestedTheme => AppTheme.Light;

    public AppPackagingModel PackagingModel => AppPackagingModel.Unpackaged;

    public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;

    public void ShowSettingsUI() => Console.WriteLine("[settings] the system settings of this app have no screen here.");
}

/// <summary>
/// This machine: maker and model from the firmware tables (/sys/class/dmi/id), the host name and
/// the OS version. The platform is WinUI, the platform the host stands in for.
/// </summary>
internal sealed class HeadlessDeviceInfo : IDeviceInfo
{
    public string Model => ReadDmi("product_name");

    public string Manufacturer => ReadDmi("sys_vendor");

    public string Name => Environment.MachineName;

    public string VersionString => Version.ToString();

    public Version Version => Environment.OSVersion.Version;

    public DevicePlatform Platform => DevicePlatform.WinUI;

    public DeviceIdiom Idiom => DeviceIdiom.Desktop;

    public DeviceType DeviceType => DeviceType.Physical;

    private static string ReadDmi(string name)
    {
        try
        {
            var value = File.ReadAllText(Path.Combine("/sys/class/dmi/id", name)).Trim();
            return value.Length > 0 ? value : "Unknown";
        }
        catch (Exception)
        {
            return "Unknown";
        }
    }
}

/// <summary>
/// The host's one display (see DisplayArea.Primary): 1920x1080 at density 1, landscape.
/// </summary>
internal sealed class HeadlessDeviceDisplay : IDeviceDisplay
{
    public bool KeepScreenOn { get; set; }

    public DisplayInfo MainDisplayInfo { get; } = new(1920, 1080, 1, DisplayOrientation.Landscape, DisplayRotation.Rotation0);

    /// <summary>
    /// The display never changes.
    /// </summary>
    public event EventHandler<DisplayInfoChangedEventArgs>? MainDisplayInfoChanged
    {
        add { }
        remove { }
    }
}
