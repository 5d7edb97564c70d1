using Artemis.Shared.Data;

namespace Artemis.App.Services.Services;

/// <summary>
/// A joined goods group offered with goods, with the group it points at.
/// </summary>
internal class JoinedCategoryTarget
{
    public GoodsGroupJoined Join { get; set; } = null!;

    public GoodsGroup? Group { get; set; }
}

/// <summary>
/// Which joined groups of goods are offered at the till, and in what order.
/// </summary>
internal static class JoinedCategorySync
{
    /// <summary>
    /// The joined groups in their order (ItemNo), each guid once; a join with no guid, or whose
    /// group is missing, inactive or hidden in sale, is left out.
    /// </summary>
    public static IEnumerable<JoinedCategoryTarget> Plan(IEnumerable<GoodsGroupJoined>? joinedGroups, Func<string, GoodsGroup?> resolveGroup)
    {
        var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (GoodsGroupJoined join in (joinedGroups ?? Enumerable.Empty<GoodsGroupJoined>())
                     .Where(j => j != null)
                     .OrderBy(j => j.ItemNo))
        {
            if (string.IsNullOrWhiteSpace(join.Guid) || !seen.Add(join.Guid))
            {
                continue;
            }

            GoodsGroup? group = resolveGroup?.Invoke(join.Guid);
            if (group == null || !group.Active || group.HideInSale)
            {
                continue;
            }

            yield return new JoinedCategoryTarget { Join = join, Group = group };
        }
    }

    /// <summary>
    /// Goods can be offered in a joined group when active and not banned from sale; hidden goods
    /// are, as they are sold only as a part of other goods.
    /// </summary>
    public static bool IsGoodsOfferable(GoodsItem? goods) => goods != null && goods.Active && !goods.SaleBan;
}
