/*
 * Declares the app API's sync, auth and goods-info endpoints as one Refit interface that Refit
 * turns into HTTP calls. GET methods carry their inputs as query values, mostly renamed with
 * AliasAs to fix the wire key. The send and report methods POST a list or a report object as the
 * body. Replies are typed as ApiResponseData of a result, except the venue ident call, which is
 * typed as GetVenueIdent directly. Several method names differ from their routes, so match calls
 * by the route string.
 */
using Artemis.Shared.Data;
using Refit;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

// ReSharper disable RedundantUsingDirective
// ReSharper disable InconsistentNaming


namespace Artemis.Shared.Proxy
{
    /// <summary>
    /// Routes span the Sync, Auth and Goods areas of the API within this single interface.
    /// </summary>
    internal interface IApiSyncProxyService
    {
        [Get("/api/app/Sync/getRooms")]
        Task<ApiResponseData<SaleRoomsSettings>> GetRoomsAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// The wire key is device_id while the C# name is deviceId, so AliasAs is what gives the
        /// server the key it reads.
        /// </summary>
        [Get("/api/app/Sync/getDeviceSettings")]
        Task<ApiResponseData<DeviceItem>> GetDeviceSettingsAsync([AliasAs("device_id")] string deviceId, CancellationToken cancellationToken = default);

