/*
 * Reads and writes orders, their history copies and queued order sync tasks in the local SQLite
 * index. Order and history rows each carry cloud metadata (cloud paper id, update date,
 * local-dirty flag and lock fields). Rewrites copy that metadata forward onto the new row, while
 * the two Set methods overwrite it in place with raw UPDATE statements. Moving an order to history
 * deletes the live row and inserts the history row in one transaction, reusing any paper id
 * already stored for that history guid. Hybrid tasks are serialized into sync outbox rows, where
 * enqueueing merges, replaces or removes pending rows with the same guid, and pending reads return
 * rows oldest id first.
 */
using Artemis.App.Services.Data;
using Artemis.Data;
using Artemis.Shared.Data;
using SQLite;
using Tools;
using static Artemis.App.Services.Data.DataExtensions;

namespace Artemis.App.Services.Services;

internal partial class LocalDbIndex : BaseDatabase
{
    /// <summary>
    /// Counts receipts per report guid, limited to two fixed system type values. An input judged
    /// empty by HasAny returns an empty dictionary without querying. Parameter order must match the
    /// SQL: all guids first, then the two system types. For example, three guids give "IN (?,?,?)"
    /// and a five-item parameter array. A guid with no matching receipts is left out of the result
    /// rather than mapped to 0.
    /// </summary>
    internal async Task<Dictionary<string, int>> GetReportPapersCounts(
        List<string> reportGuids,
        CancellationToken token = default)
    {
        if (!reportGuids.HasAny())
        {
            return new Dictionary<string, int>();
        }

        var table = GetTableName<DBReceipt>();
        var reportCollumn = GetCollumnName<DBReceipt>(nameof(DBReceipt.ReportGuid));
        var systemTypeCollumn = GetCollumnName<DBReceipt>(nameof(DBReceipt.SystemType));
        var pars = new List<object>(reportGuids);
        pars.Add(42);
        pars.Add(39);
        var placeholders = reportGuids.Select(_ => "?").ToList().Join(",");
        var sql = $"SELECT {reportCollumn} AS report_guid, COUNT(*) AS papers_count FROM {table} WHERE {reportCollumn} IN ({placeholders}) AND {systemTypeCollumn} IN (?, ?) GROUP BY {reportCollumn}";
        var rows = await ExecuteScript(db =>
            db.QueryAsync<ReportPapersCountRow>(sql, pars.ToArray()),
            token).ConfigureAwait(false);

        // Keys are compared ignoring case, so rows whose guids differ only in case collapse into
        // one key, and the later row's count wins.
        var res = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        if (rows != null)
        {
            foreach (var row in rows)
            {
                if (!string.IsNullOrWhiteSpace(row.report_guid))
                {
                    res[row.report_guid] = row.papers_count;
                }
            }
        }

        return res;
    }

    /// <summary>
    /// Returns the distinct, non-blank for-user guids of cash report headers. The fixed values 2
    /// and 1 bind in order to the mode column and then the system type column. A null query result
    /// becomes an empty list.
    /// </summary>
    internal async Task<List<string>> GetCashReportForUserGuids(CancellationToken token = default)
    {
        var table = GetTableName<DBCashReportHeader>();
        var col = GetCollumnName<DBCashReportHeader>(nameof(DBCashReportHeader.ForUserGuid));
        var systemTypeCol = GetCollumnName<DBCashReportHeader>(nameof(DBCashReportHeader.SystemType));
        var modeCol = GetCollumnName<DBCashReportHeader>(nameof(DBCashReportHeader.ForUserMode));
        var sql = $"SELECT DISTINCT {col} AS for_user_guid FROM {table} WHERE {col} IS NOT NULL AND {modeCol} = ? AND {systemTypeCol} = ?";
        var rows = await ExecuteScript(db =>
            db.QueryAsync<ReportForUserRow>(sql, 2, 1),
            token).ConfigureAwait(false);
        return rows?.Where(r => !string.IsNullOrWhiteSpace(r.for_user_guid)).Select(r => r.for_user_guid).ToList() ?? new List<string>();
    }


