using Tools.ConvertObjects;

namespace Artemis;

/// <summary>
/// Numeric values are explicit and stored or exchanged as numbers, so existing members must keep
/// their values and new members need unused ones; 2, 44 and 193 are not assigned.
/// </summary>
public enum CallKindType
{
    None = 0,
    BankAccount = 1,

    /// <summary>
    /// Katalog zaregistrovaných uživatelů
    /// </summary>
    Cataloque = 3,
    ShoppingCard = 4,
    [EnumColor("#768ECF")]
    CustomerOrder = 5,
    Transport = 6,
    [EnumColor("#A65353")]
    Payment = 7,
    [EnumColor("#D56A00")]
    [CallKindFinExtendSettings(CallKindType.StoreSaleGoods, DefaultVatGroup = CallFinPaperVatGroup.Vat)]
    CustomerInvoice = 8,
    [EnumColor("#58A7A7")]
    [CallKindFinExtendSettings(CallKindType.StoreSaleGoods, DefaultVatGroup = CallFinPaperVatGroup.Vat, DefaultEvidenceType = CallFinStoreEvidence.Ignore)]
    CustomerProFormaInvoice = 9,

    CashDesk = 10,

    Store = 11,

    /// <summary>
    /// Hotovostní příjem pokladního dne na pokladně Sarah
    /// </summary>
    [CallKindIncome(true)]
    AccountReceiptCashDesk = 12, /*příjmový pokladní doklad*/
    [CallKindIncome(false)]
    AccountExpenseCashDesk = 13,

    [CallKindIncome(true)]
    [CallKindPaymentType(ArtReceiptPaymentType.Bank)]
    AccountReceiptBank = 14,
    [CallKindIncome(false)]
    [CallKindPaymentType(ArtReceiptPaymentType.Bank)]
    AccountExpenseBank = 15, /*výdaj z bankovního účtu*/

    [CallKindIncome(true)]
    [EnumColor("#008000")]
    AccountReceiptOwn = 16, /*nepeněžní příjem*/
    [CallKindIncome(false)]
    [EnumColor("#FF0000")]
    AccountExpenseOwn = 17, /*nepeněžní výdaj*/

    /// <summary>
    /// Platba v kreditní kartě - přijatá
    /// </summary>
    [CallKindIncome(true, IsPayment = true)]
    [CallKindPaymentType(ArtReceiptPaymentType.Terminal)]
    AccountReceiptKredit = 18,

    /// <summary>
    /// Platba v kreditní kartě - poplatek
    /// </summary>
    [CallKindIncome(false, IsPayment = true)]
    [CallKindPaymentType(ArtReceiptPaymentType.Terminal)]
    AccountExpenseKredit = 19,

    /// <summary>
    /// Platba hotovosti - přijatá
    /// </summary>
    [CallKindIncome(true, IsPayment = true)]
    [CallKindPaymentType(ArtReceiptPaymentType.Cash)]
    AccountReceiptCash = 20,

    /// <summary>
    /// Platba hotovosti - poplatek
    /// </summary>
    [CallKindIncome(false, IsPayment = true)]
    [CallKindPaymentType(ArtReceiptPaymentType.Cash)]
    AccountExpenseCash = 21,

    /// <summary>
    /// Platba šekem - přijatá
    /// </summary>
    [CallKindIncome(true, IsPayment = true)]
    [CallKindPaymentType(ArtReceiptPaymentType.Cheqeue)]
    AccountReceiptCheque = 22,

    /// <summary>
    /// Platba šekem - poplatek
    /// </summary>
    [CallKindIncome(false, IsPayment = true)]
    [CallKindPaymentType(ArtReceiptPaymentType.Cheqeue)]
    AccountExpenseCheque = 23,

    [CallKindIncome(true)]
    AccountDeposit = 24,

