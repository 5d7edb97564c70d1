// Stand-in for the WinRT projection Windows.Management.Deployment: PackageManager; MSIX deployment is not available on this machine, so every deployment ends with an error result.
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
    public Task<DeploymentResult> AddPackageByUriAsync(Uri packageUri, AddPackageOptions options)
        => Task.FromResult(NotAvailable(packageUri));

    public Task<DeploymentResult> AddPackageAsync(Uri packageUri, IEnumerable<Uri>? dependencyPackageUris, DeploymentOptions deploymentOptions)
        => Task.FromResult(NotAvailable(packageUri));

    private static DeploymentResult NotAvailable(Uri packageUri)
    {
        var text = $"MSIX deployment is not available on this machine; {packageUri} was not installed.";
        return new DeploymentResult(new PlatformNotSupportedException(text), text);
    }
}
