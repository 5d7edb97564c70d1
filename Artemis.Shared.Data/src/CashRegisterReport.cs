namespace Artemis.Shared.Data;

/// <summary>
/// Counted values of a cash register report (or of one cashier inside it): papers, records,
/// refunds, totals by VAT rate, payments by kind and cash in/out by kind.
/// </summary>
public class CashRegisterReportBase
{
    public DateTime PapersFrom { get; set; }
    public DateTime? PapersTo { get; set; }
    public int PapersCount { get; set; }
    public int RecordsCount { get; set; }
    public CashRegisterResporValue Refunds { get; set; } = new();
    public CashRegisterReporTotalValue TotalValue { get; set; } = new();
    /// <summary>
    /// Payments of the counted papers by payment kind Guid.
    /// </summary>
    public CashRegisterReportKindItems Values { get; set; } = new();
    /// <summary>
    /// Cash in/out payments by payment kind Guid.
    /// </summary>
    public CashRegisterReportKindItems IncomeOutcome { get; set; } = new();
}

/// <summary>
/// Open or closed day (or month) report of a fiscal device and currency, with the values of each
/// cashier in UserValues.
/// </summary>
public class CashRegisterReport : CashRegisterReportBase, IObjectGuidOwner
{
    public int ReportId { get; set; }
    public string Guid { get; set; } = string.Empty;
    public DateTime CreateDate { get; set; }
    /// <summary>
    /// ArtCashRegisterReportType value.
    /// </summary>
    public int SystemType { get; set; }
    /// <summary>
    /// ArtCashReportGroupType value.
    /// </summary>
    public int ReportGroup { get; set; }
    /// <summary>
    /// 1 = open; a closed report belongs to the report header ReportGuid.
    /// </summary>
    public int State { get; set; }
    public string? ReportGuid { get; set; }
    public string? PaperNo { get; set; }
    public int PaperNoInt { get; set; }
    public PaperAdminInformation? Admin { get; set; }
    public OrderCurrencyInfo? PaperCurrency { get; set; }
    public PaperDeviceReference? PrintDevice { get; set; }
    /// <summary>
    /// Values of each cashier by user Guid.
    /// </summary>
    public CashRegisterUserReportKindItems UserValues { get; set; } = new();

    /// <summary>
    /// Deep copy made through JSON, so the copy shares no values with this report.
    /// </summary>
    public CashRegisterReport CreateClone()
    {
        var json = Newtonsoft.Json.JsonConvert.SerializeObject(this);
        return Newtonsoft.Json.JsonConvert.DeserializeObject<CashRegisterReport>(json) ?? new CashRegisterReport();
    }
}

/// <summary>
/// Values of one cashier in a report.
/// </summary>
public class CashRegisterUserReportKindItem : CashRegisterReportBase
{
    public PaperAdminInformation User { get; set; } = new();
}

/// <summary>
/// Count and value (ValueC in the paper currency).
/// </summary>
public class CashRegisterResporValue
{
    public int Count { get; set; }
    public decimal Value { get; set; }
    public decimal? ValueC { get; set; }
}

/// <summary>
/// Totals of a report: the whole total, the cash settlement, the totals by VAT rate and by zero VAT
/// type, and invoice payments.
/// </summary>
public class CashRegisterReporTotalValue
{
    public CashRegisterReporTotalValueItem Total { get; set; } = new();
    /// <summary>
    /// Cash settlement (rounding) of the papers.
    /// </summary>
    public decimal Surchage { get; set; }
    public CashRegisterReportVatValues VatValues { get; set; } = new();
    public CashRegisterReportZeroVatValues VatZeroValues { get; set; } = new();
    public CashRegisterResporValue? InvoicePayment { get; set; }
}

/// <summary>
/// Total with VAT, VAT, base and quantity (for one rate Dph).
/// </summary>
public class CashRegisterReporTotalValueItem
{
    public decimal Dph { get; set; }
    public decimal Total { get; set; }
    public decimal Tax { get; set; }
    public decimal Base { get; set; }
    public decimal? Quantity { get; set; }
}

/// <summary>
/// Value of papers with no VAT of one PriceTaxValueType.
/// </summary>
public class CashRegisterResporZeroVatValue
{
    public int VatType { get; set; }
    public decimal Value { get; set; }
    public decimal? Quantity { get; set; }
}

/// <summary>
/// Payments of one payment kind in a report.
/// </summary>
public class CashRegisterReportKindItem
{
    public OrderKindInfo? PaperKind { get; set; }
    public OrderCurrencyInfo? KindCurrency { get; set; }
    public decimal Value { get; set; }
    public decimal? ValueC { get; set; }
    public int Count { get; set; }
    public int PaymentSubType { get; set; }
    public string? Text { get; set; }
    public DateTime? Time { get; set; }
    /// <summary>
    /// Key that keeps a row apart from others of the same kind when rows are summed.
    /// </summary>
    public string? RowKey { get; set; }
}

