using System.Collections.Concurrent;

namespace Artemis.Shared.Data;

/// <summary>
/// Global sale settings of a tenant: supplier and store, domestic currency, legislative, VAT,
/// POS settings, print masks and the key/value settings.
/// </summary>
public class SaleGlobalSettings
{
    public SupplierInformation? Supplier { get; set; }
    public SupplierStoreInformation? StoreInformation { get; set; }
    public CurrencyItem? DomesticCurrency { get; set; }
    public GlobalSalePOSSettings? POSSettings { get; set; }
    public List<string>? PapersEmails { get; set; }
    public PrintMaskSettings? ValueMask { get; set; }
    public ApplicationLegislative? Legislative { get; set; }
    public SendPapersToEmailSettings? SendPapersToEmail { get; set; }
    public VatSettings? VatSettings { get; set; }
    public GlobalSaleKelpSettings? KelpSettings { get; set; }
    public DeliverySettings? DeliverySettings { get; set; }
    /// <summary>
    /// Sending of PLU and interval reports by e-mail; null sends nothing.
    /// </summary>
    public AutoReportSettings? AutoReports { get; set; }
    /// <summary>
    /// The venue's SMTP mail account for sending papers and reports; null or without Host/From
    /// sends nothing.
    /// </summary>
    public EmailSmtpSettings? EmailSmtp { get; set; }

    /// <summary>
    /// True for settings that were never loaded (no supplier, currency and legislative).
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public bool IsEmpty => Supplier == null && DomesticCurrency == null && Legislative == null && POSSettings == null;

    public static SaleGlobalSettings Empty() => new SaleGlobalSettings();
}

/// <summary>
/// Key/value settings ("Nastav.*" keys) of the tenant.
/// </summary>
public class GlobalSaleKelpSettings
{
    public Dictionary<string, string>? Settings { get; set; }

    /// <summary>
    /// Nastav.KartaJednotka: unit of goods that have none; "ks" when not set.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public string DefaultUnitSign => GetValue("Nastav.KartaJednotka") is { Length: > 0 } unit ? unit : "ks";

    /// <summary>
    /// Nastav.Predaj.PolCenaPolozkaPrefix: text put before the name of a half-quantity item.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public string HalfQuantityItemPrefix => GetValue("Nastav.Predaj.PolCenaPolozkaPrefix") ?? string.Empty;

    /// <summary>
    /// Nastav.Predaj.PolCena: half quantities (half portions) may be sold.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public bool IsHalfQuantityElabled => GetValue("Nastav.Predaj.PolCena")?.Trim() is "1" or "true" or "True" or "TRUE";

    private string? GetValue(string key) => Settings != null && Settings.TryGetValue(key, out string? value) ? value : null;
}

/// <summary>
/// POS settings: what new orders and papers start with and what the till may print.
/// </summary>
public class GlobalSalePOSSettings
{
    public FiskalKindInfo? NewOrderKind { get; set; }
    public FiskalStateInfo? NewOrderState { get; set; }
    public PaperTransportInfo? NewOrderTransport { get; set; }
    /// <summary>
    /// State of new bills and of new delivery lists.
    /// </summary>
    public FiskalStateInfo? BillState { get; set; }
    public FiskalStateInfo? DeliveryListState { get; set; }
    public FiskalStateInfo? DefaultBillPaymentState { get; set; }
    /// <summary>
    /// Root of the sale goods tree.
    /// </summary>
    public GoodsTreeGroup? SaleTreeGroup { get; set; }
    /// <summary>
    /// The customer discount goes to the records as their discount, not to the paper.
    /// </summary>
    public bool CustomerDiscountApplyToItems { get; set; }
    public bool? AddOrigRecordJoinedItems { get; set; }
    public bool? PrintPaperAfterClosePostponePaper { get; set; }
    public bool? PrintCustomerBonovacka { get; set; }
    public int? PrintCustomerBonovackaType { get; set; }
    public bool IsPrintOnlinePossible { get; set; }
    public bool IsKitchenDisplayPossible { get; set; }
    public bool IsAnyDeviceToPrintPossible { get; set; }
    public bool PrintPOSOnlineISPossibleWithCodeWithAnyDevice { get; set; }
}

