/*
 * Prints order bons through a queue. EnqueueAsync adds an order, optionally at payment time with a
 * payment snapshot, and DispatchPendingAsync prints what is queued. RetryAsync, RedirectAsync and
 * PrintNowAsync act on chosen orders, a chosen printer or a single order at once. All four of
 * these report a BonPrintDispatchResult, while LastErrors and GetPendingCountAsync expose the
 * errors and the queue size.
 */
using Artemis.Bussiness.Bons;
using System.Collections.Concurrent;
using System.Diagnostics;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Identity;
using Artemis.Localization;
using Artemis.MessagesModels;
using Artemis.Services;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;

namespace Artemis.App.Services.Services;

/// <summary>
/// Service registered in AddMauiArtemis; implemented by <see cref="BonPrintService"/>.
/// </summary>
internal interface IBonPrintService
{
    IReadOnlyList<string> LastErrors { get; }

    Task EnqueueAsync(ArtOrder order, CancellationToken token = default, bool atPayment = false, BonPaymentSnapshot? snapshot = null);

    bool IsAvailable { get; }

    Task<int> GetPendingCountAsync(CancellationToken token = default);

    Task<BonPrintDispatchResult> DispatchPendingAsync(CancellationToken token = default);

    Task<BonPrintDispatchResult> RetryAsync(IEnumerable<string> orderGuids = null, CancellationToken token = default);

    Task<BonPrintDispatchResult> RedirectAsync(IEnumerable<string> orderGuids, PrinterDevice device, CancellationToken token = default);

    Task<BonPrintDispatchResult> PrintNowAsync(ArtOrder order, CancellationToken token = default);
}
