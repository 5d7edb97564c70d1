namespace Artemis.App.Services.Services;

/// <summary>
/// One join between a goods group and a goods item: the joined key (goods or group guid) and
/// its position; JoinId is 0 for a join not stored yet.
/// </summary>
internal class GoodsJoinRow
{
    public int JoinId { get; set; }

    public string Key { get; set; } = string.Empty;

    public int ItemNo { get; set; }
}

/// <summary>
/// What to change so the stored joins match the wanted ones.
/// </summary>
internal class GoodsJoinPlan
{
    public List<int> DeleteJoinIds { get; set; } = new();

    public List<GoodsJoinRow> Insert { get; set; } = new();
}

/// <summary>
/// Delete/insert computation of group joins: a stored join stays when the wanted list has its key
/// at the same position; every other stored join is deleted and every wanted join not kept is
/// inserted. Keys compare case-insensitively; a key wanted twice is joined once.
/// </summary>
internal static class GoodsGroupJoinMath
{
    public static GoodsJoinPlan Plan(IEnumerable<GoodsJoinRow>? existing, IEnumerable<GoodsJoinRow>? wanted)
    {
        var plan = new GoodsJoinPlan();
        var wantedByKey = new Dictionary<string, GoodsJoinRow>(StringComparer.OrdinalIgnoreCase);
        foreach (var row in wanted ?? [])
        {
            if (!string.IsNullOrWhiteSpace(row?.Key))
            {
                wantedByKey.TryAdd(row.Key, row);
            }
        }

        var kept = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (var row in existing ?? [])
        {
            if (row.Key != null && wantedByKey.TryGetValue(row.Key, out var want) && want.ItemNo == row.ItemNo && kept.Add(row.Key))
            {
                continue;
            }

            plan.DeleteJoinIds.Add(row.JoinId);
        }

        plan.Insert.AddRange(wantedByKey.Values.Where(w => !kept.Contains(w.Key)));
        return plan;
    }
}
