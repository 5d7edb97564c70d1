/*
 * Forwards every cloud-order call to the orders proxy through the base CallAsync, from the
 * open-orders delta through locking, saving, bon printing and closing to paper number reservation.
 * Each method's caller-member name becomes the logged operation, with "APIOrders" as the service
 * name. Every failure is folded into the returned ApiResponseData, so callers test its Error and
 * IsOffline instead of catching exceptions.
 */
using Artemis.Shared.Data;
using Artemis.Shared.Proxy;

using Microsoft.Extensions.Logging;

namespace Artemis.Shared.Api;

/// <summary>
/// Implementation of <see cref="IApiOrdersService"/> over <see cref="IApiOrdersProxyService"/>.
/// </summary>
internal class ApiOrdersService : ApiProxyServiceBase<IApiOrdersProxyService>, IApiOrdersService
{
	/// <summary>
	/// Because the proxy is resolved here, a missing registration throws at construction, and a
	/// null logger throws ArgumentNullException.
	/// </summary>
	public ApiOrdersService(IServiceProvider serviceProvider, ILogger<ApiOrdersService> logger)
		: base(serviceProvider, logger, "APIOrders")
	{
	}

	/// <summary>
	/// since is passed on as given, null included; this wrapper applies no default.
	/// </summary>
	public Task<ApiResponseData<OpenOrdersDelta>> GetOpenOrdersAsync(string? since, CancellationToken token = default)
		=> CallAsync(api => api.GetOpenOrdersAsync(since, token));

	public Task<ApiResponseData<OrderSyncResult>> GetOrderAsync(string guid, CancellationToken token = default)
		=> CallAsync(api => api.GetOrderAsync(guid, token));

	public Task<ApiResponseData<OrderSyncResult>> OpenOrderAsync(OrderSyncRequest request, CancellationToken token = default)
		=> CallAsync(api => api.OpenOrderAsync(request, token));

	public Task<ApiResponseData<OrderSyncResult>> TouchOrderLockAsync(OrderSyncRequest request, CancellationToken token = default)
		=> CallAsync(api => api.TouchOrderLockAsync(request, token));

	/// <summary>
	/// Suppose the server rejects a save with HTTP 409 and a body whose Error has no Code. The base
	/// fills Code with 409 and an empty Message with the exception text. If the body cannot be
	/// read, it builds a fresh error from the status code instead.
	/// </summary>
	public Task<ApiResponseData<OrderSyncResult>> SaveOrderAsync(OrderSaveRequest request, CancellationToken token = default)
		=> CallAsync(api => api.SaveOrderAsync(request, token));

	public Task<ApiResponseData<OrderSyncResult>> CreateOrderAsync(OrderCreateRequest request, CancellationToken token = default)
		=> CallAsync(api => api.CreateOrderAsync(request, token));

	public Task<ApiResponseData<BonPrintCloudResult>> PrintBonsAsync(OrderPrintBonsRequest request, CancellationToken token = default)
		=> CallAsync(api => api.PrintBonsAsync(request, token));

	public Task<ApiResponseData<OrderSyncResult>> CloseOrderAsync(OrderSyncRequest request, CancellationToken token = default)
		=> CallAsync(api => api.CloseOrderAsync(request, token));

	public Task<ApiResponseData<OrderSyncResult>> RemoveOrderAsync(OrderSyncRequest request, CancellationToken token = default)
		=> CallAsync(api => api.RemoveOrderAsync(request, token));

	public Task<ApiResponseData<OrderSyncResult>> MoveOrderAsync(OrderMoveRequest request, CancellationToken token = default)
		=> CallAsync(api => api.MoveOrderAsync(request, token));

	public Task<ApiResponseData<OrderStatesResult>> GetOrderStatesAsync(OrderGuidsRequest request, CancellationToken token = default)
		=> CallAsync(api => api.GetOrderStatesAsync(request, token));

	public Task<ApiResponseData<OrdersByGuidsResult>> GetOrdersByGuidsAsync(OrderGuidsRequest request, CancellationToken token = default)
		=> CallAsync(api => api.GetOrdersByGuidsAsync(request, token));

	public Task<ApiResponseData<ReservePaperNoResponse>> ReservePaperNoAsync(ReservePaperNoRequest request, CancellationToken token = default)
		=> CallAsync(api => api.ReservePaperNoAsync(request, token));
}
