using System.Collections.ObjectModel;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.MessagesModels;
using Artemis.Services;
using Artemis.Shared.Api;
using Artemis.Shared.Data;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Artemis.App.Services.Services;

/// <summary>
/// Načítanie a cache predajných číselníkov (druhy, skupiny, stavy, zariadenia, nastavenia,
/// miestnosti, strom tovaru) zo servera do lokálnej DB a riadenie synchronizácie.
/// </summary>
internal class SaleInitialService : ISaleInitialService
{
    // Goods changes are pulled in pages of this size.
    private const int GoodsChangedPageSize = 500;

    // Upper bound of goods pages in one reload, so a server that always answers HasMore cannot
    // keep the job running.
    private const int MaxGoodsPages = 200;

    // Tenant setting with the server time of the last goods delta.
    private const string GoodsChangedSinceKey = "goodsChangedSince";

    private readonly IArtemisDataProvider _dbFactory;
    private readonly IApiSyncService _apiSync;
    private readonly IApiConfigBaseProvider _apiConfig;
    private readonly INotifyService _notifyService;
    private readonly IServiceProvider _serviceProvider;
    private readonly ILogger<SaleInitialService> _logger;
    private IOrderService? _orderService;

    public SaleInitialService(IArtemisDataProvider dbFactory, IApiSyncService apiSync, IApiConfigBaseProvider apiConfig,
        INotifyService notifyService, IServiceProvider serviceProvider, ILogger<SaleInitialService> logger)
    {
        _dbFactory = dbFactory;
        _apiSync = apiSync;
        _apiConfig = apiConfig;
        _notifyService = notifyService;
        _serviceProvider = serviceProvider;
        _logger = logger;
    }

    /// <summary>
    /// Resolved on first use: the order service itself takes services that are built after this one.
    /// </summary>
    public IOrderService OrderService => _orderService ??= _serviceProvider.GetRequiredService<IOrderService>();

    public IArtemisDataProvider DataProvider => _dbFactory;

    public GlobalArtemis ArtemisSettings { get; } = new GlobalArtemis();

    #region reload from server

    public Task<bool> ReloadKindsFromServer(CancellationToken token = default)
        => Reload(nameof(ReloadKindsFromServer), ct => _apiSync.GetKindsFromServerAsync(ct), (r, ct) => _dbFactory.UpdateLocalKinds(r, ct), token);

    public Task<bool> ReloadGroupsFromServer(CancellationToken token = default)
        => Reload(nameof(ReloadGroupsFromServer), ct => _apiSync.GetAllGroupsFromServerAsync(ct), StoreGroups, token);

    public Task<bool> ReloadStatesFromServer(CancellationToken token = default)
        => Reload(nameof(ReloadStatesFromServer), ct => _apiSync.GetStatesFromServerAsync(ct), (r, ct) => _dbFactory.UpdateLocalStates(r, ct), token);

    public Task<bool> ReloadDevicesFromServer(CancellationToken token = default)
        => Reload(nameof(ReloadDevicesFromServer), ct => _apiSync.GetDevicesFromServerAsync(ct), (r, ct) => _dbFactory.UpdateLocalDevices(r, ct), token);

    public Task<bool> ReloadCurrentDeviceSettingsFromServer(CancellationToken token = default)
    {
        var deviceId = _apiConfig.DeviceId;
        // Without a registered device there is nothing to load for it.
        if (string.IsNullOrWhiteSpace(deviceId))
            return Task.FromResult(false);

        return Reload(nameof(ReloadCurrentDeviceSettingsFromServer), ct => _apiSync.GetDeviceSettingsFromServerAsync(deviceId, ct),
            (r, ct) => _dbFactory.UpdateLocalDeviceSettings(r, ct), token);
    }

    public Task<bool> ReloadGlobalSettingsFromServer(CancellationToken token = default)
        => Reload(nameof(ReloadGlobalSettingsFromServer), ct => _apiSync.GetGlobalSettingsFromServerAsync(ct), (r, ct) => _dbFactory.UpdateLocalGlobalSettings(r, ct), token);

    public async Task<bool> ReloadRoomSettingsFromServer(CancellationToken token = default)
        => await ReloadRoomSettingsItems(token).ConfigureAwait(false) != null;

    public async Task<SaleRoomsSettings?> ReloadRoomSettingsItems(CancellationToken token = default)
    {
        try
        {
            var rooms = await _apiSync.GetRoomsFromServerAsync(token).ConfigureAwait(false);
            if (rooms == null)
                return null;
            return await _dbFactory.UpdateLocalRooms(rooms, token).ConfigureAwait(false);
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            _logger.LogError(ex, "{Op} zlyhalo.", nameof(ReloadRoomSettingsItems));
            return null;
        }
    }

