/*
 * Kinds of prepayment; None is 0, so it is the default value.
 */
namespace Artemis;

public enum CallPrePaymentType
{
    None = 0,
    Cash = 1,
    CashOnDelivery = 2,
    CashTransfer = 3
}
