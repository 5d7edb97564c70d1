using Artemis.Data;
using Artemis.Shared.Data;

namespace Artemis.Bussiness.Bons;

/// <summary>
/// Routing data a production bon is built from: the routing printers, rooms, the global print
/// settings, the bon kinds this device prints (a <see cref="PrintOutputKind"/> mask), the goods'
/// own printers and the goods printed on a bon of their own.
/// </summary>
public class BonBuildContext
{
    public List<PrinterDevice> Printers { get; set; } = new();

    public List<SaleRoom> Rooms { get; set; } = new();

    public int? GlobalPrintOrderRecordsType { get; set; }

    public bool PrintRecordsOnPrinterImmedeatly { get; set; } = true;

    public int HandledKinds { get; set; }

    public Dictionary<string, List<GoodsItemDeviceRecord>> GoodsPrinters { get; } = new(StringComparer.OrdinalIgnoreCase);

    public HashSet<string> PrintAloneGoods { get; } = new(StringComparer.OrdinalIgnoreCase);

    public BonPrintSettings? PrintSettings { get; set; }
}
