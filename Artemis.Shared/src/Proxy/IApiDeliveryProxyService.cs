/*
 * Refit client for the delivery endpoints under /api/app/Delivery. Order calls post a request body
 * to change state, delivery time, pickup, confirmation or rejection and get back an
 * OrderSyncResult; availability calls read or change delay and external system state and get back
 * a DeliveryAvailability.
 */
using Artemis.Shared.Data;
using Refit;

namespace Artemis.Shared.Proxy;

internal interface IApiDeliveryProxyService
{
    [Post("/api/app/Delivery/setState")]
    Task<ApiResponseData<OrderSyncResult>> SetStateAsync([Body] DeliveryStateRequest request, CancellationToken cancellationToken = default);

    [Post("/api/app/Delivery/setDeliveryTime")]
    Task<ApiResponseData<OrderSyncResult>> SetDeliveryTimeAsync([Body] DeliveryTimeRequest request, CancellationToken cancellationToken = default);

    [Post("/api/app/Delivery/confirmPickup")]
    Task<ApiResponseData<OrderSyncResult>> ConfirmPickupAsync([Body] DeliveryPickupRequest request, CancellationToken cancellationToken = default);

    [Post("/api/app/Delivery/confirmOrder")]
    Task<ApiResponseData<OrderSyncResult>> ConfirmOrderAsync([Body] DeliveryOrderConfirmRequest request, CancellationToken cancellationToken = default);

    [Post("/api/app/Delivery/rejectOrder")]
    Task<ApiResponseData<OrderSyncResult>> RejectOrderAsync([Body] DeliveryOrderRejectRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// The only GET here, taking no arguments beyond the cancellation token.
    /// </summary>
    [Get("/api/app/Delivery/getAvailability")]
    Task<ApiResponseData<DeliveryAvailability>> GetAvailabilityAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// Returns a DeliveryAvailability like GetAvailabilityAsync, so callers get availability data
    /// back from the change without a separate read.
    /// </summary>
    [Post("/api/app/Delivery/setDeliveryDelay")]
    Task<ApiResponseData<DeliveryAvailability>> SetDeliveryDelayAsync([Body] DeliveryDelayRequest request, CancellationToken cancellationToken = default);

    [Post("/api/app/Delivery/setExternalSystemState")]
    Task<ApiResponseData<DeliveryAvailability>> SetExternalSystemStateAsync([Body] ExternalSystemStateRequest request, CancellationToken cancellationToken = default);
}
