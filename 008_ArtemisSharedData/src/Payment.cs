namespace Artemis.Shared.Data;

/// <summary>
/// Payment (cash desk movement): kind and cash desk, value, currency, state, terminal and fiscal
/// device.
/// </summary>
public class Payment : IObjectGuidOwner
{
    public int RecId { get; set; }
    public string Guid { get; set; } = string.Empty;
    public string PaperNo { get; set; } = string.Empty;
    public int PaperNoInt { get; set; }
    public OrderKindInfo? PaymentKind { get; set; }
    /// <summary>
    /// Cash desk of the payment.
    /// </summary>
    public OrderKindInfo? AccountKind { get; set; }
    public OrderCurrencyInfo? PaperCurrency { get; set; }
    public OrderStateInfo? PaymentState { get; set; }
    public DateTime CreateDate { get; set; }
    public DateTime? UpdateDate { get; set; }
    public DateTime? CloseDate { get; set; }
    public DateTime? RequestDate { get; set; }
    public string? Text { get; set; }
    public string? AfterText { get; set; }
    public decimal? Ballance { get; set; }
    public decimal? PayedValue { get; set; }
    public decimal? Quantity { get; set; }
    public decimal? PriceCourse { get; set; }
    public decimal? Dph { get; set; }
    public decimal? Tax { get; set; }
    public string? VarSym { get; set; }
    public string? SpecSym { get; set; }
    public string? ConstSym { get; set; }
    public string? BankNo { get; set; }
    public string? Pin { get; set; }
    public int? ItemType { get; set; }
    public int ItemSysType { get; set; }
    /// <summary>
    /// PaymentFlags value.
    /// </summary>
    public int Flags { get; set; }
    public int CashReportGroup { get; set; }
    public bool IsReportCounted { get; set; }
    public string? ReportGuid { get; set; }
    public PaperAdminInformation? Admin { get; set; }
    public PaperDeviceReference? FiskalInfo { get; set; }
    public TerminalDeviceInfo? TerminalInfo { get; set; }
    /// <summary>
    /// Payment this one refunds.
    /// </summary>
    public PaymentItemInfo? RefundPayment { get; set; }
    public int SyncState { get; set; }
    public DateTime? SyncDate { get; set; }
}

/// <summary>
/// Reference to a payment.
/// </summary>
public class PaymentItemInfo : IObjectGuidOwner
{
    public int RecId { get; set; }
    public string Guid { get; set; } = string.Empty;
}

/// <summary>
/// Payment joined to a paper with the part of it that pays the paper.
/// </summary>
public class PaperJoinedPayment
{
    public int ItemNo { get; set; }
    public decimal PaperPaymentValue { get; set; }
    public Payment? Payment { get; set; }
}
