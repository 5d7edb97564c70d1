namespace Artemis.Shared.Api;

/// <summary>
/// Turns a configured base address into a <see cref="Uri"/> the HTTP clients can use.
/// </summary>
public static class ApiBaseUrl
{
    /// <summary>
    /// Returns the configured address when it is an absolute http(s) URL, otherwise the fallback.
    /// With <paramref name="requireSubfolder"/> the URL must also have a path segment; the result
    /// then ends with '/', so relative routes resolve inside that subfolder.
    /// </summary>
    public static Uri ResolveOrFallback(string? value, Uri fallback, bool requireSubfolder = false)
    {
        if (string.IsNullOrWhiteSpace(value)
            || !Uri.TryCreate(value.Trim(), UriKind.Absolute, out Uri? uri)
            || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
        {
            return fallback;
        }

        string path = uri.AbsolutePath.Trim('/');
        if (requireSubfolder)
        {
            if (path.Length == 0)
                return fallback;

            if (!uri.AbsolutePath.EndsWith('/'))
                uri = new UriBuilder(uri) { Path = uri.AbsolutePath + "/" }.Uri;
        }

        return uri;
    }
}
