using Artemis.Bussiness.Data;
using Artemis.Bussiness.Prepares;
using Artemis.Shared.Data;

namespace Artemis.Bussiness.Bons;

/// <summary>
/// Builds the bon plan of an order: each visible row with a quantity still to print (from the
/// payment snapshot when one was taken) goes to its printers (PrintRouting); goods printed alone
/// get a bon of their own, the other rows share one bon per printer.
/// </summary>
public static class BonPrintBuilder
{
    /// <summary>
    /// Output kind of a device: every routing printer prints paper bons.
    /// </summary>
    public static int ResolveOutputKind(PrinterDevice? device)
        => device == null ? PrintOutputKind.None : PrintOutputKind.PaperPrinter;

    public static BonPrintPlan Build(BonBuildContext context, ArtOrder order, bool atPayment, BonPaymentSnapshot? snapshot)
    {
        var plan = new BonPrintPlan();
        if (context == null || order == null)
        {
            return plan;
        }

        // At payment the bons print only when the settings print them right after billing.
        if (atPayment && !context.PrintRecordsOnPrinterImmedeatly)
        {
            plan.PaperSkipped = true;
            return plan;
        }

        var targets = new Dictionary<int, BonPrintTarget>();
        var unrouted = new List<BonPrintRecord>();
        foreach (var record in order.AllPaperPosVisibleRecords)
        {
            var r = record?.GetRecord();
            if (r == null || string.IsNullOrWhiteSpace(r.Guid))
            {
                continue;
            }

            decimal delta;
            if (snapshot != null)
            {
                if (!snapshot.VisibleRecords.Contains(r.Guid) || !snapshot.Deltas.TryGetValue(r.Guid, out delta))
                {
                    continue;
                }
            }
            else
            {
                delta = PrepareMath.Print(r);
            }

            if (delta == 0m)
            {
                continue;
            }

            var item = new BonPrintRecord { Record = record!, Delta = delta };
            var printers = PrintRouting.ResolveRecordItemNos(record, context.GoodsPrinters, null)
                .Select(no => context.Printers.FirstOrDefault(p => p.ItemNo == no))
                .Where(p => p != null)
                .ToList();
            if (printers.Count == 0)
            {
                unrouted.Add(item);
                continue;
            }

            bool alone = r.Goods?.Guid != null && context.PrintAloneGoods.Contains(r.Goods.Guid);
            foreach (var printer in printers)
            {
                if (!targets.TryGetValue(printer!.ItemNo, out var target))
                {
                    int kind = ResolveOutputKind(printer);
                    bool handled = BonOutputKinds.Has(context.HandledKinds, kind);
                    if (!handled)
                    {
                        plan.SkippedKinds |= kind;
                    }

                    target = new BonPrintTarget { Printer = printer, ShouldPrint = handled && printer.EnablePrint };
                    targets[printer.ItemNo] = target;
                }

                var group = alone ? null : target.Groups.FirstOrDefault(g => g.GroupOrder == null);
                if (group == null)
                {
                    group = new BonPrintGroup();
                    target.Groups.Add(group);
                }

                group.Records.Add(item);
            }
        }

        foreach (var target in targets.Values.OrderBy(t => t.Printer.ItemNo))
        {
            NumberGroups(target);
            plan.Targets.Add(target);
        }

        plan.Delivery = BuildDelivery(context, order, unrouted);
        return plan;
    }

    /// <summary>
    /// Sends every printing target's rows to <paramref name="printer"/> instead, as one target.
    /// </summary>
    public static BonPrintPlan Redirect(BonBuildContext context, BonPrintPlan plan, PrinterDevice printer)
    {
        if (plan == null || printer == null)
        {
            return plan!;
        }

        int kind = ResolveOutputKind(printer);
        var target = new BonPrintTarget
        {
            Printer = printer,
            ShouldPrint = BonOutputKinds.Has(context?.HandledKinds ?? PrintOutputKind.None, kind)
        };
        foreach (var group in plan.PrintTargets.SelectMany(t => t.Groups))
        {
            // A row routed to several printers is printed once on the redirect target.
            var records = group.Records.Where(r => !target.Groups.Any(g => g.Records.Any(x => ReferenceEquals(x.Record, r.Record)))).ToList();
            if (records.Count > 0)
            {
                target.Groups.Add(new BonPrintGroup { Records = records });
            }
        }

        NumberGroups(target);
        var redirected = new BonPrintPlan
        {
            PaperSkipped = plan.PaperSkipped,
            SkippedKinds = target.ShouldPrint ? plan.SkippedKinds : plan.SkippedKinds | kind,
            Delivery = plan.Delivery
        };
        redirected.Targets.Add(target);
        return redirected;
    }

    /// <summary>
    /// Numbers the bons of a target ("1/3", "2/3", ...) when it prints more than one.
    /// </summary>
    static void NumberGroups(BonPrintTarget target)
    {
        if (target.Groups.Count < 2)
        {
            return;
        }

        for (int i = 0; i < target.Groups.Count; i++)
        {
            target.Groups[i].GroupOrder = $"{i + 1}/{target.Groups.Count}";
        }
    }

    /// <summary>
    /// The customer slip goes to the printer the global setting names (its ItemNo) when the order
    /// has new pieces; rows with no bon printer count as printed by it.
    /// </summary>
    static BonDeliveryTarget? BuildDelivery(BonBuildContext context, ArtOrder order, List<BonPrintRecord> unrouted)
    {
        int? itemNo = context.GlobalPrintOrderRecordsType;
        if (itemNo == null || itemNo <= 0)
        {
            return null;
        }

        var printer = context.Printers.FirstOrDefault(p => p.ItemNo == itemNo.Value);
        if (printer == null)
        {
            return null;
        }

        var printed = unrouted.Where(r => r.Delta > 0m).ToList();
        return new BonDeliveryTarget
        {
            Printer = printer,
            Records = order.AllPaperPosVisibleRecords.ToList(),
            PrintedRecords = printed,
            ShouldPrint = printed.Count > 0 && printer.EnablePrint
                && BonOutputKinds.Has(context.HandledKinds, ResolveOutputKind(printer))
        };
    }
}
