/*
 * Holds one item's price inputs and computes the figures shown or totalled for that item. Those
 * inputs are the raw unit price, old price, stock prices, item discount, Dph rate and quantities.
 * Stored raw values are read as amounts in CurrencyPrice; getters pass them through
 * PaperMath.AddCourse into CurrencyOutput and round each figure with its own RoundSettings group.
 * Figures build on each other: RawUnitPrice, then the item discount (ItemUnitPrice), then the
 * paper discount (UnitPrice), then times Quantity (ItemPrice), with Dph added per unit or on the
 * total depending on PriceCountingType. Settings, currencies, provider, header and paper discount
 * fall back to the attached TotalPrice or to global settings when they are not set on the
 * instance.
 */
using System;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Shared.Data;

namespace Artemis.Bussiness.Papers
{
    public class GoodsPrice : ICloneable
    {
        public GoodsPrice()
        {
        }

        /// <summary>
        /// Own provider; when null, DataProvider falls back to the one on TotalPrice.
        /// </summary>
        private IArtemisDataProvider _dataProvider;

        /// <summary>
        /// Vypočtena stará celková částka asociované položky
        /// </summary>
        private decimal? oldUnitPriceCurrency;

        /// <summary>
        /// Stock unit price already in domestic currency, so unlike the other stock fields it gets
        /// no currency conversion, only StorePrice rounding.
        /// </summary>
        private decimal? rawStoreUnitPriceDomestic;

        /// <summary>
        /// Vypočtena skladová celková částka asociované položky pro dané množství
        /// </summary>
        private decimal? rawUnitPriceCurrency;

        /// <summary>
        /// Vypočtena skladová celková částka asociované položky pro dané množství
        /// </summary>
        public decimal? rawStorePriceCurrency;

        /// <summary>
        /// Public fields are the raw storage behind RawStorePrice and RawOldStorePrice. Writing
        /// them directly bypasses nothing, because those setters do no conversion either.
        /// </summary>
        public decimal? rawOldStorePriceCurrency;

        private decimal? rawDiscount;

        private decimal? rawPaperDiscount;

        private bool isBargain;

        private int priceSystemType;

        private int priceBehavioralType;

        private decimal dph;

        private PriceTaxValueType? taxType;

        private bool? isTransport;

        private PriceRoundSettings roundSettings;

        private PriceCountingDirectionType? _priceCountingType;

        /// <summary>
        /// Pokud je true, cena byla uzamčena procedurou a nelze ji dále přepočítávat.
        /// </summary>
        private bool priceLocked = false;

        private bool? visiblePrice;

        private bool? visibleOldPrice;

        private bool? visiblePriceNotZero;

        /// <summary>
        /// Měna, ve které se vyjadřují ceny
        /// </summary>
        private KindCurrencyInfoBase currencyPrice;

        /// <summary>
        /// Měna, ve které se zobrazuje výstup ceny (může být jiná než teplot - např. ve zlatě a je třeba ji přepočítat)
        /// </summary>
        private KindCurrencyInfoBase currencyOutput;

        /// <summary>
        /// Měna, ve které se zobrazuje výstup ceny v tooltipu (může být jiná než teplot - např. ve zlatě a je třeba ji přepočítat)
        /// </summary>
        private KindCurrencyInfoBase currencyInfo;

        private IOrderGoodsInfo goods;

        /// <summary>
        /// Starts at 1 so a price created without SetPrice or a Quantity assignment still yields
        /// item totals equal to the unit price.
        /// </summary>
        private decimal quantity = 1m;

        private decimal? oldStoreQuantity;

        private decimal? minimalStoreQuantity;

        private decimal? orderStoreQuantity;

        /// <summary>
        /// Set to true on every write to ActualStoreQuantityRaw, including a null write, so it
        /// records that a value was supplied rather than that it is non-null.
        /// </summary>
        private bool actualStoreQuantityIsSet = false;

        private decimal? actualStoreQuantity;

        private TotalPrice totalPrice;

        private IPaperHeaderProps paperHeader;

        private IPaperItem paperItem;

        /// <summary>
        /// Never null: with no provider, an empty settings object is used, which in turn feeds the
        /// domestic-currency fallbacks of CurrencyPrice, CurrencyOutput and CurrencyInfo.
        /// </summary>
        public ArtSaleGlobalSettings GlobalSettings => DataProvider?.GlobalSettings ?? ArtSaleGlobalSettings.Empty();

        public IArtemisDataProvider DataProvider
        {
            get => _dataProvider ?? TotalPrice?.DataProvider;
            set => _dataProvider = value;
        }

        private bool ShowGoodsPrice => true;

        internal static bool CountUnitPriceByRoundType => true;

        // ocena staré ceny celkem
        public decimal? OldUnitPriceCurrencyNoRound
        {
            // Converts the stored old price from CurrencyPrice into CurrencyOutput without
            // rounding; DiscountToOldPrice uses this unrounded value as its base.
            get => PaperMath.AddCourse(this.oldUnitPriceCurrency, CurrencyPrice, CurrencyOutput);
            internal set => this.oldUnitPriceCurrency = value;
        }

