/*
 * Wraps a persisted Receipt so the rest of the program can treat it as a paper header, record
 * container and price source. Most properties read and write straight through to the wrapped
 * object, and a few cache views derived from it. Record and payment wrappers are built lazily from
 * the receipt's lists. Lookup objects such as currency, kind, states, table group, fiscal device
 * and admin user are fetched by the Load methods through an IArtemisDataProvider and kept in
 * fields until Dispose drops them. Prices come from a TotalPrice built over the flattened record
 * tree, and RefreshTotalPriceAndSetTotals copies that result back into the receipt's Total,
 * Discount and TaxExemption.
 */
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Shared;
using Artemis.Shared.Data;
using System.Collections.Generic;
using System;
using System.Linq;
using Tools;
using System.Threading.Tasks;
namespace Artemis.Bussiness.Data
{
    /// <summary>
    /// Keeps no copy of the receipt's data. Every pass-through setter edits _paper directly, so the
    /// changes are visible to any code holding the same Receipt, for example through GetReceipt.
    /// </summary>
    public class ArtReceipt : IDisposable, ITokenPermissionObject, IObjectGuidOwner, IRecIDType, IPaperHeader, IPaperHeaderProps, IDataObject, IPaperCashSettlementOwner
    {
        /// <summary>
        /// Set only in the constructors. It is the store behind almost every public property and
        /// the source for the record and payment caches below.
        /// </summary>
        private readonly Receipt _paper;
        private ArtPaperPayments _payments;
        /// <summary>
        /// Wrappers of the top-level records only. It stays null while the receipt has no record
        /// list, and it is rebuilt from _paper.Records after ClearInternalCache.
        /// </summary>
        private List<ArtReceiptRecordItem> _records;
        /// <summary>
        /// The same wrapper instances as _records, followed in pre-order by every nested child. It
        /// is reset together with _records so both lists come from one build.
        /// </summary>
        private List<ArtReceiptRecordItem> _allPaperRecords;
        /// <summary>
        /// Null until OldCashReportGroup is assigned. While it is null the old group reads as the
        /// current CashReportGroup, so RecountCashReport stays false.
        /// </summary>
        private ArtCashReportGroupType? _oldCashReportGroup;
        private CurrencyItem _currencyItem;
        private PaperKind _kindItem;
        private PaperTransport _preTransportKind;
        private PaperBillState _paperStateItem;
        private PaperPayedState _payedStateItem;
        private SaleRoomTable _paperGroupItem;
        private FiskalCashDeskPayment _prePaymentKind;
        private FiskalDevice _fiskalDevice;
        private ArtUser _adminPerson;
        /// <summary>
        /// Read only through RecalculateCashSettlementTypeInt, where null becomes RoundType's
        /// default value.
        /// </summary>
        private RoundType? recalculateSettlementType;

