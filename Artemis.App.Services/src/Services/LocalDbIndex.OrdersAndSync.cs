/*
 * Stores joined goods groups, several single-row settings objects, orders, receipts and sync
 * outbox entries in the local database. Each settings object is read with GetSettings and written
 * with AddSettings under the same short key, and a reader returns defaults, an empty list or null
 * when no row is stored. Order and receipt writes each run inside one RunTransaction callback, so
 * the order row, receipt rows, cash report counting and audit rows are written together. The
 * outbox methods add new entries and let maintenance code find, reset or check entries with raw
 * SQL over sync_outbox, splitting id lists into chunks of AuditIdsChunk.
 */
using Artemis.App.Services.Data;
using Artemis.Bussiness;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Shared.Data;
using MailKit.Search;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using SQLite;
using Tools;
using Tools.ConvertObjects;
using static System.Net.Mime.MediaTypeNames;

namespace Artemis.App.Services.Services
{
    internal partial class LocalDbIndex : BaseDatabase, IDisposable
    {
        // Outbox state that is still retried (stuck items are reset to it).
        private const int SyncOutboxRetryState = 3;

        #region JoinedGoodsGroup

        /// <summary>
        /// With clearCurrent true the table is emptied first, so the list becomes its whole
        /// content, and an empty or null list leaves the table empty. With false the groups are
        /// only inserted, which UpdateJoinedGroupsWrapperPriceLocal relies on to write back just
        /// the groups it changed.
        /// </summary>
        internal async Task UpdateJoinedGoodsGroups(List<JoinedGoodsGroup> joinedGoodsGroups, bool clearCurrent = true, CancellationToken token = default)
        {
            if (clearCurrent)
                await ClearTable<DBJoinedGoodsGroup>(token);

            if (joinedGoodsGroups.HasAny())
            {
                await InsertValues<DBJoinedGoodsGroup>(joinedGoodsGroups.Select(g => new DBJoinedGoodsGroup(g)), token);
            }
        }

        internal Task SaveJoinedGroupLocal(JoinedGoodsGroup group, CancellationToken token = default)
        {
            return InsertValue(new DBJoinedGoodsGroup(group), token);
        }

        internal Task DeleteJoinedGroupLocal(string joinedGroupId, CancellationToken token = default)
        {
            // Removes every stored row whose JoinedGroupId equals the given id.
            return DeleteItems<DBJoinedGoodsGroup>(g => g.JoinedGroupId == joinedGroupId, token);
        }

        internal async Task<JoinedGoodsGroup?> GetJoinedGroupLocal(string joinedGroupId, CancellationToken token = default)
        {
            // Reuses the list lookup with a one-element id list and returns null when that list is
            // null or empty.
            var list = await GetJoinedGroups([joinedGroupId], token).ConfigureAwait(false);
            return list?.FirstOrDefault();
        }

        /// <summary>
        /// Přepíše uloženou <see cref="JoinedGoodsGroupItem.Price"/> u všech položek skupin, které
        /// odkazují na zadané obalové zboží. <paramref name="price"/> null = smazáno → 0.
        /// </summary>
        internal async Task UpdateJoinedGroupsWrapperPriceLocal(
            string wrapperGoodsGuid, GoodsItemPrice? price, CancellationToken token = default)
        {
            // Every group is loaded with no filter and edited in memory, so the cost grows with
            // the whole table, not with the number of matches.
            List<JoinedGoodsGroup>? all = await GetAllItems<JoinedGoodsGroup, DBJoinedGoodsGroup>(null, token).ConfigureAwait(false);
            if (all.HasAny() == false)
                return;

            var changed = new List<JoinedGoodsGroup>();

            foreach (JoinedGoodsGroup group in all)
            {
                if (group.Goods == null)
                    continue;

                var any = false;
                // Goods guids are matched ordinally and case-insensitively, so "ab" and "AB" both
                // count as the wrapper.
                foreach (JoinedGoodsGroupItem item in group.Goods.Where(gg =>
                    string.Equals(gg.GoodsGuid, wrapperGoodsGuid, StringComparison.OrdinalIgnoreCase)))
                {
                    // Each matching item gets its own copy of the price, so items never share one
                    // price instance.
                    item.Price = ClonePrice(price);
                    any = true;
                }

                // Only groups with at least one rewritten item are saved.
                if (any)
                    changed.Add(group);
            }

            if (changed.HasAny())
                await UpdateJoinedGoodsGroups(changed, false, token).ConfigureAwait(false);
        }

