using Artemis.Bussiness.Data;

namespace Artemis.Services
{
    /// <summary>
    /// Paper shown on a customer display: its header, records and payments and the display
    /// operation.
    /// </summary>
    public class CustomerDisplayFromSaleArgs
    {
        public CustomerDisplayFromSaleArgs(IPaperHeader order, List<IPaperItem> records)
        {
            Order = order;
            Records = records;
        }

        public IPaperHeader Order { get; set; }

        public List<IPaperItem> Records { get; set; }

        public List<IPaperPayment>? Payments { get; set; }

        public DisplayReceiptOperation? DisplayOperation { get; set; }
    }
}
