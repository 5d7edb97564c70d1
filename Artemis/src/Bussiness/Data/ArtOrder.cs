/*
 * Wraps an Order record for point-of-sale use. Most properties read and write the wrapped record
 * directly, while payments, records and linked catalog items are cached on first use. The cached
 * items are kinds, states, transports, currencies, tables, prepayment kinds and refund receipts,
 * fetched through an IArtemisDataProvider. Paper flags are bits packed into PaperFlags. Prices
 * come from TotalPrice objects built over the flattened record tree; RefreshTotalPriceAndSetTotals
 * writes them back into Total and TotalNotOut. The caches are invalidated only at set points:
 * ClearInternalCache for record lists, CreateTotalPrice for rounded totals, and the PreTransport
 * and PaperCurrency setters for their linked items. Code that edits the wrapped Order by other
 * means must clear or refresh these caches itself.
 */
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Shared.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using Tools;

namespace Artemis.Bussiness.Data;

/// <summary>
/// Implements IEqualityComparer over its own type and also defines == and != operators, so
/// comparisons go through IsEquals rather than reference identity.
/// </summary>
public class ArtOrder : IEqualityComparer<ArtOrder>, IDisposable, IObjectGuidOwner, IPaperHeader, IPaperHeaderProps, IDataObject, IRecIDType, IPaperCashSettlementOwner
{
    /// <summary>
    /// The backing record shared with GetOrder; every delegated property writes straight into it,
    /// so changes here are visible to whoever holds the Order.
    /// </summary>
    private readonly Order _order;
    /// <summary>
    /// Wrapper built lazily by PaperPayments from _order.PaperPayments; a null here with a non-null
    /// order list means it has simply not been built yet.
    /// </summary>
    private ArtPaperPayments? _payments;
    private ArtPaperPayments? _refundPayments;
    /// <summary>
    /// The four record caches below are filled on first read and reset together by
    /// ClearInternalCache.
    /// </summary>
    private List<ArtOrderRecordItem>? _records;
    private List<ArtOrderRecordItem>? _posVisibleRecords;
    private List<ArtOrderRecordItem>? _allPaperRecords;
    private List<ArtOrderRecordItem>? _allPaperPosVisibleRecords;
    /// <summary>
    /// Linked items loaded by the Load* methods; null means not loaded, so a failed or empty lookup
    /// leaves it null and the next Load call asks the provider again.
    /// </summary>
    private CurrencyItem? _currencyItem;
    private PaperKind? _kindItem;
    private PaperTransport? _preTransportKind;
    private PaperOrderState? _paperStateItem;
    private SaleRoomTable? _paperGroupItem;
    private FiskalCashDeskPayment? _prePaymentKind;
    private FiskalCashDesk? _prePaymentKindCashDesk;
    private Receipt? _refundReceipt;
    /// <summary>
    /// Null until SetPrePaymentToCalculateSettlement is called; reads fall back to the default
    /// RoundType.
    /// </summary>
    private RoundType? recalculateSettlementType;
    /// <summary>
    /// Full and not-out totals are rebuilt together by CreateTotalPrice; the two rounded ones are
    /// built lazily by their properties and dropped whenever the unrounded ones are rebuilt.
    /// </summary>
    internal TotalPrice? totalPrice;
    internal TotalPrice? totalPriceNotOut;
    private TotalPrice? totalPriceRounded;
    private TotalPrice? totalPriceNotOutRouonded;

    /// <summary>
    /// Leaves DataProvider null, so RoundSettings, GlobalSettings and the Load* helpers use their
    /// fallbacks until a provider is assigned.
    /// </summary>
    public ArtOrder(Order order)
    {
        _order = order;
    }

    public ArtOrder(Order order, IArtemisDataProvider dataProvider)
    {
        _order = order;
        DataProvider = dataProvider;
    }

    public int PaperId { get => _order.PaperId; set => _order.PaperId = value; }
    public string Guid { get => _order.Guid; set => _order.Guid = value; }
    public OrderGroupInfo PaperGroup { get => _order.PaperGroup; set => _order.PaperGroup = value; }
    public string PaperNo { get => _order.PaperNo; set => _order.PaperNo = value; }
    public int PaperNoInt { get => _order.PaperNoInt; set => _order.PaperNoInt = value; }
    public OrderKindInfo PaperKind { get => _order.PaperKind; }
    public OrderStateInfo PaperState { get => _order.PaperState; }
    public OrderStateInfo PayedState { get => _order.PayedState; }
    public OrderPaymentInfo PrePayment { get => _order.PrePayment; }
    /// <summary>
    /// Clearing the cached transport makes the next LoadPaperTransport fetch the item for the new
    /// Guid instead of returning the old one.
    /// </summary>
    public OrderTransportInfo PreTransport { get => _order.PreTransport; set { _order.PreTransport = value; _preTransportKind = null; } }
    public decimal? Discount { get => _order.Discount; set => _order.Discount = value; }
    public decimal? Payed { get => _order.Payed; set => _order.Payed = value; }
    public decimal? Deposit { get => _order.Deposit; set => _order.Deposit = value; }
    public decimal? PreselectedPaperDiscount { get => _order.PreselectedPaperDiscount; set => _order.PreselectedPaperDiscount = value; }
    public bool TaxExemption { get => _order.TaxExemption; set => _order.TaxExemption = value; }
    public OrderTotalPrice Total { get => _order.Total; set => _order.Total = value; }
    public OrderTotalPrice TotalNotOut { get => _order.TotalNotOut; set => _order.TotalNotOut = value; }
    /// <summary>
    /// Clearing the cached currency item makes LoadPaperCurrency and RoundSettings pick up the new
    /// currency.
    /// </summary>
    public OrderCurrencyInfo PaperCurrency { get => _order.PaperCurrency; set { _order.PaperCurrency = value; _currencyItem = null; } }

    public DateTime CreateDate { get => _order.CreateDate; set => _order.CreateDate = value; }
    public DateTime? UpdateDate { get => _order.UpdateDate; set => _order.UpdateDate = value; }
    public DateTime? CloseDate { get => _order.CloseDate; set => _order.CloseDate = value; }
    public DateTime? OrderedDate { get => _order.OrderedDate; set => _order.OrderedDate = value; }
    public DateTime? ReturnDate { get => _order.ReturnDate; set => _order.ReturnDate = value; }
    public DateTime? PredictedDate { get => _order.PredictedDate; set => _order.PredictedDate = value; }
    public DateTime? CustomerPredictedDate { get => _order.CustomerPredictedDate; set => _order.CustomerPredictedDate = value; }

    public bool Closed { get => _order.Closed; set => _order.Closed = value; }
    /// <summary>
    /// Stored as an int in the record and cast both ways, so the enum values must match the stored
    /// numbers.
    /// </summary>
    public CallPaperLockType LockType { get => (CallPaperLockType)_order.LockType; set => _order.LockType = (int)value; }
    public string OrderedNo { get => _order.OrderedNo; set => _order.OrderedNo = value; }

    public string Name { get => _order.Name; set => _order.Name = value; }
    public string PrivateNote { get => _order.PrivateNote; set => _order.PrivateNote = value; }
    public string Note { get => _order.Note; set => _order.Note = value; }
    public string SupplierStatement { get => _order.SupplierStatement; set => _order.SupplierStatement = value; }
    public PaperAdminInformation Admin { get => _order.Admin; set => _order.Admin = value; }
    public string SpecSym { get => _order.SpecSym; set => _order.SpecSym = value; }
    public string VarSym { get => _order.VarSym; set => _order.VarSym = value; }
    public string ConstSym { get => _order.ConstSym; set => _order.ConstSym = value; }

    public bool CustomerCreate { get => _order.CustomerCreate; set => _order.CustomerCreate = value; }

    public int Vouchers { get => _order.Vouchers; set => _order.Vouchers = value; }
    public int PaperFlags { get => _order.PaperFlags; set => _order.PaperFlags = value; }
    public OrderTip Tip { get => _order.Tip; set => _order.Tip = value; }
    public OrderVatChangeInformation VatChange { get => _order.VatChange; set => _order.VatChange = value; }
    public PaperCustomerPersonInformation CustomerPerson { get => _order.CustomerPerson; set => _order.CustomerPerson = value; }
    public PaperInvoiceInfo InvoiceContact { get => _order.InvoiceContact; set => _order.InvoiceContact = value; }

