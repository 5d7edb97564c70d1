using System;
using System.Threading;

namespace Artemis.App.Services.Services;

/// <summary>
/// Process-wide flag telling whether a delivery round left data undelivered, and since when.
/// </summary>
public static class SyncOutboxDeliveryState
{
    /// <summary>Ticky UTC posledného nedoručeného doručovacieho kola; 0 = zatiaľ žiadne.</summary>
    private static long _lastUndeliveredTicksUtc;

    /// <summary>Zaznamenaj nedoručené doručovacie kolo / doteraz čakajúci záznam.</summary>
    public static void NoteUndelivered() => Interlocked.Exchange(ref _lastUndeliveredTicksUtc, DateTime.UtcNow.Ticks);

    /// <summary>Zaznamenaj vyčistenie (úspešné doručovacie kolo / prázdny outbox).</summary>
    public static void NoteDelivered() => Interlocked.Exchange(ref _lastUndeliveredTicksUtc, 0);

    /// <summary>Bolo od daného okamihu (UTC) zaznamenané nedoručenie? Vlákno‑bezpečné bez zámku.</summary>
    public static bool WasUndeliveredSince(DateTime sinceUtc)
    {
        long ticks = Interlocked.Read(ref _lastUndeliveredTicksUtc);
        // Zero means cleared, so any recorded time at or after sinceUtc counts as undelivered.
        return ticks != 0 && ticks >= sinceUtc.Ticks;
    }
}
