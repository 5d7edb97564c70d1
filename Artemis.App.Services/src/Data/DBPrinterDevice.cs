/*
 * Maps a PrinterDevice onto the printers table, keyed by Guid. SetData copies the guid, code,
 * name, item number and system type into columns.
 */
using System;
using SQLite;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Data {
  [Table("printers")]
  internal class DBPrinterDevice: IDataJsonOwner<PrinterDevice> {

    [PrimaryKey]
    [Column("guid"), MaxLength(40)]
    public string Guid { get; set; } = string.Empty;

    [Column("code"), MaxLength(20)]
    public string? Code { get; set; }

    [Column("name"), MaxLength(50)]
    public string? Name { get; set; }

    [Column("item_no")]
    public int? ItemNo { get; set; }

    [Column("system_type")]
    public int SystemType { get; set; }

    /// <summary>
    /// SetData does not write this column.
    /// </summary>
    [Column("data")]
    public string? Data { get; set; }

    [Ignore]
    public PrinterDevice? DataValue { get; set; }

    public DBPrinterDevice() : base() {
    }

    public DBPrinterDevice(PrinterDevice item) : this() {
      this.SetData(item);
    }

    public void SetData(PrinterDevice data) {
      this.DataValue = data;
      // Guid is the primary key, so two devices with the same Guid map to one row.
      this.Guid = data.Guid;
      this.Code = data.Code;
      this.Name = data.Name;
      this.ItemNo = data.ItemNo;
      this.SystemType = data.SystemType;
    }
  }
}
