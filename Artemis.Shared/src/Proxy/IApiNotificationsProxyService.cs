/*
 * Refit client for task notification endpoints: fetches a delta of notifications since a marker,
 * takes, completes or ignores one, opens its order, and creates a customer-at-table notification.
 */
using Artemis.Shared.Data;
using Refit;

namespace Artemis.Shared.Proxy
{
    internal interface IApiNotificationsProxyService
    {
        /// <summary>
        /// The since value is passed as-is in the query string; its format is left to the caller.
        /// </summary>
        [Get("/api/app/Notifications/getNotifications")]
        Task<ApiResponseData<TaskNotificationsDelta>> GetNotificationsAsync(
            [AliasAs("since")] string since,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Take, done and ignore share TaskNotificationRequest and TaskNotificationResult and
        /// differ only by route.
        /// </summary>
        [Post("/api/app/Notifications/takeNotification")]
        Task<ApiResponseData<TaskNotificationResult>> TakeNotificationAsync(
            [Body] TaskNotificationRequest request,
            CancellationToken cancellationToken = default);

        [Post("/api/app/Notifications/doneNotification")]
        Task<ApiResponseData<TaskNotificationResult>> DoneNotificationAsync(
            [Body] TaskNotificationRequest request,
            CancellationToken cancellationToken = default);

        [Post("/api/app/Notifications/ignoreNotification")]
        Task<ApiResponseData<TaskNotificationResult>> IgnoreNotificationAsync(
            [Body] TaskNotificationRequest request,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Unlike the other actions, returns an OrderSyncResult rather than a notification result.
        /// </summary>
        [Post("/api/app/Notifications/openNotificationOrder")]
        Task<ApiResponseData<OrderSyncResult>> OpenNotificationOrderAsync(
            [Body] TaskNotificationOpenRequest request,
            CancellationToken cancellationToken = default);

        [Post("/api/app/Notifications/createCustomerAtTable")]
        Task<ApiResponseData<TaskNotificationResult>> CreateCustomerAtTableAsync(
            [Body] TaskNotificationCreateRequest request,
            CancellationToken cancellationToken = default);
    }
}