    /// <summary>
    /// IsDayReportKind marks kinds that take part in the day report.
    /// </summary>
    [CallKindIncome(true, IsDayReportKind = true)]
    [EnumColor("#008000")]
    AccountReceiptOwnAccountItem = 25,
    [CallKindIncome(false, IsDayReportKind = true)]
    [EnumColor("#FF0000")]
    AccountExpenseOwnAccountItem = 26, /*nepeněžní výdaj na vlastní účet*/

    /// <summary>
    /// Platba splátkou
    /// </summary>
    [CallKindIncome(true, IsPayment = true)]
    [CallKindPaymentType(ArtReceiptPaymentType.Installment)]
    AccountReceiptInstallment = 27,

    /// <summary>
    /// Platba splátkou - poplatek
    /// </summary>
    [CallKindIncome(false, IsPayment = true)]
    [CallKindPaymentType(ArtReceiptPaymentType.Installment)]
    AccountExpenseInstallment = 28,

    AccountMonthReport = 29,

    [CallKindIncome(true)]
    [EnumColor("#008000")]
    AccountReceiptOwnAccountPaper = 30,
    /// <summary>
    /// Výdaj z držby osoby
    /// </summary>
    [CallKindIncome(false)]
    [EnumColor("#FF0000")]
    AccountExpenseOwnAccountPaper = 31,

    /// <summary>
    /// The transport kinds form pairs: each plain kind names its in-time twin as ComplementType,
    /// and the twin points back to it as both ComplementType and BaseTransportType.
    /// </summary>
    [CallKindTransport(ComplementType = CallKindType.TransportPersonalInTime, IsPersonalTransport = true)]
    TransportPersonal = 32,
    /// <summary>
    /// Neodchozí doručení bez přiřazení doručovatele
    /// </summary>
    [CallKindTransport(IsCourierTransport = true)]
    TransportCourier = 33,
    [CallKindTransport(ComplementType = CallKindType.TransportOwnDistributionInTime, IsOwnTransport = true)]
    TransportOwnDistribution = 34,

    GlobalSettings = 35,

    [CallKindIncome(true, IsDayReportKind = true)]
    AccountReceiptCashOwn = 36,
    [CallKindIncome(false, IsDayReportKind = true)]
    AccountExpenseCashOwn = 37,

    [EnumColor("#9494FF")]
    [CallKindFinExtendSettings(CallKindType.StoreSaleGoods, DefaultVatGroup = CallFinPaperVatGroup.Vat)]
    CustomerAccumulatingInvoice = 38,
    [EnumColor("#284D4A")]
    [CallKindFinExtendSettings(CallKindType.StoreSaleGoods)]
    CustomerDeliveryList = 39,

    BulkPayment = 40,

    [EnumColor("#7E437E")]
    [CallKindFinExtendSettings(CallKindType.None, DefaultVatGroup = CallFinPaperVatGroup.Vat)]
    CustomerCreditInvoice = 41,
    [EnumColor("#4FB0B0")]
    [CallKindFinExtendSettings(CallKindType.StoreSaleGoods, IsFiskal = true, DefaultVatGroup = CallFinPaperVatGroup.Vat)]
    CustomerReceipt = 42,

    /// <summary>
    /// Supplier papers set IsSupplierPaper and default to the SupplierVat group instead of Vat.
    /// </summary>
    [EnumColor("#608685")]
    [CallKindFinExtendSettings(CallKindType.StorePurchasesGoodsSupplierInvoice, IsSupplierPaper = true, DefaultVatGroup = CallFinPaperVatGroup.SupplierVat, FilterVisible = true)]
    SupplierInvoice = 43,
    [EnumColor("#99B7B6")]
    [CallKindFinExtendSettings(CallKindType.None, IsSupplierPaper = true)]
    SupplierProFormaInvoice = 45,
    [EnumColor("#768ECF")]
    [CallKindFinExtendSettings(CallKindType.None, IsSupplierPaper = true, DefaultVatGroup = CallFinPaperVatGroup.SupplierVat)]
    SupplierCreditInvoice = 46,
    [EnumColor("#52BBDA")]
    [CallKindFinExtendSettings(CallKindType.StorePurchasesGoodsSupplierInvoice, IsSupplierPaper = true, DefaultVatGroup = CallFinPaperVatGroup.SupplierVat, FilterVisible = true)]
    SupplierDeliveryList = 47,
    [EnumColor("#D89ED5")]
    SupplierOrder = 48,
    [EnumColor("#4D8EB3")]
    [CallKindFinExtendSettings(CallKindType.StorePurchasesGoodsSupplierReceipt, IsSupplierPaper = true, DefaultVatGroup = CallFinPaperVatGroup.SupplierVat, FilterVisible = true)]
    SupplierReceipt = 49,

