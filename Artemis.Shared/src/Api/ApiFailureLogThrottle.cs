using System.Collections.Concurrent;

namespace Artemis.Shared.Api;

/// <summary>
/// Potlačuje opakované <c>LogWarning</c> pre rovnaký chybový výsledok (status + zjednodušený content).
/// Full záznam (request + response) sa pošle pri zmene signatúry alebo po <see cref="FullLogWindow"/>;
/// medzi tým len jedneriadkový odkaz „toto isté chybové hlásenie“ s počtom.
/// </summary>
internal static class ApiFailureLogThrottle
{
    public static readonly TimeSpan FullLogWindow = TimeSpan.FromMinutes(10);

    private static readonly ConcurrentDictionary<string, FailureRepeat> _failureRepeats =
        new ConcurrentDictionary<string, FailureRepeat>();

    private sealed class FailureRepeat
    {
        public string Signature = string.Empty;
        public DateTime LastFullUtc;
        public int SuppressedCount;
    }

    /// <summary>
    /// <see langword="true"/> = zaloguj plný request/response pre túto zmenu hlásenia alebo po uplynutí okna.
    /// <c>suppressedCount</c> = koľko predchádzajúcich opakovaní tejto istej chyby (od posledného plného logu) sa nevypíše — vlož do prvého riadka.
    /// </summary>
    public static bool IsFullLogDue(string key, string signature, out int suppressedCount)
    {
        DateTime now = DateTime.UtcNow;
        bool full = false;
        int suppressed = 0;

        // The factories may run more than once under contention and only the winning result is
        // stored, so full and suppressed reflect whichever run executed last on this thread.
        _failureRepeats.AddOrUpdate(
            key,
            _ =>
            {
                full = true;
                return new FailureRepeat { Signature = signature, LastFullUtc = now };
            },
            (_, state) =>
            {
                // A changed signature or a window of ten minutes or more forces a full log; e.g. a
                // repeat at 9:59 is counted, at 10:00 it is logged in full.
                if (state.Signature != signature || (now - state.LastFullUtc) >= FullLogWindow)
                {
                    full = true;
                    // Report the repeats skipped since the last full log, then start counting
                    // again from zero.
                    suppressed = state.SuppressedCount;
                    state.Signature = signature;
                    state.LastFullUtc = now;
                    state.SuppressedCount = 0;
                }
                else
                {
                    // The state object is mutated in place, not replaced, so concurrent updates of
                    // one key are not serialized by the dictionary.
                    state.SuppressedCount++;
                }

                return state;
            });

        suppressedCount = suppressed;
        return full;
    }

    /// <summary>Po úspešnom volaní — nechať dopredu zmeniť signatúru bez falošného „opakuje sa“.</summary>
    public static void Reset(string key) => _failureRepeats.TryRemove(key, out _);

    /// <summary>Krátke slovo do <c>LogWarning</c> pri nasledujúcom plnom logu po X opakovaniach.</summary>
    public static string FormatSuppressed(int suppressedCount)
    {
        // Zero or negative counts yield an empty suffix so the caller can always append the
        // result.
        if (suppressedCount <= 0)
            return string.Empty;
        return $" (medzitym {suppressedCount}x to iste, neuvedene)";
    }
}