    public PaperDeliveryInfo DeliveryInfo { get => _order.DeliveryInfo; set => _order.DeliveryInfo = value; }
    public FiskalLegislative FiskalData { get => _order.FiskalData; set => _order.FiskalData = value; }

    public PriceRoundSettings RoundSettings {
        get {
            // Falls back in order: the paper's own settings, then the loaded currency's, then the
            // provider's for the paper currency, then a fresh default, so it never returns null.
            return _order.RoundSettings ?? CurrencyItem?.RoundSettings ?? DataProvider?.GetCurrencyRoundSettings(PaperCurrency) ?? new PriceRoundSettings(); }
        set {
            // Assigning null removes the paper-level override and brings the fallback chain back
            // into effect.
            _order.RoundSettings = value;
        }
    }

    public List<PaperTermTransaction> PaperTerminalTransactions { get => _order.PaperTerminalTransactions; set => _order.PaperTerminalTransactions = value; }

    public ArtPaperPayments? PaperPayments {
        get {
            // The wrapper is created only when the record has a payment list; with no list the
            // getter returns null.
            if (_payments == null && _order.PaperPayments != null)
            {
                _payments = new ArtPaperPayments(this, _order.PaperPayments);
            }
            return _payments;
        }
        set {
            // Converts each wrapped payment back with GetPayment so the record always holds the
            // plain payment list; null clears both the record list and the wrapper.
            _order.PaperPayments = value == null ? null : [.. value.Select(v=>v.GetPayment())];
            _payments = value;
        }
    }

    public ArtPaperPayments? PaperRefundPayments {
        get {
            // Same lazy wrapping as PaperPayments, but over the record's refund payment list.
            if (_refundPayments == null && _order.RefundPaperPayments != null)
            {
                _refundPayments = new ArtPaperPayments(this, _order.RefundPaperPayments);
            }
            return _refundPayments;
        }
        set
        {
            _order.RefundPaperPayments = value == null ? null : [.. value.Select(v => v.GetPayment())];
            _refundPayments = value;
        }
    }

    public int? PaperChangeDPHType { get => _order.PaperChangeDPHType; set => _order.PaperChangeDPHType = value; }
    public PaperRefundReference RefundReference { get => _order.RefundReference; set => _order.RefundReference = value; }
    public List<PaperTextItem> Texts { get => _order.Texts; set => _order.Texts = value; }
    public PaperMFSend MfCustomerSend { get => _order.MfCustomerSend; set => _order.MfCustomerSend = value; }
    public PaperDeviceReference PreferredFiskalDevice { get => _order.PreferredFiskalDevice; set => _order.PreferredFiskalDevice = value; }

    public bool Equals(ArtOrder? x, ArtOrder? y) => x.IsEquals(y);
    /// <summary>
    /// Two nulls compare equal; every other case is decided by IsEquals.
    /// </summary>
    public static bool operator ==(ArtOrder? x, ArtOrder? y) => x is null && y is null || x.IsEquals(y);
    public static bool operator !=(ArtOrder? x, ArtOrder? y) => !(x is null && y is null) && !x.IsEquals(y);

    public int GetHashCode([DisallowNull] ArtOrder obj)
    {
        return base.GetHashCode();
    }

    /// <summary>
    /// Detaches the provider, drops the cached linked items and disposes both payment wrappers; the
    /// wrapped Order is kept, so GetOrder still works afterwards.
    /// </summary>
    public void Dispose()
    {
        DataProvider = null;
        _currencyItem = null;
        _kindItem = null;
        _preTransportKind = null;
        _paperStateItem = null;
        _prePaymentKind = null;
        _payments?.Dispose();
        _refundPayments?.Dispose();
        _prePaymentKindCashDesk = null;
    }

    public bool IsPaperVatPayer {
        get {
            PriceRoundSettings? rs = RoundSettings;
            // Normally decided by the round settings, which receive this paper to resolve their
            // default; the supplier check is the fallback.
            return rs == null ? IsPaperContactVatPayer : rs.IsVatPayerOrDefault(this);
        }
    }

    /// <summary>
    /// True only when a provider, its global settings and a supplier are all present and the
    /// supplier reports VAT payer; without a DataProvider this is false.
    /// </summary>
    public bool IsPaperContactVatPayer => GlobalSettings?.Supplier?.IsVatPayer() == true;

    #region "Papers header"

    DateTime? IPaperHeaderProps.CreateDate => CreateDate;
    decimal? IPaperHeaderProps.PayedValue { get => Payed; set => Payed = value; }

    public RecordType RecordType => RecordType.Call_mkt_papers;
    public int RecType => (int)RecordType;
    public int RecId => PaperId;
    public bool SyncObject => false;
    public SaleRoomTable? Place => PaperGroupItem;
    public decimal? PaperTotalDph => TotalDph;
    /// <summary>
    /// Builds a new list on every read from the flattened POS-visible tree, so callers may change
    /// it without touching the cache.
    /// </summary>
    public List<IPaperItem> VisibleRecords => [.. AllPaperPosVisibleRecords.Select(r => r as IPaperItem)];
    public List<PaperTextItem>? PaperTexts => Texts;
    public string? PaperName => Name;
    public string? PaperNote => Note;
    public DateTime? SuppliedDate => null;
    public DateTime? DueDate => null;
    public bool TaxException => TaxExemption;
    public string? PaperSpecSym { get => SpecSym; set => SpecSym = value; }
    public string? PaperVarSym { get => VarSym; set => VarSym = value; }
    public string? PaperConstSym { get => ConstSym; set => ConstSym = value; }
    /// <summary>
    /// A null paper number is stored as 0, since the record field is not nullable.
    /// </summary>
    int? IPaperHeaderProps.PaperNoInt { get => PaperNoInt; set => PaperNoInt = value ?? 0; }
    public PaperSupplierInfo? SupplierContact => null;
    public string? PaperGuid => Guid;
    /// <summary>
    /// Returns CurrencyItem.Empty() when there is no provider or the currency lookup returns
    /// nothing, so callers always get an item.
    /// </summary>
    public async Task<CurrencyItem> GetPaperCurrencyItem() => await LoadPaperCurrency(DataProvider) ?? CurrencyItem.Empty();

    #endregion "Papers header"

    public void AddPayment(PaperJoinedPayment joinPayment)
    {
        // Creates an empty record list first so the PaperPayments getter has something to wrap;
        // the payment is then added through that wrapper.
        if (_payments == null && _order.PaperPayments == null)
        {
            _order.PaperPayments = new List<PaperJoinedPayment>();
        }
        if (_payments != null || _order.PaperPayments != null)
        {
            PaperPayments?.Add(joinPayment);
        }
    }

    /// <summary>
    /// Undoes a payment's effect on the paper totals before dropping it from the payment list.
    /// </summary>
    public void RemovePayment(ArtPaperJoinedPayment payment)
    {
        if (!payment.IsTipPayment())
        {
            // For payment kinds whose SystemType is in the listed set the value is negated before
            // subtraction: removing 100 from PayedValue 300 gives 200 normally, but 400 for those
            // kinds.
            decimal valToRemovePayment = payment.Payment.PaymentKind?.SystemType.InList([65, 66, 156, 157]) == true ? -payment.PaperPaymentValue : payment.PaperPaymentValue;
            PayedValue = (PayedValue ?? 0) - valToRemovePayment;
        }
        else if (payment.IsTipPayment())
        {
            // A removed tip payment's value is added back to the total tip, to the not-out tip
            // and, when it had been paid, to the paid tip.
            decimal removeTip = payment.PaperPaymentValue;
            PaperTip = (PaperTip ?? 0) + removeTip;
            if (payment.IsTipPaymentPayed())
            {
                PaperPayedTip = (PaperPayedTip ?? 0) + removeTip;
            }
            PaperTipNotOut = (PaperTipNotOut ?? 0) + removeTip;
        }
        // The wrapper's RemovePayment result goes through the PaperPayments setter, which also
        // rewrites the record's payment list.
        PaperPayments = _payments?.RemovePayment(payment);
    }


