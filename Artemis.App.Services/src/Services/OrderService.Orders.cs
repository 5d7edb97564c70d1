/*
 * Checks whether an order record's child records still match the fixed joined-goods rules of its
 * goods, builds order-paper audit rows, and loads, opens, releases and creates orders. The audit
 * helpers first resolve a paper label from the paper number and table group name, then either
 * write a row at once or create one for the caller. Created rows are gathered in
 * AddPaperItemArgs.AuditRows until TakeAuditRows drains them. The constructor resolves its
 * services and defers building POSCashEmbedded until first use. Opening and releasing an order go
 * through the hybrid service when it is enabled, otherwise through the data provider.
 */
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Identity;
using Artemis.Localization;
using Artemis.Services;
using Artemis.Shared;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Sarah;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using AsyncAwaitBestPractices;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;

namespace Artemis.App.Services.Services;

public partial class OrderService : IOrderService, IDisposable
{
    /// <summary>
    /// Returns true only when the record's live children pair one-to-one with the goods'
    /// fast-joined rules in goods, group, ratio and price. Any non-Normal child returns false, as
    /// does the AddOrigRecordJoinedItems setting when the record has OrigGoods. Rules are loaded
    /// only when IsCatParentAutoGoods is true, so for other goods the result is true exactly when
    /// no live children remain.
    /// </summary>
    async Task<bool> ControlGroupRecordFixedChildsMatch(ArtOrderRecordItem record, ArtGoodsItem addedGoods, ArtOrder paper, GoodsPriceCreator priceCreator, AddPaperItemArgs options, CallCachePriceType? paperPriceType, CancellationToken token)
    {
        // gg holds 1, the parent quantity at which the ratio below takes JoinedQuantity directly
        // instead of dividing it.
        var gg = 1;
        // Children whose TotalQuantityNoOut is zero are ignored, and null ChildRecords counts as
        // no children.
        var childRecs = record.ChildRecords?.Where(c=>c.TotalQuantityNoOut!=0).ToList() ?? new List<ArtOrderRecordItem>();
        if (childRecs.Any(c=>c.ItemType!=PaperItemType.Normal))
            return false;
        if (options.OperationArgs.GlobalSettings.POSSettings.AddOrigRecordJoinedItems == true && record.OrigGoods != null)
            return false;
        IList<ICampaignRule> rules = null;
        if(addedGoods.IsCatParentAutoGoods==true)
            rules = await _dbFactory.CurrentJoinedGoods(addedGoods, paper.PaperCurrency, paper.Place != null ? paperPriceType == CallCachePriceType.Gross : null, true, false, false, false, token).ConfigureAwait(false);
        var fixedRules = rules?.Where(r => r.FastJoinedRecord && r.JoinedGoodsInfo != null).ToList() ?? new List<ICampaignRule>();
        // Parent fast child rules require the stored children to match 1:1 in quantity, goods, ratio and price.
        if (childRecs.Count != fixedRules.Count)
            return false;
        // With no rules and no live children there is nothing left to compare.
        if (fixedRules.Count == 0)
            return true;
        var personPriceGroupNo = paper.CustomerPerson?.PriceGroupNo;
        var remainingChilds = new List<ArtOrderRecordItem>(childRecs);
        foreach (var rule in fixedRules)
        {
            // A non-zero JoinedRatio wins; otherwise JoinedQuantity is divided by a parent
            // quantity other than 0 or 1, e.g. 4 and 2 give 2; otherwise JoinedQuantity is used,
            // with null or 0 becoming 1.
            var expectedRatio = (rule.JoinedRatio ?? 0) != 0 ? rule.JoinedRatio!.Value
                : rule.JoinedParentQuantity.HasValue && rule.JoinedParentQuantity != 0 && rule.JoinedParentQuantity != gg ? (rule.JoinedQuantity ?? 1) / (rule.JoinedParentQuantity ?? 1)
                : (rule.JoinedQuantity ?? 1) == 0 ? 1 : rule.JoinedQuantity ?? 1;
            // The child's price is computed now, for the paper's customer and price group, so a
            // stored child priced under other conditions will not match.
            var childPrice = await priceCreator.GetGoodsPrice(rule.JoinedGoodsInfo, paper.CustomerPerson, personPriceGroupNo, DateTime.Now, null, paper.TaxException, paper.Discount, options.OperationArgs.GlobalSettings.POSSettings.CustomerDiscountApplyToItems, paper.PaperCurrency, paperPriceType).ConfigureAwait(false);
            var expectedPrice = priceCreator.GetJoinedGoodsPriceFromRecord(rule, paper.TaxException, paper.PaperCurrency, childPrice, rule.AddDiscountToJoinsFromCatPrice);
            // Goods Guid and group id compare case-insensitively, a null child ratio counts as 1,
            // and the discount must equal the expected raw discount when IsRawDiscount is set,
            // otherwise it must be zero.
            var match = remainingChilds.FirstOrDefault(c =>
                string.Equals(c.Goods?.Guid,rule.JoinedGoodsInfo.Guid,StringComparison.CurrentCultureIgnoreCase) &&
                string.Equals(c.JoinedParentGroupId, rule.JoinedGroupId, StringComparison.CurrentCultureIgnoreCase) &&
                (c.Ratio ?? 1) == expectedRatio &&
                c.Price!=null &&
                c.Price.RawPrice==expectedPrice.RawUnitPrice &&
                c.Price.Dph==expectedPrice.Dph &&
                ((expectedPrice.IsRawDiscount && c.Price.RawDiscount==expectedPrice.RawDiscount) || (!expectedPrice.IsRawDiscount && c.Price.RawDiscount==0)));
            if (match == null)
                return false;
            // Removing the matched child stops one child from satisfying two rules for the same
            // goods.
            remainingChilds.Remove(match);
        }
        return remainingChilds.Count == 0;
    }

