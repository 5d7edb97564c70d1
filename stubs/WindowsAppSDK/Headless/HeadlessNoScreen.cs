// Stand-in for the Windows host's MAUI FilePicker, Browser and Share, with no screen: the file "picked" is the one named by the environment variable ARTEMIS_PICK_FILE; an address to open or a file to share is written to the console.
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.DataTransfer;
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

/// <summary>
/// There is no share sheet; what would be offered (text, or the paths of the files, which stay
/// where the caller wrote them) is written to the console.
/// </summary>
internal sealed class HeadlessShare : IShare
{
    public Task RequestAsync(ShareTextRequest request)
    {
        Console.WriteLine($"[share] {request.Title}: {request.Text} {request.Uri}");
        return Task.CompletedTask;
    }

    public Task RequestAsync(ShareFileRequest request)
    {
        Console.WriteLine($"[share] {request.Title}: {request.File?.FullPath}");
        return Task.CompletedTask;
    }

    public Task RequestAsync(ShareMultipleFilesRequest request)
    {
        Console.WriteLine($"[share] {request.Title}: {string.Join(", ", request.Files?.Select(f => f.FullPath) ?? Enumerable.Empty<string>())}");
        return Task.CompletedTask;
    }
}
