using Artemis.Bussiness.Data;

namespace Artemis.Bussiness.Prepares;

/// <summary>
/// The prepare display of one type (0 = to prepare, 1 = prepared): its papers, and the rows shown
/// for the first time that are marked displayed (cooking started).
/// </summary>
public class PrepareDisplayResult
{
    public int Type { get; set; }

    public List<PreparePaperItem> Papers { get; set; } = new();

    public List<PrepareRecordItem> ToMark { get; set; } = new();

    public int RecordsCount => Papers.Sum(p => p.Records.Count);
}

/// <summary>
/// One order on the prepare display with its rows.
/// </summary>
public class PreparePaperItem
{
    public ArtOrder Order { get; set; } = null!;

    public List<PrepareRecordItem> Records { get; set; } = new();
}

/// <summary>
/// One row on the prepare display: the quantity to prepare (or prepared, type 1) and the storno
/// still to acknowledge (negative).
/// </summary>
public class PrepareRecordItem
{
    public ArtOrder Order { get; set; } = null!;

    public ArtOrderRecordItem Record { get; set; } = null!;

    public decimal Quantity { get; set; }

    public decimal StornoQuantity { get; set; }

    /// <summary>ItemNos of the printers the row is routed to.</summary>
    public List<int> PrinterItemNos { get; set; } = new();
}
