namespace Artemis.Shared.Data;

/// <summary>
/// Header shared by orders and receipts: numbering, kind and states, dates, people, totals and
/// payments of a paper.
/// </summary>
public class PaperBase : IObjectGuidOwner
{
    public int PaperId { get; set; }
    public string Guid { get; set; } = string.Empty;
    public string PaperNo { get; set; } = string.Empty;
    public int PaperNoInt { get; set; }
    public OrderKindInfo? PaperKind { get; set; }
    public OrderStateInfo? PaperState { get; set; }
    public OrderStateInfo? PayedState { get; set; }
    public OrderGroupInfo? PaperGroup { get; set; }
    public OrderPaymentInfo? PrePayment { get; set; }
    public OrderTransportInfo? PreTransport { get; set; }
    public OrderCurrencyInfo? PaperCurrency { get; set; }
    public PriceRoundSettings? RoundSettings { get; set; }

    public DateTime CreateDate { get; set; }
    public DateTime? UpdateDate { get; set; }
    public DateTime? CloseDate { get; set; }
    public DateTime? OrderedDate { get; set; }
    public DateTime? ReturnDate { get; set; }
    public DateTime? PredictedDate { get; set; }
    public DateTime? CustomerPredictedDate { get; set; }

    public bool Closed { get; set; }
    /// <summary>
    /// CallPaperLockType value.
    /// </summary>
    public int LockType { get; set; }
    public string? OrderedNo { get; set; }
    public string? Name { get; set; }
    public string? PrivateNote { get; set; }
    public string? Note { get; set; }
    public string? SupplierStatement { get; set; }
    public PaperAdminInformation? Admin { get; set; }
    public string? SpecSym { get; set; }
    public string? VarSym { get; set; }
    public string? ConstSym { get; set; }
    public bool CustomerCreate { get; set; }
    public int Vouchers { get; set; }
    public int PaperFlags { get; set; }

    public decimal? Discount { get; set; }
    public decimal? Payed { get; set; }
    public decimal? Deposit { get; set; }
    public bool TaxExemption { get; set; }
    public OrderTotalPrice? Total { get; set; }
    public OrderTip? Tip { get; set; }
    /// <summary>
    /// PaperChangeDPHType value, null when the VAT of the paper was not changed.
    /// </summary>
    public int? PaperChangeDPHType { get; set; }

    public PaperCustomerPersonInformation? CustomerPerson { get; set; }
    public PaperInvoiceInfo? InvoiceContact { get; set; }
    public PaperDeliveryInfo? DeliveryInfo { get; set; }
    public PaperMFSend? MfCustomerSend { get; set; }
    public List<PaperTextItem>? Texts { get; set; }
    public List<PaperJoinedPayment>? PaperPayments { get; set; }
    /// <summary>
    /// Paper this one refunds.
    /// </summary>
    public PaperRefundReference? RefundReference { get; set; }
    /// <summary>
    /// Guid of the PLU report that counted the paper; null while it is not counted.
    /// </summary>
    public string? PluReportGuid { get; set; }
}

/// <summary>
/// Order (market paper): the header plus its records and what the order keeps until it is paid.
/// </summary>
public class Order : PaperBase
{
    public List<OrderRecordItem>? Records { get; set; }
    public OrderTotalPrice? TotalNotOut { get; set; }
    public decimal? PreselectedPaperDiscount { get; set; }
    public OrderVatChangeInformation? VatChange { get; set; }
    public FiskalLegislative? FiskalData { get; set; }
    public List<PaperTermTransaction>? PaperTerminalTransactions { get; set; }
    public List<PaperJoinedPayment>? RefundPaperPayments { get; set; }
    public PaperDeviceReference? PreferredFiskalDevice { get; set; }
}

/// <summary>
/// Totals of a paper in its currency.
/// </summary>
public class OrderTotalPrice
{
    public OrderTotalPrice()
    {
    }

    /// <summary>
    /// A copy of the total, so the copy can change without touching the source.
    /// </summary>
    public OrderTotalPrice(OrderTotalPrice total) : this()
    {
        if (total == null)
            return;
        Total = total.Total;
        Tax = total.Tax;
        TotalDph = total.TotalDph;
        Settlement = total.Settlement;
        Base = total.Base;
        Quantity = total.Quantity;
    }

    /// <summary>
    /// Total without VAT.
    /// </summary>
    public decimal Total { get; set; }
    public decimal Tax { get; set; }
    public decimal TotalDph { get; set; }
    /// <summary>
    /// Cash settlement (rounding) of the total.
    /// </summary>
    public decimal Settlement { get; set; }
    /// <summary>
    /// Tax base.
    /// </summary>
    public decimal Base { get; set; }
    public decimal Quantity { get; set; }
}

/// <summary>
/// Tip of a paper: asked for, paid, and left outside the paper.
/// </summary>
public class OrderTip
{
    public decimal Tip { get; set; }
    public decimal TipPaper { get; set; }
    public decimal TipPayed { get; set; }
    public decimal TipNotOut { get; set; }
}

