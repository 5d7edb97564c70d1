using System.ComponentModel;
using Tools.ConvertObjects;

namespace Artemis;

#region EnumValues

/// <summary>
/// Text kinds looked up by numeric id, so the values are fixed codes and must not be renumbered;
/// the ids are not contiguous.
/// </summary>
public enum CallTextType
{
    None = 0,

    PersonInviteEmailBeforeText = 5103,

    PersonInviteEmailAfterText = 5104,

    OrderMailInstruction = 1503,

    FinPaperMailInstruction = 19,

    BeforeText = 22,

    AfterText = 23,

    PaperStateBeforeText = 24,

    PaperStateAfterText = 25,

    PaperPaymentStateBeforeText = 26,

    PaperPaymentStateAfterText = 27,

    EmailSubject = 28,

    EmailBody = 29,

    PaperPaymentInstructionsBeforeText = 30,

    PaperPaymentInstructionsAfterText = 31,

    PaperPaymentInstructionsMailSubject = 32,

    ShipmentInstructionsBeforeText = 33,

    ShipmentInstructionsAfterText = 34,

    ShipmentInstructionsMailSubject = 35,

    /// <summary> Predmet emailu, pri odosielani finančneho dokladu v MFClient-e </summary>
    SendFinPaperMailSubject = 36,

    /// <summary> Text pred finančným dokladom, pri odosielani finančneho dokladu v MFClient-e </summary>
    SendFinPapeBeforeText = 37,

    /// <summary> Text za finančným dokladom, pri odosielani finančneho dokladu v MFClient-e </summary>
    SendFinPaperAfterText = 38,

    /// <summary> Nadpis skupiny na Email poukazu </summary>
    VoucherEmailBodyTitle = 39,

    /// <summary> Nadpis skupiny oznameni na Notification center, pri skupinovom oznameni </summary>
    VoucherNotificationTitle = 40,

    VoucherNotificationBody = 41,
    OutText = 5105,
    PrintText = 5106,
}

/// <summary>
/// Numeric record type codes; IRecIDType combines them with a record id, so existing values must
/// stay stable.
/// </summary>
public enum RecordType
{
    /// <summary> Ciselnik artiklov </summary>
    Call_goods = 5001,

    /// <summary> Ciselnik Stromova struktura tovaru </summary>
    Call_groups_tree = 5002,

    /// <summary> P5c_cache_goods </summary>
    Call_cache_goods = 5003,

    /// <summary> Hodnoty artiklov </summary>
    Call_goods_vals = 5004,

    /// <summary> Povinne sparse cislenikove hodnoty tovaru pripojene podla skupin </summary>
    Call_goods_join_sparsevals = 5005,

    /// <summary> Ciselnik druhov sluzieb - pouzivaju sa v supisoch financnych </summary>
    Call_kinds = 5006,

    /// <summary> Ciselnik menovych jednotiek </summary>
    Call_currencies = 5007,

    /// <summary> Ciselnik cenniku tovarov </summary>
    Call_cache_prices = 5008,

    /// <summary> Stavy dokladov, apod ... </summary>
    Call_states = 5009,

    /// <summary> Marketingove doklady </summary>
    Call_mkt_papers = 5010,

    /// <summary> Citace dokladov, obdobi, atd </summary>
    Call_kind_counters = 5011,

    /// <summary> Historia kontaktov </summary>
    Call_his_contacts = 5012,

    /// <summary> Datove dokumenty, manualy, atd </summary>
    Call_documents = 5013,

    /// <summary> Call_jobs </summary>
    Call_jobs = 5014,

    /// <summary> Zaznamy v hlavicke supisov finacnych </summary>
    Call_fin_papers = 5015,

    /// <summary> Ciselnik skupin </summary>
    Call_groups = 5016,

    /// <summary>
    /// Record type for marketing paper items, paired with Call_mkt_papers as their header.
    /// </summary>
    Call_mkt_records = 5017,

    /// <summary> Druhove sparse cisla polozky tovaru </summary>
    Call_quantity_vals = 5018,

    /// <summary> Povinne typove sparse hodnoty v tovare </summary>
    Call_goods_sparsevals = 5019,

    /// <summary> Ciselnik kodov nakupu a dopravy v supisoch financnych </summary>
    Call_payments = 5020,

