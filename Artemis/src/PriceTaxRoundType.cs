namespace Artemis
{
    /// <summary>
    /// How the VAT of the cash settlement (rounding) line is chosen; 0, the default of the round
    /// settings, uses no complex roundings.
    /// </summary>
    public enum PriceTaxRoundType
    {
        NotUsingComplexRoundings = 0,
    }
}
