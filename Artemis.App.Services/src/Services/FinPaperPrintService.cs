/*
 * Queues fiscal paper print jobs for receipts in a shared print queue, then dispatches them to
 * fiscal devices and printers and records the outcome on each receipt. The enqueue methods add a
 * FinPaper task only when none is already pending for the receipt GUID, then send a
 * RunJobSyncMessage to wake the dispatcher. DispatchPendingAsync runs behind a static semaphore
 * and takes a small batch of due rows. It passes each row to ExecuteTaskAsync, which picks a
 * first-attempt, ECR-copy, postponed-ECR or plain-print path through IOrderService. Failures go
 * through FailAsync, which either gives up or schedules a retry, writes the error into the receipt
 * and throttles user notifications with a static dictionary. Cancel, retry, redirect and revive
 * act on existing queue rows and rewrite the receipt's print state, and each dispatch pass is
 * summarised in a FinPaperPrintChangedMessage.
 */
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Prints;
using Artemis.Data;
using Artemis.Localization;
using Artemis.MessagesModels;
using Artemis.Services;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using ReceiptEntity = Artemis.Shared.Data.Receipt;
using FiskalDeviceEntity = Artemis.Shared.Data.FiskalDevice;
using PrinterDeviceEntity = Artemis.Shared.Data.PrinterDevice;
using PaperPrintState = Artemis.Shared.Data.PaperPrintState;

namespace Artemis.App.Services.Services;

/// <summary>
/// Implementacia <see cref="IFinPaperPrintService"/>. Zaraduje tlac dokladov do <c>PrintQueue</c>
/// a jedinym dispatcherom ich odtial rozposiela na fiskalne zariadenia a tlaciarne.
/// </summary>
internal class FinPaperPrintService : IFinPaperPrintService
{
    /// <summary>
    /// Reads receipts, global settings and device lists, and persists every receipt print-state
    /// change.
    /// </summary>
    private readonly IArtemisDataProvider _db;
    private readonly IPrintQueueService _printQueue;
    /// <summary>
    /// Used only to resolve IOrderService on each access through the OrderService property.
    /// </summary>
    private readonly IServiceProvider _serviceProvider;
    private readonly INotifyService _notifyService;
    private readonly IStringLocalizer<ArtemisLang> _localizer;
    private readonly ILogger<FinPaperPrintService> _logger;

    /// <summary>Kolko uloh najviac spracuje jeden prechod dispatchera.</summary>
    private const int DispatchBatchSize = 20;

    /// <summary>Spinac, aby dva prechody dispatchera nebezali naraz.</summary>
    private static readonly SemaphoreSlim _dispatchGate = new(1, 1);

    /// <summary>Chyby, na ktore sa uzivatel uz upozornil — aby sa rovnaka neopakovala.</summary>
    private static readonly ConcurrentDictionary<string, DateTime> _notifiedFailures = new();

    /// <summary>Okno, po ktorom sa ta ista chyba oznami este raz.</summary>
    private static readonly TimeSpan _notifyAgainAfter = TimeSpan.FromMinutes(30);

    /// <summary>
    /// The data provider, queue, service provider and notify service are mandatory. The localizer
    /// and logger may be null, since every use of them is null-conditional.
    /// </summary>
    public FinPaperPrintService(
        IArtemisDataProvider db,
        IPrintQueueService printQueue,
        IServiceProvider serviceProvider,
        INotifyService notifyService,
        IStringLocalizer<ArtemisLang> localizer,
        ILogger<FinPaperPrintService> logger = null)
    {
        _db = db ?? throw new ArgumentNullException(nameof(db));
        _printQueue = printQueue ?? throw new ArgumentNullException(nameof(printQueue));
        _serviceProvider = serviceProvider ?? throw new ArgumentNullException(nameof(serviceProvider));
        _notifyService = notifyService ?? throw new ArgumentNullException(nameof(notifyService));
        // Not null-checked: without a localizer the no-device message is null, so FailAsync still
        // updates counters and the receipt but produces no user notification.
        _localizer = localizer;
        _logger = logger;
    }

    /// <summary>
    /// <see cref="IOrderService"/> sa ziskava z DI az pri pouziti.
    /// </summary>
    private IOrderService OrderService => (IOrderService)_serviceProvider.GetService(typeof(IOrderService));

