/*
 * One-shot flag: RequestForNextRun sets it, and TryConsume atomically clears it, returning true
 * once per request.
 */
using System.Threading;

namespace Artemis.App.Services.Services;

public static class SyncOutboxRetryBypass
{
    private static int _requested;

    public static void RequestForNextRun() => Interlocked.Exchange(ref _requested, 1);

    internal static bool TryConsume() => Interlocked.Exchange(ref _requested, 0) == 1;
}
