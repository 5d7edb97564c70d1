using Artemis.Bussiness.Data;
using Artemis.Shared.Data;

namespace Artemis.Bussiness.Prepares;

/// <summary>
/// What the prepare display is built from: the display of this device, the open orders with their
/// prepare state, the routing printers and the goods' own printers (goods Guid to its devices).
/// </summary>
public class PrepareBuildContext
{
    public PrepareDisplayDevice? Display { get; set; }

    public List<ArtOrder> Orders { get; set; } = new();

    public List<PrinterDevice> Printers { get; set; } = new();

    public List<SaleRoom> Rooms { get; set; } = new();

    public int? GlobalPrintOrderRecordsType { get; set; }

    public bool PrintRecordsOnPrinterImmedeatly { get; set; } = true;

    public Dictionary<string, List<GoodsItemDeviceRecord>> GoodsPrinters { get; } = new(StringComparer.OrdinalIgnoreCase);

    public DateTime Now { get; set; }
}
