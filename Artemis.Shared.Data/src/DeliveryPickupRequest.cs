namespace Artemis.Shared.Data;

/// <summary>
/// Request pro zaznamenání/zrušení odchodu.
/// </summary>
public class DeliveryPickupRequest : OrderSyncRequest
{
}
