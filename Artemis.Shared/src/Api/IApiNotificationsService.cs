/*
 * Declares the staff task-notification calls. ApiNotificationsService implements them by
 * forwarding each to the proxy, so every method reports failure inside its ApiResponseData rather
 * than by throwing.
 */
using Artemis.Shared.Data;

namespace Artemis.Shared.Api
{
    /// <summary>
    /// Staff task notifications kept in the cloud.
    /// </summary>
    public interface IApiNotificationsService
    {
        /// <summary>
        /// since is not nullable here, unlike the since of the open-orders delta.
        /// </summary>
        Task<ApiResponseData<TaskNotificationsDelta>> GetNotificationsAsync(string since, CancellationToken token = default);
        Task<ApiResponseData<TaskNotificationResult>> TakeNotificationAsync(TaskNotificationRequest request, CancellationToken token = default);
        Task<ApiResponseData<TaskNotificationResult>> DoneNotificationAsync(TaskNotificationRequest request, CancellationToken token = default);
        Task<ApiResponseData<TaskNotificationResult>> IgnoreNotificationAsync(TaskNotificationRequest request, CancellationToken token = default);
        Task<ApiResponseData<OrderSyncResult>> OpenNotificationOrderAsync(TaskNotificationOpenRequest request, CancellationToken token = default);
        Task<ApiResponseData<TaskNotificationResult>> CreateCustomerAtTableAsync(TaskNotificationCreateRequest request, CancellationToken token = default);
    }
}
