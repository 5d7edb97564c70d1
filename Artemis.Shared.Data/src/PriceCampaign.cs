namespace Artemis.Shared.Data;

/// <summary>
/// Price campaign (price list action): when it is valid, its priority, flags and its rules.
/// </summary>
public class PriceCampaign
{
    public int CampaignId { get; set; }
    public string? Guid { get; set; }
    public int SystemType { get; set; }
    public int? InternalSystemType { get; set; }
    public bool Active { get; set; }
    public string? Name { get; set; }
    public int Priority { get; set; }
    public bool Bargain { get; set; }
    /// <summary>
    /// Campaign flags; 4 = the prices are discounts.
    /// </summary>
    public int CatFlags { get; set; }
    public int? CurrencyId { get; set; }
    public int? StoreId { get; set; }
    public int? KindId { get; set; }
    public int? ParentId { get; set; }
    public DateTime? ValidFrom { get; set; }
    public DateTime? ValidTo { get; set; }
    /// <summary>
    /// Days of the week the campaign is valid on (bit flags).
    /// </summary>
    public int? ValidDays { get; set; }
    /// <summary>
    /// Time of day the campaign is valid in, in minutes from midnight.
    /// </summary>
    public int? ValidTimeFrom { get; set; }
    public int? ValidTimeTo { get; set; }
    public DateTime? UpdateDate { get; set; }
    /// <summary>
    /// Customer price groups the campaign is for; empty means every customer.
    /// </summary>
    public List<int>? PriceGroups { get; set; }
    public List<PriceCampaignRule>? Rules { get; set; }
}

/// <summary>
/// Rule of a price campaign for goods (GoodsGuid) or a goods group (GroupGuid).
/// </summary>
public class PriceCampaignRule
{
    public int RuleId { get; set; }
    public int? ParentRuleId { get; set; }
    public int RecordSystemType { get; set; }
    public bool Active { get; set; }
    public string? GoodsGuid { get; set; }
    public string? GroupGuid { get; set; }
    public int? GroupDepth { get; set; }
    public decimal? Price { get; set; }
    public decimal? Discount { get; set; }
    public decimal? Dph { get; set; }
    public int Priority { get; set; }
    public bool Locked { get; set; }
    public int ItemNo { get; set; }
    public decimal? AvaibleQuantity { get; set; }
    public string? Text { get; set; }
    public int JoinedFlags { get; set; }
    public decimal? JoinedPrice { get; set; }
    public decimal? JoinedDph { get; set; }
    public decimal? JoinedQuantity { get; set; }
    public decimal? JoinedParQuantity { get; set; }
    public decimal? GroupMinRatio { get; set; }
    public decimal? GroupMaxRatio { get; set; }
}