/// <summary>
/// Delivery settings of the tenant.
/// </summary>
public class DeliverySettings
{
    /// <summary>
    /// System type of the transport a new delivery order gets; 0 means the default (34).
    /// </summary>
    public int PreferredTransportType { get; set; }
    /// <summary>
    /// Orders are handed to delivery boys.
    /// </summary>
    public bool? DeliveryBoyActive { get; set; }
    /// <summary>
    /// The delivery boy states are shown as tabs in the delivery room.
    /// </summary>
    public bool? ShowDeliveryBoyStatesInRoom { get; set; }
}

/// <summary>
/// E-mailing of closed reports: to whom, in which format (AutoReportFormat) and how often a failed
/// sending is tried again.
/// </summary>
public class AutoReportSettings
{
    public bool SendEmail { get; set; }
    public List<string>? RecipientEmails { get; set; }
    public List<string>? CcEmails { get; set; }
    public string? SubjectPrefix { get; set; }
    /// <summary>
    /// AutoReportFormat value.
    /// </summary>
    public int EmailFormat { get; set; }
    public bool SkipEmptyReports { get; set; }
    public int RetryMaxAttempts { get; set; }
    public int RetryMaxAgeDays { get; set; }
}

/// <summary>
/// Address of the supplier.
/// </summary>
public class SupplierAddress
{
    public string? Street { get; set; }
    public string? City { get; set; }
    public string? PSC { get; set; }
    public string? State { get; set; }
}

/// <summary>
/// Company of the tenant that issues the papers.
/// </summary>
public class SupplierInformation
{
    public string? Guid { get; set; }
    public string? CompanyName { get; set; }
    /// <summary>
    /// Name printed instead of the company name (e.g. the store name).
    /// </summary>
    public string? CustomCompanyName { get; set; }
    public string? ICO { get; set; }
    public string? DIC { get; set; }
    public string? ICDPH { get; set; }
    public string? Register { get; set; }
    public string? Office { get; set; }
    /// <summary>
    /// ArtemisVatPayerType value.
    /// </summary>
    public int VatPayer { get; set; }
    public SupplierAddress? InvoiceAddress { get; set; }
    public List<string>? Phones { get; set; }
    /// <summary>
    /// Bank accounts of the supplier; the first one is printed on papers.
    /// </summary>
    public List<SupplierBankAccount>? BankAccounts { get; set; }
    /// <summary>
    /// The supplier as a paper contact; SyncSupplierContact builds it from the fields above.
    /// </summary>
    public PaperSupplierInfo? SupplierContact { get; set; }

    /// <summary>
    /// Builds SupplierContact again from the supplier's own data, keeping its Guid.
    /// </summary>
    public void SyncSupplierContact()
    {
        var guid = SupplierContact?.Guid;
        SupplierContact = new PaperSupplierInfo
        {
            Guid = !string.IsNullOrWhiteSpace(guid) ? guid : (Guid ?? System.Guid.NewGuid().ToString()),
            BussinessName = !string.IsNullOrWhiteSpace(CustomCompanyName) ? CustomCompanyName : CompanyName,
            CompanyInformation = new PaperCustomerCompanyInfo
            {
                CompanyName = CompanyName,
                ICO = ICO,
                DIC = DIC,
                ICDPH = ICDPH,
                Register = Register,
                Office = Office,
                VatPayer = VatPayer,
            },
            AddressInfo = InvoiceAddress == null ? null : new OrderCustomerAddressInfo
            {
                Street = InvoiceAddress.Street,
                City = InvoiceAddress.City,
                PSC = InvoiceAddress.PSC,
                State = InvoiceAddress.State,
            },
            Phones = Phones == null ? null : new List<string>(Phones),
            BankAccountInfo = BankAccounts?.FirstOrDefault(),
        };
    }

    /// <summary>
    /// True when the company data is this supplier's: same ICO, and same DIC when both have one.
    /// </summary>
    public bool Equals(PaperCustomerCompanyInfo? company)
    {
        if (company == null || string.IsNullOrWhiteSpace(ICO) || string.IsNullOrWhiteSpace(company.ICO))
            return false;
        if (!string.Equals(ICO.Trim(), company.ICO.Trim(), StringComparison.OrdinalIgnoreCase))
            return false;
        return string.IsNullOrWhiteSpace(DIC) || string.IsNullOrWhiteSpace(company.DIC)
            || string.Equals(DIC.Trim(), company.DIC.Trim(), StringComparison.OrdinalIgnoreCase);
    }
}

/// <summary>
/// Bank account of the supplier.
/// </summary>
public class SupplierBankAccount : BankInfoBase
{
}

