/*
 * Delivery time for one transport type: an optional override, automatic minutes with a loaded
 * flag, and a disabled state with an optional end time.
 */
namespace Artemis.Shared.Data;

public class DeliveryTimeState
{
    public int TransportType { get; set; }
    public int? OverrideMinutes { get; set; }
    public bool AutoValueLoaded { get; set; }
    public int? AutoMinutes { get; set; }
    public bool HasAutoRules { get; set; }
    public bool IsDisabled { get; set; }
    public DateTime? DisabledTo { get; set; }
}
