/*
 * Serves application settings, device identity, paper and payment state types, print output
 * settings, users, counters and joined-goods campaign rules, mostly by delegating to _dbFactory.
 * The settings getters call EnsureCacheForCurrentTenant, then load once and keep the result in
 * fields, so later calls reuse it. The joined-goods methods follow one path: take the goods'
 * joined group ids, fetch those groups, batch-load the goods the groups reference, and wrap each
 * match in an ArtGoodsJoinedCampaignRule. GetTreeGroup resolves a group's tree through a
 * group-to-tree map filled from _cacheGroups or the database.
 */
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using Artemis.App.Services.Data;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Shared;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using AsyncAwaitBestPractices;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Storage;
using Polly;
using SQLite;
using Tools;
using Tools.ConvertObjects;

namespace Artemis.App.Services.Services;

internal partial class ArtemisDataProvider : IArtemisDataProvider
{
    public Task SetIntervalReportSyncState(string guid, int state, DateTime? date, CancellationToken token = default) => _dbFactory.SetIntervalReportSyncState(guid, state, date, token);

    #region Pomocne metody

    /// <summary>
    /// The flag is set before the loads start, so a second call gets a completed task at once, even
    /// while the first call's loads are still running. The five cache loads run concurrently and
    /// finish together through WhenAll.
    /// </summary>
    private Task InitOrdersCaches(CancellationToken token = default)
    {
        if (!_cacheIsLoaded)
        {
            _cacheIsLoaded = true;
            var loadActions = new Task[]
            {
                LoadCurrenciesCache(token),
                LoadKindsCache(token),
                LoadTransportCache(token),
                LoadOrderStatesCache(token),
                LoadPaymentsCache(token),
            };
            return Task.WhenAll(loadActions);
        }

        return Task.CompletedTask;
    }

    #endregion

    /// <summary>
    /// Loads the settings only while the field is null and sets _existGlobalSettings at the same
    /// time, so ExistGlobalSettings can reuse the answer. When the load yields null the field stays
    /// null, so the next call queries again.
    /// </summary>
    public async ValueTask<ArtSaleGlobalSettings> GetGlobalSettings(CancellationToken token = default)
    {
        EnsureCacheForCurrentTenant();
        // ReSharper disable once ConvertIfStatementToNullCoalescingAssignment
        if (_globalSettings == null)
        {
            _globalSettings = await LoadGlobalSettings(token).ConfigureAwait(false);
            _existGlobalSettings = _globalSettings != null;
        }

        return _globalSettings ?? ArtSaleGlobalSettings.Empty();
    }

    /// <summary>
    /// The id is kept in _currDeviceId after the first call. It comes from the "deviceid" settings
    /// row. When that row is missing or its Hash is blank, a new guid is generated, stamped with
    /// the current ticks, and inserted or updated.
    /// </summary>
    public async Task<string> GetCurrentDeviceId(CancellationToken token = default)
    {
        if (string.IsNullOrWhiteSpace(_currDeviceId))
        {
            var devIdSett = await _dbFactory.GetEmptySettings("deviceid", token).ConfigureAwait(false);
            if (devIdSett == null || string.IsNullOrWhiteSpace(devIdSett.Hash))
            {
                // Captured before the ??= below, because after it devIdSett is never null and the
                // insert-or-update choice would be lost.
                var add = devIdSett == null;
                devIdSett ??= new DbAppSettings<DbEmptySettings>() { Key = "deviceid" };
                devIdSett.Hash = GuidService.NewGuidToString();
                devIdSett.TimeStamp = DateTime.Now.Ticks;
            
                if (add)
                    await _dbFactory.AddSettings(devIdSett, token).ConfigureAwait(false);
                else
                    await _dbFactory.UpdateSettings(devIdSett, token).ConfigureAwait(false);
            }
            _currDeviceId = devIdSett.Hash ?? string.Empty;
        }

        return _currDeviceId ?? string.Empty;
    }
    /// <summary>
    /// Synchronous counterpart of GetGlobalSettings that blocks on the load through GetTaskResult.
    /// Unlike the async getter, it leaves _existGlobalSettings untouched.
    /// </summary>
    public ArtSaleGlobalSettings GlobalSettings
    {
        get
        {
            EnsureCacheForCurrentTenant();

            if (_globalSettings == null)
               _globalSettings = LoadGlobalSettings().GetTaskResult();

            return _globalSettings ?? ArtSaleGlobalSettings.Empty();
        }
    }

