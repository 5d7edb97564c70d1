namespace Artemis.Data;

/// <summary>
/// One entry of the history of actions (audit log): who did what to which entity, with the old
/// and new value. Rows are written once; only the sync columns change afterwards.
/// </summary>
public class AuditLogRow
{
    public int Id { get; set; }

    /// <summary> Event key from <see cref="AuditEvents"/>, such as "paper.delete". </summary>
    public string Event { get; set; } = string.Empty;

    public DateTime CreatedUtc { get; set; }

    public int? UserId { get; set; }

    public string? UserGuid { get; set; }

    public string? UserName { get; set; }

    /// <summary> The user who approved the action, when another user had to. </summary>
    public int? ApprovedById { get; set; }

    public string? ApprovedByGuid { get; set; }

    public string? ApprovedByName { get; set; }

    public RecordType EntityType { get; set; }

    public string? EntityGuid { get; set; }

    public string? EntityLabel { get; set; }

    /// <summary> The record (for example a paper item) inside the entity, when the action touched one. </summary>
    public string? RecordGuid { get; set; }

    public string? RecordLabel { get; set; }

    public string? OldValue { get; set; }

    public string? NewValue { get; set; }

    /// <summary> Extra data as JSON. </summary>
    public string? Data { get; set; }

    public string? DeviceGuid { get; set; }

    public AuditSyncState SyncState { get; set; }

    public int SyncRetry { get; set; }
}

/// <summary>
/// Cloud sync state of an audit row. Stored as a number.
/// </summary>
public enum AuditSyncState
{
    /// <summary> Waiting to be sent. </summary>
    Pending = 0,

    /// <summary> Sent, or never to be sent (local tenant, local-only event). </summary>
    Synced = 1,

    /// <summary> Given up after the retries ran out. </summary>
    Failed = 2
}

/// <summary>
/// Detail level of an audit event, in the order of <see cref="KelpLogHistoryType"/>: an event is
/// written when the history setting reaches its level.
/// </summary>
public enum AuditLevel
{
    /// <summary> Paper header operations (lock, delete, payments, reports). </summary>
    Header = KelpLogHistoryType.OnlyHeader,

    /// <summary> Operations on paper items. </summary>
    Record = KelpLogHistoryType.HeaderAndRecord,

    /// <summary> Every operation, also the routine ones. </summary>
    AllOperations = KelpLogHistoryType.HeaderAndRecordAllOperations
}

/// <summary>
/// The record inside an audited entity that an action touched (its guid and a readable label).
/// </summary>
public record AuditRecordRef(string Guid, string Label);
