namespace Artemis.Shared.Data;

/// <summary>
/// PLU report: sold goods of the papers not yet reported, summed by goods, price and VAT, with a
/// summary by VAT rate.
/// </summary>
public class PluReport : IObjectGuidOwner
{
    public int ReportId { get; set; }
    public string Guid { get; set; } = string.Empty;
    public string? PaperNo { get; set; }
    public int PaperNoInt { get; set; }
    /// <summary>
    /// 0 = new.
    /// </summary>
    public int State { get; set; }
    public DateTime CreateDate { get; set; }
    public DateTime? UpdateDate { get; set; }
    public DateTime PapersFrom { get; set; }
    public DateTime PapersTo { get; set; }
    public int PapersCount { get; set; }
    public decimal Total { get; set; }
    public decimal Tax { get; set; }
    public string? CurrencyGuid { get; set; }
    public string? UserGuid { get; set; }
    public string? UserName { get; set; }
    /// <summary>
    /// PluReportSyncState value.
    /// </summary>
    public int SyncState { get; set; }
    public DateTime? SyncDate { get; set; }
    /// <summary>
    /// Null until the report was sent by e-mail; EmailAttempts counts the tries and EmailLastError
    /// keeps the text of the last failure.
    /// </summary>
    public DateTime? EmailSentUtc { get; set; }
    public int EmailAttempts { get; set; }
    public string? EmailLastError { get; set; }
    public List<PluReportRecordItem>? Records { get; set; }
    public List<PluReportVatSummaryItem>? VatSummary { get; set; }
}

/// <summary>
/// Goods line of a PLU report.
/// </summary>
public class PluReportRecordItem
{
    public int ItemNo { get; set; }
    public string GoodsGuid { get; set; } = string.Empty;
    public string? Code { get; set; }
    public string Name { get; set; } = string.Empty;
    public string? UnitName { get; set; }
    public string? GroupGuid { get; set; }
    public string? GroupName { get; set; }
    /// <summary>
    /// Names of the group and its parents, root first.
    /// </summary>
    public string? GroupPath { get; set; }
    public decimal Dph { get; set; }
    public decimal Discount { get; set; }
    public decimal RawUnitPrice { get; set; }
    public decimal UnitPrice { get; set; }
    public decimal UnitPriceDph { get; set; }
    public int ItemTaxType { get; set; }
    public bool IsReturnableContainer { get; set; }
    public decimal Quantity { get; set; }
    public decimal ItemPrice { get; set; }
    public decimal ItemPriceDph { get; set; }
}

/// <summary>
/// Sum of a PLU report for one VAT rate, or for returnable containers.
/// </summary>
public class PluReportVatSummaryItem
{
    public decimal Dph { get; set; }
    public bool IsReturnableContainer { get; set; }
    public decimal PriceWithoutVat { get; set; }
    public decimal PriceWithVat { get; set; }
}

/// <summary>
/// Interval report: papers of a month (or of a chosen period), with their totals.
/// </summary>
public class IntervalReport : IObjectGuidOwner
{
    public int ReportId { get; set; }
    public string Guid { get; set; } = string.Empty;
    public string PaperNo { get; set; } = string.Empty;
    public int PaperNoInt { get; set; }
    /// <summary>
    /// IntervalReportPeriodType value.
    /// </summary>
    public int PeriodType { get; set; }
    public DateTime PeriodFrom { get; set; }
    public DateTime PeriodTo { get; set; }
    public int State { get; set; }
    public DateTime CreateDate { get; set; }
    public DateTime? UpdateDate { get; set; }
    public int PapersCount { get; set; }
    public decimal Total { get; set; }
    public decimal Tax { get; set; }
    public string? CurrencyGuid { get; set; }
    public string? UserGuid { get; set; }
    /// <summary>
    /// IntervalReportSyncState value.
    /// </summary>
    public int SyncState { get; set; }
    public DateTime? SyncDate { get; set; }
    /// <summary>
    /// Null until the report was sent by e-mail; EmailAttempts counts the tries and EmailLastError
    /// keeps the text of the last failure.
    /// </summary>
    public DateTime? EmailSentUtc { get; set; }
    public int EmailAttempts { get; set; }
    public string? EmailLastError { get; set; }

    /// <summary>
    /// True while the period has not ended yet.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public bool PeriodNotFinished => DateTime.Now < PeriodTo;
}
