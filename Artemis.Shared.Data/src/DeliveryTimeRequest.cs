/*
 * Carries an order time as optional minutes, an optional predicted date, and a preparation-time
 * flag.
 */
namespace Artemis.Shared.Data;

public class DeliveryTimeRequest : OrderSyncRequest
{
    public int? Minutes { get; set; }
    public DateTime? PredictedDate { get; set; }
    public bool IsPrepareTime { get; set; }
}
