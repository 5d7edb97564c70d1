/*
 * Writes text to a file in the cache share folder and opens the platform share sheet for it.
 */
using Artemis.Services;

namespace Artemis.App.Helpers;

/// <summary>
/// Shares a generated file (e.g. CSV) via Android/iOS sheet.
/// </summary>
public sealed class ShareFileService : IShareFileService
{
    private const string ShareSubDir = "share";

    public async Task<bool> ShareTextFileAsync(
        string fileName,
        string content,
        ShareFileEncoding encoding,
        string? title = null,
        CancellationToken token = default)
    {
        var dir = Path.Combine(FileSystem.CacheDirectory, ShareSubDir);
        Directory.CreateDirectory(dir);
        var filePath = Path.Combine(dir, fileName);

        // UTF-8 is written without a byte order mark. Code page 1250 needs the code-pages encoding
        // provider registered on .NET, or GetEncoding throws.
        var enc = encoding == ShareFileEncoding.Windows1250
            ? System.Text.Encoding.GetEncoding(1250)
            : new System.Text.UTF8Encoding(false);

        await File.WriteAllTextAsync(filePath, content, enc, cancellationToken: token)
            .ConfigureAwait(false);

        // The share sheet is opened on the main thread; true means only that the request returned
        // without throwing.
        await MainThread.InvokeOnMainThreadAsync(() => Share.Default.RequestAsync(new ShareFileRequest
        {
            Title = title ?? fileName,
            File = new ShareFile(filePath)
        })).ConfigureAwait(false);

        return true;
    }
}
