namespace Artemis
{
    /// <summary>
    /// Marks a kind type as an income or an expense; payment kinds and day report kinds say so
    /// through the named arguments.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = false)]
    public sealed class CallKindIncomeAttribute : Attribute
    {
        private readonly bool isIncome;

        /// <summary>
        /// Initialisiert den entsprechenden Konstruktor.
        /// </summary>
        /// <param name="isIncome">True for an income, false for an expense.</param>
        public CallKindIncomeAttribute(bool isIncome)
        {
            this.isIncome = isIncome;
        }

        public bool IsIncome => isIncome;

        public bool IsPayment { get; set; } = false;

        public bool IsDayReportKind { get; set; } = false;
    }
}