    /// <summary>
    /// Uses the attached table group or loads it by Guid; any exception during the lookup falls
    /// back to a label built from the paper number alone.
    /// </summary>
    private async Task<string> GetAuditPaperLabel(ArtOrder paper, CancellationToken token = default)
    {
        try
        {
            var tableGroup = paper.PaperGroupItem;
            if (tableGroup == null && !string.IsNullOrWhiteSpace(paper.PaperGroup?.Guid))
                tableGroup = await _dbFactory.GetTableGroup(paper.PaperGroup.Guid, token).ConfigureAwait(false);
            return AuditValues.PaperLabel(paper.PaperNo, tableGroup?.Name);
        }
        catch
        {
            return AuditValues.PaperLabel(paper.PaperNo, null);
        }
    }

    /// <summary>
    /// Returns the row from _audit.Create so callers can collect it; passing entityLabel skips the
    /// table group lookup.
    /// </summary>
    private async Task<Artemis.Data.AuditLogRow> CreatePaperAudit(string @event, ArtOrder paper, string oldValue = null, string newValue = null, object data = null, AuditRecordRef record = null, PaperAdminInformation approvedBy = null, AuditLevel? levelOverride = null, string entityLabel = null, CancellationToken token = default)
    {
        var label = entityLabel ?? await GetAuditPaperLabel(paper, token).ConfigureAwait(false);
        return await _audit.Create(@event, RecordType.PaperGenerally, paper.Guid, label, oldValue, newValue, data, record, approvedBy, levelOverride).ConfigureAwait(false);
    }

    /// <summary>
    /// Writes through _audit.Write at once and hands nothing back to the caller.
    /// </summary>
    private async Task WritePaperAudit(string @event, ArtOrder paper, string oldValue = null, string newValue = null, object data = null, AuditRecordRef record = null, CancellationToken token = default)
    {
        var label = await GetAuditPaperLabel(paper, token).ConfigureAwait(false);
        await _audit.Write(@event, RecordType.PaperGenerally, paper.Guid, label, oldValue, newValue, data, record).ConfigureAwait(false);
    }

