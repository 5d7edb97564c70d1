/*
 * Requests a state change for one external system, found by id and type, with auto mode and an
 * optional disable-until time.
 */
namespace Artemis.Shared.Data;

public class ExternalSystemStateRequest : OrderSyncRequest
{
    public int Id { get; set; }
    public int SystemType { get; set; }
    public bool Auto { get; set; }
    public DateTime? DisabledTo { get; set; }
    public bool DisableToEndDayOnly { get; set; }
}