        /// <summary>
        /// Rounded old price in the output currency; OldUnitPrice applies the same UnitPrice
        /// rounding again, so both return the same figure.
        /// </summary>
        private decimal? OldUnitPriceCurrency => PaperMath.Round(OldUnitPriceCurrencyNoRound, RoundSettings.UnitPrice);

        public decimal? OldUnitPrice => PaperMath.Round(OldUnitPriceCurrency, RoundSettings.UnitPrice);

        /// <summary>
        /// Gross old price is the rounded net old price with Dph added, then rounded with
        /// UnitPriceDph. The setter strips Dph and stores the net result directly in the raw field.
        /// </summary>
        private decimal? OldUnitPriceDphCurrency
        {
            get => PaperMath.Round(PaperMath.AddDph(OldUnitPriceCurrency, this.dph), RoundSettings.UnitPriceDph);
            set => this.oldUnitPriceCurrency = PaperMath.RemoveDph(value, Dph);
        }

        public decimal? OldUnitPriceDph
        {
            get => PaperMath.Round(OldUnitPriceDphCurrency, RoundSettings.UnitPriceDph);
            set => OldUnitPriceDphCurrency = value;
        }

        /// <summary>
        /// Compares the raw stored fields, before conversion and rounding, so an old price equal to
        /// the current raw price counts as no old price. A null or zero old price also counts as
        /// none.
        /// </summary>
        public bool IsOldUnitPrice => oldUnitPriceCurrency != null && oldUnitPriceCurrency.Value != 0 && oldUnitPriceCurrency != rawUnitPriceCurrency;

        /// <summary>
        /// With any visible item or paper discount, the undiscounted RawUnitPrice is shown as the
        /// crossed-out price. Otherwise the old price is shown, or null when there is none.
        /// </summary>
        public decimal? OldUnitPriceShowSingle => (IsRawDiscount || IsRawPaperDiscount) ? RawUnitPrice : (IsOldUnitPrice ? OldUnitPrice : null);

        public decimal? OldUnitPriceDphShowSingle => (IsRawDiscount || IsRawPaperDiscount) ? RawUnitPriceDph : (IsOldUnitPrice ? OldUnitPriceDph : null);

        /// <summary>
        /// Vypočtena skladová celková částka asociované položky pro dané množství v tuzemské měně 
        /// </summary>
        public decimal? RawStoreUnitPriceDomestic
        {
            get => this.rawStoreUnitPriceDomestic;
            set => this.rawStoreUnitPriceDomestic = value;
        }

        /// <summary>
        /// Vypočtena skladová celková částka asociované položky pro dané množství v tuzemské měně  
        /// </summary>
        public decimal? StoreUnitPriceDomestic => PaperMath.Round(RawStoreUnitPriceDomestic, RoundSettings.StorePrice);

        /// <summary>
        /// Moves UnitPrice from the output currency into the given domestic currency so it is
        /// compared with StoreUnitPriceDomestic in the same currency.
        /// </summary>
        public decimal? GetMargin(KindCurrencyInfoBase domesticCurrency) => PaperMath.GetMargin(PaperMath.AddCourse(UnitPrice, CurrencyOutput, domesticCurrency), StoreUnitPriceDomestic);

        /// <summary>
        /// Vypočtena celková částka asociované položky pro dané množství v hlavní měně zápisu
        /// - Cena za jednotku (pokud je od DPH -> Bez DPH)
        /// </summary>
        private decimal? RawUnitPriceCurrency
        {
            // Null and zero are returned unchanged, without conversion or rounding.
            get
            {
                if (this.rawUnitPriceCurrency == null || this.rawUnitPriceCurrency.Value == 0)
                    return this.rawUnitPriceCurrency;

                decimal? price = PaperMath.AddCourse(this.rawUnitPriceCurrency, CurrencyPrice, CurrencyOutput);

                // In PriceWithDph mode the net price is the one implied by the rounded gross
                // price. Dph is added, the result rounded to UnitPriceDph, and Dph removed again,
                // so net and gross stay consistent after rounding.
                if (PriceCountingType == PriceCountingDirectionType.PriceWithDph)
                {
                    price = PaperMath.RemoveDph(PaperMath.Round(PaperMath.AddDph(price, Dph), RoundSettings.UnitPriceDph), Dph);
                }

                // Final UnitPrice rounding; every net figure derived from RawUnitPrice starts from
                // this value.
                price = PaperMath.Round(price, RoundSettings.UnitPrice);

                return price;
            }
            set => this.rawUnitPriceCurrency = value;
        }

        /// <summary>
        /// Cena na skladě s DPH.
        /// </summary>
        private decimal? RawStorePriceCurrency
        {
            // Null and zero pass through unchanged; any other value is converted from
            // CurrencyPrice to CurrencyOutput and rounded with StorePrice.
            get => this.rawStorePriceCurrency.HasValue && rawStorePriceCurrency != 0 ? PaperMath.Round(PaperMath.AddCourse(this.rawStorePriceCurrency, CurrencyPrice, CurrencyOutput), RoundSettings.StorePrice) : this.rawStorePriceCurrency;
            set => this.rawStorePriceCurrency = value;
        }