    /// <summary>
    /// Only wraps the order; callers then set PaperId and apply cloud metadata before inserting.
    /// </summary>
    private DBOrderHistory GetHistoryOrder(Order order)
    {
        return new DBOrderHistory(order);
    }

    internal Task<List<Order>> GetOrdersFromRoom(SaleRoomTable room, CancellationToken token = default)
    {
        return GetOrdersFromRoom(room.Guid, token);
    }

    /// <summary>
    /// Builds a paged, filtered query. OrdersFrom is always applied, and OrdersTo is an exclusive
    /// upper bound used only when set. Search text is a prefix match on PaperNo. The room or table
    /// guid matches either the group or the parent group column. Paging, page size and the load-all
    /// flag are passed on to SearchListItems.
    /// </summary>
    internal Task<SearchListResult<Order>> GetOrders(LoadOrdersArgs args, CancellationToken token = default)
    {
        return SearchListItems<Order, DBOrder>((q, conn) =>
        {
            q = q.Where(o => o.CreateDate >= args.OrdersFrom);
            if (args.OrdersTo.HasValue)
            {
                q = q.Where(o => o.CreateDate < args.OrdersTo);
            }

            if (!string.IsNullOrWhiteSpace(args.SearchText))
            {
                q = q.Where(o => o.PaperNo.StartsWith(args.SearchText));
            }

            if (!string.IsNullOrWhiteSpace(args.RoomOrTableGuid))
            {
                q = q.Where(o => o.PaperGroupGuid == args.RoomOrTableGuid
                                 || o.PaperParentGroupGuid == args.RoomOrTableGuid);
            }

            return Task.FromResult(q);
        }, q =>
        {
            return args.OrderAscending ? q.OrderBy(o => o.CreateDate) : q.OrderByDescending(o => o.CreateDate);
        }, args.SelectedPage, args.PageSize, args.LoadAllPages, token);
    }

    /// <summary>
    /// Sorted by Guid, which gives a stable order rather than a chronological one.
    /// </summary>
    internal Task<List<Order>> GetOrdersFromRoom(string guid, CancellationToken token = default)
    {
        return GetListItems<Order, DBOrder>(o => o.PaperGroupGuid == guid || o.PaperParentGroupGuid == guid,
            q => q.OrderBy(o => o.Guid),
            token);
    }

    internal Task<List<Order>> GetAllOrders(CancellationToken token = default)
    {
        return GetListItems<Order, DBOrder>(o => true,
            q => q.OrderBy(o => o.CreateDate),
            token);
    }

    /// <summary>
    /// Returns null when no order row has this guid.
    /// </summary>
    internal async Task<OrderCloudMeta> GetOrderCloudMeta(string guid, CancellationToken token = default)
    {
        var row = await GetItem<DBOrder>(o => o.Guid == guid, null, token).ConfigureAwait(false);
        return row?.GetCloudMeta();
    }

    internal async Task<List<OrderCloudMeta>> GetOrdersCloudMeta(string roomOrTableGuid,
        CancellationToken token = default)
    {
        var rows = await GetItems<DBOrder>(
            o => o.PaperGroupGuid == roomOrTableGuid || o.PaperParentGroupGuid == roomOrTableGuid,
            q => q.OrderBy(o => o.Guid),
            token).ConfigureAwait(false);
        return rows.Select(r => r.GetCloudMeta()).ToList();
    }

    internal async Task<List<OrderCloudMeta>> GetAllOrdersCloudMeta(CancellationToken token = default)
    {
        var rows = await GetItems<DBOrder>(o => true, null, token).ConfigureAwait(false);
        return rows.Select(r => r.GetCloudMeta()).ToList();
    }

    /// <summary>
    /// Concatenates dirty live orders and then dirty history rows. A guid dirty in both tables
    /// appears twice.
    /// </summary>
    internal async Task<List<OrderCloudMeta>> GetLocalDirtyOrdersCloudMeta(CancellationToken token = default)
    {
        var orders = await GetItems<DBOrder>(o => o.LocalDirty == 1, null, token).ConfigureAwait(false);
        var histories = await GetItems<DBOrderHistory>(o => o.LocalDirty == 1, null, token).ConfigureAwait(false);
        return orders.Select(r => r.GetCloudMeta())
            .Concat(histories.Select(r => r.GetCloudMeta()))
            .ToList();
    }

