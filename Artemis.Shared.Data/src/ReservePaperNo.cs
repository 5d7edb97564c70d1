namespace Artemis.Shared.Data;

/// <summary>
/// Asks the cloud to reserve the next number of a paper kind for an order.
/// </summary>
public class ReservePaperNoRequest
{
    public string OrderGuid { get; set; } = string.Empty;
    public string KindGuid { get; set; } = string.Empty;
    /// <summary>
    /// Number mask of the kind, e.g. "P1-&lt;c&gt;".
    /// </summary>
    public string Mask { get; set; } = string.Empty;
    /// <summary>
    /// Day the paper is numbered for; the counter period is worked out from it.
    /// </summary>
    public DateTime Day { get; set; }
    public int? PeriodType { get; set; }
    public int? StartCounter { get; set; }
}

/// <summary>
/// Number the cloud reserved: the paper number and the counter value it took.
/// </summary>
public class ReservePaperNoResponse
{
    public string PaperNo { get; set; } = string.Empty;
    public int PaperNoInt { get; set; }
    /// <summary>
    /// Counter value after the reservation; the local counter is raised to it.
    /// </summary>
    public int Count { get; set; }
}