        private decimal? RawOldStorePriceCurrency
        {
            get => this.rawOldStorePriceCurrency.HasValue && this.rawOldStorePriceCurrency != 0 ? PaperMath.Round(PaperMath.AddCourse(this.rawOldStorePriceCurrency, CurrencyPrice, CurrencyOutput), RoundSettings.StorePrice) : this.rawOldStorePriceCurrency;
            set => this.rawOldStorePriceCurrency = value;
        }

        /// <summary>
        /// Cena na skladě s aplikovanou slevou celé položky
        /// </summary>
        public decimal? StorePriceWithDiscount => PaperMath.Round(PaperMath.AddDiscount(RawStorePrice, RawDiscount), RoundSettings.StorePrice);

        /// <summary>
        /// Cena na skladě s DPH.
        /// </summary>
        public decimal? RawStorePrice
        {
            get => PaperMath.Round(RawStorePriceCurrency, RoundSettings.StorePrice);
            set => this.rawStorePriceCurrency = value;
        }

        /// <summary>
        /// Skladová celková vyjádřena v měn a zaokrouhlení na RoundInfo.StorePrice
        /// </summary>
        public decimal? RawStoreItemPrice
        {
            // Rounded with ItemPrice, whereas StoreItemPrice below multiplies the same numbers but
            // rounds with StorePrice.
            get => PaperMath.Round(RawStorePrice * Quantity, RoundSettings.ItemPrice);
            // Works back to the unit price by division: 100 with Quantity 4 stores 25. With
            // Quantity 0 the stored unit price becomes 0 instead of dividing by zero.
            set => RawStorePrice = Quantity == 0 ? 0 : value / Quantity;
        }

        /// <summary>
        /// - Celková skladová cena položky (Cena za jednotku * počet, zaokrouhleno na RoundInfo.ItemPrice)
        /// </summary>
        public decimal? StoreItemPrice => PaperMath.Round(RawStorePrice * Quantity, RoundSettings.StorePrice);

        /// <summary>
        /// - Celková skladová cena položky (Cena za jednotku * skutečný skladový stav, zaokrouhleno na RoundInfo.ItemPrice)
        /// </summary>
        public decimal? StoreActualStoreQuantityItemPrice => PaperMath.Round(RawStorePrice * ActualStoreQuantity, RoundSettings.StorePrice);

        /// <summary>
        /// - Celková skladová cena položky (Cena za jednotku * skutečný skladový stav, zaokrouhleno na RoundInfo.ItemPrice)
        /// </summary>
        public decimal? ActualStoreQuantityItemPrice => PaperMath.Round(RawUnitPrice * ActualStoreQuantity, RoundSettings.StorePrice);

        /// <summary>
        /// - Celková skladová cena položky (Cena za jednotku * objednávkový stav, zaokrouhleno na RoundInfo.ItemPrice)
        /// </summary>
        public decimal? StoreOrderQuantityItemPrice => PaperMath.Round(RawStorePrice * (this.OrderStoreQuantity ?? 0), RoundSettings.StorePrice);

        /// <summary>
        /// Vypočtena stará celková částka asociované položky pro dané množství v hlavní měně zápisu
        /// </summary>
        public decimal? RawOldStorePrice
        {
            get => PaperMath.Round(RawOldStorePriceCurrency, RoundSettings.StorePrice);
            set => this.rawOldStorePriceCurrency = value;
        }

        public decimal? RawUnitPrice
        {
            get => PaperMath.Round(RawUnitPriceCurrency, RoundSettings.UnitPrice);
            set => this.rawUnitPriceCurrency = value;
        }

        public decimal? RawUnitPriceDph
        {
            get => PaperMath.Round(PaperMath.AddDph(RawUnitPriceCurrency, dph), RoundSettings.UnitPriceDph);
            set => this.rawUnitPriceCurrency = PaperMath.RemoveDph(value, Dph);
        }

        public decimal? RawDiscount
        {
            get => PaperMath.Round(this.rawDiscount, RoundSettings.Discount);
            set => this.rawDiscount = value;
        }

        public decimal? RawDiscountNotRound => this.rawDiscount;

        /// <summary>
        /// Unit price after the item discount only; UnitPrice additionally applies the paper
        /// discount.
        /// </summary>
        public decimal? ItemUnitPrice => PaperMath.Round(PaperMath.AddDiscount(RawUnitPrice, RawDiscount), RoundSettings.UnitPrice);

        public decimal? ItemUnitPriceDph => PaperMath.Round(PaperMath.AddDiscount(RawUnitPriceDph, RawDiscount), RoundSettings.UnitPriceDph);

        public bool IsRawPaperDiscount => RawPaperDiscount != null && RawPaperDiscount != 0;

        public decimal? RawPaperDiscount
        {
            // When a TotalPrice is attached, its PaperDiscount is used even if null, and the value
            // set on this instance is ignored.
            get => TotalPrice != null ? TotalPrice.PaperDiscount : this.rawPaperDiscount;
            set => this.rawPaperDiscount = value;
        }

