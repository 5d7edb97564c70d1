/*
 * Looks up reference records (currencies, paper kinds, transports, order, bill, payment and payed
 * states, cash-desk payments, cash desks, and room or table entries) by Guid from in-memory
 * dictionaries that are built on first use, and passes order, receipt, sync-outbox, cloud-metadata
 * and audit-log persistence straight to _dbFactory. Each lookup calls EnsureCacheForCurrentTenant
 * and then reads its cache field; if the field is null, it awaits a private Load method that fills
 * the field from _dbFactory. The payment and cash-desk caches are built together from
 * GetAllFiskalDevices, and the table cache from GetLocalRooms. Cache fields are shared instance
 * state assigned without a lock, so overlapping first calls can each run a load, and the last
 * assignment is the one kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Localization;
using Artemis.Shared.Data;
using Tools;

namespace Artemis.App.Services.Services;

internal partial class ArtemisDataProvider : IArtemisDataProvider, IDisposable
{
    /// <summary>
    /// Returns the stored timestamp and hash of the last joined-goods update exactly as _dbFactory
    /// returns them; nothing is cached here.
    /// </summary>
    public Task<Tuple<long?, string>> GetLastJoinedGoodsUpdate(CancellationToken token = default) => _dbFactory.GetLastJoinedGoodsUpdate(token);

    public Task SetLastJoinedGoodsUpdate(long timeStamp, string hash, CancellationToken token = default) =>
        _dbFactory.SetLastJoinedGoodsUpdate(timeStamp, hash, token);
    /// <summary>
    /// With the default clearCurrent of true, _dbFactory receives the flag to replace the existing
    /// groups rather than add to them.
    /// </summary>
    public Task UpdateJoinedGoodsGroups(List<JoinedGoodsGroup> joinedGoodsGroups, bool clearCurrent = true, CancellationToken token = default) => 
        _dbFactory.UpdateJoinedGoodsGroups(joinedGoodsGroups, clearCurrent, token);

    /// <summary>
    /// When _currencies is already set, the cache is read without awaiting anything; only the first
    /// call after the field is null reaches the database.
    /// </summary>
    public async Task<CurrencyItem> GetCurrency(string guid, CancellationToken token = default)
    {
        EnsureCacheForCurrentTenant();
        var d = _currencies ?? await LoadCurrenciesCache(token).ConfigureAwait(false);
        return d?.TryGetValue(guid);
    }

    /// <summary>
    /// EnsureCacheForCurrentTenant runs before the field is read, so any tenant check it performs
    /// happens before the null test. ToDictionary throws on a duplicate or null Guid, so a bad row
    /// fails the load and leaves _currencies null for the next call to retry.
    /// </summary>
    private async Task<Dictionary<string, CurrencyItem>> LoadCurrenciesCache(CancellationToken token = default)
    {
        EnsureCacheForCurrentTenant();
        // The field is copied to a local so the method returns a single dictionary instance even
        // if another call assigns the field during the await.
        var d = _currencies;
        if (d is null)
        {
            var items = await _dbFactory.GetAllCurrencies(token).ConfigureAwait(false);
            _currencies = d = items.ToDictionary(c => c.Guid, c => c);
        }
        return d;
    }

    /// <summary>
    /// Follows the same lazy pattern as LoadCurrenciesCache, keyed by PaperKind.Guid.
    /// </summary>
    private async Task<Dictionary<string, PaperKind>> LoadKindsCache(CancellationToken token = default)
    {
        EnsureCacheForCurrentTenant();
        var d = _kinds;
        if (d is null)
        {
            var items = await _dbFactory.GetAllKinds(token).ConfigureAwait(false);
            _kinds = d = items.ToDictionary(c => c.Guid, c => c);
        }
        return d;
    }

    /// <summary>
    /// Follows the same lazy pattern for transports. GetTransport and GetAllTransports both read
    /// through this cache.
    /// </summary>
    private async Task<Dictionary<string, PaperTransport>> LoadTransportCache(CancellationToken token = default)
    {
        EnsureCacheForCurrentTenant();
        var d = _transports;
        if (d is null)
        {
            var items = await _dbFactory.GetAllTransports(token).ConfigureAwait(false);
            _transports = d = items.ToDictionary(c => c.Guid, c => c);
        }
        return d;
    }

    /// <summary>
    /// Follows the same lazy pattern for order states, keyed by Guid.
    /// </summary>
    private async Task<Dictionary<string, PaperOrderState>> LoadOrderStatesCache(CancellationToken token = default)
    {
        EnsureCacheForCurrentTenant();
        var d = _orderStates;
        if (d is null)
        {
            var items = await _dbFactory.GetAllOrderStates(token).ConfigureAwait(false);
            _orderStates = d = items.ToDictionary(c => c.Guid, c => c);
        }
        return d;
    }

    /// <summary>
    /// Builds the payment and cash-desk caches in one pass and returns both as Item1 (payments by
    /// Guid) and Item2 (desks by Guid). GetPaymentKind and GetCashDeskKind each use only one of the
    /// two items.
    /// </summary>
    private async Task<Tuple<Dictionary<string, FiskalCashDeskPayment>, Dictionary<string, FiskalCashDesk>>> LoadPaymentsCache(CancellationToken token = default)
    {
        EnsureCacheForCurrentTenant();
        Dictionary<string, FiskalCashDeskPayment> d = _allPayments; 
        Dictionary<string, FiskalCashDesk> dictDesks = _allCashDesks; 
        // If either field is null, both are rebuilt together, so the two dictionaries always come
        // from the same device list.
        if (d is null || dictDesks is null)
        {
            // If devices is null, both fields are set to empty dictionaries below, and those empty
            // caches are kept instead of being reloaded on the next call.
            List<FiskalDevice> devices = await GetAllFiskalDevices(token).ConfigureAwait(false);
            var dict = new Dictionary<string, FiskalCashDeskPayment>();
            var dictDesksTmp = new Dictionary<string, FiskalCashDesk>();
            if (devices is not null)
            {
                // The regular cash desks, the delivery cash desks and the single credit desk of
                // each device are all collected into the same two dictionaries.
                devices.Iter(f =>
                {
                    if (f.CashDesks is not null)
                    {
                        f.CashDesks.Iter(c =>
                        {
                            // The indexer overwrites on a repeated Guid instead of throwing as
                            // ToDictionary would, so the desk visited last wins. For example, a
                            // credit desk that shares a Guid with a regular desk replaces it.
                            dictDesksTmp[c.Guid] = c;
                            if (c.Expense is not null)
                            {
                                // Expense and income payments share one dictionary. Income runs
                                // second, so an income payment with the same Guid as an expense
                                // replaces it.
                                c.Expense.Iter(p => dict[p.Guid] = p);
                            }
                            if (c.Income is not null)
                            {
                                c.Income.Iter(p => dict[p.Guid] = p);
                            }
                        });
                    }
                    if (f.DeliveryCashDesks is not null)
                    {
                        f.DeliveryCashDesks.Iter(c =>
                        {
                            dictDesksTmp[c.Guid] = c;
                            if (c.Expense is not null)
                            {
                                c.Expense.Iter(p => dict[p.Guid] = p);
                            }
                            if (c.Income is not null)
                            {
                                c.Income.Iter(p => dict[p.Guid] = p);
                            }
                        });
                    }
                    if (f.CreditCashDesk is { } credit)
                    {
                        dictDesksTmp[credit.Guid] = credit;
                        if (credit.Expense is not null)
                        {
                            credit.Expense.Iter(p => dict[p.Guid] = p);
                        }
                        if (credit.Income is not null)
                        {
                            credit.Income.Iter(p => dict[p.Guid] = p);
                        }
                    }
                });
            }
            // Both fields are assigned only after the whole walk finishes, so an exception during
            // the walk leaves them null.
            _allPayments = d = dict;
            _allCashDesks = dictDesks = dictDesksTmp;
        }
        return new Tuple<Dictionary<string, FiskalCashDeskPayment>, Dictionary<string, FiskalCashDesk>>(d, dictDesks);
    }

        /// <summary>
        /// ValueTask lets a cache hit finish synchronously. The load runs only while _kinds is
        /// null.
        /// </summary>
        public async ValueTask<PaperKind> GetKind(string guid, CancellationToken token = default)
        {
            EnsureCacheForCurrentTenant();
            var d = _kinds ?? await LoadKindsCache(token).ConfigureAwait(false);
            return d?.TryGetValue(guid);
        }

        public async ValueTask<PaperTransport> GetTransport(string guid, CancellationToken token = default)
        {
            EnsureCacheForCurrentTenant();
            var d = _transports ?? await LoadTransportCache(token).ConfigureAwait(false);
            return d?.TryGetValue(guid);
        }

        /// <summary>
        /// The whole cache is sorted on every call. The caller gets a new list, but the
        /// PaperTransport objects in it are the cached ones.
        /// </summary>
        public async ValueTask<List<PaperTransport>> GetAllTransports(CancellationToken token = default)
        {
            // A null ItemNo sorts as int.MaxValue, so ItemNo values 2, null and 1 give the order
            // 1, 2, null, and equal ItemNo values are then ordered by Name.
            var items = (await LoadTransportCache(token).ConfigureAwait(false)).Values
                .OrderBy(c => c.ItemNo ?? int.MaxValue)
                .ThenBy(c => c.Name);
            return items.ToList();
        }

        public async ValueTask<PaperOrderState> GetOrderState(string guid, CancellationToken token = default)
        {
            EnsureCacheForCurrentTenant();
            var d = _orderStates ?? await LoadOrderStatesCache(token).ConfigureAwait(false);
            return d?.TryGetValue(guid);
        }

    /// <summary>
    /// Unlike the Guid overload, this overload never returns null. A missing state raises a
    /// LocalizedException carrying the localized message.
    /// </summary>
    public async ValueTask<PaperOrderState> GetOrderState(CallStateIntMktOrderType systemType, CancellationToken token = default) =>
        await GetOrderStateOrNull(systemType, token).ConfigureAwait(false) ?? throw new LocalizedException(Goods.USI_2000_Error_CannotReadOrderStateinLocalDatabase);


    /// <summary>
    /// Bill states use the same lazy cache pattern as the other state lookups.
    /// </summary>
    public async ValueTask<PaperBillState> GetBillState(string guid, CancellationToken token = default)
    {
        EnsureCacheForCurrentTenant();
        var d = _billStates ?? await LoadBillStatesCache(token).ConfigureAwait(false);
        return d?.TryGetValue(guid);
    }

        /// <summary>
        /// Fills _billStates once from _dbFactory.GetAllBillStates. A duplicate Guid makes
        /// ToDictionary throw.
        /// </summary>
        private async Task<Dictionary<string, PaperBillState>> LoadBillStatesCache(CancellationToken token = default)
        {
            EnsureCacheForCurrentTenant();
            var d = _billStates;
            if (d is null)
            {
                var items = await _dbFactory.GetAllBillStates(token).ConfigureAwait(false);
                _billStates = d = items.ToDictionary(c => c.Guid, c => c);
            }
            return d;
        }

    /// <summary>
    /// Payment states are read through LoadPaymentStatesCache when _paymentStates is null.
    /// </summary>
    public async ValueTask<PaperPaymentState> GetPaymentState(string guid, CancellationToken token = default)
    {
        EnsureCacheForCurrentTenant();
        var d = _paymentStates ?? await LoadPaymentStatesCache(token).ConfigureAwait(false);
        return d?.TryGetValue(guid);
    }

            private async Task<Dictionary<string, PaperPaymentState>> LoadPaymentStatesCache(CancellationToken token = default)
            {
                EnsureCacheForCurrentTenant();
                var d = _paymentStates;
                if (d is null)
                {
                    var items = await _dbFactory.GetAllPaymentStates(token).ConfigureAwait(false);
                    _paymentStates = d = items.ToDictionary(c => c.Guid, c => c);
                }
                return d;
            }

    /// <summary>
    /// Payed states are read through LoadPayedStatesCache when _payedStates is null.
    /// </summary>
    public async ValueTask<PaperPayedState> GetPayedState(string guid, CancellationToken token = default)
    {
        EnsureCacheForCurrentTenant();
        var d = _payedStates ?? await LoadPayedStatesCache(token).ConfigureAwait(false);
        return d?.TryGetValue(guid);
    }

                    private async Task<Dictionary<string, PaperPayedState>> LoadPayedStatesCache(CancellationToken token = default)
                    {
                        EnsureCacheForCurrentTenant();
                        var d = _payedStates;
                        if (d is null)
                        {
                            var items = await _dbFactory.GetAllPayedStates(token).ConfigureAwait(false);
                            _payedStates = d = items.ToDictionary(c => c.Guid, c => c);
                        }
                        return d;
                    }

    /// <summary>
    /// Rooms and their tables share one dictionary, so a Guid can resolve to either a room or a
    /// table.
    /// </summary>
    public async ValueTask<SaleRoomTable> GetTableGroup(string guid, CancellationToken token = default)
    {
        EnsureCacheForCurrentTenant();
        if (_allTables is null)
        {
            var rooms = await GetLocalRooms(token).ConfigureAwait(false);
            // When GetLocalRooms returns null or has no Rooms, the fallback below caches an empty
            // dictionary, and later calls return lookups from it without asking for rooms again
            // while the field stays set.
            if (rooms?.Rooms is not null)
            {
                var dict = new Dictionary<string, SaleRoomTable>();
                rooms.Rooms.Iter(rm =>
                {
                    // The room is added before its tables, so a table whose Guid equals its room's
                    // Guid replaces the room entry.
                    dict[rm.Guid] = rm;
                    rm.Tables?.Iter(tb => dict[tb.Guid] = tb);
                });
                _allTables = dict;
            }
            _allTables ??= new Dictionary<string, SaleRoomTable>();
        }
        return _allTables?.TryGetValue(guid);
    }

    /// <summary>
    /// A null, empty or whitespace Guid returns null before the cache is touched, so such calls
    /// never trigger a device load.
    /// </summary>
    public async ValueTask<FiskalCashDeskPayment> GetPaymentKind(string guid, CancellationToken token = default)
    {
        if (string.IsNullOrWhiteSpace(guid))
        {
            return null;
        }
        EnsureCacheForCurrentTenant();
        // When _allPayments is null, the combined loader also fills _allCashDesks, so a later
        // GetCashDeskKind finds its cache ready.
        var d = _allPayments ?? (await LoadPaymentsCache(token).ConfigureAwait(false)).Item1;
        return d?.TryGetValue(guid);
    }

    /// <summary>
    /// Has the same blank-Guid short cut as GetPaymentKind, but reads the cash-desk half (Item2) of
    /// the combined cache.
    /// </summary>
    public async ValueTask<FiskalCashDesk> GetCashDeskKind(string guid, CancellationToken token = default)
    {
        if (string.IsNullOrWhiteSpace(guid))
        {
            return null;
        }
        EnsureCacheForCurrentTenant();
        var d = _allCashDesks ?? (await LoadPaymentsCache(token).ConfigureAwait(false)).Item2;
        return d?.TryGetValue(guid);
    }

    /// <summary>
    /// The order and receipt methods below only forward to _dbFactory; they neither read nor change
    /// any of the lookup caches above.
    /// </summary>
    public Task<Order> GetOrderByGuid(string guid, CancellationToken token = default) => _dbFactory.GetOrderByGuid(guid, token);
    public Task UpdateOrder(Order order, OrderCloudMeta cloudMeta = null, CancellationToken token = default, System.Collections.Generic.IReadOnlyCollection<AuditLogRow> audit = null) =>
        _dbFactory.UpdateOrder(order, cloudMeta, token, audit);
    public Task DeleteOrder(Order order, CancellationToken token = default, System.Collections.Generic.IReadOnlyCollection<AuditLogRow> audit = null) => _dbFactory.DeleteOrder(order, token, audit);
    public Task<Receipt> GetReceiptByGuid(string guid, CancellationToken token = default) => _dbFactory.GetReceiptByGuid(guid, token);
    public Task UpdateReceipt(ArtReceipt paper, CancellationToken token = default, System.Collections.Generic.IReadOnlyCollection<AuditLogRow> audit = null) =>
        _dbFactory.UpdateReceipt(paper, token, audit);

    /// <summary>
    /// The result is true whenever the call to _dbFactory finishes. Any failure surfaces as an
    /// exception, never as false.
    /// </summary>
    public async Task<bool> UpdateSyncOutbox(IRecIDType entity, SyncOutboxOperationEnum operation = SyncOutboxOperationEnum.Upsert, CancellationToken token = default) 
    { 
        await _dbFactory.UpdateSyncOutbox(entity, operation, token).ConfigureAwait(false);
        return true;
    }

    /// <summary>
    /// Forwards the receipt, the order and every flag to _dbFactory in one call. refundedPaper,
    /// cloudMeta and audit may be left null.
    /// </summary>
    public Task UpdateOrderAndReceipt(ArtReceipt receipt, ArtOrder order, bool deleteMktPaper, bool countPaperInReport, ArtReceipt refundedPaper = null, OrderCloudMeta cloudMeta = null, CancellationToken token = default, System.Collections.Generic.IReadOnlyCollection<AuditLogRow> audit = null) =>
        _dbFactory.UpdateOrderAndReceipt(receipt, order, deleteMktPaper, countPaperInReport, refundedPaper, cloudMeta, token, audit);

    public Task<OrderCloudMeta> GetOrderCloudMeta(string guid, CancellationToken token = default) => _dbFactory.GetOrderCloudMeta(guid, token);
    public Task<System.Collections.Generic.List<OrderCloudMeta>> GetOrdersCloudMeta(string roomOrTableGuid, CancellationToken token = default) => _dbFactory.GetOrdersCloudMeta(roomOrTableGuid, token);
    public Task<System.Collections.Generic.List<OrderCloudMeta>> GetAllOrdersCloudMeta(CancellationToken token = default) => _dbFactory.GetAllOrdersCloudMeta(token);
    public Task<System.Collections.Generic.List<OrderCloudMeta>> GetLocalDirtyOrdersCloudMeta(CancellationToken token = default) => _dbFactory.GetLocalDirtyOrdersCloudMeta(token);
    /// <summary>
    /// Returns the set of order Guids that _dbFactory associates with the given HybridOrderTaskOp.
    /// </summary>
    public Task<System.Collections.Generic.HashSet<string>> GetHybridTaskOrderGuids(HybridOrderTaskOp op, CancellationToken token = default) => _dbFactory.GetHybridTaskOrderGuids(op, token);
    public Task UpdateOrderLocalDirty(Order order, CancellationToken token = default, System.Collections.Generic.IReadOnlyCollection<AuditLogRow> audit = null) =>
        _dbFactory.UpdateOrderLocalDirty(order, token, audit);
    /// <summary>
    /// The bool result comes from _dbFactory unchanged. paperNo and paperNoInt are passed as given,
    /// without any check here that they match.
    /// </summary>
    public Task<bool> UpdateOrderPaperNo(string orderGuid, string paperNo, int paperNoInt, CancellationToken token = default) =>
        _dbFactory.UpdateOrderPaperNo(orderGuid, paperNo, paperNoInt, token);
    /// <summary>
    /// Writes the given audit rows on their own, without any order or receipt update.
    /// </summary>
    public Task AddAuditLogs(System.Collections.Generic.IReadOnlyCollection<AuditLogRow> rows, CancellationToken token = default) => _dbFactory.AddAuditLogs(rows, token);
}
