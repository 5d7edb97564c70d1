using Artemis.App.Services.Data;
using Artemis.Data;
using Artemis.Shared.Api;
using Artemis.Shared.Data;
using Microsoft.Extensions.Logging;

namespace Artemis.App.Services.Services;

/// <summary>
/// Doručovanie sync outboxu na server: čakajúce riadky (bločky, platby, uzávierky) sa posielajú po
/// dávkach cez IApiSyncService, audit log zvlášť podľa vlastného stavu synchronizácie.
/// OutboxSendResult rozhodne: potvrdené riadky sú hotové, odmietnuté dostanú započítaný pokus,
/// nedoručené ostanú vo fronte.
/// </summary>
internal class SyncOutboxService
{
    /// <summary> Counted attempts after which a row is stuck until the user resets it. </summary>
    public const int MaxRetries = 10;

    private const int BatchSize = 50;

    // Upper bound of batches of one kind in one run, so a run always ends.
    private const int MaxBatchesPerRun = 100;

    private readonly LocalDbIndex _localDb;
    private readonly IArtemisDataProvider _dbFactory;
    private readonly IApiSyncService _apiSync;
    private readonly ILogger<SyncOutboxService> _logger;

    public SyncOutboxService(LocalDbIndex localDb, IArtemisDataProvider dbFactory, IApiSyncService apiSync, ILogger<SyncOutboxService> logger)
    {
        _localDb = localDb;
        _dbFactory = dbFactory;
        _apiSync = apiSync;
        _logger = logger;
    }

    /// <summary>
    /// Sends everything that waits. Returns false when some batch could not be delivered (it stays
    /// queued for the next run).
    /// </summary>
    public async Task<bool> SendPendingAsync(IProgress<ProgressInfo>? progressInfo = null, CancellationToken token = default)
    {
        // A reset asked for by the user puts the stuck rows back into the queue first.
        if (SyncOutboxRetryBypass.TryConsume())
        {
            var stuck = await _dbFactory.GetSyncOutboxStuck(MaxRetries, token).ConfigureAwait(false);
            if (stuck.Count > 0)
            {
                int reset = await _dbFactory.ResetSyncOutboxStuck(stuck.Select(s => s.OutboxId).ToList(), MaxRetries, token).ConfigureAwait(false);
                _logger.LogInformation("SyncOutbox: {Count} zaseknutych zaznamov vratenych do fronty.", reset);
            }
        }

        bool delivered = true;

        progressInfo?.Report(new ProgressInfo(nameof(Receipt)));
        delivered &= await SendKindAsync(RecordType.Call_fin_papers,
            (ids, ct) => _localDb.GetReceiptsByIds(ids, ct), r => r.PaperId, r => r.Guid,
            (items, ct) => _apiSync.SyncPapersToServerAsync(items, ct), token).ConfigureAwait(false);

        progressInfo?.Report(new ProgressInfo(nameof(Payment)));
        delivered &= await SendKindAsync(RecordType.Call_payments,
            (ids, ct) => _localDb.GetPaymentsByIds(ids, ct), p => p.RecId, p => p.Guid,
            (items, ct) => _apiSync.SyncPaymentsToServerAsync(items, ct), token).ConfigureAwait(false);

        progressInfo?.Report(new ProgressInfo(nameof(CashReportHeader)));
        delivered &= await SendKindAsync(RecordType.CashReport,
            (ids, ct) => _localDb.GetReportHeadersByIds(ids, ct), r => r.ReportId, r => r.Guid,
            (items, ct) => _apiSync.SyncCashReportsToServerAsync(items, ct), token).ConfigureAwait(false);

        progressInfo?.Report(new ProgressInfo(nameof(AuditLogEntry)));
        delivered &= await SendAuditLogsAsync(token).ConfigureAwait(false);

        if (delivered)
            SyncOutboxDeliveryState.NoteDelivered();
        else
            SyncOutboxDeliveryState.NoteUndelivered();

        progressInfo?.Report(new ProgressInfo(nameof(SyncOutboxService), null, 100));
        return delivered;
    }

