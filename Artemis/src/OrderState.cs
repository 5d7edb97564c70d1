namespace Artemis;

/// <summary>
/// Payment stages of an order, named as the sale sees them and numbered as the payment states
/// (CallStateIntFinPaperPaymentType) they stand for: Cached waits for its payment (no payment yet,
/// or paid on delivery), the others are paid states, Released not yet validated by a fiscal paper.
/// </summary>
public enum OrderState
{
    Cached = CallStateIntFinPaperPaymentType.UnpaidWaiting,
    ToDelivery = CallStateIntFinPaperPaymentType.PaidIgnore,
    Released = CallStateIntFinPaperPaymentType.PaidNoValidate,
    OrderListCreated = CallStateIntFinPaperPaymentType.PaidValidate,
    Completed = CallStateIntFinPaperPaymentType.PaidClosed,
}

/// <summary>
/// System types of order states (OrderStateInfo.SystemType) whose number stays fixed.
/// </summary>
public static class OrderStateInfoSystemStableTypes
{
    public const int ObsoleteDeleted = (int)CallStateIntMktOrderType.Deleted;
}
