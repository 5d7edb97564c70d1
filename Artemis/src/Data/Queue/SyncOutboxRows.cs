namespace Artemis.Data;

/// <summary>
/// Rows of the sync outbox still waiting to be sent, for one entity type.
/// </summary>
public class SyncOutboxPendingCount
{
    public RecordType EntityType { get; set; }

    public int Count { get; set; }

    /// <summary> Creation time of the oldest waiting row, in ticks; 0 when unknown. </summary>
    public long OldestTicks { get; set; }
}

/// <summary>
/// A sync outbox row that ran out of retries, with the number of the paper it carries.
/// </summary>
public class SyncOutboxStuckItem
{
    public int OutboxId { get; set; }

    public RecordType EntityType { get; set; }

    public int EntityId { get; set; }

    /// <summary> Creation time of the row, in ticks. </summary>
    public long CreateDateTicks { get; set; }

    public int RetryCount { get; set; }

    public string? PaperNo { get; set; }
}
