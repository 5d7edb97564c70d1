using Artemis.Bussiness.Prepares;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Services;

/// <summary>
/// Moves the kitchen state with the pieces split off an order row.
/// </summary>
internal static class PreparedQuantityTransfer
{
    /// <summary>
    /// The source row keeps as much of the quantity printed before the split
    /// (<paramref name="printedBefore"/>) as it still holds; the rest counts as printed on the
    /// new row. Ready pieces beyond what the source keeps printed move the same way.
    /// </summary>
    public static void Separate(OrderRecordItem source, OrderRecordItem target, decimal printedBefore)
    {
        if (source == null || target == null || printedBefore <= 0m)
        {
            return;
        }

        decimal keep = Math.Min(printedBefore, Math.Max(0m, source.TotalQuantity));
        decimal moved = printedBefore - keep;
        if (moved <= 0m)
        {
            return;
        }

        source.TotalQuantityPrinted -= moved;
        target.TotalQuantityPrinted += moved;
        target.PrintDeviceGuid ??= source.PrintDeviceGuid;
        target.PrintGroupIdent ??= source.PrintGroupIdent;

        decimal readyMoved = Math.Max(0m, source.QuantityReady - PrepareMath.PreparePrint(source));
        if (readyMoved > 0m)
        {
            source.QuantityReady -= readyMoved;
            target.QuantityReady += readyMoved;
        }
    }
}
