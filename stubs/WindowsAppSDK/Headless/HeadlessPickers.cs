// Stand-in for the Windows host's MAUI FilePicker and Browser, with no screen: the file "picked" is the one named by the environment variable ARTEMIS_PICK_FILE; an address to open is written to the console.
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;

namespace WindowsAppSDK;

/// <summary>
/// Picks the file named by ARTEMIS_PICK_FILE (several, separated by the path separator, for
/// PickMultipleAsync). When it is unset or names no existing file, the pick counts as cancelled
/// and gives null.
/// </summary>
internal sealed class HeadlessFilePicker : IFilePicker
{
    public const string PickFileVariable = "ARTEMIS_PICK_FILE";

    public Task<FileResult?> PickAsync(PickOptions? options = null)
        => Task.FromResult(Picked().Select(path => new FileResult(path)).FirstOrDefault());

    public Task<IEnumerable<FileResult?>> PickMultipleAsync(PickOptions? options = null)
    {
        var picked = Picked().Select(path => (FileResult?)new FileResult(path)).ToList();
        return Task.FromResult<IEnumerable<FileResult?>>(picked.Count > 0 ? picked : null!);
    }

    private static IEnumerable<string> Picked()
    {
        var value = Environment.GetEnvironmentVariable(PickFileVariable);
        if (string.IsNullOrEmpty(value))
            return Array.Empty<string>();
        return value.Split(Path.PathSeparator, StringSplitOptions.RemoveEmptyEntries).Where(File.Exists).Select(Path.GetFullPath);
    }
}

/// <summary>
/// There is no browser to open; the address is written to the console and false tells the caller
/// it was not opened.
/// </summary>
internal sealed class HeadlessBrowser : IBrowser
{
    public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options)
    {
        Console.WriteLine("[browser] no browser to open: " + uri);
        return Task.FromResult(false);
    }
}