        /// <summary>
        /// Copied into each TotalPrice built by CreateTotalPrice. Setting it to null leaves
        /// TotalPrice's own SplitReturnableContainers value untouched.
        /// </summary>
        public bool? TaxSplitReturnableContainers { get; set; } = true;
        public string PaperGuid => Guid;
        /// <summary>
        /// DataProvider stays null with this constructor, so GlobalSettings reads null and
        /// GetPaperCurrencyItem can return only an already cached or empty currency until
        /// DataProvider is assigned. The Load methods that take a provider argument still work.
        /// </summary>
        public ArtReceipt(Receipt order)
        {
            _paper = order;
        }
        public ArtReceipt(Receipt order, IArtemisDataProvider dataProvider)
        {
            _paper = order;
            DataProvider = dataProvider;
        }
        /// <summary>
        /// Pass-through properties. Each one reads or writes the matching member of _paper with no
        /// caching or validation, and the enum-typed ones cast the stored int both ways.
        /// </summary>
        public int PaperId { get => _paper.PaperId; set => _paper.PaperId = value; }
        public string Guid { get => _paper.Guid; set => _paper.Guid = value; }
        public OrderGroupInfo PaperGroup { get => _paper.PaperGroup; set => _paper.PaperGroup = value; }
        public string PaperNo { get => _paper.PaperNo; set => _paper.PaperNo = value; }
        public int PaperNoInt { get => _paper.PaperNoInt; set => _paper.PaperNoInt = value; }
        public OrderKindInfo? PaperKind { get => _paper.PaperKind; }
        public OrderStateInfo? PaperState { get => _paper.PaperState; }
        public OrderStateInfo? PayedState { get => _paper.PayedState; }
        public OrderPaymentInfo? PrePayment { get => _paper.PrePayment; }
        public OrderTransportInfo? PreTransport { get => _paper.PreTransport; }
        public decimal? Discount { get => _paper.Discount; set => _paper.Discount = value; }
        public decimal? Payed { get => _paper.Payed; set => _paper.Payed = value; }
        public decimal? Deposit { get => _paper.Deposit; set => _paper.Deposit = value; }
        public bool TaxExemption { get => _paper.TaxExemption; set => _paper.TaxExemption = value; }
        public OrderTotalPrice? Total { get => _paper.Total; set => _paper.Total = value; }
        public OrderCurrencyInfo PaperCurrency { get => _paper.PaperCurrency; }
        public DateTime CreateDate { get => _paper.CreateDate; set => _paper.CreateDate = value; }
        public DateTime? UpdateDate { get => _paper.UpdateDate; set => _paper.UpdateDate = value; }
        public DateTime? CloseDate { get => _paper.CloseDate; set => _paper.CloseDate = value; }
        public DateTime? OrderedDate { get => _paper.OrderedDate; set => _paper.OrderedDate = value; }
        public DateTime? ReturnDate { get => _paper.ReturnDate; set => _paper.ReturnDate = value; }
        public string EmailLastError { get => _paper.EmailLastError; set => _paper.EmailLastError = value; }
        public int PrintState { get => _paper.PrintState; set => _paper.PrintState = value; }
        public string PrintLastError { get => _paper.PrintLastError; set => _paper.PrintLastError = value; }
        public DateTime? PrintLastErrorUtc { get => _paper.PrintLastErrorUtc; set => _paper.PrintLastErrorUtc = value; }
        public DateTime? PredictedDate { get => _paper.PredictedDate; set => _paper.PredictedDate = value; }
        public DateTime? SuppliedDate { get => _paper.SuppliedDate; set => _paper.SuppliedDate = value; }
        public DateTime? DueDate { get => _paper.DueDate; set => _paper.DueDate = value; }
        public DateTime? IssueDate { get => _paper.IssueDate; set => _paper.IssueDate = value; }
        public DateTime? CustomerPredictedDate { get => _paper.CustomerPredictedDate; set => _paper.CustomerPredictedDate = value; }
        public bool Closed { get => _paper.Closed; set => _paper.Closed = value; }
        public CallPaperLockType LockType { get => (CallPaperLockType)_paper.LockType; set => _paper.LockType = (int)value; }
        public string? OrderedNo { get => _paper.OrderedNo; set => _paper.OrderedNo = value; }
        public string Name { get => _paper.Name; set => _paper.Name = value; }
        public string? PrivateNote { get => _paper.PrivateNote; set => _paper.PrivateNote = value; }
        public string? Note { get => _paper.Note; set => _paper.Note = value; }
        public string? SupplierStatement { get => _paper.SupplierStatement; set => _paper.SupplierStatement = value; }
        public PaperAdminInformation? Admin { get => _paper.Admin; set => _paper.Admin = value; }
        public string? SpecSym { get => _paper.SpecSym; set => _paper.SpecSym = value; }
        public string? VarSym { get => _paper.VarSym; set => _paper.VarSym = value; }
        public string? ConstSym { get => _paper.ConstSym; set => _paper.ConstSym = value; }
        public bool CustomerCreate { get => _paper.CustomerCreate; set => _paper.CustomerCreate = value; }
        public int Vouchers { get => _paper.Vouchers; set => _paper.Vouchers = value; }
        public int PaperFlags { get => _paper.PaperFlags; set => _paper.PaperFlags = value; }
        public OrderTip? Tip { get => _paper.Tip; set => _paper.Tip = value; }
        public PaperCustomerPersonInformation? CustomerPerson { get => _paper.CustomerPerson; set => _paper.CustomerPerson = value; }
        public PaperInvoiceInfo? InvoiceContact { get => _paper.InvoiceContact; set => _paper.InvoiceContact = value; }
        public PaperDeliveryInfo? DeliveryInfo { get => _paper.DeliveryInfo; set => _paper.DeliveryInfo = value; }
        public PaperSupplierInfo? SupplierContact { get => _paper.SupplierContact; set => _paper.SupplierContact = value; }
        public int? OrderNoInt { get => _paper.OrderNoInt; set => _paper.OrderNoInt = value; }
        /// <summary>
        /// Falls back first to the loaded currency's settings, then to a new default instance. The
        /// fallback is not stored back, so edits made to a fresh default instance are lost on the
        /// next read. RoundSettingsNullable tells whether the receipt has settings of its own.
        /// </summary>
        public Shared.Data.PriceRoundSettings RoundSettings { get => _paper.RoundSettings ?? CurrencyItem?.RoundSettings ?? new PriceRoundSettings(); set => _paper.RoundSettings = value; }
        public Shared.Data.PriceRoundSettings RoundSettingsNullable { get => _paper.RoundSettings; }
        public PaperDeviceReference PrintDevice { get => _paper.PrintDevice; set => _paper.PrintDevice = value; }
        public FiskalLegislative? FiskalData { get => _paper.FiskalData; set => _paper.FiskalData = value; }
        public int VatGroup { get => _paper.VatGroup; set => _paper.VatGroup = value; }
        public ArtCashReportGroupType CashReportGroup { get => (ArtCashReportGroupType)_paper.CashReportGroup; set => _paper.CashReportGroup = (int)value; }
        public bool IsReportCounted { get => _paper.IsReportCounted; set => _paper.IsReportCounted = value; }
        public List<PaperTextItem>? Texts { get => _paper.Texts; set => _paper.Texts = value; }
        public int? PaperChangeDPHType { get => _paper.PaperChangeDPHType; set => _paper.PaperChangeDPHType = value; }
        /// <summary>
        /// Only LoadPaperPaymentType writes this property. The stored int is cast to the flags enum
        /// on read.
        /// </summary>
        public ArtReceiptPaymentType PaymentType { get => (ArtReceiptPaymentType)_paper.PaymentType; private set => _paper.PaymentType = (int)value; }
        /// <summary>
        /// The wrapper is built lazily once and then kept, even if _paper.PaperPayments is later
        /// replaced. Assigning through this setter writes the underlying list and resets
        /// _payments, so the getter builds a new wrapper.
        /// </summary>
        public ArtPaperPayments? PaperPayments
        {
            get
            {
                if (_payments == null && _paper.PaperPayments != null)
                {
                    _payments = new ArtPaperPayments(this, _paper.PaperPayments);
                }
                return _payments;
            }
            set
            {
                // Each wrapper is unwrapped through GetPayment into a new list, and assigning null
                // clears the receipt's payments. Resetting _payments is needed because the getter
                // would otherwise keep returning the wrapper around the old list.
                _paper.PaperPayments = value?.Select(v => v.GetPayment()).ToList();
                _payments = null;
            }
        }
        public PaperMFSend MfCustomerSend { get => _paper.MfCustomerSend; set => _paper.MfCustomerSend = value; }
        public List<PaperRefundReference>? RefundPapers { get => _paper.RefundPapers; set => _paper.RefundPapers = value; }
        public string? ReportGuid { get => _paper.ReportGuid; set => _paper.ReportGuid = value; }

        #region IDispose
        /// <summary>
        /// Drops only the provider and the loaded lookup objects. _paper, the record and payment
        /// caches and the totals are kept, so pass-through properties still answer after disposal.
        /// Checks that depend on loaded lookups, such as IsPaperAtDeliveryTable, read false until
        /// the lookups are loaded again.
        /// </summary>
        public void Dispose()
        {
            DataProvider = null;
            _currencyItem = null;
            _kindItem = null;
            _preTransportKind = null;
            _paperStateItem = null;
            _payedStateItem = null;
            _prePaymentKind = null;
            _fiskalDevice = null;
            _paperGroupItem = null;
            _adminPerson = null;
        }
        #endregion

        #region IPaperHeader members

        /// <summary>
        /// RoundSettings never yields null, so the contact check is reached only when
        /// IsVatPayerOrDefault itself gives no value.
        /// </summary>
        public bool IsPaperVatPayer { get => RoundSettings?.IsVatPayerOrDefault(this) ?? IsPaperContactVatPayer; }
        /// <summary>
        /// Looks only at the supplier contact's ICDPH field, whatever the paper kind. A missing
        /// contact, missing company information or a blank value gives false.
        /// </summary>
        public bool IsPaperContactVatPayer { get => !string.IsNullOrWhiteSpace((SupplierContact)?.CompanyInformation?.ICDPH); }
        public decimal? TotalDphNotOut { get => TotalDph; }
        /// <summary>
        /// A missing TotalDph counts as 0. For example, a TotalDph of 20.00 with a tip of 1.50
        /// gives 21.50.
        /// </summary>
        public decimal? TotalDphNotOutWithTip { get => (TotalDphNotOut ?? 0) + PaperTotalTip; }
        DateTime? IPaperHeaderProps.CreateDate { get => CreateDate; }
        /// <summary>
        /// Explicit interface members forward to the public Payed and CreateDate properties, so
        /// both views write the same receipt field.
        /// </summary>
        decimal? IPaperHeaderProps.PayedValue { get => Payed; set => Payed = value; }
        #endregion
        #region ITransactions

