/*
 * Keeps the local database's print queue, audit log and device and kind catalogues, with every
 * query built from table and column names resolved from the data classes and run through the
 * shared Execute or RunTransaction helpers. Audit rows are written as a batch inside one
 * transaction. A sync pass then reads Pending rows oldest first and marks them synced, or counts a
 * retry until they fail. Old audit and print-queue rows are removed by age. Device and kind
 * catalogues are replaced in full: existing rows are deleted first, then each non-empty list is
 * inserted, and the remaining device values are stored as keyed settings records.
 */
using System.Collections.Concurrent;
using Artemis.App.Services.Data;
using Artemis.Data;
using Artemis.Shared;
using Artemis.Shared.Data;
using Microsoft.Maui.Storage;
using System.Text.Json;
using Tools;

namespace Artemis.App.Services.Services;

/// <summary>
/// Lokalna db sa indexom,</br>
/// gdje se drze svi dokumenti s kojima raspolazemo podacima
/// </summary>
internal partial class LocalDbIndex
{
    #region Print queue

    /// <summary>
    /// Removes only rows in the Printed or Failed state created before the cutoff, so rows in any
    /// other state stay however old they are. The cutoff goes through GetDateTimeValue before
    /// binding, and the result is the number of deleted rows.
    /// </summary>
    internal Task<int> CleanupPrintQueue(DateTime olderThanUtc, CancellationToken token = default)
    {
        var table = Data.DataExtensions.GetTableName<DBPrintOutbox>();
        var stateCol = nameof(DBPrintOutbox.State).GetCollumnName<DBPrintOutbox>();
        var createCol = nameof(DBPrintOutbox.CreateDate).GetCollumnName<DBPrintOutbox>();

        return Execute<int, DBPrintOutbox>(
            db => db.ExecuteAsync($"DELETE FROM {table} WHERE {stateCol} IN (?, ?) AND {createCol} < ?",
                PrintQueueState.Printed, PrintQueueState.Failed, olderThanUtc.GetDateTimeValue()),
            token);
    }

    internal async Task<List<string>> GetPrintQueueTargetCodes(CancellationToken token = default)
    {
        var table = Data.DataExtensions.GetTableName<DBPrintOutbox>();
        var targetCol = nameof(DBPrintOutbox.TargetCode).GetCollumnName<DBPrintOutbox>();
        // Null and empty codes are excluded. The sort ignores case, but DISTINCT uses the column's
        // own collation, so codes that differ only in case can both be returned.
        var sql = $"SELECT DISTINCT {targetCol} FROM {table} WHERE {targetCol} IS NOT NULL AND {targetCol} != '' ORDER BY {targetCol} COLLATE NOCASE";
        return await Execute<List<string>, DBPrintOutbox>(
                   db => db.QueryScalarsAsync<string>(sql),
                   token)
               .ConfigureAwait(false);
    }

    /// <summary>
    /// Copies every column one to one, except Data, which is parsed from JSON; a payload that
    /// cannot be parsed gives null Data instead of an exception.
    /// </summary>
    private static PrintQueueRow ToPrintQueueRow(DBPrintOutbox row) => new()
    {
        Id = row.Id,
        Kind = row.Kind,
        EntityGuid = row.EntityGuid,
        EntityId = row.EntityId,
        DeviceItemNo = row.DeviceItemNo,
        TargetCode = row.TargetCode,
        State = row.State,
        RetryCount = row.RetryCount,
        CreateDate = row.CreateDate,
        ExecuteDate = row.ExecuteDate,
        LastError = row.LastError,
        LastErrorReason = row.LastErrorReason,
        Data = DeserializePrintTaskData(row.Data)
    };

    /// <summary>
    /// Uses the same shared API JSON options as DeserializePrintTaskData, so a stored payload reads
    /// back with the same settings.
    /// </summary>
    private static string? SerializePrintTaskData(PrintQueueTaskData? data)
    {
        if (data == null) return null;
        return JsonSerializer.Serialize(data, Artemis.Shared.Api.ApiJsonExtensions.JsonOptions);
    }

    /// <summary>
    /// Blank text returns null, and the catch swallows any parse error and also returns null, so a
    /// malformed row never stops the list from loading.
    /// </summary>
    private static PrintQueueTaskData? DeserializePrintTaskData(string? data)
    {
        if (string.IsNullOrWhiteSpace(data)) return null;
        try
        {
            return JsonSerializer.Deserialize<PrintQueueTaskData>(data, Artemis.Shared.Api.ApiJsonExtensions.JsonOptions);
        }
        catch
        {
            return null;
        }
    }

    #endregion

    #region Audit

