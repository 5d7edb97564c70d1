/*
 * Serves reports, access tokens, settings, paper states and price campaigns, mostly by forwarding
 * to _dbFactory, and keeps in-memory caches consistent with the data they came from.
 * EnsureCacheForCurrentTenant first checks a static generation counter that
 * NotifySyncedSettingsChanged increments, then compares the current database name with the one the
 * caches were filled for, and clears every tenant cache when it differs. The price-campaign index
 * sits in a shared field that is written under a static lock and tagged with the database name it
 * was built for. GetPriceCampaignIndex returns it only while that tag matches; otherwise it
 * rebuilds the index from the campaign mirror and the goods tree. Portion-state writes clear the
 * index so the next read rebuilds it.
 */
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using SQLite;
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.Extensions.Logging;
using Tools;
using Artemis.App.Services.Data;

namespace Artemis.App.Services.Services;

partial class ArtemisDataProvider : IArtemisDataProvider, IDisposable
{
    static readonly Dictionary<string, string> ReportOutputVenueKeys = new()
    {
        ["Vystup.lDokladDodavatelPodnikNazov"] = "True",
        ["Vystup.lDokladDodavatelPodnikAdresa"] = "True"
    };
    /// <summary>
    /// Static, so StorePriceCampaignIndex and ClearPriceCampaignsCache are serialized across every
    /// instance, and the index and its database-name tag always change together.
    /// </summary>
    static readonly object _priceCampaignIndexLock = new();

    public ApplicationSettingsWrapper ApplicationSettings
    {
        // The tenant check runs first, so settings loaded for another database are dropped before
        // they could be returned. Loading blocks on the async loader through GetTaskResult. A null
        // result is not stored: Empty() is returned and the next access tries to load again.
        get
        {
            EnsureCacheForCurrentTenant();
            if (_applicationSettings == null)
                _applicationSettings = LoadApplicationSettings().GetTaskResult();
            return _applicationSettings ?? ApplicationSettingsWrapper.Empty();
        }
    }

    public Task<bool> RunSync(CancellationToken token = default)
    {
        return Task.FromResult(false);
    }

    public string GetDatabaseName()
    {
        return _dbFactory.GetDatabaseName();
    }

    public Task SaveAccessToken(string accessToken, Shared.Data.User user, long? validToTimestamp, CancellationToken token = default)
    {
        return _dbFactory.SaveAccessToken(accessToken, user, validToTimestamp, token);
    }

    public Task<Shared.Data.User> ValidateAccessToken(string accessToken, CancellationToken token = default)
    {
        return _dbFactory.ValidateAccessToken(accessToken, token);
    }