    CommonVariableSymbolGenerator = 50,
    CommonSpecificSymbolGenerator = 51,

    [EnumColor("#77C567")]
    CustomerOffer = 52,
    [EnumColor("#0057B7")]
    CustomerRepair = 53,
    [EnumColor("#F46753")]
    UserTask = 54,
    [EnumColor("#FBB991")]
    CustomerTask = 55,
    [EnumColor("#58A7A7")]
    CustomerLending = 56,
    [EnumColor("#C86CCA")]
    CustomerOrderInternal = 57,

    [EnumColor("#E7D13A")]
    SupplierOffer = 58,
    [EnumColor("#82BDFF")]
    SupplierRepair = 59,
    [EnumColor("#F0AC46")]
    SupplierTask = 60,
    [EnumColor("#1B9C6B")]
    SupplierBorrowing = 61,
    [EnumColor("#B32272")]
    SupplierOrderInternal = 62,

    /// <summary>
    /// Dokument rozpisu stornovaného dokumentu
    /// </summary>
    [EnumColor("#808080")]
    StornoPaper = 63,

    /// <summary>
    /// Fixni vlastník kreditního účtu pro vnitřní Marketplace
    /// </summary>
    OwnAccount = 64,
    /// <summary>
    /// Příjmový pokladní doklad - hotovost pro vlastní účet
    /// </summary>
    [CallKindIncome(true, IsPayment = true)]
    [CallKindPaymentType(ArtReceiptPaymentType.OwnAccount)]
    [EnumColor("#008000")]
    IncomeOwnAccount = 65,

    /// <summary>
    /// DPO doklad pro zaúčtování kreditu na účet.
    /// </summary>
    [CallKindIncome(false, IsPayment = true)]
    [CallKindPaymentType(ArtReceiptPaymentType.OwnAccount)]
    [EnumColor("#FF0000")]
    OutLayOwnAccount = 66,

    /// <summary>
    /// DailyReport is flagged as an expense kind, without IsDayReportKind.
    /// </summary>
    [CallKindIncome(false)]
    DailyReport = 67,
    GoodsCodeCounter = 68,

    /// <summary>
    /// Fiskální kontrolní pokladna - offline
    /// </summary>
    DeviceOfflineEcr = 69,
    /// <summary>
    /// Databanka pro online úhrady
    /// </summary>
    DeviceDatabank = 70,
    /// <summary>
    /// Tiskatel dokladů - tiskárna
    /// </summary>
    DevicePrinterSpec = 71,
    /// <summary>
    /// Fiskální kontrolní pokladna - online
    /// </summary>
    DeviceOnlineEcr = 72,
    /// <summary>
    /// Digitální váhy pro offline použití
    /// </summary>
    DeviceWeightOffline = 73,
    DevicePricer = 74,
    DevicePOSManager = 75,
    DeviceClient = 76,

    POSTableTask = 77,
    POSKitchenTask = 78,
    POSDeliveryTask = 79,
    POSActionsTable = 80,
    POSActionsKitchen = 81,
    POSActionCallWaiter = 82,
    POSActionPayOffer = 83,