    /// <summary>
    /// Runs inside the caller's transaction, so all rows of one call commit or roll back together;
    /// null entries are skipped and every other row becomes a DBAuditLog.
    /// </summary>
    private static void InsertAuditRows(DBTransaction tran, IReadOnlyCollection<AuditLogRow>? rows)
    {
        if (rows == null || rows.Count == 0) return;
        foreach (var row in rows)
        {
            if (row == null) continue;
            tran.InsertItem(new DBAuditLog(row));
        }
    }

    internal Task AddAuditLogs(IReadOnlyCollection<AuditLogRow> rows, CancellationToken token = default)
    {
        // An empty or null batch returns at once without opening a transaction.
        if (rows == null || rows.Count == 0) return Task.CompletedTask;
        return RunTransaction(tran => InsertAuditRows(tran, rows), token);
    }

    /// <summary>
    /// A blank entity guid gives an empty list without querying. Rows come newest first by Id,
    /// capped at limit (500 by default); the entity type is bound as its int value.
    /// </summary>
    internal async Task<List<AuditLogRow>> GetAuditLogsForEntity(RecordType entityType, string entityGuid, int limit = 500, CancellationToken token = default)
    {
        if (string.IsNullOrWhiteSpace(entityGuid)) return new();

        var table = Data.DataExtensions.GetTableName<DBAuditLog>();
        var typeCol = nameof(DBAuditLog.EntityType).GetCollumnName<DBAuditLog>();
        var guidCol = nameof(DBAuditLog.EntityGuid).GetCollumnName<DBAuditLog>();
        var idCol = nameof(DBAuditLog.Id).GetCollumnName<DBAuditLog>();
        var sql = $"SELECT * FROM {table} WHERE {typeCol} = ? AND {guidCol} = ? ORDER BY {idCol} DESC LIMIT ?";

        var rows = await Execute<List<DBAuditLog>, DBAuditLog>(
                       db => db.QueryAsync<DBAuditLog>(sql, (int)entityType, entityGuid, limit),
                       token)
                   .ConfigureAwait(false);

        return rows.Select(r => r.ToRow()).ToList();
    }

    /// <summary>
    /// Oldest first by Id, so a sync pass sends entries in insertion order, taking at most max rows
    /// per call.
    /// </summary>
    internal async Task<List<AuditLogRow>> GetPendingAuditLogs(int max, CancellationToken token = default)
    {
        var table = Data.DataExtensions.GetTableName<DBAuditLog>();
        var stateCol = nameof(DBAuditLog.SyncState).GetCollumnName<DBAuditLog>();
        var idCol = nameof(DBAuditLog.Id).GetCollumnName<DBAuditLog>();
        var sql = $"SELECT * FROM {table} WHERE {stateCol} = ? ORDER BY {idCol} ASC LIMIT ?";

        var rows = await Execute<List<DBAuditLog>, DBAuditLog>(
                       db => db.QueryAsync<DBAuditLog>(sql, (int)AuditSyncState.Pending, max),
                       token)
                   .ConfigureAwait(false);

        return rows.Select(r => r.ToRow()).ToList();
    }

    /// <summary>
    /// Counts the same Pending rows that GetPendingAuditLogs pages through.
    /// </summary>
    internal Task<int> GetPendingAuditLogsCount(CancellationToken token = default)
    {
        var table = Data.DataExtensions.GetTableName<DBAuditLog>();
        var stateCol = nameof(DBAuditLog.SyncState).GetCollumnName<DBAuditLog>();
        var sql = $"SELECT COUNT(1) FROM {table} WHERE {stateCol} = ?";
        return Execute<int, DBAuditLog>(
            db => db.ExecuteScalarAsync<int>(sql, (int)AuditSyncState.Pending),
            token);
    }

    /// <summary>
    /// Duplicate ids are dropped and the rest are sent in chunks of AuditIdsChunk, so each
    /// statement has a bounded number of parameters. Only rows still Pending change, so a row
    /// already Failed stays Failed. For example, ids {5, 5, 7} become one chunk with IN (?,?) and
    /// arguments [Synced, Pending, 5, 7].
    /// </summary>
    internal Task MarkAuditLogsSynced(IReadOnlyCollection<int> ids, CancellationToken token = default)
    {
        if (ids == null || ids.Count == 0) return Task.CompletedTask;
        var table = Data.DataExtensions.GetTableName<DBAuditLog>();
        var stateCol = nameof(DBAuditLog.SyncState).GetCollumnName<DBAuditLog>();
        var idCol = nameof(DBAuditLog.Id).GetCollumnName<DBAuditLog>();
        return RunTransaction(tran =>
        {
            foreach (var chunk in ids.Distinct().Chunk(AuditIdsChunk))
            {
                var args = new List<object>
                {
                    (int)AuditSyncState.Synced,
                    (int)AuditSyncState.Pending
                };
                // The ids follow the two state values, matching the order of the placeholders in
                // the statement.
                args.AddRange(chunk.Cast<object>());
                tran.Execute<DBAuditLog>(
                    $"UPDATE {table} SET {stateCol} = ? WHERE {stateCol} = ? AND {idCol} IN ({string.Join(",", chunk.Select(_ => "?"))})",
                    args.ToArray());
            }
        }, token);
    }