    /// <summary>
    /// Recomputes the online, own-account and PIN flags from scratch over the current payments;
    /// HasRemovedPayments is left as it is.
    /// </summary>
    public void SetPaperPaymentsFlags(ArtPaperJoinedPayment? removedPayment = null)
    {
        HasOnlinePayments = false;
        HasOwnAccountPayments = false;
        HasPaymentsWithPIN = false;

        if (PaperPayments != null && PaperPayments.HasAny())
        {
            foreach (ArtPaperJoinedPayment pp in PaperPayments)
            {
                // Lets callers compute the flags as if the payment were already gone, before it is
                // actually removed.
                if (removedPayment != null && pp == removedPayment)
                {
                    continue;
                }
                // Only payments passing IsCorrectPayment affect the flags.
                if (pp.IsCorrectPayment())
                {
                    if (!string.IsNullOrWhiteSpace(pp.Payment.Pin))
                    {
                        HasPaymentsWithPIN = true;
                    }
                    // Cash and Prepayment kinds count as own-account; every other kind, including
                    // a payment with no kind at all, counts as online.
                    if (pp.Payment.PaymentKind?.SystemType.InList([(int)CallKindType.Cash, (int)CallKindType.Prepayment]) == true)
                    {
                        HasOwnAccountPayments = true;
                    }
                    else
                    {
                        HasOnlinePayments = true;
                    }
                }
            }
        }
    }

    public PaperCustomerInfo? OtherContact => InvoiceContact;

    public Order GetOrder() => _order;

    public bool IsVirtualPaper { get; set; }


    #region "POS extensions"

    /// <summary>
    /// A paper with no kind info reports CallKindType.None.
    /// </summary>
    public CallKindType KindType => (CallKindType)(PaperKind?.SystemType ?? (int)CallKindType.None);


    public bool IsPOSPaperFullOut()
    {
        // Also true when the paper has no first-level record with a non-zero not-out quantity,
        // including a paper with no records.
        return PaperIsFullOut || POSVisibleRecords.HasAny() == false;
    }

    public bool SendPaperAsElType()
    {
        return false;
    }

    /// <summary>
    /// Replaces the first-level records and drops the record caches; the totals stay as they were
    /// until RefreshTotalPrice or RefreshTotalPriceAndSetTotals is called.
    /// </summary>
    public void SetOrderRecords(List<OrderRecordItem>? records)
    {
        _order.Records = records;
        ClearInternalCache();
    }

    /// <summary>
    /// Prva uroven polozek dokladu
    /// </summary>
    public List<ArtOrderRecordItem>? Records {
        get {
            // Cached until ClearInternalCache, so records added or removed through AddRecordItem
            // or RemoveRecordItem do not show here until the cache is cleared.
            if (_records == null && _order.Records != null)
            {
                _records = _order.Records?.Select(r => new ArtOrderRecordItem(r)).ToList() ?? new List<ArtOrderRecordItem>();
            }
            return _records;
        }
    }

    public List<ArtOrderRecordItem> POSVisibleRecords {
        get {
            if (_posVisibleRecords == null)
            {
                // First-level records only, with zero not-out quantities removed and sorted by
                // ItemNo; an empty list when there are no records.
                _posVisibleRecords = Records
                        ?.Where(r => r.TotalQuantityNoOut != 0)
                        .OrderBy(r => r.ItemNo)
                        ?.ToList() ?? new List<ArtOrderRecordItem>();
            }
            return _posVisibleRecords;
        }
    }

    public List<ArtOrderRecordItem> AllPaperRecords {
        get {
            // A depth-first flattening of the whole record tree, kept until ClearInternalCache.
            _allPaperRecords ??= GetAllRecords();
            return _allPaperRecords ?? new List<ArtOrderRecordItem>();
        }
    }

    public List<ArtOrderRecordItem> AllPaperPosVisibleRecords {
        get {
            // The flattened tree without zero not-out records and their subtrees, kept until
            // ClearInternalCache.
            _allPaperPosVisibleRecords ??= GetAllPOSVisibleRecords();
            return _allPaperPosVisibleRecords ?? new List<ArtOrderRecordItem>();
        }
    }

    /// <summary>
    /// Clears only the record lists; cached totals and the GoodsPrice values already attached to
    /// records stay until the next price rebuild.
    /// </summary>
    public void ClearInternalCache()
    {
        _allPaperPosVisibleRecords = null;
        _records = null;
        _posVisibleRecords = null;
        _allPaperRecords = null;
    }

    public string GetPaperSelectedColor()
    {
        return PaperNoInt.ToString().HexaSelectedColorToText();
    }

    public string GetPaperColor()
    {
        Color? color = PaperNoInt.ToString().ColorToText();
        // Returns an empty string when no colour is obtained from the paper number.
        return color.HasValue ? ((Color)color).ChangeColorBrightness(0.5f).ToHexColor() : string.Empty;
    }

    /// <summary>
    /// Adds only to the underlying record list and leaves the caches alone; AddRecord is the
    /// variant that also clears caches and recalculates totals.
    /// </summary>
    public void AddRecordItem(ArtOrderRecordItem record)
    {
        _order.Records ??= new List<OrderRecordItem>();

        _order.Records.Add(record.GetRecord());
    }

    /// <summary>
    /// Removes the first underlying record that compares equal to the wrapper; the caches and
    /// totals are not touched.
    /// </summary>
    public void RemoveRecordItem(ArtOrderRecordItem record)
    {
        if (_order.Records != null)
        {
            OrderRecordItem? removed = _order.Records.Where(r => r == record).FirstOrDefault();
            if (removed != null)
            {
                _order.Records.Remove(removed);
            }
        }
    }

    /// <summary>
    /// Maps a computed TotalPrice onto the stored total: Tax is the price with VAT before
    /// settlement minus the net price, so 121 and 100 give a tax of 21. Settlement is the raw VAT
    /// price of the cash settlement item, or 0 when there is none.
    /// </summary>
    private OrderTotalPrice CreatePaperTotal(TotalPrice totalPrice)
    {
        decimal dphAm = totalPrice.TotalPriceDph;
        decimal taxAm = totalPrice.TotalPriceDphWithoutSettlement - totalPrice.TotalPriceVal;
        decimal totalAm = totalPrice.TotalPriceVal;
        return new OrderTotalPrice()
        {
            Tax = taxAm,
            Total = totalAm,
            TotalDph = dphAm,
            Settlement = totalPrice.TotalPriceCashSettlement?.RawItemPriceDph ?? 0
        };
    }

    public ArtOrderRecordItem AddRecord(ArtOrderRecordItem record, ArtOrderRecordItem? parentRecord)
    {
        // A record with a parent is attached as the parent's child; otherwise it becomes a
        // first-level record.
        if (parentRecord is not null)
        {
            parentRecord.AddChildItem(record);
        }
        else
        {
            AddRecordItem(record);
        }
        // The cache must be cleared before the refresh so the rebuilt totals see the new record in
        // AllPaperRecords.
        ClearInternalCache();
        RefreshTotalPriceAndSetTotals();
        return record;
    }

    /// <summary>
    /// Depends on PaperGroupItem having been loaded by LoadPaperGroup; an unloaded group gives
    /// false.
    /// </summary>
    public bool IsPaperAtDeliveryTable() => IsLoadedPaperGroup() && PaperGroupItem!.SystemType == 1;

    public bool MFSendPaperAsEmail { get; set; }

    public string? MFCustomerEmail { get; set; }

    public PaperTermTransaction? GetTransactionFromPaper(string transactionId)
    {
        // Matches TaskId ignoring case under the current culture and returns the first match, or
        // null when there are no transactions or no match.
        return PaperTerminalTransactions?.Where(t => string.Equals(t.TaskId, transactionId, StringComparison.CurrentCultureIgnoreCase))?.FirstOrDefault();
    }

