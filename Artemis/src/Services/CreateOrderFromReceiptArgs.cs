using Artemis.Shared.Data;

namespace Artemis.Services
{
    /// <summary>
    /// Where an order made from a receipt (or its refund) is placed.
    /// </summary>
    public class CreateOrderFromReceiptArgs
    {
        public SaleRoomTable? Table { get; set; }
    }
}
