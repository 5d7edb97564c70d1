using Artemis.Bussiness.Data;
using Artemis.Shared.Data;

namespace Artemis.Bussiness.Prepares;

/// <summary>
/// Builds the prepare display from the orders: type 0 shows what was printed and is not ready yet
/// (and printed storno not acknowledged), type 1 what is ready and can be sent back. A row shows
/// when it is routed to a printer of the display (all printers when the display names none), or
/// has no printer and the display shows rows without a device (ShowEmptyDevice).
/// </summary>
public static class PrepareDisplayBuilder
{
    public static PrepareDisplayResult Build(PrepareBuildContext context, int type)
    {
        var result = new PrepareDisplayResult { Type = type };
        if (context?.Display == null)
            return result;

        var displayPrinters = context.Display.PrinterItemNos;
        foreach (var order in context.Orders ?? new List<ArtOrder>())
        {
            if (order == null)
                continue;

            var paper = new PreparePaperItem { Order = order };
            foreach (var record in order.AllPaperRecords ?? new List<ArtOrderRecordItem>())
            {
                var r = record?.GetRecord();
                if (r == null)
                    continue;

                decimal quantity = type == 0 ? PrepareMath.ToPrepare(r) : PrepareMath.PreparedNotForCustomer(r);
                decimal storno = type == 0 ? PrepareMath.ToPrepareStorno(r) : 0m;
                if (quantity == 0m && storno == 0m)
                    continue;

                var itemNos = PrintRouting.ResolveRecordItemNos(record, context.GoodsPrinters, context.Printers);
                bool routed = itemNos.Count == 0
                    ? context.Display.ShowEmptyDevice
                    : displayPrinters == null || displayPrinters.Count == 0 || itemNos.Any(displayPrinters.Contains);
                if (!routed)
                    continue;

                var item = new PrepareRecordItem
                {
                    Order = order,
                    Record = record!,
                    Quantity = quantity,
                    StornoQuantity = storno,
                    PrinterItemNos = itemNos
                };
                paper.Records.Add(item);

                if (type == 0 && r.CookStart == null)
                    result.ToMark.Add(item);
            }

            if (paper.Records.Count > 0)
                result.Papers.Add(paper);
        }

        // PapersOrderType 0 shows the oldest paper first, any other value the newest.
        result.Papers = context.Display.PapersOrderType == 0
            ? result.Papers.OrderBy(p => p.Order.PaperId).ToList()
            : result.Papers.OrderByDescending(p => p.Order.PaperId).ToList();

        return result;
    }

    /// <summary>
    /// Rows waiting on the display (type 0), for the menu badge.
    /// </summary>
    public static int Count(PrepareBuildContext context) => Build(context, 0).RecordsCount;

    /// <summary>
    /// Marks the rows shown for the first time as displayed (CookStart = now) and returns the
    /// orders changed, keyed by order Guid.
    /// </summary>
    public static Dictionary<string, ArtOrder> ApplyMarks(PrepareDisplayResult result, DateTime now)
    {
        var changed = new Dictionary<string, ArtOrder>(StringComparer.OrdinalIgnoreCase);
        foreach (var item in result?.ToMark ?? new List<PrepareRecordItem>())
        {
            var r = item?.Record?.GetRecord();
            if (r == null || r.CookStart != null || item!.Order == null)
                continue;

            r.CookStart = now;
            changed[item.Order.Guid] = item.Order;
        }

        return changed;
    }
}
