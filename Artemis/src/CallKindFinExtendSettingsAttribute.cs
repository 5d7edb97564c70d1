namespace Artemis
{
    /// <summary>
    /// Settings of a finance paper kind: the store paper kind it produces, whether it is a
    /// supplier or a fiscal paper, and its default VAT group and store evidence.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = false)]
    public sealed class CallKindFinExtendSettingsAttribute : Attribute
    {
        private readonly CallKindType storeKindType;

        /// <summary>
        /// Initialisiert den entsprechenden Konstruktor.
        /// </summary>
        /// <param name="storeKindType">Store paper kind made from the finance paper; None when it makes none.</param>
        public CallKindFinExtendSettingsAttribute(CallKindType storeKindType)
        {
            this.storeKindType = storeKindType;
        }

        public CallKindType StoreKindType => storeKindType;

        public bool IsSupplierPaper { get; set; } = false;

        public bool IsFiskal { get; set; } = false;

        public CallFinPaperVatGroup DefaultVatGroup { get; set; } = CallFinPaperVatGroup.None;

        public CallFinStoreEvidence DefaultEvidenceType { get; set; } = CallFinStoreEvidence.Ok;

        public bool FilterVisible { get; set; } = false;

        public bool Hide { get; set; } = false;
    }
}
