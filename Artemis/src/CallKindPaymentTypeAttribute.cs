namespace Artemis
{
    /// <summary>
    /// Receipt payment type that a payment kind type stands for.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = false)]
    public sealed class CallKindPaymentTypeAttribute : Attribute
    {
        private readonly ArtReceiptPaymentType paymentType;

        /// <summary>
        /// Initialisiert den entsprechenden Konstruktor.
        /// </summary>
        /// <param name="paymentType">Payment type of the receipt.</param>
        public CallKindPaymentTypeAttribute(ArtReceiptPaymentType paymentType)
        {
            this.paymentType = paymentType;
        }

        public ArtReceiptPaymentType PaymentType => paymentType;
    }
}
