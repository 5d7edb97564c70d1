using Artemis.App.Services.Data;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Services;

/// <summary>
/// LocalDB Index for the sync outbox delivery: queued rows of one entity type and the papers and
/// reports they point at.
/// </summary>
internal partial class LocalDbIndex
{
    /// <summary>
    /// Queued rows of one entity type that are not done yet and have fewer than maxRetries
    /// counted attempts, fewest retries and oldest first (the order of ix_sync_outbox_pick).
    /// </summary>
    internal Task<List<DBSyncOutbox>> GetSyncOutboxPending(RecordType entityType, int maxRetries, int limit, CancellationToken token = default)
    {
        return Execute<List<DBSyncOutbox>, DBSyncOutbox>(db => db.QueryAsync<DBSyncOutbox>(
            $"SELECT * FROM {GetTableName<DBSyncOutbox>()} WHERE {GetCollumnName<DBSyncOutbox>(nameof(DBSyncOutbox.State))} < ? AND {GetCollumnName<DBSyncOutbox>(nameof(DBSyncOutbox.EntityType))} = ? AND {GetCollumnName<DBSyncOutbox>(nameof(DBSyncOutbox.RetryCount))} < ? ORDER BY {GetCollumnName<DBSyncOutbox>(nameof(DBSyncOutbox.RetryCount))} ASC, {GetCollumnName<DBSyncOutbox>(nameof(DBSyncOutbox.CreateDate))} ASC, {GetCollumnName<DBSyncOutbox>(nameof(DBSyncOutbox.Id))} ASC LIMIT ?",
            (int)SyncOutboxStateEnum.Done, (int)entityType, maxRetries, limit), token);
    }

    /// <summary>
    /// Sets the state of the given rows (and adds one counted attempt when incrementRetry), in
    /// chunks of AuditIdsChunk ids. ExecuteDate is stamped with the current UTC time.
    /// </summary>
    internal async Task SetSyncOutboxState(IReadOnlyCollection<int> outboxIds, SyncOutboxStateEnum state, bool incrementRetry, CancellationToken token = default)
    {
        string retryColumn = GetCollumnName<DBSyncOutbox>(nameof(DBSyncOutbox.RetryCount));
        foreach (var chunk in outboxIds.Distinct().Chunk(AuditIdsChunk))
        {
            var inList = string.Join(",", chunk.Select(_ => "?"));
            var args = new List<object> { (int)state, incrementRetry ? 1 : 0, GetDateTimeValue(DateTime.UtcNow) };
            args.AddRange(chunk.Cast<object>());

            await Execute<int, DBSyncOutbox>(db => db.ExecuteAsync(
                $"UPDATE {GetTableName<DBSyncOutbox>()} SET {GetCollumnName<DBSyncOutbox>(nameof(DBSyncOutbox.State))} = ?, {retryColumn} = {retryColumn} + ?, {GetCollumnName<DBSyncOutbox>(nameof(DBSyncOutbox.ExecuteDate))} = ? WHERE {GetCollumnName<DBSyncOutbox>(nameof(DBSyncOutbox.Id))} IN ({inList})",
                args.ToArray()), token).ConfigureAwait(false);
        }
    }

    internal Task<List<Payment>> GetPaymentsByIds(List<int> paperIds, CancellationToken token = default)
    {
        if (paperIds == null || paperIds.Count == 0) return Task.FromResult(new List<Payment>());
        return GetListItems<Payment, DBPayment>(p => paperIds.Contains(p.PaperId), q => q.OrderBy(p => p.PaperId), token);
    }

    internal Task<List<CashReportHeader>> GetReportHeadersByIds(List<int> reportIds, CancellationToken token = default)
    {
        if (reportIds == null || reportIds.Count == 0) return Task.FromResult(new List<CashReportHeader>());
        return GetListItems<CashReportHeader, DBCashReportHeader>(r => reportIds.Contains(r.ReportId), q => q.OrderBy(r => r.ReportId), token);
    }
}
