namespace Artemis
{
    /// <summary>
    /// Attribute für ein Zahlungsmittel-Felde in einer "Volume-Paymentmedium" Enumeration.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = false)]
    public class PaymentMediumTypeAttribute : Attribute
    {
        /// <summary>
        /// The ident is fixed at construction; only one attribute is allowed per payment medium
        /// field.
        /// </summary>
        private readonly string _ident;
        /// <summary>
        /// Initialisiert den entsprechenden Konstruktor.
        /// </summary>
        /// <param name="ident">Ident</param>
        public PaymentMediumTypeAttribute(string ident)
        {
            _ident = ident; 
        }

        public string Ident => _ident;
    }
}