    private static AuditRecordRef AuditRecord(ArtOrderRecordItem record) => new AuditRecordRef(record.Guid, record.Text);

    private static IReadOnlyCollection<Artemis.Data.AuditLogRow> AuditRows(params Artemis.Data.AuditLogRow[] rows)
        => AuditRows((IEnumerable<Artemis.Data.AuditLogRow>)rows);

    /// <summary>
    /// Null rows are dropped, and an empty or null result becomes null instead of an empty
    /// collection.
    /// </summary>
    private static IReadOnlyCollection<Artemis.Data.AuditLogRow> AuditRows(IEnumerable<Artemis.Data.AuditLogRow> rows)
    {
        var ordered = rows?.Where(r => r != null).Select(r => r).ToArray() ?? Array.Empty<Artemis.Data.AuditLogRow>();
        return ordered.Length == 0 ? null : ordered;
    }

    /// <summary>
    /// Returns a copy of the pending rows and clears the shared list, so each row is handed out
    /// once; returns null when nothing is pending.
    /// </summary>
    private static IReadOnlyCollection<Artemis.Data.AuditLogRow> TakeAuditRows(AddPaperItemArgs options)
    {
        var pending = options.AuditRows;
        if (pending == null || pending.Count == 0)
            return null;
        var ret = pending.ToArray();
        pending.Clear();
        return ret;
    }

    private async Task AddRecordQuantityAudit(AddPaperItemArgs options, ArtOrder paper, ArtOrderRecordItem record, AuditQuantityBranch branch, bool isNewRecord, decimal oldQuantity, decimal newQuantity, CancellationToken token)
    {
        // An unchanged quantity on an existing record adds no audit row, while a new record is
        // always audited.
        if (!isNewRecord && oldQuantity == newQuantity)
            return;
        var spec = AuditValues.RecordQuantity(branch, isNewRecord, oldQuantity, newQuantity);
        // The notSent flag goes into the row data only when the quantity spec sets NotSent.
        var row = await CreatePaperAudit(spec.Event, paper, spec.OldValue, spec.NewValue, data: spec.NotSent ? AuditValues.Data(("notSent", (object)true)) : null, record: AuditRecord(record), levelOverride: spec.LevelOverride, token: token).ConfigureAwait(false);
        if (row != null)
            (options.AuditRows ??= new List<Artemis.Data.AuditLogRow>()).Add(row);
    }

    /// <summary>
    /// The duplicate audit is written only when the message type counts as a finished print
    /// request; a null result is returned as an empty OperationMessageResult.
    /// </summary>
    public async Task<OperationMessageResult> SendEcrCopyToFiskalByUser(ArtSaleGlobalSettings globalSettings, ArtReceipt receipt, CancellationToken token = default)
    {
        var result = await SendEcrCopyToFiskal(globalSettings, receipt, token).ConfigureAwait(false);
        if (AuditValues.IsPrintRequestDone(result?.MessageType))
            await _audit.Write("receipt.duplicate", RecordType.ReceiptGenerally, receipt.Guid, receipt.PaperNo, data: AuditValues.Data(("kindName", receipt.KindItem?.Name))).ConfigureAwait(false);
        return result ?? new OperationMessageResult();
    }

    private static Dictionary<string, object> AuditPaymentData(ArtPaperJoinedPayment payment, bool paperDelete)
    {
        return AuditValues.PaymentData(payment, paperDelete);
    }

