// Stand-in for the Windows host's MAUI FileSystem: the app's data and cache folders on this machine, and the files shipped beside the program.
using Microsoft.Maui.Storage;

namespace WindowsAppSDK;

internal sealed class HeadlessFileSystem : IFileSystem
{
    public string CacheDirectory => HeadlessPlatform.CacheDirectory;

    public string AppDataDirectory => HeadlessPlatform.AppDataDirectory;

    /// <summary>
    /// A file of the app package: the program's own folder, as for an unpackaged Windows app.
    /// </summary>
    public Task<Stream> OpenAppPackageFileAsync(string filename)
        => Task.FromResult<Stream>(File.OpenRead(Path.Combine(AppContext.BaseDirectory, filename)));

    public Task<bool> AppPackageFileExistsAsync(string filename)
        => Task.FromResult(File.Exists(Path.Combine(AppContext.BaseDirectory, filename)));
}
