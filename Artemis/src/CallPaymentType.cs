namespace Artemis
{
    /// <summary>
    /// System types of payment kinds booked on a person's own account or a voucher account:
    /// payments from the account and charges (top-ups) of it.
    /// </summary>
    public enum CallPaymentType
    {
        None = 0,

        PersonAccount = 1,

        ActivePersonAccount = 2,

        PersonAccount_Charge = 3,

        ActivePersonAccount_Charge = 4,

        VoucherAccount_Charge = 5,

        CreditVoucherAccount_Charge = 6,
    }
}
