/*
 * A plain holder for a store price and a hide flag.
 */
namespace Artemis.Bussiness.Data
{
    public class ArtGoodsQuantity
    {
        public decimal? StorePrice { get; set; }

        public bool Hide { get; set; }
    }
}
