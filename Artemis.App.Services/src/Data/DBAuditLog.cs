/*
 * Maps an audit entry between AuditLogRow and a sqlite-net row of the audit_log table: the
 * constructor copies every column in, and ToRow copies them back out. Through
 * IDBHasGeneratedPrimaryKey the row joins the insert path of InsertItemData, where IsNewRecord
 * decides between a fresh insert and a replace by key. The class does not implement
 * IDataJsonOwner, so its data column is taken as it stands and is not rewritten after the key is
 * generated.
 */
using Artemis.Data;
using SQLite;

namespace Artemis.App.Services.Data;

/// <summary>
/// One entry of the history of actions (audit log). Rows are written once and synced to the
/// cloud later; only the sync columns change.
/// </summary>
[Table("audit_log")]
class DBAuditLog : IDBHasGeneratedPrimaryKey, IDBObject
{
    /// <summary>
    /// sqlite-net calls this parameterless constructor when it builds rows from a query result.
    /// </summary>
    public DBAuditLog()
    {
    }

    public DBAuditLog(AuditLogRow row) : this()
    {
        // Id is copied too, so a row built from an AuditLogRow with Id 0 is inserted as new, while
        // a positive Id replaces the stored row with that key.
        Id = row.Id;
        Event = row.Event;
        CreatedUtc = row.CreatedUtc;
        UserId = row.UserId;
        UserGuid = row.UserGuid;
        UserName = row.UserName;
        ApprovedById = row.ApprovedById;
        ApprovedByGuid = row.ApprovedByGuid;
        ApprovedByName = row.ApprovedByName;
        EntityType = row.EntityType;
        EntityGuid = row.EntityGuid;
        EntityLabel = row.EntityLabel;
        RecordGuid = row.RecordGuid;
        RecordLabel = row.RecordLabel;
        OldValue = row.OldValue;
        NewValue = row.NewValue;
        Data = row.Data;
        DeviceGuid = row.DeviceGuid;
        SyncState = row.SyncState;
        SyncRetry = row.SyncRetry;
    }

    [PrimaryKey, AutoIncrement, Column("id")]
    public int Id { get; set; }

    [Column("event"), MaxLength(100), Indexed]
    public string Event { get; set; } = string.Empty;

    [Column("created_utc"), Indexed]
    public DateTime CreatedUtc { get; set; }

    [Column("user_id")]
    public int? UserId { get; set; }

    [Column("user_guid"), MaxLength(40), Indexed]
    public string? UserGuid { get; set; }

    [Column("user_name")]
    public string? UserName { get; set; }

    [Column("approved_by_id")]
    public int? ApprovedById { get; set; }

    [Column("approved_by_guid"), MaxLength(40)]
    public string? ApprovedByGuid { get; set; }

    [Column("approved_by_name")]
    public string? ApprovedByName { get; set; }

    /// <summary>
    /// EntityType leads the composite index ix_audit_log_entity and EntityGuid follows it (Order
    /// 2), so the index serves lookups by type alone or by type and guid together.
    /// </summary>
    [Column("entity_type"), Indexed(Name = "ix_audit_log_entity", Order = 1)]
    public RecordType EntityType { get; set; }

    [Column("entity_guid"), MaxLength(40), Indexed(Name = "ix_audit_log_entity", Order = 2)]
    public string? EntityGuid { get; set; }

    [Column("entity_label")]
    public string? EntityLabel { get; set; }

    [Column("record_guid"), MaxLength(40)]
    public string? RecordGuid { get; set; }

    [Column("record_label")]
    public string? RecordLabel { get; set; }

    [Column("old_value")]
    public string? OldValue { get; set; }

    [Column("new_value")]
    public string? NewValue { get; set; }

    [Column("data")]
    public string? Data { get; set; }

    [Column("device_guid"), MaxLength(40)]
    public string? DeviceGuid { get; set; }

    [Column("sync_state"), Indexed]
    public AuditSyncState SyncState { get; set; }

    [Column("sync_retry")]
    public int SyncRetry { get; set; }

    public AuditLogRow ToRow()
    {
        // SpecifyKind only relabels CreatedUtc as UTC without moving its ticks, so a value read
        // back from the database compares and converts as UTC.
        return new AuditLogRow
        {
            Id = Id,
            Event = Event,
            CreatedUtc = DateTime.SpecifyKind(CreatedUtc, DateTimeKind.Utc),
            UserId = UserId,
            UserGuid = UserGuid,
            UserName = UserName,
            ApprovedById = ApprovedById,
            ApprovedByGuid = ApprovedByGuid,
            ApprovedByName = ApprovedByName,
            EntityType = EntityType,
            EntityGuid = EntityGuid,
            EntityLabel = EntityLabel,
            RecordGuid = RecordGuid,
            RecordLabel = RecordLabel,
            OldValue = OldValue,
            NewValue = NewValue,
            Data = Data,
            DeviceGuid = DeviceGuid,
            SyncState = SyncState,
            SyncRetry = SyncRetry,
        };
    }

    public bool IsNewRecord()
    {
        // A key of 0 or less means the row has not been inserted yet; after Insert, sqlite-net
        // writes the generated AutoIncrement key back into Id, for example 0 becomes 57, and from
        // then on this returns false.
        return Id <= 0;
    }

    /// <summary>
    /// Left empty because the row is built from a copy of the AuditLogRow.
    /// </summary>
    public void SetRecId()
    {
    }
}
