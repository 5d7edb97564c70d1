/*
 * Maps a PriceCampaign onto a row of the SQLite price_campaigns table, with its scalar fields
 * spread into separate columns next to a text data column. The object itself is kept in DataValue,
 * which SQLite ignores. The copy constructor and any later refresh both go through SetData.
 */
using System;
using SQLite;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Data {
  [Table("price_campaigns")]
  internal class DBPriceCampaign: IDataJsonOwner<PriceCampaign> {

    /// <summary>
    /// The primary key is filled from PriceCampaign.CampaignId in SetData, so two campaigns with
    /// the same CampaignId map to the same row.
    /// </summary>
    [Column("paper_id")]
    [PrimaryKey]
    public int PaperId { get; set; }

    [Column("system_type")]
    [Indexed]
    public int SystemType { get; set; }

    [Column("active")]
    public bool Active { get; set; }

    /// <summary>
    /// This is never null after SetData, because a null campaign name is stored as an empty string.
    /// </summary>
    [Column("name"), MaxLength(150)]
    public string Name { get; set; } = string.Empty;

    [Column("priority")]
    public int Priority { get; set; }

    [Column("bargain")]
    public bool Bargain { get; set; }

    [Column("cat_flags")]
    public int CatFlags { get; set; }

    [Column("currency_id")]
    public int? CurrencyId { get; set; }

    [Column("store_id")]
    public int? StoreId { get; set; }

    [Column("valid_from")]
    public DateTime? ValidFrom { get; set; }

    [Column("valid_to")]
    [Indexed]
    public DateTime? ValidTo { get; set; }

    [Column("valid_days")]
    public int? ValidDays { get; set; }

    [Column("valid_time_from")]
    public int? ValidTimeFrom { get; set; }

    [Column("valid_time_to")]
    public int? ValidTimeTo { get; set; }

    [Column("kind_id")]
    public int? KindId { get; set; }

    [Column("parent_id")]
    public int? ParentId { get; set; }

    [Column("internal_system_type")]
    public int? InternalSystemType { get; set; }

    [Column("update_date")]
    public DateTime? UpdateDate { get; set; }

    /// <summary>
    /// SetData does not write this column, so it keeps its previous value.
    /// </summary>
    [Column("data")]
    public string? Data { get; set; }

    /// <summary>
    /// Marked Ignore, so SQLite neither reads nor writes it; SetData puts the campaign it was given
    /// here.
    /// </summary>
    [Ignore]
    public PriceCampaign? DataValue { get; set; }

    public DBPriceCampaign() : base() {
    }

    public DBPriceCampaign(PriceCampaign item) : this() {
      this.SetData(item);
    }

    /// <summary>
    /// Overwrites every mapped column except Data with the matching campaign field. The argument
    /// must not be null, because its members are read directly.
    /// </summary>
    public void SetData(PriceCampaign data) {
      this.DataValue = data;
      this.PaperId = data.CampaignId;
      this.SystemType = data.SystemType;
      this.Active = data.Active;
      this.Name = data.Name ?? string.Empty;
      this.Priority = data.Priority;
      this.Bargain = data.Bargain;
      this.CatFlags = data.CatFlags;
      this.CurrencyId = data.CurrencyId;
      this.StoreId = data.StoreId;
      this.ValidFrom = data.ValidFrom;
      this.ValidTo = data.ValidTo;
      this.ValidDays = data.ValidDays;
      this.ValidTimeFrom = data.ValidTimeFrom;
      this.ValidTimeTo = data.ValidTimeTo;
      this.KindId = data.KindId;
      this.ParentId = data.ParentId;
      this.InternalSystemType = data.InternalSystemType;
      this.UpdateDate = data.UpdateDate;
    }
  }
}