    public async Task<LoadCurrentReportStats> GetCurrentReportsStats(PaperDeviceReference device, KindCurrencyInfoBase currency, CancellationToken token = default)
    {
        var stats = await _dbFactory.GetOpenDayReports(device, currency, token).ConfigureAwait(false);
        // The header stays null because these figures cover the open day, not one stored report;
        // only GetReportsStats supplies a header.
        return new LoadCurrentReportStats(stats, null);

    }
    public Task<List<Payment>> GetReportCashInOutPayments(PaperDeviceReference device, string reportGuid, CancellationToken token = default)
    {
        return _dbFactory.GetReportCashInOutPayments(device, reportGuid, token);
    }
    public async Task<LoadCurrentReportStats> GetMonthsReportStats(DateTime papersFrom, DateTime papersTo, PaperDeviceReference device, KindCurrencyInfoBase currency, ArtCashReportGroupType? groupType = null, CancellationToken token = default)
    {
        var stats = await _dbFactory.GetMonthsReports(papersFrom, papersTo, device, currency, groupType, token).ConfigureAwait(false);
        return new LoadCurrentReportStats(stats, null);

    }
    public async Task<LoadCurrentReportStats> GetReportsStats(PaperDeviceReference device, KindCurrencyInfoBase currency, string reportNo, string reportGuid, CancellationToken token = default)
    {
        // The header and the statistics are fetched one after the other with the same reportNo and
        // reportGuid, and both go into the result.
        var reportHeader = await _dbFactory.GetReportHeader(reportNo, reportGuid, token).ConfigureAwait(false);
        var stats = await _dbFactory.GetReportsStats(device, currency, reportNo, reportGuid, token).ConfigureAwait(false);
        return new LoadCurrentReportStats(stats, reportHeader);

    }
    public Task<CashReportHeader> GetCashReportHeaderByGuid(string reportGuid, CancellationToken token = default)
    {
        return _dbFactory.GetReportHeaderByGuid(reportGuid, token);
    }
    public Task<List<CashReportHeader>> GetLastCreatedReports(int maxReports, DateTime? reportsFrom, CancellationToken token = default)
    {
        return _dbFactory.GetLastCreatedReports(maxReports, reportsFrom, token);
    }
    public Task<SearchListResult<CashReportHeader>> SearchCashReports(LoadCashReportsArgs args, CancellationToken token = default)
    {
        return _dbFactory.SearchCashReports(args, token);
    }
    public Task<List<CashRegisterReport>> GetReportsStatsByReports(List<string> reportGuids, PaperDeviceReference device, KindCurrencyInfoBase currency, CancellationToken token = default)
    {
        return _dbFactory.GetReportsStatsByReports(reportGuids, device, currency, token);
    }
    public Task<List<Payment>> GetReportCashInOutPaymentsByReports(List<string> reportGuids, PaperDeviceReference device, CancellationToken token = default)
    {
        return _dbFactory.GetReportCashInOutPaymentsByReports(reportGuids, device, token);
    }
    public Task<List<string>> GetCashReportForUserGuids(CancellationToken token = default)
    {
        return _dbFactory.GetCashReportForUserGuids(token);
    }
    public Task<Dictionary<string, int>> GetReportPapersCounts(List<string> reportGuids, CancellationToken token = default)
    {
        return _dbFactory.GetReportPapersCounts(reportGuids, token);
    }
    public Task SaveIncomeOutcomePayment(ArtPayment payment, bool countPaperInReport, CancellationToken token = default)
    {
        return _dbFactory.SaveIncomeOutcomePayment(payment, countPaperInReport, token);
    }
    public Task SaveCashReport(CreateUserReportArgs args, ArtCashReportHeader report, CancellationToken token = default)
    {
        return _dbFactory.SaveCashReport(args, report, token);

    }
    void ClearGoodsCache()
    {
        // The ?. operators cover collections that were never created; each existing collection is
        // emptied in place, not replaced.
        _cacheGroups?.Clear();
        _cacheGrouToTreeMap?.Clear();
        _cacheGroupGoods?.Clear();
        _treeResult?.Clear();
    }

    void EnsureCacheForCurrentTenant()
    {
        // The settings generation is checked before the database name, so a settings change is
        // honoured even when the tenant lookup below fails and returns early.
        EnsureCacheForSyncedSettings();
        string current;
        try
        {
            // With no _dbFactory the name becomes an empty string; if the lookup throws, the
            // method returns and leaves every cache as it is.
            current = _dbFactory?.GetCurrentDatabaseName() ?? string.Empty;
        }
        catch
        {
            return;
        }

        // The first call only records the name, since nothing can have been cached for a different
        // database yet.
        if (_cacheDbName == null)
        {
            _cacheDbName = current;
            return;
        }
        // Names are compared case-insensitively, so "Shop" and "shop" count as the same tenant and
        // nothing is cleared.
        if (string.Equals(_cacheDbName, current, StringComparison.OrdinalIgnoreCase))
            return;

        _logger.LogWarning("Prepnutie prevadzky pocas zivota instancie ({Old} -> {New}) - in-memory cache sa zahadzuje.",
            _cacheDbName, current);
        _cacheDbName = current;
        // Clears settings, goods and price-campaign caches together, so none of them can outlive
        // the switch.
        ClearAllTenantCaches();
    }

    void ClearAllTenantCaches()
    {
        ClearSyncedSettingsCaches();
        ClearGoodsCache();
        ClearPriceCampaignsCache();
    }