/// <summary>
/// Store (premises) of the tenant.
/// </summary>
public class SupplierStoreInformation
{
    public string? StoreName { get; set; }
    public SupplierAddress? Address { get; set; }
    public List<string>? Phones { get; set; }
    public List<string>? WebUrls { get; set; }

    [System.Text.Json.Serialization.JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public bool InformationIsEmpty =>
        string.IsNullOrWhiteSpace(StoreName)
        && (Address == null || (string.IsNullOrWhiteSpace(Address.Street) && string.IsNullOrWhiteSpace(Address.City) && string.IsNullOrWhiteSpace(Address.PSC)))
        && (Phones == null || Phones.Count == 0)
        && (WebUrls == null || WebUrls.Count == 0);
}

/// <summary>
/// Legislative of the tenant; Legislative is a CountryLegislativeType value.
/// </summary>
public class ApplicationLegislative
{
    public int Legislative { get; set; }
}

/// <summary>
/// Sending papers to customers by e-mail.
/// </summary>
public class SendPapersToEmailSettings
{
    public bool EnableSentToEmail { get; set; }
}

/// <summary>
/// SMTP account of the venue. The password is not kept here (it has its own store). Port and
/// TimeoutSeconds null mean the sender's defaults; the Last* values tell how the last send went.
/// </summary>
public class EmailSmtpSettings
{
    /// <summary>
    /// <see cref="EmailSmtpProfile"/> the settings were filled from; Custom for hand-entered ones.
    /// </summary>
    public int Profile { get; set; }
    public string? Host { get; set; }
    public int? Port { get; set; }
    public EmailSecurity Security { get; set; }
    public string? UserName { get; set; }
    public string? From { get; set; }
    public string? FromName { get; set; }
    public string? ReplyTo { get; set; }
    public int? TimeoutSeconds { get; set; }
    public bool AllowInvalidCert { get; set; }
    public DateTime? LastSuccessUtc { get; set; }
    public DateTime? LastErrorUtc { get; set; }
    public string? LastError { get; set; }
}

/// <summary>
/// VAT settings: payer flag, rates of goods, eKasa and the VAT change of delivery orders.
/// </summary>
public class VatSettings
{
    /// <summary>
    /// 1 = VAT payer.
    /// </summary>
    public int VatPayer { get; set; }
    public List<decimal>? GoodsVatValues { get; set; }
    public EkasaSettings? EkasaSettings { get; set; }
    public ChangeVatSettings? ChangeVatSettings { get; set; }
}

/// <summary>
/// Slovak eKasa settings.
/// </summary>
public class EkasaSettings
{
    public bool IsEKasaActive { get; set; }
    /// <summary>
    /// The papers are registered without a fiscal device.
    /// </summary>
    public bool IsNotDevice { get; set; }
    /// <summary>
    /// EKasaConnectionType value.
    /// </summary>
    public int? ConnectionType { get; set; }
    public bool EnableCheckParagonNumber { get; set; }
    public bool CashInOutSendToPortal { get; set; }
}

/// <summary>
/// VAT change of delivery (take-away) orders: while Enabled and within ValidFrom..ValidTo, goods of
/// a rule group change their rate FromDph to ToDph.
/// </summary>
public class ChangeVatSettings
{
    public bool Enabled { get; set; }
    public DateTime? ValidFrom { get; set; }
    public DateTime? ValidTo { get; set; }
    public List<ChangeVatRuleGroup>? RuleGroups { get; set; }
}

/// <summary>
/// Rates changed for goods of one rule group (GroupId null = goods with no group).
/// </summary>
public class ChangeVatRuleGroup
{
    public int? GroupId { get; set; }
    public List<ChangeVatRate>? Rates { get; set; }
}

public class ChangeVatRate
{
    public decimal FromDph { get; set; }
    public decimal ToDph { get; set; }
}

/// <summary>
/// Decimal places of printed values and the format masks made from them.
/// </summary>
public class PrintMaskSettings
{
    public int ItemPriceDecimals { get; set; } = 2;
    public int ItemPriceDphDecimals { get; set; } = 2;
    public int UnitPriceDecimals { get; set; } = 2;
    public int UnitPriceDphDecimals { get; set; } = 2;
    public int TotalPriceDecimals { get; set; } = 2;
    public int TotalPriceDphDecimals { get; set; } = 2;
    public int StorePriceDecimals { get; set; } = 2;
    public int DiscountDecimals { get; set; } = 2;
    public int DiscountValueDecimals { get; set; } = 2;
    /// <summary>
    /// Quantities and VAT rates are printed with up to this many places, without trailing zeros.
    /// </summary>
    public int QuantityDecimals { get; set; } = 3;
    public int DphDecimals { get; set; } = 2;

