using Artemis.Shared.Data;

namespace Artemis.Bussiness.Data;

/// <summary>
/// Which printers the order rows go to: the goods' own printers (GoodsItemPrintSettings.Devices,
/// by ItemNo), else the printer the row was last printed on (PrintDeviceGuid).
/// </summary>
public static class PrintRouting
{
    /// <summary>
    /// Printers a bon or a prepare display can be routed to: the enabled printers, and the enabled
    /// fiscal devices when a POS manager with a code runs them; one device per ItemNo, by ItemNo.
    /// </summary>
    public static List<PrinterDevice> BuildRoutingDevices(List<PrinterDevice>? printers, List<FiskalDevice>? fiskals, bool hasPosManagerWithCode)
    {
        var devices = new List<PrinterDevice>();
        devices.AddRange((printers ?? new List<PrinterDevice>()).Where(p => p != null && p.EnablePrint));
        if (hasPosManagerWithCode)
            devices.AddRange((fiskals ?? new List<FiskalDevice>()).Where(f => f != null && f.EnablePrint));

        return devices
            .GroupBy(d => d.ItemNo)
            .Select(g => g.First())
            .OrderBy(d => d.ItemNo)
            .ToList();
    }

    /// <summary>
    /// ItemNos of the printers a row goes to; empty when it has no route.
    /// </summary>
    public static List<int> ResolveRecordItemNos(ArtOrderRecordItem? record,
        IReadOnlyDictionary<string, List<GoodsItemDeviceRecord>>? goodsPrinters,
        IReadOnlyList<PrinterDevice>? printers)
    {
        if (record is null)
            return new List<int>();

        string? goodsGuid = record.Goods?.Guid;
        if (!string.IsNullOrWhiteSpace(goodsGuid) && goodsPrinters != null
            && goodsPrinters.TryGetValue(goodsGuid, out List<GoodsItemDeviceRecord>? devices) && devices?.Count > 0)
        {
            return devices.Select(d => d.ItemNo).Distinct().ToList();
        }

        if (!string.IsNullOrWhiteSpace(record.PrintDeviceGuid) && printers != null)
        {
            PrinterDevice? printed = printers.FirstOrDefault(p =>
                string.Equals(p.Guid, record.PrintDeviceGuid, StringComparison.OrdinalIgnoreCase));
            if (printed != null)
                return new List<int> { printed.ItemNo };
        }

        return new List<int>();
    }

    /// <summary>
    /// Rows printed on a production bon (printed or printed-storno quantity) whose goods has a
    /// printer in <paramref name="routes"/>.
    /// </summary>
    public static int CountPrintedRecordsWithDevice(IEnumerable<ArtOrderRecordItem>? records, IReadOnlyDictionary<string, List<GoodsItemDeviceRecord>>? routes)
    {
        if (records == null || routes == null || routes.Count == 0)
            return 0;

        int count = 0;
        foreach (ArtOrderRecordItem record in records)
        {
            OrderRecordItem? r = record?.GetRecord();
            if (r == null || (r.TotalQuantityPrinted == 0m && r.TotalQuantityPrintedStorno == 0m))
                continue;

            string? goodsGuid = r.Goods?.Guid;
            if (!string.IsNullOrWhiteSpace(goodsGuid) && routes.TryGetValue(goodsGuid, out var devices) && devices?.Count > 0)
                count++;
        }

        return count;
    }
}
