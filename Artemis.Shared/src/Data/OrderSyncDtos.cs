namespace Artemis.Shared.Data;

/// <summary>
/// Answer to a call on one cloud order; Status is one of <see cref="OrderSyncStatus"/>, Message
/// gives the reason of a failure.
/// </summary>
public class OrderSyncResult
{
    public string Guid { get; set; } = string.Empty;
    public int Status { get; set; }
    public string? Message { get; set; }
}

/// <summary>
/// Open orders changed since the requested time. When IsFullSnapshot is true, OpenGuids lists
/// every open order, so the client can drop orders that are no longer open.
/// </summary>
public class OpenOrdersDelta
{
    public DateTime ServerTime { get; set; }
    public bool IsFullSnapshot { get; set; }
    public List<string> OpenGuids { get; set; } = new();
}

/// <summary>
/// A list of order guids, sent in the body.
/// </summary>
public class OrderGuidsRequest
{
    public List<string> Guids { get; set; } = new();
}

/// <summary>
/// State of each asked order: order guid to the guid of its paper state.
/// </summary>
public class OrderStatesResult
{
    public Dictionary<string, string> States { get; set; } = new();
}

/// <summary>
/// One answer per asked order guid.
/// </summary>
public class OrdersByGuidsResult
{
    public List<OrderSyncResult> Items { get; set; } = new();
}

/// <summary>
/// Answer of the cloud bon printing; Status is one of <see cref="BonPrintStatus"/>, the kinds are
/// print output kinds as flags.
/// </summary>
public class BonPrintCloudResult
{
    public int Status { get; set; }
    public int ProcessedKinds { get; set; }
    public int FailedKinds { get; set; }
    public List<string> Errors { get; set; } = new();
}