        public Artemis.RecordType RecordType => Artemis.RecordType.Call_fin_papers;

        public int RecType => (int)RecordType;

        public bool SyncObject => true;

        public int RecId => PaperId;

        public SaleRoomTable? Place => PaperGroupItem;
        public decimal? PaperTotalDph => TotalDph;

        /// <summary>
        /// Casts each flattened record, so children follow their parent directly. A new list is
        /// created on every read.
        /// </summary>
        public List<IPaperItem>? VisibleRecords => AllPaperRecords.Select(r => (IPaperItem)r).ToList();

        public List<PaperTextItem>? PaperTexts => Texts;

        public string? PaperName => Name;

        public string? PaperNote => Note;
        public bool TaxException => TaxExemption;

        public string? PaperSpecSym { get => SpecSym; set => SpecSym = value; }

        public string? PaperVarSym { get => VarSym; set => VarSym = value; }

        public string? PaperConstSym { get => ConstSym; set => ConstSym = value; }
        /// <summary>
        /// The interface allows null, but the receipt stores an int, so assigning null writes 0.
        /// </summary>
        int? IPaperHeaderProps.PaperNoInt { get => PaperNoInt; set => PaperNoInt = value ?? 0; }

        /// <summary>
        /// Loads through the instance's DataProvider, not a parameter. When there is no provider or
        /// the lookup finds nothing, an empty CurrencyItem is returned instead of null.
        /// </summary>
        public async Task<CurrencyItem?> GetPaperCurrencyItem()
        {
            return await LoadPaperCurrency(DataProvider) ?? CurrencyItem.Empty();
        }

        /// <summary>
        /// Supplier kinds, as decided by IsSuppliedFinPaperKind, expose the supplier contact. Every
        /// other kind exposes the invoice contact.
        /// </summary>
        public PaperCustomerInfo? OtherContact
        {
            get
            {
                if (IsSuppliedFinPaperKind)
                    return SupplierContact;
                else
                    return InvoiceContact;
            }
        }
        /// <summary>
        /// Reads the lowest-numbered BeforeText item. A blank value empties the text of an existing
        /// item but keeps the item. A non-blank value updates that item, or appends a new one with
        /// ItemNo 1 when none exists, creating Texts first if needed.
        /// </summary>
        public string? BeforeText
        {
            get
            {
                return GetTextType(CallTextType.BeforeText)?.Text;
            }
            set
            {
                var item = GetTextType(CallTextType.BeforeText);
                if (string.IsNullOrWhiteSpace(value))
                {
                    if (item != null)
                        item.Text = string.Empty;
                }
                else
                {
                    if (item == null)
                    {
                        item = new Shared.Data.PaperTextItem() { SystemType = (int)CallTextType.BeforeText, CreateDate = DateTime.Now, ItemNo = 1 };
                        if (Texts == null)
                            Texts = new List<PaperTextItem>();
                        Texts.Add(item);
                    }
                    item.Text = value;
                }
            }
        }
        /// <summary>
        /// Follows the same rules as BeforeText, applied to AfterText items.
        /// </summary>
        public string? AfterText
        {
            get
            {
                return GetTextType(CallTextType.AfterText)?.Text;
            }
            set
            {
                var item = GetTextType(CallTextType.AfterText);
                if (string.IsNullOrWhiteSpace(value))
                {
                    if (item != null)
                        item.Text = string.Empty;
                }
                else
                {
                    if (item == null)
                    {
                        item = new Shared.Data.PaperTextItem() { SystemType = (int)CallTextType.AfterText, CreateDate = DateTime.Now, ItemNo = 1 };
                        if (Texts == null)
                            Texts = new List<PaperTextItem>();
                        Texts.Add(item);
                    }
                    item.Text = value;
                }
            }
        }
        private PaperTextItem? GetTextType(CallTextType textType)
        {
            // Items without an ItemNo sort as 0, so they are picked before an item numbered 1. A
            // null Texts list gives null.
            return Texts?.Where(x => x.SystemType == (int)textType).OrderBy(x => x.ItemNo ?? 0).FirstOrDefault();
        }
        #endregion
        #region ITaskRecordPOSContainer
        /// <summary>
        /// Returns the wrapped instance itself. Edits made to its Records or PaperPayments lists
        /// bypass this wrapper's caches and totals until those are rebuilt.
        /// </summary>
        public Receipt GetReceipt()
        {
            return this._paper;
        }

        public bool PaperIsFullOut => false;

        /// <summary>
        /// PaperKind.SystemType is read without a null check, so PaperKind must be set.
        /// IsSuppliedFinPaperKind, IsRefunfablePaper and the ECR checks all share that
        /// precondition.
        /// </summary>
        public CallKindType KindType => (CallKindType)PaperKind.SystemType;

        public List<string> LoadPaperPOSQuickNotes(out string customNote)
        {
            return PrivateNote.LoadQuickNotesFromString(out customNote);
        }

        public bool IsPOSPaperFullOut()
        {
            return false;
        }

        public bool SendPaperAsElType()
        {
            return false;
        }

        public List<ArtReceiptRecordItem> Records
        {
            get
            {
                // The list is built only once _paper.Records exists. Callers that need a non-null
                // list use POSVisibleRecords or AllPaperRecords.
                if (_records == null && _paper.Records != null)
                    _records = _paper.Records?.Select(r => new ArtReceiptRecordItem(r))?.ToList() ?? new List<ArtReceiptRecordItem>();
                return _records;
            }
        }
        public List<ArtReceiptRecordItem> POSVisibleRecords
        {
            get
            {
                return Records ?? new List<ArtReceiptRecordItem>();
            }
        }
        public List<ArtReceiptRecordItem> AllPaperRecords
        {
            get
            {
                if (_allPaperRecords == null)
                {
                    // Flattening reads Records, so both caches end up holding the same wrapper
                    // instances. ClearInternalCache resets both so that one cannot hold stale
                    // wrappers while the other is current.
                    _allPaperRecords = GetAllRecords();
                }
                return _allPaperRecords ?? new List<ArtReceiptRecordItem>();
            }
        }
        public List<ArtReceiptRecordItem> AllPaperPosVisibleRecords
        {
            get
            {
                return AllPaperRecords ?? new List<ArtReceiptRecordItem>();
            }
        }

