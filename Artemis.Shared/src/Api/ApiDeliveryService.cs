/*
 * Passes each delivery call to the delivery proxy through the base class's CallAsync, with the
 * request and cancellation token unchanged. The calls cover order state, delivery time, pickup,
 * confirming or rejecting an order, availability, delay and external system state. The class keeps
 * no state of its own; the constructor only hands the service provider, the logger and the
 * "APIDelivery" name to the base.
 */
using Artemis.Shared.Data;
using Artemis.Shared.Proxy;

using Microsoft.Extensions.Logging;

namespace Artemis.Shared.Api;

/// <summary>
/// Implementation of <see cref="IApiDeliveryService"/> over <see cref="IApiDeliveryProxyService"/>.
/// </summary>
internal class ApiDeliveryService : ApiProxyServiceBase<IApiDeliveryProxyService>, IApiDeliveryService
{
	/// <summary>
	/// Does no work itself; all three arguments go to the base constructor.
	/// </summary>
	public ApiDeliveryService(IServiceProvider serviceProvider, ILogger<ApiDeliveryService> logger)
		: base(serviceProvider, logger, "APIDelivery")
	{
	}

	/// <summary>
	/// The five order calls return OrderSyncResult and the three availability calls return
	/// DeliveryAvailability. Each wraps one proxy method in CallAsync.
	/// </summary>
	public Task<ApiResponseData<OrderSyncResult>> SetStateAsync(DeliveryStateRequest request, CancellationToken token = default)
		=> CallAsync(api => api.SetStateAsync(request, token));

	public Task<ApiResponseData<OrderSyncResult>> SetDeliveryTimeAsync(DeliveryTimeRequest request, CancellationToken token = default)
		=> CallAsync(api => api.SetDeliveryTimeAsync(request, token));

	public Task<ApiResponseData<OrderSyncResult>> ConfirmPickupAsync(DeliveryPickupRequest request, CancellationToken token = default)
		=> CallAsync(api => api.ConfirmPickupAsync(request, token));

	public Task<ApiResponseData<OrderSyncResult>> ConfirmOrderAsync(DeliveryOrderConfirmRequest request, CancellationToken token = default)
		=> CallAsync(api => api.ConfirmOrderAsync(request, token));

	public Task<ApiResponseData<OrderSyncResult>> RejectOrderAsync(DeliveryOrderRejectRequest request, CancellationToken token = default)
		=> CallAsync(api => api.RejectOrderAsync(request, token));

	/// <summary>
	/// Sends no request body; only the token reaches the proxy.
	/// </summary>
	public Task<ApiResponseData<DeliveryAvailability>> GetAvailabilityAsync(CancellationToken token = default)
		=> CallAsync(api => api.GetAvailabilityAsync(token));

	public Task<ApiResponseData<DeliveryAvailability>> SetDeliveryDelayAsync(DeliveryDelayRequest request, CancellationToken token = default)
		=> CallAsync(api => api.SetDeliveryDelayAsync(request, token));

	public Task<ApiResponseData<DeliveryAvailability>> SetExternalSystemStateAsync(ExternalSystemStateRequest request, CancellationToken token = default)
		=> CallAsync(api => api.SetExternalSystemStateAsync(request, token));
}