    /// <summary>
    /// Aktuálny zoznam vyskladnenia...
    /// </summary>
    OutputPaperCurrentState = 84,
    /// <summary>
    /// Novy zoznam vyskladnenia...
    /// </summary>
    OutputPaperNewRecords = 85,
    /// <summary>
    /// Bonovacka u zakaznika zostavaju peniaze = vypis aj z akcie piti
    /// </summary>
    OutputBonovacka = 86,
    /// <summary>
    /// Tisk finačních výstupů
    /// </summary>
    OutputFinanceReport = 87,
    OutputCoinsReport = 88,
    OutputSellItemsReport = 89,
    /// <summary>
    /// Tisk cedulek
    /// </summary>
    OutputBackgroundLabeling = 90,
    /// <summary>
    /// Tisk z fiskální pokladny
    /// </summary>
    OutputFiskalEcrPaper = 91,
    /// <summary>
    /// Aktuální stav provedení objednávky u dodavatele
    /// </summary>
    OutputSupplierOrderCurrentState = 92,
    OutputSpendCredit = 93,
    OutputBonovackaReport = 94,
    /// <summary>
    /// Tisk výdejky
    /// </summary>
    OutputDeliveryList = 95,
    /// <summary>
    /// Tisk bodů a výhod pro zákazníka
    /// </summary>
    OutputBonovackaForCustomer = 96,

    POSActionCreateOrder = 97,
    POSActionOrders = 98,
    POSOrderTask = 99,
    POSActionCustomerAtTable = 100,
    POSActionPayByCardOffer = 101,
    POSMessages = 102,
    POSCustomerMessage = 103,
    POSActionPayByOwnAccountOffer = 104,
    /// <summary>
    /// Tisk z fiskální pokladny na storno sestavy
    /// </summary>
    OutputFiskalEcrPostponePaper = 105,
    POSWaitersTasks = 106,
    POSWaiterUploadGoodsImage = 107,
    POSCustomerUploadGoodsImage = 108,
    POSCustomerRatingAction = 109,
    OutputPaperDeliveryOrder = 110,

    [EnumColor("#80C651")]
    StorePurchasesGoods = 111,
    [EnumColor("#8088D5")]
    StoreIssueCard = 112,
    [EnumColor("#8088D5")]
    StoreSblAlcoholIssueCard = 113,
    [EnumColor("#80C651")]
    StoreReceiptCard = 114,
    [EnumColor("#8088D5")]
    StoreSaleGoods = 115,
    [EnumColor("#8088D5")]
    StoreTransfer = 116,
    [EnumColor("#80C651")]
    StorePurchasesGoodsSupplierInvoice = 117,
    [EnumColor("#80C651")]
    StorePurchasesGoodsSupplierReceipt = 118,
    [EnumColor("#0E3AAA")]
    StoreInventory = 119,
    [EnumColor("#80C651")]
    StoreInventoryReceiptCard = 120,
    [EnumColor("#8088D5")]
    StoreInventoryIssueCard = 121,
    [EnumColor("#8088D5")]
    StoreConsumptionIssueCard = 122,

    /// <summary>
    /// Tisk inventury
    /// </summary>
    OutputInventoryReport = 123,

    FiskalDailyReport = 124,
    /// <summary>
    /// Fiskální kontrolní pokladna exportuje finanční paper
    /// </summary>
    OutputFiskalPayInvoicePaper = 125,
    /// <summary>
    /// Pocitadlo pre pokladnicne doklady...
    /// </summary>
    WorkShiftReportCounter = 126,

    /// <summary>
    /// Tisk nejprodavanějšího zboží (plu)
    /// </summary>
    [EnumColor("#284D4A")]
    PluReport = 127,

    /// <summary>
    /// Tisk kuponu
    /// </summary>
    OutputVoucher = 128,
    /// <summary>
    /// Pocitadlo pre ine doklady...
    /// </summary>
    MFDeviceCounter = 129,
    /// <summary>
    /// Doklad pro evidenci vydání a odeslání zboží do bytu zákazníka(na prodejinu).
    /// </summary>
    [EnumColor("#8088D5")]
    [CallKindFinExtendSettings(CallKindType.StoreConsumptionIssueCard, IsSupplierPaper = false, Hide = true, FilterVisible = false)]
    CustomerStoreConsuptionIssueCard = 130,
    OutputVatReportReport = 131,

