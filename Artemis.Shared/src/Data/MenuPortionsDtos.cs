namespace Artemis.Shared.Data;

/// <summary>
/// Books portions of daily menu rules; OperationGuid makes a repeated call idempotent.
/// </summary>
public class MenuPortionsRequest
{
    public string? OperationGuid { get; set; }
    public string? OrderGuid { get; set; }
    public List<MenuPortionQuantity> Portions { get; set; } = new();
}

/// <summary>
/// Quantity booked on one menu rule.
/// </summary>
public class MenuPortionQuantity
{
    public int RuleId { get; set; }
    public decimal Quantity { get; set; }
}

/// <summary>
/// Answer of the booking: Status 0 is OK; Available gives the portions left per rule id.
/// </summary>
public class MenuPortionsResult
{
    public int Status { get; set; }
    public string? Message { get; set; }
    public Dictionary<int, decimal> Available { get; set; } = new();
}
