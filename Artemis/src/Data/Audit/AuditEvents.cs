namespace Artemis.Data;

/// <summary>
/// Catalog of the audit events the program writes: each event's level and list category.
/// </summary>
public static class AuditEvents
{
    public const string CategoryPapers = "papers";
    public const string CategoryRecords = "records";
    public const string CategoryPayments = "payments";
    public const string CategoryReports = "reports";
    public const string CategoryReceipts = "receipts";

    /// <summary> One catalog entry. </summary>
    public record AuditEventInfo(string Event, AuditLevel Level, string Category);

    private static readonly Dictionary<string, AuditEventInfo> _events = new AuditEventInfo[]
    {
        new("paper.lock", AuditLevel.Header, CategoryPapers),
        new("paper.unlock", AuditLevel.Header, CategoryPapers),
        new("paper.delete", AuditLevel.Header, CategoryPapers),
        new("paper.contact_set", AuditLevel.Header, CategoryPapers),
        new("paper.prices_refresh", AuditLevel.Header, CategoryPapers),
        new("paper.payment_cancel", AuditLevel.Header, CategoryPayments),
        new("paper.record_add", AuditLevel.Record, CategoryRecords),
        new("paper.record_quantity_change", AuditLevel.Record, CategoryRecords),
        new("receipt.duplicate", AuditLevel.Header, CategoryReceipts),
        new("cash.inout", AuditLevel.Header, CategoryPayments),
        new("cash.report", AuditLevel.Header, CategoryReports),
    }.ToDictionary(e => e.Event, StringComparer.OrdinalIgnoreCase);

    /// <summary> All catalog entries. </summary>
    public static IReadOnlyCollection<AuditEventInfo> All => _events.Values;

    /// <summary> The catalog entry of an event, or null when the event is not in the catalog. </summary>
    public static AuditEventInfo? GetInfo(string @event)
    {
        if (string.IsNullOrWhiteSpace(@event))
            return null;
        return _events.TryGetValue(@event, out var info) ? info : null;
    }

    /// <summary>
    /// Whether an event is written under the history setting: never for the Super Administrator
    /// or with history off; otherwise when the setting reaches the event's level (the override,
    /// else the catalog's, else <see cref="AuditLevel.Header"/>).
    /// </summary>
    public static bool IsAllowed(string @event, KelpLogHistoryType historyType, bool isSuperAdmin, AuditLevel? levelOverride = null)
    {
        if (isSuperAdmin || historyType <= KelpLogHistoryType.None)
            return false;
        var level = levelOverride ?? GetInfo(@event)?.Level ?? AuditLevel.Header;
        return (int)historyType >= (int)level;
    }

    /// <summary>
    /// A row of a local tenant has no cloud to go to, so it starts as synced; others wait to be sent.
    /// </summary>
    public static AuditSyncState GetInitialSyncState(string @event, bool isLocalTenant)
    {
        return isLocalTenant ? AuditSyncState.Synced : AuditSyncState.Pending;
    }
}

/// <summary>
/// Categories of the audit log list: which events each one shows.
/// </summary>
public static class AuditLogFilters
{
    /// <summary> Removals: deleted papers and cancelled payments, and item quantities lowered. </summary>
    public const string CategoryRemovals = "removals";

    /// <summary>
    /// The events of a category; null for no category (no filter). An unknown category gives an
    /// empty list, which matches nothing.
    /// </summary>
    public static IReadOnlyList<string>? EventsFor(string? category)
    {
        if (string.IsNullOrWhiteSpace(category))
            return null;
        if (string.Equals(category, CategoryRemovals, StringComparison.OrdinalIgnoreCase))
            return new[] { "paper.delete", "paper.payment_cancel" };
        return AuditEvents.All
            .Where(e => string.Equals(e.Category, category, StringComparison.OrdinalIgnoreCase))
            .Select(e => e.Event)
            .ToList();
    }

    /// <summary> Whether the category also shows quantity edits that lowered an item's quantity. </summary>
    public static bool IncludesQuantityDecrease(string? category)
    {
        return string.Equals(category, CategoryRemovals, StringComparison.OrdinalIgnoreCase);
    }
}
