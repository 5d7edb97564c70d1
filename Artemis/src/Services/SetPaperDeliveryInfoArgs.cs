namespace Artemis.Services;

/// <summary>
/// Delivery details entered for an order: the transport, the customer's contact and delivery
/// address, the quick notes and, when asked for, a custom predicted delivery time.
/// </summary>
public class SetPaperDeliveryInfoArgs
{
    public string? TransportGuid { get; set; }
    public bool UseCustomPredictedTime { get; set; }
    public DateTime? CustomPredictedDate { get; set; }
    public string? Name { get; set; }
    public string? Surname { get; set; }
    public string? Phone { get; set; }
    public string? Email { get; set; }
    public string? CustomerCardNo { get; set; }
    public string? Street { get; set; }
    public string? StreetNo { get; set; }
    public string? Floor { get; set; }
    public string? City { get; set; }
    public string? Note { get; set; }
    public List<string>? QuickNotes { get; set; }
}
