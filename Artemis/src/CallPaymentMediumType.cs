/*
 * Names payment media, each given a lowercase text key by PaymentMediumType.
 */
namespace Artemis;

public enum CallPaymentMediumType
{
    [PaymentMediumType("cash")]
    Cash = 0,
    [PaymentMediumType("checque")]
    Cheque = 1,
    [PaymentMediumType("terminal")]
    CreditCard = 2,
    /// <summary>
    /// Stravenky
    /// </summary>
    [PaymentMediumType("eatticket")]
    EatTicket = 3,
    [PaymentMediumType("partial")]
    Partial = 5,
    [PaymentMediumType("credit")]
    Credit = 20,
    [PaymentMediumType("voucher")]
    Voucher = 30,
    [PaymentMediumType("online")]
    Online = 40,
    /// <summary>
    /// None is 999, so a default or unset value of this type is 0, which is Cash.
    /// </summary>
    [PaymentMediumType("none")]
    None = 999,
}
