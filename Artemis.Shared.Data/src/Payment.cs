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
    /// <summary>
    /// Payments that refund this one.
    /// </summary>
    public List<PaymentItemInfo>? RefundPayments { get; set; }
    public PaymentLegislativeData? LegislativeData { get; set; }
    /// <summary>
    /// What the card terminal answered for the payment.
    /// </summary>
    public TerminalPaymentData? TerminalData { get; set; }
    public int? SyncState { get; set; }
    public DateTime? SyncDate { get; set; }
}

/// <summary>
/// Fiscal registration of a payment.
/// </summary>
public class PaymentLegislativeData
{
    public PaymentEkasaData? EkasaData { get; set; }
}

/// <summary>
/// eKasa registration of a payment (cash in/out): its UID, OKP and paragon.
/// </summary>
public class PaymentEkasaData
{
    public string? UID { get; set; }
    public string? OKP { get; set; }
    public string? ParagonNo { get; set; }
    public DateTime? ParagonDate { get; set; }
}

/// <summary>
/// Card terminal transaction of a payment.
/// </summary>
public class TerminalPaymentData
{
    public string? TaskId { get; set; }
    public string? UID { get; set; }
    public string? Terminal { get; set; }
    public DateTime? Date { get; set; }
    public string? AuthCode { get; set; }
    public string? Reference { get; set; }
    public string? SeqCode { get; set; }
    public string? CardNumber { get; set; }
    public string? CardExpiration { get; set; }
    public string? CardSign { get; set; }
}

/// <summary>
/// Reference to a payment.
/// </summary>
public class PaymentItemInfo : IObjectGuidOwner
{
    public PaymentItemInfo()
    {
    }

    public PaymentItemInfo(Payment payment) : this()
    {
        if (payment == null)
            return;
        RecId = payment.RecId;
        Guid = payment.Guid;
    }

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
