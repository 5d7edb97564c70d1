using Artemis.App.Services.Data;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Services;

internal partial class LocalDbIndex
{
    /// <summary>
    /// Replaces the whole stored group tree with the given rows, in one transaction.
    /// </summary>
    internal Task UpdateTreeGroups(List<GoodsTreeGroupChilds> treeGroups, CancellationToken token = default)
    {
        var rows = (treeGroups ?? []).Where(t => t != null).Select(t => new DBGoodsTreeGroupChilds(t)).ToList();
        return RunTransaction(tran =>
        {
            tran.Execute<DBGoodsTreeGroupChilds>($"DELETE FROM {GetTableName<DBGoodsTreeGroupChilds>()}");
            foreach (var row in rows)
            {
                tran.InsertItem(row);
            }
        }, token);
    }

    /// <summary>
    /// Joined goods groups (menus, extras) by their ids; ids not stored are skipped.
    /// </summary>
    internal Task<List<JoinedGoodsGroup>?> GetJoinedGroups(List<string> joinedGroupIds, CancellationToken token = default)
    {
        return GetListItems<JoinedGoodsGroup, DBJoinedGoodsGroup>(g => joinedGroupIds.Contains(g.JoinedGroupId), null, token);
    }
}
