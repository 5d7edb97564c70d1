
/*
 * Encodings a customer card code can use; QrCode is the zero default.
 */
namespace Artemis
{
    public enum CallCustomerCardCodeType
    {
        QrCode = 0,

        BarCode = 1,
    }
}
