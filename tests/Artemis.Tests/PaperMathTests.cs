using Artemis.Bussiness.Papers;

namespace Artemis.Tests;

public class PaperMathTests
{
    [Fact]
    public void VatIsTakenOutOfGrossAndAddedToNetPrices()
    {
        Assert.Equal(20m, PaperMath.GetDph(120m, 20m));
        Assert.Equal(20m, PaperMath.GetDph(100m, 20m, priceIsWithDph: false));
        Assert.Equal(100m, PaperMath.RemoveDph(PaperMath.AddDph(100m, 20m), 20m));
        Assert.Equal(0m, PaperMath.GetDph(120m, 0m));
    }

    [Fact]
    public void TotalsRoundByTheRoundTypeOfTheSettings()
    {
        // Cash rounding to 0.05, halves away from zero.
        Assert.Equal(1.25m, PaperMath.RoundValueByType(1.23m, RoundType.ToHundredFive));
        Assert.Equal(1.20m, PaperMath.RoundValueByType(1.22m, RoundType.ToHundredFive));
        // A small amount is never rounded to nothing when the minimum value is asked for.
        Assert.Equal(1m, PaperMath.RoundValueByType(0.3m, RoundType.ToInteger, useMinValue: true));
        Assert.Equal(0m, PaperMath.RoundValueByType(0.3m, RoundType.ToInteger));
        // Up-to rounding comes from the member's settings attribute.
        Assert.Equal(30m, PaperMath.RoundValueByType(20.4m, RoundType.UpToTen));
        Assert.Equal(-30m, PaperMath.RoundValueByType(-20.4m, RoundType.UpToTen));
        Assert.Equal(1.5m, PaperMath.RoundValueByType(1.23m, RoundType.UpToHalf));
        Assert.Equal(1.23m, PaperMath.RoundValueByType(1.23m, RoundType.Gold));
    }
}
