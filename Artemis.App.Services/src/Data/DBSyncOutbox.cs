/*
 * Defines the stored shape of an outbox row: which operation to run on which entity, its state,
 * retry count and timestamps, under an integer key generated by SQLite.
 */
using Artemis.Shared.Data;
using SQLite;

namespace Artemis.App.Services.Data;

/// <summary>
/// DB model for the sync outbox table. Holds one row per pending operation
/// that is waiting to be synchronised.
/// </summary>
[Table("sync_outbox")]
public class DBSyncOutbox : IDBHasGeneratedPrimaryKey, IDBObject
{
    [PrimaryKey]
    [AutoIncrement]
    [Column("id")]
    public int Id { get; set; }

    /// <summary>
    /// The four columns sharing ix_sync_outbox_pick form one composite index in Order 0 to 3. A
    /// search that filters by state, then entity type, then retry count and sorts by creation date
    /// can use it.
    /// </summary>
    [Indexed(Name = "ix_sync_outbox_pick", Order = 0)]
    [Column("state")]
    public SyncOutboxStateEnum State { get; set; }

    [Indexed(Name = "ix_sync_outbox_pick", Order = 1)]
    [Column("entity_type")]
    public RecordType EntityType { get; set; }

    [Indexed(Name = "ix_sync_outbox_pick", Order = 2)]
    [Column("retry_count")]
    public int RetryCount { get; set; }

    [Indexed(Name = "ix_sync_outbox_pick", Order = 3)]
    [Column("create_date")]
    public DateTime CreateDate { get; set; } = DateTime.MinValue;

    [Column("execute_date")]
    public DateTime? ExecuteDate { get; set; }

    [Column("entity_id")]
    [Indexed]
    public int EntityId { get; set; }

    [Column("operation")]
    public SyncOutboxOperationEnum Operation { get; set; }

    [Column("data")]
    public string? Data { get; set; }

    /// <summary>
    /// Not stored; it exists only on the object in memory.
    /// </summary>
    [Ignore]
    public int? ETAG { get; set; }

    public bool IsNewRecord()
    {
        return Id <= 0;
    }

    public void SetRecId()
    {
    }
}