    /// <summary>
    /// Interlocked makes concurrent notifications each count. Every instance then sees a mismatch
    /// on its next EnsureCacheForSyncedSettings call and clears its settings-derived caches.
    /// </summary>
    static void NotifySyncedSettingsChanged() => Interlocked.Increment(ref s_syncedSettingsGeneration);

    void EnsureCacheForSyncedSettings()
    {
        // Volatile.Read picks up the latest global value. Example: the global counter is 3 and
        // this instance holds 2, so it stores 3 and clears; a second call sees 3 == 3 and returns.
        // Goods and campaign caches are not touched here.
        int generation = Volatile.Read(ref s_syncedSettingsGeneration);
        if (generation == _syncedSettingsGeneration)
            return;
        _syncedSettingsGeneration = generation;
        ClearSyncedSettingsCaches();
    }

    void ClearSyncedSettingsCaches()
    {
        // Settings, global settings, delivery rules, currencies and states are cleared through
        // their own helpers; the remaining lookups are simply set to null.
        ClearApplicationSettingsCache();
        ClearGlobalSettingsCache();
        ClearDeliveryRulesCache();
        ClearCurrenciesCache();
        ClearStatesCache();
        _localRooms = null;
        _allTables = null;
        _allFiskals = null;
        _allPayments = null;
        _allPrinters = null;
        _allTerminals = null;
        _allCashDesks = null;
        _isPrintOnlinePossible = null;

    }

    void ClearStatesCache()
    {
        _orderStates = null;
        _billStates = null;
        _paymentStates = null;
        _payedStates = null;
        // The flag is reset along with the four state dictionaries, so they are known to be
        // unloaded, not merely empty.
        _cacheIsLoaded = false;
    }

    public void Dispose()
    {
        // Only part of the caches is cleared here. After this, _dbFactory is disposed, and every
        // method that forwards to it would use the disposed object.
        ClearApplicationSettingsCache();
        ClearGlobalSettingsCache();
        ClearCurrenciesCache();
        ClearGoodsCache();
        _dbFactory?.Dispose();
    }


    public async Task<bool> FlushData(CancellationToken token = default)
    {
        return await _dbFactory.FlushData(token).ConfigureAwait(false);
    }

    public async Task<List<CurrencyItem>> GetAllCurrencies(CancellationToken token = default)
    {
        var items = await LoadCurrenciesCache(token).ConfigureAwait(false);
        // The domestic currency sorts first (key 0 against 1) and the rest follow by name.
        // Example: foreign "CZK" and "USD" after a domestic "EUR".
        return items.Values
            .OrderBy(c => c.Domestic ? 0 : 1)
            .ThenBy(c => c.Name)
            .ToList();
    }

    public async ValueTask<List<PaperBillState>> GetAllBillStates(CancellationToken token = default)
    {
        var items = await LoadBillStatesCache(token).ConfigureAwait(false);
        // Sorted by ItemNo, with Name breaking ties; the same order is used for every state list
        // below.
        return items.Values
            .OrderBy(c => c.ItemNo)
            .ThenBy(c => c.Name)
            .ToList();
    }

    public async Task<List<PaperPayedState>> GetAllPayedStates(CancellationToken token = default)
    {

        var items = await LoadPayedStatesCache(token).ConfigureAwait(false);
        return items.Values
            .OrderBy(c => c.ItemNo)
            .ThenBy(c => c.Name)
            .ToList();
    }
    public async Task<List<PaperPaymentState>> GetAllPaymentStates(CancellationToken token = default)
    {

        var items = await LoadPaymentStatesCache(token).ConfigureAwait(false);
        return items.Values
            .OrderBy(c => c.ItemNo)
            .ThenBy(c => c.Name)
            .ToList();
    }

    public async ValueTask<List<PaperOrderState>> GetAllOrderStates(CancellationToken token = default)
    {
        var items = await LoadOrderStatesCache(token).ConfigureAwait(false);
        return items.Values
            .OrderBy(c => c.ItemNo)
            .ThenBy(c => c.Name)
            .ToList();
    }