        /// <summary>
        /// A null source is replaced by a new GoodsItemPrice, so a deleted price is copied from its
        /// default values. The copy is always locked, whatever the source says.
        /// </summary>
        private static GoodsItemPrice ClonePrice(GoodsItemPrice? src)
        {
            src ??= new GoodsItemPrice();
            return new GoodsItemPrice
            {
                Price = src.Price,
                PriceDph = src.PriceDph,
                Dph = src.Dph,
                Discount = src.Discount,
                IsLocked = true,
            };
        }

        #endregion

        #region RootGoods

        internal Task UpdateLocalRootGoods(RootCategoryGoods rootGoods, CancellationToken token = default)
        {
            // Written under the key "rootgoods", which GetLocalRootGoods reads back.
            return AddSettings(new DbAppSettings<DbRootCategoryGoods>(DbRootCategoryGoods.CreateSettings(rootGoods)) { Key = "rootgoods" }, token);
        }

        internal async Task<RootCategoryGoods?> GetLocalRootGoods(CancellationToken token = default)
        {
            // Null when no root goods row is stored.
            var rootGoods = await GetSettings<DbRootCategoryGoods>("rootgoods", token).ConfigureAwait(false);
            return rootGoods;
        }

        #endregion

        #region HybridSettings

        /// <summary>
        /// Cached Hybrid Orders settings, persisted as a settings row. Returns defaults
        /// when no row is stored.
        /// </summary>
        internal async Task<HybridOrdersSettings?> GetHybridOrdersSettings(CancellationToken token = default)
        {
            // The declared return type is nullable, but this method never returns null, because a
            // missing row becomes a default HybridOrdersSettings.
            var row = await GetSettings<DbHybridOrdersSettings>("hybridord", token).ConfigureAwait(false);
            return row ?? new HybridOrdersSettings();
        }

        internal Task UpdateHybridOrdersSettings(HybridOrdersSettings? settings, CancellationToken token = default)
        {
            return AddSettings(new DbAppSettings<DbHybridOrdersSettings>(DbHybridOrdersSettings.CreateSettings(settings)) { Key = "hybridord" }, token);
        }

        internal async Task<BonPrintSettings?> GetBonPrintSettings(CancellationToken token = default)
        {
            // Same pattern under "bonprint": a missing row gives default settings.
            var row = await GetSettings<DbBonPrintSettings>("bonprint", token).ConfigureAwait(false);
            return row ?? new BonPrintSettings();
        }

        internal Task UpdateBonPrintSettings(BonPrintSettings settings, CancellationToken token = default)
        {
            return AddSettings(new DbAppSettings<DbBonPrintSettings>(DbBonPrintSettings.CreateSettings(settings)) { Key = "bonprint" }, token);
        }

        #endregion

        #region SyncVersions

        internal async Task<SyncVersionsState> GetSyncVersions(CancellationToken token = default)
        {
            var row = await GetSettings<DbSyncVersions>("syncver", token).ConfigureAwait(false);
            // Never null. With no stored row, callers get a new SyncVersionsState.
            return row ?? new SyncVersionsState();
        }

        /// <summary>
        /// Kdy byla tahle lokální DB založena, UTC. Vrací null u DB, která datum nezná.
        /// </summary>
        internal async Task<DateTime?> GetDatabaseCreatedUtc(CancellationToken token = default)
        {
            var row = await GetSettings<DbDatabaseInfo>("dbinfo", token).ConfigureAwait(false);
            // A stored default DateTime is treated the same as a missing row.
            if (row == null || row.CreatedUtc == default)
                return null;
            // SpecifyKind only marks the stored value as UTC and does not shift it, so the value
            // must have been written as UTC.
            return DateTime.SpecifyKind(row.CreatedUtc, DateTimeKind.Utc);
        }

