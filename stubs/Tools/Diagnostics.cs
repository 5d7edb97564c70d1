// Stand-in for the maker's Tools library: Tools.TraceExceptionInformation and Tools.Diagnostics.DiagnosticsServices (tracing and rethrowing exceptions).
using System.Diagnostics;
using System.Runtime.ExceptionServices;

namespace Tools
{
    /// <summary>
    /// Writes exceptions to the trace listeners.
    /// </summary>
    public static class TraceExceptionInformation
    {
        /// <summary>
        /// Writes the message and the exception (with its inner exceptions and stack) as a trace error.
        /// </summary>
        public static void TraceEx(string message, System.Exception? ex)
        {
            Trace.TraceError(ex == null ? message : $"{message}{Environment.NewLine}{ex}");
        }
    }
}

namespace Tools.Diagnostics
{
    /// <summary>
    /// Exception helpers for catch blocks.
    /// </summary>
    public static class DiagnosticsServices
    {
        /// <summary>
        /// Rethrows the exception with its original stack trace kept.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.DoesNotReturn]
        public static void CaptureAndThrow(this System.Exception ex) => ExceptionDispatchInfo.Capture(ex).Throw();
    }
}
