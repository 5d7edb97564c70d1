using Artemis.Bussiness.Data;
using Artemis.Shared.Data;

namespace Artemis.Services;

/// <summary>
/// Delivery orders of a room, in state order, and the state tabs with their order counts.
/// </summary>
public class DeliveryRoomOrders
{
    public List<DeliveryOrderItem> Orders { get; set; } = new();

    public List<DeliveryStateTab> Tabs { get; set; } = new();
}

/// <summary>
/// A delivery order row: the order, its state, the state bucket it is shown in, its transport and
/// the states it can move back or on to.
/// </summary>
public class DeliveryOrderItem
{
    public DeliveryOrderItem(ArtOrder order)
    {
        Order = order;
    }

    public ArtOrder Order { get; }

    public PaperOrderState? State { get; set; }

    public string? BucketStateGuid { get; set; }

    public PaperTransport? Transport { get; set; }

    public PaperOrderState? PrevState { get; set; }

    public PaperOrderState? NextState { get; set; }
}

/// <summary>
/// A tab of the delivery list: one order state (or all states) with the count of its orders.
/// </summary>
public class DeliveryStateTab
{
    public bool IsAllStates { get; set; }

    public string? StateGuid { get; set; }

    public int SystemType { get; set; }

    public string Name { get; set; } = string.Empty;

    public int OrdersCount { get; set; }

    public bool IsHidden { get; set; }

    public PaperOrderState? State { get; set; }
}
