/*
 * Maps a PaperOrderState to a row of the order_states SQLite table, keyed by the state's Guid.
 * SetData, called by the item constructor, copies code, name, order number and system type into
 * columns. It also holds the source object in DataValue, which the Ignore attribute keeps out of
 * storage.
 */
using Artemis.Shared.Data;
using SQLite;

namespace Artemis.App.Services.Data
{
    /// <summary>
    /// Stavy pro objednavku
    /// </summary>
    [Table("order_states")]
    internal class DBPaperOrderState : IDataJsonOwner<PaperOrderState>
    {
        /// <summary>
        /// As the primary key, Guid allows only one row per state.
        /// </summary>
        [PrimaryKey]
        [Column("guid")]
        [MaxLength(40)]
        public string Guid { get; set; } = String.Empty;

        public DBPaperOrderState()
        {
        }

        public DBPaperOrderState(PaperOrderState item) : this()
        {
            SetData(item);
        }

        [Column("code")]
        [MaxLength(20)]
        public string? Code { get; set; }

        [Column("name")]
        [MaxLength(50)]
        public string? Name { get; set; }

        [Column("item_no")]
        public int? ItemNo { get; set; }

        [Column("system_type")]
        public int SystemType { get; set; }

        [Column("data")]
        public string? Data { get; set; }

        [Ignore]
        public PaperOrderState? DataValue { get; set; }

        /// <summary>
        /// Data is not set here, so a new instance keeps it null unless another caller assigns it.
        /// </summary>
        public void SetData(PaperOrderState data)
        {
            this.DataValue = data;
            this.Guid = data.Guid;
            this.Code = data.Code;
            this.Name = data.Name;
            this.ItemNo = data.ItemNo;
            this.SystemType = data.SystemType;
        }
    }
}