        /// <summary>
        /// Needed after every change to _paper.Records, because the caches hold wrappers of the old
        /// list. The next read creates new wrapper objects from the current list.
        /// </summary>
        private void ClearInternalCache()
        {
            _records = null;
            _allPaperRecords = null;
        }

        public string GetPaperSelectedColor()
        {
            return PaperNoInt.ToString().HexaSelectedColorToText();
        }
        /// <summary>
        /// A null result from ColorToText gives an empty string. Otherwise the color's brightness
        /// is changed with factor 0.5 and the result is formatted as hex.
        /// </summary>
        public string GetPaperColor()
        {
            var p = PaperNoInt.ToString().ColorToText();
            if (p != null)
                return p.Value.ChangeColorBrightness(0.5F).ToHexColor();
            return string.Empty;
        }

        /// <summary>
        /// Writes only the underlying record into _paper.Records and creates the list on first use.
        /// It does not touch the wrapper caches, so the caller must clear them.
        /// </summary>
        private void AddRecord(ArtReceiptRecordItem record)
        {
            if (_paper.Records == null)
                _paper.Records = new List<ReceiptRecordItem>();
            _paper.Records.Add(record.GetRecord());
        }

        /// <summary>
        /// Tax is the with-tax total before settlement minus the net total. For example,
        /// TotalPriceDphWithoutSettlement 12.10 and TotalPriceVal 10.00 give Tax 2.10 and Total
        /// 10.00. TotalDph is copied from TotalPriceDph, and Settlement takes the raw with-tax
        /// settlement price, or 0 when there is none.
        /// </summary>
        private OrderTotalPrice CreatePaperTotal(TotalPrice totalPrice)
        {
            var dph = totalPrice.TotalPriceDph;
            var noDph = totalPrice.TotalPriceDphWithoutSettlement - totalPrice.TotalPriceVal;
            var total = totalPrice.TotalPriceVal;
            var rnd1 = totalPrice.TotalPriceCashSettlement?.RawItemPriceDph;
            return new OrderTotalPrice() { Tax = noDph, Total = total, TotalDph = dph, Settlement = rnd1.GetValueOrDefault() };
        }

        /// <summary>
        /// A child record is handed to its parent's AddChildItem and is not written to
        /// _paper.Records here. A top-level record is appended there. In both cases the caches are
        /// cleared and totals are recomputed, so every add also rewrites Total, Discount,
        /// TaxExemption and UpdateDate.
        /// </summary>
        public ArtReceiptRecordItem AddRecord(ArtReceiptRecordItem record, ArtReceiptRecordItem? parentRecord)
        {
            if (parentRecord != null)
            {
                parentRecord.AddChildItem(record);
            }
            else
            {
                AddRecord(record);
            }
            ClearInternalCache();
            RefreshTotalPriceAndSetTotals();
            return record;
        }

        /// <summary>
        /// Returns false until LoadPaperGroup, LoadPaperData or LoadMinimalPaperData has loaded the
        /// table group, even when the stored PaperGroup type is Delivery.
        /// </summary>
        public bool IsPaperAtDeliveryTable()
        {
            return IsLoadedPaperGroup() && PaperGroup?.SystemType == (int)CallTableType.Delivery;
        }
        /// <summary>
        /// True only when the delivery type equals 2 and a non-blank email is present. A missing
        /// MfCustomerSend gives false.
        /// </summary>
        public bool MFSendPaperAsEmail => MfCustomerSend?.DeliveryType == 2 && !string.IsNullOrWhiteSpace(MFCustomerEmail);
        public string? MFCustomerEmail => MfCustomerSend?.MFEmail;
        public CallFinPaperVatGroup VatGroupType
        {
            get => (CallFinPaperVatGroup)VatGroup;
            set => VatGroup = (int)value;
        }
        public ArtPaperFlags PaperFlagsEnum
        {
            get => (ArtPaperFlags)PaperFlags;
            set => PaperFlags = (int)value;
        }
        /// <summary>
        /// Each flag property reads or writes one bit of PaperFlags through SetPaperFlag and leaves
        /// the other bits as they are.
        /// </summary>
        public bool PaperHasProps { get => PaperFlagsEnum.HasEnumFlag(ArtPaperFlags.HasPropVals); set => SetPaperFlag(value, ArtPaperFlags.HasPropVals); }
        public bool HasBillFromExternalSource { get => PaperFlagsEnum.HasEnumFlag(ArtPaperFlags.BillFromExternalSource); set => SetPaperFlag(value, ArtPaperFlags.BillFromExternalSource); }
        public bool PaperIsFromExternalSource { get => PaperFlagsEnum.HasEnumFlag(ArtPaperFlags.FromExternalSource); set => SetPaperFlag(value, ArtPaperFlags.FromExternalSource); }
        public string PaperExternalSourceName => string.Empty;
        public bool PaperIsImported { get => PaperFlagsEnum.HasEnumFlag(ArtPaperFlags.PaperIsImported); set => SetPaperFlag(value, ArtPaperFlags.PaperIsImported); }

        public bool PaperHasAutoProcessItems { get => PaperFlagsEnum.HasEnumFlag(ArtPaperFlags.PaperHasAutoProcessItems); set => SetPaperFlag(value, ArtPaperFlags.PaperHasAutoProcessItems); }
        public bool RecalculatePaperTotals { get => PaperFlagsEnum.HasEnumFlag(ArtPaperFlags.RecalculatePaperTotals); set => SetPaperFlag(value, ArtPaperFlags.RecalculatePaperTotals); }
        public bool PaperHasRefundPaper { get => PaperFlagsEnum.HasEnumFlag(ArtPaperFlags.PaperHasRefundPaper); set => SetPaperFlag(value, ArtPaperFlags.PaperHasRefundPaper); }

        public void SetPaperFlag(bool value, ArtPaperFlags flag)
        {
            // A read-modify-write on the int property. Because each call rereads PaperFlags, two
            // flags set one after the other are both kept.
            PaperFlagsEnum = PaperFlagsEnum.SetEnumFlag(flag, value);
        }

        /// <summary>
        /// Depends on the numeric order of CallFinPaperVatGroup. Every value at or above
        /// OFFLINE_SENT counts as sent.
        /// </summary>
        public bool PaperWasSentOnDevice => VatGroupType >= CallFinPaperVatGroup.OFFLINE_SENT;

