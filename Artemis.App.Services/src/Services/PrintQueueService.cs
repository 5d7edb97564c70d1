using System.Collections.Concurrent;
using Artemis.Bussiness.Prints;
using Artemis.Data;
using Artemis.MessagesModels;
using Artemis.Services;
using Microsoft.Extensions.Logging;

namespace Artemis.App.Services.Services;

/// <summary>
/// Tlacova fronta. Ulohy su ulozene v databaze. Neuspesne pokusy sa odkladaju na dalsi pokus.
/// Po vyprsani okna <see cref="PrintRetryPolicy"/> uloha prejde do <see cref="PrintQueueState.Failed"/>.
/// </summary>
internal class PrintQueueService : IPrintQueueService {
    /// <summary>
    /// Registry odlozeni automatickych pokusov tejto instancie procesa (bez persistencie:
    /// restart znamena okamzity pokus).
    /// </summary>
    private static readonly ConcurrentDictionary<int, DateTime> _nextAttempt = new();

    /// <summary>
    /// Limit pre dotaz <see cref="GetNextDueAsync"/>.
    /// </summary>
    private const int NextDueScanLimit = 1000;

    /// <summary>
    /// Static, so every instance shares one hourly cleanup clock. MinValue makes the first
    /// completion after process start run a cleanup.
    /// </summary>
    private static DateTime _lastCleanupUtc = DateTime.MinValue;
    private static readonly TimeSpan _cleanupEvery = TimeSpan.FromHours(1);
    private static readonly TimeSpan _keepDoneFor = TimeSpan.FromHours(24);

    private readonly IArtemisDataProvider _db;
    private readonly ILogger<PrintQueueService>? _logger;

    /// <summary>
    /// The logger is optional. Every log call tolerates its absence.
    /// </summary>
    public PrintQueueService(IArtemisDataProvider db, ILogger<PrintQueueService>? logger = null) {
        _db = db ?? throw new ArgumentNullException(nameof(db));
        _logger = logger;
    }

    /// <summary>
    /// Zaradi do fronty novu tlacovu ulohu. Pri prazdnom <paramref name="entityGuid"/> vrati 0.
    /// </summary>
    public async Task<int> EnqueueAsync(
        PrintTaskKind kind,
        string entityGuid,
        int entityId = 0,
        PrintQueueTaskData? data = null,
        int? deviceItemNo = null,
        CancellationToken token = default) {
        // Nothing is stored and no message is sent. The 0 tells the caller no task was queued.
        if (string.IsNullOrWhiteSpace(entityGuid)) {
            return 0;
        }

        var row = new PrintQueueRow {
            Kind = kind,
            EntityGuid = entityGuid,
            EntityId = entityId,
            DeviceItemNo = deviceItemNo,
            State = PrintQueueState.Pending,
            CreateDate = DateTime.UtcNow,
            Data = data
        };

        var id = await _db
            .EnqueuePrintTask(row, token)
            .ConfigureAwait(false);

        _logger?.LogDebug("Fronta tlace: zaradena uloha {Id} ({Kind}).", id, kind);
        NotifyChanged(id, kind);
        return id;
    }

    /// <summary>
    /// Cakajuce ulohy, ktorych odlozenie uz uplynulo.
    /// </summary>
    public async Task<IReadOnlyList<PrintQueueRow>> GetDueAsync(
        PrintTaskKind? kind = null,
        int limit = 50,
        CancellationToken token = default) {
        var pending = await _db
            .GetPendingPrintTasks(kind, Math.Max(limit, NextDueScanLimit), token)
            .ConfigureAwait(false);

        // Up to NextDueScanLimit pending rows are read, deferred rows are filtered out, and only
        // then is the limit applied.
        return pending
            .Where(IsAttemptDue)
            .Take(limit)
            .ToList();
    }

    /// <summary>
    /// Aktualny snapshot fronty pre UI.
    /// </summary>
    public async Task<IReadOnlyList<PrintQueueRow>> GetQueueAsync(int limit = 200, CancellationToken token = default) {
        return await _db
            .GetPrintQueue(limit, token)
            .ConfigureAwait(false);
    }