    /// <summary> Hlavicky v kartotekovych dokladoch katalog </summary>
    Call_cat_papers = 5021,

    /// <summary> Polozky v kartotekovych dokladoch cennik, poznamky </summary>
    Call_cat_records = 5022,

    /// <summary> Polozky v supisoch financnych </summary>
    Call_fin_records = 5023,

    /// <summary> Hlavicky v skladovych dokladoch </summary>
    Call_sto_papers = 5024,

    /// <summary> Polozky v skladovych dokladoch </summary>
    Call_sto_records = 5025,

    /// <summary> Masterkey tabulka, v ktorej su evidovane poukazy </summary>
    Call_vouchers = 5026,

    /// <summary> Master tabulka skupiny marketingovych dokladov </summary>
    Call_mkt_vouchers = 5027,

    /// <summary> Master tabulka skupiny financnych dokladov </summary>
    Call_fin_vouchers = 5028,

    /// <summary> Detailne tabulky, jedna tabulka pre kazdeho uzivatela </summary>
    Call_voucher_records = 5029,

    /// <summary> Call_rep_tasks </summary>
    Call_rep_tasks = 5030,

    /// <summary> Call_fins_join_payments </summary>
    Call_fins_join_payments = 5031,

    /// <summary> Druhove cisla v kartoteke </summary>
    Call_quantity = 5032,

    /// <summary>
    /// Record type for paper delivery data.
    /// </summary>
    Call_paper_delivery = 5033,

    /// <summary> P5c_goods_texts </summary>
    Call_goods_texts = 5034,


    /// <summary> Tabulka hlavička výkazu v servisnom programe </summary>
    Art_report_header = 10001,
    CashPayment = 10002,
    CashReport = 10003,
    Order = 10004,
    PAPER = 10005,
    PAPERTRAN = 10006,
    PaperGenerally = 10007,
    ReceiptGenerally = 10008,
}

/// <summary>
/// Payment state of a paper; each state carries a display color through EnumColor.
/// </summary>
public enum CallStatePubPaymentType
{
    None = 0,

    /// <summary>
    /// Color pair for the open state; both entries hold the same value here.
    /// </summary>
    [EnumColor("#FF8000", "#FF8000")]
    Open = 1,

    [EnumColor("#00FF00", "#00FF00")]
    Closed = 2,

    [EnumColor("#0080FF", "#0080FF")]
    Precessed = 3,

    [EnumColor("#FF0000", "#FF0000")]
    Rejeced = 4,

    [EnumColor("#000000", "#000000")]
    Deleted = 5,
}

public enum CallStateShoppingCardType
{
    None = 0,

    Open = 1,

    Closed = 2,
}

/// <summary>
/// Voucher kinds applied to paper totals, transport or items; types that share a target share a
/// color.
/// </summary>
public enum CallVoucherType
{
    None = 0,

    /// <summary> Discount voucher voucher on paper totals </summary>
    [EnumColor("#4FB0B0", "#4FB0B0")]
    PaperDiscount = 1,

    /// <summary> Sale voucher on paper totals </summary>
    [EnumColor("#608685", "#608685")]
    PaperSaleVoucher = 2,

    /// <summary> Gift voucher on paper totals </summary>
    [EnumColor("#608685", "#608685")]
    PaperGiftVoucher = 3,

    /// <summary> Discount voucher on paper transport totals </summary>
    [EnumColor("#4FB0B0", "#4FB0B0")]
    PaperTransportDiscount = 4,

    /// <summary> Discount voucher on paper item totals </summary>
    [EnumColor("#4FB0B0", "#4FB0B0")]
    PaperItemDiscount = 5,
}

/// <summary>
/// Bit flags, so values are powers of two and may be combined.
/// </summary>
[Flags]
public enum CatRecordJoinedFlags
{
    None = 0,

    JoinGoods = 1,

    AutoJoined = 2,

    FastJoined = 4,

    /// <summary>
    /// Bit 8 marks a record that exists only for the delivery table.
    /// </summary>
    IsOnlyDeliveryTable = 8,
}

public enum CallTokenPermissionType
{
    None = 0,

    /// <summary>
    /// Ties this permission to fin paper records and a named setting through
    /// CallTokenExtendedSettings.
    /// </summary>
    [CallTokenExtendedSettings(RecordType.Call_fin_papers, "PermissionPaperRefund")]
    RefundFinPaper = 1,
}

