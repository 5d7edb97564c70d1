/*
 * States of group IntMktOrder, under PubMktOrder; 1 to 5 carry colors, while 6 and 7 have none.
 */
using Tools.ConvertObjects;

namespace Artemis;

public enum CallStateIntMktOrderType
{
    None = 0,
    [EnumColor("#FF8000")]
    Open = 1,
    [EnumColor("#00FF00")]
    Closed = 2,
    [EnumColor("#0080FF")]
    Precessed = 3,
    [EnumColor("#FF0000")]
    Rejeced = 4,
    [EnumColor("#000000")]
    Deleted = 5,
    AtDeliveryboy = 6,
    CookedOut = 7,
}