    /// <summary>
    /// Pocet cakajucich uloh.
    /// </summary>
    public Task<int> GetPendingCountAsync(PrintTaskKind? kind = null, CancellationToken token = default) {
        return _db.GetPendingPrintTaskCount(kind, token);
    }

    public Task<bool> HasPendingAsync(string entityGuid, PrintTaskKind kind, CancellationToken token = default) {
        return _db.HasPendingPrintTask(entityGuid, kind, token);
    }

    /// <summary>
    /// Uloha je vytlacena; priebezne sa uprace fronta.
    /// </summary>
    public async Task CompleteAsync(int id, string? targetCode = null, CancellationToken token = default) {
        await _db
            .SetPrintTaskState(id, PrintQueueState.Printed, targetCode: targetCode, token: token)
            .ConfigureAwait(false);

        // The printed task needs no deferral. Removing it keeps the registry from growing.
        _nextAttempt.TryRemove(id, out _);
        NotifyChanged(id);
        await CleanupIfDueAsync(token).ConfigureAwait(false);
    }

    /// <summary>
    /// Neuspesny pokus. Po vyprsani okna uloha prejde do <see cref="PrintQueueState.Failed"/>,
    /// inak do <see cref="PrintQueueState.RetryWaiting"/> s odlozenim dalsieho pokusu.
    /// Vrati sa <c>true</c>, ak sa uloha tymto pokusom vzdala.
    /// </summary>
    public async Task<bool> FailAsync(
        PrintQueueRow row,
        PrintFailureReason reason,
        string message,
        string? targetCode = null,
        CancellationToken token = default) {
        if (row == null) {
            return false;
        }

        var now = DateTime.UtcNow;
        // The window starts at CreateDate unless the task data carries its own start time.
        var windowStart = PrintRetryPolicy.GetWindowStartUtc(row.CreateDate, row.Data?.RetryWindowStartUtc);
        if (PrintRetryPolicy.ShouldGiveUp(windowStart, now)) {
            await _db
                .SetPrintTaskState(row.Id, PrintQueueState.Failed, true, message, reason, targetCode, token)
                .ConfigureAwait(false);

            // A given-up task gets no more automatic attempts, so its deferral is dropped.
            _nextAttempt.TryRemove(row.Id, out _);
            _logger?.LogWarning(
                "Fronta tlace: uloha {Id} sa po {Minutes} minutach vzdava (dovod {Reason}).",
                row.Id,
                (int)(now - windowStart).TotalMinutes,
                reason);
            NotifyChanged(row.Id, row.Kind);
            return true;
        }

        await _db
            .SetPrintTaskState(row.Id, PrintQueueState.RetryWaiting, true, message, reason, targetCode, token)
            .ConfigureAwait(false);

        // Uses the RetryCount carried by the passed row. It is not re-read after the state update
        // above.
        ScheduleNextAttempt(row.Id, reason, row.RetryCount);
        NotifyChanged(row.Id, row.Kind);
        return false;
    }

    /// <summary>
    /// Obsluha zrusila ulohu - ziadny dalsi automaticky pokus.
    /// </summary>
    public async Task CancelAsync(int id, CancellationToken token = default) {
        await _db
            .SetPrintTaskState(id, PrintQueueState.Cancelled, token: token)
            .ConfigureAwait(false);

        _nextAttempt.TryRemove(id, out _);
        _logger?.LogInformation("Fronta tlace: uloha {Id} zrusena obsluhou.", id);
        NotifyChanged(id);
    }

    /// <summary>
    /// Obsluha presmerovala ulohu na ine zariadenie; uloha (aj vzdana) sa vrati do stavu Pending.
    /// </summary>
    public async Task RedirectAsync(int id, int deviceItemNo, string? targetCode = null, CancellationToken token = default) {
        // Order matters. Revive gives a failed task a new window first. The state is then forced
        // to Pending, so tasks in other states are redirected too.
        await _db
            .ReviveFailedPrintTask(id, DateTime.UtcNow, token)
            .ConfigureAwait(false);

        await _db
            .SetPrintTaskDevice(id, deviceItemNo, targetCode, token)
            .ConfigureAwait(false);

        await _db
            .SetPrintTaskState(id, PrintQueueState.Pending, token: token)
            .ConfigureAwait(false);

        _nextAttempt.TryRemove(id, out _);
        _logger?.LogInformation("Fronta tlace: uloha {Id} presmerovana na zariadenie {Device}.", id, deviceItemNo);
        NotifyChanged(id);
    }

