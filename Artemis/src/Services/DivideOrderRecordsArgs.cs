using Artemis.Data;
using Artemis.Shared.Data;

namespace Artemis.Services
{
    /// <summary>
    /// Records selected for splitting an order, and the table of the customer they move to.
    /// </summary>
    public class DivideOrderRecordsArgs
    {
        public List<PaperCashRegisterRecordItem> Records { get; set; } = new();

        /// <summary>
        /// Table the split-off records go to; null keeps them at the order's table.
        /// </summary>
        public SaleRoomTable? CustomerTable { get; set; }

        /// <summary>
        /// True when the records are split off for a separate customer.
        /// </summary>
        public bool IsCustomerSeparating { get; set; }
    }
}
