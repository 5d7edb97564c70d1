/*
 * GoodsGroup extends GoodsGroupInfo with flags, identifiers, joined groups and display settings
 * for one goods group.
 */
namespace Artemis.Shared.Data;

public class GoodsGroup : GoodsGroupInfo, IGoodsGroupInfo, IObjectGuidOwner
{
    public bool Active { get; set; }
    public int GroupId { get; set; }
    public bool IsRoot { get; set; }
    public int SystemType { get; set; }
    public string? Guid { get; set; }
    public string? Code { get; set; }
    public long? POSUpdateDate { get; set; }
    public List<GoodsGroupJoined>? JoinedGroups { get; set; }

    public int GroupFlags { get; set; }
    public bool JoinGoods { get; set; }
    public bool DisableOpenProps { get; set; }
    public bool HideInSale { get; set; }
    /// <summary>
    /// The two public-tree flags are nullable, so an unset value differs from false.
    /// </summary>
    public bool? IsInPublicSaleTree { get; set; }
    public bool? IsInPublicDeliveryTree { get; set; }

    public GoodsGroupShowGoodsSettings? DisplaySettings { get; set; }
}
