/*
 * Maps a PriceCampaignRule onto a row of price_campaign_rules, keyed by RuleId and linked to a
 * campaign through paper_id, the same column name as the campaign table's key. The owning id comes
 * from the constructor, and the rule's own fields come from SetData. SetData never changes
 * PaperId, so refreshing a rule keeps its link.
 */
using SQLite;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Data {
  [Table("price_campaign_rules")]
  internal class DBPriceCampaignRule: IDataJsonOwner<PriceCampaignRule> {

    [Column("rule_id")]
    [PrimaryKey]
    public int RuleId { get; set; }

    /// <summary>
    /// Only the two-argument constructor sets this. A row built with the parameterless constructor
    /// holds 0 here until something assigns it.
    /// </summary>
    [Column("paper_id")]
    [Indexed]
    public int PaperId { get; set; }

    [Column("system_type")]
    public int SystemType { get; set; }

    [Column("active")]
    public bool Active { get; set; }

    [Column("goods_guid"), MaxLength(40)]
    [Indexed]
    public string? GoodsGuid { get; set; }

    [Column("group_guid"), MaxLength(40)]
    [Indexed]
    public string? GroupGuid { get; set; }

    /// <summary>
    /// SetData assigns neither GroupDepth nor Data, so both keep their earlier values when a rule
    /// is refreshed.
    /// </summary>
    [Column("group_depth")]
    public int? GroupDepth { get; set; }

    [Column("price")]
    public decimal? Price { get; set; }

    [Column("discount")]
    public decimal? Discount { get; set; }

    [Column("dph")]
    public decimal? Dph { get; set; }

    [Column("priority")]
    public int Priority { get; set; }

    [Column("locked")]
    public bool Locked { get; set; }

    [Column("item_no")]
    public int ItemNo { get; set; }

    [Column("avaible_quantity")]
    public decimal? AvaibleQuantity { get; set; }

    [Column("data")]
    public string? Data { get; set; }

    [Ignore]
    public PriceCampaignRule? DataValue { get; set; }

    public DBPriceCampaignRule() : base() {
    }

    public DBPriceCampaignRule(int paperId, PriceCampaignRule item) : this() {
      this.PaperId = paperId;
      this.SetData(item);
    }

    public void SetData(PriceCampaignRule data) {
      this.DataValue = data;
      this.RuleId = data.RuleId;
      // The column takes the rule's RecordSystemType.
      this.SystemType = data.RecordSystemType;
      this.Active = data.Active;
      this.GoodsGuid = data.GoodsGuid;
      this.GroupGuid = data.GroupGuid;
      this.Price = data.Price;
      this.Discount = data.Discount;
      this.Dph = data.Dph;
      this.Priority = data.Priority;
      this.Locked = data.Locked;
      this.ItemNo = data.ItemNo;
      this.AvaibleQuantity = data.AvaibleQuantity;
    }
  }
}