    #endregion "POS extensions"

    #region "Paper flags"

    /// <summary>
    /// Typed view of the raw PaperFlags int; every flag setter below rewrites PaperFlags through
    /// it.
    /// </summary>
    public ArtPaperFlags PaperFlagsEnum {
        get => (ArtPaperFlags)PaperFlags;
        set => PaperFlags = (int)value;
    }

    /// <summary>
    /// Reads the record's refund list directly, while HasPaperPayments and HasPaperVisiblePayments
    /// depend on flags kept by SetPaperPaymentsFlags.
    /// </summary>
    public bool HasRefundPayments => _order.RefundPaperPayments.HasAny();
    public bool HasPaperPayments => HasOnlinePayments || HasOwnAccountPayments || HasRemovedPayments;
    public bool HasPaperVisiblePayments => HasOnlinePayments || HasOwnAccountPayments;

    public bool HasOnlinePayments {
        // Getters test bits 2, 4 and 8 of the raw int while the setters change the matching
        // ArtPaperFlags members, so those members must keep these bit values for a setter to read
        // back the same value.
        get => (PaperFlags & 2) == 2;
        set {
            if (value)
            {
                PaperFlagsEnum = PaperFlagsEnum | ArtPaperFlags.HasOnlinePayments;
            }
            else
            {
                PaperFlagsEnum = PaperFlagsEnum & ~ArtPaperFlags.HasOnlinePayments;
            }
        }
    }

    public bool HasOwnAccountPayments {
        get => (PaperFlags & 4) == 4;
        set {
            if (value)
            {
                PaperFlagsEnum = PaperFlagsEnum | ArtPaperFlags.HasOwnAccountPayments;
            }
            else
            {
                PaperFlagsEnum = PaperFlagsEnum & ~ArtPaperFlags.HasOwnAccountPayments;
            }
        }
    }

    public bool HasPaymentsWithPIN {
        get => (PaperFlags & 8) == 8;
        set {
            if (value)
            {
                PaperFlagsEnum = PaperFlagsEnum | ArtPaperFlags.HasPaymentsWithPIN;
            }
            else
            {
                PaperFlagsEnum = PaperFlagsEnum & ~ArtPaperFlags.HasPaymentsWithPIN;
            }
        }
    }

    public bool HasRemovedPayments {
        // The remaining flags use the HasEnumFlag and SetEnumFlag helpers, so they follow
        // ArtPaperFlags without raw bit numbers.
        get => PaperFlagsEnum.HasEnumFlag(ArtPaperFlags.HasRemovedPayments);
        set => PaperFlagsEnum = PaperFlagsEnum.SetEnumFlag(ArtPaperFlags.HasRemovedPayments, value);
    }

    public bool IsDeliveryTakeawayTable {
        get => PaperFlagsEnum.HasEnumFlag(ArtPaperFlags.DeliveryTakeawayTable);
        set => PaperFlagsEnum = PaperFlagsEnum.SetEnumFlag(ArtPaperFlags.DeliveryTakeawayTable, value);
    }

    public bool PaperIsFullOut {
        get => PaperFlagsEnum.HasEnumFlag(ArtPaperFlags.PaperIsFullOut);
        set => PaperFlagsEnum = PaperFlagsEnum.SetEnumFlag(ArtPaperFlags.PaperIsFullOut, value);
    }

    public bool PaperHasProps {
        get => PaperFlagsEnum.HasEnumFlag(ArtPaperFlags.HasPropVals);
        set => SetPaperFlag(value, ArtPaperFlags.HasPropVals);
    }

    public bool PaperIsFromExternalSource {
        get => PaperFlagsEnum.HasEnumFlag(ArtPaperFlags.FromExternalSource);
        set => SetPaperFlag(value, ArtPaperFlags.FromExternalSource);
    }

    public bool HasBillFromExternalSource {
        get => PaperFlagsEnum.HasEnumFlag(ArtPaperFlags.BillFromExternalSource);
        set => SetPaperFlag(value, ArtPaperFlags.BillFromExternalSource);
    }

    public bool IsPartialPrepared {
        get => PaperFlagsEnum.HasEnumFlag(ArtPaperFlags.IsPartialPrepared);
        set => SetPaperFlag(value, ArtPaperFlags.IsPartialPrepared);
    }

    public bool EmailIsSend {
        get => PaperFlagsEnum.HasEnumFlag(ArtPaperFlags.EmailIsSend);
        set => SetPaperFlag(value, ArtPaperFlags.EmailIsSend);
    }

    public bool DisableDeliveryBoy {
        get => PaperFlagsEnum.HasEnumFlag(ArtPaperFlags.DisableDeliveryBoy);
        set => SetPaperFlag(value, ArtPaperFlags.DisableDeliveryBoy);
    }

    public bool DisableAddingSurchage {
        get => PaperFlagsEnum.HasEnumFlag(ArtPaperFlags.DisableAddSurchage);
        set => SetPaperFlag(value, ArtPaperFlags.DisableAddSurchage);
    }

    public bool UsePreparePredictedDate {
        get => PaperFlagsEnum.HasEnumFlag(ArtPaperFlags.UsePreparePredictedDate);
        set => SetPaperFlag(value, ArtPaperFlags.UsePreparePredictedDate);
    }

    public bool DeliveryOnTable {
        get => PaperFlagsEnum.HasEnumFlag(ArtPaperFlags.DeliveryOnTable);
        set => SetPaperFlag(value, ArtPaperFlags.DeliveryOnTable);
    }

    public bool PrintPaperOnPay {
        get => PaperFlagsEnum.HasEnumFlag(ArtPaperFlags.PrintPaperOnPay);
        set => SetPaperFlag(value, ArtPaperFlags.PrintPaperOnPay);
    }

    /// <summary>
    /// Sets or clears one flag and leaves the other bits unchanged.
    /// </summary>
    public void SetPaperFlag(bool value, ArtPaperFlags flag)
    {
        PaperFlagsEnum = PaperFlagsEnum.SetEnumFlag(flag, value);
    }

    #endregion "Paper flags"

    /// <summary>
    /// Resets QuantityManaged to zero on every record in the tree, first level and all nested
    /// children.
    /// </summary>
    public void ClearManagedQuantities()
    {
        if (Records != null)
        {
            foreach (ArtOrderRecordItem item in Records)
            {
                ClearItemRecordManaged(item);
            }
        }
    }

    private void ClearItemRecordManaged(ArtOrderRecordItem item)
    {
        // Writes only when the value is non-zero, so records that are already zero are left
        // untouched.
        if (item.QuantityManaged != 0)
        {
            item.QuantityManaged = 0;
        }
        if (item.ChildRecords != null)
        {
            foreach (ArtOrderRecordItem ri in item.ChildRecords)
            {
                ClearItemRecordManaged(ri);
            }
        }
    }

    #region "PCP specific"

    /// <summary>
    /// The POS note shares storage with Name; quick notes and a custom note are packed into that
    /// one string by the extension helpers below.
    /// </summary>
    public string? POSInternalNote {
        get => Name;
        protected set => Name = value;
    }

    public void AddPaperPOSQuickNote(string quicNote)
    {
        POSInternalNote = POSInternalNote.AddQuickNotesToQuickNoteString(quicNote);
    }

    public void SetPaperPOSQuickNotes(List<string> quickNotes)
    {
        POSInternalNote = POSInternalNote.SetQuickNotesToQuickNoteString(quickNotes);
    }

    public void SetPaperPOSInternalNote(string? note)
    {
        POSInternalNote = POSInternalNote.SetNoteToQuickNoteString(note);
    }

    /// <summary>
    /// Same as the overload but discards the custom note part.
    /// </summary>
    public List<string> LoadPaperPOSQuickNotes() => LoadPaperPOSQuickNotes(out _);

    public string? LoadPaperPOSInternalCustomNote()
    {
        POSInternalNote.LoadQuickNotesFromString(out string? customNote);
        return customNote;
    }

    public List<string> LoadPaperPOSQuickNotes(out string? customNote)
    {
        return POSInternalNote.LoadQuickNotesFromString(out customNote);
    }

