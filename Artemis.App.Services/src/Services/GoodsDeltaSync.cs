using Artemis.App.Services.Data;

namespace Artemis.App.Services.Services;

/// <summary>
/// Join plans of the goods delta: a changed goods item's group links replace its stored joins.
/// </summary>
internal static class GoodsDeltaSync
{
    /// <summary>
    /// Plan for one goods item: existing rows are keyed by group guid, the wanted rows are the
    /// change's group links.
    /// </summary>
    public static GoodsJoinPlan PlanGoodsJoins(IEnumerable<GoodsJoinRow>? existing, IEnumerable<GoodsChangedGroupLink>? links)
    {
        return GoodsGroupJoinMath.Plan(existing,
            links?.Where(l => l != null).Select(l => new GoodsJoinRow { Key = l.GroupGuid, ItemNo = l.ItemNo }));
    }
}
