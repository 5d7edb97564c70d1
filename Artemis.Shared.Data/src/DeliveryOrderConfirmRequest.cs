/*
 * Confirms a synced order, with optional minutes and a preparation-time flag.
 */
namespace Artemis.Shared.Data;

public class DeliveryOrderConfirmRequest : OrderSyncRequest
{
    public int? Minutes { get; set; }
    public bool IsPrepareTime { get; set; }
}