        public ArtCashReportGroupType OldCashReportGroup { get => _oldCashReportGroup ?? CashReportGroup; set => _oldCashReportGroup = value; }
        public DateTime? OldSupplliedDate { get; set; }
        public bool RecountCashReport()
        {
            // Callers must capture the old group by assigning OldCashReportGroup before they
            // change CashReportGroup. For example, with OldCashReportGroup set to A and
            // CashReportGroup then changed to B on a counted receipt, the result is true. If the
            // old group was never assigned, both read the same and the result is false.
            return IsReportCounted && OldCashReportGroup != CashReportGroup;
        }
        /// <summary>
        /// Looks up CallKindFinExtendSettingsAttribute on the kind enum value. Kinds without that
        /// attribute count as not supplier papers.
        /// </summary>
        public bool IsSuppliedFinPaperKind
        {
            get
            {
                bool? supplier = null;
                var attr = KindType.GetAttribute<CallKindFinExtendSettingsAttribute>();
                if (attr != null)
                    supplier = attr.IsSupplierPaper;
                return supplier ?? false;
            }
        }

        /// <summary>
        /// Counts flattened records, children included, rather than summing quantities. Two lines
        /// with one child each give 4.
        /// </summary>
        public decimal GetAllItemsQuantity()
        {
            return AllPaperPosVisibleRecords.Count;
        }

        /// <summary>
        /// Rebuilds the flags from scratch by OR-ing every payment's type onto None. With no
        /// payments the result stays None. Call it again after PaperPayments changes, because the
        /// stored value is not updated on its own.
        /// </summary>
        public void LoadPaperPaymentType()
        {
            PaymentType = ArtReceiptPaymentType.None;

            if (PaperPayments != null)
            {
                foreach (var o in PaperPayments)
                {
                    PaymentType |= o.PaymentType;
                }
            }
        }

        public bool IsPrintedEcrPaper
        {
            get
            {
                // A fiscal-kind customer receipt counts as printed once SpecSym is non-blank.
                // IsPostponeEcrPaper covers the blank case.
                return KindType == CallKindType.CustomerReceipt && PaperKind.IsFiskalKindType() && !string.IsNullOrWhiteSpace(SpecSym);
            }
        }
        public bool IsRefunfablePaper
        {
            get
            {
                // Customer receipts are always refundable. Delivery lists are refundable only when
                // FromOrder is true, with null read as false. Every other kind gives false.
                switch (KindType)
                {
                    case CallKindType.CustomerReceipt:
                        return true;
                    case CallKindType.CustomerDeliveryList:
                        return _paper.FromOrder ?? false;
                }
                return false;
            }
        }
        /// <summary>
        /// A refundable paper must also have Vouchers equal to 0.
        /// </summary>
        public bool IsDuplicableToMktPaper => IsRefunfablePaper && Vouchers == 0;
        public bool IsPostponeEcrPaper
        {
            get
            {
                // Covers fiscal customer receipts that either have no SpecSym yet or are in the
                // Simplified_Invoice state. Even then the result is true only when the kind is not
                // flagged IsSpecialECRKind, and a KindItem that is not loaded counts as not
                // special.
                if (KindType == CallKindType.CustomerReceipt && PaperKind.IsFiskalKindType() && (string.IsNullOrWhiteSpace(SpecSym) || PaperState?.SystemType == (int)CallCustomerOrderStateType.Simplified_Invoice))
                    return IsSendEcrToDevicePossible;
                return false;
            }
        }
        /// <summary>
        /// The BillFromExternalSource flag wins. Otherwise the loaded KindItem decides, and a
        /// KindItem that is not loaded gives false.
        /// </summary>
        public bool IsEcrPaperFromExternalSource =>
            HasBillFromExternalSource ? true : KindItem?.KindSettings?.IsExternalEcrKind == true;
        private bool IsSendEcrToDevicePossible => !(KindItem?.KindSettings?.IsSpecialECRKind == true);
        /// <summary>
        /// Returns null when there is no PreTransport. Otherwise the transport type is mapped to
        /// the BaseTransportType of its CallKindTransportAttribute, and the type itself is returned
        /// when that base is None.
        /// </summary>
        public CallKindType? GetTransportBaseType()
        {
            if (PreTransport != null)
            {
                var trans = (CallKindType)PreTransport.SystemType;
                var attr = Tools.EnumService.GetAttribute<CallKindTransportAttribute>(trans, new CallKindTransportAttribute());
                if (attr != null && attr.BaseTransportType != CallKindType.None)
                    return attr.BaseTransportType;
                return trans;
            }
            return null;
        }

        public bool HasAnyOwnAccountPayment
        {
            get
            {
                // A payment counts only if its kind's SystemType is one of the two person-account
                // types and the kind also reports IsPaymentOwnAccountKind. A payment without a
                // kind is read as type 0, and a missing payment list gives false.
                var ownAccTypes = new List<int>() { (int)CallPaymentType.ActivePersonAccount, (int)CallPaymentType.PersonAccount };
                return PaperPayments?.Any(x => ownAccTypes.Contains(x.Payment.PaymentKind?.SystemType ?? 0)
                            && x.Payment.PaymentKind?.IsPaymentOwnAccountKind() == true) == true;
            }
        }

