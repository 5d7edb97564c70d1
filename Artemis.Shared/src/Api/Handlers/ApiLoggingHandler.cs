using System.Diagnostics;

using Microsoft.Extensions.Logging;

namespace Artemis.Shared.Api.Handlers;

/// <summary>
/// Logs each request with its status and duration; server errors and failed sends as warnings.
/// </summary>
internal class ApiLoggingHandler : DelegatingHandler
{
    private readonly ILogger<ApiLoggingHandler> _logger;

    public ApiLoggingHandler(ILogger<ApiLoggingHandler> logger)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        // The query is left out so tokens sent in it do not reach the log.
        string target = request.RequestUri?.GetLeftPart(UriPartial.Path) ?? string.Empty;
        var watch = Stopwatch.StartNew();
        try
        {
            HttpResponseMessage response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
            LogLevel level = (int)response.StatusCode >= 500 ? LogLevel.Warning : LogLevel.Debug;
            _logger.Log(level, "HTTP {Method} {Uri} -> {Status} in {Elapsed} ms",
                request.Method, target, (int)response.StatusCode, watch.ElapsedMilliseconds);
            return response;
        }
        catch (Exception ex) when (ex is not OperationCanceledException || !cancellationToken.IsCancellationRequested)
        {
            _logger.LogWarning("HTTP {Method} {Uri} failed after {Elapsed} ms: {Message}",
                request.Method, target, watch.ElapsedMilliseconds, ex.Message);
            throw;
        }
    }
}
