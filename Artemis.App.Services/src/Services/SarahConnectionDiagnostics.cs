/*
 * Checks a server address step by step (parse, DNS lookup, TCP connect, HTTP GET) and stops at the
 * first step that fails, naming it in the message. If the caller's token is cancelled, the
 * cancellation is rethrown instead of being reported as a failure.
 */
using System.Net.Sockets;
using Artemis.Localization;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;

namespace Artemis.App.Services.Services;

/// <summary>
/// Finds out where the connection to a Sarah server breaks: the address, its name (DNS), the
/// server port, or the server's answer.
/// </summary>
internal static class SarahConnectionDiagnostics
{
    /// <summary>
    /// Used both as the TCP connect limit and as the HTTP request timeout.
    /// </summary>
    private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(5);

    /// <summary>
    /// True and a short verdict when the server answers; false and the first failing step
    /// otherwise.
    /// </summary>
    public static async Task<(bool, string)> RunAsync(string? url, ILogger? logger, IStringLocalizer<ArtemisLang>? localizer, CancellationToken token)
    {
        if (string.IsNullOrWhiteSpace(url) || !Uri.TryCreate(url, UriKind.Absolute, out var uri))
        {
            return (false, $"Invalid server address '{url}'.");
        }

        try
        {
            // The addresses are discarded; only whether resolution throws matters.
            await System.Net.Dns.GetHostAddressesAsync(uri.Host, token).ConfigureAwait(false);
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            logger?.LogWarning(ex, "Sarah diagnostics: DNS {Host}", uri.Host);
            return (false, $"The server name {uri.Host} cannot be resolved (DNS).");
        }

        try
        {
            using var client = new TcpClient();
            // The linked source ends the connect on the timeout or on the caller's cancellation.
            // The catch filter checks only the caller's token, so a timeout is reported as
            // refused.
            using var cts = CancellationTokenSource.CreateLinkedTokenSource(token);
            cts.CancelAfter(Timeout);
            await client.ConnectAsync(uri.Host, uri.Port, cts.Token).ConfigureAwait(false);
        }
        catch (Exception ex) when (!token.IsCancellationRequested)
        {
            logger?.LogWarning(ex, "Sarah diagnostics: connect {Host}:{Port}", uri.Host, uri.Port);
            return (false, $"The server {uri.Host}:{uri.Port} does not accept connections.");
        }

        try
        {
            using var http = new HttpClient { Timeout = Timeout };
            using var response = await http.GetAsync(uri, token).ConfigureAwait(false);
            // Any status below 500 counts as success, e.g. 404 gives true and 503 gives false,
            // with the same message text.
            return ((int)response.StatusCode < 500, $"The server answers ({(int)response.StatusCode}).");
        }
        catch (Exception ex) when (!token.IsCancellationRequested)
        {
            logger?.LogWarning(ex, "Sarah diagnostics: request {Url}", url);
            return (false, $"The server {uri.Host}:{uri.Port} does not answer: {ex.Message}");
        }
    }
}