        public bool HasOnlyOwnaAccountPayments
        {
            get
            {
                // Needs at least one own-account payment. It then gives false if any entry for
                // which IsPayment is true has a kind not reported as own-account, while entries
                // where IsPayment is false are ignored. For example, one account payment plus one
                // payment of another kind gives false.
                if (HasAnyOwnAccountPayment == true)
                {
                    return PaperPayments?.Any(x => x.IsPayment()
                    && x.Payment.PaymentKind?.IsPaymentOwnAccountKind() != true) != true;
                }
                return false;
            }
        }
        public bool HasAnyChargeOwnAccountItems
        {
            get
            {
                // Uses the same test as HasAnyOwnAccountPayment, applied to the charge variants of
                // the person-account types.
                var ownAccTypes = new List<int>() { (int)CallPaymentType.ActivePersonAccount_Charge, (int)CallPaymentType.PersonAccount_Charge };
                return PaperPayments?.Any(x => ownAccTypes.Contains(x.Payment.PaymentKind?.SystemType ?? 0)
                            && x.Payment.PaymentKind?.IsPaymentOwnAccountKind() == true) == true;
            }
        }
        public bool HasAnyChargeVoucherAccountItems
        {
            get
            {
                // Tests the voucher charge types, and checks IsPaymentVouchersAccountKind instead
                // of the own-account check.
                var ownAccTypes = new List<int>() { (int)CallPaymentType.VoucherAccount_Charge, (int)CallPaymentType.CreditVoucherAccount_Charge };
                return PaperPayments?.Any(x => ownAccTypes.Contains(x.Payment.PaymentKind?.SystemType ?? 0)
                            && x.Payment.PaymentKind?.IsPaymentVouchersAccountKind() == true) == true;
            }
        }
        /// <summary>
        /// Starts a loader only for each lookup not cached yet and awaits them together, so they
        /// run concurrently and none may depend on another's result. A fault in any loader surfaces
        /// from the await, while the others still finish and keep what they loaded. Returns the
        /// same instance so calls can be chained.
        /// </summary>
        public async Task<ArtReceipt> LoadPaperData(IArtemisDataProvider dataProvider, System.Threading.CancellationToken token = default)
        {
            var tasks = new List<Task>();
            if (_currencyItem == null)
                tasks.Add(LoadPaperCurrency(dataProvider, token));
            if (_kindItem == null)
                tasks.Add(LoadPaperKind(dataProvider, token));
            if (_preTransportKind == null)
                tasks.Add(LoadPaperTransport(dataProvider, token));
            if (_paperStateItem == null)
                tasks.Add(LoadPaperState(dataProvider, token));
            if (_prePaymentKind == null)
                tasks.Add(LoadPaperPrePayment(dataProvider, token));
            if (_paperGroupItem == null)
                tasks.Add(LoadPaperGroup(dataProvider, token));
            if (_fiskalDevice == null)
                tasks.Add(LoadPaperFiskal(dataProvider, token));
            if (_payedStateItem == null)
                tasks.Add(LoadPaperPayedState(dataProvider, token));
            if (_adminPerson == null)
                tasks.Add(LoadPaperAdmin(dataProvider, token));
            if (tasks.Count > 0)
                await Task.WhenAll(tasks).ConfigureAwait(false);
            return this;
        }
        /// <summary>
        /// Loads only currency, kind, bill state, payed state and table group. Transport,
        /// prepayment, fiscal device and admin stay unloaded, so PreTransportKind, PrePaymentKind,
        /// FiskalDevice and AdminPerson may still be null afterwards.
        /// </summary>
        public async Task<ArtReceipt> LoadMinimalPaperData(IArtemisDataProvider dataProvider, System.Threading.CancellationToken token = default)
        {
            var tasks = new List<Task>();
            if (_currencyItem == null)
                tasks.Add(LoadPaperCurrency(dataProvider, token));
            if (_kindItem == null)
                tasks.Add(LoadPaperKind(dataProvider, token));
            if (_paperStateItem == null)
                tasks.Add(LoadPaperState(dataProvider, token));
            if (_payedStateItem == null)
                tasks.Add(LoadPaperPayedState(dataProvider, token));
            if (_paperGroupItem == null)
                tasks.Add(LoadPaperGroup(dataProvider, token));
            if (tasks.Count > 0)
                await Task.WhenAll(tasks).ConfigureAwait(false);
            return this;
        }
        /// <summary>
        /// Null whenever no DataProvider is assigned.
        /// </summary>
        public ArtSaleGlobalSettings GlobalSettings => DataProvider?.GlobalSettings;
        public IArtemisDataProvider? DataProvider { get; set; }
        public CurrencyItem? CurrencyItem
        {
            get { return _currencyItem; }
            set { _currencyItem = value; }
        }
        /// <summary>
        /// Accepts a null provider and then just returns the cached value. A null result from the
        /// provider leaves the field null, so the next call asks again. PaperCurrency is read
        /// without a null check.
        /// </summary>
        public async Task<CurrencyItem?> LoadPaperCurrency(IArtemisDataProvider? dataProvider, System.Threading.CancellationToken token = default)
        {
            if (_currencyItem == null && dataProvider != null)
            {
                var cur = await dataProvider.GetCurrency(PaperCurrency.Guid, token).ConfigureAwait(false);
                _currencyItem = cur;
            }
            return _currencyItem;
        }
        public PaperKind? KindItem { get => _kindItem; set => _kindItem = value; }

        public async Task<PaperKind?> LoadPaperKind(IArtemisDataProvider dataProvider, System.Threading.CancellationToken token = default)
        {
            if (_kindItem == null && dataProvider != null)
            {
                // A missing PaperKind is looked up with an empty guid instead of being skipped.
                var kin = await dataProvider.GetKind(PaperKind?.Guid ?? string.Empty, token).ConfigureAwait(false);
                _kindItem = kin;
            }
            return _kindItem;
        }
        public PaperTransport PreTransportKind { get => _preTransportKind; set => _preTransportKind = value; }

        public async Task<PaperTransport?> LoadPaperTransport(IArtemisDataProvider dataProvider, System.Threading.CancellationToken token = default)
        {
            // Skipped when the receipt has no PreTransport reference. As with the other loaders, a
            // miss leaves the cache empty for a later retry.
            if (_preTransportKind == null && PreTransport != null && dataProvider != null)
            {
                var trans = await dataProvider.GetTransport(PreTransport.Guid, token).ConfigureAwait(false);
                _preTransportKind = trans;
            }
            return _preTransportKind;
        }
        public PaperBillState? PaperStateItem { get => _paperStateItem; set => _paperStateItem = value; }

        public async Task<PaperBillState?> LoadPaperState(IArtemisDataProvider dataProvider, System.Threading.CancellationToken token = default)
        {
            if (_paperStateItem == null && dataProvider != null && PaperState != null)
            {
                var state = await dataProvider.GetBillState(PaperState.Guid, token).ConfigureAwait(false);
                _paperStateItem = state;
            }
            return _paperStateItem;
        }
        public PaperPayedState? PaperPaymentState { get => _payedStateItem; set => _payedStateItem = value; }

        /// <summary>
        /// Rewrites the stored reference from the new state. The cached item is replaced only if
        /// one was already loaded, so an empty cache stays empty and a later LoadPaperState fetches
        /// by the new reference.
        /// </summary>
        public void SetPaperState(PaperBillState state)
        {
            _paper.PaperState = new OrderStateInfo(state);
            if (_paperStateItem != null)
                _paperStateItem = state;
        }
        public void SetPayedState(PaperPayedState state)
        {
            _paper.PayedState = new OrderStateInfo(state);
        }
        public async Task<PaperPayedState?> LoadPaperPayedState(IArtemisDataProvider dataProvider, System.Threading.CancellationToken token = default)
        {
            if (_payedStateItem == null && dataProvider != null && PayedState != null)
            {
                var state = await dataProvider.GetPayedState(PayedState.Guid, token).ConfigureAwait(false);
                _payedStateItem = state;
            }
            return _payedStateItem;
        }
        public SaleRoomTable? PaperGroupItem { get => _paperGroupItem; set => _paperGroupItem = value; }
        public async Task<SaleRoomTable?> LoadPaperGroup(IArtemisDataProvider dataProvider, System.Threading.CancellationToken token = default)
        {
            if (_paperGroupItem == null && dataProvider != null)
            {
                // PaperGroup is read without a null check, unlike the optional references used by
                // the other loaders.
                var rom = await dataProvider.GetTableGroup(PaperGroup.Guid, token).ConfigureAwait(false);
                _paperGroupItem = rom;
            }
            return _paperGroupItem;
        }
        private bool IsLoadedPaperGroup() { return _paperGroupItem != null; }