    public async Task<SaleRoomsSettings?> GetRoomSetings(CancellationToken token = default)
    {
        // The stored rooms are used; the server is asked only when none are stored yet.
        var rooms = await _dbFactory.GetLocalRooms(token).ConfigureAwait(false);
        return rooms ?? await ReloadRoomSettingsItems(token).ConfigureAwait(false);
    }

    /// <summary>
    /// The goods changed since the last pull, page by page; on force or first load there is no
    /// time yet, and the server sends the whole catalogue (the root category's goods and every
    /// group's).
    /// </summary>
    public async Task<bool> ReloadGoodsDataFromServer(bool force = false, CancellationToken token = default)
    {
        try
        {
            var changedSince = force ? null : TenantSettingsStore.GetString(GoodsChangedSinceKey);
            for (int page = 0; page < MaxGoodsPages; page++)
            {
                var changed = await _apiSync.GetGoodsChangedFromServerAsync(changedSince!, GoodsChangedPageSize, token).ConfigureAwait(false);
                if (changed == null)
                    return false;
                if (changed.Goods.Count > 0)
                    await _dbFactory.UpdateLocalGoods(changed.Goods, token).ConfigureAwait(false);
                if (!string.IsNullOrWhiteSpace(changed.ServerTime))
                {
                    changedSince = changed.ServerTime;
                    TenantSettingsStore.SetString(GoodsChangedSinceKey, changedSince);
                }
                if (!changed.HasMore)
                    break;
            }
            return true;
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            _logger.LogError(ex, "{Op} zlyhalo.", nameof(ReloadGoodsDataFromServer));
            return false;
        }
    }

    /// <summary>
    /// The tree is stored only when the server's POS update date differs from the stored one; the
    /// group settings come along.
    /// </summary>
    private async Task<bool> StoreGroups(SaleGroupSettings groups, CancellationToken token)
    {
        var lastUpdate = await _dbFactory.GetLastTreeUpdate(token).ConfigureAwait(false);
        bool treeExists = await _dbFactory.ExistsGreoupTree(token).ConfigureAwait(false);
        if (treeExists && lastUpdate == groups.POSUpdateDate)
            return true;

        await _dbFactory.UpdateTreeGroups(groups.TreeGroups ?? new List<GoodsTreeGroupChilds>(), token).ConfigureAwait(false);

        var groupsInfo = await _apiSync.GetAllGroupsInfoFromServerAsync(token).ConfigureAwait(false);
        foreach (var group in groupsInfo?.Groups ?? new List<GoodsGroupSettings>())
            await _dbFactory.UpdateLocalGroupSettings(group, token).ConfigureAwait(false);

        // The date is stored last, so an interrupted store is done again next time.
        await _dbFactory.SetLastTreeUpdateDate(groups.POSUpdateDate, token).ConfigureAwait(false);
        return true;
    }

    private async Task<bool> Reload<TResult>(string opName, Func<CancellationToken, Task<TResult>> load,
        Func<TResult, CancellationToken, Task<bool>> store, CancellationToken token) where TResult : class
    {
        try
        {
            var result = await load(token).ConfigureAwait(false);
            if (result == null)
            {
                _logger.LogWarning("{Op}: server nevratil data.", opName);
                return false;
            }
            return await store(result, token).ConfigureAwait(false);
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            _logger.LogError(ex, "{Op} zlyhalo.", opName);
            return false;
        }
    }

    public async Task<bool> ReloadAllData(bool force = false, CancellationToken token = default)
    {
        // Without force, stored catalogues are kept.
        if (!force && await _dbFactory.ExistGlobalSettings(token).ConfigureAwait(false) && await _dbFactory.ExistsGreoupTree(token).ConfigureAwait(false))
            return true;

        // Each step stops the start-up when it fails.
        return await ReloadGlobalSettingsFromServer(token).ConfigureAwait(false)
            && await ReloadCurrentDeviceSettingsFromServer(token).ConfigureAwait(false)
            && await ReloadKindsFromServer(token).ConfigureAwait(false)
            && await ReloadStatesFromServer(token).ConfigureAwait(false)
            && await ReloadDevicesFromServer(token).ConfigureAwait(false)
            && await ReloadRoomSettingsFromServer(token).ConfigureAwait(false)
            && await ReloadGroupsFromServer(token).ConfigureAwait(false)
            && await ReloadGoodsDataFromServer(force, token).ConfigureAwait(false);
    }