    /// <summary>
    /// Rucny pokus hned (odlozenie sa zrusi). S id len pre tu ulohu, bez id pre vsetky.
    /// </summary>
    public Task RetryNowAsync(int? id = null, CancellationToken token = default) {
        // Only drops in-memory deferrals. Nothing changes in the database and no change message is
        // sent. Without an id, deferrals of every task and kind are dropped.
        if (id != null) {
            _nextAttempt.TryRemove(id.Value, out _);
        } else {
            _nextAttempt.Clear();
        }

        return Task.CompletedTask;
    }

    /// <summary>
    /// Obsluha rucne ozivi vzdanu ulohu s novym casovym oknom. False, ak uz nie je v stave Failed.
    /// </summary>
    public async Task<bool> ReviveAsync(int id, CancellationToken token = default) {
        var done = await _db
            .ReviveFailedPrintTask(id, DateTime.UtcNow, token)
            .ConfigureAwait(false);

        // The deferral is dropped even when the revive did nothing.
        _nextAttempt.TryRemove(id, out _);
        if (done) {
            _logger?.LogInformation("Fronta tlace: vzdana uloha {Id} rucne ozivena, nove casove okno.", id);
            NotifyChanged(id);
        }

        return done;
    }

    /// <summary>
    /// Hromadne ozivenie vzdanych uloh druhu <paramref name="kind"/>; s
    /// <paramref name="entityGuids"/> len tie, ktorych subjekt je medzi nimi. Vrati ozivene ulohy.
    /// </summary>
    public async Task<IReadOnlyList<PrintQueueRow>> ReviveFailedAsync(
        PrintTaskKind? kind = null,
        IEnumerable<string>? entityGuids = null,
        CancellationToken token = default) {
        var failed = await _db
            .GetFailedPrintTasks(kind, token)
            .ConfigureAwait(false);

        // With null guids nothing is filtered. An empty or all-blank collection gives an empty
        // set, and then nothing is revived. Matching ignores case.
        var guids = entityGuids?
            .Where(g => !string.IsNullOrWhiteSpace(g))
            .ToHashSet(StringComparer.OrdinalIgnoreCase);

        var now = DateTime.UtcNow;
        var revived = new List<PrintQueueRow>();
        foreach (var row in failed) {
            // Cancellation stops the loop but keeps the result. Tasks revived so far stay revived
            // and are returned.
            if (token.IsCancellationRequested) {
                break;
            }

            if (guids != null && !guids.Contains(row.EntityGuid)) {
                continue;
            }

            if (await _db.ReviveFailedPrintTask(row.Id, now, token).ConfigureAwait(false)) {
                _nextAttempt.TryRemove(row.Id, out _);
                revived.Add(row);
            }
        }

        if (revived.Count > 0) {
            _logger?.LogInformation("Fronta tlace: rucne ozivenych {Count} vzdanych uloh.", revived.Count);
            // One message for the whole batch. Kind is the filter passed in and may be null.
            NotifyChangedCore(revived.Select(r => r.Id).ToList(), kind);
        }

        return revived;
    }

    /// <summary>
    /// True, ak uloha nema odlozenie alebo uz uplynulo.
    /// </summary>
    public bool IsAttemptDue(PrintQueueRow? row) {
        // No entry means due now. Entries live only in this process, so after a restart every
        // pending task counts as due.
        return row != null && (!_nextAttempt.TryGetValue(row.Id, out var next) || DateTime.UtcNow >= next);
    }

