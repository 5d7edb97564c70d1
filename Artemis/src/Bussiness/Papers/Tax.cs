/*
 * Holds one tax-rate line of a paper: its rate, tax type, tax amount, base and total, plus an
 * optional quantity. The base and the total can each be set directly or derived from the other by
 * adding or subtracting the tax amount. Lines with the same rate and type are summed through
 * AddTax. Domestic-currency amounts are the plain values when the linked TotalPrice is domestic,
 * and otherwise come from cached fields that summing clears.
 */
using System;

namespace Artemis.Bussiness.Papers;

public class Tax : ICloneable
{
    public Tax(TotalPrice totalPrice)
        : this(totalPrice, 0)
    { }

    public Tax(TotalPrice totalPrice, decimal dph)
        : this(totalPrice, dph, PriceTaxValueType.None)
    { }

    public Tax(TotalPrice totalPrice, decimal dphValue, PriceTaxValueType taxType)
    {
        TotalPrice = totalPrice;
        Dph = dphValue;
        TaxType = taxType;
    }

    #region Properties
    public PriceTaxValueType TaxType
    {
        get;
        set;
    }
    private decimal dph;
    public decimal Dph
    {
        get
        {
            return dph;
        }
        set
        {
            dph = value;
        }
    }

    private decimal taxValue;
    public decimal TaxValue
    {
        get
        {
            return taxValue;
        }
        set
        {
            taxValue = value;
        }
    }

    private decimal? baseTax;
    /// <summary>
    /// Returns the base that was set, if any. Otherwise it derives it as the set total minus
    /// TaxValue (total 121 and tax 21 give 100), and gives 0 when neither was set.
    /// </summary>
    public decimal BaseTax
    {
        get
        {
            return baseTax ??
            (
                total == null ?
                    0
                    : ((decimal)total - TaxValue)
            );
        }
        set
        {
            baseTax = value;
        }
    }

    private decimal? total;
    /// <summary>
    /// Mirrors BaseTax: a set total wins, otherwise base plus TaxValue (100 + 21 = 121), else 0.
    /// Once both are set they are stored independently and need not agree with TaxValue.
    /// </summary>
    public decimal Total
    {
        get
        {
            return total ??
            (
                !baseTax.HasValue ?
                    0
                    : ((decimal)baseTax + TaxValue)
            );
        }
        set
        {
            total = value;
        }
    }

    public decimal? Quantity
    {
        get;
        set;
    }

    private TotalPrice totalPrice;
    /// <summary>
    /// Creates an empty TotalPrice on the first read when none is held, so callers always get an
    /// object.
    /// </summary>
    public TotalPrice TotalPrice
    {
        get
        {
            if (totalPrice == null)
                totalPrice = new TotalPrice();

            return totalPrice;
        }
        set
        {
            totalPrice = value;
        }
    }


    private decimal? totalDomestic;
    /// <summary>
    /// In a foreign currency, the first read fills the cached domestic values through
    /// LoadDomesticValues; AddTax clears them so they load again.
    /// </summary>
    public decimal TotalDomestic
    {
        get
        {
            if (IsDomesticCurrency)
                return Total;

            if (totalDomestic == null)
                LoadDomesticValues();

            return totalDomestic ?? Total;
        }
    }

    private decimal? baseTaxDomestic;
    public decimal BaseTaxDomestic
    {
        get
        {
            if (IsDomesticCurrency)
                return BaseTax;

            if (baseTaxDomestic == null)
                LoadDomesticValues();

            return baseTaxDomestic ?? BaseTax;
        }
    }

    private decimal? taxValueDomestic;
    public decimal TaxValueDomestic
    {
        get
        {
            if (IsDomesticCurrency)
                return TaxValue;

            if (taxValueDomestic == null)
                LoadDomesticValues();

            return taxValueDomestic ?? TaxValue;
        }
    }

    protected bool IsDomesticCurrency
    {
        get
        {
            return TotalPrice == null || TotalPrice.IsDomesticCurrency;
        }
    }
    #endregion

    #region Private methods
    private void LoadDomesticValues()
    {
        baseTaxDomestic = 0;
        taxValueDomestic = 0;
        totalDomestic = 0;

        var rate = TotalPrice.GlobalSettings.DomesticCurrency;
    }
    #endregion

    /// <summary>
    /// False only for a zero rate combined with a tax type other than None; TaxList returns these
    /// lines separately as not counted.
    /// </summary>
    public bool CountValue => Dph != 0 || TaxType == PriceTaxValueType.None;
    #region Methods
    /// <summary>
    /// MemberwiseClone copies fields shallowly, so the clone shares the same TotalPrice instance.
    /// </summary>
    public object Clone()
    {
        return MemberwiseClone();
    }

    public Tax CloneObject()
    {
        return Clone() as Tax;
    }
    #endregion
    internal void AddTax(Tax taxItm)
    {
        // Base and total are read before TaxValue changes because their getters may derive from
        // it. For example, total 121 and tax 21, plus a line with tax 10, base 50 and total 60,
        // give base 150 and total 181; reading the base afterwards would give 121 - 31 = 90.
        var baseTax = BaseTax;
        var total = Total;
        TaxValue += taxItm.TaxValue;
        BaseTax = baseTax + taxItm.BaseTax;
        Total = total + taxItm.Total;
        // A null quantity on the added line leaves this one unchanged; a null quantity here counts
        // as 0.
        if (taxItm.Quantity != null)
            Quantity = (Quantity ?? 0) + taxItm.Quantity;

        totalDomestic = null;
        baseTaxDomestic = null;
        taxValueDomestic = null;
    }
}