    /// <summary>
    /// Format mask with decimals fixed places and up to maxDecimals places in all: 2 gives
    /// "0.00", (0, 3) gives "0.###".
    /// </summary>
    public string GetMask(int decimals, int maxDecimals = 0)
    {
        decimals = Math.Max(0, decimals);
        int optional = Math.Max(0, maxDecimals - decimals);
        if (decimals == 0 && optional == 0)
            return "0";
        return "0." + new string('0', decimals) + new string('#', optional);
    }

    public string GetItemPriceMask() => GetMask(ItemPriceDecimals);
    public string GetItemPriceDphMask() => GetMask(ItemPriceDphDecimals);
    public string GetUnitPriceMask() => GetMask(UnitPriceDecimals);
    public string GetUnitPriceDphMask() => GetMask(UnitPriceDphDecimals);
    public string GetTotalPriceMask() => GetMask(TotalPriceDecimals);
    public string GetTotalPriceDphMask() => GetMask(TotalPriceDphDecimals);
    public string GetStorePriceMask() => GetMask(StorePriceDecimals);
    public string GetDiscountMask() => GetMask(0, DiscountDecimals);
    public string GetDiscountValueMask() => GetMask(DiscountValueDecimals);
    public string GetQuantityMask() => GetMask(0, QuantityDecimals);
    public string GetDphMask() => GetMask(0, DphDecimals);
}

/// <summary>
/// Application (licence) settings of the tenant as key/value pairs, read through
/// ApplicationSettingsWrapper.
/// </summary>
public class ApplicationSettings
{
    /// <summary>
    /// POSApplicationType value.
    /// </summary>
    public int? ApplicationType { get; set; }
    public ApplicationSettingsValues? Settings { get; set; } = new();
}

/// <summary>
/// Settings values by key; safe to change from several threads.
/// </summary>
public class ApplicationSettingsValues : ConcurrentDictionary<string, string?>
{
    public bool Remove(string key) => TryRemove(key, out _);
}

/// <summary>
/// Settings of a paper kind output (print texts and switches by key).
/// </summary>
public class KindSettings
{
    public Dictionary<string, string>? Settings { get; set; }
    /// <summary>
    /// Papers of the kind come from an external cash register.
    /// </summary>
    public bool? IsExternalEcrKind { get; set; }
    /// <summary>
    /// Papers of the kind are never sent to the fiscal device.
    /// </summary>
    public bool? IsSpecialECRKind { get; set; }
}

/// <summary>
/// Output (print) settings of a paper kind, optionally for one device.
/// </summary>
public class PrintOutputSettings : KindItemBase
{
    public int KindId { get; set; }
    public PaperDeviceReference? Device { get; set; }
    public KindSettings? OutputSettings { get; set; }
}

/// <summary>
/// Kind of a menu (daily menu, menu of choices).
/// </summary>
public class MenuKindItem : KindItemBase
{
}

/// <summary>
/// Global settings and application settings of the tenant, as the sync sends them.
/// </summary>
public class ApplicationGlobalSettingsResult
{
    public SaleGlobalSettings? GlobalSettings { get; set; }
    public ApplicationSettings? ApplicationSettings { get; set; }
}

/// <summary>
/// Paper kinds, transports, currencies, print outputs and menu kinds, as the sync sends them.
/// </summary>
public class ApplicationKindsResult
{
    public List<PaperKind>? Kinds { get; set; }
    public List<PaperTransport>? Transports { get; set; }
    public List<CurrencyItem>? Currencies { get; set; }
    public List<PrintOutputSettings>? PrintOutputs { get; set; }
    public List<MenuKindItem>? MenuKinds { get; set; }
}

/// <summary>
/// Order, bill, paid and payment states, as the sync sends them.
/// </summary>
public class ApplicationStatesResult
{
    public List<PaperOrderState>? OrderStates { get; set; }
    public List<PaperBillState>? BillStates { get; set; }
    public List<PaperPayedState>? PayedStates { get; set; }
    public List<PaperPaymentState>? PaymentStates { get; set; }
}
