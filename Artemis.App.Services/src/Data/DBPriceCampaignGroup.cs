using SQLite;

namespace Artemis.App.Services.Data {
  /// <summary>
  /// Link between a campaign and a group number, unique per (paper_id, group_no) pair.
  /// </summary>
  [Table("price_campaign_groups")]
  internal class DBPriceCampaignGroup {

    [PrimaryKey]
    [AutoIncrement]
    [Column("id")]
    public int Id { get; set; }

    /// <summary>
    /// paper_id leads the unique pcg_pair index, so a duplicate (paper_id, group_no) insert fails
    /// and lookups by paper_id alone can use it.
    /// </summary>
    [Column("paper_id"), Indexed(Name = "pcg_pair", Order = 1, Unique = true)]
    public int PaperId { get; set; }

    [Column("group_no"), Indexed(Name = "pcg_pair", Order = 2, Unique = true)]
    public int GroupNo { get; set; }

    public DBPriceCampaignGroup() : base() {
    }

    public DBPriceCampaignGroup(int paperId, int groupNo) : this() {
      this.PaperId = paperId;
      this.GroupNo = groupNo;
    }
  }
}