        public FiskalCashDeskPayment PrePaymentKind { get => _prePaymentKind; set => _prePaymentKind = value; }
        public async Task<FiskalCashDeskPayment?> LoadPaperPrePayment(IArtemisDataProvider dataProvider, System.Threading.CancellationToken token = default)
        {
            // Needs both the reference and a non-blank guid before asking the provider.
            if (_prePaymentKind == null && PrePayment != null && dataProvider != null && !string.IsNullOrWhiteSpace(PrePayment.Guid))
            {
                var kin = await dataProvider.GetPaymentKind(PrePayment.Guid, token).ConfigureAwait(false);
                _prePaymentKind = kin;
            }
            return _prePaymentKind;
        }
        public FiskalDevice? FiskalDevice { get => _fiskalDevice; set => _fiskalDevice = value; }

        public async Task<FiskalDevice?> LoadPaperFiskal(IArtemisDataProvider dataProvider, System.Threading.CancellationToken token = default)
        {
            if (_fiskalDevice == null && dataProvider != null && PrintDevice != null)
            {
                // Skipped when no PrintDevice is set.
                var kin = await dataProvider.GetFiskalDevice((PrintDevice)?.Guid ?? string.Empty, token).ConfigureAwait(false);
                _fiskalDevice = kin;
            }
            return _fiskalDevice;
        }
        public ArtUser? AdminPerson { get => _adminPerson; set => _adminPerson = value; }

        public async Task<ArtUser?> LoadPaperAdmin(IArtemisDataProvider dataProvider, System.Threading.CancellationToken token = default)
        {
            if (_adminPerson == null && dataProvider != null && Admin != null)
            {
                // The user is wrapped in ArtUser only when found. A miss leaves the field null for
                // a later retry.
                var adm = await dataProvider.GetUser(Admin.Guid, token).ConfigureAwait(false);
                if (adm != null)
                    _adminPerson = new ArtUser(adm);
            }
            return _adminPerson;
        }

        public decimal? PayedValue { get => Payed; }
        public bool IsPayed => true;

        /// <summary>
        /// Each tip setter creates Tip on first use and stores null as 0. The three tip properties
        /// map to Tip, TipPaper and TipPayed.
        /// </summary>
        public decimal? PaperTip { get => Tip?.Tip; set { if (Tip == null) Tip = new OrderTip(); Tip.Tip = value ?? 0; } }
        public bool PaperHasTip => (PaperTipToPay ?? 0) != 0;
        public bool PaperHasTipToPay => (PaperTipToPay ?? 0) != 0;
        public decimal? PaperTipToPay { get => Tip?.TipPaper; private set { if (Tip == null) Tip = new OrderTip(); Tip.TipPaper = value ?? 0; } }
        public decimal PaperTotalTip => PaperTip ?? 0;
        public decimal? PaperPayedTip { get => Tip?.TipPayed; set { if (Tip == null) Tip = new OrderTip(); Tip.TipPayed = value ?? 0; } }

        /// <summary>
        /// Without a tip, the rounded total is returned as is, or 0 when it is missing. With a tip,
        /// the sum is rounded again by RoundSettings.TotalPriceDph; for example, 10.04 + 1.00 gives
        /// 11.04 before that rounding.
        /// </summary>
        public decimal TotalDphRoundedWithTip => PaperTotalTip == 0 ? TotalDphRounded ?? 0 : PaperMath.Round((TotalDphRounded ?? 0) + PaperTotalTip, RoundSettings.TotalPriceDph);
        public decimal? TotalDph => Total?.TotalDph;
        /// <summary>
        /// Uses TotalPriceRounded only when the stored settlement round type is above None,
        /// regardless of CalculateSettlemebtByPayment. Otherwise it uses the stored Total.
        /// </summary>
        public decimal? TotalDphRounded { get => HasPaymentCalculateSettlement() ? TotalPriceRounded.TotalPriceDph : TotalDph; }
        /// <summary>
        /// Only a positive remainder is returned, and a null TotalDph makes the whole expression
        /// null. For example, TotalDph 20, Payed 15 and TipToPay 1 give 6, while Payed 25 gives
        /// null.
        /// </summary>
        public decimal? NotPayed { get => TotalDph - (Payed ?? 0) + (PaperTipToPay ?? 0) is decimal no && no > 0 ? no : (decimal?)null; }
        /// <summary>
        /// Adds the full tip and subtracts the paid tip. For example, TotalDph 20, tip 2, Payed 20
        /// and paid tip 1 give 1, and any non-positive result gives null.
        /// </summary>
        public decimal? NotPayedTotal { get => (TotalDph + (PaperTip ?? 0)) - (Payed ?? 0) - (PaperPayedTip ?? 0) is decimal no && no > 0 ? no : (decimal?)null; }

        protected bool HasPaymentCalculateSettlement()
        {
            return RecalculateCashSettlementTypeInt > RoundType.None;
        }
        public bool CalculateSettlemebtByPayment { get; set; } = false;
        public bool CountCashSettlement => false;
        public decimal PaymentSettlement
        {
            get { return Total?.Settlement ?? 0; }
            // Writes only when the value differs, so setting 0 on a receipt without a Total does
            // not create one.
            set { if ((Total?.Settlement ?? 0) != value) { if (Total == null) { Total = new OrderTotalPrice(); } Total.Settlement = value; } }
        }
        public decimal? CashSettlementValue { get => PaymentSettlement; }
        public bool UseOwnCashSettlementValue => true;
        public bool RecalculateCashSettlement => RecalculateCashSettlementType > RoundType.None;


