/*
 * Serves a tenant's local SQLite database: searching and paging the audit log, checking which
 * audited receipts and orders still exist, clearing groups of tables, and reading and writing
 * settings, goods, goods codes and goods groups. Audit filters are turned by BuildAuditLogWhere
 * into a " WHERE " clause plus a parameter list whose order matches the "?" placeholders.
 * SearchAuditLogs then adds its own LIMIT/OFFSET values after those parameters. Lookups by many
 * ids are split into batches of AuditIdsChunk so each command stays under SQLite's bind-parameter
 * limit. Goods writes store each item row and then one code row per non-blank PLU, EAN or package
 * EAN.
 */
using System.Linq.Expressions;

namespace Artemis.App.Services.Services
{
    using Artemis.Data;
    using Artemis.App.Services.Data;

    using Artemis.Shared.Data;
    using Microsoft.Maui.Storage;
    using Artemis.Localization;
    using Artemis.Services;
    using Artemis.Shared.Services;
    using Tools;

    internal partial class LocalDbIndex : BaseDatabase, IDisposable
    {
        private const int HybridTaskPendingBelowState = 50;

        /// <summary>SQLite IN(...) max bind parameters per command (default limit 999).</summary>
        private const int AuditIdsChunk = 500;

        /// <summary>
        /// Returns one page of audit rows, newest first by Id, or every matching row when
        /// LoadAllPages is set. The same WHERE clause and parameters feed both the COUNT query and
        /// the page query, so the total and the page always describe the same filter.
        /// </summary>
        internal async Task<SearchListResult<AuditLogRow>> SearchAuditLogs(
            LoadAuditLogArgs args,
            CancellationToken token = default)
        {
            if (args == null)
            {
                throw new ArgumentNullException(nameof(args));
            }

            string table   = DataExtensions.GetTableName<DBAuditLog>();
            string idCol   = DataExtensions.GetCollumnName<DBAuditLog>(nameof(DBAuditLog.Id));

            (string where, List<object> parameters) = BuildAuditLogWhere(args);
            // A page size below 1 falls back to 50, and a selected page below 1 falls back to page
            // 1.
            int pageSize = args.PageSize < 1 ? 50 : args.PageSize;
            int currentPage = args.SelectedPage < 1 ? 1 : args.SelectedPage;

            return await this.Execute<SearchListResult<AuditLogRow>, DBAuditLog>(async (db) =>
            {
                if (args.LoadAllPages)
                {
                    // The all-pages result reports the row count as both total and page size, with
                    // one page, which is page 1.
                    List<DBAuditLog> rows = await db.QueryAsync<DBAuditLog>($"SELECT * FROM {table}{where} ORDER BY {idCol} DESC", parameters.ToArray())
                        .ConfigureAwait(false);
                    List<AuditLogRow> all = rows.Select(r => r.ToRow()).ToList();
                    return new SearchListResult<AuditLogRow>(all.Count, 1, all.Count, 1, all);
                }

                int total = await db.ExecuteScalarAsync<int>($"SELECT COUNT(1) FROM {table}{where}", parameters.ToArray())
                    .ConfigureAwait(false);
                // An empty result still reports one page, so the clamp below never makes the page
                // 0. Example: 101 rows at size 50 gives ceil(2.02) = 3 pages.
                int numberOfPages = total > 0 ? (int)Math.Ceiling((decimal)total / pageSize) : 1;
                // A page beyond the end is pulled back to the last page. Example: page 5 of 3
                // becomes page 3, giving OFFSET 50 * 2 = 100 and returning the single last row.
                if (currentPage > numberOfPages)
                {
                    currentPage = numberOfPages;
                }

                // LIMIT and OFFSET are appended after the filter values because their "?"
                // placeholders come last in the SQL text.
                List<object> pageParams = new List<object>(parameters) { pageSize, pageSize * (currentPage - 1) };
                List<DBAuditLog> page = await db.QueryAsync<DBAuditLog>(
                        $"SELECT * FROM {table}{where} ORDER BY {idCol} DESC LIMIT ? OFFSET ?",
                        pageParams.ToArray())
                    .ConfigureAwait(false);
                return new SearchListResult<AuditLogRow>(total, currentPage, pageSize,
                    numberOfPages, page.Select(r => r.ToRow()).ToList());
            }, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Builds the parameterized WHERE clause for audit log list/export. Grid filters are conjoined;
        /// Event and Events combine
        /// with AND; SearchText is an extra AND conjunct. Always " WHERE "-prefixed (or empty).
        /// </summary>
        private static (string Where, List<object> Parameters) BuildAuditLogWhere(LoadAuditLogArgs args)
        {
            string event_ = DataExtensions.GetCollumnName<DBAuditLog>(nameof(DBAuditLog.Event));
            string createdUtc = DataExtensions.GetCollumnName<DBAuditLog>(nameof(DBAuditLog.CreatedUtc));
            string userGuid = DataExtensions.GetCollumnName<DBAuditLog>(nameof(DBAuditLog.UserGuid));
            string entityType = DataExtensions.GetCollumnName<DBAuditLog>(nameof(DBAuditLog.EntityType));
            string entityGuid = DataExtensions.GetCollumnName<DBAuditLog>(nameof(DBAuditLog.EntityGuid));
            string entityLabel = DataExtensions.GetCollumnName<DBAuditLog>(nameof(DBAuditLog.EntityLabel));
            string recordLabel = DataExtensions.GetCollumnName<DBAuditLog>(nameof(DBAuditLog.RecordLabel));
            string oldValue = DataExtensions.GetCollumnName<DBAuditLog>(nameof(DBAuditLog.OldValue));
            string newValue = DataExtensions.GetCollumnName<DBAuditLog>(nameof(DBAuditLog.NewValue));

            // Each term and its values are added together, so the parameter order always follows
            // the order of the "?" placeholders in the joined clause.
            List<string> terms = new List<string>();
            List<object> parameters = new List<object>();

            if (args.DateFrom != null)
            {
                terms.Add(createdUtc + " >= ?");
                // DateFrom is an inclusive bound at the start of the local day. Example: if local
                // time is UTC+2, local midnight becomes 22:00 UTC on the previous day.
                parameters.Add(LocalDayToUtc(args.DateFrom.Value.Date)); // local calendar day start → UTC bound
            }

            if (args.DateTo != null)
            {
                terms.Add(createdUtc + " < ?"); // exclusive upper bound = local day end, in UTC
                // DateTo becomes the start of the following local day, so every entry on the
                // chosen day is included and nothing after it.
                parameters.Add(LocalDayToUtc(args.DateTo.Value.Date.AddDays(1)));
            }

            if (!string.IsNullOrWhiteSpace(args.UserGuid))
            {
                terms.Add(userGuid + " = ?");
                parameters.Add(args.UserGuid);
            }

            // An entity guid is only applied when an entity type is also given; on its own it is
            // ignored.
            if (args.EntityType != null)
            {
                terms.Add(entityType + " = ?");
                parameters.Add((int)args.EntityType.Value);

                if (!string.IsNullOrWhiteSpace(args.EntityGuid))
                {
                    terms.Add(entityGuid + " = ?");
                    parameters.Add(args.EntityGuid);
                }
            }

            if (!string.IsNullOrWhiteSpace(args.Event))
            {
                terms.Add(event_ + " = ?");
                parameters.Add(args.Event);
            }

            // A null Events list adds no filter. An empty list adds a term that is always false. A
            // non-empty list gets one placeholder per event.
            if (args.Events != null)
            {
                if (args.Events.Count == 0)
                {
                    terms.Add("1 = 0"); // empty category matches nothing
                }
                else
                {
                    terms.Add(event_ + " IN (" + string.Join(",",
                        args.Events.Select(_ => "?")) + ")");
                    parameters.AddRange(args.Events);
                }
            }

            // A category with no event list (null) adds no term at all. Otherwise its events form
            // an IN list, which may be widened by an OR branch below.
            IReadOnlyList<string>? categoryEvents = AuditLogFilters.EventsFor(args.Category);
            if (categoryEvents != null)
            {
                string inClause = event_ + " IN (" + string.Join(",", categoryEvents.Select(_ => "?")) + ")";
                parameters.AddRange(categoryEvents);

                // Example: with old value "-20" and new value "-2", ABS(-2) < ABS(-20) holds, so
                // the edit counts as a decrease. Compared as text, the order of these values would
                // differ.
                if (AuditLogFilters.IncludesQuantityDecrease(args.Category))
                {
                    // Quantity selling/consumption is recorded as a plain edit whose |new| < |old|;
                    // CAST to REAL avoids text comparison such as '-2' < '-20'.
                    inClause = inClause + " OR ("
                               + event_ + " = ? AND "
                               + newValue + " IS NOT NULL AND " + oldValue + " IS NOT NULL"
                               + " AND ABS(CAST(" + newValue + " AS REAL)) < ABS(CAST(" + oldValue + " AS REAL)))";
                    // This value binds the "Event = ?" placeholder inside the OR branch, after the
                    // category's IN placeholders.
                    parameters.Add("paper.record_quantity_change");
                }

                // Parentheses keep the OR branch inside this one conjunct, so it cannot bypass the
                // other AND terms.
                terms.Add("(" + inClause + ")");
            }

            if (!string.IsNullOrWhiteSpace(args.SearchText))
            {
                // Example: the input " 50%_off " becomes "%50\%\_off%", so the percent sign and
                // underscore are matched literally.
                string like = "%" + EscapeLike(args.SearchText.Trim()) + "%";
                terms.Add("(" + entityLabel + " LIKE ? ESCAPE '\\' OR " + recordLabel + " LIKE ? ESCAPE '\\')");
                // The same pattern is bound twice, once for each LIKE placeholder: entity label
                // first, then record label.
                parameters.Add(like);
                parameters.Add(like);
            }

            string where = terms.Count == 0 ? string.Empty : " WHERE " + string.Join(" AND ", terms);
            return (where, parameters);
        }

        /// <summary>
        /// Local calendar day → UTC, so day filters match the local wall clock regardless of offset.
        /// </summary>
        private static DateTime LocalDayToUtc(DateTime localDay) =>
            DateTime.SpecifyKind(localDay, DateTimeKind.Local).ToUniversalTime();

        /// <summary>
        /// Escapes LIKE wildcards so user text matches literally (the filter also wraps in %...%).
        /// </summary>
        private static string EscapeLike(string text) =>
            text.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_");

        /// <summary>
        /// Lists each distinct non-empty user guid once, with the name from that user's newest
        /// audit row. Only Id, UserGuid and UserName are filled in the returned rows.
        /// </summary>
        internal async Task<List<AuditLogRow>> GetAuditLogUsers(CancellationToken token = default)
        {
            string table = DataExtensions.GetTableName<DBAuditLog>();
            string idCol = DataExtensions.GetCollumnName<DBAuditLog>(nameof(DBAuditLog.Id));
            string userCol = DataExtensions.GetCollumnName<DBAuditLog>(nameof(DBAuditLog.UserGuid));
            string nameCol = DataExtensions.GetCollumnName<DBAuditLog>(nameof(DBAuditLog.UserName));

            // Latest username per distinct user, in one grouped query.
            List<DBAuditLog> rows = await this.Execute<List<DBAuditLog>, DBAuditLog>(
                db => db.QueryAsync<DBAuditLog>(
                    $"SELECT {userCol}, {nameCol}, MAX({idCol}) AS {idCol} FROM {table}" +
                    $" WHERE {userCol} IS NOT NULL AND {userCol} <> ''" +
                    $" GROUP BY {userCol}"),
                token).ConfigureAwait(false);

            return rows.Select(r => new AuditLogRow { Id = r.Id, UserGuid = r.UserGuid, UserName = r.UserName })
                .ToList();
        }

        /// <summary>
        /// Resolves which audited records still exist, for audit export linking. Reads in batches of
        /// <see cref="AuditIdsChunk"/>, as IN(...) is capped at 999 parameters.
        /// </summary>
        internal async Task<(HashSet<string> Receipts, Dictionary<string, string> OrderReceipts, HashSet<string> Orders)>
            GetAuditPaperTargets(
                IReadOnlyCollection<string> receiptGuids,
                IReadOnlyCollection<string> orderGuids,
                DateTime? orderReceiptsFromUtc,
                CancellationToken token = default)
        {
            // All three results compare ids without regard to case, matching the Distinct helper.
            HashSet<string> receipts = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> orderReceipts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            HashSet<string> orders = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            string receiptTable = DataExtensions.GetTableName<DBReceipt>();
            string receiptGuidCol = DataExtensions.GetCollumnName<DBReceipt>(nameof(DBReceipt.Guid));
            string receiptOrderCol = DataExtensions.GetCollumnName<DBReceipt>(nameof(DBReceipt.OrderGuid));
            string receiptCreateCol = DataExtensions.GetCollumnName<DBReceipt>(nameof(DBReceipt.CreateDate));
            // The lower bound for receipt creation is shifted to local time and widened by one
            // day. Receipts created shortly before the given instant still match.
            object? orderReceiptsFrom = orderReceiptsFromUtc == null
                ? null
                : GetDateTimeValue(DateTime.SpecifyKind(orderReceiptsFromUtc.Value, DateTimeKind.Utc).ToLocalTime().AddDays(-1));

            // First pass: keep only the receipt guids that still exist in the receipt table.
            foreach (string[]? chunk in Distinct(receiptGuids).Chunk(AuditIdsChunk))
            {
                List<DBReceipt> rows = await this.Execute<List<DBReceipt>, DBReceipt>(
                    db => db.QueryAsync<DBReceipt>(
                        $"SELECT * FROM {receiptTable} WHERE {receiptGuidCol} IN ({InParams(chunk)})", chunk),
                    token).ConfigureAwait(false);
                foreach (DBReceipt r in rows)
                {
                    if (!string.IsNullOrWhiteSpace(r.Guid))
                    {
                        receipts.Add(r.Guid);
                    }
                }
            }

            // The order list is materialised because it is read twice: here and again in the third
            // pass.
            List<string> orderList = Distinct(orderGuids).ToList();
            foreach (string[]? chunk in orderList.Chunk(AuditIdsChunk))
            {
                List<object> args = new List<object>();
                string dateSql = string.Empty;
                if (orderReceiptsFrom != null)
                {
                    // The date condition comes before the IN list, so its value must be added to
                    // args before the chunk ids.
                    dateSql = receiptCreateCol + " >= ? AND ";
                    args.Add(orderReceiptsFrom);
                }

                args.AddRange(chunk);

                List<DBReceipt> rows = await this.Execute<List<DBReceipt>, DBReceipt>(
                    db => db.QueryAsync<DBReceipt>(
                        $"SELECT * FROM {receiptTable} WHERE {dateSql}{receiptOrderCol} IN ({InParams(chunk)})",
                        args.ToArray()),
                    token).ConfigureAwait(false);
                foreach (DBReceipt r in rows)
                {
                    if (!string.IsNullOrWhiteSpace(r.OrderGuid) && !string.IsNullOrWhiteSpace(r.Guid))
                    {
                        // TryAdd keeps the first receipt returned for each order; later receipts
                        // of the same order are ignored.
                        orderReceipts.TryAdd(r.OrderGuid, r.Guid);
                    }
                }
            }

            string orderTable = DataExtensions.GetTableName<DBOrder>();
            string orderGuidCol = DataExtensions.GetCollumnName<DBOrder>(nameof(DBOrder.Guid));
            // Third pass: only orders with no matching receipt are looked up in the order table.
            // It relies on orderReceipts having been filled by the second pass.
            foreach (string[]? chunk in orderList.Where(g => !orderReceipts.ContainsKey(g))
                         .Chunk(AuditIdsChunk))
            {
                List<DBOrder> rows = await this.Execute<List<DBOrder>, DBOrder>(
                    db => db.QueryAsync<DBOrder>(
                        $"SELECT * FROM {orderTable} WHERE {orderGuidCol} IN ({InParams(chunk)})", chunk),
                    token).ConfigureAwait(false);
                foreach (DBOrder r in rows)
                {
                    if (!string.IsNullOrWhiteSpace(r.Guid))
                    {
                        orders.Add(r.Guid);
                    }
                }
            }

            return (receipts, orderReceipts, orders);
        }

        /// <summary>Drops blank ids and duplicates (audit rows may repeat a record many times), preserving order.</summary>
        private static IEnumerable<string> Distinct(IReadOnlyCollection<string> guids) =>
            (guids ?? Array.Empty<string>()).Where(g => !string.IsNullOrWhiteSpace(g))
                .Distinct(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Only the property's default (an empty dictionary) is set in this class.
        /// </summary>
        public Dictionary<string, ReceiptHist> ReceiptsSync { get; set; } = new();
        private readonly SemaphoreSlim _counterSemaphore = new(1, 1);

        /// <summary>
        /// The database name comes from TenantPaths using the app ident. getAppIdent is only called
        /// when the base class invokes the name factory.
        /// </summary>
        public LocalDbIndex(IFileSystem fileSystem, Func<string> getAppIdent) : base(fileSystem, () => TenantPaths.GetDataDbName(getAppIdent.Invoke()))
        {
        }

        public void Dispose()
        {
            // Any exception from disposing the semaphore is ignored.
            try { _counterSemaphore.Dispose(); } catch { }
        }

        internal string GetDatabaseName()
        {
            return this.GetDatabaseFileName();
        }

        /// <summary>
        /// Clears the goods, goods-code and goods-to-group join tables together. The join table is
        /// cleared by DeleteAllGroups too.
        /// </summary>
        public async Task DeleteAllGoods(CancellationToken token = default)
        {
            await Task.WhenAll([
                this.ClearTable<DBGoodsItem>(token),
                this.ClearTable<DBGoodsCode>(token),
                this.ClearTable<DBGroupGoodsJoinedGoods>(token),
            ]);
        }

        public Task DeleteAllSettings(CancellationToken token = default)
        {
            return this.ClearTable<DbAppSettings<DbEmptySettings>>(token);
        }

        public async Task DeleteAllGroups(CancellationToken token = default)
        {
            await Task.WhenAll([
                this.ClearTable<DBGoodsTreeGroupChilds>(token),
                this.ClearTable<DBGoodsGroupSettings>(token),
                this.ClearTable<DBGroupGoodsJoinedGoods>(token),
            ]);
        }

        async Task DeleteAllDevices(CancellationToken token = default)
        {
            await Task.WhenAll([
                this.ClearTable<DBFiskalDevice>(token),
                this.ClearTable<DBTerminalDevice>(token),
                this.ClearTable<DBPrinterDevice>(token),
                this.ClearTable<DBScaleDevice>(token),
            ]);
        }

        async Task DeleteAllKinds(CancellationToken token = default)
        {
            await Task.WhenAll([
                this.ClearTable<DBPaperKind>(token),
                this.ClearTable<DBPaperTransport>(token),
                this.ClearTable<DBCurrencyItem>(token),
                this.ClearTable<DBPrintOutputSettings>(token),
            ]);
        }

        async Task DeleteAllStates(CancellationToken token = default)
        {
            await Task.WhenAll([
                this.ClearTable<DBPaperBillState>(token),
                this.ClearTable<DBPaperOrderState>(token),
                this.ClearTable<DBPaperPayedState>(token),
                this.ClearTable<DBPaperPaymentState>(token),
            ]);
        }

        /// <summary>
        /// Loads the first settings row whose Key equals the given key, returned as TItem by
        /// GetFirtItem.
        /// </summary>
        internal Task<TItem> GetSettings<TItem>(
            string key,
            CancellationToken token = default)
            where TItem : IDBSettings
        {
            return this.GetFirtItem<TItem, DbAppSettings<TItem>>(
                s => s.Key == key,
                null,
                token);
        }

        /// <summary>
        /// Reads the raw settings row by key without converting it to a typed settings object.
        /// </summary>
        internal Task<DbAppSettings<DbEmptySettings>> GetEmptySettings(
            string key,
            CancellationToken token = default)
        {
            return this.GetItem<DbAppSettings<DbEmptySettings>>(
                s => s.Key == key,
                null,
                token);
        }

        internal Task AddSettings<TItem>(
            DbAppSettings<TItem> value,
            CancellationToken token = default)
            where TItem : IDBSettings
        {
            return this.InsertValue<DbAppSettings<TItem>>(value, token);
        }

        /// <summary>
        /// Update goes through the same insert call as AddSettings. Whether an existing key is
        /// replaced depends on InsertValue.
        /// </summary>
        internal Task UpdateSettings<TItem>(
            DbAppSettings<TItem> value,
            CancellationToken token = default)
            where TItem : IDBSettings
        {
            return this.AddSettings(value, token);
        }

        internal async Task<bool> HasAnyGoods(CancellationToken token = default)
        {
            // True only when HasItems reports a count above zero.
            return await this.HasItems<DBGoodsItem>() > 0;
        }

        internal async Task UpdateGoods(
            List<GoodsItem> allGoods,
            CancellationToken token = default)
        {
            // Does nothing when the list has no items.
            if (allGoods.HasAny())
            {
                List<DBGoodsCode> allCodes = [];
                allGoods.Iter(g =>
                {
                    // Every non-blank code becomes its own row, stored in lower case and tagged
                    // with its kind. Example: PLU ["A1", ""] plus EAN ["590X"] gives rows "a1"
                    // (PLU) and "590x" (EAN).
                    if (g.AllPLU != null && g.AllPLU.HasAny())
                        g.AllPLU.Iter(e => {

                            if (!string.IsNullOrWhiteSpace(e))
                            {
                                allCodes.Add(new()
                                {
                                    Code = e.ToLower(),
                                    GoodsGuid = g.Guid,
                                    SystemType = (int)ArtGoodsItemCodeType.PLU
                                });
                            }
                        });

                    if (g.AllEAN != null && g.AllEAN.HasAny())
                        g.AllEAN.Iter(e =>
                        {
                            if (!string.IsNullOrWhiteSpace(e))
                            {
                                allCodes.Add(new()
                                {
                                    Code = e.ToLower(),
                                    GoodsGuid = g.Guid,
                                    SystemType = (int)ArtGoodsItemCodeType.EAN
                                });
                            }
                        });

                    if (g.AllPackageEAN != null && g.AllPackageEAN.HasAny())
                        g.AllPackageEAN.Iter(e =>
                        {
                            if (!string.IsNullOrWhiteSpace(e))
                            {
                                allCodes.Add(new()
                                {
                                    Code = e.ToLower(),
                                    GoodsGuid = g.Guid,
                                    SystemType = (int)ArtGoodsItemCodeType.PackageEAN
                                });
                            }
                        });
                });


                // Goods rows are written before their code rows. Codes go through InsertBaseValues
                // rather than InsertValues.
                await this.InsertValues<DBGoodsItem>(allGoods.Select(k => new DBGoodsItem(k)), token).ConfigureAwait(false);
                if (allCodes.HasAny())
                {
                    await this.InsertBaseValues<DBGoodsCode>(allCodes, token).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Removes this item's stored codes before rewriting it. Otherwise a code that was taken
        /// off the card would stay linked to the goods.
        /// </summary>
        internal async Task SaveGoodsCard(
            GoodsItem goods,
            CancellationToken token = default)
        {
            string goodsGuid = goods.Guid;
            await this.DeleteItems<DBGoodsCode>(g => g.GoodsGuid == goodsGuid, token).ConfigureAwait(false);
            await UpdateGoods([goods], token).ConfigureAwait(false);
        }

        public async Task UpdateTreeGroups(
            List<GoodsTreeGroupChilds> treeGroups,
            bool clearCurrent = true,
            CancellationToken token = default)
        {
            // With clearCurrent false, the new rows are inserted next to the existing ones instead
            // of replacing the table.
            if (clearCurrent)
                await this.ClearTable<DBGoodsTreeGroupChilds>(token);

            await this.InsertValues<DBGoodsTreeGroupChilds>(treeGroups.Select(k => new DBGoodsTreeGroupChilds(k)), token).ConfigureAwait(false);
        }

        internal async Task<bool> ExistsGreoupTree(CancellationToken token = default)
        {
            return await this.HasItems<DBGoodsTreeGroupChilds>() > 0;
        }

        /// <summary>
        /// Finds the first group settings row whose Guid equals the group guid and returns it as
        /// GoodsGroupSettings.
        /// </summary>
        internal Task<GoodsGroupSettings> GetGroupSettings(
            string groupGuid,
            CancellationToken token = default)
        {
            return this.GetFirtItem<GoodsGroupSettings, DBGoodsGroupSettings>(
                t => t.Guid == groupGuid,
                null,
                token);
        }

        internal Task UpdateLocalGroupSettings(
            GoodsGroupSettings group,
            CancellationToken token = default)
        {
            // Wraps the model in its database row and writes it through InsertValue.
            return this.InsertValue<DBGoodsGroupSettings>(new DBGoodsGroupSettings(group), token);
        }
    }
}
