/*
 * States of top-level group PubMktOrder; child group IntMktOrder reuses these values and adds 6
 * and 7.
 */
using Tools.ConvertObjects;

namespace Artemis;

public enum CallStatePubMktOrderType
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
    Deleted = 5
}
