using System;
using System.Diagnostics;
using System.Threading;
using Tools;

namespace Artemis.Shared.Services;

/// <summary>
/// Class MessageExceptionService.
/// </summary>
public static class MessageExceptionService
{
    /// <summary>
    /// Gets the type of the exception.
    /// </summary>
    /// <param name="ex">The ex.</param>
    /// <returns>TraceEventType.</returns>
    public static TraceEventType GetExceptionType(this Exception ex) => ex == null ? TraceEventType.Verbose : (ex is MessageException) ? (ex as MessageException)?.EventType ?? TraceEventType.Error : TraceEventType.Error;

    /// <summary>
    /// Gets the type of the internal log exception.
    /// </summary>
    /// <param name="ex">The ex.</param>
    /// <returns>TraceEventType.</returns>
    public static TraceEventType GetInternalLogExceptionType(this Exception ex) => ex == null ? TraceEventType.Verbose : (ex is MessageException) ? (ex as MessageException)?.InternalLogEventType ?? (ex as MessageException)?.EventType ?? TraceEventType.Error : TraceEventType.Error;

    /// <summary>
    /// Determines whether [is important exception] [the specified ex].
    /// </summary>
    /// <param name="ex">The ex.</param>
    /// <returns><see langword="true" /> if [is important exception] [the specified ex]; otherwise, <see langword="false" />.</returns>
    public static bool IsImportantException(this Exception ex)
    {
        if (ex == null)
            return false;

        // Thread aborts are rethrown here, so callers never get a result for them.
        ex.CheckThreadAbortException(true);

        // Only the message and two inner levels are searched; a code nested deeper is still
        // reported as important.
        if (ex.Message?.IndexOf("0x800703E3") >= 0 || ex.InnerException != null && ex.InnerException.Message?.IndexOf("0x800703E3") >= 0 || ex.InnerException != null && ex.InnerException.InnerException != null && ex.InnerException.InnerException.Message?.IndexOf("0x800703E3") >= 0)
            return false;

        if (ex.Message?.IndexOf("0x80070040") >= 0 || ex.InnerException != null && ex.InnerException.Message?.IndexOf("0x80070040") >= 0 || ex.InnerException != null && ex.InnerException.InnerException != null && ex.InnerException.InnerException.Message?.IndexOf("0x80070040") >= 0)
            return false;

        // Any other exception type is always important; a MessageException follows its
        // LogException flag.
        return ex is not MessageException ? true : (ex as MessageException)?.LogException ?? true;
    }

    /// <summary>
    /// Captures the thread abort.
    /// </summary>
    /// <param name="ex">The ex.</param>
    /// <param name="throwEx">if set to <see langword="true" /> [throw ex].</param>
    /// <returns><see langword="true" /> if the exception comes from a thread abort; otherwise, <see langword="false" />.</returns>
    public static bool CheckThreadAbortException(this Exception ex, bool throwEx)
    {
        const string msg_aborting = "thread was being aborted";
        var isThreadException = false;

        // The type is tested first, then the lowercased messages, each down to two inner levels,
        // so matching is case-insensitive.
        if (ex is ThreadAbortException)
            isThreadException = true;

        else if (ex?.InnerException is ThreadAbortException)
            isThreadException = true;

        else if (ex?.InnerException?.InnerException is ThreadAbortException)
            isThreadException = true;

        else if (ex?.Message?.ToLowerOrEmpty().Contains(msg_aborting) == true)
            isThreadException = true;

        else if (ex?.InnerException?.Message.ToLowerOrEmpty().Contains(msg_aborting) == true)
            isThreadException = true;

        else if (ex?.InnerException?.InnerException?.Message.ToLowerOrEmpty().Contains(msg_aborting) == true)
            isThreadException = true;

        // ExceptionDispatchInfo rethrows the same instance and keeps its original stack trace.
        if (throwEx && (isThreadException && ex != null))
            ExceptionServices.CaptureAndThrow(ex);

        // With throwEx true, true is returned only when ex is null, which leaves isThreadException
        // false.
        return isThreadException;
    }
}
