/*
 * Queues fiscal papers for printing. Papers enter the queue with an error and an optional device
 * number through EnqueueAsync, or through EnqueueFirstAttemptAsync, which can also request an
 * e-mail and returns a flag. Queue rows can be cancelled, retried or redirected to another device
 * and target code. ReviveFailedAsync returns an integer, and DispatchPendingAsync prints what is
 * pending and returns the outcome as a FinPaperPrintDispatchResult.
 */
using Artemis.Bussiness.Prints;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Localization;
using Artemis.MessagesModels;
using Artemis.Services;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;

namespace Artemis.App.Services.Services;

/// <summary>
/// Service registered in AddMauiArtemis; implemented by <see cref="FinPaperPrintService"/>.
/// </summary>
internal interface IFinPaperPrintService
{
    Task EnqueueAsync(ArtReceipt paper, string error, int? deviceItemNo = null, CancellationToken token = default);

    Task<bool> EnqueueFirstAttemptAsync(ArtReceipt paper, bool sendEmail, CancellationToken token = default);

    Task<int> GetPendingCountAsync(CancellationToken token = default);

    Task CancelAsync(PrintQueueRow row, CancellationToken token = default);

    Task RetryAsync(PrintQueueRow row, CancellationToken token = default);

    Task RedirectAsync(PrintQueueRow row, int deviceItemNo, string targetCode = null, CancellationToken token = default);

    Task<int> ReviveFailedAsync(CancellationToken token = default);

    Task RetryPaperNowAsync(string paperGuid, CancellationToken token = default);

    Task<FinPaperPrintDispatchResult> DispatchPendingAsync(CancellationToken token = default);
}