        /// <summary>
        /// Gated by CalculateSettlemebtByPayment: while that is false this reads None, whatever
        /// type is stored. RecalculateCashSettlementTypeOrig exposes the stored type without the
        /// gate.
        /// </summary>
        public RoundType RecalculateCashSettlementType
        {
            get
            {
                if (CalculateSettlemebtByPayment == false)
                    return RoundType.None;
                return RecalculateCashSettlementTypeInt;
            }
        }
        protected RoundType RecalculateCashSettlementTypeInt
        {
            get
            {
                return recalculateSettlementType.GetValueOrDefault();
            }
        }
        public RoundType RecalculateCashSettlementTypeOrig => RecalculateCashSettlementTypeInt;

        /// <summary>
        /// Reads each record's GoodsPrice as last assigned by CreateTotalPrice(paper, groupName).
        /// That may be the rounded build if TotalPriceRounded was computed after TotalPrice.
        /// </summary>
        public List<GoodsPrice> GoodsPriceItems => AllPaperRecords.Select(r => r.GoodsPrice).ToList();
        internal TotalPrice? totalPrice;
        /// <summary>
        /// Built on first read and then cached. Record changes made through paths other than
        /// AddRecord leave the cached value stale until CreateTotalPrice or
        /// RefreshTotalPriceAndSetTotals is called.
        /// </summary>
        public TotalPrice? TotalPrice
        {
            get
            {
                if (totalPrice != null)
                    return totalPrice;
                CreateTotalPrice();
                return totalPrice ?? new TotalPrice();
            }
            set { totalPrice = value; }
        }
        public bool IsTotalPriceLoaded { get => totalPrice != null; }
        private TotalPrice? totalPriceRounded;
        /// <summary>
        /// A second build over the same records, with custom cash settlement enabled and the stored
        /// round type. It is cached until CreateTotalPrice resets it, and building it reassigns
        /// every record's GoodsPrice.
        /// </summary>
        public TotalPrice TotalPriceRounded
        {
            get
            {
                if (totalPriceRounded != null)
                    return totalPriceRounded;
                var total = CreateTotalPrice(this, null);
                total.ManageCashSettlement = true;
                total.CalculateCustomCashSettlement = true;
                total.CustomCashSettlementRoundType = RecalculateCashSettlementTypeInt;
                totalPriceRounded = total;
                return totalPriceRounded;
            }
            set { totalPriceRounded = value; }
        }

        private void RefreshTotalPrice()
        {
            CreateTotalPrice();
        }
        /// <summary>
        /// Order matters here. The build reads Discount and TaxExemption from the receipt, and only
        /// afterwards are the build's values written back, together with the local-time UpdateDate.
        /// </summary>
        public void RefreshTotalPriceAndSetTotals()
        {
            RefreshTotalPrice();
            Total = CreatePaperTotal(TotalPrice);
            TaxExemption = TotalPrice.TaxExemption;
            Discount = TotalPrice.PaperDiscount;
            UpdateDate = DateTime.Now;
        }
        /// <summary>
        /// Also drops the rounded total, so the next TotalPriceRounded read is rebuilt against the
        /// same record state.
        /// </summary>
        public TotalPrice? CreateTotalPrice()
        {
            totalPrice = CreateTotalPrice(this, null);
            totalPriceRounded = null;
            return totalPrice;
        }
        /// <summary>
        /// Depth-first pre-order flattening. Top-level A with children B and C, followed by D,
        /// gives A, B, C, D. The result is an empty list when there are no records.
        /// </summary>
        private List<ArtReceiptRecordItem> GetAllRecords()
        {
            var ret = new List<ArtReceiptRecordItem>();
            if (Records != null)
            {
                foreach (var r in Records)
                {
                    AddRecordAndChild(r);
                }
            }
            void AddRecordAndChild(ArtReceiptRecordItem r)
            {
                ret.Add(r);
                if (r.ChildRecords != null)
                {
                    foreach (var r1 in r.ChildRecords)
                    {
                        AddRecordAndChild(r1);
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Produces the same pre-order list as GetAllRecords.
        /// </summary>
        private List<ArtReceiptRecordItem> GetAllPOSVisibleRecords()
        {
            var ret = new List<ArtReceiptRecordItem>();
            if (Records != null)
            {
                foreach (var r in Records)
                {
                    AddRecordAndChild(r);
                }
            }
            void AddRecordAndChild(ArtReceiptRecordItem r)
            {
                ret.Add(r);
                if (r.ChildRecords != null)
                {
                    foreach (var r1 in r.ChildRecords)
                    {
                        AddRecordAndChild(r1);
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// A null or blank groupName prices every record; otherwise only records with that
        /// GroupName are priced. Records are priced in ItemNo order and each price is stored on its
        /// record. TaxSplitReturnableContainers is read from this instance, not from paper.
        /// </summary>
        public TotalPrice CreateTotalPrice(ArtReceipt paper, string groupName)
        {
            var total = new TotalPrice(paper);
            total.PaperHeader = paper;
            total.ManageCashSettlement = true;
            total.PaperDiscount = paper.Discount;
            total.TaxExemption = paper.TaxExemption;
            total.PaperCashSettlementValue = paper.CashSettlementValue;
            if (TaxSplitReturnableContainers != null) total.SplitReturnableContainers = TaxSplitReturnableContainers.Value;
            var records = paper.AllPaperRecords;
            if (!string.IsNullOrWhiteSpace(groupName))
                records = records.Where(x => x.GroupName == groupName).ToList();
            total.Currency = paper.PaperCurrency;
            var prices = new List<KeyValuePair<ArtReceiptRecordItem, GoodsPrice>>();
            foreach (var i in records.OrderBy(x => x.ItemNo))
            {
                var price = ArtReceiptRecordItem.CreateGoodsPrice(paper, i, total);
                prices.Add(new KeyValuePair<ArtReceiptRecordItem, GoodsPrice>(i, price));
                i.GoodsPrice = price;
            }
            // Runs only after every price exists, so a parent that comes later in ItemNo order can
            // still be linked to its children.
            foreach (var item in prices.Where(x => x.Key.Parent != null))
            {
                // The lookup matches the parent's entry, so each price gets the parent's value as
                // Parent, together with the child's ratio.
                var parent = prices.FirstOrDefault(x => x.Key == item.Key.Parent);
                if (!Equals(parent, null))
                {
                    item.Value.Parent = parent.Value;
                    item.Value.ParentQuantityRatio = item.Key.Ratio;
                }
            }
            total.GoodsPriceItems = prices.Select(x => x.Value).ToList();
            return total;
        }
        /// <summary>
        /// A null TotalDph compares as false, so a receipt without totals is not treated as a
        /// refund.
        /// </summary>
        public bool IsRefund => TotalDph < 0;
        public bool HasTerminalTransactions { get => false; }
        public List<object>? PaperTerminalTransactions { get => null; }
        #endregion
    }
}