    /// <summary>
    /// Returns true only when a new row was written inside the transaction. It returns false when
    /// the row is missing, its JSON does not deserialize, or both the paper number (compared
    /// ordinally) and the paper number integer already match.
    /// </summary>
    internal async Task<bool> UpdateOrderPaperNo(string orderGuid,
        string paperNo,
        int paperNoInt,
        CancellationToken token = default)
    {
        var updated = false;
        await RunTransaction(tran =>
        {
            updated = false;
            var row = tran.GetItem<DBOrder>(o => o.Guid == orderGuid);
            var order = row != null ? row.GetDataFromJson<Order>() : null;
            if (row == null || order == null)
            {
                return;
            }

            if (string.Equals(order.PaperNo, paperNo, StringComparison.Ordinal) && order.PaperNoInt == paperNoInt)
            {
                return;
            }

            order.PaperNo = paperNo;
            order.PaperNoInt = paperNoInt;
            // The order is rebuilt from its JSON, so the stored PaperId and cloud metadata are
            // copied back. Without this, the rewritten row would lose its cloud id, dirty flag and
            // lock state.
            order.PaperId = row.PaperId;
            var next = new DBOrder(order);
            next.ApplyCloudMeta(row.GetCloudMeta());
            tran.InsertItem(next);
            updated = true;
        }, token).ConfigureAwait(false);
        return updated;
    }

    /// <summary>
    /// Marks an order as changed locally. Existing cloud metadata is kept when the row exists.
    /// Otherwise fresh metadata is created with the order's PaperId as LocalPaperId. The dirty flag
    /// is always set, and the audit rows are written in the same transaction so they commit
    /// together with the order.
    /// </summary>
    internal Task UpdateOrderLocalDirty(Order order, CancellationToken token = default, IReadOnlyCollection<AuditLogRow> audit = null)
    {
        return RunTransaction(tran =>
        {
            var row = new DBOrder(order);
            var meta = tran.GetItem<DBOrder>(o => o.Guid == order.Guid)?.GetCloudMeta() ?? new OrderCloudMeta
            {
                Guid = order.Guid,
                LocalPaperId = order.PaperId,
            };

            meta.LocalDirty = true;
            row.ApplyCloudMeta(meta);

            tran.InsertItem(row);
            InsertAuditRows(tran, audit);
        }, token);
    }

    /// <summary>
    /// Reads the order stored in the history table, not the live orders table.
    /// </summary>
    internal Task<Order> GetOrderHistoryByGuid(string guid, CancellationToken token = default)
    {
        return GetFirtItem<Order, DBOrderHistory>(o => o.Guid == guid, null, token);
    }

    internal async Task<OrderCloudMeta> GetOrderHistoryCloudMeta(string guid, CancellationToken token = default)
    {
        var row = await GetItem<DBOrderHistory>(o => o.Guid == guid, null, token).ConfigureAwait(false);
        return row?.GetCloudMeta();
    }

    /// <summary>
    /// Returns 0 when no history row exists for the guid.
    /// </summary>
    internal async Task<int> GetOrderHistoryPaperId(string guid, CancellationToken token = default)
    {
        var row = await GetItem<DBOrderHistory>(o => o.Guid == guid, null, token).ConfigureAwait(false);
        return row?.PaperId ?? 0;
    }

    /// <summary>
    /// The existing history paper id is read before, and outside, the transaction. Moving the same
    /// order again therefore keeps its history row id, while a first move uses 0. The delete and
    /// the insert commit together, so the order is never in both tables or in neither.
    /// </summary>
    internal async Task MoveOrderToHistory(Order order, OrderCloudMeta meta, CancellationToken token = default)
    {
        var existingHistoryPaperId = await GetOrderHistoryPaperId(order.Guid, token).ConfigureAwait(false);
        await RunTransaction(tran =>
        {
            tran.DeleteItem(new DBOrder(order));
            var history = GetHistoryOrder(order);
            history.PaperId = existingHistoryPaperId;
            history.ApplyCloudMeta(meta);
            tran.InsertItem(history);
        }, token).ConfigureAwait(false);
    }

