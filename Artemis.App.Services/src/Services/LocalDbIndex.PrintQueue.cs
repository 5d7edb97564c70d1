/*
 * Keeps two SQLite-backed outbox queues for LocalDbIndex. The first holds hybrid order tasks,
 * stored as JSON in the sync outbox table. The second holds print jobs in the print outbox table.
 * A hybrid row counts as pending when its entity type is Order and its state is below a cutoff,
 * and a row whose JSON payload will not parse is skipped by every reader here. Print jobs move
 * through a lifecycle: EnqueuePrintTask inserts them, GetPendingPrintTasks hands out the oldest
 * pending ones, SetPrintTaskState and SetPrintTaskDevice record progress, ReviveFailedPrintTask
 * returns a failed job to Waiting, and CancelPrintTasks marks pending jobs as Canceled. Each
 * method resolves table and column names through DataExtensions on every call.
 */
using Artemis.App.Services.Data;
using Artemis.Data;
using SQLite;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Artemis.App.Services.Services
{
    internal partial class LocalDbIndex
    {
        /// <summary>
        /// Reads the candidate rows with a literal state cutoff of 99, unlike
        /// ReadPendingHybridRows, which uses HybridTaskPendingBelowState. The result set ignores
        /// case, so GUIDs that differ only in letter case collapse into one entry.
        /// </summary>
        internal async Task<HashSet<string>> GetHybridTaskOrderGuids(HybridOrderTaskOp op, CancellationToken token = default)
        {
            var rows = await Execute(db => db.QueryAsync<DBSyncOutbox>($"SELECT * FROM {DataExtensions.GetTableName<DBSyncOutbox>()} WHERE {DataExtensions.GetCollumnName<DBSyncOutbox>("EntityType")} = ? AND {DataExtensions.GetCollumnName<DBSyncOutbox>("State")} < ?", (int)RecordType.Order, 99), token).ConfigureAwait(false);

            return ToHybridTaskRows(rows)
                .Where(r => r.Task.Op == op && !string.IsNullOrWhiteSpace(r.Task.Guid))
                .Select(r => r.Task.Guid)
                .ToHashSet(StringComparer.OrdinalIgnoreCase);
        }

        internal async Task<bool> HasPendingHybridTask(string orderGuid, HybridOrderTaskOp op, CancellationToken token = default)
        {
            // A blank GUID cannot match anything, so the method returns before any query runs.
            if (string.IsNullOrWhiteSpace(orderGuid)) return false;
            // int.MaxValue is passed as the limit so that every pending task of this op is
            // scanned, not just a first page.
            var tasks = await GetPendingHybridTasksByOp(op, int.MaxValue, token).ConfigureAwait(false);
            return tasks.Any(r => string.Equals(r.Task.Guid, orderGuid, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Does not check that the row exists: an unknown id updates nothing and raises no error.
        /// </summary>
        internal Task SetHybridTaskState(int id, SyncOutboxStateEnum state, bool incrementRetry = false, CancellationToken token = default)
        {
            string retryColumn = DataExtensions.GetCollumnName<DBSyncOutbox>("RetryCount");
            // Passing 0 or 1 as a parameter lets one statement serve both the plain state change
            // and the retry-counting one. ExecuteDate is always stamped with the current UTC time.
            return Execute(db => db.ExecuteAsync(
                $"UPDATE {DataExtensions.GetTableName<DBSyncOutbox>()} SET {DataExtensions.GetCollumnName<DBSyncOutbox>("State")} = ?, {retryColumn} = {retryColumn} + ?, {DataExtensions.GetCollumnName<DBSyncOutbox>("ExecuteDate")} = ? WHERE {DataExtensions.GetCollumnName<DBSyncOutbox>("Id")} = ?",
                (int)state, incrementRetry ? 1 : 0, GetDateTimeValue(DateTime.UtcNow), id), token);
        }

        internal Task RemoveHybridTask(int id, CancellationToken token = default)
        {
            return Execute(db => db.ExecuteAsync($"DELETE FROM {DataExtensions.GetTableName<DBSyncOutbox>()} WHERE {DataExtensions.GetCollumnName<DBSyncOutbox>("Id")} = ?", id), token);
        }

        internal Task CancelHybridTasks(string orderGuid, CancellationToken token = default)
        {
            // Reading and deleting happen in one transaction, so no row can change between being
            // matched and being deleted.
            return RunTransaction(tran =>
            {
                // A null orderGuid matches nothing, because ToHybridTaskRows has already dropped
                // rows with a blank GUID. Rows whose payload failed to parse are never seen here,
                // so they are not deleted.
                foreach (var row in ReadPendingHybridRows(tran).Where(r => string.Equals(r.Task.Guid, orderGuid, StringComparison.OrdinalIgnoreCase)))
                    tran.Execute<DBSyncOutbox>($"DELETE FROM {DataExtensions.GetTableName<DBSyncOutbox>()} WHERE {DataExtensions.GetCollumnName<DBSyncOutbox>("Id")} = ?", row.Id);
            }, token);
        }

        static List<HybridOrderTaskRow> ReadPendingHybridRows(DBTransaction tran)
        {
            // Ordering by ascending Id returns tasks in the order they were enqueued.
            var rows = tran.ExecuteQuery<DBSyncOutbox>($"SELECT * FROM {DataExtensions.GetTableName<DBSyncOutbox>()} WHERE {DataExtensions.GetCollumnName<DBSyncOutbox>("EntityType")} = ? AND {DataExtensions.GetCollumnName<DBSyncOutbox>("State")} < ? ORDER BY {DataExtensions.GetCollumnName<DBSyncOutbox>("Id")} ASC", (int)RecordType.Order, HybridTaskPendingBelowState);
            return ToHybridTaskRows(rows);
        }

        /// <summary>
        /// Each row whose Data does not deserialize, or whose task has a blank GUID, is left out.
        /// It stays in the table, but none of these readers returns it.
        /// </summary>
        static List<HybridOrderTaskRow> ToHybridTaskRows(List<DBSyncOutbox> rows)
        {
            var result = new List<HybridOrderTaskRow>();
            foreach (var row in rows)
            {
                var task = DeserializeHybridTask(row.Data);
                if (task != null && !string.IsNullOrWhiteSpace(task.Guid))
                    result.Add(new HybridOrderTaskRow { Id = row.Id, RetryCount = row.RetryCount, Task = task });
            }
            return result;
        }

        /// <summary>
        /// Uses the same shared JSON options as DeserializeHybridTask so that stored payloads
        /// round-trip.
        /// </summary>
        static string SerializeHybridTask(HybridOrderTask task) => JsonSerializer.Serialize(task, Artemis.Shared.Api.ApiJsonExtensions.JsonOptions);

        static HybridOrderTask DeserializeHybridTask(string data)
        {
            // Empty or whitespace data yields null, which ToHybridTaskRows treats as a row to
            // skip.
            if (string.IsNullOrWhiteSpace(data)) return null;
            // Any parse failure is swallowed and turned into null, so a single corrupt row cannot
            // break a whole read.
            try { return JsonSerializer.Deserialize<HybridOrderTask>(data, Artemis.Shared.Api.ApiJsonExtensions.JsonOptions); }
            catch { return null; }
        }

        internal async Task<int> EnqueuePrintTask(PrintQueueRow task, CancellationToken token = default)
        {
            // A caller that leaves CreateDate unset gets the current UTC time instead of
            // DateTime's default value.
            var createDate = task.CreateDate == default ? DateTime.UtcNow : task.CreateDate;
            var data = SerializePrintTaskData(task.Data);

            // The transaction callback returns nothing, so the new Id is captured in this local
            // from inside the delegate.
            int id = 0;
            await RunTransaction(tran =>
            {
                // State, RetryCount, ExecuteDate and the error fields are copied from the caller
                // unchanged, so the insert does not force the job into a pending state.
                var row = new DBPrintOutbox
                {
                    Kind = task.Kind,
                    EntityGuid = task.EntityGuid,
                    EntityId = task.EntityId,
                    DeviceItemNo = task.DeviceItemNo,
                    TargetCode = task.TargetCode,
                    State = task.State,
                    RetryCount = task.RetryCount,
                    CreateDate = createDate,
                    ExecuteDate = task.ExecuteDate,
                    LastError = task.LastError,
                    LastErrorReason = task.LastErrorReason,
                    Data = data
                };
                tran.InsertItem(row);
                // The Id is read back from the row after InsertItem has run, and that value is
                // what the method returns.
                id = row.Id;
            }, token).ConfigureAwait(false);
            return id;
        }

        /// <summary>
        /// Only the first two entries of PrintTaskPendingStates are bound, so the array must hold
        /// at least two states. Results come oldest first and are capped by limit. In SQLite a
        /// negative LIMIT removes the cap, and a limit of 0 returns an empty list.
        /// </summary>
        internal async Task<List<PrintQueueRow>> GetPendingPrintTasks(PrintTaskKind? kind = default, int limit = 50, CancellationToken token = default)
        {
            var table = DataExtensions.GetTableName<DBPrintOutbox>();
            var stateCol = DataExtensions.GetCollumnName<DBPrintOutbox>("State");
            var kindCol = DataExtensions.GetCollumnName<DBPrintOutbox>("Kind");
            var idCol = DataExtensions.GetCollumnName<DBPrintOutbox>("Id");

            List<DBPrintOutbox> rows;
            if (kind.HasValue)
                rows = await Execute(db => db.QueryAsync<DBPrintOutbox>($"SELECT * FROM {table} WHERE {stateCol} IN (?, ?) AND {kindCol} = ? ORDER BY {idCol} ASC LIMIT ?", PrintTaskPendingStates[0], PrintTaskPendingStates[1], (int)kind.Value, limit), token).ConfigureAwait(false);
            else
                rows = await Execute(db => db.QueryAsync<DBPrintOutbox>($"SELECT * FROM {table} WHERE {stateCol} IN (?, ?) ORDER BY {idCol} ASC LIMIT ?", PrintTaskPendingStates[0], PrintTaskPendingStates[1], limit), token).ConfigureAwait(false);

            return rows.Select(ToPrintQueueRow).ToList();
        }

        /// <summary>
        /// Covers jobs in every state, newest first, so finished, failed and canceled jobs show up
        /// here as well.
        /// </summary>
        internal async Task<List<PrintQueueRow>> GetPrintQueue(int limit = 200, CancellationToken token = default)
        {
            var table = DataExtensions.GetTableName<DBPrintOutbox>();
            var idCol = DataExtensions.GetCollumnName<DBPrintOutbox>("Id");
            var rows = await Execute(db => db.QueryAsync<DBPrintOutbox>($"SELECT * FROM {table} ORDER BY {idCol} DESC LIMIT ?", limit), token).ConfigureAwait(false);
            return rows.Select(ToPrintQueueRow).ToList();
        }

        internal async Task<bool> HasPendingPrintTask(string entityGuid, PrintTaskKind kind, CancellationToken token = default)
        {
            if (string.IsNullOrWhiteSpace(entityGuid)) return false;

            var table = DataExtensions.GetTableName<DBPrintOutbox>();
            var stateCol = DataExtensions.GetCollumnName<DBPrintOutbox>("State");
            var kindCol = DataExtensions.GetCollumnName<DBPrintOutbox>("Kind");
            var guidCol = DataExtensions.GetCollumnName<DBPrintOutbox>("EntityGuid");

            // COLLATE NOCASE makes the GUID comparison ignore ASCII case, in line with the
            // OrdinalIgnoreCase matching used for hybrid tasks.
            var count = await Execute(db => db.ExecuteScalarAsync<int>($"SELECT COUNT(1) FROM {table} WHERE {stateCol} IN (?, ?) AND {kindCol} = ? AND {guidCol} = ? COLLATE NOCASE", PrintTaskPendingStates[0], PrintTaskPendingStates[1], (int)kind, entityGuid), token).ConfigureAwait(false);
            return count > 0;
        }

        /// <summary>
        /// Counts with the same filter as GetPendingPrintTasks but without its limit.
        /// </summary>
        internal async Task<int> GetPendingPrintTaskCount(PrintTaskKind? kind = default, CancellationToken token = default)
        {
            var table = DataExtensions.GetTableName<DBPrintOutbox>();
            var stateCol = DataExtensions.GetCollumnName<DBPrintOutbox>("State");
            var kindCol = DataExtensions.GetCollumnName<DBPrintOutbox>("Kind");

            if (kind.HasValue)
                return await Execute(db => db.ExecuteScalarAsync<int>($"SELECT COUNT(1) FROM {table} WHERE {stateCol} IN (?, ?) AND {kindCol} = ?", PrintTaskPendingStates[0], PrintTaskPendingStates[1], (int)kind.Value), token).ConfigureAwait(false);

            return await Execute(db => db.ExecuteScalarAsync<int>($"SELECT COUNT(1) FROM {table} WHERE {stateCol} IN (?, ?)", PrintTaskPendingStates[0], PrintTaskPendingStates[1]), token).ConfigureAwait(false);
        }

        internal Task SetPrintTaskState(int id, PrintQueueState state, bool incrementRetry = false, string lastError = null, PrintFailureReason reason = PrintFailureReason.Unknown, string targetCode = null, CancellationToken token = default)
        {
            var table = DataExtensions.GetTableName<DBPrintOutbox>();
            var stateCol = DataExtensions.GetCollumnName<DBPrintOutbox>("State");
            var retryCol = DataExtensions.GetCollumnName<DBPrintOutbox>("RetryCount");
            var execCol = DataExtensions.GetCollumnName<DBPrintOutbox>("ExecuteDate");
            var errorCol = DataExtensions.GetCollumnName<DBPrintOutbox>("LastError");
            var reasonCol = DataExtensions.GetCollumnName<DBPrintOutbox>("LastErrorReason");
            var targetCol = DataExtensions.GetCollumnName<DBPrintOutbox>("TargetCode");
            var idCol = DataExtensions.GetCollumnName<DBPrintOutbox>("Id");

            // A null or empty targetCode leaves the stored TargetCode as it is. Only a non-empty
            // value adds the extra SET clause.
            var hasTarget = !string.IsNullOrEmpty(targetCode);
            var targetClause = hasTarget ? ", " + targetCol + " = ?" : string.Empty;

            // Done always clears LastError to NULL and resets the reason to Unknown, and it
            // ignores the lastError and reason arguments.
            if (state == PrintQueueState.Done)
            {
                var sql = $"UPDATE {table} SET {stateCol} = ?, {retryCol} = {retryCol} + ?, {execCol} = ?, {errorCol} = NULL, {reasonCol} = ?{targetClause} WHERE {idCol} = ?";
                // The argument order must match the placeholders, with targetCode, when present,
                // just before the id. Example: Done, incrementRetry true and target "P1" give the
                // arguments Done, 1, now, Unknown, "P1", id.
                object[] args = hasTarget
                    ? new object[] { (int)state, incrementRetry ? 1 : 0, GetDateTimeValue(DateTime.UtcNow), (int)PrintFailureReason.Unknown, targetCode, id }
                    : new object[] { (int)state, incrementRetry ? 1 : 0, GetDateTimeValue(DateTime.UtcNow), (int)PrintFailureReason.Unknown, id };
                return Execute(db => db.ExecuteAsync(sql, args), token);
            }

            // An empty string is not null, so passing "" writes an empty error message here rather
            // than keeping the old one.
            if (lastError != null)
            {
                var sql = $"UPDATE {table} SET {stateCol} = ?, {retryCol} = {retryCol} + ?, {execCol} = ?, {errorCol} = ?, {reasonCol} = ?{targetClause} WHERE {idCol} = ?";
                // Example: Failed with lastError "x", incrementRetry true and no target give the
                // arguments Failed, 1, now, "x", reason, id.
                object[] args = hasTarget
                    ? new object[] { (int)state, incrementRetry ? 1 : 0, GetDateTimeValue(DateTime.UtcNow), lastError, (int)reason, targetCode, id }
                    : new object[] { (int)state, incrementRetry ? 1 : 0, GetDateTimeValue(DateTime.UtcNow), lastError, (int)reason, id };
                return Execute(db => db.ExecuteAsync(sql, args), token);
            }

            {
                // With no error given, LastError and LastErrorReason keep their stored values, and
                // the reason argument is ignored.
                var sql = $"UPDATE {table} SET {stateCol} = ?, {retryCol} = {retryCol} + ?, {execCol} = ?{targetClause} WHERE {idCol} = ?";
                object[] args = hasTarget
                    ? new object[] { (int)state, incrementRetry ? 1 : 0, GetDateTimeValue(DateTime.UtcNow), targetCode, id }
                    : new object[] { (int)state, incrementRetry ? 1 : 0, GetDateTimeValue(DateTime.UtcNow), id };
                return Execute(db => db.ExecuteAsync(sql, args), token);
            }
        }

        /// <summary>
        /// A null deviceItemNo is bound as NULL, which clears the device. The target is only
        /// overwritten when targetCode is non-empty.
        /// </summary>
        internal Task SetPrintTaskDevice(int id, int? deviceItemNo, string targetCode = null, CancellationToken token = default)
        {
            var table = DataExtensions.GetTableName<DBPrintOutbox>();
            var deviceCol = DataExtensions.GetCollumnName<DBPrintOutbox>("DeviceItemNo");
            var targetCol = DataExtensions.GetCollumnName<DBPrintOutbox>("TargetCode");
            var idCol = DataExtensions.GetCollumnName<DBPrintOutbox>("Id");

            if (string.IsNullOrEmpty(targetCode))
                return Execute(db => db.ExecuteAsync($"UPDATE {table} SET {deviceCol} = ? WHERE {idCol} = ?", deviceItemNo, id), token);

            return Execute(db => db.ExecuteAsync($"UPDATE {table} SET {deviceCol} = ?, {targetCol} = ? WHERE {idCol} = ?", deviceItemNo, targetCode, id), token);
        }

        /// <summary>
        /// Returns every failed job with no limit, oldest first, optionally narrowed to one kind.
        /// </summary>
        internal async Task<List<PrintQueueRow>> GetFailedPrintTasks(PrintTaskKind? kind = default, CancellationToken token = default)
        {
            var table = DataExtensions.GetTableName<DBPrintOutbox>();
            var stateCol = DataExtensions.GetCollumnName<DBPrintOutbox>("State");
            var kindCol = DataExtensions.GetCollumnName<DBPrintOutbox>("Kind");
            var idCol = DataExtensions.GetCollumnName<DBPrintOutbox>("Id");

            List<DBPrintOutbox> rows;
            if (kind.HasValue)
                rows = await Execute(db => db.QueryAsync<DBPrintOutbox>($"SELECT * FROM {table} WHERE {stateCol} = ? AND {kindCol} = ? ORDER BY {idCol} ASC", (int)PrintQueueState.Failed, (int)kind.Value), token).ConfigureAwait(false);
            else
                rows = await Execute(db => db.QueryAsync<DBPrintOutbox>($"SELECT * FROM {table} WHERE {stateCol} = ? ORDER BY {idCol} ASC", (int)PrintQueueState.Failed), token).ConfigureAwait(false);

            return rows.Select(ToPrintQueueRow).ToList();
        }

        internal async Task<bool> ReviveFailedPrintTask(int id, DateTime windowStartUtc, CancellationToken token = default)
        {
            var table = DataExtensions.GetTableName<DBPrintOutbox>();
            var stateCol = DataExtensions.GetCollumnName<DBPrintOutbox>("State");
            var dataCol = DataExtensions.GetCollumnName<DBPrintOutbox>("Data");
            var idCol = DataExtensions.GetCollumnName<DBPrintOutbox>("Id");

            // Only a row that is still in the Failed state is loaded. A missing row or one in
            // another state returns false.
            var row = (await Execute(db => db.QueryAsync<DBPrintOutbox>($"SELECT * FROM {table} WHERE {idCol} = ? AND {stateCol} = ?", id, (int)PrintQueueState.Failed), token).ConfigureAwait(false)).FirstOrDefault();
            if (row == null) return false;

            // A payload that is missing or will not parse is replaced by an empty
            // PrintQueueTaskData, so the retry window can still be recorded.
            var data = DeserializePrintTaskData(row.Data) ?? new PrintQueueTaskData();
            data.RetryWindowStartUtc = windowStartUtc;
            var serialized = SerializePrintTaskData(data);

            // Repeating the Failed check in the WHERE clause matters because the read and the
            // write are separate statements. If two revives race, the second one updates no rows
            // and returns false. RetryCount and the error fields are left unchanged.
            var affected = await Execute(db => db.ExecuteAsync($"UPDATE {table} SET {stateCol} = ?, {dataCol} = ? WHERE {idCol} = ? AND {stateCol} = ?", (int)PrintQueueState.Waiting, serialized, id, (int)PrintQueueState.Failed), token).ConfigureAwait(false);
            return affected > 0;
        }

        /// <summary>
        /// Deletes the row whatever its state, including jobs that are pending or in progress.
        /// </summary>
        internal Task RemovePrintTask(int id, CancellationToken token = default)
        {
            var table = DataExtensions.GetTableName<DBPrintOutbox>();
            var idCol = DataExtensions.GetCollumnName<DBPrintOutbox>("Id");
            return Execute(db => db.ExecuteAsync($"DELETE FROM {table} WHERE {idCol} = ?", id), token);
        }

        /// <summary>
        /// Unlike CancelHybridTasks, which deletes rows, this keeps them and marks them Canceled,
        /// so GetPrintQueue still lists them.
        /// </summary>
        internal Task CancelPrintTasks(string entityGuid, CancellationToken token = default)
        {
            if (string.IsNullOrWhiteSpace(entityGuid))
                return Task.CompletedTask;

            var table = DataExtensions.GetTableName<DBPrintOutbox>();
            var stateCol = DataExtensions.GetCollumnName<DBPrintOutbox>("State");
            var guidCol = DataExtensions.GetCollumnName<DBPrintOutbox>("EntityGuid");
            var execCol = DataExtensions.GetCollumnName<DBPrintOutbox>("ExecuteDate");

            // Only rows in the two pending states change; done, failed or already canceled jobs
            // for the entity are left as they are. ExecuteDate records when the cancellation
            // happened.
            return Execute(db => db.ExecuteAsync($"UPDATE {table} SET {stateCol} = ?, {execCol} = ? WHERE {guidCol} = ? COLLATE NOCASE AND {stateCol} IN (?, ?)", (int)PrintQueueState.Canceled, GetDateTimeValue(DateTime.UtcNow), entityGuid, PrintTaskPendingStates[0], PrintTaskPendingStates[1]), token);
        }
    }
}
