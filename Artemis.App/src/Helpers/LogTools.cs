/*
 * Builds one shared Serilog-backed logger that writes to rolling files under the app data logs
 * folder. It also offers static wrappers, a raw unbuffered append and a separate crash file for
 * unhandled exceptions. LoggerFactory and Log are created on first use. Building the factory sets
 * the level switch from Settings.DebugMode and may install the logger as Serilog's global one,
 * which FulushLogs later closes. Level changes at run time go through the shared levelSwitch,
 * which the file sink reads.
 */
using Microsoft.Extensions.Logging;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using Serilog.Extensions.Logging;

namespace Artemis.App.Helpers;

/// <summary>
/// Log in AppDataDirectory/logs: log_yyyyMMdd.log (Serilog rolling), log_diag.log (raw), UnknowCrash*.log
/// </summary>
public class LogTools
{
    public const string RawLogFileName = "log_diag.log";
    private static readonly string TAG = typeof(LogTools).FullName ?? string.Empty;
    private static ILoggerFactory? loggerFactory = null;
    /// <summary>
    /// Shared by the sink configuration and SetLoggingMinimumLevel, so level changes take effect
    /// without rebuilding the logger.
    /// </summary>
    private static LoggingLevelSwitch levelSwitch = new LoggingLevelSwitch(LogEventLevel.Information);

    public static string LogDir
    {
        get
        {
            // Creates the folder on each access if it is missing, so callers may write into the
            // returned path straight away.
            var logDir = Path.Combine(FileSystem.AppDataDirectory, "logs");
            if (!Directory.Exists(logDir))
            {
                Directory.CreateDirectory(logDir);
            }
            return logDir;
        }
    }

    public static ILoggerFactory LoggerFactory
    {
        get
        {
            return loggerFactory ??= new SerilogLoggerFactory(CreateConfigLogger(LogDir, "log_.log"));
        }
    }

    private static Serilog.ILogger CreateConfigLogger(string dir, string filename = "log_.log")
    {
        try
        {
            var logFile = Path.Combine(dir, filename);
            // Events are queued and written by a background worker. A file rolls daily or past
            // 250000 bytes, the newest 14 files are kept, and the disk is flushed every 30
            // seconds.
            var logger = new LoggerConfiguration()
                .WriteTo.Async(a => a.File(
                    logFile,
                    restrictedToMinimumLevel: LogEventLevel.Verbose,
                    outputTemplate: "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] {Message:lj}{NewLine}{Exception}",
                    fileSizeLimitBytes: 250000,
                    flushToDiskInterval: TimeSpan.FromSeconds(30),
                    rollingInterval: RollingInterval.Day,
                    retainedFileCountLimit: 14,
                    rollOnFileSizeLimit: true
                    ))
                .MinimumLevel.ControlledBy(levelSwitch);
            levelSwitch.MinimumLevel = (Settings.DebugMode) ? LogEventLevel.Information : LogEventLevel.Warning;

            var logger1 = logger.MinimumLevel.Override("Microsoft.AspNetCore.Components.RenderTree", LogEventLevel.Warning)
                .CreateLogger();
            // The global logger is replaced unless it already accepts Debug events.
            if (Serilog.Log.Logger?.IsEnabled(LogEventLevel.Debug) != true)
            {
                Serilog.Log.Logger = logger1;
            }
            return logger1;
        }
        catch (Exception ex)
        {
            throw new Exception("Can't create loger", ex);
        }
    }

    /// <summary>Дописывает строку в log_diag.log (сразу об диск, без буфера Serilog).</summary>
    public static void AppendRawLog(string message)
    {
        try
        {
            // Written synchronously straight to the file, bypassing the async queue; any I/O
            // failure is dropped.
            File.AppendAllText(
                Path.Combine(LogDir, RawLogFileName),
                $"{DateTimeOffset.Now:yyyy-MM-dd HH:mm:ss.fff zzz} [RAW] {message}{Environment.NewLine}");
        }
        catch (Exception)
        {

        }
    }