/// <summary>
/// Automatic VAT change of an order (e.g. delivery VAT).
/// </summary>
public class OrderVatChangeInformation
{
    public bool HasAutoVatChange { get; set; }
    public DateTime? AutoVatChangeDate { get; set; }
}

/// <summary>
/// Customer whose prices and discount the paper uses.
/// </summary>
public class PaperCustomerPersonInformation : IObjectGuidOwner
{
    public int RecId { get; set; }
    public string Guid { get; set; } = string.Empty;
    public int? PriceGroupNo { get; set; }
    public decimal? GlobalDiscount { get; set; }
}

/// <summary>
/// Company data of a contact.
/// </summary>
public class PaperCustomerCompanyInfo
{
    public string? CompanyName { get; set; }
    public string? ICO { get; set; }
    public string? DIC { get; set; }
    public string? ICDPH { get; set; }
    public string? Register { get; set; }
    public string? Office { get; set; }
    /// <summary>
    /// 1 = VAT payer.
    /// </summary>
    public int? VatPayer { get; set; }
}

/// <summary>
/// Address of a contact.
/// </summary>
public class OrderCustomerAddressInfo
{
    public int AddressId { get; set; }
    public string? Guid { get; set; }
    public string? Street { get; set; }
    public string? City { get; set; }
    public string? PSC { get; set; }
    public string? State { get; set; }
    public string? StateCode { get; set; }
    public double? Lat { get; set; }
    public double? Lng { get; set; }
    public string? Note { get; set; }
}

/// <summary>
/// Bank account parts: prefix, account and bank code, with IBAN and SWIFT.
/// </summary>
public class BankInfoBase
{
    public string? BankName { get; set; }
    public string? BankPreAccount { get; set; }
    public string? BankAccount { get; set; }
    public string? BankNo { get; set; }
    public string? IBAN { get; set; }
    public string? SWIFT { get; set; }
}

/// <summary>
/// Contact printed on or attached to a paper: person, company, address, phones, e-mails and bank
/// account.
/// </summary>
public class PaperCustomerInfo : IObjectGuidOwner
{
    public int ContactId { get; set; }
    public string Guid { get; set; } = string.Empty;
    public string? PersonGuid { get; set; }
    public string? Name { get; set; }
    public string? Surname { get; set; }
    public string? BussinessName { get; set; }
    public PaperCustomerCompanyInfo? CompanyInformation { get; set; }
    public OrderCustomerAddressInfo? AddressInfo { get; set; }
    public BankInfoBase? BankAccountInfo { get; set; }
    public List<string>? Phones { get; set; }
    public List<string>? Emails { get; set; }
    public List<string>? CustomerCards { get; set; }

    /// <summary>
    /// Name and surname joined with a space; null when both are empty.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public string? PersonFullName
    {
        get
        {
            var fullName = string.Join(" ", new[] { Name, Surname }.Where(s => !string.IsNullOrWhiteSpace(s)).Select(s => s!.Trim()));
            return fullName.Length == 0 ? null : fullName;
        }
    }

    [System.Text.Json.Serialization.JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public string? PersonFullNameOrBusinessName => PersonFullName ?? BussinessName ?? CompanyInformation?.CompanyName;

    [System.Text.Json.Serialization.JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public bool IsBusinessNameSameAsPersonFullName =>
        string.Equals(PersonFullName?.Trim(), BussinessName?.Trim(), StringComparison.OrdinalIgnoreCase);
}

/// <summary>
/// Supplier of a paper.
/// </summary>
public class PaperSupplierInfo : PaperCustomerInfo
{
}

/// <summary>
/// Customer (invoice contact) of a paper.
/// </summary>
public class PaperInvoiceInfo : PaperCustomerInfo
{
    public string? CustomerCardNo { get; set; }
}

/// <summary>
/// Delivery contact and address of an order.
/// </summary>
public class PaperDeliveryInfo : PaperCustomerInfo
{
}

/// <summary>
/// Contact from the cloud with what its papers take over: price group, discount, delivery address
/// and whether papers go to it by e-mail.
/// </summary>
public class ContactDetail
{
    public int RecId { get; set; }
    public PaperInvoiceInfo? Contact { get; set; }
    public OrderCustomerAddressInfo? DeliveryAddress { get; set; }
    public bool SaleBan { get; set; }
    public int? PriceGroupNo { get; set; }
    public decimal? GlobalDiscount { get; set; }
    public bool SendPapersAsEmail { get; set; }
}

/// <summary>
/// How the fiscal paper goes to the customer; DeliveryType 2 sends it by e-mail to MFEmail.
/// </summary>
public class PaperMFSend
{
    public int DeliveryType { get; set; }
    public string? MFEmail { get; set; }
}

/// <summary>
/// Text line of a paper; SystemType is a CallTextType value.
/// </summary>
public class PaperTextItem
{
    public int? ItemNo { get; set; }
    public int SystemType { get; set; }
    public string? Text { get; set; }
    public DateTime? CreateDate { get; set; }
}
