namespace Artemis.Data;

/// <summary>
/// A task of the hybrid (cloud-backed) orders outbox: what to do with one order in the cloud.
/// Stored as JSON in the sync outbox, so it survives restarts.
/// </summary>
public class HybridOrderTask
{
    /// <summary> Guid of the order. </summary>
    public string Guid { get; set; } = string.Empty;

    public int LocalPaperId { get; set; }

    public HybridOrderTaskOp Op { get; set; }

    /// <summary> Table of the order, when the task changes it. </summary>
    public string? TableGuid { get; set; }

    /// <summary> State of the order, when the task changes it. </summary>
    public string? StateGuid { get; set; }

    /// <summary> The order is closed by this write (paid or finished). </summary>
    public bool Close { get; set; }

    /// <summary> Its tickets were printed. </summary>
    public bool BonPrinted { get; set; }

    /// <summary> The deleted order's items moved to another order. </summary>
    public bool ItemsMoved { get; set; }

    /// <summary> Guid of the operation, so the cloud applies it once. </summary>
    public string? OperationGuid { get; set; }

    /// <summary> Menu portions taken (PortionOutAll). </summary>
    public List<HybridMenuPortion>? MenuPortions { get; set; }

    /// <summary> Prepare display the change came from. </summary>
    public string? DisplayGuid { get; set; }

    /// <summary> Orders shown on the display (PrepareDisplayed). </summary>
    public List<string>? OrderGuids { get; set; }

    /// <summary> Records marked ready (PrepareReady). </summary>
    public List<HybridPrepareRecord>? PrepareRecords { get; set; }

    /// <summary> The ready mark is taken back. </summary>
    public bool Back { get; set; }

    /// <summary> Prepare type of the display. </summary>
    public int PrepareType { get; set; }
}

/// <summary>
/// What a hybrid order task does. Stored as a number.
/// </summary>
public enum HybridOrderTaskOp
{
    Upsert = 0,
    UpsertOrder = 1,
    Delete = 2,
    DeleteParentAsync = 3,
    CloudWriteAsync = 4,
    DownloadOrder = 5,
    DownloadHistory = 6,
    EncryptCheck = 7,
    EncryptExec = 8,
    PortionOutAll = 9,
    PrepareReady = 10,
    PrepareDisplayed = 11
}

/// <summary>
/// A pending hybrid order task with its outbox row id and retry count.
/// </summary>
public class HybridOrderTaskRow
{
    public int Id { get; set; }

    public int RetryCount { get; set; }

    public HybridOrderTask Task { get; set; } = new();
}

/// <summary>
/// Portions of a menu rule taken by an order.
/// </summary>
public class HybridMenuPortion
{
    public int RuleId { get; set; }

    public decimal Quantity { get; set; }
}

/// <summary>
/// A record quantity marked ready (or cancelled) on a prepare display.
/// </summary>
public class HybridPrepareRecord
{
    public string RecordGuid { get; set; } = string.Empty;

    public decimal Quantity { get; set; }

    public bool IsStorno { get; set; }
}