        /// <summary>
        /// Discounts are applied in sequence: item discount first, then paper discount on the
        /// result, rounded once at the end.
        /// </summary>
        public decimal? UnitPrice => PaperMath.Round(PaperMath.AddDiscount(PaperMath.AddDiscount(RawUnitPrice, RawDiscount), RawPaperDiscount), RoundSettings.UnitPrice);

        public decimal? UnitPriceNotRound => PaperMath.AddDiscount(PaperMath.AddDiscount(RawUnitPrice, RawDiscount), RawPaperDiscount);

        public decimal? DiscountToOldPrice
        {
            get
            {
                if (RawDiscount != null && RawDiscount != 0)
                    return RawDiscount;

                // Without an item discount, the discount is derived from the old price. A missing
                // or zero old price gives null rather than a discount.
                if (OldUnitPriceCurrencyNoRound == null || OldUnitPriceCurrencyNoRound.Value == 0)
                    return null;

                // Compares the unrounded old price with ItemUnitPrice, which holds the item
                // discount only, so the paper discount is not counted here.
                return PaperMath.Round(PaperMath.GetDiscount(OldUnitPriceCurrencyNoRound, ItemUnitPrice), RoundSettings.UnitPrice);
            }
        }

        public decimal? DiscountValue_UnitPrice_To_OldUnitPriceShowSingle
        {
            get
            {
                // Returns null unless a positive crossed-out price exists, so callers can use null
                // to hide the saving.
                if (OldUnitPriceShowSingle == null || OldUnitPriceShowSingle.Value <= 0)
                    return null;

                if (UnitPrice == null)
                    return null;

                return PaperMath.Round(OldUnitPriceShowSingle.Value - UnitPrice.Value, RoundSettings.UnitPrice);
            }
        }

        public decimal? DiscountValue_UnitPriceDph_To_OldUnitPriceDphShowSingle
        {
            get
            {
                if (OldUnitPriceShowSingle == null || OldUnitPriceShowSingle.Value <= 0)
                    return null;

                if (UnitPriceDph == null)
                    return null;

                return PaperMath.Round((OldUnitPriceDphShowSingle - UnitPriceDph) ?? 0, RoundSettings.UnitPriceDph);
            }
        }

        public decimal? DiscountValue_ItemPrice_To_OldItemPriceShowSingle
        {
            get
            {
                if (OldUnitPriceShowSingle == null || OldUnitPriceShowSingle.Value <= 0)
                    return null;

                if (UnitPrice == null)
                    return null;

                // Per-unit saving times Quantity: a shown old price of 120 against a UnitPrice of
                // 100 with Quantity 3 gives (120 - 100) * 3 = 60 before rounding.
                return PaperMath.Round((OldUnitPriceShowSingle.Value - UnitPrice.Value) * Quantity, RoundSettings.UnitPrice);
            }
        }

        public decimal? DiscountValue_ItemPriceDph_To_OldItemPriceDphShowSingle
        {
            get
            {
                if (OldUnitPriceShowSingle == null || OldUnitPriceShowSingle.Value <= 0)
                    return null;

                if (UnitPriceDph == null)
                    return null;

                return PaperMath.Round(((OldUnitPriceDphShowSingle ?? 0) - (UnitPriceDph ?? 0)) * Quantity, RoundSettings.UnitPriceDph);
            }
        }

        /// <summary>
        /// rozdil sloupecu ve sloupecnym zobrazeni
        /// </summary>
        public bool IsBargain
        {
            get => this.isBargain;
            set => this.isBargain = value;
        }

        public int PriceSystemType
        {
            get => this.priceSystemType;
            set => this.priceSystemType = value;
        }

        public int PriceBehavioralType
        {
            get => this.priceBehavioralType;
            set => this.priceBehavioralType = value;
        }

        /// <summary>
        /// Effective combined discount of item and paper discounts, derived by comparing
        /// RawUnitPrice with the fully discounted UnitPrice instead of adding the two rates.
        /// </summary>
        public decimal? Discount => UnitPrice == null || RawUnitPrice == null ? null : PaperMath.Round(PaperMath.GetDiscount(RawUnitPrice, UnitPrice), RoundSettings.Discount);

        public bool IsDiscount => VisiblePrice && Discount != null && Discount.Value != 0;

        public decimal? ItemDiscount => ItemUnitPrice == null || RawUnitPrice == null ? null : PaperMath.Round(PaperMath.GetDiscount(RawUnitPrice, ItemUnitPrice), RoundSettings.Discount);

        /// <summary>
        /// je sleva / nebylo tu RawPaperDisocunt
        /// </summary>
        public bool IsRawDiscount => VisiblePrice && RawDiscount != null && RawDiscount.Value != 0;

        /// <summary>
        /// Zobrazovaný starý/skladový produce cenu
        /// </summary>
        public decimal? DiscountShow
        {
            get
            {
                // Chooses what to display from which discounts are visible. Neither gives null,
                // only the paper discount gives it, and only the item discount gives it. Both give
                // the combined Discount derived from the prices.
                decimal? result = 0;
                if (!IsRawDiscount && !IsRawPaperDiscount)
                    return null;
                else if (!IsRawDiscount && IsRawPaperDiscount)
                    result = RawPaperDiscount;
                else if (IsRawDiscount && !IsRawPaperDiscount)
                    result = RawDiscount;
                else
                    result = Discount;

                // Rounded down with the DiscountCustomer settings, so the displayed discount does
                // not exceed the computed one.
                return PaperMath.RoundDown(result, this.RoundSettings.DiscountCustomer);
            }
        }

