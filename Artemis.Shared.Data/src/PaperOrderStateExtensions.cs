namespace Artemis.Shared.Data;

/// <summary>
/// Questions asked of an order state; a null state answers false.
/// </summary>
public static class PaperOrderStateExtensions
{
    public static bool IsDeliveryBoyState(this PaperOrderState? state) => state?.HasFlag(PaperOrderStateFlagType.DeliveryBoy) == true;

    public static bool IsDeliveryPostpone(this PaperOrderState? state) => state?.HasFlag(PaperOrderStateFlagType.DeliveryPostpone) == true;

    public static bool IsHideState(this PaperOrderState? state) => state?.HasFlag(PaperOrderStateFlagType.HideState) == true;

    public static bool IsOnlyDeliveryState(this PaperOrderState? state) => state?.HasFlag(PaperOrderStateFlagType.OnlyDelivery) == true;

    public static bool IsOnlyNonDeliveryState(this PaperOrderState? state) => state?.HasFlag(PaperOrderStateFlagType.NotInDelivery) == true;

    /// <summary>
    /// The order waits for a confirmation (check) before it goes on.
    /// </summary>
    public static bool IsPendingConfirm(this PaperOrderState? state) =>
        state != null && (state.ItemType == (int)PaperOrderStateItemType.CheckState || state.HasFlag(PaperOrderStateFlagType.OrderCheckState));

    /// <summary>
    /// Orders in the state are released to production: every live stage except the check stage.
    /// </summary>
    public static bool IsSendToProductionState(this PaperOrderState? state) =>
        state != null
        && state.ItemType >= (int)PaperOrderStateItemType.NewOrder
        && state.ItemType < (int)PaperOrderStateItemType.RejectedOrder
        && !state.IsPendingConfirm();
}
