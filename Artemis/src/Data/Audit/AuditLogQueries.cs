namespace Artemis.Data;

/// <summary>
/// One part of a merged audit history: the rows of one entity (optionally only some events), or
/// of a whole entity type when no guid is given.
/// </summary>
public class AuditHistoryScope
{
    public RecordType EntityType { get; set; }

    public string? EntityGuid { get; set; }

    /// <summary> Events to show; null shows all. </summary>
    public IReadOnlyCollection<string>? Events { get; set; }
}

/// <summary>
/// A user found in the audit log, with the latest name the log gives them.
/// </summary>
public record AuditLogUser(string Guid, string? Name);

/// <summary>
/// What an audit row opens.
/// </summary>
public enum AuditPaperTargetKind
{
    /// <summary> An existing paper (by its guid). </summary>
    Paper,

    /// <summary> A paper item that no longer exists (by its guid). </summary>
    DeletedTran
}

/// <summary>
/// The place an audit row opens: an existing paper, or a deleted paper item.
/// </summary>
public record AuditPaperTarget(AuditPaperTargetKind Kind, string Guid);
