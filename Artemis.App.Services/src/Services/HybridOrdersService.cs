/*
 * Runs the device side of hybrid order mode over the HybridOrdersState object, which holds the
 * enabled and local-bon-print caches, the orders opened here, bons printed but not yet confirmed,
 * and the cloud-availability flag. RefreshEnabledAsync fills the caches that IsEnabled and
 * HandledBonKinds read, so until it runs both report off. Cloud services are resolved from the
 * service provider on each call, and every cloud call goes through CallCloudResponse, which
 * updates IsCloudAvailable. OpenOrderAsync falls back to a local-only lock when the cloud cannot
 * be used.
 */
using Artemis.Bussiness.Bons;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared.Api;
using Artemis.Shared.Data;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Artemis.App.Services.Services;

/// <summary>
/// Hybridný režim objednávok nad lokálnou DB, zdieľaným stavom zariadenia (HybridOrdersState) a
/// cloud API objednávok a rozvozu.
/// </summary>
internal class HybridOrdersService : IHybridOrdersService
{
    /// <summary>
    /// The state object holds the caches and the concurrent lock dictionaries that this service
    /// reads and writes.
    /// </summary>
    private readonly HybridOrdersState _state;
    private readonly IArtemisDataProvider _db;
    private readonly IServiceProvider _serviceProvider;
    private readonly ILogger<HybridOrdersService>? _logger;

    public HybridOrdersService(HybridOrdersState state, IArtemisDataProvider db, IServiceProvider serviceProvider, ILogger<HybridOrdersService>? logger = null)
    {
        _state = state;
        _db = db;
        _serviceProvider = serviceProvider;
        _logger = logger;
    }

    /// <summary>
    /// EnabledCache is nullable, so before the first refresh this gives false.
    /// </summary>
    public bool IsEnabled => _state.EnabledCache == true;

    public bool IsCloudAvailable => _state.IsCloudAvailable;

    // The device prints every bon kind when local bon printing is configured, else none.
    public int HandledBonKinds => IsEnabled && _state.LocalBonPrintCache == true ? ~PrintOutputKind.None : PrintOutputKind.None;

    /// <summary>
    /// A blank guid is never considered opened.
    /// </summary>
    public bool IsOpenedHere(string orderGuid)
        => !string.IsNullOrWhiteSpace(orderGuid) && _state.OpenedOrders.ContainsKey(orderGuid);

    /// <summary>
    /// A repeated mark overwrites the earlier UTC time for the same order.
    /// </summary>
    public void MarkBonPrinted(string orderGuid)
    {
        if (!string.IsNullOrWhiteSpace(orderGuid))
            _state.UnconfirmedBonPrinted[orderGuid] = DateTime.UtcNow;
    }

    public Task EnqueueAsync(HybridOrderTask task, CancellationToken token = default)
    {
        ArgumentNullException.ThrowIfNull(task);
        return _db.EnqueueHybridTask(task, token);
    }

    public async Task<bool> RefreshEnabledAsync(CancellationToken token = default)
    {
        // A local tenant has no cloud, so hybrid mode is off there.
        bool localTenant = _serviceProvider.GetService<ITenantContext>()?.IsActiveTenantLocal == true;
        // A local tenant skips the database read, which leaves settings null: EnabledCache becomes
        // false and LocalBonPrintCache null.
        var settings = localTenant ? null : await _db.GetHybridOrdersSettings(token).ConfigureAwait(false);
        _state.EnabledCache = settings?.Enabled == true;
        _state.LocalBonPrintCache = settings?.LocalBonPrint;
        return _state.EnabledCache == true;
    }

