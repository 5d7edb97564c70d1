/*
 * Loads the tree group for every joined goods group concurrently, then walks the targets planned
 * by JoinedCategorySync and lazily yields one joined-group record per target, carrying only the
 * items judged offerable. A target is skipped when its tree group did not load or when its cached
 * item list is missing, empty or has no offerable item.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Artemis.Bussiness.Data;
using Artemis.Services;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Services;

public partial class OrderService : IOrderService, IDisposable
{
    #region Public and private methods

    /// <summary>
    ///     Завантажує всі групи товарів, в яких є товари, на які поширюється акція і врешті поверне їх.
    /// </summary>
    private async IAsyncEnumerable<IGroupJoinedGroupRecord> GetCheckedJoinedGroups(
        List<GoodsGroupJoined> joinedGroups,
        [EnumeratorCancellation] CancellationToken token = default)
    {
        // ToList forces the Select, so every load starts here and all of them run concurrently.
        var loadTasks = joinedGroups
            .Select(async g => new
            {
                Group = await _dbFactory.GetTreeGroup(g.Guid, token).ConfigureAwait(false),
                Join = g
            }).ToList();
        // Keys ignore case, so guids differing only in letter case share one entry and the
        // later-finishing load overwrites the earlier.
        Dictionary<string, GoodsTreeGroup> treeByGroupGuid = new(StringComparer.OrdinalIgnoreCase);
        // Task.WhenEach hands back tasks in completion order, so the dictionary fills as loads
        // finish; a faulted load rethrows when awaited below.
        await foreach (var completed in Task.WhenEach(loadTasks)
                           .WithCancellation(token).ConfigureAwait(false))
        {
            var loaded = await completed.ConfigureAwait(false);
            if (loaded.Group != null && !string.IsNullOrWhiteSpace(loaded.Join.Guid))
            {
                treeByGroupGuid[loaded.Join.Guid] = loaded.Group;
            }
        }

        // The lookup gives Plan the loaded tree's Group, or null when that guid has no loaded
        // tree.
        foreach (JoinedCategoryTarget target in JoinedCategorySync.Plan(joinedGroups, guid =>
                     treeByGroupGuid.TryGetValue(guid, out GoodsTreeGroup? group) ? group?.Group : null))
        {
            if (!treeByGroupGuid.TryGetValue(target.Join.Guid, out GoodsTreeGroup? treeGroup))
            {
                continue;
            }

            ObservableCollection<GoodsGroupGoodsItem>? items = await _dbFactory
                .GetGroupGoodsItemsCache(treeGroup.GroupGuid, token).ConfigureAwait(false);
            if (items == null || items.Count == 0)
            {
                continue;
            }

            // Matches go into a new collection, leaving the cached one unchanged.
            ObservableCollection<GoodsGroupGoodsItem> offerableItems = new();
            foreach (GoodsGroupGoodsItem item in items)
            {
                if (item == null)
                {
                    continue;
                }

                bool isOfferable = JoinedCategorySync.IsGoodsOfferable(item.Goods);
                if (isOfferable)
                {
                    offerableItems.Add(item);
                }
            }

            if (offerableItems.Count == 0)
            {
                continue;
            }

            yield return new ArtGroupJoinedGroup(target.Join, treeGroup, offerableItems);
        }
    }

    #endregion
}
