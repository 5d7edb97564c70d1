/*
 * Declares the cloud order calls. ApiOrdersService implements them by forwarding each to the
 * orders proxy and reporting any failure inside the returned ApiResponseData, so callers check
 * Error and IsOffline rather than catching exceptions.
 */
using Artemis.Shared.Data;

namespace Artemis.Shared.Api
{
    /// <summary>
    /// Orders kept in the cloud (hybrid mode): open, lock, save, close and move orders, bon printing
    /// and paper number reservation.
    /// </summary>
    public interface IApiOrdersService
    {
        /// <summary>
        /// since may be null here, and the implementation passes it on unchanged.
        /// </summary>
        Task<ApiResponseData<OpenOrdersDelta>> GetOpenOrdersAsync(string? since, CancellationToken token = default);
        Task<ApiResponseData<OrderSyncResult>> GetOrderAsync(string guid, CancellationToken token = default);
        /// <summary>
        /// OpenOrderAsync, TouchOrderLockAsync, CloseOrderAsync and RemoveOrderAsync share the
        /// OrderSyncRequest type and differ only in the proxy call they reach.
        /// </summary>
        Task<ApiResponseData<OrderSyncResult>> OpenOrderAsync(OrderSyncRequest request, CancellationToken token = default);
        Task<ApiResponseData<OrderSyncResult>> TouchOrderLockAsync(OrderSyncRequest request, CancellationToken token = default);
        Task<ApiResponseData<OrderSyncResult>> SaveOrderAsync(OrderSaveRequest request, CancellationToken token = default);
        Task<ApiResponseData<OrderSyncResult>> CreateOrderAsync(OrderCreateRequest request, CancellationToken token = default);
        Task<ApiResponseData<BonPrintCloudResult>> PrintBonsAsync(OrderPrintBonsRequest request, CancellationToken token = default);
        Task<ApiResponseData<OrderSyncResult>> CloseOrderAsync(OrderSyncRequest request, CancellationToken token = default);
        Task<ApiResponseData<OrderSyncResult>> RemoveOrderAsync(OrderSyncRequest request, CancellationToken token = default);
        Task<ApiResponseData<OrderSyncResult>> MoveOrderAsync(OrderMoveRequest request, CancellationToken token = default);
        /// <summary>
        /// Both lookups by a list of guids take the same OrderGuidsRequest and differ in the result
        /// type, OrderStatesResult or OrdersByGuidsResult.
        /// </summary>
        Task<ApiResponseData<OrderStatesResult>> GetOrderStatesAsync(OrderGuidsRequest request, CancellationToken token = default);
        Task<ApiResponseData<OrdersByGuidsResult>> GetOrdersByGuidsAsync(OrderGuidsRequest request, CancellationToken token = default);
        Task<ApiResponseData<ReservePaperNoResponse>> ReservePaperNoAsync(ReservePaperNoRequest request, CancellationToken token = default);
    }
}
