using Artemis.Shared.Data;

namespace Artemis.App.Services.Data;

/// <summary>
/// One goods item of a goods delta, with the groups it is joined to.
/// </summary>
public class GoodsChangedItem
{
    public GoodsItem? Goods { get; set; }

    /// <summary>
    /// The whole set of the goods' group joins; null or empty means the goods is in no group.
    /// </summary>
    public List<GoodsChangedGroupLink>? Groups { get; set; }
}

/// <summary>
/// A goods item's join to a goods group, at its position in the group.
/// </summary>
public class GoodsChangedGroupLink
{
    public string GroupGuid { get; set; } = string.Empty;

    public int ItemNo { get; set; }
}
