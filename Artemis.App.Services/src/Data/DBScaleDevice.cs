/*
 * Maps a ScaleDevice onto a row of the SQLite scales table. SetData copies its Guid, Code, Name,
 * ItemNo and SystemType into columns and keeps the object in DataValue, which is not stored.
 */
using Artemis.Shared.Data;
using SQLite;

namespace Artemis.App.Services.Data
{
    [Table("scales")]
    class DBScaleDevice : IDataJsonOwner<ScaleDevice>
    {
        /// <summary>
        /// The key is the device's own Guid rather than a generated number, so two devices with the
        /// same Guid cannot both be stored as separate rows.
        /// </summary>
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

        [Column("data")]
        public string? Data { get; set; }

        [Ignore]
        public ScaleDevice? DataValue { get; set; }

        public DBScaleDevice()
        {
        }

        public DBScaleDevice(ScaleDevice item) : this()
        {
            SetData(item);
        }

        public void SetData(ScaleDevice data)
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
