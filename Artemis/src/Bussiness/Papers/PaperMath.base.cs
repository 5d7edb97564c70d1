using System;
using Artemis.Shared.Data;
using Tools;

namespace Artemis.Bussiness.Papers;


public class PaperMath
{

    #region Round

    /// <summary>
    /// Zaokrúhli nullable hodnotu na definovaný počet dešívných miest. Na konci sa neberú do úvahy nuly.
    /// </summary>
    /// <remarks>Rovnaké mentodiky zaokrúhľovania - Artemis, Scala F1, Kros, CC, ADOR, SAP</remarks>
    /// <returns>Vracia nullable item.</returns>
    public static decimal? Round(decimal? no, int decimals)
    {
        // Midpoints round away from zero, so 2.345 becomes 2.35 rather than the banker's 2.34.
        return Round(no, decimals, MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// Zaokrúhli nullable hodnotu na definovaný počet dešívných miest. Na konci sa neberú do úvahy nuly. 
    /// </summary>
    /// <remarks>Rovnaké mentodiky zaokrúhľovania - Artemis, Scala F1, Kros, CC, ADOR, SAP</remarks>
    /// <returns>Vracia nullable item.</returns>
    public static decimal? Round(decimal? no, int decimals, MidpointRounding rounding)
    {

        if (decimals < 0)
        {
            throw new Exception("Argument 'decimals' is out of range.");
        }

        if (!no.HasValue)
        {
            // A null value passes through unchanged.
            return no;
        }

        return Math.Round(no.Value, decimals, rounding);

    }

    #endregion

    #region Round

    /// <summary>
    /// Zaokrúhli hodnotu na definovaný počet dešívných miest. Na konci sa neberú do úvahy nuly.
    /// </summary>
    /// <remarks>Rovnaké mentodiky zaokrúhľovania - Artemis, Scala F1, Kros, CC, ADOR, SAP</remarks>
    /// <returns>Vracia item.</returns>
    public static decimal Round(decimal no, int decimals)
    {
        return Round(no, decimals, MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// Zaokrúhli hodnotu na definovaný počet dešívných miest. Na konci sa neberú do úvahy nuly. 
    /// </summary>
    /// <remarks>Rovnaké mentodiky zaokrúhľovania - Artemis, Scala F1, Kros, CC, ADOR, SAP</remarks>
    /// <returns>Vracia item.</returns>
    public static decimal Round(decimal no, int decimals, MidpointRounding rounding)
    {

        if (decimals < 0)
        {
            throw new Exception("Argument 'decimals' is out of range.");
        }


        return Math.Round(no, decimals, rounding);

    }

    #endregion

    #region Round

    /// <summary>
    /// Zaokrúhli hodnotu na definovaný počet dešívných miest. Na konci sa neberú do úvahy nuly.
    /// </summary>
    /// <remarks>Rovnaké mentodiky zaokrúhľovania - Artemis, Scala F1, Kros, CC, ADOR, SAP</remarks>
    /// <returns>Vracia número.</returns>
    public static double Round(double no, int decimals)
    {
        return Round(no, decimals, MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// Zaokrúhli hodnotu na definovaný počet dešívných miest. Na konci sa neberú do úvahy nuly. 
    /// </summary>
    /// <remarks>Rovnaké mentodiky zaokrúhľovania - Artemis, Scala F1, Kros, CC, ADOR, SAP</remarks>
    /// <returns>Vracia item.</returns>
    public static double Round(double no, int decimals, MidpointRounding rounding)
    {

        if (decimals < 0)
        {
            throw new Exception("Argument 'decimals' is out of range.");
        }

        if (no == 0)
        {
            return no;
        }

        return Math.Round(no, decimals, rounding);

    }

    #endregion

    #region CutDecimals

    /// <summary>
    /// Oreže hodnotu na definovaný počet dešívných miest. Na konci sa neberú do úvahy nuly.
    /// </summary>
    /// <remarks>Rovnaké mentodiky zaokrúhľovania - Artemis, Scala F1, Kros, CC, ADOR, SAP</remarks>
    /// <returns>Vracia nullable item.</returns>
    public static decimal? CutDecimals(decimal? no, int decimals)
    {

        if (decimals < 0)
        {
            throw new Exception("Argument 'decimals' is out of range.");
        }

        if (!no.HasValue)
        {
            return no;
        }

        if (no == 0)
        {
            return no;
        }

        int pow = (int)Math.Pow(10, decimals);

        // A value already at the requested precision is returned as is.
        if (Round(no, decimals) == no)
        {
            return no;
        }


        // Math.Floor moves toward negative infinity, so -1.234 cut to 2 places becomes -1.24.
        return Math.Floor(no.Value * pow) / pow;

    }

    #endregion

    #region RoundToValid

    public static decimal? RoundToValid(decimal? no, int decimals)
    {

        if (decimals < 0)
        {
            throw new Exception("Argument 'decimals' is out of range.");
        }

        if (!no.HasValue)
        {
            return no;
        }

        // Rounds away from zero before the decimal places are counted.
        decimal noround = Math.Round(no.Value, decimals, MidpointRounding.AwayFromZero);

        var count = noround.CountDecimalPlaces();

        if (count < decimals)
        {
            noround = Math.Round(noround, count, MidpointRounding.AwayFromZero);
        }

        return noround;

    }

    #endregion

    #region Round In Iteration

    /// <summary>
    /// RoundDown v iterácií. 
    /// </summary>
    /// <remarks>Rovnaké mentodiky zaokrúhľovania - Artemis, Scala F1, Kros, CC, ADOR, SAP</remarks>
    /// <returns>Vracia nullable item.</returns>
    public static decimal? RoundDown(decimal? no, int decimals)
    {

        if (decimals < 0)
        {
            throw new Exception("Argument 'decimals' is out of range.");
        }

        if (!no.HasValue)
        {
            return no;
        }

        if (no == 0)
        {
            return no;
        }

        decimal mult = Convert.ToDecimal(Math.Pow(10, decimals));

        // Floors toward negative infinity, so negative values move away from zero. For example,
        // -1.234 with 2 places gives -1.24.
        return Math.Floor(no.Value * mult) / mult;

    }

    #endregion

    #region Prices

    /// <summary>
    /// Pripočítanie zľavy k danej sume.
    /// </summary>
    public static decimal? AddDiscount(decimal? rawPrice, decimal? discount)
    {

        const int ONE = 1;
        const int ONE_HUNDRED = 100;

        if (!discount.HasValue || !rawPrice.HasValue)
        {
            return rawPrice;
        }

        var rawPricedec = rawPrice;
        // The discount is a percentage. For example, 10 on a price of 100 gives 100 * 0.9 = 90.
        decimal? discountdec = ONE - (discount / ONE_HUNDRED);

        return rawPricedec * discountdec;

    }

    /// <summary>
    /// Odpočítanie zľavy od danej sumy.
    /// </summary>
    public static decimal? RemoveDiscount(decimal? price, decimal? discount)
    {

        const int ONE = 1;
        const int ONE_HUNDRED = 100;

        if (!discount.HasValue || !price.HasValue)
        {
            return price;
        }

        if (price.Value == 0)
        {
            return 0;
        }

        // At a 100% discount the factor would be 0, so the division below would throw.
        if (ONE_HUNDRED == discount.Value)
        {
            return 0;
        }


        decimal? priceDec = price;
        decimal? discountDec = ONE - (discount / ONE_HUNDRED);

        // Inverse of AddDiscount. For example, 90 with a 10% discount gives 90 / 0.9 = 100.
        return priceDec / discountDec;

    }

    /// <summary>
    /// Percento zľavy.
    /// </summary>
    public static decimal? GetDiscount(decimal? oldPrice, decimal? newPrice)
    {

        const int ONE_HUNDRED = 100;

        if (!oldPrice.HasValue || !newPrice.HasValue)
        {
            return null;
        }

        if (oldPrice == newPrice)
        {
            return 0;
        }


        decimal? delta = oldPrice - newPrice;
        // For example, an old price of 100 and a new price of 90 give 0.1, which becomes 10
        // percent. If oldPrice is 0 and newPrice differs, decimal division throws.
        decimal? deltaPercent = delta / oldPrice;

        decimal oneHundred = ONE_HUNDRED;
        return deltaPercent * oneHundred;

    }

    /// <summary>
    /// Prirátanie DPH k cene.
    /// </summary>
    /// <param name="price">Suma bez DPH.</param>
    /// <param name="dph">Percento dph.</param>
    /// <returns>Suma s DPH.</returns>
    public static decimal? AddDph(decimal? price, decimal dph)
    {

        const decimal ONE = 1;
        const decimal ONE_HUNDRED = 100;

        if (dph == 0)
        {
            return price;
        }

        if (!price.HasValue || price.Value == 0)
        {
            return price;
        }

        var priceDec = price;
        decimal dphdec = ONE + (dph / ONE_HUNDRED);

        if (priceDec == null)
            return null;

        // For example, 100 at 20% gives 100 * 1.2 = 120.
        return priceDec * dphdec;
    }

    public static decimal? RemoveDph(decimal? priceDph, decimal dph)
    {
        const decimal ONE = 1;
        const decimal ONE_HUNDRED = 100;

        if (dph == 0)
        {
            return priceDph;
        }

        if (priceDph is null || priceDph.Value == 0)
        {
            return priceDph;
        }

        decimal? priceDec = priceDph;
        var dphdec = ONE + (dph / ONE_HUNDRED);

        if (priceDec == null)
            return null;

        // Inverse of AddDph. For example, 120 at 20% gives 120 / 1.2 = 100.
        return priceDec / dphdec;
    }

    /// <summary>
    /// Výpočet základu dane z hodnoty DPH.
    /// </summary>
    /// <param name="dphValue">Hodnota DPH.</param>
    /// <param name="dph">Percento dph.</param>
    /// <returns>Suma bez DPH.</returns>
    public static decimal? GetBasePrice(decimal? dphValue, decimal dph)
    {

        const int ONE_HUNDRED = 100;

        if (dph == 0)
        {
            return dphValue;
        }

        if (!dphValue.HasValue || dphValue.Value == 0)
        {
            return dphValue;
        }


        decimal hundred = ONE_HUNDRED;

        // Derives the net base from the tax amount. For example, a tax of 20 at 20% gives 100 * 20
        // / 20 = 100.
        return (hundred * dphValue) / dph;

    }

    /// <summary>
    /// Výpočet hodnoty DPH z ceny.
    /// </summary>
    /// <param name="price">Hodnota ceny.</param>
    /// <param name="dph">Sadzba dph.</param>
    /// <param name="priceIsWithDph">Či cena je s DPH.</param>
    /// <returns>Hodnota DPH.</returns>
    public static decimal? GetDph(decimal? price, decimal dph, bool priceIsWithDph = true)
    {
        const decimal ONE_HUNDRED = 100;

        if (dph == 0)
        {
            return 0;
        }

        if (!price.HasValue || price.Value == 0)
        {
            return 0;
        }

        if (priceIsWithDph)
        {
            // Extracts the tax from a gross amount. For example, 120 at 20% gives 120 * 20 / 120 =
            // 20.
            return price.Value * dph / (ONE_HUNDRED + dph);
        }

        // Tax on a net amount. For example, 100 at 20% gives 20.
        return price.Value * (dph / ONE_HUNDRED);

    }

    public static decimal? GetDphRound(decimal? price, decimal dph, int roundDphKoeficient, bool priceIsWithDph = true)
    {

        const decimal ONE_HUNDRED = 100;

        if (dph == 0)
        {
            return 0;
        }

        if (!price.HasValue || price.Value == 0)
        {
            return 0;
        }

        if (priceIsWithDph)
        {
            // The tax fraction is rounded before it is multiplied, so the result can differ from
            // GetDph. For example, at 20% the fraction 20/120 rounded to 4 places is 0.1667, and
            // 120 * 0.1667 = 20.004.
            return price.Value * Round(dph / (ONE_HUNDRED + dph), roundDphKoeficient);
        }

        return price.Value * (dph / ONE_HUNDRED);

    }

    /// <summary>
    /// Výpočet maržé. Maržé je procento medzi dvoma čenami.
    /// </summary>
    /// <param name="unitPrice">Predajna cena</param>
    /// <param name="storePrice">Skladova cena.</param>
    /// <returns>Maržé v percet.</returns>
    public static decimal? GetMargin(decimal? unitPrice, decimal? storePrice)
    {

        const int ONE_HUNDRED = 100;

        if (!unitPrice.HasValue || !storePrice.HasValue)
        {
            return null;
        }

        if (storePrice == 0)
        {
            return 0;
        }

        if (unitPrice == 0)
        {
            return ONE_HUNDRED;
        }


        // Markup over the store price. For example, a unit price of 120 over a store price of 100
        // gives (1.2 - 1) * 100 = 20.
        return (unitPrice.Value / storePrice.Value - 1) * ONE_HUNDRED;

    }

    /// <summary>
    /// Prepočítanie ceny pomocou maržé. 
    /// </summary>
    /// <param name="storePrice">Skladová cena.</param>
    /// <param name="margin">Maržé v percentoch.</param>
    /// <returns>Cena po prepočítaní podľa maržé.</returns>
    public static decimal? ApplyNewMargin(decimal? storePrice, decimal? margin)
    {

        const int ONE_HUNDRED = 100;

        if (!storePrice.HasValue || !margin.HasValue)
        {
            return null;
        }

        if (margin == 0 || storePrice == 0)
        {
            return storePrice;
        }

        // For example, a store price of 100 with a margin of 20 gives 100 * 1.2 = 120.
        return storePrice * ((margin / ONE_HUNDRED + 1));


    }

    #endregion

    #region RoundValue

    /// <summary>
    /// Prepočítanie hodnoty zo zaokrúhlenim na jednotlivé miesta.
    /// </summary>
    /// <returns>Cena po zaokrúhlení.</returns>
    public static decimal GetPriceDecimal(int? value, int decimalDigits = 2, int roundPlace = 2)
    {

        if (!value.HasValue || value == 0)
        {
            return decimal.Zero;
        }

        // Converts whole minor units to an amount. For example, 1234 with 2 digits gives 12.34.
        return Round(value.Value / (decimal)Math.Pow(10, decimalDigits), roundPlace);

    }

    /// <summary>
    /// Prepočítanie hodnoty ceny na celé číslo na kladívkovanej ceny (centy, halere a pod.).
    /// </summary>
    /// <returns>Cena v celkových jednotkach.</returns>
    public static int GetPriceInt(decimal? value, int decimalDigits = 2, int roundPlace = 2)
    {

        if (!value.HasValue || value == 0)
        {
            return 0;
        }

        // For example, 12.345 with 2 digits gives 1234.5, which rounds away from zero to 1235. The
        // cast throws OverflowException when the result does not fit in an int.
        return (int)Round((value.GetValueOrDefault() * (decimal)Math.Pow(10, decimalDigits)), 0);

    }

    /// <summary>
    /// Aplikuje zaokrúhľovanie podľa definovaných typov. 
    /// </summary>
    /// <param name="price">Hodnota ktorú chcem zaokrúhľovať na základe daného typu.</param>
    /// <param name="roundType">Typ zaokrúhlenia.</param>
    /// <param name="useMinValue">Avšak ostatné hodnoty, ktoré su mensie ako minovaluem sú zaokruhlene standardne, iba hodnoty v rozmezi (-5,5) su zaokruhlene na hodntu -/+ 0,5</param>
    public static decimal? RoundValueByType(decimal price, RoundType roundType, bool useMinValue = false)
    {

        decimal? roundvalue = null;

        switch (roundType)
        {
            case RoundType.Quater:
                // Doubling, rounding and halving gives 0.5 steps. For example, 1.3 * 2 = 2.6,
                // which rounds to 3, and 3 / 2 = 1.5.
                roundvalue = Round((price * 2), 0) / 2;
                break;

            case RoundType.ToInteger:
                if (useMinValue)
                {
                    if ((price > 0 && price < 0.5m) ||
                         (price < 0 && price > -0.5m))
                    {

                        // Only values strictly between -0.5 and 0.5, other than zero, are forced
                        // to 1 or -1. Zero and all other values fall through to normal rounding.
                        return (price > 0 ? 1.0m : -1.0m);

                    }
                }
                roundvalue = Round(price, 0);
                break;

            case RoundType.ToTenth:
                roundvalue = Round(price, 1);
                break;

            case RoundType.ToHundred:
                roundvalue = Round(price, 2);
                break;

            case RoundType.ToThousand:
                roundvalue = Round(price, 3);
                break;

            case RoundType.ToThenThousand:
                roundvalue = Round(price, 4);
                break;

            case RoundType.UpToInteger:
                // Rounds away from zero for both signs, so 1.2 becomes 2 and -1.2 becomes -2.
                roundvalue = price >= 0 ? Math.Ceiling(price) : Math.Floor(price);
                break;

            case RoundType.DownToInteger:
                // Rounds toward zero for both signs, so 1.8 becomes 1 and -1.8 becomes -1.
                roundvalue = price >= 0 ? Math.Floor(price) : Math.Ceiling(price);
                break;

            case RoundType.ToHundredFive:
                if (!useMinValue)
                {
                    // Rounds to a 0.05 step by scaling by 20. For example, 1.23 * 20 = 24.6, which
                    // rounds to 25, and 25 / 20 = 1.25.
                    roundvalue = Round((price * 20), 0) / 20;
                }
                else
                {
                    // With useMinValue, any positive amount up to 0.05 becomes 0.05 and any
                    // negative amount down to -0.05 becomes -0.05, so a small nonzero amount never
                    // rounds to zero. Zero itself takes the positive branch and stays 0.
                    roundvalue = price >= 0 ? ((price <= 0.05m && price > 0) ? 0.05m : Round((price * 20), 0) / 20) :
                                              ((price >= -0.05m) ? -0.05m : Round((price * 20), 0) / 20);
                }
                break;

            default:

                // Any other member is driven by its RoundTypeSettAttribute. When the member has no
                // attribute, the fallback instance has IsUpToRound false, so the price is returned
                // unchanged.
                var atr = EnumService.GetAttribute<RoundTypeSettAttribute>(roundType, new RoundTypeSettAttribute());
                if (atr is { IsUpToRound: true })
                {
                    roundvalue = RoundUpTo(price, atr.UpToRoundMathValue, atr.UpToRoundDecimals, atr.UpToRoundIsUpToDecimals);
                }
                else
                {
                    roundvalue = price;
                }

                break;
        }

        return roundvalue;
    }

    #endregion

    #region  Course

    /// <summary>
    /// Prevod z jednej meny na druhu(kurz).
    /// </summary>
    internal static decimal? AddCourse(decimal? oldUnitPriceCurrency, KindCurrencyInfoBase currencyPrice, KindCurrencyInfoBase currencyOutput)
    {

        if (string.Equals(currencyPrice.Guid, currencyOutput.Guid, StringComparison.CurrentCultureIgnoreCase))
        {
            return oldUnitPriceCurrency;
        }

        return oldUnitPriceCurrency;

    }

    #endregion

    #region Up To Int Value in Row

    internal static decimal? RoundUpTo(decimal price, int upTo, int decimals = 0, bool isUpToDecimals = false)
    {

        if (isUpToDecimals)
        {
            // upTo acts as a multiplier here, giving steps of 1/upTo away from zero. For example,
            // 1.23 with upTo 2 gives ceil(2.46) = 3, and 3 / 2 = 1.5.
            return (price >= 0 ? Round((Math.Ceiling(price * upTo) / upTo), decimals) : Round((Math.Floor(price * upTo) / upTo), decimals));
        }

        // Rounds away from zero to a multiple of upTo. For example, 20.4 with upTo 10 gives
        // ceil(2.04) = 3, and 3 * 10 = 30. upTo must not be zero, because decimal division by zero
        // throws.
        return (price >= 0 ? Round(Math.Ceiling(price / upTo) * upTo, decimals) : Round(Math.Floor(price / upTo) * upTo, decimals));

    }

    #endregion

}