    /// <inheritdoc />
    public async Task EnqueueAsync(
        ArtReceipt paper,
        string error,
        int? deviceItemNo = null,
        CancellationToken token = default)
    {
        // Invalid input returns silently, without any queue entry, state change or exception.
        if (paper == null || string.IsNullOrWhiteSpace(paper.Guid))
            return;

        // Every error in this method is logged and swallowed, so callers never see an exception.
        try
        {
            // jeden doklad, jedna uloha cakajuca na tlac
            if (await _printQueue.HasPendingAsync(paper.Guid, PrintTaskKind.FinPaper, token).ConfigureAwait(false))
            {
                _logger?.LogDebug("Tlac dokladu: {Guid} uz vo fronte caka.", paper.Guid);
                // An already pending task keeps its own state: the error is not written and the
                // wake-up message is not sent.
                return;
            }

            // A null deviceItemNo leaves the choice of device to the dispatcher.
            // ResolveDeviceAsync then returns null and the receipt's own fiscal device is used.
            await _printQueue.EnqueueAsync(
                    PrintTaskKind.FinPaper,
                    paper.Guid,
                    paper.PaperId,
                    deviceItemNo: deviceItemNo,
                    token: token)
                .ConfigureAwait(false);

            // The receipt is written only when SetFailed reports a change. The error may be null,
            // as when RetryPaperNowAsync re-enqueues.
            if (PaperPrintTracker.SetFailed(paper, error))
                await _db.UpdateReceipt(paper, token).ConfigureAwait(false);

            // hned prebudit frontu
            await _notifyService.Send(new RunJobSyncMessage(RunJobTypeEnum.FinPaperPrintPending)).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            _logger?.LogError(ex, "Tlac dokladu: zaradenie {Guid} do fronty zlyhalo.", paper?.Guid);
        }
    }

    /// <inheritdoc />
    public async Task<bool> EnqueueFirstAttemptAsync(
        ArtReceipt paper,
        bool sendEmail,
        CancellationToken token = default)
    {
        // Returns false for invalid input so the caller can tell that nothing was queued.
        if (paper == null || string.IsNullOrWhiteSpace(paper.Guid))
            return false;

        try
        {
            // If a task is already pending, no new one is added, yet the method still wakes the
            // queue and returns true. The FirstAttempt and FirstAttemptSendEmail flags are later
            // read by ExecuteTaskAsync and ExecuteFirstAttemptAsync.
            if (!await _printQueue.HasPendingAsync(paper.Guid, PrintTaskKind.FinPaper, token).ConfigureAwait(false))
            {
                await _printQueue
                    .EnqueueAsync(
                        PrintTaskKind.FinPaper,
                        paper.Guid,
                        paper.PaperId,
                        new PrintQueueTaskData { FirstAttempt = true, FirstAttemptSendEmail = sendEmail },
                        token: token)
                    .ConfigureAwait(false);
            }
        }
        catch (Exception ex)
        {
            // Unlike EnqueueAsync, a failed enqueue here leaves the receipt's print state
            // untouched.
            _logger?.LogError(ex, "Tlac dokladu: zaradenie prveho pokusu {Guid} do fronty zlyhalo.", paper.Guid);
            return false;
        }

        // The task is already queued at this point, so a failed wake-up is only a warning and the
        // result stays true.
        try { await _notifyService.Send(new RunJobSyncMessage(RunJobTypeEnum.FinPaperPrintPending)).ConfigureAwait(false); }
        catch (Exception ex) { _logger?.LogWarning(ex, "Tlac dokladu: budicek fronty po zaradeni {Guid} zlyhal.", paper.Guid); }

        return true;
    }

    /// <inheritdoc />
    public Task<int> GetPendingCountAsync(CancellationToken token = default)
        => _printQueue.GetPendingCountAsync(PrintTaskKind.FinPaper, token);