    public async Task<FiskalDevice> GetFiskalDevice(string guid, CancellationToken token)
    {
        var devices = await GetAllFiskalDevices(token).ConfigureAwait(false);
        // Returns null when no device matches, and also when the device list itself is null.
        return devices?.Where(d => d.IsEquals(guid)).FirstOrDefault();
    }
    public Task<bool> NotExistParagonNo(DateTime day, string paragonNo, CancellationToken token)
    {
        return _dbFactory.NotExistParagonNo(day, paragonNo, token);
    }

    public async Task<PriceCampaignIndex> GetPriceCampaignIndex(CancellationToken token = default)
    {
        // The tenant check can clear the index before it is read, so an index from another
        // database is never returned.
        EnsureCacheForCurrentTenant();
        var idx = Volatile.Read(ref _priceCampaignIndexShared);
        // The cached index is used only while its tag equals the current database name. Concurrent
        // callers may each rebuild; the last store wins.
        if (idx != null && IsPriceCampaignIndexForCurrentDb())
            return idx;
        return await RebuildPriceCampaignIndex(token).ConfigureAwait(false);
    }
    bool IsPriceCampaignIndexForCurrentDb()
    {
        try
        {
            var current = _dbFactory?.GetCurrentDatabaseName() ?? string.Empty;
            return string.Equals(_priceCampaignIndexDbName, current, StringComparison.OrdinalIgnoreCase);
        }
        catch
        {
            // A failing name lookup counts as a mismatch and forces a rebuild. After a clear the
            // tag is null, which never equals a name, not even an empty one.
            return false;
        }
    }

    /// <summary>
    /// Every failure ends with an empty index being returned, not cached, so sales fall back to the
    /// base price instead of failing and the next call tries again. With no campaigns, the goods
    /// tree is never loaded.
    /// </summary>
    public async Task<PriceCampaignIndex> RebuildPriceCampaignIndex(CancellationToken token = default)
    {
        try
        {
            var mirror = await _dbFactory.LoadPriceCampaignMirror(token).ConfigureAwait(false);
            // No campaigns: Empty is stored as the current index, unlike the failure path, so
            // later calls reuse it and skip the tree load.
            if (mirror.Campaigns.Count == 0)
            {
                StorePriceCampaignIndex(PriceCampaignIndex.Empty);
                return PriceCampaignIndex.Empty;
            }
            var tree = await _dbFactory.GetLocalTreeGroups(token).ConfigureAwait(false);
            // Parents and depths both come from the same tree snapshot; depths feed candidate
            // sorting, and the parent map goes to Build.
            var parents = BuildGroupParentMap(tree);
            var depths = BuildGroupDepthMap(tree);
            var candidates = BuildCandidates(mirror, depths);
            var idx = PriceCampaignIndex.Build(candidates, parents);
            StorePriceCampaignIndex(idx);
            _logger.LogInformation("Cenove kampane: index postaveny - {Campaigns} kampani, {Rules} pravidiel.",
                mirror.Campaigns.Count, idx.RuleCount);
            return idx;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Cenove kampane: index sa nepodarilo postavit, pouzije sa zakladna cena.");
            // Drops any earlier index as well, so the next GetPriceCampaignIndex call tries a full
            // rebuild instead of reusing stale data.
            ClearPriceCampaignsCache();
            return PriceCampaignIndex.Empty;
        }
    }

    void StorePriceCampaignIndex(PriceCampaignIndex index)
    {
        lock (_priceCampaignIndexLock)
        {
            try
            {
                // The tag is read when the index is stored, not when the rebuild started. If the
                // lookup throws, the tag stays null and the next read rebuilds.
                _priceCampaignIndexDbName = _dbFactory?.GetCurrentDatabaseName() ?? string.Empty;
            }
            catch
            {
                _priceCampaignIndexDbName = null;
            }
            // Volatile.Write publishes the finished index to readers that use Volatile.Read
            // without taking the lock.
            Volatile.Write(ref _priceCampaignIndexShared, index);
        }
    }

    public Task UpsertPriceCampaigns(IReadOnlyList<PriceCampaign> campaigns, CancellationToken token = default)
    {
        return _dbFactory.UpsertPriceCampaigns(campaigns, token);
    }