        public bool IsDiscountShow => DiscountShow != null && DiscountShow != 0;

        /// <summary>
        /// DiscountShowSingle, when neither discount is present, falls back to DiscountToOldPrice
        /// rounded down with Discount settings; otherwise it equals DiscountShow.
        /// </summary>
        public bool IsDiscountShowSingle => DiscountShowSingle != null && DiscountShowSingle != 0;

        /// <summary>
        /// Zobrazovaný starý/skladový produce cenu
        /// </summary>
        public decimal? DiscountShowSingle => !IsRawDiscount && !IsRawPaperDiscount ? PaperMath.RoundDown(DiscountToOldPrice, RoundSettings.Discount) : DiscountShow;

        /// <summary>
        /// Vypočtena slevová částka vypočítaná z rozdílů celkových cen
        /// </summary>
        public decimal? ItemDiscountValue => UnitPrice == null || RawUnitPrice == null ? null : PaperMath.Round((RawItemPrice - ItemPrice) ?? 0, RoundSettings.UnitPrice);

        /// <summary>
        /// Gross discount amount as raw gross item total minus discounted gross item total. It is
        /// rounded with UnitPrice settings, as the net variant is.
        /// </summary>
        public decimal? ItemDiscountValueDph => UnitPriceDph == null || RawUnitPriceDph == null ? null : PaperMath.Round((RawItemPriceDph - ItemPriceDph) ?? 0, RoundSettings.UnitPrice);

        /// <summary>
        /// Per-unit net amount removed by both discounts together.
        /// </summary>
        public decimal? UnitDiscountValue => UnitPrice == null || RawUnitPrice == null ? null : PaperMath.Round(RawUnitPrice.Value - UnitPrice.Value, RoundSettings.UnitPrice);

        public decimal? UnitPriceDph
        {
            get
            {
                // In PriceWithDph mode the gross price is rounded first and the discounts are
                // applied to that gross figure. Discounting the net price and then adding Dph
                // could differ by rounding.
                if (PriceCountingType == PriceCountingDirectionType.PriceWithDph && CountUnitPriceByRoundType)
                {
                    return PaperMath.Round(PaperMath.AddDiscount(PaperMath.AddDiscount(PaperMath.Round(PaperMath.AddDph(RawUnitPrice, dph), RoundSettings.UnitPriceDph), RawDiscount), RawPaperDiscount), RoundSettings.UnitPriceDph);
                }

                // Net-first mode: Dph is added to the already discounted and rounded UnitPrice.
                return PaperMath.Round(PaperMath.AddDph(UnitPrice, dph), RoundSettings.UnitPriceDph);
            }
            set
            {
                // With a discount present, the entered gross price is the discounted one and the
                // raw undiscounted price must be recovered from it.
                if ((RawDiscount ?? 0) != 0 || (RawPaperDiscount ?? 0) != 0)
                {
                    // Discounts are removed in reverse order: paper discount first, then item
                    // discount. The result stays gross and RawUnitPriceDph strips Dph when storing
                    // it.
                    if (PriceCountingType == PriceCountingDirectionType.PriceWithDph && CountUnitPriceByRoundType)
                    {
                        var nValue = PaperMath.RemoveDiscount(PaperMath.RemoveDiscount(value, RawPaperDiscount), RawDiscount);
                        RawUnitPriceDph = nValue;
                    }
                    else
                    {
                        // Net mode strips Dph before removing the discounts and stores the result
                        // as the net raw price.
                        var nValue = PaperMath.RemoveDph(value, Dph);
                        nValue = PaperMath.RemoveDiscount(PaperMath.RemoveDiscount(nValue, RawPaperDiscount), RawDiscount);
                        RawUnitPrice = nValue;
                    }
                }
                else
                {
                    // No discounts: the gross value maps directly to the raw price, with Dph
                    // stripped by the RawUnitPriceDph setter.
                    RawUnitPriceDph = value;
                }
            }
        }

        /// <summary>
        /// Net item total from the rounded discounted unit price, so rounding happens per unit
        /// before multiplying.
        /// </summary>
        public decimal? ItemPrice => PaperMath.Round(UnitPrice * Quantity, RoundSettings.ItemPrice);

        public decimal? ItemPriceCurrInfo => PaperMath.AddCourse(ItemPrice, CurrencyOutput, CurrencyInfo);

        public decimal? ItemItemPrice => PaperMath.Round(ItemUnitPrice * Quantity, RoundSettings.ItemPrice);

        /// <summary>
        /// PriceWithDph mode multiplies the gross unit price. Otherwise Dph is added once to the
        /// net item total, and the two routes can differ after rounding.
        /// </summary>
        public decimal? ItemItemPriceDph => PriceCountingType == PriceCountingDirectionType.PriceWithDph ? PaperMath.Round(ItemUnitPriceDph * Quantity, RoundSettings.ItemPriceDph) : PaperMath.Round(PaperMath.AddDph(ItemItemPrice, Dph), RoundSettings.ItemPriceDph);

