using Artemis.Data;

namespace Artemis.Services
{
    /// <summary>
    /// Arguments for making a receipt from a sale: the records to take (all when none are given),
    /// the part payments to book and the VAT type of the paper items.
    /// </summary>
    public class CreateReceiptFromSaleArgs
    {
        /// <summary>
        /// Selected records; when set, the selected part of the order is split off and paid.
        /// </summary>
        public List<PaperCashRegisterRecordItem>? Records { get; set; }

        /// <summary>
        /// Part payments booked on the receipt; terminal ones are charged first.
        /// </summary>
        public List<PaperPartPaymentRecord>? Payments { get; set; }

        /// <summary>
        /// False when the payment comes with the delivery and none is made now.
        /// </summary>
        public bool CreatePayment { get; set; } = true;

        /// <summary>
        /// VAT type of the paper items as a POSFinPaperChangeDPHType value; null lets the order
        /// decide (takeaway or not).
        /// </summary>
        public int? PaperItemsDphType { get; set; }
    }
}
