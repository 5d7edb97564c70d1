namespace Artemis.Services
{
    /// <summary>
    /// Discount in percent given to the whole paper; null removes it.
    /// </summary>
    public class AdDiscountToOrderArgs
    {
        public decimal? Discount { get; set; }
    }
}