    /// <inheritdoc />
    public async Task CancelAsync(PrintQueueRow row, CancellationToken token = default)
    {
        if (row == null)
            return;

        // The queue row is cancelled first, so it stays cancelled even when the receipt no longer
        // exists locally.
        await _printQueue.CancelAsync(row.Id, token).ConfigureAwait(false);

        var local = await _db.GetReceiptByGuid(row.EntityGuid, token).ConfigureAwait(false);
        if (local == null)
            return;

        var paper = new ArtReceipt(local, _db);

        bool cancelledChanged = false;
        // Both the database write and the change message depend on this flag, so cancelling an
        // already cancelled receipt writes and broadcasts nothing.
        if (PaperPrintTracker.SetCancelled(paper))
        {
            cancelledChanged = true;
            await _db.UpdateReceipt(paper, token).ConfigureAwait(false);
        }

        // The same first-attempt test the dispatcher uses, minus the device checks: the row is
        // flagged FirstAttempt and has never been retried.
        var isFirstAttempt =
            row.Data?.FirstAttempt == true &&
            row.RetryCount == 0;

        // zruseny prvy pokus sa nevytlaci, doklad sa aj tak posle na synchronizaciu
        if (isFirstAttempt)
            await OrderService.NotifyReceiptToSync(paper).ConfigureAwait(false);

        if (cancelledChanged)
        {
            // Messaging.Send is a static channel, unlike the injected _notifyService. The message
            // names only this receipt plus the current pending count.
            await Messaging.Send(
                new FinPaperPrintChangedMessage
                {
                    PaperGuids = new List<string> { paper.Guid },
                    Pending = await GetPendingCountAsync(token).ConfigureAwait(false)
                }).ConfigureAwait(false);
        }
    }