        [Get("/api/app/Sync/getAllGroups")]
        Task<ApiResponseData<SaleGroupSettings>> GetAllGroupsAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// GetAllGroupsInfoAsync calls getGroupsData, not a route named after the method.
        /// </summary>
        [Get("/api/app/Sync/getGroupsData")]
        Task<ApiResponseData<GoodsGroupUpdateResponse>> GetAllGroupsInfoAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// groupId and groupGuid are nullable while treeId is not, and goods defaults to null so
        /// callers can leave it out.
        /// </summary>
        [Get("/api/app/Sync/getCategoryGoods")]
        Task<ApiResponseData<GoodsGroupResult>> GetGroupGoodsAsync([AliasAs("groupId")] string? groupId, [AliasAs("treeId")] string treeId, [AliasAs("groupGuid")] string? groupGuid, [AliasAs("goods")] bool? goods = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// changedSince is a string rather than a DateTime, so its format is whatever the caller
        /// builds. limit is an int and cannot be null, so a value is always passed.
        /// </summary>
        [Get("/api/app/Sync/getGoodsChanged")]
        Task<ApiResponseData<GoodsChangedResult>> GetGoodsChangedAsync([AliasAs("changedSince")] string? changedSince, [AliasAs("limit")] int limit, CancellationToken cancellationToken = default);

        [Get("/api/app/Sync/getPriceCampaigns")]
        Task<ApiResponseData<PriceCampaignsResult>> GetPriceCampaignsAsync([AliasAs("changedSince")] string? changedSince, CancellationToken cancellationToken = default);

        [Get("/api/app/Sync/getCategoryRootGoods")]
        Task<ApiResponseData<RootGoodsResult>> GetRootGoodsAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Sends a nullable long timestamp and a nullable hash string as cacheTimeStamp and
        /// campaignsHash.
        /// </summary>
        [Get("/api/app/Sync/getGoodsJoinedCampaigns")]
        Task<ApiResponseData<CampaignJoinedGoodsResult>> GetGoodsJoinedAsync([AliasAs("cacheTimeStamp")] long? cacheTimeStamp, [AliasAs("campaignsHash")] string? campaignsHash, CancellationToken cancellationToken = default);

        [Get("/api/app/Sync/getStates")]
        Task<ApiResponseData<ApplicationStatesResult>> GetStatesAsync(CancellationToken cancellationToken = default);

        [Get("/api/app/Sync/getDeliveryRules")]
        Task<ApiResponseData<DeliveryRules>> GetDeliveryRulesAsync(CancellationToken cancellationToken = default);

        [Get("/api/app/Sync/getKinds")]
        Task<ApiResponseData<ApplicationKindsResult>> GetKindsAsync(CancellationToken cancellationToken = default);

        [Get("/api/app/Sync/getDevices")]
        Task<ApiResponseData<ApplicationDevciesResult>> GetDevicesAsync(CancellationToken cancellationToken = default);

        [Get("/api/app/Sync/getUsers")]
        Task<ApiResponseData<ApplicationUsersResult>> GetUsersAsync([AliasAs("changedSince")] string? changedSince, CancellationToken cancellationToken = default);

        [Get("/api/app/Sync/getGlobalSettings")]
        Task<ApiResponseData<ApplicationGlobalSettingsResult>> GetGlobalSettingsAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Paging uses the page and pageSize query values, and text is the search string.
        /// </summary>
        [Get("/api/app/Sync/searchContacts")]
        Task<ApiResponseData<ContactSearchResult>> SearchContactsAsync(
            [AliasAs("text")] string text,
            [AliasAs("page")] int page,
            [AliasAs("pageSize")] int pageSize,
            CancellationToken cancellationToken = default);

        [Get("/api/app/Sync/getContact")]
        Task<ApiResponseData<ContactDetail>> GetContactAsync([AliasAs("guid")] string guid, CancellationToken cancellationToken = default);

        /// <summary>
        /// Passes the access token as a query value named access_token, so it is part of the
        /// request URL. The reply is GetVenueIdent itself, without the ApiResponseData wrapper the
        /// other calls use.
        /// </summary>
        [Get("/api/app/Auth/Ident")]
        Task<GetVenueIdent> GetVenueIdentAsync([AliasAs("access_token")] string accessToken, CancellationToken cancellationToken = default);

        [Get("/api/app/Auth/getUser")]
        Task<ApiResponseData<User>> GetUserAsync([AliasAs("guid")] string guid, CancellationToken cancellationToken = default);

        /// <summary>
        /// Uses GET, with gdb and device_id sent as query values.
        /// </summary>
        [Get("/api/app/Auth/registerDevice")]
        Task<ApiResponseData<DeviceItem>> RegisterDeviceAsync([AliasAs("gdb")] string gdb, [AliasAs("device_id")] string deviceId, CancellationToken cancellationToken = default);

        /// <summary>
        /// SyncPapersAsync posts receipts to sendReceipts. Like sendPayments and sendCashReports,
        /// it replies with a list of strings, while sendAuditLogs replies with an int.
        /// </summary>
        [Post("/api/app/Sync/sendReceipts")]
        Task<ApiResponseData<List<string>>> SyncPapersAsync([Body] List<Receipt> receipts, CancellationToken cancellationToken = default);

        [Post("/api/app/Sync/sendPayments")]
        Task<ApiResponseData<List<string>>> SyncPaymentsAsync([Body] List<Payment> payments, CancellationToken cancellationToken = default);

        [Get("/api/app/Sync/getSyncVersions")]
        Task<ApiResponseData<SyncVersions>> GetSyncVersionsAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Posts a SyncStatusReport and gets a bool back inside the wrapper.
        /// </summary>
        [Post("/api/app/Sync/reportSyncStatus")]
        Task<ApiResponseData<bool>> ReportSyncStatusAsync([Body] SyncStatusReport report, CancellationToken cancellationToken = default);

        [Post("/api/app/Sync/sendCashReports")]
        Task<ApiResponseData<List<string>>> SyncCashReportsAsync([Body] List<CashReportHeader> reports, CancellationToken cancellationToken = default);

        [Post("/api/app/Sync/sendAuditLogs")]
        Task<ApiResponseData<int>> SendAuditLogsAsync([Body] List<AuditLogEntry> entries, CancellationToken cancellationToken = default);

        /// <summary>
        /// Goods info sits under the Goods route area, unlike the Sync and Auth calls above it.
        /// </summary>
        [Get("/api/app/Goods/getGoodsInfo")]
        Task<ApiResponseData<GoodsCloudInfoResult>> GetGoodsInfoAsync([AliasAs("goodsGuid")] string goodsGuid, CancellationToken cancellationToken = default);
    }
}