    public async Task<HybridOpenOrderResult?> OpenOrderAsync(string orderGuid, CancellationToken token = default)
    {
        if (string.IsNullOrWhiteSpace(orderGuid))
            return null;

        var order = await _db.GetOrderByGuid(orderGuid, token).ConfigureAwait(false);
        if (order == null)
            return new HybridOpenOrderResult { Status = OrderSyncStatus.NotFound };

        // One timestamp is taken so the lock time, touch time and expiry of a cloud lock line up
        // exactly.
        var now = DateTime.UtcNow;
        var api = _serviceProvider.GetService<IApiOrdersService>();
        // When the cloud API is missing or already flagged unavailable, the cloud is not asked and
        // the order goes straight to the local-only lock.
        if (api != null && _state.IsCloudAvailable)
        {
            // A null answer means the cloud was unreachable or refused the call, and the code
            // falls through to the local-only lock.
            var answer = await CallCloud(() => api.OpenOrderAsync(new OrderSyncRequest { Guid = orderGuid }, token)).ConfigureAwait(false);
            if (answer != null)
            {
                // Another device edits the order: it is not opened here.
                if (answer.Status == OrderSyncStatus.Locked || answer.Status == OrderSyncStatus.AlreadyClosed)
                    return new HybridOpenOrderResult { Status = answer.Status, Message = answer.Message };

                // The cloud lock expires one TouchInterval after opening: with an interval of 2
                // minutes, a lock taken at 10:00 UTC expires at 10:02.
                _state.OpenedOrders[orderGuid] = new HybridOrdersState.OpenedLock { LockedAt = now, LastTouch = now, ExpiresAt = now + HybridOrdersState.OpenedLock.TouchInterval };
                return new HybridOpenOrderResult { Order = order, Status = answer.Status, Message = answer.Message };
            }
        }

        // The cloud is not reachable: the order is opened under a local-only lock.
        _state.OpenedOrders[orderGuid] = new HybridOrdersState.OpenedLock { LockedAt = now, LocalOnly = true };
        // A local-only lock has neither LastTouch nor ExpiresAt set, only LocalOnly.
        return new HybridOpenOrderResult { Order = order, Status = OrderSyncStatus.Ok, LocalOnly = true };
    }

    /// <summary>
    /// The device stops tracking the lock; a cloud lock that is no longer touched runs out.
    /// </summary>
    public Task ReleaseOrderAsync(string orderGuid, CancellationToken token = default)
    {
        // Only the local entry is removed, and no cloud call is made.
        if (!string.IsNullOrWhiteSpace(orderGuid))
            _state.OpenedOrders.TryRemove(orderGuid, out _);
        return Task.CompletedTask;
    }

    public async Task<BonPrintCloudResult?> RequestCloudBonPrintAsync(string orderGuid, int kinds, CancellationToken token = default)
    {
        var api = _serviceProvider.GetService<IApiOrdersService>();
        // Unlike the other cloud calls, this one does not check IsCloudAvailable, so it can reach
        // the cloud while the flag is false and set the flag back to true.
        if (api == null || string.IsNullOrWhiteSpace(orderGuid))
            return null;

        var response = await CallCloudResponse(() => api.PrintBonsAsync(new OrderPrintBonsRequest { Guid = orderGuid, Kinds = kinds }, token)).ConfigureAwait(false);
        if (response == null)
            return null;
        // A refused call is reported as failed for every requested kind, with the error message or
        // an empty string.
        if (!response.IsOk())
            return new BonPrintCloudResult { Status = BonPrintStatus.Failed, FailedKinds = kinds, Errors = [response.Error?.Message ?? string.Empty] };
        return response.Response;
    }

    public async Task<HybridDeliveryStateResult?> SetDeliveryStateAsync(string orderGuid, string stateGuid, CancellationToken token = default)
    {
        var api = _serviceProvider.GetService<IApiDeliveryService>();
        if (api == null || !_state.IsCloudAvailable)
            return null;

        // The cloud is only asked when it is flagged available; null answers are passed on so the
        // caller writes the state itself.
        var answer = await CallCloud(() => api.SetStateAsync(new DeliveryStateRequest { Guid = orderGuid, StateGuid = stateGuid }, token)).ConfigureAwait(false);
        if (answer == null)
            return null;
        // The cloud took the state only with Ok; anything else is written locally.
        return new HybridDeliveryStateResult { AppliedLocally = answer.Status != OrderSyncStatus.Ok, Status = answer.Status, Message = answer.Message };
    }

    /// <summary>
    /// Calls the cloud; null when it is not reachable or refused the call (IsCloudAvailable follows).
    /// </summary>
    private async Task<OrderSyncResult?> CallCloud(Func<Task<ApiResponseData<OrderSyncResult>>> call)
    {
        var response = await CallCloudResponse(call).ConfigureAwait(false);
        // A response the server refused still leaves IsCloudAvailable true, because the server
        // answered, but the caller gets null.
        return response != null && response.IsOk() ? response.Response : null;
    }

    private async Task<ApiResponseData<T>?> CallCloudResponse<T>(Func<Task<ApiResponseData<T>>> call)
    {
        try
        {
            var response = await call().ConfigureAwait(false);
            // A null response or one flagged offline marks the cloud unavailable, and then null is
            // returned even when a response object exists.
            _state.IsCloudAvailable = response != null && !response.IsOffline;
            return _state.IsCloudAvailable ? response : null;
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            _logger?.LogWarning(ex, "Hybrid: cloud volanie zlyhalo.");
            _state.IsCloudAvailable = false;
            return null;
        }
    }
}
