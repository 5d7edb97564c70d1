/*
 * Maps PrintOutputSettings onto the print_outputs table, keyed by Guid. SetData copies the
 * queryable fields across and keeps the object in the unmapped DataValue.
 */
using System;
using SQLite;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Data {
  [Table("print_outputs")]
  internal class DBPrintOutputSettings: IDataJsonOwner<PrintOutputSettings> {

    [PrimaryKey]
    [Column("guid"), MaxLength(40)]
    public string Guid { get; set; } = string.Empty;

    /// <summary>
    /// SetData does not assign Code or Data, so both keep whatever they held before.
    /// </summary>
    [Column("code"), MaxLength(20)]
    public string? Code { get; set; }

    [Column("name"), MaxLength(50)]
    public string? Name { get; set; }

    [Column("item_no")]
    public int? ItemNo { get; set; }

    [Column("system_type")]
    public int SystemType { get; set; }

    [Column("device_guid"), MaxLength(40)]
    public string? DeviceGuid { get; set; }

    [Column("data")]
    public string? Data { get; set; }

    [Ignore]
    public PrintOutputSettings? DataValue { get; set; }

    public DBPrintOutputSettings() : base() {
    }

    public DBPrintOutputSettings(PrintOutputSettings item) : this() {
      this.SetData(item);
    }

    public void SetData(PrintOutputSettings data) {
      this.DataValue = data;
      this.Guid = data.Guid;
      this.Name = data.Name;
      this.ItemNo = data.ItemNo;
      this.SystemType = data.SystemType;
      // Only the linked device's Guid is stored. When there is no device the column becomes null
      // instead of throwing.
      this.DeviceGuid = data.Device?.Guid;
    }
  }
}
