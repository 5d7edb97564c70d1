/*
 * Declares the order endpoints of the app API as a Refit interface, so each call becomes an HTTP
 * request built from its route attribute. Every method returns the server reply deserialized into
 * ApiResponseData around a result type. Every method also takes an optional CancellationToken,
 * which Refit hands to the request rather than sending it. Reads use GET with values in the query
 * string, and the other calls POST a request object as the body. Most of these calls share
 * OrderSyncResult as their reply.
 */
using Artemis.Shared.Data;
using Refit;
using System.Threading;
using System.Threading.Tasks;

// ReSharper disable RedundantUsingDirective
// ReSharper disable InconsistentNaming

namespace Artemis.Shared.Proxy
{
    /// <summary>
    /// Declared internal, so only this assembly can use it. GetOpenOrdersAsync sends since under
    /// that exact key, and AliasAs keeps the wire key fixed even if the C# parameter is renamed.
    /// </summary>
    internal interface IApiOrdersProxyService
    {
        // ── Orders ──
        [Get("/api/app/Orders/getOpenOrders")]
        Task<ApiResponseData<OpenOrdersDelta>> GetOpenOrdersAsync([AliasAs("since")] string? since, CancellationToken cancellationToken = default);

        /// <summary>
        /// Fetches one order, with its guid sent as the query value guid.
        /// </summary>
        [Get("/api/app/Orders/getOrder")]
        Task<ApiResponseData<OrderSyncResult>> GetOrderAsync([AliasAs("guid")] string guid, CancellationToken cancellationToken = default);

        /// <summary>
        /// OrderSyncRequest is the body for four calls here: openOrder, touchOrderLock, closeOrder
        /// and removeOrder.
        /// </summary>
        [Post("/api/app/Orders/openOrder")]
        Task<ApiResponseData<OrderSyncResult>> OpenOrderAsync([Body] OrderSyncRequest request, CancellationToken cancellationToken = default);

        [Post("/api/app/Orders/touchOrderLock")]
        Task<ApiResponseData<OrderSyncResult>> TouchOrderLockAsync([Body] OrderSyncRequest request, CancellationToken cancellationToken = default);

        [Post("/api/app/Orders/saveOrder")]
        Task<ApiResponseData<OrderSyncResult>> SaveOrderAsync([Body] OrderSaveRequest request, CancellationToken cancellationToken = default);

        [Post("/api/app/Orders/createOrder")]
        Task<ApiResponseData<OrderSyncResult>> CreateOrderAsync([Body] OrderCreateRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// printBons replies with BonPrintCloudResult, not the OrderSyncResult most calls here
        /// share.
        /// </summary>
        [Post("/api/app/Orders/printBons")]
        Task<ApiResponseData<BonPrintCloudResult>> PrintBonsAsync([Body] OrderPrintBonsRequest request, CancellationToken cancellationToken = default);

        [Post("/api/app/Orders/closeOrder")]
        Task<ApiResponseData<OrderSyncResult>> CloseOrderAsync([Body] OrderSyncRequest request, CancellationToken cancellationToken = default);

        [Post("/api/app/Orders/removeOrder")]
        Task<ApiResponseData<OrderSyncResult>> RemoveOrderAsync([Body] OrderSyncRequest request, CancellationToken cancellationToken = default);

        [Post("/api/app/Orders/moveOrder")]
        Task<ApiResponseData<OrderSyncResult>> MoveOrderAsync([Body] OrderMoveRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// getOrderStates and getOrdersByGuids are POST routes that take the same OrderGuidsRequest
        /// body, unlike getOrder, which puts a single guid in the query.
        /// </summary>
        [Post("/api/app/Orders/getOrderStates")]
        Task<ApiResponseData<OrderStatesResult>> GetOrderStatesAsync([Body] OrderGuidsRequest request, CancellationToken cancellationToken = default);

        [Post("/api/app/Orders/getOrdersByGuids")]
        Task<ApiResponseData<OrdersByGuidsResult>> GetOrdersByGuidsAsync([Body] OrderGuidsRequest request, CancellationToken cancellationToken = default);

        [Post("/api/app/Orders/reservePaperNo")]
        Task<ApiResponseData<ReservePaperNoResponse>> ReservePaperNoAsync([Body] ReservePaperNoRequest request, CancellationToken cancellationToken = default);
    }
}