    /// <summary>
    /// Every matched Pending row gets one more retry, and it becomes Failed once the new count
    /// reaches maxRetry; otherwise it stays Pending and is picked up again. SQL reads old row
    /// values on the right of SET, so with maxRetry 3 a row at SyncRetry 2 goes to 3 and fails,
    /// while a row at 0 goes to 1 and stays Pending.
    /// </summary>
    internal Task MarkAuditLogsFailed(IReadOnlyCollection<int> ids, int maxRetry, CancellationToken token = default)
    {
        if (ids == null || ids.Count == 0) return Task.CompletedTask;
        var table = Data.DataExtensions.GetTableName<DBAuditLog>();
        var stateCol = nameof(DBAuditLog.SyncState).GetCollumnName<DBAuditLog>();
        var retryCol = nameof(DBAuditLog.SyncRetry).GetCollumnName<DBAuditLog>();
        var idCol = nameof(DBAuditLog.Id).GetCollumnName<DBAuditLog>();
        return RunTransaction(tran =>
        {
            foreach (var chunk in ids.Distinct().Chunk(AuditIdsChunk))
            {
                // The argument order is maxRetry, Failed, Pending, then the ids, matching the CASE
                // threshold, the CASE result, the WHERE state and the IN list.
                var args = new List<object>
                {
                    maxRetry,
                    (int)AuditSyncState.Failed,
                    (int)AuditSyncState.Pending
                };
                args.AddRange(chunk.Cast<object>());
                tran.Execute<DBAuditLog>(
                    $"UPDATE {table} SET {retryCol} = {retryCol} + 1, {stateCol} = CASE WHEN {retryCol} + 1 >= ? THEN ? ELSE {stateCol} END " +
                    $"WHERE {stateCol} = ? AND {idCol} IN ({string.Join(",", chunk.Select(_ => "?"))})",
                    args.ToArray());
            }
        }, token);
    }

    /// <summary>
    /// Deletes in batches of the oldest ids until a batch comes back short. With 2500 old rows and
    /// batchSize 1000, the passes delete 1000, 1000 and 500, so the result is 2500. With exactly
    /// 2000 old rows a third pass deletes 0 and ends the loop. A non-positive batch size falls back
    /// to 1000, and cancellation is checked before each pass.
    /// </summary>
    internal async Task<int> PurgeAuditLogs(DateTime olderThanUtc, int batchSize = 1000, CancellationToken token = default)
    {
        var table = Data.DataExtensions.GetTableName<DBAuditLog>();
        var createdCol = nameof(DBAuditLog.CreatedUtc).GetCollumnName<DBAuditLog>();
        var idCol = nameof(DBAuditLog.Id).GetCollumnName<DBAuditLog>();
        if (batchSize <= 0) batchSize = 1000;

        var total = 0;
        int affected;
        do
        {
            token.ThrowIfCancellationRequested();
            affected = await Execute<int, DBAuditLog>(
                           db => db.ExecuteAsync(
                               $"DELETE FROM {table} WHERE {idCol} IN (SELECT {idCol} FROM {table} WHERE {createdCol} < ? ORDER BY {idCol} ASC LIMIT ?)",
                               olderThanUtc, batchSize),
                           token)
                       .ConfigureAwait(false);
            total += affected;
        } while (affected >= batchSize);
        return total;
    }

    /// <summary>
    /// Wipes all device tables first, so a category that is null or empty is left with no rows at
    /// all. The non-empty categories are then inserted concurrently. The result is always true; a
    /// failure surfaces as an exception.
    /// </summary>
    internal async Task<bool> UpdateLocalDevices(ApplicationDevciesResult devices, CancellationToken token = default)
    {
        await DeleteAllDevices(token).ConfigureAwait(false);

        var tasks = new List<Task>();

        if (devices.Fiskals != null && devices.Fiskals.HasAny())
        {
            tasks.Add(InsertValues<DBFiskalDevice>(devices.Fiskals.Select(k => new DBFiskalDevice(k) as IDataJsonOwner), token));
        }

        if (devices.Printers != null && devices.Printers.HasAny())
        {
            tasks.Add(InsertValues<DBPrinterDevice>(devices.Printers.Select(k => new DBPrinterDevice(k) as IDataJsonOwner), token));
        }

        if (devices.Terminals != null && devices.Terminals.HasAny())
        {
            tasks.Add(InsertValues<DBTerminalDevice>(devices.Terminals.Select(k => new DBTerminalDevice(k) as IDataJsonOwner), token));
        }

        if (devices.Scales != null && devices.Scales.HasAny())
        {
            tasks.Add(InsertValues<DBScaleDevice>(devices.Scales.Select(k => new DBScaleDevice(k) as IDataJsonOwner), token));
        }

        // The settings writes start only after every device insert has finished.
        await Task.WhenAll(tasks).ConfigureAwait(false);

        await UpdatePrepareDisplays(devices.PrepareDisplays, token).ConfigureAwait(false);
        await UpdateHasPosManagerWithCode(devices.HasPosManagerWithCode, token).ConfigureAwait(false);

        return true;
    }

