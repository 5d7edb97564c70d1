namespace Artemis.Shared.Data;

/// <summary>
/// Identity of a currency: its Guid and its national and universal (ISO) symbols.
/// </summary>
public class KindCurrencyInfoBase : IObjectGuidOwner
{
    public string Guid { get; set; } = string.Empty;
    public string? NationalSym { get; set; }
    public string? UniversalSym { get; set; }
    /// <summary>
    /// The domestic currency of the tenant.
    /// </summary>
    public bool Domestic { get; set; }
}

/// <summary>
/// Currency reference of a cash desk.
/// </summary>
public class KindCurrencyInfo : KindCurrencyInfoBase
{
}

/// <summary>
/// Currency with its course and rounding settings.
/// </summary>
public class CurrencyItem : KindCurrencyInfoBase
{
    public int Id { get; set; }
    public int SystemType { get; set; }
    public string? Code { get; set; }
    public string? Name { get; set; }
    public bool Active { get; set; } = true;
    public int? ItemNo { get; set; }
    /// <summary>
    /// Last course of the currency for Quantity units.
    /// </summary>
    public decimal? LastCourseValue { get; set; }
    public decimal? Quantity { get; set; }
    /// <summary>
    /// Null when the currency has no rounding of its own; callers then use the domestic one.
    /// </summary>
    public PriceRoundSettings? RoundSettings { get; set; }

    /// <summary>
    /// A new currency with no Guid, course or rounding.
    /// </summary>
    public static CurrencyItem Empty() => new CurrencyItem();
}

/// <summary>
/// Currency of a paper, with the course it was taken at.
/// </summary>
public class OrderCurrencyInfo : KindCurrencyInfoBase
{
    public OrderCurrencyInfo()
    {
    }

    public OrderCurrencyInfo(CurrencyItem currency) : this()
    {
        if (currency == null)
            return;
        Guid = currency.Guid;
        NationalSym = currency.NationalSym;
        UniversalSym = currency.UniversalSym;
        Domestic = currency.Domestic;
        Course = currency.LastCourseValue;
        Quantity = currency.Quantity;
    }

    public decimal? Course { get; set; }
    public decimal? Quantity { get; set; }
}

/// <summary>
/// Numbers of decimal places (and rounding types) used when prices, quantities and VAT of a paper
/// are counted. The defaults are two places for money and three for quantities.
/// </summary>
public class PriceRoundSettings : ICloneable
{
    public int ItemPrice { get; set; } = 2;
    public int ItemPriceDph { get; set; } = 2;
    public int UnitPrice { get; set; } = 2;
    public int UnitPriceDph { get; set; } = 2;
    public int TotalPriceDph { get; set; } = 2;
    public int StorePrice { get; set; } = 2;
    public int Quantity { get; set; } = 3;
    public int QuantityStore { get; set; } = 3;
    public int Discount { get; set; } = 2;
    public int DiscountCustomer { get; set; } = 2;
    /// <summary>
    /// Decimal places of VAT amounts.
    /// </summary>
    public int Dph { get; set; } = 2;
    /// <summary>
    /// Decimal places of the VAT coefficient.
    /// </summary>
    public int DphKoef { get; set; } = 4;
    /// <summary>
    /// RoundType of the paper total (cash settlement); 0 means no rounding.
    /// </summary>
    public int PriceRound { get; set; }
    /// <summary>
    /// PriceTaxRoundType of the settlement VAT.
    /// </summary>
    public int SettlementDph { get; set; }
    /// <summary>
    /// 0 counts prices from the price without VAT, 1 from the price with VAT.
    /// </summary>
    public int PriceCounting { get; set; }
    /// <summary>
    /// CountryLegislativeType the paper is counted by; null means the global legislative.
    /// </summary>
    public int? LegEnum { get; set; }
    /// <summary>
    /// Null means the paper contact decides.
    /// </summary>
    public bool? IsVatPayer { get; set; }

    public object Clone() => MemberwiseClone();

    public PriceRoundSettings CloneObject() => (PriceRoundSettings)Clone();
}
