/*
 * Declares the cloud delivery calls. Five act on one delivery order (state, delivery time, pickup,
 * confirm and reject) and answer with an OrderSyncResult. Three read or change delivery
 * availability and answer with a DeliveryAvailability.
 */
using Artemis.Shared.Data;

namespace Artemis.Shared.Api
{
    /// <summary>
    /// Delivery orders and delivery availability kept in the cloud.
    /// </summary>
    public interface IApiDeliveryService
    {
        Task<ApiResponseData<OrderSyncResult>> SetStateAsync(DeliveryStateRequest request, CancellationToken token = default);
        Task<ApiResponseData<OrderSyncResult>> SetDeliveryTimeAsync(DeliveryTimeRequest request, CancellationToken token = default);
        Task<ApiResponseData<OrderSyncResult>> ConfirmPickupAsync(DeliveryPickupRequest request, CancellationToken token = default);
        Task<ApiResponseData<OrderSyncResult>> ConfirmOrderAsync(DeliveryOrderConfirmRequest request, CancellationToken token = default);
        Task<ApiResponseData<OrderSyncResult>> RejectOrderAsync(DeliveryOrderRejectRequest request, CancellationToken token = default);
        /// <summary>
        /// This is the only call here with no request argument. Like the two setters after it, it
        /// returns a DeliveryAvailability wrapped in ApiResponseData.
        /// </summary>
        Task<ApiResponseData<DeliveryAvailability>> GetAvailabilityAsync(CancellationToken token = default);
        Task<ApiResponseData<DeliveryAvailability>> SetDeliveryDelayAsync(DeliveryDelayRequest request, CancellationToken token = default);
        Task<ApiResponseData<DeliveryAvailability>> SetExternalSystemStateAsync(ExternalSystemStateRequest request, CancellationToken token = default);
    }
}
