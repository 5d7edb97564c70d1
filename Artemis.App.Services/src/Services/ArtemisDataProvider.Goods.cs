/*
 * Reads and writes the goods tree, group settings, group goods joins and root goods through
 * _dbFactory, and keeps in-memory lookups for the sale screen: group goods by group guid, tree
 * groups by root id, and the root goods result under one key. Each write that changes groups or
 * goods calls ClearGoodsCache after the store succeeds, and a write of root goods clears only the
 * root goods result, so the next cached read loads from the database again. A cached read returns
 * the stored object itself, so every caller shares the same instance.
 */
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Shared.Data;
using Tools;

namespace Artemis.App.Services.Services;

/// <summary>
/// Goods tree, groups and root goods of the local cache, with the in-memory caches of the sale screen.
/// </summary>
internal partial class ArtemisDataProvider
{
    /// <summary>
    /// The single key under which GetFullRootGoods keeps its result; the root goods record is
    /// loaded without any key.
    /// </summary>
    private const string RootGoodsCacheKey = "root";

    public async Task UpdateTreeGroups(List<GoodsTreeGroupChilds> treeGroups, CancellationToken token = default)
    {
        // Clearing runs only after the store completes; if the store throws, the cache keeps its
        // old entries.
        await _dbFactory.UpdateTreeGroups(treeGroups, token).ConfigureAwait(false);
        ClearGoodsCache();
    }

    public Task<bool> ExistsGreoupTree(CancellationToken token = default) => _dbFactory.ExistsGreoupTree(token);

    /// <summary>
    /// Goods joins of a group, in their order in the group.
    /// </summary>
    public async Task<List<GroupJoinGoodsItem>> GetGroupGoodsData(string groupGuid, CancellationToken token = default)
    {
        var rows = await _dbFactory.GetGroupGoodsData(groupGuid, token).ConfigureAwait(false);
        // A null result becomes an empty list, rows are sorted by ItemNo so callers see the
        // group's order, and each row is cast to GroupJoinGoodsItem.
        return (rows ?? []).OrderBy(r => r.ItemNo).Cast<GroupJoinGoodsItem>().ToList();
    }

    public async ValueTask<ObservableCollection<GoodsGroupGoodsItem>> GetGroupGoodsItemsCache(string groupGuid, CancellationToken token = default)
    {
        // The dictionary is created on first use; a hit returns the same collection earlier
        // callers got, so changing that collection changes the cache.
        _cacheGroupGoods ??= new ConcurrentDictionary<string, ObservableCollection<GoodsGroupGoodsItem>>();
        if (_cacheGroupGoods.TryGetValue(groupGuid, out var cached))
        {
            return cached;
        }

        var items = await GetGroupGoodsItems(groupGuid, token).ConfigureAwait(false);
        _cacheGroupGoods[groupGuid] = items;
        return items;
    }

    /// <summary>
    /// Goods of a group at their places; joins whose goods are no longer stored are skipped.
    /// </summary>
    public async Task<ObservableCollection<GoodsGroupGoodsItem>> GetGroupGoodsItems(string groupGuid, CancellationToken token = default)
    {
        var joins = await GetGroupGoodsData(groupGuid, token).ConfigureAwait(false);
        var result = new ObservableCollection<GoodsGroupGoodsItem>();
        if (!joins.HasAny())
        {
            return result;
        }

        // Each goods guid is loaded once, even when several joins point at it.
        var goods = await GetGoods(joins.Select(j => j.Guid).Distinct().ToList(), token).ConfigureAwait(false);
        // Lookup ignores case; when the store returns a guid more than once, the first goods wins.
        var goodsByGuid = (goods ?? []).GroupBy(g => g.Guid, StringComparer.OrdinalIgnoreCase).ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        // Example: joins A at 1, B at 2 and A at 3, with only A stored, give A at 1 and A at 3, in
        // join order.
        foreach (var join in joins)
        {
            if (goodsByGuid.TryGetValue(join.Guid, out var item))
            {
                result.Add(new GoodsGroupGoodsItem(item, join.ItemNo));
            }
        }

        return result;
    }

    public async Task<bool> DeleteGoodsItems(List<string> goodsGuids, CancellationToken token = default)
    {
        var res = await _dbFactory.DeleteGoodsItems(goodsGuids, token).ConfigureAwait(false);
        ClearGoodsCache();
        return res;
    }

    public async Task UpdateGroupJoinedGoods(GroupGoodsJoinedGoods joinedGoods, CancellationToken token = default)
    {
        await _dbFactory.UpdateGroupJoinedGoods(joinedGoods, token).ConfigureAwait(false);
        ClearGoodsCache();
    }