    /// <summary>
    /// Sends the queued rows of one entity type batch by batch. Rows whose entity no longer exists
    /// are marked deleted; rows of one entity queued more than once go in one item.
    /// </summary>
    private async Task<bool> SendKindAsync<TItem>(RecordType entityType,
        Func<List<int>, CancellationToken, Task<List<TItem>>> load,
        Func<TItem, int> idOf,
        Func<TItem, string> guidOf,
        Func<List<TItem>, CancellationToken, Task<OutboxSendResult>> send,
        CancellationToken token)
    {
        for (int batchNo = 0; batchNo < MaxBatchesPerRun; batchNo++)
        {
            token.ThrowIfCancellationRequested();
            var rows = await _localDb.GetSyncOutboxPending(entityType, MaxRetries, BatchSize, token).ConfigureAwait(false);
            if (rows == null || rows.Count == 0)
                return true;

            var items = await load(rows.Select(r => r.EntityId).Distinct().ToList(), token).ConfigureAwait(false) ?? new List<TItem>();
            var itemsById = items.GroupBy(idOf).ToDictionary(g => g.Key, g => g.First());

            var orphans = rows.Where(r => !itemsById.ContainsKey(r.EntityId)).Select(r => r.Id).ToList();
            if (orphans.Count > 0)
                await _localDb.SetSyncOutboxState(orphans, SyncOutboxStateEnum.Deleted, false, token).ConfigureAwait(false);

            var sendRows = rows.Where(r => itemsById.ContainsKey(r.EntityId)).ToList();
            if (sendRows.Count == 0)
                continue;

            var result = await send(itemsById.Values.ToList(), token).ConfigureAwait(false);
            if (!result.Delivered)
            {
                // Undelivered: the rows stay as they are; a server error counts only once the
                // oldest row is old enough (OutboxSendResult.CountsAttemptFor).
                var nowUtc = DateTime.UtcNow;
                var counted = sendRows.Where(r => result.CountsAttemptFor(r.CreateDate, nowUtc)).Select(r => r.Id).ToList();
                if (counted.Count > 0)
                    await _localDb.SetSyncOutboxState(counted, SyncOutboxStateEnum.RetrySent, true, token).ConfigureAwait(false);
                _logger.LogWarning("SyncOutbox {Type}: davka nedorucena ({Status}): {Message}", entityType, result.HttpStatus, result.ErrorMessage);
                return false;
            }

            var confirmed = new HashSet<string>(result.ConfirmedGuids ?? [], StringComparer.OrdinalIgnoreCase);
            var done = sendRows.Where(r => confirmed.Contains(guidOf(itemsById[r.EntityId]) ?? string.Empty)).Select(r => r.Id).ToList();
            var rejected = sendRows.Where(r => !confirmed.Contains(guidOf(itemsById[r.EntityId]) ?? string.Empty)).Select(r => r.Id).ToList();

            if (done.Count > 0)
                await _localDb.SetSyncOutboxState(done, SyncOutboxStateEnum.Done, false, token).ConfigureAwait(false);
            if (rejected.Count > 0)
            {
                // A delivered answer that did not confirm a row counts one attempt; after MaxRetries
                // the row is left out of the queue until it is reset.
                await _localDb.SetSyncOutboxState(rejected, SyncOutboxStateEnum.RetrySent, true, token).ConfigureAwait(false);
                _logger.LogWarning("SyncOutbox {Type}: server nepotvrdil {Count} zaznamov ({Status}): {Message}", entityType, rejected.Count, result.HttpStatus, result.ErrorMessage);
            }
        }

        return true;
    }

    /// <summary>
    /// Audit log rows carry their own sync state: sent ones are marked synced, a refused batch
    /// counts a failed attempt.
    /// </summary>
    private async Task<bool> SendAuditLogsAsync(CancellationToken token)
    {
        for (int batchNo = 0; batchNo < MaxBatchesPerRun; batchNo++)
        {
            token.ThrowIfCancellationRequested();
            var rows = await _dbFactory.GetPendingAuditLogs(BatchSize, token).ConfigureAwait(false);
            if (rows == null || rows.Count == 0)
                return true;

            var entries = rows.Select(r => new AuditLogEntry
            {
                Event = r.Event,
                CreatedUtc = r.CreatedUtc,
                UserId = r.UserId,
                UserGuid = r.UserGuid,
                UserName = r.UserName,
                ApprovedById = r.ApprovedById,
                ApprovedByGuid = r.ApprovedByGuid,
                ApprovedByName = r.ApprovedByName,
                EntityType = r.EntityType.ToString(),
                EntityGuid = r.EntityGuid,
                EntityLabel = r.EntityLabel,
                RecordGuid = r.RecordGuid,
                RecordLabel = r.RecordLabel,
                OldValue = r.OldValue,
                NewValue = r.NewValue,
                Data = r.Data,
                DeviceGuid = r.DeviceGuid,
            }).ToList();
            var ids = rows.Select(r => r.Id).ToList();

            var result = await _apiSync.SyncAuditLogsToServerAsync(entries, token).ConfigureAwait(false);
            if (result.Success)
            {
                await _dbFactory.MarkAuditLogsSynced(ids, token).ConfigureAwait(false);
                continue;
            }

            if (result.IsBadRequest)
            {
                // Refused as they are: sending them again unchanged will not help.
                await _dbFactory.MarkAuditLogsFailed(ids, MaxRetries, token).ConfigureAwait(false);
                _logger.LogWarning("SyncOutbox audit: server odmietol {Count} zaznamov: {Message}", ids.Count, result.ErrorMessage);
                continue;
            }

            _logger.LogWarning("SyncOutbox audit: davka nedorucena ({Status}): {Message}", result.HttpStatus, result.ErrorMessage);
            return false;
        }

        return true;
    }
}
