/*
 * Adds bon print quantities to an order's rows, found by Guid at any depth of child rows. Negative
 * deltas raise the printed storno by their size, other deltas raise the printed total, and a
 * non-blank device Guid replaces the row's print device.
 */
using Artemis.Shared.Data;

namespace Artemis.Bussiness.Bons;

/// <summary>
/// Adds printed quantities to a freshly loaded order, so changes made while printing are kept.
/// </summary>
public static class BonPrintedMerge
{
    public static void ApplyPrinted(Order order, IEnumerable<BonPrintedDelta> printed)
    {
        if (order?.Records == null || printed == null)
        {
            return;
        }

        foreach (var delta in printed)
        {
            var record = Find(order.Records, delta.RecordGuid);
            // Deltas whose row is missing from this order are skipped without error.
            if (record == null)
            {
                continue;
            }

            // Example: a delta of -2 adds 2 to TotalQuantityPrintedStorno. A zero delta goes to
            // the else branch and adds nothing.
            if (delta.Delta < 0m)
            {
                record.TotalQuantityPrintedStorno += Math.Abs(delta.Delta);
            }
            else
            {
                record.TotalQuantityPrinted += delta.Delta;
            }

            if (!string.IsNullOrWhiteSpace(delta.DeviceGuid))
            {
                record.PrintDeviceGuid = delta.DeviceGuid;
            }
        }
    }

    static OrderRecordItem? Find(IEnumerable<OrderRecordItem>? records, string guid)
    {
        foreach (var record in records ?? Enumerable.Empty<OrderRecordItem>())
        {
            if (string.Equals(record.Guid, guid, StringComparison.OrdinalIgnoreCase))
            {
                return record;
            }

            // The search is depth-first, so a row's children are searched before its next sibling,
            // and the first Guid match wins.
            var child = Find(record.ChildRecords, guid);
            if (child != null)
            {
                return child;
            }
        }

        return null;
    }
}
