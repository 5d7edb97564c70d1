// Stand-in for the maker's Tools library: namespace Tools.Sys (NewVersionChecker, asks an update server whether a newer version is out).
using System.Net.Http;
using System.Text.Json;

namespace Tools.Sys;

/// <summary>
/// Asks the update server for the newest version. The server's address comes from the
/// environment variable TOOLS_UPDATE_SERVER_URL (or <see cref="ServerUrl"/>); it answers a GET
/// with JSON such as {"version":"4.3.0.1","pageUrl":"...","downloadUrl":"..."}.
/// </summary>
public static class NewVersionChecker
{
    /// <summary>
    /// Name of the environment variable that holds the update server's address.
    /// </summary>
    public const string ServerUrlVariable = "TOOLS_UPDATE_SERVER_URL";

    private static readonly HttpClient Client = new() { Timeout = TimeSpan.FromSeconds(30) };

    /// <summary>
    /// The update server's address; null when none is configured.
    /// </summary>
    public static string? ServerUrl { get; set; } = Environment.GetEnvironmentVariable(ServerUrlVariable);

    /// <summary>
    /// Sends the current version and the client's parameters to the update server and calls
    /// <paramref name="newVersionAvailable"/> (version, page address, download address) when the
    /// server names a newer version. A reply other than success goes to
    /// <paramref name="serverStatusCode"/>, a failure to <paramref name="onError"/>.
    /// </summary>
    public static void CheckNewVersion(Version currentVersion, string? paramUrl, string? databaseId, string? appKey, string? appKey2,
        Action<Version, string, string> newVersionAvailable, Action<int> serverStatusCode, Action<System.Exception> onError,
        IEnumerable<KeyValuePair<string, string>>? additionalParameters = null)
    {
        try
        {
            if (string.IsNullOrWhiteSpace(ServerUrl))
                throw new InvalidOperationException($"No update server is configured ({ServerUrlVariable}).");

            var query = new List<KeyValuePair<string, string>>
            {
                new("ver", currentVersion.ToString()),
                new("url", paramUrl ?? string.Empty),
                new("db", databaseId ?? string.Empty),
                new("key", appKey ?? string.Empty),
                new("key2", appKey2 ?? string.Empty),
            };
            if (additionalParameters != null)
                query.AddRange(additionalParameters);
            var queryText = string.Join("&", query.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? string.Empty)));
            var address = ServerUrl + (ServerUrl.Contains('?') ? "&" : "?") + queryText;

            using var response = Client.Send(new HttpRequestMessage(HttpMethod.Get, address));
            if (!response.IsSuccessStatusCode)
            {
                serverStatusCode((int)response.StatusCode);
                return;
            }

            using var stream = response.Content.ReadAsStream();
            using var document = JsonDocument.Parse(stream);
            var root = document.RootElement;
            var versionText = root.TryGetProperty("version", out var v) ? v.GetString() : null;
            if (!Version.TryParse(versionText, out var newestVersion) || newestVersion <= currentVersion)
                return;
            var pageUrl = root.TryGetProperty("pageUrl", out var p) ? p.GetString() ?? string.Empty : string.Empty;
            var downloadUrl = root.TryGetProperty("downloadUrl", out var d) ? d.GetString() ?? string.Empty : string.Empty;
            newVersionAvailable(newestVersion, pageUrl, downloadUrl);
        }
        catch (System.Exception ex)
        {
            onError(ex);
        }
    }
}
