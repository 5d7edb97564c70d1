/*
 * Declares a persistent print queue. Jobs are enqueued by task kind and entity, read back as due
 * or full lists, and then completed, failed, cancelled, redirected to another device, retried or
 * revived. The interface also offers pending counts, the next due time and cleanup.
 */
using Artemis.Bussiness.Prints;
using System.Collections.Concurrent;
using Artemis.Data;
using Artemis.MessagesModels;
using Artemis.Services;
using Microsoft.Extensions.Logging;

namespace Artemis.App.Services.Services;

/// <summary>
/// Service registered in AddMauiArtemis; implemented by <see cref="PrintQueueService"/>.
/// </summary>
internal interface IPrintQueueService
{
    /// <summary>
    /// The entity guid identifies the printed object; the entity id, task data and device item
    /// number are optional.
    /// </summary>
    Task<int> EnqueueAsync(PrintTaskKind kind, string entityGuid, int entityId = 0, PrintQueueTaskData? data = null, int? deviceItemNo = null, CancellationToken token = default);

    Task<IReadOnlyList<PrintQueueRow>> GetDueAsync(PrintTaskKind? kind = null, int limit = 50, CancellationToken token = default);

    Task<IReadOnlyList<PrintQueueRow>> GetQueueAsync(int limit = 200, CancellationToken token = default);

    Task<int> GetPendingCountAsync(PrintTaskKind? kind = null, CancellationToken token = default);

    Task<bool> HasPendingAsync(string entityGuid, PrintTaskKind kind, CancellationToken token = default);

    Task CompleteAsync(int id, string? targetCode = null, CancellationToken token = default);

    /// <summary>
    /// Failing takes the whole row rather than an id, together with a reason and a message, and
    /// returns a bool.
    /// </summary>
    Task<bool> FailAsync(PrintQueueRow row, PrintFailureReason reason, string message, string? targetCode = null, CancellationToken token = default);

    Task CancelAsync(int id, CancellationToken token = default);

    Task RedirectAsync(int id, int deviceItemNo, string? targetCode = null, CancellationToken token = default);

    Task RetryNowAsync(int? id = null, CancellationToken token = default);

    Task<bool> ReviveAsync(int id, CancellationToken token = default);

    Task<IReadOnlyList<PrintQueueRow>> ReviveFailedAsync(PrintTaskKind? kind = null, IEnumerable<string>? entityGuids = null, CancellationToken token = default);

    /// <summary>
    /// A synchronous check on a row that is already loaded; the row may be null.
    /// </summary>
    bool IsAttemptDue(PrintQueueRow? row);

    Task<DateTimeOffset?> GetNextDueAsync(PrintTaskKind? kind = null, CancellationToken token = default);

    Task<int> CleanupAsync(CancellationToken token = default);
}