        public decimal? ItemQuantityDiffPriceDph => PriceCountingType == PriceCountingDirectionType.PriceWithDph ? PaperMath.Round(ItemUnitPriceDph * (Quantity - (OldStoreQuantity ?? 0)), RoundSettings.ItemPriceDph) : PaperMath.Round(PaperMath.AddDph(ItemQuantityDiffPrice, Dph), RoundSettings.ItemPriceDph);

        public decimal? ItemQuantityDiffStorePrice => PaperMath.Round(RawStorePrice * (Quantity - (OldStoreQuantity ?? 0)), RoundSettings.StorePrice);

        /// <summary>
        /// Prices only the change in quantity: Quantity 5 with OldStoreQuantity 3 prices 2 units. A
        /// null old quantity counts as 0, which prices the whole quantity.
        /// </summary>
        public decimal? ItemQuantityDiffPrice => PaperMath.Round(ItemUnitPrice * (Quantity - (OldStoreQuantity ?? 0)), RoundSettings.ItemPrice);

        public decimal? StoreQuantityDiffPrice => PaperMath.Round(RawStorePrice * (Quantity - (OldStoreQuantity ?? 0)), RoundSettings.ItemPrice);

        public decimal? RawItemPrice
        {
            get => PaperMath.Round(RawUnitPrice * Quantity, RoundSettings.ItemPrice);
            // Divides the item total back to a unit price; Quantity 0 stores 0 instead of dividing
            // by zero.
            set => RawUnitPrice = Quantity == 0 ? 0 : value / Quantity;
        }

        public decimal? RawItemPriceDph
        {
            // Same split as ItemItemPriceDph, but without discounts.
            get => PriceCountingType == PriceCountingDirectionType.PriceWithDph ? PaperMath.Round(RawUnitPriceDph * Quantity, RoundSettings.ItemPriceDph) : PaperMath.Round(PaperMath.AddDph(RawUnitPrice * Quantity, Dph), RoundSettings.ItemPriceDph);
            set => RawUnitPriceDph = Quantity == 0 ? 0 : value / Quantity;
        }

        public decimal? ItemPriceDph
        {
            get => PriceCountingType == PriceCountingDirectionType.PriceWithDph ? PaperMath.Round(UnitPriceDph * Quantity, RoundSettings.ItemPriceDph) : PaperMath.Round(PaperMath.AddDph(ItemPrice, Dph), RoundSettings.ItemPriceDph);
            set
            {
                // With any discount present, the gross total is divided into a discounted gross
                // unit price and passed through the UnitPriceDph setter, which removes the
                // discounts.
                if ((RawDiscount ?? 0) != 0 || (RawPaperDiscount ?? 0) != 0)
                {
                    // Quantity 0 sets the unit price to 0; otherwise a total of 90 at Quantity 3
                    // sets a unit price of 30.
                    UnitPriceDph = Quantity == 0 ? 0 : value / Quantity;
                }
                else
                {
                    RawItemPriceDph = value;
                }
            }
        }

        /// <summary>
        /// - Skladová celková cena položky (Cena za jednotku s konrétním daným množstvím)
        /// </summary>
        public decimal? ItemPriceDphCustomQuantity(decimal customQuantity) => PriceCountingType == PriceCountingDirectionType.PriceWithDph ? PaperMath.Round(UnitPriceDph * customQuantity, RoundSettings.ItemPriceDph) : PaperMath.Round(PaperMath.AddDph(PaperMath.Round(UnitPrice * (decimal?)customQuantity, RoundSettings.ItemPrice), Dph), RoundSettings.ItemPriceDph);

        public decimal Dph
        {
            get => this.dph;
            set => this.dph = value;
        }

        public PriceTaxValueType TaxType
        {
            // Explicit value first, then the value from the attached paper item record, otherwise
            // None.
            get => this.taxType ?? PaperItem?.GetRecordTaxValueType() ?? PriceTaxValueType.None;
            set => taxType = value;
        }

        public bool IsTransport => ItemType == PaperItemType.Transport;

        /// <summary>
        /// Pokud je řádek položka přirážky, je vrácena hodnota true.
        /// </summary>
        public bool IsSurchage => ItemType == PaperItemType.Surchage;

        /// <summary>
        /// Pokud je řádek položka voucheru, je vrácena hodnota true
        /// </summary>
        public bool IsVoucherItem => ItemType == PaperItemType.VoucherItem;

        /// <summary>
        /// Druh položky
        /// </summary>
        public PaperItemType ItemType { get; set; }

        /// <summary>
        /// The properties up to ExpireDays are plain storage. Nothing in this class reads them,
        /// except CampaignId, which gates the campaign old price.
        /// </summary>
        public GoodsPrice Parent { get; set; }

        public decimal? ParentQuantityRatio { get; set; }

        public decimal? MaxParentQuantityRatio { get; set; }

        public decimal? MaxGroupParentQuantityRatio { get; set; }

        public decimal? MinGroupParentQuantityRatio { get; set; }

        public string JoinedGroupId { get; set; }

        public bool IsDailyMenuPrice { get; set; }
        public GoodsItemPrice CampaignPriceRule { get; set; }

