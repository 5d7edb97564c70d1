using System.Collections.ObjectModel;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Shared.Data;

namespace Artemis.Bussiness.Data;

/// <summary>
/// Paging arguments; when LoadAllPages is set, SelectedPage and PageSize may be ignored.
/// </summary>
public interface ILoadPapersArgs
{
    PaperShowDateType PaperShowDate { get; }

    bool LoadAllPages { get; }

    bool OrderAscending { get; }

    int SelectedPage { get; }

    int PageSize { get; }
}

/// <summary>
/// Group record joined to a goods tree group, with its goods items.
/// </summary>
public interface IGroupJoinedGroupRecord
{
    public GoodsTreeGroup? TreeGroup { get; }

    public int ItemNo { get; }

    public string? GroupName { get; }

    public string? JoinedGroupId { get; }

    public ObservableCollection<GoodsGroupGoodsItem>? GoodsItems { get; }
}

/// <summary>
/// Campaign built from groups of rules.
/// </summary>
public interface ICampaign : IGoodsTreeGroup
{
    public string? CampaignId { get; }

    public int ItemNo { get; }

    public string? CampaignName { get; set; }

    public IReadOnlyList<ICampaignGroup>? CampaignGroups { get; }
}

/// <summary>
/// A group inside a campaign; the min and max ratios bound how many goods may be selected in it.
/// </summary>
public interface ICampaignGroup
{
    public string? JoinedGroupId { get; }

    /// <summary>
    /// Upper bound on the goods selected in the group.
    /// </summary>
    public decimal? JoinedMaxGroupRatio { get; }

    /// <summary> Minimum of selected goods in group </summary>
    public decimal? JoinedMinGroupRatio { get; }

    public int ItemNo { get; }

    public string? GroupName { get; }

    /// <summary>
    /// Order of the group within its campaign; null when no order is set.
    /// </summary>
    public int? CampaignOrderNo { get; }

    public IReadOnlyList<ICampaignRule>? Records { get; }
}

/// <summary>
/// A rule joining goods to a campaign group at a given price, discount or ratio.
/// </summary>
public interface ICampaignRule
{
    int ItemNo { get; }

    /// <summary>
    /// Price without VAT; JoinedPriceDph holds the price with VAT.
    /// </summary>
    decimal? JoinedPrice { get; }

    decimal? JoinedPriceDph { get; }

    decimal? JoinedDiscount { get; }

    decimal? JoinedDph { get; }

    /// <summary>
    /// Goods info and goods are non-nullable, so every rule must refer to goods.
    /// </summary>
    OrderGoodsInfo JoinedGoodsInfo { get; }

    GoodsItem JoinedGoods { get; }

    /// <summary>
    /// Quantity ratio in relation to the parent quantity.
    /// </summary>
    decimal? JoinedRatio { get; }

    decimal? JoinedQuantity { get; }

    decimal? JoinedParentQuantity { get; }

    /// <summary>
    /// Rule Text (bude pri pridavani polozky pouzite do textu polozky)
    /// </summary>
    string? RuleText { get; }

    /// <summary>
    /// Quckick Joined Record
    /// </summary>
    bool FastJoinedRecord { get; }

    /// <summary>Maximum quantity in group (for all parent items in group)</summary>
    decimal? JoinedMaxQuantityRatio { get; }

    /// <summary>Maximum of selected goods in group</summary>
    decimal? JoinedMaxGroupRatio { get; }

    /// <summary>Minimum of selected goods in group</summary>
    decimal? JoinedMinGroupRatio { get; }

    /// <summary> Group id for collect joined group goods items </summary>
    string? JoinedGroupId { get; }

    /// <summary> Daily menu price optim set - a full price will be replaced with </summary>
    bool IsDailyMenuPrice { get; }

    /// <summary> Add an adscount to text itmes from cat price </summary>
    bool AddDiscountToJoinsFromCatPrice { get; }
}

#region Papers

/// <summary>
/// Header data that paper totals and printing read from.
/// </summary>
public interface IPaperHeaderProps : IDataObject
{
    /// <summary> A round setting </summary>
    PriceRoundSettings RoundSettings { get; set; }

    /// <summary> Global settings </summary>
    ArtSaleGlobalSettings GlobalSettings { get; }

    /// <summary> A data provider </summary>
    IArtemisDataProvider DataProvider { get; }

    /// <summary> A currency info of paper </summary>
    OrderCurrencyInfo PaperCurrency { get; }

    /// <summary> A total price items </summary>
    TotalPrice TotalPrice { get; set; }

    /// <summary>
    /// Price lines the paper totals are built from.
    /// </summary>
    List<GoodsPrice> GoodsPriceItems { get; }