    public bool IsSystemLocked()
    {
        // Lock types above 3 count as system locks.
        return (int)LockType > 3;
    }

    public bool ControllIsEditablePaper()
    {
        bool canEdit = false;
        canEdit = !Closed;
        if (canEdit)
        {
            OrderStateInfo? pState = PaperState;

            // Editable only when the paper is open, has state info, and that state's SystemType is
            // not 3, 4 or 5; a paper with no state info is not editable.
            canEdit = pState != null && pState.SystemType != 3 && pState.SystemType != 5 && pState.SystemType != 4;
        }
        return canEdit;
    }

    #endregion "PCP specific"

    #region "POS specific"

    public string? POSPaperName {
        get {
            // With a loaded table group this gives "12 | " plus the place name; otherwise the
            // loaded kind's name, or "Order" when the kind is not loaded.
            SaleRoomTable? roomTable = IsLoadedPaperGroup() ? Place : null;
            return roomTable != null ? $"{PaperNoInt} | {roomTable.GetPlaceName()}" : $"{PaperNoInt} | {(IsLoadedPaperKind() ? KindItem!.Name : "Order")}";
        }
    }

    public bool EnableTerminalTransactions()
    {
        // Terminal transactions are allowed only for the three listed order kinds.
        return KindType.InList([CallKindType.CustomerOrder, CallKindType.CustomerOrderInternal, CallKindType.POSActionCreateOrder]);
    }

    #endregion "POS specific"

    #region "Updatetable properties"

    public void SetOrderRefundPayments(List<PaperJoinedPayment>? records)
    {
        // Only the record list is replaced; a PaperRefundPayments wrapper that was already built
        // keeps being returned.
        _order.RefundPaperPayments = records;
    }

    public void SetPaperState(PaperOrderState state)
    {
        // The cached state item is replaced only if one was already loaded; when none was loaded
        // it stays null, so LoadPaperState fetches by the new state's Guid.
        _order.PaperState = new OrderStateInfo(state);
        if (_paperStateItem != null)
        {
            _paperStateItem = state;
        }
    }

    public void SetPayedState(PaperPayedState state)
    {
        _order.PayedState = new OrderStateInfo(state);
    }


    #endregion "Updatetable properties"

    #region "Linked items"

    /// <summary>
    /// The order's transport is an in-time one (delivered at a time the customer asked for).
    /// </summary>
    public bool IsInTimeTransport()
    {
        return PreTransport != null && ((CallKindType)PreTransport.SystemType).GetAttribute<CallKindTransportAttribute>(new()).IsInTimeTransport;
    }

    public CallKindType? GetTransportBaseType()
    {
        // Returns the transport's base type when its attribute names one other than None,
        // otherwise the transport's own type, and null when the paper has no transport.
        if (PreTransport != null)
        {
            CallKindType pType = (CallKindType)PreTransport.SystemType;
            var attr = pType.GetAttribute<CallKindTransportAttribute>(new());
            if (attr != null && attr.BaseTransportType != CallKindType.None)
            {
                return attr.BaseTransportType;
            }
            return pType;
        }
        return null;
    }

    /// <summary>
    /// Starts a load for each linked item not yet cached, runs them all concurrently and returns
    /// this paper for chaining; the table group and refund receipt are not loaded here.
    /// </summary>
    public async Task<ArtOrder> LoadPaperData(IArtemisDataProvider dataProvider, CancellationToken token = default)
    {
        List<Task> loadTasks = [];

        if (_currencyItem == null)
        {
            loadTasks.Add(LoadPaperCurrency(dataProvider, token));
        }
        if (_kindItem == null)
        {
            loadTasks.Add(LoadPaperKind(dataProvider, token));
        }
        if (_preTransportKind == null)
        {
            loadTasks.Add(LoadPaperTransport(dataProvider, token));
        }
        if (_paperStateItem == null)
        {
            loadTasks.Add(LoadPaperState(dataProvider, token));
        }
        if (_prePaymentKind == null)
        {
            loadTasks.Add(LoadPaperPrePayment(dataProvider, token));
        }
        if (_prePaymentKindCashDesk == null)
        {
            loadTasks.Add(LoadPaperPrePaymentCashDesk(dataProvider, token));
        }

        if (loadTasks.Count > 0)
        {
            await Task.WhenAll(loadTasks).ConfigureAwait(false);
        }
        return this;
    }

    /// <summary>
    /// Skips currency and kind, but adds the refund receipt when the paper has a refund reference.
    /// </summary>
    public async Task<ArtOrder> LoadMinimalPaperData(IArtemisDataProvider dataProvider, CancellationToken token = default)
    {
        List<Task> loadTasks = [];

        if (_preTransportKind == null)
        {
            loadTasks.Add(LoadPaperTransport(dataProvider, token));
        }
        if (_paperStateItem == null)
        {
            loadTasks.Add(LoadPaperState(dataProvider, token));
        }
        if (_prePaymentKind == null)
        {
            loadTasks.Add(LoadPaperPrePayment(dataProvider, token));
        }
        if (_prePaymentKindCashDesk == null)
        {
            loadTasks.Add(LoadPaperPrePaymentCashDesk(dataProvider, token));
        }
        if (_refundReceipt == null && RefundReference != null)
        {
            loadTasks.Add(LoadRefundPaper(dataProvider, token));
        }

        if (loadTasks.Count > 0)
        {
            await Task.WhenAll(loadTasks).ConfigureAwait(false);
        }
        return this;
    }

    public Task LoadPaperPaymentsData(IArtemisDataProvider? dataProvider, CancellationToken token = default)
    {
        // Only done when the flags show payments, the wrapper exists and a provider was passed;
        // otherwise it does nothing.
        if (HasPaperPayments && PaperPayments != null && dataProvider != null)
        {
            PaperPayments.LoadPaperPaymentsData(dataProvider, token);
        }
        return Task.CompletedTask;
    }

    public Task LoadPaperRefundPaymentsData(IArtemisDataProvider? dataProvider, CancellationToken token = default)
    {
        // Decided by the record's refund list rather than by flags.
        if (HasRefundPayments && PaperRefundPayments != null && dataProvider != null)
        {
            PaperRefundPayments.LoadPaperPaymentsData(dataProvider, token);
        }
        return Task.CompletedTask;
    }

    #endregion "Linked items"

    /// <summary>
    /// Null whenever no DataProvider is set.
    /// </summary>
    public ArtSaleGlobalSettings? GlobalSettings => DataProvider?.GlobalSettings;

    public IArtemisDataProvider? DataProvider { get; set; }

    public CurrencyItem? CurrencyItem { get => _currencyItem; set => _currencyItem = value; }
    public async Task<CurrencyItem?> LoadPaperCurrency(IArtemisDataProvider? dataProvider, CancellationToken token = default)
    {
        if (_currencyItem == null && dataProvider != null)
        {
            // Looked up by the currency Guid; a null result keeps the cache empty so a later call
            // tries again.
            CurrencyItem? newItem = await dataProvider.GetCurrency(PaperCurrency.Guid, token).ConfigureAwait(false);
            _currencyItem = newItem;
        }
        return _currencyItem;
    }

    public PaperKind? KindItem { get => _kindItem; set => _kindItem = value; }
    public async Task<PaperKind?> LoadPaperKind(IArtemisDataProvider? dataProvider, CancellationToken token = default)
    {
        // Needs kind info on the record; without it, or without a provider, the cached value,
        // possibly null, is returned.
        if (_kindItem == null && dataProvider != null && PaperKind != null)
        {
            PaperKind? newItem = await dataProvider.GetKind(PaperKind.Guid, token).ConfigureAwait(false);
            _kindItem = newItem;
        }
        return _kindItem;
    }

    private bool IsLoadedPaperKind()
    {
        return _kindItem != null;
    }

    public PaperTransport? PreTransportKind { get => _preTransportKind; set => _preTransportKind = value; }