        internal Task SetDatabaseCreatedUtc(DateTime createdUtc, CancellationToken token = default)
        {
            // Unlike the other setters, this one sets TimeStamp explicitly, from local
            // DateTime.Now ticks. The created date is stored exactly as passed.
            return AddSettings(new DbAppSettings<DbDatabaseInfo>(new DbDatabaseInfo { CreatedUtc = createdUtc }) { Key = "dbinfo", TimeStamp = DateTime.Now.Ticks }, token);
        }

        internal Task UpdateSyncVersions(SyncVersionsState state, CancellationToken token = default)
        {
            return AddSettings(new DbAppSettings<DbSyncVersions>(DbSyncVersions.CreateSettings(state)) { Key = "syncver" }, token);
        }

        internal async Task<List<MenuKindItem>> GetMenuKinds(CancellationToken token = default)
        {
            var row = await GetSettings<DbMenuKinds>("menukinds", token).ConfigureAwait(false);
            // An empty list is returned both when no row exists and when the row has no items.
            return row?.Items ?? [];
        }

        internal Task UpdateMenuKinds(List<MenuKindItem> items, CancellationToken token = default)
        {
            return AddSettings(new DbAppSettings<DbMenuKinds>(DbMenuKinds.CreateSettings(items)) { Key = "menukinds" }, token);
        }

        internal async Task<DeliveryRules?> GetDeliveryRules(CancellationToken token = default)
        {
            var row = await GetSettings<DbDeliveryRules>("delrules", token).ConfigureAwait(false);
            // Unlike most settings readers, this returns null when no rules are stored instead of
            // creating defaults.
            return row;
        }

        internal Task UpdateDeliveryRules(DeliveryRules rules, CancellationToken token = default)
        {
            return AddSettings(new DbAppSettings<DbDeliveryRules>(DbDeliveryRules.CreateSettings(rules)) { Key = "delrules" }, token);
        }

