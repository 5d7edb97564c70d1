namespace Artemis.Shared.Data;

/// <summary>
/// Name and design of a goods group.
/// </summary>
public class GoodsGroupInfo
{
    public string? Name { get; set; }
    public DataDesign? Design { get; set; }
}

/// <summary>
/// How a group shows its goods; the values are kept as they come from the server.
/// </summary>
public class GoodsGroupShowGoodsSettings
{
    [System.Text.Json.Serialization.JsonExtensionData]
    [Newtonsoft.Json.JsonExtensionData]
    public Dictionary<string, object>? Values { get; set; }
}

/// <summary>
/// Group (or goods, with GoodsGuid) joined to a group; JoinedGroups nest further joins.
/// </summary>
public class GoodsGroupJoined : IObjectGuidOwner
{
    public string Guid { get; set; } = string.Empty;
    public int ItemNo { get; set; }
    public string? GoodsGuid { get; set; }
    public List<GoodsGroupJoined>? JoinedGroups { get; set; }
}

/// <summary>
/// Node of the sale goods tree, pointing at its group; the parent is referenced by ParentTreeGuid.
/// </summary>
public class GoodsTreeGroup : IGoodsTreeGroup
{
    public int TreeId { get; set; }
    public string TreeGuid { get; set; } = string.Empty;
    public int? ParentTreeId { get; set; }
    public string ParentTreeGuid { get; set; } = string.Empty;
    public int GroupId { get; set; }
    public string GroupGuid { get; set; } = string.Empty;
    public bool Active { get; set; } = true;
    public int? ItemNo { get; set; }
    public int Level { get; set; }
    /// <summary>
    /// Left and right values of the node in the nested set of the tree.
    /// </summary>
    public int? Wlft { get; set; }
    public int? Wrgt { get; set; }
    public bool HideInSale { get; set; }
    public bool IsRoot { get; set; }
    public int ChildsToShow { get; set; }
    public GoodsGroup Group { get; set; }
}

/// <summary>
/// Tree node with its child nodes.
/// </summary>
public class GoodsTreeGroupChilds : GoodsTreeGroup
{
    public List<GoodsTreeGroup> ChildGroups { get; set; } = new();
}

/// <summary>
/// Goods placed in a goods group at ItemNo.
/// </summary>
public class GroupJoinGoodsItem : IOrderGoodsInfo
{
    public virtual int ItemNo { get; set; }
    public virtual int GoodsId { get; set; }
    public virtual string Guid { get; set; } = string.Empty;
}

/// <summary>
/// Goods group (Guid) with the goods placed in it.
/// </summary>
public class GroupGoodsJoinedGoods : IObjectGuidOwner
{
    public string Guid { get; set; } = string.Empty;
    public List<GroupJoinGoodsItem>? Goods { get; set; }
}
