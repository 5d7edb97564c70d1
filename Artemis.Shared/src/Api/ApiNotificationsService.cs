/*
 * Forwards each staff-notification call to the notifications proxy through the base CallAsync,
 * which awaits the proxy and returns its ApiResponseData. A null body becomes an offline response,
 * and any exception is logged under "APINotifications" and turned into an error response, so none
 * of these methods throws to its caller.
 */
using Artemis.Shared.Data;
using Artemis.Shared.Proxy;

using Microsoft.Extensions.Logging;

namespace Artemis.Shared.Api;

/// <summary>
/// Implementation of <see cref="IApiNotificationsService"/> over <see cref="IApiNotificationsProxyService"/>.
/// </summary>
internal class ApiNotificationsService : ApiProxyServiceBase<IApiNotificationsProxyService>, IApiNotificationsService
{
	/// <summary>
	/// The base resolves the proxy with GetRequiredService, so a missing registration fails here at
	/// construction rather than on the first call.
	/// </summary>
	public ApiNotificationsService(IServiceProvider serviceProvider, ILogger<ApiNotificationsService> logger)
		: base(serviceProvider, logger, "APINotifications")
	{
	}

	/// <summary>
	/// The token is passed to the proxy. Whatever exception a cancellation raises is caught by
	/// CallAsync like any other failure, so callers get an error response, not a throw.
	/// </summary>
	public Task<ApiResponseData<TaskNotificationsDelta>> GetNotificationsAsync(string since, CancellationToken token = default)
		=> CallAsync(api => api.GetNotificationsAsync(since, token));

	public Task<ApiResponseData<TaskNotificationResult>> TakeNotificationAsync(TaskNotificationRequest request, CancellationToken token = default)
		=> CallAsync(api => api.TakeNotificationAsync(request, token));

	public Task<ApiResponseData<TaskNotificationResult>> DoneNotificationAsync(TaskNotificationRequest request, CancellationToken token = default)
		=> CallAsync(api => api.DoneNotificationAsync(request, token));

	public Task<ApiResponseData<TaskNotificationResult>> IgnoreNotificationAsync(TaskNotificationRequest request, CancellationToken token = default)
		=> CallAsync(api => api.IgnoreNotificationAsync(request, token));

	public Task<ApiResponseData<OrderSyncResult>> OpenNotificationOrderAsync(TaskNotificationOpenRequest request, CancellationToken token = default)
		=> CallAsync(api => api.OpenNotificationOrderAsync(request, token));

	public Task<ApiResponseData<TaskNotificationResult>> CreateCustomerAtTableAsync(TaskNotificationCreateRequest request, CancellationToken token = default)
		=> CallAsync(api => api.CreateCustomerAtTableAsync(request, token));
}