    POSTableReservation = 132,
    LoyalityProgramCashDesk = 133,
    LoyalityProgramIncome = 134,
    LoyalityProgramOutcome = 135,
    InternalShoppingCard = 136,
    PublicDeliverySettings = 137,
    POSPrepayedOrder = 138,
    POSActionPayOrderOnline = 139,

    /// <summary>
    /// IsInTimeTransport marks the in-time half of a transport pair.
    /// </summary>
    [CallKindTransport(IsInTimeTransport = true, ComplementType = CallKindType.TransportPersonal, IsPersonalTransport = true, BaseTransportType = CallKindType.TransportPersonal)]
    TransportPersonalInTime = 140,
    [CallKindTransport(IsInTimeTransport = true, ComplementType = CallKindType.TransportOwnDistribution, IsOwnTransport = true, BaseTransportType = CallKindType.TransportOwnDistribution)]
    TransportOwnDistributionInTime = 141,

    StoreInventoryPrintOutput = 142,
    DeviceOnlineTerminal = 143,
    DevicePOSManagerConnection = 144,

    /// <summary>
    /// Protokool o vybrani
    /// </summary>
    OutputCashOutPaper = 145,

    /// <summary>
    /// Protokool o vlozeni
    /// </summary>
    OutputCashInPaper = 146,
    OutputPaperDeliveryOrderNotification = 147,
    PersonWorkflowSettings = 148,
    [CallKindIncome(false, IsDayReportKind = true)]
    FiskalDailyReportOutcome = 149,

    /// <summary>
    /// tlacova zostava - vyclena hotovost za uct - ma sa vyclenit...
    /// </summary>
    OutputChargeCredit = 150,

    PointAccount = 151,
    CustomerCardCounter = 152,
    VoucherAccount = 153,
    /// <summary>
    /// Peněžní denní report
    /// </summary>
    [CallKindIncome(true, IsDayReportKind = true)]
    [EnumColor("#008000")]
    AccountReceiptVoucherAccountItem = 154,
    [CallKindIncome(false, IsDayReportKind = true)]
    [EnumColor("#FF0000")]
    AccountExpenseVoucherAccountItem = 155,
    /// <summary>
    /// Peněžní doklad pro zaúčtování Voucher kreditu na účet.
    /// </summary>
    [CallKindIncome(true, IsPayment = true)]
    [CallKindPaymentType(ArtReceiptPaymentType.Voucher)]
    [EnumColor("#008000")]
    IncomeVoucherAccount = 156,
    /// <summary>
    /// Peněžní doklad pro odúčtování Voucher kreditu na účtu.
    /// </summary>
    [CallKindIncome(false, IsPayment = true)]
    [CallKindPaymentType(ArtReceiptPaymentType.Voucher)]
    [EnumColor("#FF0000")]
    OutLayVoucherAccount = 157,

    /// <summary>
    /// tlacova zostava - vyclena Voucher hodnota za uct - ma sa vyclenit...
    /// </summary>
    OutputChargeVoucherCredit = 158,

    TipsCashDesk = 159,
    POSCustomerOrderTipAction = 160,
    TipPayment = 161,
    DeviceTakeAwayDisplay = 162,
    DeliverectSettings = 163,
    OutputExternalEcr = 164,
    BistroSettings = 165,
    /// <summary>
    /// Nastaveni pro odesilani sms
    /// </summary>
    SMSSettings = 166,
    DeliveryPlace = 167,
    /// <summary>
    /// Nastavení pro Wolt delivery
    /// </summary>
    WoltSettings = 168,
    [EnumColor("#768ECF")]
    POSArchivedOrder = 169,
    /// <summary>
    /// Tiskár účtenek - tiskárna
    /// </summary>
    DeviceElectronicPrinter = 170,
    DeviceKitchenDisplay = 171,
    /// <summary>
    /// IsTransportOnPlace is set on both halves of the on-place pair, together with
    /// IsPersonalTransport.
    /// </summary>
    [CallKindTransport(ComplementType = CallKindType.TransportOnPlaceInTime, IsPersonalTransport = true, IsTransportOnPlace = true)]
    TransportOnPlace = 172,
    [CallKindTransport(IsInTimeTransport = true, ComplementType = CallKindType.TransportOnPlace, IsPersonalTransport = true, IsTransportOnPlace = true, BaseTransportType = CallKindType.TransportOnPlace)]
    TransportOnPlaceInTime = 173,
    POSFromKitchenIsReadyAction = 174,
    OutputTerminalPayment = 175,