    public async Task<PaperTransport?> LoadPaperTransport(IArtemisDataProvider? dataProvider, CancellationToken token = default)
    {
        // Without a transport on the record nothing is fetched and null is returned.
        if (_preTransportKind == null && PreTransport != null && dataProvider != null)
        {
            PaperTransport? newItem = await dataProvider.GetTransport(PreTransport.Guid, token).ConfigureAwait(false);
            _preTransportKind = newItem;
        }
        return _preTransportKind;
    }

    public PaperOrderState? PaperStateItem { get => _paperStateItem; set => _paperStateItem = value; }
    public async Task<PaperOrderState?> LoadPaperState(IArtemisDataProvider? dataProvider, CancellationToken token = default)
    {
        if (_paperStateItem == null && dataProvider != null && PaperState != null)
        {
            PaperOrderState? newItem = await dataProvider.GetOrderState(PaperState.Guid, token).ConfigureAwait(false);
            _paperStateItem = newItem;
        }

        return _paperStateItem;
    }

    public SaleRoomTable? PaperGroupItem { get => _paperGroupItem; set => _paperGroupItem = value; }
    public async Task<SaleRoomTable?> LoadPaperGroup(IArtemisDataProvider? dataProvider, CancellationToken token = default)
    {
        // A blank group Guid skips the lookup, so papers without a table keep PaperGroupItem null.
        if (_paperGroupItem == null && dataProvider != null && !string.IsNullOrWhiteSpace(PaperGroup.Guid))
        {
            SaleRoomTable? newItem = await dataProvider.GetTableGroup(PaperGroup.Guid, token).ConfigureAwait(false);
            _paperGroupItem = newItem;
        }
        return _paperGroupItem;
    }

    private bool IsLoadedPaperGroup()
    {
        return _paperGroupItem != null;
    }

    public FiskalCashDeskPayment? PrePaymentKind { get => _prePaymentKind; set => _prePaymentKind = value; }
    public FiskalCashDesk? PrePaymentKindCashDesk { get => _prePaymentKindCashDesk; set => _prePaymentKindCashDesk = value; }

    /// <summary>
    /// Caches both items and rebuilds the record's prepayment info from them; a null kind clears
    /// the prepayment info even if a cash desk is passed.
    /// </summary>
    public void SetPrePaymentKind(FiskalCashDeskPayment? paymentKind, FiskalCashDesk? cashDesk)
    {
        _prePaymentKind = paymentKind;
        _prePaymentKindCashDesk = cashDesk;
        if (paymentKind != null)
        {
            _order.PrePayment = cashDesk != null ? new(paymentKind, cashDesk) : new(paymentKind);
        }
        else
        {
            _order.PrePayment = null;
        }
    }

    /// <summary>
    /// Stores only the system type and drops the cached kind and cash desk; the Load* methods fetch
    /// them again only when the new info has Guids.
    /// </summary>
    public void SetPrepaymentType(CallKindType paymentType)
    {
        if (paymentType == CallKindType.None)
        {
            _order.PrePayment = null;
        }
        else
        {
            _order.PrePayment = new OrderPaymentInfo()
            {
                SystemType = (int)paymentType,
            };
        }
        _prePaymentKind = null;
        _prePaymentKindCashDesk = null;
    }

    public async Task<FiskalCashDeskPayment?> LoadPaperPrePayment(IArtemisDataProvider? dataProvider, CancellationToken token = default)
    {
        // A blank prepayment Guid skips the lookup, which happens with info created by
        // SetPrepaymentType.
        if (_prePaymentKind == null && PrePayment != null && dataProvider != null && !string.IsNullOrWhiteSpace(PrePayment.Guid))
        {
            FiskalCashDeskPayment? newItem = await dataProvider.GetPaymentKind(PrePayment.Guid ?? string.Empty, token).ConfigureAwait(false);
            _prePaymentKind = newItem;
        }
        return _prePaymentKind;
    }

    public async Task<FiskalCashDesk?> LoadPaperPrePaymentCashDesk(IArtemisDataProvider? dataProvider, CancellationToken token = default)
    {
        // The cash desk is found through the prepayment's ParentGuid, not its own Guid.
        if (_prePaymentKindCashDesk == null && PrePayment != null && dataProvider != null && !string.IsNullOrWhiteSpace(PrePayment.ParentGuid))
        {
            FiskalCashDesk? newItem = await dataProvider.GetCashDeskKind(PrePayment.ParentGuid ?? string.Empty, token).ConfigureAwait(false);
            _prePaymentKindCashDesk = newItem;
        }
        return _prePaymentKindCashDesk;
    }

    public async Task<Receipt?> LoadRefundPaper(IArtemisDataProvider? dataProvider, CancellationToken token = default)
    {
        // Needs a non-blank Guid on the refund reference; otherwise the cached receipt, possibly
        // null, is returned.
        if (_refundReceipt == null && RefundReference != null && dataProvider != null && !string.IsNullOrWhiteSpace(RefundReference.Guid))
        {
            Receipt? newItem = await dataProvider.GetReceiptByGuid(RefundReference.Guid ?? string.Empty, token).ConfigureAwait(false);
            _refundReceipt = newItem;
        }
        return _refundReceipt;
    }

    public Receipt? RefundReceipt { get => _refundReceipt; set => _refundReceipt = value; }
    #region "POS payed / prepayment calcs"


    public decimal? PayedValue { get => Payed; set => Payed = value; }

    /// <summary>
    /// Not-out total with VAT minus the paid amount, with nulls as 0; for example 150 - 100 = 50,
    /// and overpayment gives a negative value.
    /// </summary>
    public decimal ValueToPay => TotalDphNotOut.GetValueOrDefault() - PayedValue.GetValueOrDefault();
    public bool IsPayed => false;

    /// <summary>
    /// Adds both the to-pay tip and the not-out tip to the not-out total.
    /// </summary>
    public decimal? TotalDphNotOutWithTip => TotalDphNotOut.GetValueOrDefault() + PaperTipToPay.GetValueOrDefault() + PaperTipNotOut.GetValueOrDefault();
    public decimal AllPaperNotOutTip => PaperTipToPay.GetValueOrDefault() + PaperTipNotOut.GetValueOrDefault();

    /// <summary>
    /// The tip setters create the OrderTip on first write and store null as 0.
    /// </summary>
    public decimal? PaperTip { get => Tip?.Tip; set { Tip ??= new OrderTip(); Tip.Tip = value.GetValueOrDefault(); } }
    public bool PaperHasTip => (PaperTipToPay.GetValueOrDefault() != 0m) || (PaperTipNotOut.GetValueOrDefault() != 0m );
    public bool PaperHasTipToPay => PaperTipToPay.GetValueOrDefault() != 0m;
    public decimal? PaperTipToPay { get => Tip?.TipPaper; private set { Tip ??= new OrderTip(); Tip.TipPaper = value.GetValueOrDefault(); } }
    public decimal? PaperTipNotOut { get => Tip?.TipNotOut; set { Tip ??= new OrderTip(); Tip.TipNotOut = value.GetValueOrDefault(); } }
    public decimal PaperTotalTip => PaperTip.GetValueOrDefault();
    public decimal? PaperPayedTip { get => Tip?.TipPayed; set { Tip ??= new OrderTip(); Tip.TipPayed = value.GetValueOrDefault(); } }
    public void ClearPaperTipToPay() { PaperTipToPay = default; }
    /// <summary>
    /// Replaces the tip still to pay while keeping the total tip consistent.
    /// </summary>
    public void SetPaperTipToPay(decimal itemTip)
    {
        // Zero removes the current to-pay tip from the total tip and clears it.
        if (itemTip == 0m)
        {
            if (PaperHasTipToPay == true)
            {
                PaperTip = (PaperTip ?? 0) - (PaperTipToPay ?? 0);
                ClearPaperTipToPay();
            }
        }
        else if ((PaperTotalDph ?? 0) >= 0 ? itemTip > 0 : itemTip < 0)
        {
            // The old to-pay tip is swapped for the new one: total tip 5 with 2 to pay, then 3
            // gives total 6 with 3 to pay.
            PaperTip = (PaperTip ?? 0) - (PaperTipToPay ?? 0) + itemTip;
            PaperTipToPay = itemTip;
        }
    }
    public decimal? TotalDphNoOutRoundedWithTip => TotalDphNotOutRounded.GetValueOrDefault() + (Tip?.TipPaper ?? 0m) + PaperTipNotOut.GetValueOrDefault();
    /// <summary>
    /// With any tip the sum is rounded again with the total-price rounding; with no tip the rounded
    /// total is returned unchanged.
    /// </summary>
    public decimal TotalDphRoundedWithTip => PaperTotalTip != 0 ? PaperMath.Round(TotalDphRounded.GetValueOrDefault() + PaperTotalTip, RoundSettings.TotalPriceDph) : TotalDphRounded.GetValueOrDefault();
    public decimal? TotalDph => Total?.TotalDph;
    public decimal? TotalDphNotOut => TotalNotOut?.TotalDph;

