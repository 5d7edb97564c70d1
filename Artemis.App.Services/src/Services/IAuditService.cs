/*
 * Writes and maintains audit log rows. Create and Write take the same arguments, but only Create
 * returns the stored row. GetForEntity reads the rows of one entity, capped at 500 by default.
 * GetPendingForSync, MarkSynced and MarkFailed form a sync round: rows are fetched, then marked by
 * their integer ids according to the outcome, with MarkFailed also given a retry limit.
 * PurgeOlderThan takes a UTC cutoff and returns an integer.
 */
using System.Text.Json;
using Artemis.Data;
using Artemis.Identity;
using Artemis.Services;
using Artemis.Shared;
using Artemis.Shared.Data;
using Microsoft.Extensions.Logging;

namespace Artemis.App.Services.Services;

/// <summary>
/// Service registered in AddMauiArtemis; implemented by <see cref="AuditService"/>.
/// </summary>
public interface IAuditService
{
    Task<AuditLogRow?> Create(string @event, RecordType entityType, string entityGuid, string entityLabel, string? oldValue = null, string? newValue = null, object? data = null, AuditRecordRef? record = null, PaperAdminInformation? approvedBy = null, AuditLevel? levelOverride = null);

    Task Write(string @event, RecordType entityType, string entityGuid, string entityLabel, string? oldValue = null, string? newValue = null, object? data = null, AuditRecordRef? record = null, PaperAdminInformation? approvedBy = null, AuditLevel? levelOverride = null);

    Task<IReadOnlyList<AuditLogRow>> GetForEntity(RecordType entityType, string entityGuid, int limit = 500, CancellationToken token = default);

    Task<IReadOnlyList<AuditLogRow>> GetPendingForSync(int max, CancellationToken token = default);

    Task MarkSynced(IReadOnlyCollection<int> ids, CancellationToken token = default);

    Task MarkFailed(IReadOnlyCollection<int> ids, int maxRetry, CancellationToken token = default);

    Task<int> PurgeOlderThan(DateTime olderThanUtc, CancellationToken token = default);
}
