using Artemis.Bussiness.Data;
using Artemis.Shared.Data;

namespace Artemis.Bussiness.Prepares;

/// <summary>
/// Quantities of an order row on its way through the kitchen: printed on production bons
/// (TotalQuantityPrinted less TotalQuantityPrintedStorno), marked ready (QuantityReady) and
/// cancellations acknowledged on the prepare display (QuantityPrepareStorno).
/// </summary>
public static class PrepareMath
{
    /// <summary>
    /// Net quantity printed on production bons.
    /// </summary>
    public static decimal PreparePrint(OrderRecordItem record)
        => record == null ? 0m : record.TotalQuantityPrinted - record.TotalQuantityPrintedStorno;

    public static decimal PreparePrint(ArtOrderRecordItem record) => PreparePrint(record?.GetRecord());

    /// <summary>
    /// Quantity the next bon prints: positive for new pieces, negative for a storno.
    /// </summary>
    public static decimal Print(OrderRecordItem record)
        => record == null ? 0m : record.TotalQuantity - PreparePrint(record);

    /// <summary>
    /// Printed pieces not yet marked ready (never below zero).
    /// </summary>
    public static decimal ToPrepare(OrderRecordItem record)
        => record == null ? 0m : Math.Max(0m, PreparePrint(record) - record.QuantityReady);

    /// <summary>
    /// Printed storno not yet acknowledged on the display, as a negative quantity (zero when none).
    /// </summary>
    public static decimal ToPrepareStorno(OrderRecordItem record)
        => record == null ? 0m : Math.Min(0m, record.QuantityPrepareStorno - record.TotalQuantityPrintedStorno);

    /// <summary>
    /// Pieces marked ready that can be sent back to preparing.
    /// </summary>
    public static decimal PreparedNotForCustomer(OrderRecordItem record)
        => record == null ? 0m : Math.Max(0m, record.QuantityReady);
}