    public OrderService(IServiceProvider serviceProvider, IArtemisDataProvider dbFactory, IPersonService personService, INotifyService notifyService, ShowMessageService messageService, IHybridOrdersService hybrid,
        IAuditService audit)
    {
        _audit = audit;
        _dbFactory = dbFactory;
        _serviceProvider = serviceProvider;
        _personService = personService;
        _messageService = messageService;
        _notifyService = notifyService;
        _hybrid = hybrid;
        // The cash report service and paper number generator are required, while the reservation
        // service is optional and may stay null.
        _cashReportService = _serviceProvider.GetRequiredService<ICashReportService>();
        _paperNoGenerator = _serviceProvider.GetRequiredService<IPaperNoServiceGenerator>();
        _paperNoReservation = _serviceProvider.GetService<IPaperNoReservationService>();
        _localizer = _serviceProvider.GetRequiredService<IStringLocalizer<ArtemisLang>>();
        // Global and application settings are loaded on the first GetCashEmbedded call, not while
        // constructing the service.
        _cashEmbedded = new AsyncLazy<POSCashEmbedded>(async () => new POSCashEmbedded(_serviceProvider, _localizer, _dbFactory, await LoadGlobalSettings(), await LoadApplicationSettings()));
    }
    protected ArtUser CurrentUser => _personService?.Person;

    /// <summary>
    /// Evaluates to false when no tenant context is registered.
    /// </summary>
    private bool IsLocalTenant => _serviceProvider.GetService<ITenantContext>()?.IsActiveTenantLocal ?? false;
    protected Task<POSCashEmbedded> GetCashEmbedded() => _cashEmbedded.Value;

    protected GoodsPriceCreator GetGoodsPriceCreator(PaperOperationArgs paperArgs) => new(
        _dbFactory,
        paperArgs.GlobalSettings,
        paperArgs.ApplicationSettings);

    protected ValueTask<ApplicationSettingsWrapper> LoadApplicationSettings(CancellationToken token = default) => _dbFactory.GetApplicationSettings(token);
    protected ValueTask<ArtSaleGlobalSettings> LoadGlobalSettings(CancellationToken token = default) => _dbFactory.GetGlobalSettings(token);

    /// <summary>
    /// Orders are kept sorted by CreateDate ascending, and an order already present by == is
    /// skipped.
    /// </summary>
    public async Task<ObservableCollection<ArtOrder>> GetOrdersFromRoom(SaleRoomTable orderRoom, CancellationToken token = default)
    {
        var ret = new ObservableCollection<ArtOrder>();
        await foreach(var order in GetOrdersFromRoomListAsync(orderRoom, token).ConfigureAwait(false))
        {
            if(!ret.Any(x=>x==order))
                ret.InsertIntoSortedCollection((a,b)=>a.CreateDate.CompareTo(b.CreateDate), order);
        }

        return ret;
    }

