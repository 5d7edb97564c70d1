/*
 * Declares the sync calls between the device and the backend. The results come in three shapes:
 * bare payloads for most downloads, and ApiResponseData wrappers for the user, contact and
 * delivery-rule lookups. The upload batches return send results: OutboxSendResult for receipts,
 * payments and cash reports, and AuditLogSendResult for audit logs.
 */
using Artemis.Shared.Data;

namespace Artemis.Shared.Api;

/// <summary>
/// Data sync with the backend: settings, goods, users and devices down; receipts, payments,
/// cash reports and audit logs up (outbox). Calls returning a bare payload give null when the
/// reply is unusable, so local data stays as it is.
/// </summary>
public interface IApiSyncService
{
    Task<SaleRoomsSettings> GetRoomsFromServerAsync(CancellationToken token = default);
    Task<DeviceItem> GetDeviceSettingsFromServerAsync(string deviceId, CancellationToken token = default);
    Task<SaleGroupSettings> GetAllGroupsFromServerAsync(CancellationToken token = default);
    Task<GoodsGroupUpdateResponse> GetAllGroupsInfoFromServerAsync(CancellationToken token = default);
    Task<GoodsGroupResult> GetGroupGoodsFromServerAsync(string groupGuid, CancellationToken token = default);
    /// <summary>
    /// This overload of the call above takes an explicit withGoods flag; the one-argument form
    /// leaves that choice to its implementation.
    /// </summary>
    Task<GoodsGroupResult> GetGroupGoodsFromServerAsync(string groupGuid, bool withGoods, CancellationToken token = default);
    /// <summary>
    /// Takes a limit along with changedSince, unlike the price-campaign and user calls, which take
    /// changedSince alone.
    /// </summary>
    Task<GoodsChangedResult> GetGoodsChangedFromServerAsync(string changedSince, int limit, CancellationToken token = default);
    Task<PriceCampaignsResult> GetPriceCampaignsFromServerAsync(string changedSince, CancellationToken token = default);
    Task<RootGoodsResult> GetRootGoodsFromServerAsync(CancellationToken token = default);
    Task<CampaignJoinedGoodsResult> GetGoodsJoinedFromServerAsync(long? cacheTimeStamp, string campaignsHash, CancellationToken token = default);
    Task<ApplicationStatesResult> GetStatesFromServerAsync(CancellationToken token = default);
    Task<ApplicationKindsResult> GetKindsFromServerAsync(CancellationToken token = default);
    Task<ApplicationDevciesResult> GetDevicesFromServerAsync(CancellationToken token = default);
    Task<ApplicationUsersResult> GetUsersFromServerAsync(string changedSince, CancellationToken token = default);
    Task<ApplicationGlobalSettingsResult> GetGlobalSettingsFromServerAsync(CancellationToken token = default);
    Task<GetVenueIdent> GetVenueIdentAsync(CancellationToken token = default);
    Task<ApiResponseData<User>> GetUserAsync(string? guid, CancellationToken token = default);
    /// <summary>
    /// The search is paged: page defaults to 1 and pageSize to 20 when the caller leaves them out.
    /// </summary>
    Task<ApiResponseData<ContactSearchResult>> SearchContactsAsync(string? text, int page = 1, int pageSize = 20, CancellationToken token = default);
    Task<ApiResponseData<DeliveryRules>> GetDeliveryRulesFromServerAsync(CancellationToken token = default);
    Task<SyncVersions> GetSyncVersionsFromServerAsync(CancellationToken token = default);
    /// <summary>
    /// Returns only a bool, so callers learn whether the report succeeded but get no error detail.
    /// </summary>
    Task<bool> ReportSyncStatusToServerAsync(SyncStatusReport report, CancellationToken token = default);
    Task<ApiResponseData<ContactDetail>> GetContactAsync(string guid, CancellationToken token = default);
    Task<DeviceItem> RegisterDeviceAsync(string gdb, string? deviceId, CancellationToken token = default);
    Task<OutboxSendResult> SyncPapersToServerAsync(List<Receipt> receipts, CancellationToken token = default);
    Task<OutboxSendResult> SyncPaymentsToServerAsync(List<Payment> payments, CancellationToken token = default);
    Task<OutboxSendResult> SyncCashReportsToServerAsync(List<CashReportHeader> reports, CancellationToken token = default);
    /// <summary>
    /// Every failed AuditLogSendResult carries SentCount 0. One built from HTTP 400 sets
    /// IsBadRequest, meaning resending the same entries cannot succeed. Results from Error carry no
    /// HTTP status at all.
    /// </summary>
    Task<AuditLogSendResult> SyncAuditLogsToServerAsync(List<AuditLogEntry> entries, CancellationToken token = default);
    Task<GoodsCloudInfoResult> GetGoodsInfoFromServerAsync(string goodsGuid, CancellationToken token = default);
}
