namespace Artemis.Shared.Data;

/// <summary>
/// Goods (product or service) of the sale: codes, unit, group, prices, printers and joined goods.
/// </summary>
public class GoodsItem : IOrderGoodsInfo
{
    public GoodsItem()
    {
    }

    /// <summary>
    /// Goods rebuilt from a paper record, as it was when the record was sold.
    /// </summary>
    public GoodsItem(OrderGoodsInfo goods, OrderRecordGoodsDefinition goodsDef, PaperRecordItemBase record) : this()
    {
        GoodsId = goods?.GoodsId ?? 0;
        Guid = goods?.Guid ?? goodsDef?.Guid ?? string.Empty;
        SystemType = goodsDef?.GoodsType ?? 0;
        GoodsFlags = goodsDef?.GoodsFlags ?? 0;
        GoodsFlagsExt = goodsDef?.GoodsFlagsExt ?? 0;
        Active = true;
        if (record != null)
        {
            Name = string.IsNullOrEmpty(record.TextOrig) ? record.Text : record.TextOrig;
            Code = record.Code;
            Unit = record.Unit;
            if (record.Price != null)
            {
                Price = new GoodsItemPrice
                {
                    Price = record.Price.RawPrice,
                    PriceDph = record.Price.PriceDph ?? Math.Round(record.Price.RawPrice * (1m + record.Price.Dph / 100m), 2),
                    Dph = record.Price.Dph,
                    Discount = record.Price.RawDiscount,
                    IsLocked = record.Price.LockedPrice,
                };
            }
        }
    }

    public int GoodsId { get; set; }
    public string Guid { get; set; } = string.Empty;
    public bool Active { get; set; } = true;
    public bool SaleBan { get; set; }
    /// <summary>
    /// Hidden goods are not sold on their own (only as a part of other goods).
    /// </summary>
    public bool Hide { get; set; }
    /// <summary>
    /// The VAT of the goods changes for delivery sale, by the rule group ChangeVatRuleGroupId.
    /// </summary>
    public bool CanChangeVatForSale { get; set; }
    public int? ChangeVatRuleGroupId { get; set; }
    /// <summary>
    /// CallGoodsType value.
    /// </summary>
    public int SystemType { get; set; }
    public string? Name { get; set; }
    public string? Code { get; set; }
    public string? PLU { get; set; }
    public string? PLUName { get; set; }
    public string? EAN { get; set; }
    public List<string>? AllEAN { get; set; }
    public List<string>? AllPLU { get; set; }
    public List<string>? AllPackageEAN { get; set; }
    public decimal? PackageQuantity { get; set; }
    public decimal? TaraWeight { get; set; }
    public string? Unit { get; set; }
    public int? UnitId { get; set; }
    public GoodsItemGroupInfo? Group { get; set; }
    public string? PosImageUrl { get; set; }
    public int GoodsFlags { get; set; }
    public int GoodsFlagsExt { get; set; }
    public GoodsItemPrice? Price { get; set; }
    public GoodsItemPrice? HalfPrice { get; set; }
    public GoodsItemPrice? DeliveryPrice { get; set; }
    public GoodsItemPrice? DeliveryHalfPrice { get; set; }
    public DataDesign? Design { get; set; }
    public List<string>? QuickNotes { get; set; }
    public List<GoodsItemVariantItem>? Variants { get; set; }
    public string? CustomerVat { get; set; }
    public GoodsItemPrintSettings? PrinterSettings { get; set; }
    public GoodsItemScaleSettings? ScalesSettings { get; set; }
    public List<GoodsJoinedItems>? JoinedItems { get; set; }
    public List<GoodsJoinedItems>? JoinedDeliveryItems { get; set; }
}

/// <summary>
/// Price list entry of goods: price without and with VAT, VAT rate and discount.
/// </summary>
public class GoodsItemPrice
{
    public decimal Price { get; set; }
    public decimal PriceDph { get; set; }
    public decimal Dph { get; set; }
    public decimal? Discount { get; set; }
    /// <summary>
    /// A locked price cannot be changed at the till.
    /// </summary>
    public bool IsLocked { get; set; }
}

