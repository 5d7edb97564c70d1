/*
 * Reads the audit log for display: a paged search through LoadAuditLogs, the history of given
 * scopes capped at a limit, the list of users who appear in the log, and the paper targets of a
 * set of rows, returned as a dictionary with an integer key.
 */
using System.Text.Json;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Identity;
using Artemis.Services;
using Artemis.Shared;
using Artemis.Shared.Data;
using Microsoft.Extensions.Logging;

namespace Artemis.App.Services.Services;

/// <summary>
/// Service registered in AddMauiArtemis; implemented by <see cref="AuditLogListService"/>.
/// </summary>
internal interface IAuditLogListService
{
    Task<ArtSearchResult<AuditLogRow>> LoadAuditLogs(LoadAuditLogArgs args, CancellationToken token = default);

    Task<IReadOnlyList<AuditLogRow>> LoadHistory(IReadOnlyCollection<AuditHistoryScope> scopes, int limit, CancellationToken token = default);

    Task<IReadOnlyList<AuditLogUser>> LoadUsers(CancellationToken token = default);

    Task<IReadOnlyDictionary<int, AuditPaperTarget>> ResolvePaperTargets(IReadOnlyCollection<AuditLogRow> rows, CancellationToken token = default);
}
