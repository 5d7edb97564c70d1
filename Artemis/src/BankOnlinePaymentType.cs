/*
 * Online bank payment kinds; None, value zero, is the only member defined.
 */
using Tools.ConvertObjects;

namespace Artemis
{
    public enum BankOnlinePaymentType
    {
        None = 0,
    }
}
