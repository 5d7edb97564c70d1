namespace Artemis.Shared.Data;

/// <summary>
/// Record (line) of a paper: the goods, its price and quantity, its group and voucher links.
/// </summary>
public class PaperRecordItemBase : IObjectGuidOwner
{
    public int RecordId { get; set; }
    public string Guid { get; set; } = string.Empty;
    public int ItemNo { get; set; }
    public int Level { get; set; }
    /// <summary>
    /// PaperItemType value.
    /// </summary>
    public int SystemType { get; set; }
    public int ItemFlags { get; set; }
    public int? ItemTaxType { get; set; }
    public DateTime? ItemDate { get; set; }
    public string? Code { get; set; }
    public string? Text { get; set; }
    public string TextOrig { get; set; } = string.Empty;
    public string? Unit { get; set; }
    public string? InternalNote { get; set; }
    public decimal TotalQuantity { get; set; }
    public decimal? Ratio { get; set; }
    public decimal? MaxRatio { get; set; }
    public decimal? GroupMinRatio { get; set; }
    public decimal? GroupMaxRatio { get; set; }
    public string? GroupName { get; set; }
    public string? JoinGroupId { get; set; }
    public OrderGoodsInfo? Goods { get; set; }
    public OrderGoodsInfo? OrigGoods { get; set; }
    public OrderRecordGoodsDefinition? GoodsDef { get; set; }
    public OrderGoodsGroupInfo? GroupInfo { get; set; }
    public OrderRecordPrice? Price { get; set; }
    public int? VoucherId { get; set; }
    public int? VoucherType { get; set; }
    public int? VoucherRuleId { get; set; }
    public int? VoucherGroupId { get; set; }
    public int? ApplyVoucherId { get; set; }
}

/// <summary>
/// Record of an order.
/// </summary>
public class OrderRecordItem : PaperRecordItemBase
{
    public string? RecordIdent { get; set; }
    public decimal QuantityManaged { get; set; }
    public decimal TotalQuantityOut { get; set; }
    /// <summary>
    /// Record this one was added under (joined goods, split remainder).
    /// </summary>
    public int? ParentRecordId { get; set; }
    /// <summary>
    /// Menu rule the record was chosen by.
    /// </summary>
    public int? MenuRecId { get; set; }
    /// <summary>
    /// Quantities printed on production bons, and printed as storno.
    /// </summary>
    public decimal TotalQuantityPrinted { get; set; }
    public decimal TotalQuantityPrintedStorno { get; set; }
    /// <summary>
    /// Printer the record was last printed on, and the print group (bon) it went out in.
    /// </summary>
    public string? PrintDeviceGuid { get; set; }
    public int? PrintGroupIdent { get; set; }
    /// <summary>
    /// Quantities marked ready, and cancelled, on the prepare display.
    /// </summary>
    public decimal QuantityReady { get; set; }
    public decimal QuantityPrepareStorno { get; set; }
    /// <summary>
    /// When the kitchen started to cook the record.
    /// </summary>
    public DateTime? CookStart { get; set; }
    public List<OrderRecordItem>? ChildRecords { get; set; }

    /// <summary>
    /// Deep copy made through JSON, so the copy shares no prices or child records with this one.
    /// </summary>
    public OrderRecordItem CloneObject()
    {
        var json = Newtonsoft.Json.JsonConvert.SerializeObject(this);
        return Newtonsoft.Json.JsonConvert.DeserializeObject<OrderRecordItem>(json) ?? new OrderRecordItem();
    }
}

/// <summary>
/// Goods a record refers to.
/// </summary>
public class OrderGoodsInfo : IOrderGoodsInfo
{
    public int GoodsId { get; set; }
    public string Guid { get; set; } = string.Empty;
}

/// <summary>
/// Goods group a record was sold from.
/// </summary>
public class OrderGoodsGroupInfo : IGoodsGroupInfo
{
    public int GroupId { get; set; }
    public string Guid { get; set; } = string.Empty;
}

/// <summary>
/// Kind and flags of the goods at the time it was sold.
/// </summary>
public class OrderRecordGoodsDefinition : IObjectGuidOwner
{
    public string Guid { get; set; } = string.Empty;
    public int GoodsType { get; set; }
    public int GoodsFlags { get; set; }
    public int GoodsFlagsExt { get; set; }
}

/// <summary>
/// Price of a record: the list price and discount (Raw*), the price and discount used, the VAT rate.
/// </summary>
public class OrderRecordPrice
{
    public decimal Price { get; set; }
    public decimal RawPrice { get; set; }
    public decimal? PriceDph { get; set; }
    public decimal? OldPrice { get; set; }
    public decimal Discount { get; set; }
    public decimal RawDiscount { get; set; }
    public decimal Dph { get; set; }
    public bool LockedPrice { get; set; }
    public int? CampaignId { get; set; }
}
