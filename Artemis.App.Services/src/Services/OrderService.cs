/*
 * Adds goods items to an order paper and finds the existing paper record that a new item can be
 * merged into. AddItemToPaper checks permissions, the paper lock, voucher limits and the
 * customer-address rule. It resolves the goods from the data provider when none are passed and
 * loads the paper data. It then hands the work to AddPaperItem and retries when a paper record is
 * not found. GetFirtRecordByOptions narrows a record list by the same options object and reports
 * any join parent through its ref arguments. GetPaperOptionsPriceType picks the price type from an
 * explicit VAT change, or else from the paper.
 */
using System.Diagnostics;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Identity;
using Artemis.Localization;
using Artemis.Services;
using Artemis.Shared;
using Artemis.Shared.Data;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Tools.Diagnostics;
using static Tools.Diagnostics.DiagnosticsServices;

namespace Artemis.App.Services.Services;

public partial class OrderService : IOrderService, IDisposable
{
    private readonly IAuditService _audit;
    private int ordersCounter;
    private readonly IArtemisDataProvider _dbFactory;
    private readonly IPersonService _personService;
    private readonly IServiceProvider _serviceProvider;
    private readonly ShowMessageService _messageService;
    private readonly ICashReportService _cashReportService;
    private readonly INotifyService _notifyService;
    private readonly IPaperNoServiceGenerator _paperNoGenerator;
    private readonly IPaperNoReservationService _paperNoReservation;
    private readonly IHybridOrdersService _hybrid;
    private readonly AsyncLazy<POSCashEmbedded> _cashEmbedded;
    private ArtOrder _emptyOrder;
    private IStringLocalizer<ArtemisLang> _localizer;
    private bool _refreshingDeliveryFixedItems;
    private ILogger<OrderService> _deliveryLogger;

    /// <summary>
    /// Validates the request, then runs AddPaperItem with up to four attempts; it returns
    /// AddPaperItem's result, or a result wrapping the unchanged paper.
    /// </summary>
    public async Task<PaperItemResult> AddItemToPaper(ArtOrder paper, AddPaperItemArgs options, ArtGoodsItem addedGoods, CancellationToken token = default)