    internal async Task<List<PrepareDisplayDevice>?> GetPrepareDisplays(CancellationToken token = default)
    {
        // Returns null when nothing is stored under this key.
        var dbData = await GetSettings<DbPrepareDisplays>("preparedisplays", token).ConfigureAwait(false);
        return dbData?.Displays;
    }

    /// <summary>
    /// A null list is stored as an empty list, replacing whatever was saved under the key before.
    /// </summary>
    internal Task UpdatePrepareDisplays(List<PrepareDisplayDevice>? displays, CancellationToken token = default)
    {
        var dbData = new DbAppSettings<DbPrepareDisplays>(new DbPrepareDisplays()
        {
            Displays = displays ?? new()
        })
        {
            Key = "preparedisplays"
        };

        return AddSettings(dbData, token);
    }

    /// <summary>
    /// Returns true both when no record exists and when the stored flag is null.
    /// </summary>
    internal async Task<bool> GetHasPosManagerWithCode(CancellationToken token = default)
    {
        var dbData = await GetSettings<DbDevicesMeta>("devicesmeta", token).ConfigureAwait(false);
        return dbData?.HasPosManagerWithCode ?? true;
    }

    /// <summary>
    /// A null flag is stored as null, so GetHasPosManagerWithCode reports true for it.
    /// </summary>
    internal Task UpdateHasPosManagerWithCode(bool? hasPosManagerWithCode, CancellationToken token = default)
    {
        var dbData = new DbAppSettings<DbDevicesMeta>(new DbDevicesMeta()
        {
            HasPosManagerWithCode = hasPosManagerWithCode
        })
        {
            Key = "devicesmeta"
        };

        return AddSettings(dbData, token);
    }

    /// <summary>
    /// Writes the single device through InsertValue without clearing the table first, and always
    /// returns true.
    /// </summary>
    internal async Task<bool> UpdateFiskalDevice(FiskalDevice device, CancellationToken token = default)
    {
        await InsertValue(new DBFiskalDevice(device), token).ConfigureAwait(false);

        return true;
    }

    internal async Task<bool> UpdateTerminalDevice(TerminalDevice device, CancellationToken token = default)
    {
        await InsertValue(new DBTerminalDevice(device), token).ConfigureAwait(false);

        return true;
    }

    /// <summary>
    /// Clears all kind tables and then inserts each non-empty list concurrently, as
    /// UpdateLocalDevices does for devices; the result is always true.
    /// </summary>
    internal async Task<bool> UpdateLocalKinds(ApplicationKindsResult kinds, CancellationToken token = default)
    {
        await DeleteAllKinds(token).ConfigureAwait(false);

        var tasks = new List<Task>();

        if (kinds.Kinds.HasAny())
        {
            tasks.Add(InsertValues<DBPaperKind>(kinds.Kinds.Select(k => new DBPaperKind(k) as IDataJsonOwner), token));
        }

        if (kinds.Transports.HasAny())
        {
            tasks.Add(InsertValues<DBPaperTransport>(kinds.Transports.Select(k => new DBPaperTransport(k) as IDataJsonOwner), token));
        }

        if (kinds.Currencies.HasAny())
        {
            tasks.Add(InsertValues<DBCurrencyItem>(kinds.Currencies.Select(k => new DBCurrencyItem(k) as IDataJsonOwner), token));
        }

        if (kinds.PrintOutputs.HasAny())
        {
            tasks.Add(InsertValues<DBPrintOutputSettings>(kinds.PrintOutputs.Select(k => new DBPrintOutputSettings(k) as IDataJsonOwner), token));
        }

        // Meniji se čuvaju čak i kad je prazno (reset prethodne liste na sljedećem syncu).
        tasks.Add(UpdateMenuKinds(kinds.MenuKinds ?? new List<MenuKindItem>(), token));

        await Task.WhenAll(tasks).ConfigureAwait(false);

        return true;
    }

    #endregion
}