    public async Task<GoodsTreeGroupChilds> GetTreeGroups(string rootId, CancellationToken token = default)
    {
        return await _dbFactory.GetTreeGroups(rootId, token).ConfigureAwait(false);
    }

    public async ValueTask<GoodsTreeGroupChilds> GetTreeGroupsCache(string rootId, CancellationToken token = default)
    {
        _cacheGroups ??= new ConcurrentDictionary<string, GoodsTreeGroupChilds>();
        if (_cacheGroups.TryGetValue(rootId, out var cached))
        {
            return cached;
        }

        var tree = await GetTreeGroups(rootId, token).ConfigureAwait(false);
        // A null tree is not cached, so the next call asks the database again.
        if (tree != null)
        {
            _cacheGroups[rootId] = tree;
        }

        return tree;
    }

    public async Task<GoodsItem> GetGoods(string goodsGuid, CancellationToken token = default)
    {
        return await _dbFactory.GetGoods(goodsGuid, token).ConfigureAwait(false);
    }

    public async Task<List<GoodsItem>> GetGoods(List<string> goodsGuids, CancellationToken token = default)
    {
        return await _dbFactory.GetGoods(goodsGuids, token).ConfigureAwait(false) ?? new List<GoodsItem>();
    }

    public async Task UpdateLocalGroupSettings(GoodsGroupSettings group, CancellationToken token = default)
    {
        await _dbFactory.UpdateLocalGroupSettings(group, token).ConfigureAwait(false);
        ClearGoodsCache();
    }

    public Task<GoodsGroupSettings> GetLocalGroupSettings(string groupGuid, CancellationToken token = default) => _dbFactory.GetGroupSettings(groupGuid, token);

    public Task<long> GetLastTreeUpdate(CancellationToken token = default) => _dbFactory.GetLastTreeUpdate(token);

    public Task SetLastTreeUpdateDate(long posUpdateDate, CancellationToken token = default) => _dbFactory.SetLastTreeUpdate(posUpdateDate, token);

    public async Task UpdateLocalRootGoods(RootCategoryGoods rootGoods, CancellationToken token = default)
    {
        await _dbFactory.UpdateLocalRootGoods(rootGoods, token).ConfigureAwait(false);
        // Only the root goods result is cleared here, not through ClearGoodsCache.
        _treeResult?.Clear();
    }

    /// <summary>
    /// The root goods record with the goods on its quick PLU keys; useCache takes the last one loaded.
    /// </summary>
    public async Task<TreeeRootGoodsResult> GetFullRootGoods(bool useCache, CancellationToken token = default)
    {
        _treeResult ??= new ConcurrentDictionary<string, TreeeRootGoodsResult>();
        if (useCache && _treeResult.TryGetValue(RootGoodsCacheKey, out var cached))
        {
            return cached;
        }

        var rootGoods = await _dbFactory.GetLocalRootGoods(token).ConfigureAwait(false);
        // Blank guids are dropped and duplicates removed, and with none left no goods query runs;
        // a missing root record gives a result with null RootGoods and no goods, which is cached
        // as well.
        var guids = rootGoods?.QPLUGoods?.Select(q => q.Guid).Where(g => !string.IsNullOrWhiteSpace(g)).Distinct().ToList() ?? new List<string>();
        var result = new TreeeRootGoodsResult
        {
            RootGoods = rootGoods,
            Goods = guids.Count > 0 ? await GetGoods(guids, token).ConfigureAwait(false) : new List<GoodsItem>()
        };
        // The result is stored even when useCache is false, so a forced reload refreshes what
        // later cached calls get.
        _treeResult[RootGoodsCacheKey] = result;
        return result;
    }

    /// <summary>
    /// These explicit interface members forward to the class's overloads and pass null for their
    /// extra argument.
    /// </summary>
    Task IArtemisDataProvider.UpdateOrder(Order order, CancellationToken token) => UpdateOrder(order, null, token);

    Task IArtemisDataProvider.DeleteOrder(Order order, CancellationToken token) => DeleteOrder(order, token, null);

    Task IArtemisDataProvider.UpdateReceipt(ArtReceipt paper, CancellationToken token) => UpdateReceipt(paper, token, null);

    Task IArtemisDataProvider.UpdateOrderAndReceipt(ArtReceipt receipt, ArtOrder order, bool deleteMktPaper, bool countPaperInReport, ArtReceipt refundedPaper, CancellationToken token) =>
        UpdateOrderAndReceipt(receipt, order, deleteMktPaper, countPaperInReport, refundedPaper, null, token);
}
