using Artemis.Bussiness.Data;

namespace Artemis.Bussiness.Bons;

/// <summary>
/// The rows a bon is printed from: copies of the order rows carrying the quantity the bon prints.
/// </summary>
public static class BonPrintCopy
{
    public static List<ArtOrderRecordItem> CreateRecords(ArtOrder order, IEnumerable<BonPrintRecord> records)
    {
        var result = new List<ArtOrderRecordItem>();
        foreach (var item in records ?? Enumerable.Empty<BonPrintRecord>())
        {
            if (item?.Record is null)
            {
                continue;
            }

            var copy = item.Record.CloneObject();
            copy.TotalQuantity = item.Delta;
            result.Add(copy);
        }

        return result;
    }
}
