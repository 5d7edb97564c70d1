/*
 * Sets a synced order's state by a Guid string, empty by default.
 */
namespace Artemis.Shared.Data;

public class DeliveryStateRequest : OrderSyncRequest
{
    public string StateGuid { get; set; } = string.Empty;
}
