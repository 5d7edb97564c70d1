/*
 * Whether a party pays VAT; IsVatPayer compares a supplier's integer VatPayer with Payer, value 1.
 */
namespace Artemis
{
    public enum ArtemisVatPayerType
    {
        NotPayer = 0,

        Payer = 1,
    }
}
