// Stand-in for the maker's Tools library: logger extensions LogException and ToLogLevel, declared in the
// global namespace because callers reach them with `using Tools;` alone as well as with the logging namespace alone.
using System.Diagnostics;
using Microsoft.Extensions.Logging;
using Tools;

/// <summary>
/// Logs exceptions at the level their kind asks for.
/// </summary>
public static class LogExtensions
{
    /// <summary>
    /// Logs the exception; a <see cref="MessageException"/> is logged at its own level (or
    /// not at all when it asks not to be logged), any other exception as an error.
    /// </summary>
    public static void LogException(this ILogger? logger, System.Exception? ex)
    {
        if (logger == null || ex == null)
            return;
        if (ex is MessageException messageException)
        {
            if (!messageException.LogException)
                return;
            logger.Log((messageException.InternalLogEventType ?? messageException.EventType).ToLogLevel(), ex, "{Message}", ex.Message);
            return;
        }
        logger.LogError(ex, "{Message}", ex.Message);
    }

    /// <summary>
    /// The log level that matches a trace event type.
    /// </summary>
    public static LogLevel ToLogLevel(this TraceEventType eventType) => eventType switch
    {
        TraceEventType.Critical => LogLevel.Critical,
        TraceEventType.Error => LogLevel.Error,
        TraceEventType.Warning => LogLevel.Warning,
        TraceEventType.Information => LogLevel.Information,
        TraceEventType.Verbose => LogLevel.Debug,
        _ => LogLevel.Trace,
    };
}