    /// <inheritdoc />
    public async Task RetryAsync(PrintQueueRow row, CancellationToken token = default)
    {
        if (row == null)
            return;

        // The receipt is re-marked only when the queue reports that the row was actually revived.
        if (await _printQueue.ReviveAsync(row.Id, token).ConfigureAwait(false))
            await MarkPaperPendingAsync(row.EntityGuid, token).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task RedirectAsync(PrintQueueRow row, int deviceItemNo, string targetCode = null, CancellationToken token = default)
    {
        if (row == null)
            return;

        // Unlike RetryAsync, the receipt is re-marked whatever the redirect did.
        await _printQueue.RedirectAsync(row.Id, deviceItemNo, targetCode, token).ConfigureAwait(false);
        await MarkPaperPendingAsync(row.EntityGuid, token).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<int> ReviveFailedAsync(CancellationToken token = default)
    {
        // Revives every failed FinPaper row in one queue call, then re-marks each affected
        // receipt.
        var revived = await _printQueue
            .ReviveFailedAsync(PrintTaskKind.FinPaper, token: token)
            .ConfigureAwait(false);

        foreach (var row in revived)
        {
            // Cancellation stops only the receipt updates. The queue rows stay revived, and the
            // returned count still includes them all.
            if (token.IsCancellationRequested)
                break;

            await MarkPaperPendingAsync(row.EntityGuid, token).ConfigureAwait(false);
        }

        return revived.Count;
    }

    /// <inheritdoc />
    public async Task RetryPaperNowAsync(string paperGuid, CancellationToken token = default)
    {
        if (string.IsNullOrWhiteSpace(paperGuid))
            return;

        // Only the first 200 queue rows are searched. If a matching row lies beyond them, the else
        // branch calls EnqueueAsync, which sees the pending task and does nothing.
        var rows = await _printQueue.GetQueueAsync(200, token).ConfigureAwait(false);
        // Picks the newest (highest Id) FinPaper row for this receipt, matched case-insensitively,
        // that is still Pending, Failed or DeferredBusy.
        var row = rows
            .Where(r => r.Kind == PrintTaskKind.FinPaper
                && string.Equals(r.EntityGuid, paperGuid, StringComparison.OrdinalIgnoreCase)
                && r.State is PrintQueueState.Pending or PrintQueueState.Failed or PrintQueueState.DeferredBusy)
            .OrderByDescending(r => r.Id)
            .FirstOrDefault();

        if (row != null)
        {
            // Revives the row and re-marks the receipt, then asks the queue to run the row
            // immediately.
            await RetryAsync(row, token).ConfigureAwait(false);
            await _printQueue.RetryNowAsync(row.Id, token).ConfigureAwait(false);
        }
        else
        {
            // doklad vo fronte nie je — zaradi sa nanovo, ak este nie je vytlaceny
            var local = await _db.GetReceiptByGuid(paperGuid, token).ConfigureAwait(false);
            if (local == null)
                return;

            var paper = new ArtReceipt(local, _db);
            // A receipt that is already printed is never put back in the queue.
            if (paper.PrintState == PaperPrintState.Printed)
                return;

            // Returns here because EnqueueAsync sends its own wake-up message.
            await EnqueueAsync(paper, null, token: token).ConfigureAwait(false);
            return;
        }

        await _notifyService.Send(new RunJobSyncMessage(RunJobTypeEnum.FinPaperPrintPending)).ConfigureAwait(false);
    }

    /// <summary>
    /// Po obnoveni ulohy vo fronte znova zapise stav tlace dokladu.
    /// </summary>
    private async Task MarkPaperPendingAsync(string entityGuid, CancellationToken token)
    {
        // The receipt goes back to a waiting state through SetFailed with no error text, the same
        // call EnqueueAsync makes for a new task.
        var receipt = await _db.GetReceiptByGuid(entityGuid, token).ConfigureAwait(false);
        if (receipt == null)
            return;

        var paper = new ArtReceipt(receipt, _db);
        if (PaperPrintTracker.SetFailed(paper, null))
            await _db.UpdateReceipt(paper, token).ConfigureAwait(false);
    }

    // -----------------------------------------------------------------
    // Rozposlanie
    // -----------------------------------------------------------------

    /// <inheritdoc />
    /// <remarks>
    /// Guardovane spinacom <c>_dispatchGate</c> — ak uz jeden beh prebieha, dalsi sa preskoci.
    /// </remarks>
    public async Task<FinPaperPrintDispatchResult> DispatchPendingAsync(CancellationToken token = default)
    {
        // A zero timeout makes a concurrent caller return an empty result at once instead of
        // waiting. The gate is static, so it is shared by every instance in the process.
        if (!await _dispatchGate.WaitAsync(0, token).ConfigureAwait(false))
        {
            _logger?.LogDebug("Tlac dokladu: dispatcher uz bezi, tento beh sa preskakuje.");
            return new FinPaperPrintDispatchResult();
        }

        try
        {
            return await DispatchPendingCoreAsync(token).ConfigureAwait(false);
        }
        finally
        {
            // Released in finally so an exception in the core cannot block all later passes.
            _dispatchGate.Release();
        }
    }

    /// <summary>
    /// Fetches up to DispatchBatchSize due rows and runs them in order, accumulating counts in one
    /// result object. It then logs and broadcasts a summary.
    /// </summary>
    private async Task<FinPaperPrintDispatchResult> DispatchPendingCoreAsync(CancellationToken token)
    {
        var result = new FinPaperPrintDispatchResult();

        IReadOnlyList<PrintQueueRow> rows;
        try
        {
            rows = await _printQueue
                .GetDueAsync(PrintTaskKind.FinPaper, DispatchBatchSize, token)
                .ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            // A read failure returns an empty result and skips the change message.
            _logger?.LogError(ex, "Tlac dokladu: nacitanie uloh z fronty zlyhalo.");
            return result;
        }

        if (rows.Count == 0)
            return result;

        // Without global settings the rows are left untouched and stay due for the next pass.
        var globals = await _db.GetGlobalSettings(token).ConfigureAwait(false);
        if (globals == null)
        {
            _logger?.LogWarning("Tlac dokladu: nie su nacitane globalne nastavenia, beh sa preskakuje.");
            return result;
        }

        foreach (var row in rows)
        {
            // Rows not reached after cancellation stay in the queue for a later pass.
            if (token.IsCancellationRequested)
                break;

            try
            {
                await ExecuteTaskAsync(globals, row, result, token).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                // Cancellation ends the batch without recording a failure for the current row.
                break;
            }
            catch (Exception ex)
            {
                _logger?.LogError(ex, "Tlac dokladu: uloha {Id} ({Guid}) zlyhala.", row.Id, row.EntityGuid);
                // Any other exception counts as a ServiceException failure. Because the receipt is
                // passed as null, nothing is written to it and no Failures entry is added, though
                // the message can still reach Errors.
                await FailAsync(row, null, PrintFailureReason.ServiceException, ex.Message, result, token).ConfigureAwait(false);
            }
        }

        // Passes that only completed rows, such as already printed or missing receipts, are not
        // logged.
        if (result.Printed > 0 || result.Failed > 0 || result.Retried > 0)
        {
            _logger?.LogInformation(
                "Tlac dokladu: vytlacenych {Printed}, hotovych {Done}, na opakovanie {Retried}, vzdanych {Failed}.",
                result.Printed,
                result.Done,
                result.Retried,
                result.Failed);
        }

        // Also runs after a cancelled batch, reporting whatever was done before it stopped.
        await SendChangedAsync(result, token).ConfigureAwait(false);
        return result;
    }

    private async Task ExecuteTaskAsync(
        ArtSaleGlobalSettings globals,
        PrintQueueRow row,
        FinPaperPrintDispatchResult result,
        CancellationToken token)
    {
        var local = await _db.GetReceiptByGuid(row.EntityGuid, token).ConfigureAwait(false);
        if (local == null)
        {
            // A receipt missing locally completes its row rather than failing it, and counts only
            // as Done.
            _logger?.LogInformation("Tlac dokladu: {Guid} lokalne neexistuje, uloha sa zahadzuje.", row.EntityGuid);
            await _printQueue.CompleteAsync(row.Id, token: token).ConfigureAwait(false);
            result.Done++;
            return;
        }

        var paper = new ArtReceipt(local, _db);

        // Every receipt touched in the pass is listed once, whatever its outcome.
        if (!result.PaperGuids.Contains(paper.Guid))
            result.PaperGuids.Add(paper.Guid);

        // doklad uz bol medzitym vytlaceny inou cestou
        if (paper.PrintState == PaperPrintState.Printed)
        {
            // Printed through another path: the row is closed without sending anything.
            await _printQueue.CompleteAsync(row.Id, token: token).ConfigureAwait(false);
            result.Done++;
            return;
        }

        // Loaded before the IsPrintedEcrPaper test below and before any send.
        await paper.LoadPaperData(_db, token).ConfigureAwait(false);

        // Prvy pokus bez urceneho zariadenia ide cez OrderService, ktory si zariadenie vyberie sam.
        if (row.Data?.FirstAttempt == true
            && row.RetryCount == 0
            && row.DeviceItemNo == null
            && !paper.IsPrintedEcrPaper)
        {
            // Requires all four conditions. A row that was redirected to a device, retried once or
            // already registered takes the regular path below.
            await ExecuteFirstAttemptAsync(globals, row, paper, result, token).ConfigureAwait(false);
            return;
        }

        // Null when the row names no device or when the number matches neither device list.
        var printerDevice = await ResolveDeviceAsync(row.DeviceItemNo, token).ConfigureAwait(false);
        var printedItemNo = printerDevice?.ItemNo;
        string targetCode;
        OperationMessageResult finResult;

        // Three paths: a copy of an already registered ECR receipt, a postponed ECR receipt, or a
        // plain print.
        if (paper.IsPrintedEcrPaper)
        {
            // Kopiu uz zaevidovaneho dokladu vie vystavit len jeho vlastne fiskalne zariadenie.
            if (printerDevice != null)
            {
                // The requested device is ignored and only logged. The copy always goes to the
                // receipt's own fiscal device.
                _logger?.LogWarning(
                    "Tlac dokladu: {Guid} uz je zaevidovany, kopiu vie vystavit len {Own} — presmerovanie na {Code} sa neuplatni.",
                    paper.Guid,
                    paper.FiskalDevice?.Code,
                    printerDevice.Code);
            }

            targetCode = paper.FiskalDevice?.Code;
            printedItemNo = paper.FiskalDevice?.ItemNo;
            finResult = await OrderService.SendEcrCopyToFiskal(
                    globals,
                    paper,
                    token)
                .ConfigureAwait(false);
        }
        else if (paper.IsPostponeEcrPaper)
        {
            // The requested device is used only if it is a fiscal device. A plain printer falls
            // back to the receipt's fiscal device.
            var fiskalDevice = (printerDevice as FiskalDeviceEntity) ?? paper.FiskalDevice;
            targetCode = fiskalDevice?.Code;
            printedItemNo = fiskalDevice?.ItemNo;

            // With an explicit fiscal device the overload that takes it is called. Otherwise the
            // overload without a device is used.
            finResult = (printerDevice as FiskalDeviceEntity) != null
                ? await OrderService
                    .SendPostopneEcrToFiskal(globals, paper, printerDevice as FiskalDeviceEntity, token)
                    .ConfigureAwait(false)
                : await OrderService
                    .SendPostopneEcrToFiskal(globals, paper, token)
                    .ConfigureAwait(false);
        }
        else
        {
            // Any requested device, printer or fiscal, takes precedence over the receipt's fiscal
            // device.
            var device2 = printerDevice ?? paper.FiskalDevice;
            if (device2 == null)
            {
                _logger?.LogWarning("Tlac dokladu: {Guid} nema ziadne cielove zariadenie.", paper.Guid);
                // With no device, a retry cannot help, so the row is given up immediately.
                await FailAsync(
                        row,
                        paper,
                        PrintFailureReason.NoDevice,
                        _localizer?["PaperPrintNoDeviceMsg"],
                        result,
                        token,
                        giveUpNow: true)
                    .ConfigureAwait(false);
                return;
            }

            targetCode = device2.Code;
            printedItemNo = device2.ItemNo;
            finResult = await OrderService
                .SendPrintPaperToDevice(globals, paper, device2, false, token)
                .ConfigureAwait(false);
        }

        // A result fails when it has a message and its type is Critical, Error or Warning, and a
        // missing type counts as Error. For example, Information with a message is treated as
        // success.
        if (!string.IsNullOrWhiteSpace(finResult?.Message) && (finResult.MessageType ?? TraceEventType.Error) <= TraceEventType.Warning)
        {
            await FailAsync(row, paper, PrintFailureReason.PrintError, finResult.Message, result, token, targetCode: targetCode).ConfigureAwait(false);
            return;
        }

        // Records which device printed the receipt, writing only when the state changes.
        if (PaperPrintTracker.SetPrinted(paper, printedItemNo))
            await _db.UpdateReceipt(paper, token).ConfigureAwait(false);

        // The target code is stored with the completed row.
        await _printQueue.CompleteAsync(row.Id, targetCode, token).ConfigureAwait(false);

        result.Printed++;
        result.Done++;
    }

    /// <summary>
    /// Lets OrderService run the whole first print on the receipt's fiscal device. Success is then
    /// judged from the receipt's resulting print state.
    /// </summary>
    private async Task ExecuteFirstAttemptAsync(
        ArtSaleGlobalSettings globals,
        PrintQueueRow row,
        ArtReceipt paper,
        FinPaperPrintDispatchResult result,
        CancellationToken token)
    {
        // Uses the fiscal device already attached to the receipt, otherwise loads it.
        var device = paper.FiskalDevice ?? await paper.LoadPaperFiskal(_db, token).ConfigureAwait(false);
        if (device == null)
        {
            _logger?.LogWarning("Tlac dokladu: {Guid} (prvy pokus) nema fiskalne zariadenie.", paper.Guid);
            // Gives up immediately, as in the plain-print path, and still notifies the receipt for
            // synchronisation.
            await FailAsync(row, paper, PrintFailureReason.NoDevice, _localizer?["PaperPrintNoDeviceMsg"], result, token, giveUpNow: true).ConfigureAwait(false);

            // Doklad aj v chybnom stave ide na synchronizaciu.
            await OrderService.NotifyReceiptToSync(paper).ConfigureAwait(false);

            return;
        }

        // The email flag comes from the queued row data and defaults to false.
        var finResult = await OrderService
            .SendFinPaperFirstAttempt(
                globals,
                paper,
                device,
                row.Data?.FirstAttemptSendEmail ?? false,
                token)
            .ConfigureAwait(false);

        // A receipt still Pending after the call counts as a failure. Its own PrintLastError is
        // preferred over the returned message.
        if (paper.PrintState == PaperPrintState.Pending)
        {
            await FailAsync(row, paper, PrintFailureReason.PrintError, paper.PrintLastError ?? finResult.Message, result, token, targetCode: device.Code).ConfigureAwait(false);
            return;
        }

        // Any other state completes the row and counts as Done but not as Printed.
        if (paper.PrintState == PaperPrintState.Printed)
            result.Printed++;

        await _printQueue.CompleteAsync(row.Id, device.Code, token).ConfigureAwait(false);

        result.Done++;
    }

    /// <summary>
    /// Zaznamena neuspesny pokus: ulohu vo fronte bud vzda, alebo naplanuje na opakovanie,
    /// zapise chybu do dokladu a pripravi oznamenie pre uzivatela.
    /// </summary>
    private async Task FailAsync(
        PrintQueueRow row,
        ArtReceipt paper,
        PrintFailureReason reason,
        string message,
        FinPaperPrintDispatchResult result,
        CancellationToken token,
        bool giveUpNow = false,
        string targetCode = null)
    {
        bool gaveUp;
        if (giveUpNow)
        {
            // An immediate give-up cancels the row instead of letting the queue decide, and always
            // counts as given up.
            await _printQueue.CancelAsync(row.Id, token).ConfigureAwait(false);
            gaveUp = true;
        }
        else
        {
            // The queue's answer decides the outcome: true means it gave up on the row, false
            // means a retry was scheduled.
            gaveUp = await _printQueue.FailAsync(row, reason, message, targetCode, token).ConfigureAwait(false);
        }

        if (gaveUp)
            result.Failed++;
        else
            result.Retried++;

        if (paper != null)
        {
            // Passes 3 when the row was given up and 1 when a retry is pending, and writes the
            // receipt only when SetFailed reports a change.
            if (PaperPrintTracker.SetFailed(paper, message, gaveUp ? 3 : 1))
                await _db.UpdateReceipt(paper, token).ConfigureAwait(false);
        }

        // Without message text, counters and receipt state are updated but no notification is
        // recorded.
        if (string.IsNullOrWhiteSpace(message))
            return;

        // Pri opakovanych pokusoch sa ta ista chyba oznami najviac raz za _notifyAgainAfter.
        var key = $"{row.EntityGuid}|{(int)reason}";
        var now = DateTime.UtcNow;

        // Giving up always notifies, whatever the throttle says.
        var notify = gaveUp
            || !_notifiedFailures.TryGetValue(key, out var at)
            || now - at > _notifyAgainAfter;

        // Static and shared by all instances. Entries are overwritten here but never removed.
        _notifiedFailures[key] = now;

        // Identical message texts appear only once in Errors.
        if (notify && !result.Errors.Contains(message))
            result.Errors.Add(message);

        // Jeden zaznam na doklad.
        if (notify && paper != null
            && !result.Failures.Any(f => string.Equals(f.PaperGuid, paper.Guid, StringComparison.OrdinalIgnoreCase)))
        {
            // At most one Failures entry per receipt per pass. The number shown is the integer
            // form when positive, otherwise the text PaperNo.
            result.Failures.Add(new FinPaperPrintFailure
            {
                PaperGuid = paper.Guid,
                PaperNo = paper.PaperNoInt > 0 ? paper.PaperNoInt.ToString() : paper.PaperNo,
                PlaceName = paper.PaperGroupItem?.Name,
                Message = message,
            });
        }
    }

    /// <summary>
    /// Najde zariadenie podla <c>DeviceItemNo</c> — najprv medzi tlaciarnami, potom medzi fiskalnymi zariadeniami.
    /// </summary>
    private async Task<PrinterDeviceEntity> ResolveDeviceAsync(int? deviceItemNo, CancellationToken token)
    {
        // A null number yields null, letting the caller fall back to the receipt's fiscal device.
        if (deviceItemNo == null)
            return null;

        // Printers are searched first, so a printer and a fiscal device sharing an ItemNo resolve
        // to the printer. Null lists are treated as empty.
        var printers = await _db.GetAllPrinterDevices(token).ConfigureAwait(false) ?? new List<PrinterDeviceEntity>();
        var printer = printers.FirstOrDefault(p => p.ItemNo == deviceItemNo.Value);
        if (printer != null)
            return printer;

        var fiscals = await _db.GetAllFiskalDevices(token).ConfigureAwait(false) ?? new List<FiskalDeviceEntity>();
        // A fiscal device is returned under the printer type, and callers detect it with an as
        // FiskalDeviceEntity cast.
        return fiscals.FirstOrDefault(f => f.ItemNo == deviceItemNo.Value);
    }

    /// <summary>Oznami zmenu stavu tlace dokladov, ak sa nieco vytlacilo alebo zlyhalo.</summary>
    private async Task SendChangedAsync(FinPaperPrintDispatchResult result, CancellationToken token)
    {
        // Sends nothing when nothing printed and no error was reported. That includes passes whose
        // failures were all throttled or had no message text.
        if (result.Printed == 0 && result.Errors.Count == 0)
            return;

        // Carries every receipt GUID touched in the pass, the counts, and the current pending
        // total read from the queue.
        await Messaging.Send(
            new FinPaperPrintChangedMessage
            {
                PaperGuids = result.PaperGuids,
                Printed = result.Printed,
                Pending = await GetPendingCountAsync(token).ConfigureAwait(false),
                Failed = result.Failed,
                Errors = result.Errors,
                Failures = result.Failures
            }).ConfigureAwait(false);
    }
}