    /// <summary>
    /// The rounded variants use the settlement-aware TotalPriceNotOutRounded only when the raw
    /// recalculation type is above 1; otherwise they fall back to the unrounded values.
    /// </summary>
    public decimal? NotPayedRoundedWithTip => HasPaymentCalculateSettlement() ? TotalPriceNotOutRounded.TotalPriceToPayWithTip : NotPayed;
    public decimal? NotPayedTotalRoundedWithTip => HasPaymentCalculateSettlement() ? TotalPriceNotOutRounded.TotalPriceToPayWithTip : NotPayedTotal;
    public decimal? TotalDphNotOutRounded => HasPaymentCalculateSettlement() ? TotalPriceNotOutRounded!.TotalPriceDph : TotalDphNotOut;
    public decimal? TotalDphRounded => HasPaymentCalculateSettlement() ? TotalPriceRounded!.TotalPriceDph : TotalDph;
    /// <summary>
    /// Not-out total minus paid plus the to-pay tip, kept only when positive: 120 - 100 + 5 gives
    /// 25, paid 130 gives null, and a missing not-out total gives null.
    /// </summary>
    public decimal? NotPayed => (TotalDphNotOut - Payed.GetValueOrDefault()) + PaperTipToPay.GetValueOrDefault() is decimal r && r > 0 ? r : null;
    /// <summary>
    /// Uses the full total and total tip minus both paid amounts, again giving null unless the
    /// result is positive.
    /// </summary>
    public decimal? NotPayedTotal => ((TotalDph + PaperTip.GetValueOrDefault()) - Payed.GetValueOrDefault() - PaperPayedTip.GetValueOrDefault()) is decimal r && r > 0 ? r : null;

    /// <summary>
    /// Reads the raw type, so it ignores CalculateSettlemebtByPayment, while
    /// RecalculateCashSettlement respects that switch.
    /// </summary>
    protected bool HasPaymentCalculateSettlement() => (int)RecalculateCashSettlementTypeInt > 1;

    #endregion "POS payed / prepayment calcs"

    #region "Cash Settlement"

    public bool CalculateSettlemebtByPayment { get; set; }

    public bool CountCashSettlement => false;

    public decimal PaymentSettlement {
        get {
            return this.Total?.Settlement ?? 0m;
        }
        set {
            // Writes only on change and creates the stored total if it is missing; the value is
            // read back by CreateTotalPrice as the paper's cash settlement.
            if ((this.Total?.Settlement ?? 0m) != value)
            {
                this.Total ??= new OrderTotalPrice();
                this.Total.Settlement = value;
            }
        }
    }

    public decimal? CashSettlementValue => PaymentSettlement;

    public decimal PaymentSettlementNoOut {
        get {
            return this.TotalNotOut?.Settlement ?? 0m;
        }
        set {
            // Same as PaymentSettlement but for the not-out total, which feeds the not-out price
            // calculation.
            if ((this.TotalNotOut?.Settlement ?? 0m) != value)
            {
                this.TotalNotOut ??= new OrderTotalPrice();
                this.TotalNotOut.Settlement = value;
            }
        }
    }

    public decimal? CashSettlementValueNoOut => PaymentSettlementNoOut;

    public bool UseOwnCashSettlementValue { get; set; }

    public bool RecalculateCashSettlement => (int)RecalculateCashSettlementType > 1;

    /// <summary>
    /// Reports None unless CalculateSettlemebtByPayment is set; RecalculateCashSettlementTypeOrig
    /// exposes the raw value.
    /// </summary>
    public RoundType RecalculateCashSettlementType => CalculateSettlemebtByPayment ? RecalculateCashSettlementTypeInt : RoundType.None;

    protected RoundType RecalculateCashSettlementTypeInt {
        get {
            return recalculateSettlementType.GetValueOrDefault();
        }
    }

    public RoundType RecalculateCashSettlementTypeOrig => RecalculateCashSettlementTypeInt;

    public void SetPrePaymentToCalculateSettlement(RoundType? roundType)
    {
        // A change of type drops both rounded totals so they are rebuilt with the new custom
        // rounding type on next read.
        if (roundType != recalculateSettlementType)
        {
            totalPriceNotOutRouonded = null;
            totalPriceRounded = null;
        }
        recalculateSettlementType = roundType;
    }

    #endregion "Cash Settlement"

    #region "Price calculations"

    /// <summary>
    /// Reads the GoodsPrice that CreateTotalPrice attached to each record during the last full,
    /// not-not-out build.
    /// </summary>
    public List<GoodsPrice> GoodsPriceItems => [.. AllPaperRecords.Select(r => r.GoodsPrice)];
    public TotalPrice TotalPrice {
        get {
            // A missing total triggers CreateTotalPrice, which rebuilds the full and not-out
            // totals together and drops the rounded ones.
            if (totalPrice != null)
            {
                return totalPrice;
            }
            CreateTotalPrice();
            return totalPrice ?? new TotalPrice();
        }
        set => totalPrice = value;
    }

    public bool IsTotalPriceLoaded => totalPrice != null;

    public TotalPrice TotalPriceNotOut {
        get {
            if (totalPriceNotOut != null)
            {
                return totalPriceNotOut;
            }
            CreateTotalPrice();
            return totalPriceNotOut ?? new TotalPrice();
        }
        set => totalPriceNotOut = value;
    }

    public TotalPrice TotalPriceRounded {
        get {
            if (totalPriceRounded != null)
            {
                return totalPriceRounded;
            }
            // Built like the full total but with custom cash settlement rounding by the stored
            // recalculation type; cached until the next rebuild or a type change.
            TotalPrice tp = CreateTotalPrice(this, false, null);
            tp.ManageCashSettlement = true;
            tp.CalculateCustomCashSettlement = true;
            tp.CustomCashSettlementRoundType = RecalculateCashSettlementTypeInt;
            totalPriceRounded = tp;
            return totalPriceRounded;
        }
        set => totalPriceRounded = value;
    }

    public TotalPrice TotalPriceNotOutRounded {
        get {
            if (totalPriceNotOutRouonded != null)
            {
                return totalPriceNotOutRouonded;
            }

            // The not-out counterpart of TotalPriceRounded, configured the same way.
            TotalPrice tp = CreateTotalPrice(this, true, null);
            tp.ManageCashSettlement = true;
            tp.CalculateCustomCashSettlement = true;
            tp.CustomCashSettlementRoundType = RecalculateCashSettlementTypeInt;
            totalPriceNotOutRouonded = tp;
            return totalPriceNotOutRouonded;
        }
        set => totalPriceNotOutRouonded = value;
    }

    public bool IsTotalPriceNotOutLoaded => totalPriceNotOut != null;

    public void RefreshTotalPrice()
    {
        CreateTotalPrice();
    }

    public void RefreshTotalPriceAndSetTotals()
    {
        // Rebuilds first so the stored totals, tax exemption, discount and update time all come
        // from the same fresh TotalPrice objects.
        RefreshTotalPrice();
        Total = CreatePaperTotal(TotalPrice);
        TotalNotOut = CreatePaperTotal(TotalPriceNotOut);
        TaxExemption = TotalPrice.TaxExemption;
        Discount = TotalPrice.PaperDiscount;
        UpdateDate = DateTime.Now;
    }

