namespace Artemis.Data;

/// <summary>
/// One job of the persistent print queue (outbox): what to print, on which device, and how far
/// it got.
/// </summary>
public class PrintQueueRow
{
    public int Id { get; set; }

    public PrintTaskKind Kind { get; set; }

    /// <summary> Guid of the paper or order to print. </summary>
    public string EntityGuid { get; set; } = string.Empty;

    public int EntityId { get; set; }

    /// <summary> Item number of the device chosen for the job; null for the paper's own device. </summary>
    public int? DeviceItemNo { get; set; }

    /// <summary> Code of the device the job went to last. </summary>
    public string? TargetCode { get; set; }

    public PrintQueueState State { get; set; }

    public int RetryCount { get; set; }

    /// <summary> UTC time of enqueueing; the retry window starts here unless the data sets its own start. </summary>
    public DateTime CreateDate { get; set; }

    public DateTime? ExecuteDate { get; set; }

    public string? LastError { get; set; }

    public PrintFailureReason LastErrorReason { get; set; }

    public PrintQueueTaskData? Data { get; set; }
}

/// <summary>
/// What a print job prints. Stored as a number.
/// </summary>
public enum PrintTaskKind
{
    /// <summary> A fiscal paper (receipt). </summary>
    FinPaper = 0,

    /// <summary> Kitchen/bar tickets of an order. </summary>
    BonPrint = 1,

    /// <summary> A report. </summary>
    Sestava = 2
}

/// <summary>
/// State of a print job. Stored as a number; Pending and RetryWaiting are the states picked for
/// printing.
/// </summary>
public enum PrintQueueState
{
    Pending = 0,

    /// <summary> A try failed; the next one waits for its delay. </summary>
    RetryWaiting = 1,

    Waiting = RetryWaiting,

    RetryScheduled = RetryWaiting,

    /// <summary> Put off because the device was busy. </summary>
    DeferredBusy = RetryWaiting,

    Printed = 2,

    Done = Printed,

    /// <summary> Given up after the retry window. </summary>
    Failed = 3,

    /// <summary> Cancelled by the operator. </summary>
    Cancelled = 4,

    Canceled = Cancelled
}

/// <summary>
/// Extra data of a print job, stored as JSON with the job.
/// </summary>
public class PrintQueueTaskData
{
    /// <summary> Start of the retry window when it does not start at the job's creation. </summary>
    public DateTime? RetryWindowStartUtc { get; set; }

    /// <summary> The job is the first printing of a new fiscal paper. </summary>
    public bool FirstAttempt { get; set; }

    /// <summary> The first printing also sends the paper by e-mail. </summary>
    public bool FirstAttemptSendEmail { get; set; }

    /// <summary> Tickets printed when the order is paid. </summary>
    public bool AtPayment { get; set; }

    /// <summary> Production state of the order at payment. </summary>
    public bool AtPaymentProductionState { get; set; }

    /// <summary> Quantity changes per record guid, frozen at payment. </summary>
    public Dictionary<string, decimal>? BonDeltas { get; set; }

    /// <summary> Guids of the records visible at payment. </summary>
    public List<string>? BonVisibleRecords { get; set; }
}