/// <summary>
/// Identifies how a terminal payment task id is formed; Guid is 10, leaving room below it.
/// </summary>
public enum TerminalPaymentTaskIdType
{
    None = 0,

    /// <summary> Time mask. The end ov time mask is cleared on the task is complated </summary>
    TimeMask = 1,

    /// <summary> Guid </summary>
    Guid = 10
}

/// <summary>
/// Terminal operation kinds; Debit is 0, so an unset value reads as Debit.
/// </summary>
public enum TerminalPaymentType
{
    Debit = 0,

    Cancel = 1,

    Reserve = 2,
}

public enum ScannerInputType
{
    Default = 0,

    BrowserScanner = 1,

    DeviceScanner = 2,

    DeviceNfc = 3,
}

/// <summary>
/// Order in which scanner input is searched: goods first, person first, or only one of them.
/// </summary>
public enum ScannerSearchInputType
{
    Default = 0,

    GoodsAndPerson = 1,

    PersonAndGoods = 2,

    OnlyGoods = 3,

    OnlyPerson = 4,
}

/// <summary>
/// How a device is reached; None is 0 for an unset connection.
/// </summary>
public enum DeviceConnectionType
{
    None = 0,

    SARConnection = 1,

    DirectConnection = 2,

    VirtualDevice = 3,

    ElectronicDevice = 4,
}

/// <summary>
/// Point type a device source acts as.
/// </summary>
public enum DeviceBehavioralType
{
    Default = 0,

    /// <summary> Source type is bar point </summary>
    BarPoint = 1,

    /// <summary> Source type is sale point </summary>
    SalePoint = 2,
}

/// <summary>
/// Delivery progress of a paper; Delivered is 10, so the states are not contiguous.
/// </summary>
public enum POSDeliveryBoyStateType
{
    /// <summary> Doklad nie je vydany pre donášku </summary>
    None = 0,

    /// <summary> Doklad vydany pre donášku a zatial nis nebol spracovany v mobile. Pokial je doklad dany na donášku, tak je vzdy ulozeny na mobile. </summary>
    OnDelivery = 1,

    /// <summary> Doklad vydany pre donášku a donaska sa nachadza so zakaznikom </summary>
    OnRoad = 2,

    /// <summary> Doklad vydany pre donášku a donaska ho uz doviezla </summary>
    Delivered = 10,
}

/// <summary>
/// Bit flags filtering the order list; values may be combined, for example OnlyDelivery |
/// DeliveryBoy = 9.
/// </summary>
[Flags]
public enum POSorderStateType
{
    None = 0,

    /// <summary> Len do rozvozu </summary>
    OnlyDelivery = 1,

    /// <summary> Limit Aktuálne objednávky  len tie ktoré nie sú len do rozvozu </summary>
    NotInDelivery = 2,

    /// <summary> Odlozenie rozvozu </summary>
    DeliveryPostpone = 4,

    /// <summary> Vyber rozvozca </summary>
    DeliveryBoy = 8,

    /// <summary> Skrytie doručenek </summary>
    HideState = 16,

    /// <summary> Objednavky na potvrdenie </summary>
    OrderCheckState = 32
}

/// <summary>
/// Application mode; Restaurant is 0 and is therefore the default.
/// </summary>
public enum POSApplicationType
{
    /// <summary> Full Restaurant mode </summary>
    Restaurant = 0,

    /// <summary> Restaurant but hide vital Restaurant data as table list, room </summary>
    Shop = 1,
}

/// <summary>
/// Ways a paper is sent to the customer; there is no zero member.
/// </summary>
public enum PaperCustomerSendPaper
{
    Print = 1,

    Email = 2,
}

public enum POSFrontMenuModuleType
{
    Default = 0,

    /// <summary> Modul donáška </summary>
    PublicDelivery = 1
}

/// <summary>
/// Print mode for the customer ticket; AlwaysPrint is 0 and is the default.
/// </summary>
public enum POSCustomerBonovackaPrintType
{
    AlwaysPrint = 0,
    OnlyIfPrinted = 1
}

/// <summary>
/// VAT change modes for fin papers.
/// </summary>
public enum POSFinPaperChangeDPHType
{
    None = 0,

    CzHigherDPH = 1,