    /// <summary>
    /// Overwrites every cloud and lock column on the live order. LocalDirty is stored as 1 or 0,
    /// and the guid binds last to match the WHERE clause. When no row has the guid, nothing is
    /// written and no row is created.
    /// </summary>
    internal Task SetOrderCloudMeta(string guid, OrderCloudMeta meta, CancellationToken token = default)
    {
        return Execute<int, DBOrder>(
            db => db.ExecuteAsync(
                "UPDATE orders SET cloud_paper_id = ?, cloud_update_date = ?, local_dirty = ?, lock_device_id = ?, lock_device_name = ?, lock_person_guid = ?, lock_person_name = ?, lock_date = ?, lock_expires = ? WHERE guid = ?",
                meta.CloudPaperId,
                meta.CloudUpdateDate,
                meta.LocalDirty ? 1 : 0,
                meta.LockDeviceId,
                meta.LockDeviceName,
                meta.LockPersonGuid,
                meta.LockPersonName,
                meta.LockDate,
                meta.LockExpires,
                guid),
            token);
    }

    /// <summary>
    /// Same steps as MoveOrderToHistory, except that the live order row is left in place.
    /// </summary>
    internal async Task InsertOrderHistory(Order order,
        OrderCloudMeta meta,
        CancellationToken token = default)
    {
        var existingHistoryPaperId = await GetOrderHistoryPaperId(order.Guid, token).ConfigureAwait(false);
        await RunTransaction(tran =>
        {
            var history = GetHistoryOrder(order);
            history.PaperId = existingHistoryPaperId;
            history.ApplyCloudMeta(meta);
            tran.InsertItem(history);
        }, token).ConfigureAwait(false);
    }

    /// <summary>
    /// Mirrors SetOrderCloudMeta against the orders_history table.
    /// </summary>
    internal Task SetOrderHistoryCloudMeta(string guid, OrderCloudMeta meta, CancellationToken token = default)
    {
        return Execute<int, DBOrderHistory>(
            db => db.ExecuteAsync(
                "UPDATE orders_history SET cloud_paper_id = ?, cloud_update_date = ?, local_dirty = ?, lock_device_id = ?, lock_device_name = ?, lock_person_guid = ?, lock_person_name = ?, lock_date = ?, lock_expires = ? WHERE guid = ?",
                meta.CloudPaperId,
                meta.CloudUpdateDate,
                meta.LocalDirty ? 1 : 0,
                meta.LockDeviceId,
                meta.LockDeviceName,
                meta.LockPersonGuid,
                meta.LockPersonName,
                meta.LockDate,
                meta.LockExpires,
                guid),
            token);
    }