    async IAsyncEnumerable<ArtOrder> GetOrdersFromRoomListAsync(SaleRoomTable orderRoom, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken token=default)
    {
        // The whole list for the single room is loaded first and then yielded one order at a time.
        var orders = await _dbFactory.GetOrderListForIndexAsync(new List<SaleRoomTable> { orderRoom });
        foreach (var order in orders)
            yield return order;
    }
    /// <summary>
    /// One virtual order is cached per service instance; the double check under the lock lets
    /// concurrent first callers build it only once. Args are read only on that first call, so later
    /// calls return the same instance whatever they pass.
    /// </summary>
    public ArtOrder GetEmptyOrder(SaleBaseOperationArgs args)
    {
        if (_emptyOrder != null)
            return _emptyOrder;
        lock (this)
        {
            if (_emptyOrder != null)
                return _emptyOrder;
            CurrencyItem domesticcurrency = null;
            // A failure while reading DomesticCurrency is written to the console, and the finally
            // block substitutes CurrencyItem.Empty() whenever no currency was obtained.
            try
            {
                domesticcurrency = args.GlobalSettings.DomesticCurrency;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }finally{
                if (domesticcurrency == null)
                    domesticcurrency = CurrencyItem.Empty();
            }

            var toData = new Shared.Data.Order()
            {
                CreateDate = DateTime.Now,
                UpdateDate = DateTime.Now,
                PaperGroup = new OrderGroupInfo(),
                Guid = GuidService.NewGuidToString(),
                PaperKind = null,
                PaperState = null,
                PreTransport = null,
                PaperCurrency = new OrderCurrencyInfo(domesticcurrency),
                Records = new List<OrderRecordItem>(),
                Payed = 0, Total = new OrderTotalPrice()
                {
                    Tax = 0,
                    Total = 0,
                    TotalDph = 0,
                }, TotalNotOut = new OrderTotalPrice()
                {
                    Tax = 0,
                    Total = 0,
                    TotalDph = 0,
                },
                RoundSettings = _dbFactory.GetCurrencyRoundSettings(domesticcurrency)
            };
            // The admin is set only when a user is logged in at the moment the order is first
            // built.
            if (CurrentUser != null)
            {
                toData.Admin = new PaperAdminInformation()
                {
                    Guid = CurrentUser.Guid,
                    Id = CurrentUser.RecId,
                    FullName = CurrentUser.FullName,
                };
            }
            
            // Kind, state and table get empty placeholder objects instead of null, and the order
            // is marked as a virtual paper.
            return _emptyOrder = new ArtOrder(toData, _dbFactory)
            {
                CurrencyItem = domesticcurrency, 
                KindItem = new PaperKind(), 
                PreTransportKind = null,
                PaperStateItem = new PaperOrderState(),
                PaperGroupItem = new SaleRoomTable(),
                IsVirtualPaper = true
            };
        }
    }

    public async Task<ArtOrder> GetOrderByGuid(string orderGuid, CancellationToken token = default)
    {
        var ret = await _dbFactory.GetOrderByGuid(orderGuid, token).ConfigureAwait(false);
        return ret != null ? new ArtOrder(ret, _dbFactory) : null;
    }

    /// <summary>
    /// In hybrid mode the order comes from the hybrid service, and null is returned when the
    /// response or its order is missing.
    /// </summary>
    public async Task<ArtOrder> OpenOrderForEdit(string orderGuid, CancellationToken token = default)
    {
        if (!_hybrid.IsEnabled)
            return await GetOrderByGuid(orderGuid, token).ConfigureAwait(false);
        var ret = await _hybrid.OpenOrderAsync(orderGuid, token).ConfigureAwait(false);
        return ret?.Order != null ? new ArtOrder(ret.Order, _dbFactory) : null;
    }

    /// <summary>
    /// Releasing does nothing when hybrid mode is disabled.
    /// </summary>
    public Task ReleaseOrder(string orderGuid, CancellationToken token = default)
    {
        return _hybrid.IsEnabled ? _hybrid.ReleaseOrderAsync(orderGuid, token) : Task.CompletedTask;
    }

    /// <summary>
    /// CreateNewOrder passes submitToDb as true and CreateEmptyOrder as false; SaveVirtualPaper
    /// creates a submitted order on args.Place.
    /// </summary>
    public Task<ArtOrder> CreateNewOrder(SaleBaseOperationArgs args, SaleRoomTable orderTable, CancellationToken token = default) => CreateOrder(args, orderTable, true, token);
    public Task<ArtOrder> CreateEmptyOrder(SaleBaseOperationArgs args, SaleRoomTable orderTable, CancellationToken token = default) => CreateOrder(args, orderTable, false, token);
    public Task<ArtOrder> SaveVirtualPaper(PaperOperationArgs args, CancellationToken token = default) => CreateNewOrder(args, args.Place, token);

    public Task<ArtOrder> CreateOrder(SaleBaseOperationArgs args, SaleRoomTable orderTable, bool submitToDb, CancellationToken token = default)
    {
        // Wraps the table in CreateNewOrderArgs for the overload that does the creation.
        return CreateOrder(args, new CreateNewOrderArgs(){Table = orderTable}, submitToDb, token);
    }
}
