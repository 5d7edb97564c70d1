/*
 * Maps a TerminalDevice onto a row of the SQLite terminals table. SetData copies five fields into
 * columns and keeps the object in DataValue, which is not stored.
 */
using Artemis.Shared.Data;
using SQLite;

namespace Artemis.App.Services.Data
{
    [Table("terminals")]
    class DBTerminalDevice : IDataJsonOwner<TerminalDevice>
    {
        [PrimaryKey]
        [Column("guid")]
        [MaxLength(40)]
        public string Guid { get; set; } = string.Empty;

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

        /// <summary>
        /// SetData leaves this text column untouched, so it is null for a row built with the item
        /// constructor.
        /// </summary>
        [Column("data")]
        public string? Data { get; set; }

        [Ignore]
        public TerminalDevice? DataValue { get; set; }

        public DBTerminalDevice()
        {
        }

        public DBTerminalDevice(TerminalDevice item) : this()
        {
            SetData(item);
        }

        public void SetData(TerminalDevice data)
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