    /// <summary>
    /// Queues a task in the outbox, keyed by task guid compared ignoring case. A Delete first
    /// removes every pending row for that guid and then inserts a delete row. Download, encrypt and
    /// bon-printed tasks always add a new row. Other tasks merge into the first pending row with
    /// the same op that is not bon-printed, and add a new row only when no such row exists.
    /// </summary>
    internal Task EnqueueHybridTask(HybridOrderTask task, CancellationToken token = default)
    {
        return RunTransaction(tran =>
        {
            var existing = ReadPendingHybridRows(tran)
                .Where(r => string.Equals(r.Task.Guid, task.Guid, StringComparison.OrdinalIgnoreCase))
                .ToList();

            if (task.Op == HybridOrderTaskOp.Delete)
            {
                foreach (var row in existing)
                {
                    // Rows are removed one at a time by outbox id, all inside the same
                    // transaction.
                    tran.Execute<DBSyncOutbox>($"DELETE FROM {GetTableName<DBSyncOutbox>()} WHERE {GetCollumnName<DBSyncOutbox>(nameof(DBSyncOutbox.Id))} = ?", row.Id);
                }
            }
            else
            {
                var upgradable = task.Op == HybridOrderTaskOp.DownloadOrder
                                 || task.Op == HybridOrderTaskOp.DownloadHistory
                                 || task.Op == HybridOrderTaskOp.EncryptCheck
                                 || task.Op == HybridOrderTaskOp.EncryptExec
                                 || task.BonPrinted
                    ? null
                    : existing.FirstOrDefault(r => r.Task.Op == task.Op && !r.Task.BonPrinted);

                // Merge rules: Close is ORed, table and state guids are replaced only by non-null
                // values, and LocalPaperId is replaced only by a non-zero value. For example, a
                // pending Update with Close false plus a new Update with Close true leaves one row
                // with Close true.
                if (upgradable != null)
                {
                    var merged = upgradable.Task;
                    merged.Close = merged.Close || task.Close;
                    merged.TableGuid = task.TableGuid ?? merged.TableGuid;
                    merged.StateGuid = task.StateGuid ?? merged.StateGuid;
                    if (task.LocalPaperId != 0)
                    {
                        merged.LocalPaperId = task.LocalPaperId;
                    }

                    // Rewrites the serialized task and resets State to New so the merged row is
                    // picked up again as pending. The method returns here, so no second row is
                    // inserted.
                    tran.Execute<DBSyncOutbox>($"UPDATE {GetTableName<DBSyncOutbox>()} SET {GetCollumnName<DBSyncOutbox>(nameof(DBSyncOutbox.Data))} = ?, {GetCollumnName<DBSyncOutbox>(nameof(DBSyncOutbox.State))} = ? WHERE {GetCollumnName<DBSyncOutbox>(nameof(DBSyncOutbox.Id))} = ?", SerializeHybridTask(merged), (int)SyncOutboxStateEnum.New, upgradable.Id);
                    return;
                }
            }

            // EntityId comes from LocalPaperId, which may be 0 when the task carries none.
            tran.InsertItem(new DBSyncOutbox
            {
                EntityType = RecordType.Order,
                EntityId = task.LocalPaperId,
                Operation = task.Op == HybridOrderTaskOp.Delete ? SyncOutboxOperationEnum.Delete : SyncOutboxOperationEnum.Update,
                CreateDate = DateTime.UtcNow,
                State = SyncOutboxStateEnum.New,
                Data = SerializeHybridTask(task),
            });
        }, token);
    }

    /// <summary>
    /// Reads outbox rows of the order entity type whose state is below HybridTaskPendingBelowState,
    /// oldest id first, with the limit applied in SQL.
    /// </summary>
    internal async Task<List<HybridOrderTaskRow>> GetPendingHybridTasks(int limit = 50, CancellationToken token = default)
    {
        var rows = await Execute<List<DBSyncOutbox>, DBSyncOutbox>(async db =>
            await db.QueryAsync<DBSyncOutbox>($"SELECT * FROM {GetTableName<DBSyncOutbox>()} WHERE {GetCollumnName<DBSyncOutbox>(nameof(DBSyncOutbox.EntityType))} = ? AND {GetCollumnName<DBSyncOutbox>(nameof(DBSyncOutbox.State))} < ? ORDER BY {GetCollumnName<DBSyncOutbox>(nameof(DBSyncOutbox.Id))} ASC LIMIT ?",
                RecordType.Order,
                HybridTaskPendingBelowState,
                limit), token).ConfigureAwait(false);
        return ToHybridTaskRows(rows);
    }

    internal async Task<List<HybridOrderTaskRow>> GetPendingHybridTasksByOp(HybridOrderTaskOp op, int limit = 50, CancellationToken token = default)
    {
        var rows = await Execute<List<DBSyncOutbox>, DBSyncOutbox>(async db =>
            await db.QueryAsync<DBSyncOutbox>($"SELECT * FROM {GetTableName<DBSyncOutbox>()} WHERE {GetCollumnName<DBSyncOutbox>(nameof(DBSyncOutbox.EntityType))} = ? AND {GetCollumnName<DBSyncOutbox>(nameof(DBSyncOutbox.State))} < ? ORDER BY {GetCollumnName<DBSyncOutbox>(nameof(DBSyncOutbox.Id))} ASC",
                RecordType.Order,
                HybridTaskPendingBelowState), token).ConfigureAwait(false);
        // The op filter and the limit run in memory after every pending row is read. With limit
        // 50, the result is the first 50 rows of that op, however many rows of other ops come
        // before them.
        return ToHybridTaskRows(rows).Where(r => r.Task.Op == op).Take(limit).ToList();
    }
}