    public void CreateTotalPrice()
    {
        // Rebuilding also reattaches GoodsPrice and GoodsPriceNotOut to every record as a side
        // effect.
        totalPrice = CreateTotalPrice(this, false, null);
        totalPriceNotOut = CreateTotalPrice(this, true, null);
        totalPriceNotOutRouonded = null;
        totalPriceRounded = null;
    }

    private List<ArtOrderRecordItem> GetAllRecords()
    {
        List<ArtOrderRecordItem> ret = [];
        if (Records != null)
        {
            foreach (ArtOrderRecordItem r in Records)
            {
                // Local recursion adds each record before its children, so the list is in
                // depth-first pre-order.
                void GoAllRecords(ArtOrderRecordItem r)
                {
                    ret.Add(r);
                    if (r.ChildRecords != null)
                    {
                        foreach (ArtOrderRecordItem rc in r.ChildRecords)
                        {
                            GoAllRecords(rc);
                        }
                    }
                }
                GoAllRecords(r);
            }
        }
        return ret;
    }

    private List<ArtOrderRecordItem> GetAllPOSVisibleRecords()
    {
        List<ArtOrderRecordItem> ret = [];
        if (Records != null)
        {
            foreach (ArtOrderRecordItem r in Records)
            {
                void GoAllRecords(ArtOrderRecordItem r)
                {
                    // A zero not-out record is skipped along with its whole subtree, even if some
                    // children would have non-zero quantities.
                    if (r.TotalQuantityNoOut == 0)
                    {
                        return;
                    }
                    ret.Add(r);
                    if (r.ChildRecords != null)
                    {
                        foreach (ArtOrderRecordItem rc in r.ChildRecords)
                        {
                            if (rc.TotalQuantityNoOut != 0)
                            {
                                GoAllRecords(rc);
                            }
                        }
                    }
                }
                GoAllRecords(r);
            }
        }
        return ret;
    }


    /// <summary>
    /// Builds a price over the flattened records, optionally limited to one group name by exact
    /// match. Each record's GoodsPrice or GoodsPriceNotOut is set as a side effect, depending on
    /// onlyNotOut.
    /// </summary>
    public TotalPrice CreateTotalPrice(ArtOrder paper, bool onlyNotOut, string? groupName)
    {
        TotalPrice tp = new(paper)
        {
            PaperHeader = paper,
            ManageCashSettlement = true,
            PaperDiscount = paper.Discount,
            TaxExemption = paper.TaxExemption,
        };
        if (!onlyNotOut)
        {
            // The full total uses the stored settlement and the not-out total the not-out
            // settlement, so RefreshTotalPriceAndSetTotals reads the previous settlement before
            // overwriting it.
            tp.PaperCashSettlementValue = paper.CashSettlementValue;
        }
        else
        {
            tp.PaperCashSettlementValue = paper.CashSettlementValueNoOut;
        }
        var allRecords = paper.AllPaperRecords;
        if (!string.IsNullOrWhiteSpace(groupName))
        {
            allRecords = allRecords.Where(x => x.GroupName == groupName).ToList();
        }

        tp.Currency = paper.PaperCurrency;
        List<KeyValuePair<ArtOrderRecordItem, GoodsPrice>> hGoodsPrices = [];
        // Create and sort items
        foreach (var item in allRecords.OrderBy(x => x.ItemNo))
        {
            // Records are priced in ItemNo order, which is also the order of the resulting
            // GoodsPriceItems.
            GoodsPrice gPrice = ArtOrderRecordItem.CreateGoodsPrice(paper, item, tp, onlyNotOut);
            hGoodsPrices.Add(new(item, gPrice));
            if (onlyNotOut)
            {
                item.GoodsPriceNotOut = gPrice;
            }
            else
            {
                item.GoodsPrice = gPrice;
            }
        }
        // Fill parents
        foreach (var item in hGoodsPrices.Where(x => x.Key.Parent is not null))
        {
            // Each child's price is linked to its parent's price and to the child's quantity
            // ratio, so the price model can follow the tree.
            var parent = hGoodsPrices.Where(x => x.Key == item.Key.Parent).FirstOrDefault();
            if (!object.Equals(parent, null))
            {
                item.Value.Parent = parent.Value;
                item.Value.ParentQuantityRatio = item.Key.Ratio;
            }
        }
        tp.GoodsPriceItems = [.. hGoodsPrices.Select(x => x.Value)];
        return tp;
    }

    /// <summary>
    /// A header-only total with no items and cash settlement handling turned off.
    /// </summary>
    public TotalPrice CreateTotalPriceNotRecords()
    {
        return new TotalPrice(this)
        {
            PaperHeader = this,
            ManageCashSettlement = false,
            PaperDiscount = this.Discount,
            TaxExemption = this.TaxExemption,
            Currency = this.PaperCurrency,
        };
    }

    /// <summary>
    /// Uses the given price list as is, without building prices from the paper's records.
    /// </summary>
    public TotalPrice CreateTotalPriceWithItems(List<GoodsPrice> prices)
    {
        return new TotalPrice(this)
        {
            PaperHeader = this,
            ManageCashSettlement = false,
            PaperDiscount = this.Discount,
            TaxExemption = this.TaxExemption,
            Currency = this.PaperCurrency,
            GoodsPriceItems = prices
        };
    }

    public decimal GetPOSPlaceTotalPrice(string placeIdent)
    {
        decimal ret = 0;
        if (!string.IsNullOrWhiteSpace(placeIdent))
        {
            // Sums the not-out prices of records whose group matches ignoring case; a blank
            // identifier sums records with no group. The prices come from the last not-out build,
            // so LoadGoodsPriceNotOut may be needed first.
            ret = AllPaperRecords.Where(x => string.Equals(x.GroupName, placeIdent, StringComparison.CurrentCultureIgnoreCase) && x.GoodsPriceNotOut.ItemPriceDph.HasValue).Sum(x => x.GoodsPriceNotOut.ItemPriceDph ?? 0);
        }
        else
        {
            ret = AllPaperRecords.Where(x => string.IsNullOrWhiteSpace(x.GroupName) && x.GoodsPriceNotOut.ItemPriceDph.HasValue).Sum(x => x.GoodsPriceNotOut.ItemPriceDph ?? 0);
        }
        return ret;
    }

    public bool LoadGoodsPriceNotOut()
    {
        // Reading TotalPriceNotOut builds it if missing, which fills GoodsPriceNotOut on the
        // records; the getter never yields null, so this returns true.
        return TotalPriceNotOut != null;
    }

    /// <summary>
    /// True when any visible record has a negative not-out quantity. Excluded are priced records
    /// with SystemType 50, discount vouchers with a non-zero unit price, and returnable goods
    /// items.
    /// </summary>
    public bool IsRefund => AllPaperPosVisibleRecords.HasAny(r => r.TotalQuantityNoOut < 0 && (r.GoodsPrice.UnitPriceDph is null || r.SystemType != 50)
        && (r.GoodsPrice.UnitPriceDph == 0 || !DiscountVoucherAsDiscount || !(r.GetGoodsFromDef()?.DiscountVoucher ?? false)) && !r.IsReturnableGoodsItem(true));
    /// <summary>
    /// The same test as IsRefund but also ignoring transport items.
    /// </summary>
    public bool IsRefundNotTransport => AllPaperPosVisibleRecords.HasAny(r => r.TotalQuantityNoOut < 0 && !r.IsTransportItem && (r.GoodsPrice.UnitPriceDph is null || r.SystemType != 50)
        && (r.GoodsPrice.UnitPriceDph == 0 || !DiscountVoucherAsDiscount || !(r.GetGoodsFromDef()?.DiscountVoucher ?? false)) && !r.IsReturnableGoodsItem(true));

    protected bool DiscountVoucherAsDiscount => true;

    /// <summary>
    /// Reads the record's terminal transaction list; HasNewTerminalTransaction is a separate flag
    /// set by callers.
    /// </summary>
    public bool HasTerminalTransactions => PaperTerminalTransactions.HasAny();

    public bool HasNewTerminalTransaction { get; set; }

    #endregion "Price calculations"
}
