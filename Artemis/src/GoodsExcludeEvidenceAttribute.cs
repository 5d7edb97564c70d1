/*
 * Defines a single-use attribute of flags for goods evidence handling. Only the evidence exclusion
 * comes from the constructor; every other flag is an optional named setting with its own default.
 */
namespace Artemis
{
    /// <summary>
    /// Attribut welches eine Ausnahme für den Artikelnachweis bezeichnet.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = false)]
    public sealed class GoodsExcludeEvidenceAttribute : Attribute
    {
        /// <summary>
        /// Readonly, so only the constructor can set it; ExcludeStoreEvidence exposes it.
        /// </summary>
        private readonly bool excludeEvidence        = false;
        private bool          isNegativeSale         = false;
        private bool          excludeStoreEvidenceNoStore = false;

        public bool HasStoreValue { get; set; } = true;

        public bool CanAddToSuppliedPaper { get; set; } = true;

        public bool POSVisible { get; set; } = true;

        public GoodsExcludeEvidenceAttribute(bool excludeEvidence)
        {
            this.excludeEvidence = excludeEvidence;
        }

        public bool ExcludeStoreEvidence => excludeEvidence;


        public bool IsNegativeSale { get => isNegativeSale; set => isNegativeSale = value; }

        public bool ExcludeStoreEvidenceNoStore { get => excludeStoreEvidenceNoStore; set => excludeStoreEvidenceNoStore = value; }
        
        /// <summary>
        /// Unlike the other auto-properties here, this one defaults to false.
        /// </summary>
        public bool ControlMinQuantity { get; set; } = false;
    }
}