    public Task ClearPriceCampaigns(CancellationToken token = default)
    {
        return _dbFactory.ClearPriceCampaigns(token);
    }

    public async Task UpdateMenuPortionStates(IReadOnlyList<MenuPortionState> states, CancellationToken token = default)
    {
        await _dbFactory.UpdateMenuPortionStates(states, token).ConfigureAwait(false);
        // Runs only after the database update completes, so the next index read rebuilds from the
        // updated data.
        ClearPriceCampaignsCache();
    }

    public async Task DecrementMenuPortionLocal(int ruleId, decimal quantity, CancellationToken token = default)
    {
        await _dbFactory.DecrementMenuPortionLocal(ruleId, quantity, token).ConfigureAwait(false);
        // Same as above: clearing after the local decrement makes the next index read rebuild.
        ClearPriceCampaignsCache();
    }

    public Task DeleteExpiredPriceCampaigns(DateTime limit, CancellationToken token = default)
    {
        return _dbFactory.DeleteExpiredPriceCampaigns(limit, token);
    }

    void ClearPriceCampaignsCache()
    {
        lock (_priceCampaignIndexLock)
        {
            Volatile.Write(ref _priceCampaignIndexShared, null);
            _priceCampaignIndexDbName = null;
        }
    }

    static List<PriceCampaignCandidate> BuildCandidates(PriceCampaignMirror mirror, IReadOnlyDictionary<string, int> depths)
    {
        // ToDictionary throws on a duplicate campaign PaperId; RebuildPriceCampaignIndex catches
        // that and returns the empty index.
        var campaignById = mirror.Campaigns.ToDictionary(c => c.PaperId);
        // Price-group numbers are gathered per campaign into a set, so repeated rows collapse into
        // one entry.
        var groupsByCampaign = mirror.Groups
            .GroupBy(g => g.PaperId)
            .ToDictionary(g => g.Key, g => (IReadOnlyCollection<int>)g.Select(x => x.GroupNo).ToHashSet());
        var candidates = new List<PriceCampaignCandidate>(mirror.Rules.Count);
        foreach (var rule in mirror.Rules)
        {
            // Rules whose campaign is not in the mirror are dropped.
            if (!campaignById.TryGetValue(rule.PaperId, out var c))
                continue;
            // A rule counts as a goods rule when GoodsGuid has non-whitespace text; otherwise it
            // is treated as a group rule.
            var isGoods = !string.IsNullOrWhiteSpace(rule.GoodsGuid);
            var jd = rule.GetDataFromJson<PriceCampaignRule>();
            // Skupinove pravidla nesu svoju hlbku; ak chyba, hlbka sa najde
            // v strome podla GroupGuid. Goods pravidlo nema skupinu - sortuje
            // sa vzdy najtesnejsie.
            int depth = isGoods ? int.MaxValue
                : rule.GroupDepth ?? (rule.GroupGuid != null && depths.TryGetValue(rule.GroupGuid, out var d) ? d : 0);
            // A candidate is active only if both the campaign and the rule are active.
            // PricesAsDiscount is set when the CatFlagSetGoodsPricesAsDiscount bit is present in
            // CatFlags. PriceGroupNos stays null when the campaign has no group rows.
            candidates.Add(new PriceCampaignCandidate
            {
                CampaignId = c.PaperId,
                RuleId = rule.RuleId,
                SystemType = c.SystemType,
                Active = c.Active && rule.Active,
                CampaignPriority = c.Priority,
                RulePriority = rule.Priority,
                GroupDepth = depth,
                IsGoodsRule = isGoods,
                GoodsGuid = rule.GoodsGuid,
                GroupGuid = rule.GroupGuid,
                Price = rule.Price,
                Discount = rule.Discount,
                Dph = rule.Dph,
                Locked = rule.Locked,
                Text = jd?.Text,
                JoinedFlags = jd?.JoinedFlags ?? default,
                JoinedPrice = jd?.JoinedPrice,
                JoinedDph = jd?.JoinedDph,
                JoinedQuantity = jd?.JoinedQuantity,
                JoinedParQuantity = jd?.JoinedParQuantity,
                RecordSystemType = rule.SystemType,
                ParentRuleId = jd?.ParentRuleId,
                GroupMinRatio = jd?.GroupMinRatio,
                GroupMaxRatio = jd?.GroupMaxRatio,
                AvaibleQuantity = rule.AvaibleQuantity,
                PricesAsDiscount = (c.CatFlags & CatFlagSetGoodsPricesAsDiscount) != 0,
                Bargain = c.Bargain,
                ValidFrom = c.ValidFrom,
                ValidTo = c.ValidTo,
                ValidDays = c.ValidDays,
                ValidTimeFrom = c.ValidTimeFrom,
                ValidTimeTo = c.ValidTimeTo,
                IsCustomerType = IsCustomerCataloqueType(c.SystemType),
                PriceGroupNos = groupsByCampaign.TryGetValue(c.PaperId, out var g) ? g : null
            });
        }
        // Holds one candidate per kept rule, in mirror order; any ranking is left to
        // PriceCampaignIndex.Build.
        return candidates;
    }