    /// <summary>
    /// A cloud tenant with a venue (AppIdent), a registered device and a device access token.
    /// </summary>
    public Task<bool> IsPossibleToInit(CancellationToken token = default)
    {
        if (_serviceProvider.GetService<ITenantContext>()?.IsActiveTenantLocal == true)
            return Task.FromResult(false);

        return Task.FromResult(!string.IsNullOrWhiteSpace(_apiConfig.AppIdent)
            && !string.IsNullOrWhiteSpace(_apiConfig.DeviceId)
            && !string.IsNullOrWhiteSpace(_apiConfig.AccessToken));
    }

    #endregion

    #region goods tree

    public Task<GoodsTreeGroupChilds?> GetGroupTree(string rootId, CancellationToken token = default)
        => _dbFactory.GetTreeGroups(rootId, token)!;

    public Task<GoodsTreeGroupChilds?> GetGroupTreeNullable(string rootId, CancellationToken token = default)
        => _dbFactory.GetTreeGroups(rootId, token)!;

    public async Task<GoodsTreeGroupChilds> GetGroupsTreeCache(string rootId, CancellationToken token = default)
        => await _dbFactory.GetTreeGroupsCache(rootId, token).ConfigureAwait(false) ?? new GoodsTreeGroupChilds();

    public async Task<ObservableCollection<GoodsGroupGoodsItem>?> GetGroupTreeGoodsCache(string groupGuid, CancellationToken token = default)
        => await _dbFactory.GetGroupGoodsItemsCache(groupGuid, token).ConfigureAwait(false);

    public async Task<ObservableCollection<GoodsGroupGoodsItem>?> GetGroupTreeGoods(string groupGuid, CancellationToken token = default)
        => await _dbFactory.GetGroupGoodsItems(groupGuid, token).ConfigureAwait(false);

    public Task<ObservableCollection<GoodsGroupGoodsItem>?> GetGroupTreeGoodsItems(string groupGuid, CancellationToken token, bool useCache)
        => useCache ? GetGroupTreeGoodsCache(groupGuid, token) : GetGroupTreeGoods(groupGuid, token);

    public async Task<TreeeRootGoodsResult?> GetFullRootGoods(CancellationToken token = default)
        => await _dbFactory.GetFullRootGoods(true, token).ConfigureAwait(false);

    /// <summary>
    /// Walks the parents (ParentTreeGuid) from treeGroup up to the root and returns them root
    /// first, treeGroup last. When treeGroup is not in the stored tree, the walk starts at
    /// parentGroup. Null when neither is found.
    /// </summary>
    public async Task<List<GoodsTreeGroupChilds>?> GetTreeGroupParentsPath(IGoodsTreeGroup treeGroup,
        GoodsTreeGroupChilds? parentGroup,
        CancellationToken token = default)
    {
        if (treeGroup == null)
            return null;

        var all = await _dbFactory.GetAllGoodsTreeGroups(token).ConfigureAwait(false) ?? new List<GoodsTreeGroupChilds>();
        var byTreeGuid = new Dictionary<string, GoodsTreeGroupChilds>(StringComparer.OrdinalIgnoreCase);
        foreach (var node in all.Where(n => !string.IsNullOrWhiteSpace(n.TreeGuid)))
            byTreeGuid[node.TreeGuid] = node;
        if (parentGroup != null && !string.IsNullOrWhiteSpace(parentGroup.TreeGuid))
            byTreeGuid.TryAdd(parentGroup.TreeGuid, parentGroup);

        GoodsTreeGroupChilds? cur = null;
        if (!string.IsNullOrWhiteSpace(treeGroup.TreeGuid))
            byTreeGuid.TryGetValue(treeGroup.TreeGuid, out cur);
        cur ??= parentGroup;
        if (cur == null)
            return null;

        var path = new List<GoodsTreeGroupChilds>();
        // The guard ends the walk on a cycle in the parent links.
        for (int guard = 0; cur != null && guard < 100; guard++)
        {
            path.Insert(0, cur);
            if (string.IsNullOrWhiteSpace(cur.ParentTreeGuid) || !byTreeGuid.TryGetValue(cur.ParentTreeGuid, out cur))
                break;
        }
        return path;
    }

    #endregion

    #region sync

    public Task<bool> RunSyncJob(RunJobTypeEnum runJobTypeEnum, bool forceRun = true, CancellationToken token = default)
        => _notifyService.Send(new RunJobSyncMessage(runJobTypeEnum, forceRun));

    public Task<bool> SyncOutboxService(IProgress<ProgressInfo>? progressInfo = null, CancellationToken token = default)
        => _serviceProvider.GetRequiredService<Artemis.App.Services.Services.SyncOutboxService>().SendPendingAsync(progressInfo, token);

    public Task<bool> UpdateEntityInSyncOutbox(IRecIDType Entity, SyncOutboxOperationEnum Operation,
        CancellationToken token = default)
        => _dbFactory.UpdateSyncOutbox(Entity, Operation, token);

    #endregion
}