    /// <summary>
    /// Loads only while _existGlobalSettings has no value, so both a true and a false result are
    /// kept after the first successful check. An exception is logged and reported as false without
    /// setting the flag, so the next call checks again.
    /// </summary>
    public async ValueTask<bool> ExistGlobalSettings(CancellationToken token = default)
    {
        try
        {
            if (!_existGlobalSettings.HasValue)
            {
                _globalSettings = await LoadGlobalSettings(token).ConfigureAwait(false);
                _existGlobalSettings = _globalSettings != null;
            }

            return _existGlobalSettings ?? false;
        }
        catch (Exception e)
        {
            _logger.LogException(e);
            return false;
        }
    }

    /// <summary>
    /// Nulling the field makes the next GetApplicationSettings call reload from the database.
    /// </summary>
    private void ClearApplicationSettingsCache()
    {
        _applicationSettings = null;
    }

    /// <summary>
    /// The result is always a new wrapper object around whatever the database returned, so callers
    /// get a non-null value here.
    /// </summary>
    public async Task<ApplicationSettingsWrapper?> LoadApplicationSettings(CancellationToken token = default)
        => new(await _dbFactory.GetApplicationSettings(token).ConfigureAwait(false));

    /// <summary>
    /// Memoized like the global settings; the Empty() fallback applies only if the loaded value is
    /// null.
    /// </summary>
    public async ValueTask<ApplicationSettingsWrapper> GetApplicationSettings(CancellationToken token = default)
    {
        EnsureCacheForCurrentTenant();
        // ReSharper disable once ConvertIfStatementToNullCoalescingAssignment
        if (_applicationSettings == null)
            _applicationSettings = await LoadApplicationSettings(token).ConfigureAwait(false);

        return _applicationSettings ?? ApplicationSettingsWrapper.Empty();
    }
    
    public Task<KindCounter?> GetCounter(IPaperCounterKind paperKind, DateTime day, bool reserve, CancellationToken token = default) => _dbFactory.GetCounter(paperKind, day, reserve, token);
    public Task RaiseCounter(IPaperCounterKind paperKind, DateTime day, int count, CancellationToken token = default) => _dbFactory.RaiseCounter(paperKind, day, count, token);

    /// <summary>
    /// These four lookups pass the enum's integer value as the state or kind code.
    /// </summary>
    public Task<PaperPayedState?> GetPaperPayedStateType(CallStateIntFinPaperPaymentType systemType, CancellationToken token = default) => _dbFactory.GetPaperPayedStateType((Int32)systemType, token);
    public Task<PaperPaymentState?> GetPaymentStateType(CallStateIntPaymentType systemType, CancellationToken token = default) => _dbFactory.GetPaymentStateType((Int32)systemType, token);
    public Task<PaperBillState?> GetBillStateType(CallStateIntFinPaperType systemType, CancellationToken token = default) => _dbFactory.GetBillStateType((Int32)systemType, token);
    public Task<PrintOutputSettings?> GetPrintOutputSettings(CallKindType outputType, PrinterDevice? device, CancellationToken token = default) => _dbFactory.GetPrintOutputSettings((Int32)outputType, device, token);
    public Task<bool> SavePrintOutputSettings(PrintOutputSettings settings, CancellationToken token = default) => _dbFactory.UpdatePrintOutputSettings(settings, token);
    /// <summary>
    /// Reads the bill output settings with no specific device and creates any missing settings
    /// containers. It then writes each VAT-dependent key for the given payer status. It returns
    /// false when no settings record exists; otherwise it returns the save result.
    /// </summary>
    public async Task<bool> ApplyBillVatOutputSettings(bool isVatPayer, CancellationToken token = default)
    {
        var docTypeSettings = await GetPrintOutputSettings(CallKindType.finpaper_type_bill, null, token).ConfigureAwait(false);
        if (docTypeSettings is null)
            return false;

        docTypeSettings.OutputSettings ??= new KindSettings();
        docTypeSettings.OutputSettings.Settings ??= [];

        var taxKeys = BillLegislativeOutput.GetVatDependentKeys(isVatPayer);
        foreach (var item in taxKeys)
        {
            // Reuses an existing key that differs only in case. If "ShowVat" is stored and the
            // item key is "showvat", the value goes to "ShowVat" and no second entry is added.
            var key = docTypeSettings.OutputSettings.Settings.Keys
                .FirstOrDefault(k => string.Equals(k, item.Key, StringComparison.OrdinalIgnoreCase)) ?? item.Key;

            docTypeSettings.OutputSettings.Settings[key] = item.Value;
        }

        return await SavePrintOutputSettings(docTypeSettings, token).ConfigureAwait(false);
    }