    /// <summary> A no of paper </summary>
    string? PaperNo { get; }

    /// <summary> A total set Dph </summary>
    decimal? PaperTotalDph { get; }

    /// <summary>
    /// Asynchronous because the currency item may have to be loaded.
    /// </summary>
    Task<CurrencyItem> GetPaperCurrencyItem();

    /// <summary> A paper texts </summary>
    List<PaperTextItem> PaperTexts { get; }

    /// <summary> A paper room table </summary>
    SaleRoomTable? Place { get; }

    /// <summary> A paper name/label </summary>
    string? PaperName { get; }

    /// <summary> A paper note </summary>
    string? PaperNote { get; }

    /// <summary> A kind of paper type </summary>
    CallKindType KindType { get; }

    /// <summary> A paper created date </summary>
    DateTime? CreateDate { get; }

    /// <summary> A paper delivered date </summary>
    DateTime? SuppliedDate { get; }

    /// <summary> Due date </summary>
    DateTime? DueDate { get; }

    /// <summary> Out of Vat sale ($DPH) - with no delivery changing etc </summary>
    bool TaxException { get; }

    /// <summary> A paper specific symbol </summary>
    string? PaperSpecSym { get; set; }

    /// <summary> A paper a arigable symbol </summary>
    string? PaperVarSym { get; set; }

    /// <summary> A paper a constant symbol </summary>
    string? PaperConstSym { get; set; }

    /// <summary> A value paied for paper </summary>
    decimal? PayedValue { get; set; }

    /// <summary> A paper value to pay a tip </summary>
    decimal? PaperTipToPay { get; }

    /// <summary> A paper number </summary>
    int? PaperNoInt { get; set; }

    /// <summary> A paper supplier contact </summary>
    PaperSupplierInfo? SupplierContact { get; }

    /// <summary> A paper invoce contact </summary>
    PaperInvoiceInfo? InvoiceContact { get; }

    /// <summary> Visible items  </summary>
    List<IPaperItem> VisibleRecords { get; }

    /// <summary>
    /// Transport kind set before the paper is finished.
    /// </summary>
    PaperTransport? PreTransportKind { get; }

    string? PaperGuid { get; }

    /// <summary>
    /// Raw paper flag bits; they match the PaperFlags values.
    /// </summary>
    int PaperFlags { get; }
}

/// <summary>
/// A paper line. The Raw values hold the originals and the Record values hold the prices in use.
/// </summary>
public interface IPaperItem : IRecIDType
{
    /// <summary> GoodsPrice </summary>
    GoodsPrice? GoodsPrice { get; }

    /// <summary> RAW GoodsPrice - Nezaokruhlene </summary>
    GoodsPrice? GoodsPriceNotOut { get; set; }

    /// <summary>
    /// Unit of the goods on this line.
    /// </summary>
    string? GoodsUnit { get; }

    OrderGoodsInfo? Goods { get; }

    /// <summary>An item is related to a goods item</summary>
    ArtGoodsItem? GoodsItem { get; }

    /// <summary>
    /// Gets the goods item from the item's definition.
    /// </summary>
    ArtGoodsItem? GetGoodsFromDef();

    /// <summary> Quantity </summary>
    decimal? ItemQuantity { get; set; }

    /// <summary>  Dph </summary>
    decimal? ItemDph { get; set; }

    /// <summary> RAW, Original price </summary>
    decimal? RawPrice { get; set; }

    /// <summary> Price </summary>
    decimal? RecordPrice { get; set; }

    /// <summary> RAW, Original Discount </summary>
    decimal? RawDiscount { get; set; }

    /// <summary> Discount </summary>
    decimal? RecordDiscount { get; set; }

    /// <summary>
    /// When set, the record price must not be recalculated.
    /// </summary>
    bool RecordLockedPrice { get; set; }

    /// <summary> A group name ceated by eureka </summary>
    string? ItemGroupName { get; set; }

    /// <summary> Period text </summary>
    string? ItemText { get; set; }

    /// <summary> A goods item plu </summary>
    string? GoodsPluName { get; set; }
    /// <summary>
    /// Original PLU name, kept alongside the one that may be edited.
    /// </summary>
    string? OrigGoodsPluName { get; set; }

    /// <summary> A internal note of item </summary>
    string? ItemInternalNote { get; }

    /// <summary> A record item type</summary>
    int SystemType { get; set; }

    /// <summary>
    /// Position of the line; null when it has not been numbered.
    /// </summary>
    int? ItemNo { get; set; }

    string? OrigGoodsName { get; set; }

    string? ItemCode { get; set; }

    /// <summary>
    /// The line holds half the quantity.
    /// </summary>
    bool IsHalfQuantity { get; }

