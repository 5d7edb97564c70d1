namespace Artemis.Services
{
    /// <summary>
    /// How the prices of a paper are refreshed: prices or only the VAT, and whether the user or
    /// the program asked for it.
    /// </summary>
    public class PaperRefreshPricesArgs
    {
        public bool ChangePrices { get; set; } = true;

        public bool IsOnlyDphChange { get; set; }

        public bool IsAutoRequest { get; set; }
    }
}