    {
        PaperItemResult ret = null;
        // The permission check runs only when the caller asks for it.
        if (options.ControlPermissions)
            CheckPermissionUpdatePaper(paper);

        // Any lock type above zero blocks changes, whatever its kind.
        if (paper.LockType > 0)
            throw new AddPaperItemException(string.Format(GetResourceText("MktPaperIsLocked"), paper.PaperNo), TraceEventType.Warning);

        ArtOrderRecordItem tmpUpdatedRecord = null;

        if (options.UpdatedRecord is not null)
            tmpUpdatedRecord = options.UpdatedRecord;

        // When an existing record is being updated, its goods replace any GoodsId the caller set,
        // so the later goods lookup and record search use the record's goods.
        if (tmpUpdatedRecord is not null)
            options.GoodsId = tmpUpdatedRecord.Goods;

        if (tmpUpdatedRecord is not null && tmpUpdatedRecord.SystemType == 50)
        {
            // A request that leaves the quantity unchanged is a no-op: either an absolute quantity
            // equal to TotalQuantityNoOut (for example 2 when 2 are still open) or a change of
            // zero.
            if ((!options.QuantityIsTheChange && options.Quantity == tmpUpdatedRecord.TotalQuantityNoOut)
                || (options.QuantityIsTheChange && options.Quantity == 0))
                return new PaperItemResult(paper);

            // Records of this system type that are tied to a voucher cannot be edited at all.
            if (tmpUpdatedRecord.VoucherId.HasValue)
                throw new AddPaperItemException(GetResourceText("MktPaperVoucherRecordCannotBeManaged"), TraceEventType.Warning);
        }

        if (tmpUpdatedRecord is not null && paper.Vouchers > 0)
        {
            // On papers that carry vouchers, deposit-payment and voucher-item records are
            // read-only.
            if (tmpUpdatedRecord.ItemType == PaperItemType.DepPayment || tmpUpdatedRecord.ItemType == PaperItemType.VoucherItem)
                throw new AddPaperItemException(GetResourceText("MktPaperRecourdWithApplyVoucherCannotBeManaged"), TraceEventType.Warning);
        }
        // When the global define-address permission is on, any paper without a customer person is
        // rejected here unless the caller opted out of this check.
        if (!options.DoesNotControlDefineAddressPermission && options.OperationArgs.GlobalSettings.GlobalKelpSettings.PermissionPaperDefineAddresGlobal && paper.CustomerPerson is null)
        {
            throw new AddPaperItemException(string.Format(GetResourceText("MktPaperCustomerAddressNotDefined"), paper.PaperNo), TraceEventType.Warning);
        }

        if (addedGoods is null)
        {
            // A blank or missing goods GUID skips the lookup, and both that case and a lookup that
            // finds nothing end in the same error.
            var goods = !string.IsNullOrWhiteSpace(options.GoodsId?.Guid)
                ? await _dbFactory.GetGoods(options.GoodsId?.Guid ?? string.Empty)
                : null;
            if (goods is null)
                throw new AddPaperItemException(string.Format(GetResourceText("MktPaperAddPaperItemError01"), paper.PaperNo), TraceEventType.Warning);

            addedGoods = new ArtGoodsItem(goods);
        }

        // Paper data is loaded once, before the loop; retries reuse it.
        await paper.LoadPaperData(_dbFactory, token).ConfigureAwait(false);
        bool trySearch = true;
        int searchCount = 0;

        while (trySearch)
        {
            try
            {
                // The flag is cleared at the start of each attempt, so only a missing-record
                // failure can set it again and cause a loop.
                trySearch = false;
                searchCount++;
                options.Paper = paper;
                // Audit rows are cleared on every attempt so rows from a failed attempt are not
                // carried into the retry.
                options.AuditRows?.Clear();
                ret = await AddPaperItem(options, addedGoods, token).ConfigureAwait(false);
            }
            catch (PaperRecordNotFoundException ex)
            {
                // The count reaches 1 after the first attempt, so failures on attempts 1 to 3
                // retry and the fourth failure is rethrown.
                trySearch = (searchCount < 4);
                if (trySearch)
                {
                    // Waits 60 ms on the current thread before the next attempt.
                    Thread.Sleep(60);
                    continue;
                }
                ex.CaptureAndThrow();
            }
            catch (NotSupportedException ex)
            {
                ex.CaptureAndThrow();
            }
            catch (Exception ex)
            {
                ex.CaptureAndThrow();
            }
        }

        return ret ?? new PaperItemResult(paper);
    }

    /// <summary>
    /// An explicit VAT change overrides the paper: VAT_AD maps to VAT_EET and every other value
    /// maps to VAT_STD. Without one, the paper's price type is used, or the enum's zero value when
    /// the paper gives none.
    /// </summary>
    internal CallCachePriceType? GetPaperOptionsPriceType(ArtOrder paper, POSFinPaperChangeDPHType? changeRecDphType, ArtSaleGlobalSettings globalSettings)
    {
        if (changeRecDphType.HasValue)
            return changeRecDphType == POSFinPaperChangeDPHType.VAT_AD ? CallCachePriceType.VAT_EET : CallCachePriceType.VAT_STD;

        return GetPaperPriceType(paper, globalSettings).GetValueOrDefault();
    }