/// <summary>
/// Group of goods.
/// </summary>
public class GoodsItemGroupInfo : IGoodsGroupInfo
{
    public int GroupId { get; set; }
    public string Guid { get; set; } = string.Empty;
}

/// <summary>
/// Variant goods offered instead of the goods.
/// </summary>
public class GoodsItemVariantItem : IOrderGoodsInfo
{
    public int GoodsId { get; set; }
    public string Guid { get; set; } = string.Empty;
}

/// <summary>
/// Printers the goods prints on (production bons); PrintAlone prints it on a bon of its own.
/// </summary>
public class GoodsItemPrintSettings
{
    public List<GoodsItemDeviceRecord>? Devices { get; set; }
    public bool PrintAlone { get; set; }
}

/// <summary>
/// Printer of goods, referenced by its ItemNo.
/// </summary>
public class GoodsItemDeviceRecord : DeviceInfoReferenceBase
{
    public int ItemNo { get; set; }
}

/// <summary>
/// Scale settings of goods sold by weight; the values are kept as they come from the server.
/// </summary>
public class GoodsItemScaleSettings
{
    [System.Text.Json.Serialization.JsonExtensionData]
    [Newtonsoft.Json.JsonExtensionData]
    public Dictionary<string, object>? Values { get; set; }
}

/// <summary>
/// Joined goods group offered with the goods.
/// </summary>
public class GoodsJoinedItems
{
    public string JoinedGroupId { get; set; } = string.Empty;
}

/// <summary>
/// Goods of a sale group at its place in the group.
/// </summary>
public class GoodsGroupGoodsItem
{
    public GoodsGroupGoodsItem()
    {
    }

    public GoodsGroupGoodsItem(GoodsItem goods, int itemNo) : this()
    {
        Goods = goods;
        ItemNo = itemNo;
    }

    public GoodsItem Goods { get; set; }
    public int ItemNo { get; set; }
}

/// <summary>
/// Flags of goods in a joined goods group.
/// </summary>
[Flags]
public enum JoinedGoodsFlag
{
    None = 0,
    ActiveWithGroup = 0x0001,
    DeliveryDiscount = 0x0002,
    FastJoinedRecord = 0x0004,
}

/// <summary>
/// Group of goods joined to other goods (menus, extras): its ratios and its goods.
/// </summary>
public class JoinedGoodsGroup
{
    public string JoinedGroupId { get; set; } = string.Empty;
    public string GroupName { get; set; } = string.Empty;
    public int? GroupItemNo { get; set; }
    public int? CampaignOrderNo { get; set; }
    public decimal? MinRatio { get; set; }
    public decimal? MaxRatio { get; set; }
    public List<JoinedGoodsGroupItem> Goods { get; set; } = new();
}

/// <summary>
/// Goods of a joined goods group with its joined price and quantities.
/// </summary>
public class JoinedGoodsGroupItem
{
    public int ItemNo { get; set; }
    public int GoodsId { get; set; }
    public string GoodsGuid { get; set; } = string.Empty;
    public JoinedGoodsFlag JoinedFlags { get; set; }
    public GoodsItemPrice Price { get; set; } = new();
    public decimal? JoinedRatio { get; set; }
    public decimal? JoinedQuantity { get; set; }
    public decimal? JoinedParentQuantity { get; set; }
    public decimal? JoinedMaxQuantityRatio { get; set; }
}

/// <summary>
/// Goods placed on the quick PLU keys of the root goods.
/// </summary>
public class RootCategoryGoods
{
    public bool UseQPLUGoods { get; set; }
    public List<RootGoodsQPLUItem>? QPLUGoods { get; set; }
}

/// <summary>
/// Goods on one quick PLU key (ItemNo).
/// </summary>
public class RootGoodsQPLUItem : IOrderGoodsInfo
{
    public string Guid { get; set; } = string.Empty;
    public int GoodsId { get; set; }
    public int ItemNo { get; set; }
}

/// <summary>
/// Root goods record with its goods.
/// </summary>
public class TreeeRootGoodsResult
{
    public RootCategoryGoods? RootGoods { get; set; }
    public List<GoodsItem>? Goods { get; set; }
}
