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
}
