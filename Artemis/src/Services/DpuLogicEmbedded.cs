using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Shared.Data;

namespace Artemis.Services
{
    /// <summary>
    /// Price decimals (dpu) of a paper for the device, and whether its item prices and sums are
    /// rounded.
    /// </summary>
    internal static class DpuLogicEmbedded
    {
        /// <summary>
        /// The round settings given win, then the paper's, then the domestic currency's; without
        /// any the price mask of the global settings gives the decimals.
        /// </summary>
        public static void GetDpuFromPaper(IPaperHeader paper, out int dpu, out bool roundPrice, out bool roundSum,
            CountryLegislativeType? legislativeType, ArtSaleGlobalSettings globalSettings, PriceRoundSettings roundSettings)
        {
            PriceRoundSettings rnd = roundSettings ?? paper?.RoundSettings ?? globalSettings?.DomesticCurrency?.RoundSettings;
            dpu = rnd?.ItemPriceDph ?? globalSettings?.ValueMask.ItemPriceDphDecimals ?? 2;
            roundPrice = rnd != null;
            roundSum = rnd != null && rnd.PriceRound > (int)RoundType.None;
        }
    }
}
