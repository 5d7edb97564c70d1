using Artemis.Data;

namespace Artemis.Bussiness.Prints;

/// <summary>
/// When a failed print task is tried again, and when it is given up: attempts back off from a few
/// seconds up to <see cref="MaxDelay"/>, and a task still failing <see cref="RetryWindow"/> after its
/// window started is given up (PrintQueueState.Failed) until someone revives it.
/// </summary>
public static class PrintRetryPolicy
{
    public static readonly TimeSpan RetryWindow = TimeSpan.FromMinutes(30);

    public static readonly TimeSpan FirstDelay = TimeSpan.FromSeconds(5);

    public static readonly TimeSpan MaxDelay = TimeSpan.FromMinutes(2);

    /// <summary>
    /// The window starts at the task's creation unless its data carries its own start (a revived task).
    /// </summary>
    public static DateTime GetWindowStartUtc(DateTime createDateUtc, DateTime? retryWindowStartUtc)
        => retryWindowStartUtc ?? createDateUtc;

    public static bool ShouldGiveUp(DateTime windowStartUtc, DateTime nowUtc)
        => nowUtc - windowStartUtc >= RetryWindow;

    /// <summary>
    /// Wait before the next automatic attempt after the retryCount-th failure; null means at once.
    /// A device that is missing or answered with an error gets the same back-off; a failure of
    /// unknown cause is retried at once.
    /// </summary>
    public static TimeSpan? GetRetryDelay(PrintFailureReason reason, int retryCount)
    {
        if (reason == PrintFailureReason.Unknown)
            return null;

        double seconds = FirstDelay.TotalSeconds * Math.Pow(2, Math.Clamp(retryCount, 0, 10));
        return TimeSpan.FromSeconds(Math.Min(seconds, MaxDelay.TotalSeconds));
    }

    /// <summary>
    /// Time of the next automatic attempt: the deferral when one is set, else now. A task past its
    /// window is still attempted once more, its failure then gives it up.
    /// </summary>
    public static DateTime? GetNextAutoAttemptUtc(DateTime windowStartUtc, DateTime? deferralUtc, DateTime nowUtc)
    {
        if (deferralUtc == null || deferralUtc <= nowUtc)
            return nowUtc;

        // A deferral reaching past the window's end is cut to the end, where the task is given up.
        DateTime windowEnd = windowStartUtc + RetryWindow;
        return deferralUtc > windowEnd && windowEnd > nowUtc ? windowEnd : deferralUtc;
    }
}