    CzLowerDPH = 2,

    IsDeliveryChangeVatType = 3,
    EmployeeDph = 4,
    VAT_AD = 5,
}

/// <summary>
/// Roles ordered by numeric value, with lower meaning higher rights; None is 999 so that it ranks
/// below Anonym.
/// </summary>
public enum PersonType
{
    [Description("Nezvolené")]
    [EnumColor("#808080", "#808080")]
    None = 999,

    [Description("Super administrátor")]
    [EnumColor("#EE82EE", "#EE82EE")]
    SuperAdministrator = 1,

    [Description("Administrátor")]
    [EnumColor("#EE82EE", "#EE82EE")]
    Administrator = 2,

    [Description("Editor")]
    [EnumColor("#8989FF", "#8989FF")]
    Editor = 30,

    [Description("Užívateľ")]
    [EnumColor("#90EE90", "#90EE90")]
    User = 40,

    [Description("Užívateľ (cudzí)")]
    [EnumColor("#90EE90", "#90EE90")]
    CustomUser = 50,

    [Description("Anonym")]
    [EnumColor("#808080", "#808080")]
    Anonym = 60,
    Assistent = 70,
    System = 0,
}

/// <summary>
/// Tax value kinds; each one carries a short tax code through PriceTaxValueSettings.
/// </summary>
public enum PriceTaxValueType
{
    None = 0,

    [PriceTaxValueSettings("PDP")]
    PDP = 1,

    /// <summary>
    /// This member and the two sale and income variants share the VO code.
    /// </summary>
    [PriceTaxValueSettings("VO")]
    ReturnableContainer = 2,

    [PriceTaxValueSettings("VO")]
    ReturnableContainerSale = 2002,

    [PriceTaxValueSettings("VO")]
    ReturnableContainerIncome = 2003,
}

/// <summary>
/// Depth of log history kept; the value 5 also covers all operations.
/// </summary>
public enum KelpLogHistoryType
{
    None = 0,

    /// <summary> Len Hlavicka </summary>
    OnlyHeader = 1,

    /// <summary> Hlavicka a polozky </summary>
    HeaderAndRecord = 2,

    /// <summary> Hlavicka a polozky pre vsetky operacie </summary>
    HeaderAndRecordAllOperations = 5
}

/// <summary>
/// Bit flags, so values may be combined.
/// </summary>
[Flags]
public enum PaymentFlags
{
    /// <summary> Nemá ziadny flag </summary>
    None = 0,

    /// <summary> Bool značka - Je odstranenou platbou </summary>
    IsRemovedPayment = 1,

    /// <summary> Bool značka - Je spracovanou platbou. </summary>
    IsProcessedPayment = 2,
}

/// <summary> Includes artPaper flags </summary>
[Flags]
public enum PaperFlags
{
    /// <summary> Has no PaperFlags </summary>
    None = 0,

    /// <summary>
    /// Bit flags; bit 1 is not used, and neither is 8192 between PaperIsImported and
    /// DisableDeliveryBoy.
    /// </summary>
    HasOnlinePayments = 2,

    HasOwnAccountPayments = 4,

    HasPaymentsWithPIN = 8,

    DeliveryTakeawayTable = 16,

    PaperIsFullOut = 32,

    HasPropVals = 64,

    FromExternalSource = 128,

    /// <summary> Doklad bol importovan z externeho systému, je to ucet </summary>
    BillFromExternalSource = 256,

    IsPartialPrepared = 512,

    EmailIsSend = 1024,

    HasRemovedPayments = 2048,

    PaperIsImported = 4096,

    DisableDeliveryBoy = 16384,

    UsePreparePredictedDate = 32768,

    /// <summary> Priznak oznacuje, že ide o objednavku donasku, a aby sa doniesla objednavka donaskova k stolu. </summary>
    DeliveryOnTable = 65536,

    DisableAddSurchage = 131072,

    /// <summary>
    /// Highest bit in use is 262144 (1 &lt;&lt; 18).
    /// </summary>
    RecalculatePaperTotals = 262144,
}

/// <summary>
/// Which paper date is shown and used for listing.
/// </summary>
public enum PaperShowDateType
{
    IssueDate = 0,

    SuppliedDate = 1,

    DueDate = 2,

    CreateDate = 3,
}
#endregion