    /// <summary>
    /// Cas najblizsieho automatickeho pokusu medzi cakajucimi ulohami, alebo <c>null</c>.
    /// </summary>
    public async Task<DateTimeOffset?> GetNextDueAsync(
        PrintTaskKind? kind = null,
        CancellationToken token = default) {
        // Only the first NextDueScanLimit pending rows are considered. Tasks past that do not
        // affect the result.
        var pending = await _db
            .GetPendingPrintTasks(kind, NextDueScanLimit, token)
            .ConfigureAwait(false);

        if (pending.Count == 0) {
            return null;
        }

        var now = DateTime.UtcNow;

        DateTime? nearest = null;
        foreach (var row in pending) {
            var next = PrintRetryPolicy.GetNextAutoAttemptUtc(
                PrintRetryPolicy.GetWindowStartUtc(row.CreateDate, row.Data?.RetryWindowStartUtc),
                _nextAttempt.TryGetValue(row.Id, out var deferral) ? deferral : null,
                now);

            // Rows with no next automatic attempt are skipped. If every row is skipped, the result
            // is null.
            if (next != null && (nearest == null || next < nearest)) {
                nearest = next;
            }
        }

        // Marks the value as UTC so the DateTimeOffset gets a zero offset rather than the local
        // one.
        return nearest != null
            ? new DateTimeOffset(DateTime.SpecifyKind(nearest.Value, DateTimeKind.Utc))
            : null;
    }

    /// <summary>
    /// Uprace ulohy starsie ako <see cref="_keepDoneFor"/>.
    /// </summary>
    public async Task<int> CleanupAsync(CancellationToken token = default) {
        var removed = await _db
            .CleanupPrintQueue(DateTime.UtcNow - _keepDoneFor, token)
            .ConfigureAwait(false);

        _lastCleanupUtc = DateTime.UtcNow;
        if (removed > 0) {
            _logger?.LogDebug("Fronta tlace: upratanych {Count} starych uloh.", removed);
            // An empty id list signals a change not tied to specific tasks.
            NotifyChanged();
        }

        return removed;
    }

    private void ScheduleNextAttempt(int id, PrintFailureReason reason, int retryCount) {
        var delay = PrintRetryPolicy.GetRetryDelay(reason, retryCount);
        // A null delay stores no deferral, so IsAttemptDue treats the task as due at once.
        if (delay == null) {
            return;
        }

        // Overwrites any earlier deferral. For example, a 30 s delay at 12:00:00 makes the task
        // due at 12:00:30.
        _nextAttempt[id] = DateTime.UtcNow.Add(delay.Value);
        _logger?.LogDebug(
            "Fronta tlace: uloha {Id} sa skusi znova o {Seconds} s (dovod {Reason}).",
            id,
            delay.Value.TotalSeconds,
            reason);
    }

    /// <summary>
    /// Upratanie najviac raz za hodinu, bez timeru. Chyba sa nevyhadzuje.
    /// </summary>
    private async Task CleanupIfDueAsync(CancellationToken token) {
        // Runs at most once per hour. If the last cleanup was at 10:00, a completion at 10:59
        // skips it and one at 11:00 runs it.
        if (DateTime.UtcNow - _lastCleanupUtc < _cleanupEvery) {
            return;
        }

        try {
            await CleanupAsync(token).ConfigureAwait(false);
        } catch (Exception ex) {
            _logger?.LogDebug(ex, "Fronta tlace: upratanie zlyhalo.");
            // Also stamped on failure, so a failing cleanup waits an hour instead of retrying on
            // every completion. The exception is logged and never reaches CompleteAsync's caller.
            _lastCleanupUtc = DateTime.UtcNow;
        }
    }

    private void NotifyChanged(int id, PrintTaskKind? kind = null) {
        NotifyChangedCore(new List<int> { id }, kind);
    }

    private void NotifyChanged() {
        NotifyChangedCore(new List<int>(), null);
    }

    private void NotifyChangedCore(List<int> taskIds, PrintTaskKind? kind) {
        // The state is already stored when this runs. A failed message is only logged so it cannot
        // fail the queue operation.
        try {
            Messaging.Send(new PrintQueueChangedMessage { TaskIds = taskIds, Kind = kind });
        } catch (Exception ex) {
            _logger?.LogDebug(ex, "Fronta tlace: sprava o zmene sa nepodarilo poslat.");
        }
    }
}
