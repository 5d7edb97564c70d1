using System;
using System.Collections.Concurrent;
using System.Threading;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Services;

/// <summary>
/// Shared per-device state; the dictionaries are concurrent and compare order keys
/// case-insensitively, so differently cased GUIDs hit the same entry.
/// </summary>
public class HybridOrdersState {
    public class OpenedLock {
        public static readonly TimeSpan TouchInterval = TimeSpan.FromMinutes(5);

        public DateTime  LockedAt  { get; set; }
        public DateTime? ExpiresAt { get; set; }

        /// <summary>Set when the last touch attempt succeeded. The throttle checks
        /// against this, so a failed touch gets retried on the next call instead of
        /// waiting the full interval again.</summary>
        public DateTime  LastTouch { get; set; }

        /// <summary>
        /// True when the order only got a local lock because the cloud was not
        /// reachable. <see cref="TryUpgradeToCloudLock"/> replaces such an entry
        /// with a real cloud lock.
        /// </summary>
        public bool LocalOnly { get; set; }

        /// <summary>
        /// With LastTouch at DateTime.MinValue the difference is huge, so a lock tracked without
        /// acquisition needs a touch on the very first check.
        /// </summary>
        public bool NeedsTouch(DateTime now) => (now - this.LastTouch) >= TouchInterval;
    }

    public bool? EnabledCache { get; set; }

    /// <summary>Device-level preference cache: kitchen chit printing configured? Loaded
    /// from the plugin-api API_DeviceInfos; saved on the Hybrid settings page. Drives the
    /// global "Bondruck local" default for menu-chit (BS-) printing.</summary>
    public bool? LocalBonPrintCache { get; set; }
    public bool  IsCloudAvailable { get; set; } = true;

    /// <summary>
    /// Orders locked by this device, keyed by OrderGuid, with the last lock expiry.
    /// Needed at Logout (who still owns which locks) and for the 5-min touch cycle.
    /// </summary>
    public ConcurrentDictionary<string, OpenedLock> OpenedOrders { get; } = new(StringComparer.OrdinalIgnoreCase);

    public ConcurrentDictionary<string, DateTime> UnconfirmedBonPrinted { get; } = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Per-order retry gate for failed (unconfirmed) kitchen chit printing —
    /// OrderGuid → earliest UTC time of the next attempt. Entries are created by
    /// bon worker agent reads and consumed by the chit auto worker.
    /// </summary>
    public ConcurrentDictionary<string, DateTime> BonPrintedRetryAfter { get; } = new(StringComparer.OrdinalIgnoreCase);

    public DateTime? LastOrphanSweepUtc { get; set; }

    /// <summary>
    /// Orders with a task notification still unconfirmed — Id → TaskNotification.
    /// The notification POST is fire-and-forget; on network loss the notification
    /// is lost (the cloud has no pending task notifications for an order until a
    /// strategy=task POST finally lands). The auto worker sweeps these and retries
    /// the POST; confirm or notification-removed drops the entry. In-memory: a
    /// restart loses the retry set (documented partial outage).
    /// </summary>
    public ConcurrentDictionary<int, TaskNotification> Notifications { get; } = new();

    /// <summary>
    /// Tasks notification lost-change detection:
    ///   The State callback walks ListAll() and GETs/POSTs per order that is not yet in
    ///   <see cref="Notifications"/>. To avoid re-walking the whole worklist every few
    ///   seconds we snapshot the maximum change timestamp per order and let the incremental
    ///   GET /v1/Tasks/notifications?since=&lt;max&gt; return only the new side. Comparing
    ///   each order's `&lt;OrderGuid&gt;.Changed` against this timestamp tells us locally which
    ///   of the new orders were really missing server-side.
    /// </summary>
    public DateTime? NotificationsSince { get; set; }

    public object NotificationsGate { get; } = new();

    /// <summary>
    /// Serializes concurrent pullTasks/waiters — prevents duplicate retail tasks
    /// if the agent offers two orders in quick succession (poll fires + kitchen-print
    /// trigger both pull at the same time). In-process, max 1 active pull.
    /// </summary>
    public SemaphoreSlim  PullGate { get; } = new(1, 1);

    /// <summary>Bund-Cutoff (UTC) for the strategy=task workers (bon worker agent reads).
    /// At agent start it's set to DateTime.UtcNow — we deliberately do NOT backfill the
    /// cloud tasks that were relevant before our agent came up (otherwise the whole list would be copied
    /// into the agent DB on the first push). Filter uses Created >= Since.</summary>
    public DateTime? Since { get; set; }

    /// <summary>
    /// Overwrites any existing entry, including a LocalOnly one, so a later cloud result always
    /// wins. Blank GUIDs are ignored.
    /// </summary>
    public void TrackOpened(string orderGuid, DateTime? lockedAt, DateTime? expiresAt, bool lockAcquired = true) {
        if (string.IsNullOrWhiteSpace(orderGuid)) {
            return;
        }
        // Local time, matching NeedsTouch callers that pass DateTime.Now; mixing in UTC would skew
        // the five-minute throttle by the offset.
        var now = DateTime.Now;
        this.OpenedOrders[orderGuid] = new OpenedLock {
            LockedAt  = lockedAt ?? now,
            ExpiresAt = expiresAt,
            LastTouch = lockAcquired ? now : DateTime.MinValue,
        };
    }

    public void TrackOpenedLocalOnly(string orderGuid) {
        if (string.IsNullOrWhiteSpace(orderGuid)) {
            return;
        }
        var now = DateTime.Now;
        // GetOrAdd keeps an existing entry, so a cloud lock is never downgraded to local-only by
        // an offline retry.
        this.OpenedOrders.GetOrAdd(orderGuid, _ => new OpenedLock {
            LockedAt  = now,
            LastTouch = now,
            LocalOnly = true,
        });
    }

    public bool TryUpgradeToCloudLock(string orderGuid, DateTime? lockedAt, DateTime? expiresAt) {
        if (string.IsNullOrWhiteSpace(orderGuid)) {
            return false;
        }
        // Only local-only entries are upgraded; an existing cloud lock or a missing entry returns
        // false.
        if (!this.OpenedOrders.TryGetValue(orderGuid, out var current) || !current.LocalOnly) {
            return false;
        }
        var now = DateTime.Now;
        var upgraded = new OpenedLock {
            LockedAt  = lockedAt ?? now,
            ExpiresAt = expiresAt,
            LastTouch = now,
        };
        // Compare-and-swap against the instance read above: if another thread replaced or removed
        // the entry meanwhile, nothing changes and false is returned.
        return this.OpenedOrders.TryUpdate(orderGuid, upgraded, current);
    }

    public void Untrack(string orderGuid) {
        if (string.IsNullOrWhiteSpace(orderGuid)) {
            return;
        }
        // Removing an unknown GUID is a no-op.
        this.OpenedOrders.TryRemove(orderGuid, out _);
    }
}
