// Stand-in for the Windows host's platform side of MAUI Essentials: the parts that throw on plain net10.0 (files, preferences, secure storage, main thread and dispatcher, app, device, display and network info, file picker, browser, share), backed by this machine.
using System.Reflection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;
using Microsoft.UI.Dispatching;

namespace WindowsAppSDK;

/// <summary>
/// Plugs this machine's implementations into MAUI Essentials. The app's data lives in the folder
/// named by the environment variable ARTEMIS_DATA_DIR, else in ~/.local/share/Artemis
/// (LocalApplicationData); its cache in the "cache" folder inside. MauiWinUIApplication calls
/// <see cref="Initialize"/> before the app is built; code that builds the app without the host
/// (a test) calls it first itself.
/// </summary>
public static class HeadlessPlatform
{
    /// <summary>
    /// Environment variable naming the app's data folder.
    /// </summary>
    public const string DataDirectoryVariable = "ARTEMIS_DATA_DIR";

    private static readonly object _lock = new();
    private static DispatcherQueue? _mainQueue;

    /// <summary>
    /// FileSystem.AppDataDirectory: the data folder itself.
    /// </summary>
    public static string AppDataDirectory { get; private set; } = string.Empty;

    /// <summary>
    /// FileSystem.CacheDirectory.
    /// </summary>
    public static string CacheDirectory => Path.Combine(AppDataDirectory, "cache");

    /// <summary>
    /// The app's publisher: the company of the entry assembly, else its name.
    /// </summary>
    internal static string Publisher
        => Assembly.GetEntryAssembly()?.GetCustomAttribute<AssemblyCompanyAttribute>()?.Company
           ?? Assembly.GetEntryAssembly()?.GetName().Name
           ?? string.Empty;

    /// <summary>
    /// Sets the data folder (the argument, else ARTEMIS_DATA_DIR, else ~/.local/share/Artemis)
    /// and the Essentials implementations. It also sets the main thread: the calling thread when
    /// it runs a DispatcherQueue (the host's UI thread; a program started again in the same
    /// process has a new one), else the main thread set before while its queue runs, else a new
    /// background UI thread. A later call may point the data at another folder.
    /// </summary>
    public static void Initialize(string? dataDirectory = null)
    {
        lock (_lock)
        {
            var folder = dataDirectory;
            if (string.IsNullOrEmpty(folder))
                folder = Environment.GetEnvironmentVariable(DataDirectoryVariable);
            if (string.IsNullOrEmpty(folder))
                folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Artemis");
            AppDataDirectory = Path.GetFullPath(folder);
            Directory.CreateDirectory(AppDataDirectory);
            Directory.CreateDirectory(CacheDirectory);

            SetEssential(typeof(FileSystem), "SetCurrent", new HeadlessFileSystem());
            SetEssential(typeof(Preferences), "SetDefault", new HeadlessPreferences(Path.Combine(AppDataDirectory, "preferences.json")));
            SetEssential(typeof(SecureStorage), "SetDefault", new HeadlessSecureStorage(Path.Combine(AppDataDirectory, "securestorage.json")));
            SetEssential(typeof(AppInfo), "SetCurrent", new HeadlessAppInfo());
            SetEssential(typeof(DeviceInfo), "SetCurrent", new HeadlessDeviceInfo());
            SetEssential(typeof(DeviceDisplay), "SetCurrent", new HeadlessDeviceDisplay());
            SetEssential(typeof(Connectivity), "SetCurrent", new HeadlessConnectivity());
            SetEssential(typeof(FilePicker), "SetDefault", new HeadlessFilePicker());
            SetEssential(typeof(Browser), "SetDefault", new HeadlessBrowser());
            SetEssential(typeof(Share), "SetDefault", new HeadlessShare());

            var current = DispatcherQueue.GetForCurrentThread();
            if (_mainQueue == null || _mainQueue.IsShutDown || current != null && current != _mainQueue)
            {
                _mainQueue = current ?? DispatcherQueue.CreateOnDedicatedThread();
                var queue = _mainQueue;
                DispatcherProvider.SetCurrent(new HeadlessDispatcherProvider(new HeadlessDispatcher(queue)));
                typeof(MainThread)
                    .GetMethod("SetCustomImplementation", BindingFlags.Static | BindingFlags.NonPublic)!
                    .Invoke(null, new object[] { (Func<bool>)(() => queue.HasThreadAccess), (Action<Action>)(action => queue.TryEnqueue(() => action())) });
            }
        }
    }

    /// <summary>
    /// Essentials takes its implementations through internal SetCurrent/SetDefault methods,
    /// which a platform's own code calls; the headless host calls them by reflection.
    /// </summary>
    private static void SetEssential(Type essential, string setter, object implementation)
        => essential.GetMethod(setter, BindingFlags.Static | BindingFlags.NonPublic)!.Invoke(null, new[] { implementation });
}