    /// <summary> Text type item </summary>
    bool IsTextItem { get; set; }


    /// <summary>
    /// The line is not shown to the customer.
    /// </summary>
    bool HideRecordForCustomer { get; set; }

    /// <summary>
    /// Voucher type number of the line, matching CallVoucherType values.
    /// </summary>
    int? VoucherType { get; set; }

    int? VoucherId { get; set; }

    /// <summary> Parent item </summary>
    IPaperItem? ParentRecord { get; }

    /// <summary> System Flag</summary>
    CallPaperRecordFlags ItemFlagsEnum { get; set; }

    /// <summary> Itm tax type (DPH, VO) </summary>
    PriceTaxValueType? ItemTaxType { get; set; }
}

/// <summary>
/// Paper header with VAT payer state and payments.
/// </summary>
public interface IPaperHeader : IPaperHeaderProps
{
    /// <summary> TRUE if is supplier contact tax payer </summary>
    bool IsPaperVatPayer { get; }

    /// <summary> TRUE if is invoce contact tax payer </summary>
    bool IsPaperContactVatPayer { get; }

    /// <summary> Dph suma bessed on %0 Dph revenue itmes</summary>
    decimal? TotalDphNotOut { get; }

    /// <summary> Has the paper any tips </summary>
    bool PaperHasTip { get; }

    /// <summary> Dph suma bessed on %0 Dph revenue itmes with count tips</summary>
    decimal? TotalDphNotOutWithTip { get; }

    /// <summary>
    /// Payments recorded on the paper.
    /// </summary>
    ArtPaperPayments PaperPayments { get; }
}

/// <summary>
/// A single payment on a paper, together with its currency data.
/// </summary>
public interface IPaperPayment
{
    /// <summary> Celková platba v platbe </summary>
    decimal PaperPaymentValue { get; }

    /// <summary> Celková zaplatena hodnota na doklade </summary>
    decimal PayedValue { get; }

    /// <summary> Kind of payment </summary>
    KindInfoBase? PaymentKind { get; }

    /// <summary> Kind of account for online payment </summary>
    KindInfoBase? AccountKind { get; }

    /// <summary> Currency info </summary>
    KindCurrencyInfoBase? PaperCurrency { get; }

    /// <summary> Course of paper_prop_currency_course </summary>
    decimal? CurrencyCourse { get; }

    /// <summary>
    /// Amount in the payment currency, which is converted using CurrencyCourse.
    /// </summary>
    decimal? CurrencyQuantity { get; }

    string? PaymentKindName { get; }

    /// <summary>
    /// Fiscal cash desk payment kind; null when there is none.
    /// </summary>
    FiskalCashDeskPayment? CashDeskPaymentKind { get; }
}

/// <summary>
/// Controls automatic cash rounding settlement on payment.
/// </summary>
public interface IPaperCashSettlementOwner
{
    /// <summary> Count rounding payment automaicaly </summary>
    bool CountCashSettlement { get; }

    /// <summary> Cash settlement </summary>
    decimal? CashSettlementValue { get; }

    /// <summary> Cash settlement </summary>
    decimal? PayedValue { get; }

    /// <summary> Use a own to mark a round type </summary>
    bool UseOwnCashSettlementValue { get; }

    /// <summary> Recalculate CashSettlement </summary>
    bool RecalculateCashSettlement { get; }

    /// <summary> Recalculate CashSettlement with type </summary>
    Artemis.Bussiness.Papers.RoundType RecalculateCashSettlementType { get; }
}

/// <summary>
/// A text line on a paper; UpdateDate stays null until the text is edited.
/// </summary>
public interface IPaperTextItem
{
    int SystemType { get; set; }

    string Text { get; set; }

    DateTime CreateDate { get; set; }

    DateTime? UpdateDate { get; set; }

    int? ItemNo { get; set; }
}

/// <summary>
/// Payment being created; a refund and a terminal device are optional.
/// </summary>
public interface IPaperCreatePayment : IPaperPayment
{
    public CurrencyItem CurrencyItem { get; set; }

    /// <summary> FiskalPayment </summary>
    public FiskalCashDeskPayment Payment { get; set; }

    /// <summary> FiskalPayment </summary>
    public FiskalCashDesk CashDesk { get; set; }

    /// <summary> Refund payment </summary>
    public Payment? RefundPayment { get; }

    /// <summary> TerminalDevice payment </summary>
    public TerminalDevice? TerminalDevice { get; }
}

/// <summary>
/// Payment guid and PIN checked for payments that use a PIN.
/// </summary>
public interface IPaperControlPinPayment
{
    /// <summary> Payment guid </summary>
    public string? Guid { get; }

    /// <summary> Pin </summary>
    public string? Pin { get; }
}
#endregion
