using Artemis.Shared.Data;

namespace Artemis.Services
{
    /// <summary>
    /// Payment chosen for a new receipt: the cash desk, its payment kind, the terminal that
    /// charges it and, for a split payment, the values to pay.
    /// </summary>
    public class CreateReceiptPaperPayment
    {
        public FiskalCashDesk? PaymentCashDesk { get; set; }

        public FiskalCashDeskPayment? Payment { get; set; }

        public TerminalDevice? TerminalDevice { get; set; }

        public CreateReceiptPaymentValue? PaymentValue { get; set; }

        /// <summary>
        /// False keeps the cash settlement computed for the paper instead of the entered value.
        /// </summary>
        public bool UseOwnCashSettlementValue { get; set; } = true;
    }

    /// <summary>
    /// Values of a split payment: the part of the paper paid, the total charged and its tip.
    /// </summary>
    public class CreateReceiptPaymentValue
    {
        public decimal PaperValueToPay { get; set; }

        public decimal? TotalValueToPay { get; set; }

        public decimal? TipValueToPay { get; set; }
    }
}
