/*
 * States of group IntVoucher; Assigned and Submited share one color, as do Canceled and Refund.
 */
using Tools.ConvertObjects;

namespace Artemis;

public enum CallStateIntVoucherType
{
    None = 0,
    [EnumColor("#FF8000")]
    Created = 1,
    [EnumColor("#00FF00")]
    Assigned = 2,
    [EnumColor("#00FF00")]
    Submited = 3,
    [EnumColor("#0080FF")]
    Processed = 4,
    [EnumColor("#FF0000")]
    Canceled = 5,
    [EnumColor("#FF0000")]
    Refund = 6
}