    /// <summary>
    /// A record named by UpdatedRecordId is returned at once, skipping every filter. Otherwise it
    /// returns the best open matching record or null. joinParentRecord and parentJoinRecord are
    /// written only when the join filter applies.
    /// </summary>
    internal ArtOrderRecordItem GetFirtRecordByOptions(List<ArtOrderRecordItem> records, AddPaperItemArgs options, GoodsPrice goodsPrice, ref bool joinParentRecord, ref ArtOrderRecordItem parentJoinRecord)
    {
        ArtOrderRecordItem firstRecord = null;
        if (options.UpdatedRecordId.HasValue)
        {
            firstRecord = records.Where(x => x.RecordId == options.UpdatedRecordId).FirstOrDefault();
            if (firstRecord is not null)
                return firstRecord;
        }

        // FilterOnlyOnGoodsId matches on goods alone. The default filter also requires the same
        // item type and excludes records linked to a voucher or to an applied voucher.
        var res = options.FilterOnlyOnGoodsId ? from x in records
                                                where ArtemisExtensions.IsEquals(x.Goods, options.GoodsId)
                                                select (x)
                  : from x in records
                    where ArtemisExtensions.IsEquals(x.Goods, options.GoodsId)
                    && x.ItemType == options.ItemType
                    && !x.ApplyVoucherId.HasValue
                    && x.VoucherId == default(int?)
                    select x;

        if (!string.IsNullOrWhiteSpace(options.GroupName))
        {
            res = res.Where(x => x.GroupName == options.GroupName);
        }
        else
        {
            // Without a group name, only ungrouped records match; null and empty count as
            // ungrouped.
            res = res.Where(x => x.GroupName == null || x.GroupName == "");
        }

        // Fully issued records drop out, for example TotalQuantity 3 with TotalQuantityOut 3.
        res = res.Where(x => x.TotalQuantity - x.TotalQuantityOut != 0);

        // Notes must match exactly, and an empty requested note matches only records with no note,
        // unless this is a variant change or the caller turned note matching off.
        if (!options.IsVariantChangeItem && !options.NotSearchInRecordNote)
        {
            if (string.IsNullOrWhiteSpace(options.RecordNote))
                res = res.Where(x => x.InternalNote == null || x.InternalNote == "");
            else
                res = res.Where(x => x.InternalNote == options.RecordNote);
        }

        if (options.ParentRecordOptions?.ParentRecord is not null)
            res = res.Where(x => x.Parent is not null && ArtemisExtensions.IsEquals(x.Parent, options.ParentRecordOptions.ParentRecord));

        if (goodsPrice is not null)
        {
            // Unit price and VAT must match. A raw discount must match exactly, and without one
            // only undiscounted records qualify.
            res = res.Where(x => x.Price is not null && x.Price.RawPrice == goodsPrice.RawUnitPrice && x.Price.Dph == goodsPrice.Dph);
            if (goodsPrice.IsRawDiscount)
                res = res.Where(x => x.Price is not null && x.Price.RawDiscount == goodsPrice.RawDiscount);
            else
                res = res.Where(x => x.Price is null || x.Price.RawDiscount == 0);
        }

        if (!string.IsNullOrWhiteSpace(options.RecordIdent))
        {
            // A record identifier overrides the flag and print filters and is compared
            // case-insensitively in the current culture.
            res = res.Where(x => string.Equals(x.RecordIdent, options.RecordIdent, StringComparison.CurrentCultureIgnoreCase));
        }
        else
        {
            res = res.Where(r => r.ItemFlags == (int)options.ItemFlags);
            if (options.ExcludePrintedRecords)
                res = res.Where(r => !r.PrintGroupIdent.HasValue);
        }

        // The join filter needs a join goods id plus either a variant change or a joined record id
        // or identifier.
        if (options.FilterJoinGoodsRecord
            && options.JoinGoodsId.HasValue && (options.IsVariantChangeItem || (options.JoinedGoodsRecordId.HasValue || !string.IsNullOrWhiteSpace(options.JoinedGoodsIdent))))
        {
            joinParentRecord = options.JoinGoodsRecord;
            var tmpSearchedRecords = from x in records
                                     where x.Goods is not null && x.Goods.GoodsId == options.JoinGoodsId
                                     && (
                                        (options.JoinedGoodsRecordId.HasValue && x.RecordId == options.JoinedGoodsRecordId)
                                        || !options.JoinedGoodsRecordId.HasValue && string.Equals(x.RecordIdent, options.JoinedGoodsIdent, StringComparison.CurrentCultureIgnoreCase))
                                     where x.TotalQuantityOut < x.TotalQuantity
                                     select x;

            if (!string.IsNullOrWhiteSpace(options.GroupName))
            {
                tmpSearchedRecords = tmpSearchedRecords.Where(x => x.GroupName == options.GroupName);
            }
            else
            {
                tmpSearchedRecords = tmpSearchedRecords.Where(x => x.GroupName == null || x.GroupName == "");
            }

            // Of several candidate join records, the one with the highest ItemNo wins.
            parentJoinRecord = (from x in tmpSearchedRecords.AsEnumerable()
                                orderby x.ItemNo descending
                                select x).FirstOrDefault();

            // When no join record is found, only records whose parent has a negative RecordId
            // remain.
            if (parentJoinRecord is not null)
            {
                var tmpParetnRec = parentJoinRecord;
                if (options.IsVariantChangeItem)
                {
                    // For a variant change, candidates must share the join record's parent GUID
                    // (two missing parents also match) and its note, instead of being its
                    // children.
                    res = res.Where(x => string.Equals(x.Parent?.Guid, tmpParetnRec.Parent?.Guid, StringComparison.InvariantCultureIgnoreCase));
                    if (string.IsNullOrWhiteSpace(parentJoinRecord.InternalNote))
                        res = res.Where(x => x.InternalNote == null || x.InternalNote == "");
                    else
                        res = res.Where(x => x.InternalNote == tmpParetnRec.InternalNote);
                }
                else
                    res = res.Where(x => x.Parent is not null && ArtemisExtensions.IsEquals(x.Parent, tmpParetnRec));
            }
            else
                res = res.Where(x => x.Parent is not null && x.Parent.RecordId < 0);
        }
        else
        {
            if (options.NotChildsRecords)
                res = res.Where(r => r.Parent == null);

            // Date combining applies only to plain top-level searches, with no variant change,
            // record identifier or parent. It then keeps undated records and those dated on or
            // after the current work-shift date, which is computed from now and the configured
            // shift end.
            if (options.CombineWithDate && !options.IsVariantChangeItem && string.IsNullOrWhiteSpace(options.RecordIdent) && options.ParentRecordOptions?.ParentRecord is null)
            {
                var currWorkshiftDate = WorkShiftHelper.GetWorkShiftDate(DateTime.Now, options.OperationArgs.ApplicationSettings.DefaultDashBoardShiftWorkDayEnd);
                res = res.Where(r => !r.ItemDate.HasValue || r.ItemDate >= currWorkshiftDate);
            }
        }

        // Item types above 10 must match exactly, even under FilterOnlyOnGoodsId.
        if ((int)options.ItemType > 10)
            res = res.Where(r => r.ItemType == options.ItemType);

        // The lowest item type wins, then the highest ItemNo; for equal types, ItemNo 7 beats
        // ItemNo 4. With PreferedEmptyRecordNoteRecord, records without a note rank ahead of all
        // others first.
        firstRecord = !options.PreferedEmptyRecordNoteRecord
            ? res.OrderBy(x => (int)x.ItemType).ThenByDescending(x => x.ItemNo).FirstOrDefault()
            : res.OrderBy(x => x.InternalNote is null || x.InternalNote == string.Empty ? 0 : 10).ThenBy(x => (int)x.ItemType).ThenByDescending(x => x.ItemNo).FirstOrDefault();

        // A chosen record that has children in the full list is dropped. It is kept only when
        // grouping with fixed children is allowed and every child is a ComplAdd item.
        if (firstRecord is not null && options.ConctrolIfFiterRecordIsParent)
        {
            var cnt = records.Where(r => r.Parent is not null && ArtemisExtensions.IsEquals(r.Parent, firstRecord)).ToList();
            if (cnt.Count > 0)
            {
                if (!options.AllowGroupRecordWithFixedChilds || !cnt.All(r => r.ItemType == PaperItemType.ComplAdd))
                    firstRecord = null;
            }
        }

        return firstRecord;
    }
}
