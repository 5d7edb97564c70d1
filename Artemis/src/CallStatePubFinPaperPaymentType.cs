/*
 * States of top-level group PubFinPaperPayment, unpaid at 1 to 3 and paid at 4 to 7, matching
 * CallStateIntFinPaperPaymentType value for value.
 */
using Tools.ConvertObjects;

namespace Artemis;

public enum CallStatePubFinPaperPaymentType
{
    None = 0,
    [EnumColor("#808080")]
    UnpaidIgnore = 1,
    [EnumColor("#FF962D")]
    UnpaidCreated = 2,
    [EnumColor("#D8B838")]
    UnpaidWaiting = 3,
    [EnumColor("#C0C0C0")]
    PaidIgnore = 4,
    [EnumColor("#4AAFBB")]
    PaidNoValidate = 5,
    [EnumColor("#2BD971")]
    PaidValidate = 6,
    [EnumColor("#21A81E")]
    PaidClosed = 7,
}