        /// <summary>Další kód zboží: o jedna vyšší než větší z nejvyššího číselného lokálního
        /// kódu a uloženého čítače.</summary>
        internal async Task<string> GetNextGoodsCodeLocal(CancellationToken token = default)
        {
            // The counter is only read here and never advanced, so two calls with no goods saved
            // in between return the same code.
            var counter = await GetSettings<DbGoodsCodeCounter>("goodscodecounter", token).ConfigureAwait(false);
            var max = await GetMaxNumericGoodsCode(token).ConfigureAwait(false);
            // Example: local codes "5", "12" and "A7" with a stored counter of 20 give max 12,
            // then Math.Max(12, 20) + 1 = 21. With no counter row and no numeric codes, the result
            // is "1".
            var next = Math.Max(max, counter?.Value ?? 0) + 1L;
            return next.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>Nejvyšší čistě číselný lokální kód zboží; záznamy bez kódu nebo
        /// s nečíselným kódem se přeskočí.</summary>
        private async Task<long> GetMaxNumericGoodsCode(CancellationToken token = default)
        {
            // Rows with a null or empty code are filtered out in the query. Other non-numeric
            // codes are skipped by the parse below.
            var list = await GetItems<DBGoodsItem>(g => g.Code != null && g.Code != string.Empty, null, token).ConfigureAwait(false);
            long max = 0;
            foreach (var g in list)
            {
                // NumberStyles.Integer allows surrounding whitespace and a leading sign. Negative
                // codes never beat the starting 0, and values outside the long range fail to parse
                // and are skipped.
                if (long.TryParse(g.Code, System.Globalization.NumberStyles.Integer,
                        System.Globalization.CultureInfo.InvariantCulture, out var v) && v > max)
                {
                    max = v;
                }
            }
            return max;
        }

        #endregion

        #region Order methods

        internal Task DeleteOrder(Order order, CancellationToken token = default, IReadOnlyCollection<AuditLogRow>? audit = null)
        {
            // The delete and the audit rows share one transaction, so the audit entries are
            // written only with the deletion.
            return RunTransaction(tran =>
            {
                tran.DeleteItem(new DBOrder(order));
                InsertAuditRows(tran, audit);
            }, token);
        }

        internal Task<Order?> GetOrderByGuid(string guid, CancellationToken token = default)
        {
            // Returns the first order with this guid, or null.
            return GetFirtItem<Order, DBOrder>(o => o.Guid == guid, null, token);
        }

        internal Task UpdateOrder(Order order, OrderCloudMeta? cloudMeta = null, CancellationToken token = default, IReadOnlyCollection<AuditLogRow>? audit = null)
        {
            return RunTransaction(tran =>
            {
                var dbO = new DBOrder(order);
                // Nepředaná cloud meta se převezme z uloženého řádku, aby ji přepis nevynuloval.
                OrderCloudMeta? meta = cloudMeta ?? tran.GetItem<DBOrder>(o => o.Guid == order.Guid, null)?.GetCloudMeta();
                if (meta != null)
                    dbO.ApplyCloudMeta(meta);
                // The row is written with InsertItem in the same transaction that read the stored
                // cloud meta, so the meta lookup and the write see the same data.
                tran.InsertItem(dbO);
                InsertAuditRows(tran, audit);
            }, token);
        }

        internal Task<Receipt?> GetReceiptByGuid(string guid, CancellationToken token = default)
        {
            return GetFirtItem<Receipt, DBReceipt>(o => o.Guid == guid, null, token);
        }

        internal Task<Receipt?> GetReceipt(int paperId, CancellationToken token = default)
        {
            return GetFirtItem<Receipt, DBReceipt>(o => o.PaperId == paperId, null, token);
        }

        internal async Task UpdateReceipt(ArtReceipt paper, CancellationToken token = default, IReadOnlyCollection<AuditLogRow>? audit = null)
        {
            // Set inside the callback and read after the await, so the in-memory report group
            // changes only once the transaction has finished.
            bool recounted = false;
            await RunTransaction(tran =>
            {
                recounted = paper.RecountCashReport();
                if (recounted)
                {
                    // When the cash report assignment changed, the receipt is counted against its
                    // previous report group and supplied date with false, then against its current
                    // one with true. Both reports change in the same transaction as the receipt
                    // row.
                    CountReceiptToReport(tran, paper, paper.OldCashReportGroup, false, paper.OldSupplliedDate);
                    CountReceiptToReport(tran, paper, null, true);
                }

                tran.InsertItem(new DBReceipt(paper.GetReceipt()));
                InsertAuditRows(tran, audit);
            }, token).ConfigureAwait(false);

            // If the transaction throws, the await rethrows and this line is skipped, so
            // OldCashReportGroup keeps its value and the next call still sees the change.
            if (recounted)
                paper.OldCashReportGroup = paper.CashReportGroup;
        }

        /// <summary>
        /// Each call adds a new outbox row in state New with no data or ETag. Repeated calls for
        /// the same entity are not merged here.
        /// </summary>
        internal Task UpdateSyncOutbox(IRecIDType endity, SyncOutboxOperationEnum operation = SyncOutboxOperationEnum.Update, CancellationToken token = default)
        {
            // The creation time is taken in UTC before the transaction starts.
            var createDate = DateTime.UtcNow;

            return RunTransaction(tran =>
            {
                tran.InsertItem(new DBSyncOutbox
                {
                    EntityType = endity.RecordType,
                    EntityId = endity.RecId,
                    Operation = operation,
                    CreateDate = createDate,
                    State = SyncOutboxStateEnum.New,
                    Data = null,
                    ETAG = null,
                });
            }, token);
        }

        #endregion

        #region hybrid maintenance ops

        /// <summary>
        /// Returns receipt, payment and cash report entries whose state is at most the retry state
        /// and whose retry count has reached maxRetries, oldest first, then by id, up to limit
        /// rows.
        /// </summary>
        internal Task<List<SyncOutboxStuckItem>> GetSyncOutboxStuck(int maxRetries, int limit = 1000, CancellationToken token = default)
        {
            // The ? placeholders are positional. The arguments must stay in this order: three
            // record types for the CASE, the same three for IN, then the state bound, maxRetries
            // and limit. PaperNo is null when the referenced paper row does not exist.
            return Execute<List<SyncOutboxStuckItem>, DBSyncOutbox>(db =>
            {
                // Correlated subselects resolve the paper number of each outbox entry's paper.
                return db.QueryAsync<SyncOutboxStuckItem>(@"
                SELECT
                    o.id           AS OutboxId,
                    o.entity_type  AS EntityType,
                    o.entity_id    AS EntityId,
                    o.create_date  AS CreateDateTicks,
                    o.retry_count  AS RetryCount,
                    CASE o.entity_type
                        WHEN ? THEN (SELECT r.paper_no FROM receipts r WHERE r.paper_id = o.entity_id)
                        WHEN ? THEN (SELECT p.paper_no FROM payments p WHERE p.paper_id = o.entity_id)
                        WHEN ? THEN (SELECT h.paper_no FROM report_headers h WHERE h.report_id = o.entity_id)
                    END            AS PaperNo
                FROM sync_outbox o
                WHERE
                    o.entity_type IN (?, ?, ?)
                    AND o.state <= ?
                    AND o.retry_count >= ?
                ORDER BY o.create_date ASC, o.id ASC
                LIMIT ?;", (int) RecordType.Call_fin_papers, (int) RecordType.Call_payments, (int) RecordType.CashReport, (int) RecordType.Call_fin_papers, (int) RecordType.Call_payments, (int) RecordType.CashReport, SyncOutboxRetryState, maxRetries, limit);
            }, token);
        }

        /// <summary>
        /// Returns the total number of rows actually reset. Example: for three ids where one entry
        /// has moved above the retry state, the WHERE clause skips that entry and the result is 2.
        /// </summary>
        internal async Task<int> ResetSyncOutboxStuck(IReadOnlyCollection<int> outboxIds, int maxRetries, CancellationToken token = default)
        {
            int reset = 0;
            // Duplicates are removed first, and the ids are sent in chunks of AuditIdsChunk to
            // limit the number of SQL parameters per statement.
            foreach (var chunk in outboxIds.Distinct().Chunk(AuditIdsChunk))
            {
                // One placeholder is built per id. The ids themselves are passed as parameters.
                var inList = string.Join(",", chunk.Select(_ => "?"));
                // The state and retry bounds repeat the stuck condition, so entries that
                // progressed after being listed are not reset. The first value is the new state,
                // the next two are the WHERE bounds, and the ids follow.
                var args = new List<object> { SyncOutboxRetryState, SyncOutboxRetryState, maxRetries };
                args.AddRange(chunk.Cast<object>());

                reset += await Execute<int, DBSyncOutbox>(db => db.ExecuteAsync(
                    "UPDATE sync_outbox SET retry_count = 0, state = ?, execute_date = NULL WHERE state <= ? AND retry_count >= ? AND id IN (" + inList + ")",
                    args.ToArray()), token).ConfigureAwait(false);
            }
            return reset;
        }

        /// <summary>
        /// Returns the given ids whose state is still below HybridTaskPendingBelowState. Ids not
        /// found in the table are absent from the result, and empty input gives an empty set.
        /// </summary>
        internal async Task<HashSet<int>> GetSyncOutboxNotSent(IReadOnlyCollection<int> outboxIds, CancellationToken token = default)
        {
            var result = new HashSet<int>();
            foreach (var chunk in outboxIds.Distinct().Chunk(AuditIdsChunk))
            {
                var inList = string.Join(",", chunk.Select(_ => "?"));
                var args = new List<object> { HybridTaskPendingBelowState };
                args.AddRange(chunk.Cast<object>());

                var rows = await Execute<List<SyncOutboxStuckItem>, DBSyncOutbox>(db => db.QueryAsync<SyncOutboxStuckItem>(
                    "SELECT id AS OutboxId FROM sync_outbox WHERE state < ? AND id IN (" + inList + ")",
                    args.ToArray()), token).ConfigureAwait(false);

                // A null result set is treated as empty.
                foreach (var row in rows ?? [])
                    result.Add(row.OutboxId);
            }
            return result;
        }

        #endregion

        #region Receipt and Order methods

        /// <summary>
        /// Writes the order, the receipt, an optional refunded receipt, report counting and audit
        /// rows in one transaction. With deleteMktPaper true, the order row is replaced by a
        /// history row.
        /// </summary>
        internal Task UpdateOrderAndReceipt(ArtReceipt receipt, ArtOrder order, bool deleteMktPaper, bool countPaperInReport, ArtReceipt? refundedPaper = null, OrderCloudMeta? cloudMeta = null, CancellationToken token = default, IReadOnlyCollection<AuditLogRow>? audit = null)
        {
            return RunTransaction(tran =>
            {
                Order orderData = order.GetOrder();
                // The stored cloud meta must be read before the order row is deleted below, or the
                // fallback would find nothing.
                OrderCloudMeta? meta = cloudMeta ?? tran.GetItem<DBOrder>(o => o.Guid == orderData.Guid, null)?.GetCloudMeta();
                if (deleteMktPaper)
                {
                    tran.DeleteItem(new DBOrder(orderData));
                    var dbOh = GetHistoryOrder(orderData);
                    // Keeps the PaperId of an existing history row for this guid, or 0 when there
                    // is none.
                    dbOh.PaperId = tran.GetItem<DBOrderHistory>(o => o.Guid == orderData.Guid, null)?.PaperId ?? 0;
                    if (meta != null)
                        dbOh.ApplyCloudMeta(meta);
                    tran.InsertItem(dbOh);
                }
                else
                {
                    var dbO = new DBOrder(orderData);
                    // Nepředaná cloud meta se převezme z uloženého řádku, aby ji přepis nevynuloval.
                    if (meta != null)
                        dbO.ApplyCloudMeta(meta);
                    tran.InsertItem(dbO);
                }

                // Counting is skipped when the receipt is already marked as counted, so a repeated
                // save does not count it twice.
                if (countPaperInReport && !receipt.IsReportCounted)
                {
                    CountReceiptToReport(tran, receipt, null, true);
                }

                tran.InsertItem(new DBReceipt(receipt.GetReceipt()));

                // The refunded receipt is saved in the same transaction as the refund.
                if (refundedPaper != null)
                {
                    tran.InsertItem(new DBReceipt(refundedPaper.GetReceipt()));
                }

                InsertAuditRows(tran, audit);
            }, token);
        }

        #endregion

        #region report methods

        /// <summary>
        /// Picks the open day report (state 1, system type 1) for this device, group and currency.
        /// The lowest ReportId wins when several match.
        /// </summary>
        private CashRegisterReport? GetFirstOpenDayReport(DBTransaction tran, PaperDeviceReference device, KindCurrencyInfoBase currency, ArtCashReportGroupType groupType, DateTime paperDate)
        {
            return tran.GetFirtItem<CashRegisterReport, DBCashRegisterReport>(r => r.State == 1 && r.DevcieGuid == device.Guid && r.SystemType == 1 && r.ReportGroup == (int) groupType && r.CurrencyGuid == currency.Guid, q => q.OrderBy(r => r.ReportId));
        }

        private CashRegisterReport? GetFirstOpenMonthReport(DBTransaction tran, PaperDeviceReference device, KindCurrencyInfoBase currency, ArtCashReportGroupType groupType, DateTime paperDate)
        {
            // Month reports are system type 2; the lowest ReportId wins when several match.
            // PapersTo is the month's last day at midnight, so it is compared with the paper's day.
            return tran.GetFirtItem<CashRegisterReport, DBCashRegisterReport>(r => r.PapersFrom <= paperDate && r.PapersTo >= paperDate.Date && r.DevcieGuid == device.Guid && r.SystemType == 2 && r.ReportGroup == (int) groupType && r.CurrencyGuid == currency.Guid, q => q.OrderBy(r => r.ReportId));
        }

        #endregion

    }
}