    [EnumColor("#608685")]
    [CallKindFinExtendSettings(CallKindType.StorePurchasesGoodsSupplierAccumulatingInvoice, IsSupplierPaper = true, DefaultVatGroup = CallFinPaperVatGroup.SupplierVat, FilterVisible = true)]
    SupplierAccumulatingInvoice = 176,
    [EnumColor("#80C651")]
    StorePurchasesGoodsSupplierAccumulatingInvoice = 177,
    [EnumColor("#80C651")]
    StorePurchasesGoodsSupplierDeliveryList = 178,
    [EnumColor("#8088D5")]
    StoreProductionIssueCard = 179,
    [EnumColor("#80C651")]
    StoreProductionReceiptCard = 180,

    /// <summary>
    /// Tiskárna pro tiskání účtenek pro přípravu
    /// </summary>
    DevicePreparePrinter = 181,
    /// <summary>
    /// Přípravna...
    /// </summary>
    DevicePrepareDisplay = 182,
    POSDeliveryBoyArrivalAction = 183,
    /// <summary>
    /// Zákaznický displej
    /// </summary>
    DeviceCustomerDisplay = 184,
    DeliveryHeroSettings = 185,
    /// <summary>
    /// Displej pro zobrazení menu...
    /// </summary>
    DeviceMenuDisplay = 186,
    PosKioskSettings = 187,
    /// <summary>
    /// Vytištění palety cenovek...
    /// </summary>
    PriceTagPrintOutput = 188,
    DeviceOnlineScale = 189,
    BoltSettings = 190,
    /// <summary>
    /// Nastaveni produkčních údajů pro About a Footer
    /// </summary>
    Page = 191,
    /// <summary>
    /// Nastavení pro JustEat Takeaway delivery
    /// </summary>
    JustEatTakeawaySettings = 192,
    /// <summary>
    /// Value 193 is skipped, so this member is 194, not the next in sequence.
    /// </summary>
    POSFromKitchenCallWaiterAction = 194,

    DailyReportHeader = 195,

    [CallKindIncome(true, IsPayment = true)]
    AccountReceiptQrCode = 196,
    [CallKindIncome(false, IsPayment = true)]
    AccountExpenseQrCode = 197,
    Bill = 198,
    Cash = 199,
    Cash_Journal = 200,
    Cash_desk_booking = 201,
    Complement = 202,
    Daily_Accounting = 203,
    Goods = 204,
    Kitchen_booking = 205,
    Lock = 206,
    POSCashRegister = 207,
    POSPersonsCredit = 208,
    Paragon = 209,
    Payment_linked_tip_input = 210,
    Payment_linked_tip_input_refund = 211,
    Payment_only = 212,
    Payment_output_tip = 213,
    Payment_with_tip = 214,
    Payment_with_tip_input = 215,
    Payment_with_tip_input_refund = 216,
    PosReceipt = 217,
    PosRefund = 218,
    Prepayment = 219,
    PrintOutputDayReportTitle = 220,
    PrintOutputIntervalReportTitle = 221,
    Tip_payment_input = 222,
    Tip_payment_input_refund = 223,
    Tip_payment_output = 224,
    Total_paper_output = 225,
    finpaper_type_bill = 226,
    fptEET = 227,
    fptSCenaDokladu = 228,
}
