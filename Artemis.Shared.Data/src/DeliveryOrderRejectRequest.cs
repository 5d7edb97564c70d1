/*
 * Rejects a synced order; the reason text is optional and may be null.
 */
namespace Artemis.Shared.Data;

public class DeliveryOrderRejectRequest : OrderSyncRequest
{
    public string? Reason { get; set; }
}
