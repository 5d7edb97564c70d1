namespace Artemis.Shared.Data;

/// <summary>
/// Request na nastavení zpoždění v minutách.
/// </summary>
public class DeliveryDelayRequest : OrderSyncRequest
{
    /// <summary>
    /// Minutes is nullable while TransportType is not, so TransportType is always sent and defaults
    /// to 0.
    /// </summary>
    public int? Minutes { get; set; }
    public int TransportType { get; set; }

    /// <summary>True = uživatel vypíná delay (nastavuje se přes ConfirmDisableSwitch / disableTo).</summary>
    public bool Disable { get; set; }

    /// <summary>Do kdy je delay vypnutý. Null pokud se zapíná nebo se nevypisuje.</summary>
    public DateTime? DisabledTo { get; set; }
}