    /// <summary>
    /// Flush all logs to file system
    /// </summary>
    public static void FulushLogs()
    {
        try
        {
            Serilog.Log.CloseAndFlush();
        }
        catch (Exception)
        {

        }
    }

    public static void SetLoggingMinimumLevel(LogLevel minimumLevel)
    {
        // LogLevel and LogEventLevel share the values 0 to 5 (Trace 0 becomes Verbose 0, Critical
        // 5 becomes Fatal 5). None is 6 and has no match, so it is ignored.
        if (minimumLevel == LogLevel.None) return;
        levelSwitch.MinimumLevel = (LogEventLevel)minimumLevel;
        LogTools.LogInfo(TAG, $"Log Level changed to {levelSwitch.MinimumLevel}");
    }


    public static Microsoft.Extensions.Logging.ILogger? Log
    {
        get
        {
            return log ??= LoggerFactory.CreateLogger("Artemis.Maui");
        }
    }

    private static Microsoft.Extensions.Logging.ILogger? log = null;

    public static void LogInfo(string TAG, string message, params object[] args)
    {
        try
        {
            // Failures while logging are swallowed, so a logging call never throws into the
            // caller.
            Log?.LogInformation(message, args);
        }
        catch (Exception ex)
        {

        }
    }

    public static void LogError(string TAG, string message, params object[] args)
    {
        try
        {
            Log?.LogError(message, args);
        }
        catch (Exception ex)
        {

        }
    }

    public static void LogDebug(string TAG, string message, params object[] args)
    {
        try
        {
            Log?.LogDebug(message, args);
        }
        catch (Exception ex)
        {

        }
    }

    public static void LogWarning(string TAG, string message, params object[] args)
    {
        try
        {
            Log?.LogWarning(message, args);
        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// Dispose log factory
    /// </summary>
    public static void Dispose()
    {
        try
        {
            LoggerFactory?.Dispose();

        }
        catch (Exception ex)
        {

        }
    }


    #region Logger Unknow error
    private const string errorFileName = "UnknowCrash{0}.log";

    /// <summary>
    /// LogUnhandledException
    /// </summary>
    public static void LogUnhandledException(Exception exception)
    {
        try
        {
            // An AggregateException is reduced to its first inner exception, so the real fault is
            // recorded rather than the wrapper.
            var ex = exception is AggregateException && exception.InnerException != null ? exception.InnerException : exception;

            LogTools.LogError(TAG, $"{ex}");
        }
        catch
        {
            // just suppress any error logging exceptions
        }

        // Kept in a separate try so the crash file is still written when the normal logger fails.
        try
        {
            var ex = exception is AggregateException && exception.InnerException != null ? exception.InnerException : exception;

            // Get stacktrace from the exception and write it to the log file
            var exceptionMessage = ex?.ToString();
            var errorFile = GetErrorFileName(false);

            var errorMessage = string.Format("Time: {0}" + Environment.NewLine + "Error: Unhandled Exception" + Environment.NewLine + "{1}", DateTime.Now, exceptionMessage);
            File.AppendAllText(errorFile, errorMessage);
        }
        catch
        {
            // just suppress any error logging exceptions
        }
    }

    /// <summary>
    /// Counts up from UnknowCrash1.log and returns the first file that does not exist or is at most
    /// 10240 bytes. Once seq passes 10 it stops searching. If files 1 to 10 are all larger,
    /// UnknowCrash11.log is returned and appended to whatever its size.
    /// </summary>
    internal static string GetErrorFileName(bool lastFileRead = false)
    {
        var seq = 1;
        while (true)
        {
            var fileName = Path.Combine(LogDir, string.Format(errorFileName, seq));
            if (!File.Exists(fileName))
            {
                return fileName;
            }

            var fileLen = new FileInfo(fileName).Length;
            if (fileLen <= 10240 || seq > 10)
            {
                return fileName;
            }

            seq++;
        }
    }
    #endregion
}
