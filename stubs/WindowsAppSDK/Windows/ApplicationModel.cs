// Stand-in for the WinRT projection Windows.ApplicationModel: Package, the MSIX package identity; the headless program runs unpackaged.
namespace Windows.ApplicationModel;

public sealed class Package
{
    /// <summary>
    /// As for an unpackaged Windows program, reading the current package throws
    /// InvalidOperationException: the process has no package identity.
    /// </summary>
    public static Package Current => throw new InvalidOperationException("The process has no package identity.");

    public PackageId Id { get; } = new();
}

public sealed class PackageId
{
    public string FamilyName { get; init; } = string.Empty;
}