/// <summary>
/// Dictionary whose TryGetValue can give a new value for a missing key; the new value is not
/// added, the caller stores it back when done.
/// </summary>
public class CashRegisterReportValues<TKey, TValue> : Dictionary<TKey, TValue> where TKey : notnull
{
    public CashRegisterReportValues()
    {
    }

    public CashRegisterReportValues(IEqualityComparer<TKey>? comparer) : base(comparer)
    {
    }

    public TValue TryGetValue(TKey key, Func<TValue> create) =>
        TryGetValue(key, out TValue? value) && value is not null ? value : create();
}

/// <summary>
/// Report values by payment kind Guid (case-insensitive).
/// </summary>
public class CashRegisterReportKindItems : CashRegisterReportValues<string, CashRegisterReportKindItem>
{
    public CashRegisterReportKindItems() : base(StringComparer.OrdinalIgnoreCase)
    {
    }
}

/// <summary>
/// Cashier values by user Guid (case-insensitive).
/// </summary>
public class CashRegisterUserReportKindItems : CashRegisterReportValues<string, CashRegisterUserReportKindItem>
{
    public CashRegisterUserReportKindItems() : base(StringComparer.OrdinalIgnoreCase)
    {
    }
}

/// <summary>
/// Totals by VAT rate.
/// </summary>
public class CashRegisterReportVatValues : CashRegisterReportValues<decimal, CashRegisterReporTotalValueItem>
{
}

/// <summary>
/// Values with no VAT by PriceTaxValueType.
/// </summary>
public class CashRegisterReportZeroVatValues : CashRegisterReportValues<int, CashRegisterResporZeroVatValue>
{
}

/// <summary>
/// Whether a report header is for all cashiers or for one.
/// </summary>
public enum ArtCashReportUserReportType
{
    None = 0,
    All = 1,
    ForUser = 2,
}

public enum ArtCashReportHeaderState
{
    None = 0,
    Opened = 1,
    Closed = 2,
}

public enum ArtCashReportHeaderSystemType
{
    None = 0,
    /// <summary>
    /// Report made when the working day (shift) ends.
    /// </summary>
    AfterWorkingDayEnd = 1,
}

/// <summary>
/// Cash report (work shift or day report) that closes the open reports: its number, who made it,
/// for whom, and when.
/// </summary>
public class CashReportHeader : IObjectGuidOwner
{
    public int ReportId { get; set; }
    public string Guid { get; set; } = string.Empty;
    public string PaperNo { get; set; } = string.Empty;
    public int PaperNoInt { get; set; }
    public string? Text { get; set; }
    public DateTime CreateDate { get; set; }
    public DateTime? UpdateDate { get; set; }
    public DateTime? PapersFrom { get; set; }
    public DateTime? PapersTo { get; set; }
    public ArtCashReportHeaderState State { get; set; }
    public ArtCashReportHeaderSystemType SystemType { get; set; }
    public PaperAdminInformation? Admin { get; set; }
    public PaperAdminInformation? ForUser { get; set; }
    public ArtCashReportUserReportType ForUserMode { get; set; }
    public PaperDeviceReference? PrintDevice { get; set; }
    public OrderCurrencyInfo? PaperCurrency { get; set; }
    public int SyncState { get; set; }
    public DateTime? SyncDate { get; set; }
}

/// <summary>
/// Cash report as it is sent to the cloud: the report header with the day reports it closed.
/// </summary>
public class CashReport : CashReportHeader
{
    public CashReport()
    {
    }

    public CashReport(CashReportHeader header, List<CashRegisterReport>? reports) : this()
    {
        ReportId = header.ReportId;
        Guid = header.Guid;
        PaperNo = header.PaperNo;
        PaperNoInt = header.PaperNoInt;
        Text = header.Text;
        CreateDate = header.CreateDate;
        UpdateDate = header.UpdateDate;
        PapersFrom = header.PapersFrom;
        PapersTo = header.PapersTo;
        State = header.State;
        SystemType = header.SystemType;
        Admin = header.Admin;
        ForUser = header.ForUser;
        ForUserMode = header.ForUserMode;
        PrintDevice = header.PrintDevice;
        PaperCurrency = header.PaperCurrency;
        SyncState = header.SyncState;
        SyncDate = header.SyncDate;
        Reports = reports;
    }

    public List<CashRegisterReport>? Reports { get; set; }
}
