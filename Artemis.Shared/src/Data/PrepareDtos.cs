namespace Artemis.Shared.Data;

/// <summary>
/// Marks the orders a preparation display has shown.
/// </summary>
public class PrepareMarkRequest
{
    public string? OperationGuid { get; set; }
    public string? DisplayGuid { get; set; }
    public List<string> OrderGuids { get; set; } = new();
}

/// <summary>
/// Sets order records ready (or back when Back is true) on a preparation display.
/// </summary>
public class PrepareReadyRequest : OrderSyncRequest
{
    public string? OperationGuid { get; set; }
    public string? DisplayGuid { get; set; }
    public int PrepareType { get; set; }
    public bool Back { get; set; }
    public List<PrepareRecordQuantity> Records { get; set; } = new();
}

/// <summary>
/// Quantity of one order record made ready.
/// </summary>
public class PrepareRecordQuantity
{
    public string RecordGuid { get; set; } = string.Empty;
    public decimal Quantity { get; set; }
    public bool IsStorno { get; set; }
}

/// <summary>
/// Answer of a preparation call; Status is one of <see cref="PrepareOpStatus"/>.
/// </summary>
public class PrepareOpResult
{
    public int Status { get; set; }
    public string? Message { get; set; }
}
