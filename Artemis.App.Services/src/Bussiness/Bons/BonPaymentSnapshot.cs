namespace Artemis.Bussiness.Bons;

/// <summary>
/// State of an order's bon lines taken when the order is paid: the quantity each row still has
/// to print (keyed by the row Guid), the rows visible on the POS, and whether the order was in
/// production then. The bon printed later for the payment is built from it.
/// </summary>
public class BonPaymentSnapshot
{
    public Dictionary<string, decimal> Deltas { get; } = new(StringComparer.OrdinalIgnoreCase);

    public HashSet<string> VisibleRecords { get; } = new(StringComparer.OrdinalIgnoreCase);

    public bool ProductionState { get; set; }
}