        /// <summary>
        /// The price campaign that gave this price; null for a price without a campaign.
        /// </summary>
        public int? CampaignId { get; set; }

        /// <summary>
        /// The crossed-out price of a campaign price: the old unit price, when the campaign price
        /// has one.
        /// </summary>
        public decimal? CampaignOldPrice => CampaignId != null && IsOldUnitPrice ? OldUnitPrice : null;

        /// <summary>
        /// Gross counterpart of CampaignOldPrice, null under the same conditions.
        /// </summary>
        public decimal? CampaignOldPriceDph => CampaignId != null && IsOldUnitPrice ? OldUnitPriceDph : null;

        /// <summary>
        /// The menu rule the price comes from (a daily menu), with the rule's text for the record and
        /// whether its portions are sold out.
        /// </summary>
        public int? MenuRecordId { get; set; }

        public string MenuText { get; set; }

        public bool MenuUnavailable { get; set; }

        public PriceRoundSettings RoundSettings
        {
            get
            {
                // Explicitly set settings take precedence over everything else.
                if (roundSettings != null)
                    return roundSettings;

                // The header's settings are returned without caching, so a later change of header
                // is picked up.
                if (PaperHeader != null && PaperHeader.RoundSettings != null)
                    return PaperHeader.RoundSettings;

                // Settings from the provider for the output currency, or defaults, are cached in
                // the field. From then on the first branch returns them even if a header with its
                // own settings is attached later.
                return roundSettings = DataProvider?.GetCurrencyRoundSettings(CurrencyOutput) ?? new PriceRoundSettings();
            }

            set
            {
                this.roundSettings = value;
            }
        }

        public PriceCountingDirectionType PriceCountingType
        {
            // Without an explicit direction, the PriceCounting value of the round settings is cast
            // to the direction enum.
            get => _priceCountingType ?? (PriceCountingDirectionType)RoundSettings.PriceCounting;
            set => _priceCountingType = value;
        }

        public bool PriceLocked
        {
            get => this.priceLocked;
            set => this.priceLocked = value;
        }

        public bool VisiblePrice
        {
            // Defaults from the raw stored price: a missing price hides it, as does a value at or
            // above EmptyBigPrice. A value of 0 or less is hidden except for voucher items, where
            // it stays visible.
            get => visiblePrice ?? (rawUnitPriceCurrency != null && (ItemType == PaperItemType.VoucherItem || rawUnitPriceCurrency.Value > 0) && rawUnitPriceCurrency.Value < EmptyBigPrice && ShowGoodsPrice);
            set => visiblePrice = value;
        }

        public bool VisibleOldPrice
        {
            get => visibleOldPrice ?? (oldUnitPriceCurrency != null && oldUnitPriceCurrency.Value > 0 && oldUnitPriceCurrency.Value < EmptyBigPrice && ShowGoodsPrice);
            set => visibleOldPrice = value;
        }

        public bool VisiblePriceNotZero
        {
            // Unlike VisiblePrice, negative prices count as visible here; only null, exactly zero
            // and values at or above EmptyBigPrice are hidden.
            get => visiblePriceNotZero ?? (rawUnitPriceCurrency != null && rawUnitPriceCurrency.Value != EmptyZeroPrice && rawUnitPriceCurrency.Value < EmptyBigPrice && ShowGoodsPrice);
            set => visiblePriceNotZero = value;
        }

        /// <summary>
        /// Nastaví všechny dílčí měny na zadanou hodnotu
        /// </summary>
        public KindCurrencyInfoBase AllCurrencyPrice
        {
            // Write-only shortcut; the three currencies can then diverge again through their own
            // setters.
            set
            {
                CurrencyPrice = value;
                CurrencyOutput = value;
                CurrencyInfo = value;
            }
        }

        public KindCurrencyInfoBase CurrencyPrice
        {
            get => currencyPrice ?? GlobalSettings.DomesticCurrency;
            set => currencyPrice = value;
        }

        public KindCurrencyInfoBase CurrencyOutput
        {
            // Explicit currency, then the TotalPrice currency, then the domestic currency from
            // global settings.
            get => currencyOutput ?? (TotalPrice == null || TotalPrice.Currency == null ? GlobalSettings.DomesticCurrency : TotalPrice.Currency);
            set => currencyOutput = value;
        }

        public KindCurrencyInfoBase Currency => CurrencyOutput;

        public KindCurrencyInfoBase CurrencyInfo
        {
            // Same fallback chain as CurrencyOutput, using the TotalPrice info currency.
            get => currencyInfo ?? TotalPrice?.CurrencyInfo ?? GlobalSettings.DomesticCurrency;
            set => currencyInfo = value;
        }

        public decimal? UnitPriceDphVisible => VisiblePriceNotZero ? UnitPriceDph : null;

        public decimal? ItemPriceDphVisible => VisiblePriceNotZero ? ItemPriceDph : null;

        public decimal? DiscountShowValue => VisiblePrice && IsDiscountShow ? DiscountShow : null;

        /// <summary>
        /// Upper bound: raw prices at or above it are treated as not visible by the visibility
        /// properties.
        /// </summary>
        public static readonly decimal EmptyBigPrice = 9999999;