    public Task<bool> SaveUser(Shared.Data.User user, CancellationToken token = default) => _dbFactory.UpdateUser(user, token);
    public Task<Shared.Data.User?> GetUser(string guid, CancellationToken token = default) => _dbFactory.GetUserByGuid(guid, token);
    
    public Task<Shared.Data.User?> LoginUser(string email, string password, CancellationToken token = default)
        => _dbFactory.GetLoginUser(email, password, token);

    public Task<Shared.Data.User?> LoginUserPin(string pin, string? preferUserGuid = null, CancellationToken token = default)
        => _dbFactory.GetLoginUserPin(pin, preferUserGuid, token);

    public Task<LoadPluGoodsIdsResult> LoadPluGoodsIds(string searchPlu, bool isCountedEan, CancellationToken token = default)
        => _dbFactory.LoadPluGoodsIds(searchPlu, isCountedEan, token);

    /// <summary>
    /// Builds rules from every member of the goods' joined groups that carries the ActiveWithGroup
    /// flag. Returns an empty list when the goods or its groups cannot be found.
    /// </summary>
    public async Task<List<ICampaignRule>> CurrentJoinedGoods(IOrderGoodsInfo goodsId, OrderCurrencyInfo currencyId, bool? onlyDelivery, bool onlyActive, bool eshopActive, bool onlyAtStoreState, bool onlyCustomerVisible, CancellationToken token = default)
    {
        var ret = new List<ICampaignRule>();

        var goods = goodsId as ArtGoodsItem;
        // An ArtGoodsItem is used as given. Any other goods info is reloaded by guid and wrapped,
        // or becomes null when no goods match.
        goods ??= await GetGoods(goodsId.Guid, token).ConfigureAwait(false) is { } baseGoods ? new(baseGoods) : null;

        if (goods != null)
        {
            var joinList = new List<GoodsJoinedItems>();
            // onlyDelivery selects the lists: null takes both JoinedItems and JoinedDeliveryItems,
            // false takes only JoinedItems, and true takes only JoinedDeliveryItems.
            if (onlyDelivery != true)
                joinList = joinList.AddRangeItem(goods.JoinedItems);
            if (onlyDelivery is null || onlyDelivery is true)
                joinList = joinList.AddRangeItem(goods.JoinedDeliveryItems);

            if (joinList.HasAny())
            {
                var groupIdst = joinList.Select(g => g.JoinedGroupId).ToList();
                var joinGoodsGroups = await _dbFactory.GetJoinedGroups(groupIdst, token).ConfigureAwait(false);

                if (joinGoodsGroups != null && joinGoodsGroups.HasAny())
                {
                    // A member counts only if every bit of ActiveWithGroup is set in its flags.
                    // The same test is repeated in the loop below.
                    var joinedGoodsIdst = joinGoodsGroups
                        .SelectMany(g => g.Goods
                            .Where(gg => (gg.JoinedFlags & JoinedGoodsFlag.ActiveWithGroup) == JoinedGoodsFlag.ActiveWithGroup)
                            .Select(gg => gg.GoodsGuid))
                        .ToList();

                    if (joinedGoodsIdst.HasAny())
                    {
                        // The goods are fetched in one batch and then matched to each member by a
                        // case-insensitive guid comparison. Members whose goods are not returned
                        // are skipped.
                        var allJoinedGoods = await GetGoods(joinedGoodsIdst, token).ConfigureAwait(false);

                        foreach (var group in joinGoodsGroups)
                        {
                            foreach (var joinGoodsDef in group.Goods)
                            {
                                if ((joinGoodsDef.JoinedFlags & JoinedGoodsFlag.ActiveWithGroup) == JoinedGoodsFlag.ActiveWithGroup)
                                {
                                    var baseGoodsDef = allJoinedGoods.Where(g => g.Guid.EqualsIgnoreCase(joinGoodsDef.GoodsGuid)).FirstOrDefault();

                                    if (baseGoodsDef != null)
                                    {
                                        ret.Add(new ArtGoodsJoinedCampaignRule(group, joinGoodsDef, baseGoodsDef));
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        return ret;
    }

    /// <summary>
    /// Finds a rule only through an explicit joinedGroupNo. Without it, or when the group, a
    /// matching member, the parent's active state or the goods record is missing, the result is
    /// null.
    /// </summary>
    public async Task<ICampaignRule?> LoadGoodsJoinedItem(     
        IOrderGoodsInfo goodsId,
        IOrderGoodsInfo? parentGoodsId,
        IOrderGoodsInfo? parentOrigGoods,
        OrderCurrencyInfo currencyId,
        bool? onlyDelivery,
        bool onlyActive,
        bool onlyEshopActive,
        bool searchGroupNo = true,
        string? joinedGroupNo = null,
        bool retryWithouGroupNoIfNotFound = true,
        CancellationToken token = default)
    {
        // try find group (group must be as delivery at least) 
        if (!string.IsNullOrWhiteSpace(joinedGroupNo))
        {
            var joinGoodsGroup = await _dbFactory.GetJoinedGroups([joinedGroupNo ?? string.Empty], token).ConfigureAwait(false);
            
            if (joinGoodsGroup is not null && joinGoodsGroup.HasAny())
            {
                var firstGroup = joinGoodsGroup.FirstOrDefault();
                // Matches the member by guid, ignoring case. The flag must fit onlyDelivery:
                // ActiveWithGroup qualifies when onlyDelivery is null or false, and
                // DeliveryDiscount qualifies when it is null or true.
                var firstItem = joinGoodsGroup.SelectMany(g => g.Goods
                        .Where(gg => gg.GoodsGuid.EqualsIgnoreCase(goodsId.Guid) &&
                            (
                                (((gg.JoinedFlags & JoinedGoodsFlag.ActiveWithGroup) == JoinedGoodsFlag.ActiveWithGroup) && (onlyDelivery == null || onlyDelivery == false)) ||
                                (((gg.JoinedFlags & JoinedGoodsFlag.DeliveryDiscount) == JoinedGoodsFlag.DeliveryDiscount) && (onlyDelivery == null || onlyDelivery == true))
                            )))
                    .FirstOrDefault();
                
                if (firstGroup is not null && firstItem is not null)
                {
                    // check active for current 
                    var activeCurr = await CheckCurrentJoinedGoodsActiveState(parentGoodsId).ConfigureAwait(false) ||
                        parentOrigGoods is not null && await CheckCurrentJoinedGoodsActiveState(parentOrigGoods).ConfigureAwait(false);

                    if (!activeCurr)
                        return null;

                    var goodsDef = await _dbFactory.GetGoods(goodsId.Guid).ConfigureAwait(false);

                    if (goodsDef is not null)
                    {
                        return new ArtGoodsJoinedCampaignRule(firstGroup, firstItem, goodsDef);
                    }
                }
            }
        }
        // do not try find in basket any based on goodsId
        return null;
    }

    /// <summary>
    /// Unlike CurrentJoinedGoods, this applies no flag filter: every member with loaded goods
    /// becomes a rule. The rules are grouped per joined group, and all groups go into one
    /// ArtDefaultJoinedGoodsCampaign. The result is an empty collection when no group yields a
    /// rule.
    /// </summary>
    public async Task<ObservableCollection<ICampaign>> LoadGoodsJoinedCampaigns(IOrderGoodsInfo goodsId, OrderCurrencyInfo currencyId, bool? onlyDelivery, bool onlyActive = true, bool eshopActive = false, bool onlyAtStoreState = false, bool onlyCustomerVisible = false, CancellationToken token = default)
    {
        // campaign groups for all rule groups containgts given good
        var baseCampainGroups = new ObservableCollection<ICampaignGroup>();

        var goods = goodsId as ArtGoodsItem;
        goods ??= await GetGoods(goodsId.Guid, token).ConfigureAwait(false) is { } baseGoods ? new(baseGoods) : null;

        if (goods != null)
        {
            var joinList = new List<GoodsJoinedItems>();
            if (onlyDelivery != true)
                joinList = joinList.AddRangeItem(goods.JoinedItems);
            if (onlyDelivery is null || onlyDelivery is true)
                joinList = joinList.AddRangeItem(goods.JoinedDeliveryItems);

            if (joinList.HasAny())
            {
                var groupIdst = joinList.Select(g => g.JoinedGroupId).ToList();
                var joinGoodsGroups = await _dbFactory.GetJoinedGroups(groupIdst, token).ConfigureAwait(false);

                if (joinGoodsGroups != null && joinGoodsGroups.HasAny())
                {
                    var joinedGoodsIdst = joinGoodsGroups
                        .SelectMany(g => g.Goods.Select(gg => gg.GoodsGuid))
                        .ToList();

                    if (joinedGoodsIdst.HasAny())
                    {
                        var allJoinedGoods = await GetGoods(joinedGoodsIdst, token).ConfigureAwait(false);

                        foreach (var group in joinGoodsGroups)
                        {
                            var rules = new ObservableCollection<ICampaignRule>();

                            foreach (var joinGoodsDef in group.Goods)
                            {
                                var baseGoodsDef = allJoinedGoods.Where(g => g.Guid.EqualsIgnoreCase(joinGoodsDef.GoodsGuid)).FirstOrDefault();

                                if (baseGoodsDef != null)
                                {
                                    var cmpGds = new ArtGoodsJoinedCampaignRule(group, joinGoodsDef, baseGoodsDef);

                                    // A rule that compares equal with == to one already inserted
                                    // is skipped. Otherwise it is placed in sorted position:
                                    // ItemNo 1 comes before ItemNo 2, and equal ItemNo values fall
                                    // back to RuleText order.
                                    if (!rules.Any(x => x == cmpGds))
                                        rules.InsertIntoSortedCollection((a, b) =>
                                                a.ItemNo.CompareTo(b.ItemNo) != 0 ? a.ItemNo.CompareTo(b.ItemNo) : a.RuleText.CompareTo(b.RuleText),
                                            cmpGds);
                                }
                            }

                            // Groups without any resolvable goods are dropped. The rest are kept
                            // sorted by ItemNo, then GroupName.
                            if (rules.Count > 0)
                            {
                                var addedItem = new ArtJoinedGoodsGroup(group, rules.AsReadOnly());

                                if (!baseCampainGroups.Any(x => x == addedItem))
                                    baseCampainGroups.InsertIntoSortedCollection(
                                        (a, b) => a.ItemNo.CompareTo(b.ItemNo) != 0 ? a.ItemNo.CompareTo(b.ItemNo) : a.GroupName.CompareTo(b.GroupName),
                                        addedItem);
                            }
                        }
                    }
                }
            }
        }

        var ret = new ObservableCollection<ICampaign>();
        if (baseCampainGroups.Count > 0)
        {
            var cc = new ArtDefaultJoinedGoodsCampaign(baseCampainGroups);
            ret.Add(cc);
        }

        return ret;
    }

    /// <summary>
    /// Returns null for a blank guid. The map stores a tree id or null for every group looked up,
    /// so a group known to have no tree is not queried again. Map keys use the dictionary's default
    /// comparer, so the same guid in different casing gets a separate entry.
    /// </summary>
    public async Task<GoodsTreeGroup?> GetTreeGroup(string groupGuid, CancellationToken token = default)
    {
        if (string.IsNullOrWhiteSpace(groupGuid))
            return null;
        
        _cacheGrouToTreeMap ??= new ConcurrentDictionary<string, string?>();

        // A cached hit loads the tree by its id, or returns null for a cached miss.
        if (_cacheGrouToTreeMap.TryGetValue(groupGuid, out var valCachTreeId))
        {
            if (valCachTreeId is not null)
                return await _dbFactory.GetTreeGroups(valCachTreeId, token).ConfigureAwait(false);
            
            return null;
        }

        var treeInCache = false;
        if (_cacheGroups is not null)
        {
            // Scans the cached groups for the guid, ignoring case. A hit only records the tree id;
            // the tree itself is loaded further down.
            var groupData = _cacheGroups.Values
                .Where(t => t is not null && string.Equals(t.GroupGuid, groupGuid, StringComparison.InvariantCultureIgnoreCase))
                .FirstOrDefault();
            
            if (groupData is not null)
            {
                _cacheGrouToTreeMap.TryAdd(groupGuid, groupData.TreeGuid);
                treeInCache = true;
            }
        }
        
        // Database fallback: the group's tree record is returned directly and its TreeGuid,
        // possibly null, is cached for next time.
        if (!treeInCache)
        {
            var grpTreeFromDb = await _dbFactory.GetTreeGroupByGroupId(groupGuid, token).ConfigureAwait(false);
            _cacheGrouToTreeMap.TryAdd(groupGuid, grpTreeFromDb?.TreeGuid);
            
            return grpTreeFromDb;
        }
        
        // Reads the map again after the cache path. Because TryAdd keeps any value another caller
        // stored first, that value is the one used to load the tree.
        if (_cacheGrouToTreeMap.TryGetValue(groupGuid, out var valCachTreeId2))
        {
            if (valCachTreeId2 is not null)
                return await _dbFactory.GetTreeGroups(valCachTreeId2, token).ConfigureAwait(false);
            
            return null;
        }

        return null;
    }
}
