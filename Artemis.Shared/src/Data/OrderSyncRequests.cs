namespace Artemis.Shared.Data;

/// <summary>
/// Writes an order to the cloud; Close finishes it. OperationGuid makes a repeated call idempotent.
/// </summary>
public class OrderSaveRequest : OrderSyncRequest
{
    public string? OperationGuid { get; set; }
    public bool Close { get; set; }
    public bool BonPrinted { get; set; }
}

/// <summary>
/// Creates an order in the cloud under the local paper id.
/// </summary>
public class OrderCreateRequest : OrderSyncRequest
{
    public string? OperationGuid { get; set; }
    public int LocalPaperId { get; set; }
}

/// <summary>
/// Moves an order to another table.
/// </summary>
public class OrderMoveRequest : OrderSyncRequest
{
    public string TableGuid { get; set; } = string.Empty;
}

/// <summary>
/// Asks the cloud to print the bons of an order; Kinds are the print output kinds as flags.
/// </summary>
public class OrderPrintBonsRequest : OrderSyncRequest
{
    public int Kinds { get; set; }
}