        public static readonly decimal EmptyZeroPrice = 0;

        public IOrderGoodsInfo Goods
        {
            get => goods;
            set => this.goods = value;
        }

        public decimal Quantity
        {
            get => quantity;
            // Rounded on assignment with the Quantity settings. Setting it can resolve and cache
            // RoundSettings, so attach the header before assigning when its settings should apply.
            set => this.quantity = PaperMath.Round(value, RoundSettings.Quantity);
        }

        /// <summary>
        /// Množství položek na řádku, zaokrouhleno na daný počet desetinných míst.
        /// </summary>
        public decimal QuantityRound => PaperMath.Round(Quantity, RoundSettings.Quantity);

        public decimal? OldStoreQuantity
        {
            get => this.oldStoreQuantity;
            // Rounded with QuantityStore, while the minimal and order quantities use Quantity
            // settings.
            set => this.oldStoreQuantity = PaperMath.Round(value, RoundSettings.QuantityStore);
        }

        public decimal? MinimalStoreQuantity
        {
            get => this.minimalStoreQuantity;
            set => this.minimalStoreQuantity = PaperMath.Round(value, RoundSettings.Quantity);
        }

        public decimal? OrderStoreQuantity
        {
            get => this.orderStoreQuantity;
            set => this.orderStoreQuantity = PaperMath.Round(value, RoundSettings.Quantity);
        }

        /// <summary>
        /// Reálný skladový stav
        /// </summary>
        public decimal? ActualStoreQuantity
        {
            // Clamps stock to zero for use in prices: a raw value of -3 reads as 0, and null stays
            // null.
            get => ActualStoreQuantityRaw != null && ActualStoreQuantityRaw < 0 ? 0 : ActualStoreQuantityRaw;
            set => ActualStoreQuantityRaw = value;
        }

        /// <summary>
        /// Reálný skladový stav s možnou zápornou hodnotou
        /// </summary>
        public decimal? ActualStoreQuantityRaw
        {
            get => this.actualStoreQuantity;
            set
            {
                // The flag is raised together with the value so later code can tell an explicit
                // assignment from the default.
                this.actualStoreQuantity = value;
                this.actualStoreQuantityIsSet = true;
            }
        }

        public TotalPrice TotalPrice
        {
            get => totalPrice;

            set => totalPrice = value;
        }

        public IPaperHeaderProps PaperHeader
        {
            // The TotalPrice header wins when present; otherwise, or when it has none, the header
            // set on this instance is used.
            get => TotalPrice == null ? paperHeader : TotalPrice?.PaperHeader ?? paperHeader;
            set => paperHeader = value;
        }

        public IPaperItem PaperItem
        {
            get => paperItem;
            set => paperItem = value;
        }

        public int? ValidDays { get; set; }

        public int? ExpirePeriodType { get; set; }

        public int? ExpireDays { get; set; }

        private void SetPriceCurrency(KindCurrencyInfoBase currency)
        {
        }

        /// <summary>
        /// Stores the raw unit price only; the currency argument does not change CurrencyPrice
        /// here.
        /// </summary>
        public void SetOnlyPrice(decimal? rawUnitPrice, KindCurrencyInfoBase currency)
        {
            SetPriceCurrency(currency);
            RawUnitPriceCurrency = rawUnitPrice;
        }

        /// <summary>
        /// Fills the core price fields in one call and returns the same instance for chaining.
        /// </summary>
        public GoodsPrice SetPrice(decimal? rawUnitPrice, IOrderGoodsInfo goodsId, decimal? oldUnitPrice, decimal? dph,
                                   KindCurrencyInfoBase currency, decimal? rawDiscount, bool locked,
                                   bool? isBargain, decimal quantity, bool taxExemption,
                                   DateTime? priceValidFrom = null, DateTime? priceValidTo = null, int systemType = 0, int behavioralType = 0)
        {
            CurrencyPrice = currency;
            goods = goodsId;
            // The raw setter stores the value as given; conversion and rounding happen only when
            // read.
            this.RawUnitPriceCurrency = rawUnitPrice;
            this.oldUnitPriceCurrency = oldUnitPrice;
            // Written to the field directly, so unlike the Quantity setter no Quantity rounding is
            // applied here.
            this.quantity = quantity;
            this.rawDiscount = rawDiscount;
            // Tax exemption forces the rate to 0, and a missing rate also becomes 0.
            this.dph = taxExemption ? 0 : dph == null ? 0 : dph.Value;
            this.priceLocked = locked;
            this.isBargain = (isBargain ?? false);
            this.priceBehavioralType = behavioralType;
            this.priceSystemType = systemType;
            return this;
        }

        #region ICloneable Members

        public object Clone()
        {
            // MemberwiseClone makes a shallow copy: references such as TotalPrice, Goods, Parent,
            // PaperItem and the cached round settings are shared with the original.
            return (this.MemberwiseClone() as GoodsPrice) ?? new GoodsPrice();
        }
        public GoodsPrice CloneObject()
        {
            return (this.Clone() as GoodsPrice) ?? new GoodsPrice();
        }
        #endregion
    }
}
