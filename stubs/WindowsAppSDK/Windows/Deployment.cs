// Stand-in for the WinRT projection Windows.Management.Deployment: PackageManager; it fetches the package as Windows does, but MSIX deployment is not available on this machine, so every deployment ends with an error result.
using System.Runtime.InteropServices;

namespace Windows.Management.Deployment;

[Flags]
public enum DeploymentOptions : uint
{
    None = 0,
    ForceApplicationShutdown = 1,
    DevelopmentMode = 2,
    InstallAllResources = 32,
    ForceTargetApplicationShutdown = 64,
    ForceTargetShutdown = ForceTargetApplicationShutdown,
}

public class AddPackageOptions
{
    public bool DeferRegistrationWhenPackagesAreInUse { get; set; }
}

public class DeploymentResult
{
    internal DeploymentResult(Exception? extendedErrorCode, string errorText)
    {
        ExtendedErrorCode = extendedErrorCode;
        ErrorText = errorText;
    }

    /// <summary>
    /// Null when the deployment succeeded.
    /// </summary>
    public Exception? ExtendedErrorCode { get; }

    public string ErrorText { get; }
}

public class PackageManager
{
    /// <summary>
    /// ERROR_INSTALL_OPEN_PACKAGE_FAILED: the package could not be read from its address.
    /// </summary>
    private const int OpenPackageFailed = unchecked((int)0x80073CF0);

    private static readonly HttpClient Client = new();

    public Task<DeploymentResult> AddPackageByUriAsync(Uri packageUri, AddPackageOptions options)
        => Deploy(packageUri);

    public Task<DeploymentResult> AddPackageAsync(Uri packageUri, IEnumerable<Uri>? dependencyPackageUris, DeploymentOptions deploymentOptions)
        => Deploy(packageUri);

    /// <summary>
    /// Reads the package from its address (a file or an http(s) download), as Windows does before
    /// it deploys; a package that cannot be read ends as on Windows, one that can as not deployable here.
    /// </summary>
    private static async Task<DeploymentResult> Deploy(Uri packageUri)
    {
        long size;
        try
        {
            size = packageUri.IsFile
                ? new FileInfo(packageUri.LocalPath).Length
                : (await Client.GetByteArrayAsync(packageUri)).LongLength;
        }
        catch (Exception ex)
        {
            var error = $"The package {packageUri} could not be opened: {ex.Message}";
            return new DeploymentResult(new COMException(error, OpenPackageFailed), error);
        }
        var text = $"MSIX deployment is not available on this machine; {packageUri} ({size} bytes) was not installed.";
        return new DeploymentResult(new PlatformNotSupportedException(text), text);
    }
}