    // Cennikove hlavicky s kontaktom - vyhodnocuju sa v case predaja.
    static bool IsCustomerCataloqueType(int systemType)
        => systemType is (int)CallCataloqueType.CustomerCataloque
            or (int)CallCataloqueType.DeliveryCustomerCataloque
            or (int)CallCataloqueType.SaleCustomerCataloque;

    /// <summary>
    /// Mapa skupina -> rodic (kluce case-insensitive). Skupina na hlavnej vetve
    /// ma rodica null; skupina bez zaznamu v mape je neznama ku strome.
    /// </summary>
    static Dictionary<string, string> BuildGroupParentMap(IReadOnlyList<GoodsTreeGroupChilds> tree)
    {
        // Indexes tree nodes by TreeGuid, case-insensitively; if a TreeGuid appears twice, the
        // later node replaces the earlier one.
        var byTree = new Dictionary<string, GoodsTreeGroupChilds>(StringComparer.OrdinalIgnoreCase);
        foreach (var item in tree)
            if (item?.TreeGuid is { Length: > 0 })
                byTree[item.TreeGuid] = item;
        var result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        foreach (var item in tree)
        {
            if (item?.GroupGuid is not { Length: > 0 })
                continue;
            string parentGroup = null;
            var parentTree = item.ParentTreeGuid;
            // Parent is the GroupGuid of the parent tree node. Example: node T2 (group G2) under
            // T1 (group G1) yields G2 -> G1. A missing or unknown parent leaves null.
            if (parentTree is { Length: > 0 } && byTree.TryGetValue(parentTree, out var parent))
                parentGroup = parent.GroupGuid;
            // Rovnaky GroupGuid sa moze vyskytnut viackrat (strom oriezany o nakup);
            // vyhra ucet hlavnej vetve (prvy zaznam).
            if (!result.ContainsKey(item.GroupGuid))
                result[item.GroupGuid] = parentGroup;
        }
        return result;
    }

    /// <summary>
    /// Mapa skupina -> najvziacsia hlbka v strome. Skupina zaroven moze byt na
    /// hlavnej vetve aj na vetve nakupu s rozdielnou hlbkou; vtedy vyhrava to
    /// hlbsie umiestnenie - slabsie hodnotenie pravidla skupiny je na strane
    /// bezpecnosti (radsej nedostane znizku, ktoru idealne mat nema).
    /// </summary>
    static Dictionary<string, int> BuildGroupDepthMap(IReadOnlyList<GoodsTreeGroupChilds> tree)
    {
        // Keys are compared case-insensitively, matching the parent map. Nodes without a GroupGuid
        // are skipped.
        var result = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        foreach (var item in tree)
        {
            if (item?.GroupGuid is not { Length: > 0 })
                continue;
            var level = item.Level;
            // Keeps the largest Level seen. Example: G at level 2 and again at level 4 maps to 4.
            if (!result.TryGetValue(item.GroupGuid, out var current) || level > current)
                result[item.GroupGuid] = level;
        }
        return result;
    }


    public class DBAppPreferences
    {
        public AppDevicePreferences Settings { get; set; }
    }
}
