/*
 * Defines a repeatable, non-inherited attribute holding a tax identifier string that is fixed at
 * construction.
 */
namespace Artemis
{
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = true)]
    internal sealed class PriceTaxValueSettingsAttribute : Attribute
    {
        private readonly string _taxTypeIdentifier;

        /// <summary>
        /// Builds a new instance on every access, each with an empty identifier.
        /// </summary>
        public static PriceTaxValueSettingsAttribute Empty => new(string.Empty);

        /// <param name="ident">Zeichenkette die einen Ident für die Steuer bezeichnet.</param>
        public PriceTaxValueSettingsAttribute(string ident)
        {
            _taxTypeIdentifier = ident;
        }

        public string TaxTypeIdentifier => _taxTypeIdentifier;
    }
}
