/*
 * Builds the document's price totals by grouping goods prices into per-rate tax entries, rounding
 * them by the round settings, and optionally creating a cash-settlement item equal to the
 * difference between a rounded total and the exact total. Reading Tax calls RefreshTax lazily.
 * RefreshTax passes GoodsPriceItems and RoundSettings to the static SetTaxesAndOthers, which
 * returns the TaxList and also writes the settlement, its in-tax flag and the discount sums into
 * private fields of the TotalPrice. Getters for those values read Tax first so the fields are
 * filled. Currency, course, round settings, data provider and global settings fall back to the
 * paper header when they are not set locally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tools;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Shared.Data;

namespace Artemis.Bussiness.Papers
{
    /// <summary>
    ///  Объект содержит сведения о цене по документу. Загружаются все цены которые были определены для позиций цен в документе. 
    /// - 	Цена по документу.
    /// -	Платежный налоговый документ по документу.
    /// </summary>
    public class TotalPrice
    {
        private ArtSaleGlobalSettings _globSettings;
        private IArtemisDataProvider _dataProvider;
        private TaxList tax;
        private List<GoodsPrice> goodsPriceItems;
        private PriceRoundSettings roundSettings;
        private decimal? course;
        private KindCurrencyInfoBase currency;
        private KindCurrencyInfoBase currencyInfo;
        private decimal? rawPaperDiscount;
        /// <summary>
        /// This field and the next three are written only by SetTaxesAndOthers, so their getters
        /// must touch Tax before returning them.
        /// </summary>
        private decimal? totalDiscountValue;
        private decimal? totalDiscountDphValue;
        private decimal? totalPriceWithoutDiscountDph;
        private GoodsPrice totalPriceCashSettlement;
        private bool? cashSettlementIsInTax;
        /// <summary>
        /// Set through the TaxEmption setter; when it has a value it overrides every other source.
        /// </summary>
        private bool? taxExemptionInternal;
        private bool? taxExemptionExternal;

        public TotalPrice() { }

        /// <summary>
        /// A null header raises ArgumentException. The parameterless constructor leaves PaperHeader
        /// null, so every header fallback then gives null or a default.
        /// </summary>
        public TotalPrice(IPaperHeader paperHeader)
        {
            PaperHeader = paperHeader;
            if (paperHeader == null)
            {
                throw new ArgumentException("PaperPriceBase initialization failed.", "paperHeader");
            }
        }
        /// <summary>
        /// Globalni nastaveni cele aplikace. Bez spusteni factory se vraci jako prazdni = ERROR.
        /// </summary>
        public ArtSaleGlobalSettings GlobalSettings
        {
            get
            {
                // Resolution order is the explicitly set value, then the header's settings, then
                // ArtSaleGlobalSettings.Empty().
                return _globSettings ?? PaperHeader?.GlobalSettings ?? ArtSaleGlobalSettings.Empty();
            }
            set
            {
                _globSettings = value;
            }
        }
        /// <summary>
        /// Data provider
        /// </summary>
        public IArtemisDataProvider DataProvider
        {
            get
            {
                // Uses the local provider, else the header's, else null. RoundSettings copes with
                // null by creating default settings.
                return _dataProvider == null ? PaperHeader == null ? null : PaperHeader.DataProvider : _dataProvider;
            }
            set
            {
                _dataProvider = value;
            }
        }
        /// <summary>
        /// HlavičkaDocumentu
        /// </summary>
        public IPaperHeader PaperHeader { get; set; }

        public bool CalculateCustomCashSettlement { get; set; }

        public RoundType CustomCashSettlementRoundType { get; set; }

        public decimal? PaperCashSettlementValue { get; set; }

        public bool SplitReturnableContainers { get; set; }

        public decimal TotalPriceVal { get { return Tax == null ? 0 : Tax.Sum(x => x.BaseTax); } }


        public decimal TotalPriceDph { get {
                // The settlement is added only when it is not already inside a tax entry. When
                // CashSettlementIsInTax is true it is already counted in the Total sums, and
                // adding it here would count it twice.
                return TotalPriceDphWithoutSettlement +
                    (!this.CashSettlementIsInTax && TotalPriceCashSettlement != null ? TotalPriceCashSettlement.RawItemPriceDph.GetValueOrDefault() : 0);
            } }

        public decimal TotalPriceDphWithoutSettlement { get { return Tax == null ? 0 : Tax.Sum(x => x.Total); } }

        public Tax PaperSettlementTax { get { 
                // Returns a pseudo tax entry that carries only the out-of-tax settlement amount in
                // TaxValue, with zero rate, base and total. It is null when there is no settlement
                // or when the settlement sits inside the tax entries.
                return this.CashSettlementIsInTax || TotalPriceCashSettlement == null ? null :
                    new Tax(this)
                    {
                        Dph = 0,
                        BaseTax = 0,
                        TaxValue = this.TotalPriceCashSettlement.RawItemPriceDph.GetValueOrDefault(),
                        Total = 0
                    };
            } }


        public decimal TotalPriceDphDomesticWithoutSettlement { get { return Tax == null ? 0 : Tax.Sum(x => x.TotalDomestic); } }

        /// <summary>
        /// Example: TotalPriceDph 100 and header PayedValue 30 give 70. With PaperTipToPay 5,
        /// TotalPriceToPayWithTip gives 75.
        /// </summary>
        public decimal? TotalPriceToPay { get { return TotalPriceDph - (PaperHeader?.PayedValue ?? 0); } }
        public decimal? TotalPriceToPayWithTip { get { return TotalPriceToPay + (PaperHeader?.PaperTipToPay ?? 0); } }

        public decimal TotalPriceWithoutSettlement { get { return 0; } }


        public bool IsDomesticCurrency
        {
            get
            {
                // A null or domestic currency counts as domestic. A foreign currency still counts
                // as domestic when its course is null, 0 or 1, because amounts then need no
                // conversion.
                return Currency != null && !Currency.Domestic ? (Course == null || Course == 1 || Course == 0) : true;
            }
        }

        /// <summary>
        /// Passed by RefreshTax to SetTaxesAndOthers. If it is false, no cash-settlement item is
        /// produced.
        /// </summary>
        public bool ManageCashSettlement { get; set; } = true;

        private bool globalPaperApplyToItems = true;

        /// <summary>
        /// Сумма должна расчитываться только по позициям в документе. Колекция позиций, формируется из сумм позиций Отрицательные количество позиций обозначает возврат. Резульат сумы по документу = Сумма по позициям. &gt; 0 означает кладный документ. &lt; 0 означает  возврат.
        /// </summary>
        public TaxList Tax
        {
            get
            {
                // Calculates lazily on first read. If SetTaxesAndOthers returns null (for example,
                // when the header supplies a null item list), an empty TaxList is used so callers
                // never see null.
                if (tax == null) RefreshTax();
                if (tax == null) tax = new TaxList(this);
                return tax;
            }
            set
            {
                tax = value;
            }
        }

        /// <summary>
        /// A locally assigned list wins. Otherwise the header's list is used, and with no header an
        /// empty list is created on each read.
        /// </summary>
        public List<GoodsPrice> GoodsPriceItems { get { return goodsPriceItems == null && PaperHeader != null ? PaperHeader.GoodsPriceItems : goodsPriceItems ?? new List<GoodsPrice>(); } set { goodsPriceItems = value; } }

        public PriceRoundSettings RoundSettings 
        {
            get
            {
                // The header's round settings always take priority. The local value is fetched
                // once from the data provider for Currency and cached, so a later Currency change
                // does not refresh it.
                if (PaperHeader != null && PaperHeader.RoundSettings != null) return PaperHeader.RoundSettings;
                return roundSettings != null ? roundSettings : (roundSettings = DataProvider?.GetCurrencyRoundSettings(Currency) ?? new PriceRoundSettings());
            }
        }

        /// <summary>
        /// Falls back to the header's paper currency course only when no course has been set
        /// locally.
        /// </summary>
        public decimal? Course { get { return course == null ? PaperHeader == null ? null : PaperHeader.PaperCurrency.Course : this.course; } set { this.course = value; } }

        /// <summary>
        /// Both Currency and CurrencyInfo default to the global domestic currency when not
        /// assigned.
        /// </summary>
        public KindCurrencyInfoBase Currency { get { return this.currency == null ? GlobalSettings.DomesticCurrency : this.currency; } set { this.currency = value; } }

        public KindCurrencyInfoBase CurrencyInfo { get { return this.currencyInfo == null ? this.GlobalSettings.DomesticCurrency : this.currencyInfo; } set { this.currencyInfo = value; } }

        /// <summary>
        /// Доменовая скидка. На присваивание свойству дополнительное свойство PaperDiscountApplyToItems выствляется в false.
        /// </summary>
        public decimal? PaperDiscount
        {
            get
            {
                // Returns null while the document discount is being spread onto items. Assigning a
                // value switches that mode off, so the raw discount becomes visible.
                return PaperDiscountApplyToItems ? null : RawPaperDiscount;
            }
            set
            {
                rawPaperDiscount = value;
                PaperDiscountApplyToItems = false;
            }
        }

        public decimal? RawPaperDiscount
        {
            get
            {
                // Rounded on every read with the Discount rule of the current RoundSettings. The
                // stored value keeps full precision.
                return PaperMath.Round(rawPaperDiscount, RoundSettings.Discount);
            }
            set
            {
                rawPaperDiscount = value;
            }
        }

         
        /// <summary>
        /// Если true тогда скидка документа для покупателя применится к позициям документа и скидка документа заполнить не может.
        /// </summary>
        public bool PaperDiscountApplyToItems
        {
            get
            {
                return globalPaperApplyToItems;
            }
            set { globalPaperApplyToItems = value; }
        }

        public decimal? TotalDiscountValue { get {
                // Reading Tax triggers the lazy calculation that fills the backing field. Both
                // branches therefore return the freshly computed value.
                if (Tax != null) return totalDiscountValue;
                return totalDiscountValue;
            }
        }
        public decimal? TotalDiscountDphValue { get {
                if (Tax != null) return totalDiscountDphValue;
                return totalDiscountDphValue;
            } }
        public decimal? TotalPriceWithoutDiscountDph { get { if (Tax != null) return totalPriceWithoutDiscountDph; return totalPriceWithoutDiscountDph; } }

        public GoodsPrice TotalPriceCashSettlement { get { if (Tax != null) return totalPriceCashSettlement; return totalPriceCashSettlement; } }
        public bool CashSettlementIsInTax { 
            get 
            { 
                // Read for its side effect: it forces SetTaxesAndOthers to run so that the flag is
                // current. An unset flag counts as false.
                var t = Tax; 
                return cashSettlementIsInTax == true;
            } 
        }

        /// <summary>
        /// Precedence is the externally set value, then the internal value, then
        /// RefreshTaxExemption, which currently yields false.
        /// </summary>
        public bool TaxExemption { get { return taxExemptionExternal.HasValue ? taxExemptionExternal.Value : taxExemptionInternal.HasValue ? taxExemptionInternal.Value : RefreshTaxExemption(); } set { taxExemptionExternal = value; } }

        /// <summary>
        /// Cena a dane berou za zaklade nastaveni o cene z tohotot GoodsPrice.
        /// </summary>
        public void RefreshTax()
        {
            RefreshTax(GoodsPriceItems);
        }

        public void RefreshTax(List<GoodsPrice> prices)
        {
            // Replaces the cached tax list and, through SetTaxesAndOthers, also the settlement and
            // discount fields. Call this after changing items or settings.
            Tax = SetTaxesAndOthers(prices, RoundSettings, this, manageCashSettlement: ManageCashSettlement);
        }

        /// <summary>
        /// Returns null if any argument is null. countCashSettlement overrides the header's
        /// CountCashSettlement flag. manageCashSettlement defaults to false, so callers that omit
        /// it, including the recursive call below, never create a settlement.
        /// </summary>
        internal static TaxList SetTaxesAndOthers(List<GoodsPrice> goodsPrices, PriceRoundSettings roundSettings, TotalPrice totalPrice, bool? countCashSettlement = null, bool manageCashSettlement = false)
        {
            if (goodsPrices == null || roundSettings == null || totalPrice == null) return null;
            // Keeps items with no PaperItem and items whose PaperItem reports that it counts
            // toward the price. Other items are excluded from totals and discount sums.
            var priceItems = (from r in goodsPrices where r.PaperItem == null || r.PaperItem.IsPriceCountingRecords() select r).ToList();

            TaxList tax = new TaxList(totalPrice);
            foreach (var i in priceItems)
            {
                // Items sharing a tax rate accumulate into one entry. A new entry is added for a
                // rate seen for the first time.
                var newTax = tax.FindTaxByValueOrAdd(i);

                // With PriceCounting 1, totals are built from gross item prices into Total.
                // Otherwise they are built from net item prices into BaseTax, and the other side
                // is left to the rounding step below.
                if (roundSettings.PriceCounting == 1)
                    newTax.Total += i.ItemPriceDph ?? 0;                   
                else
                    newTax.BaseTax += i.ItemPrice ?? 0;

                // Returnable-container entries add the absolute quantity, so returns and sales
                // both increase the count. Other entries add signed quantities, so returns
                // subtract.
                if (newTax.Quantity != null)
                    newTax.Quantity += newTax.TaxType.InList(PriceTaxValueType.ReturnableContainerIncome, PriceTaxValueType.ReturnableContainerSale) 
                        ? Math.Abs(i.Quantity) 
                        : i.Quantity;
            }

            // Legislation comes from the round settings first, then from the global settings, and
            // 0 when neither is available.
            var legEnum = roundSettings.LegEnum ?? totalPrice?.GlobalSettings?.Legislative.Legislative ?? 0;

            // Starts as false and becomes true only in the CZ_2 path, before the VAT-counting
            // change date. It is copied to the TotalPrice at the end.
            var cashSettlementIsInTax = (bool?)false;

            if (totalPrice != null)
            {
                foreach (var v in tax)
                {
                    if (legEnum == (int)CountryLegislativeType.CZ_2)
                    {
                        if (roundSettings.PriceCounting == 1)
                        {
                            v.Total = PaperMath.Round(v.Total, roundSettings.TotalPriceDph);
                            // Under CZ_2 with gross counting, documents dated from the VAT-change
                            // date use plain GetDph. Earlier documents use GetDphRound with the
                            // DphKoef coefficient from the round settings.
                            if (totalPrice?.IsChangeVatCounting() == true)
                                v.TaxValue = PaperMath.Round(PaperMath.GetDph(v.Total, v.Dph), roundSettings.Dph) ?? 0;
                            else
                                v.TaxValue = PaperMath.Round(PaperMath.GetDphRound(v.Total, v.Dph, roundSettings.DphKoef), roundSettings.Dph) ?? 0;
                        }
                        else
                        {
                            v.BaseTax = PaperMath.Round(v.BaseTax, roundSettings.TotalPriceDph);
                            v.TaxValue = PaperMath.Round(PaperMath.GetDph(v.BaseTax, v.Dph, false), roundSettings.Dph) ?? 0;
                        }
                    }
                    else
                    {
                        if (roundSettings.PriceCounting == 1)
                        {
                            v.Total = PaperMath.Round(v.Total, roundSettings.TotalPriceDph);
                            v.TaxValue = PaperMath.Round(PaperMath.GetDph(v.Total, v.Dph), roundSettings.Dph) ?? 0;
                        }
                        else
                        {
                            v.BaseTax = PaperMath.Round(v.BaseTax, roundSettings.TotalPriceDph);
                            v.TaxValue = PaperMath.Round(PaperMath.GetDph(v.BaseTax, v.Dph, false), roundSettings.Dph) ?? 0;
                        }
                    }
                }

                GoodsPrice cashSettlement = null;
                // This is the automatic settlement path. It runs when a price rounding type is
                // configured, and counting is requested by the argument or the header's
                // CountCashSettlement flag, which defaults to true.
                if (manageCashSettlement && roundSettings != null && roundSettings.PriceRound > (int)RoundType.None && ((countCashSettlement ?? (totalPrice?.PaperHeader as IPaperCashSettlementOwner)?.CountCashSettlement ?? true)))
                {
                    decimal? cashSettlementValue = null;
                    decimal total = tax.Sum(x => x.Total);
                    // The settlement is the rounded total minus the exact total. For example, if
                    // rounding turns 123.45 into 123, the settlement is -0.45. If rounding changes
                    // nothing, no item is created.
                    cashSettlementValue = PaperMath.RoundValueByType(total, (RoundType)roundSettings.PriceRound);
                    if (cashSettlementValue != null)
                    {
                        cashSettlementValue = cashSettlementValue - total;

                        if (cashSettlementValue != null && cashSettlementValue != 0)
                        {
                            cashSettlement = new GoodsPrice()
                            {
                                RoundSettings = roundSettings,
                                TotalPrice = totalPrice ?? new TotalPrice(),
                            };
                            cashSettlement.CurrencyPrice = cashSettlement.CurrencyOutput;

                            decimal taxDph = 0;
                            if (legEnum == (int)CountryLegislativeType.CZ_2)
                            {
                                if (totalPrice?.IsChangeVatCounting() != true)
                                {
                                    cashSettlementIsInTax = true;
                                    // In the CZ_2 path, before the VAT change, the settlement is
                                    // placed inside the tax entries. Unless complex roundings are
                                    // switched off, it takes the rate of the entry with the
                                    // largest tax value. For negative totals, it takes the rate of
                                    // the entry with the smallest tax value. With no entries, the
                                    // rate is 0.
                                    if (roundSettings.SettlementDph != (int)PriceTaxRoundType.NotUsingComplexRoundings)
                                    {
                                        if (total < 0)
                                            taxDph = tax.OrderBy(r => r.TaxValue).Select(r => r.Dph).FirstOrDefault();
                                        else
                                            taxDph = tax.OrderByDescending(r => r.TaxValue).Select(r => r.Dph).FirstOrDefault();
                                    }
                                }
                            }

                            cashSettlement.Dph = taxDph;
                            // The price is stored as positive with quantity -1 for negative
                            // amounts. In the example above, the result is unit price 0.45 and
                            // quantity -1.
                            if (cashSettlementValue < 0)
                            {
                                cashSettlement.Quantity = -1;
                                cashSettlementValue = -cashSettlementValue;
                            }

                            cashSettlement.RawUnitPriceDph = cashSettlementValue;

                            if (cashSettlementIsInTax == true)
                            {
                                // A zero-rate settlement is added straight into the matching
                                // entry. A nonzero rate changes that entry's tax, so the whole
                                // list is recalculated with the settlement as an extra item.
                                if(cashSettlement.Dph == 0)
                                {
                                    var newTax = tax.FindTaxByValue(cashSettlement);
                                    if (newTax == null) newTax = tax.AddNew(cashSettlement);

                                    if (roundSettings.PriceCounting == 1)
                                        newTax.Total += cashSettlement.ItemPriceDph ?? 0;
                                    else
                                        newTax.BaseTax += cashSettlement.ItemPrice ?? 0;
                                }
                                else
                                {
                                    // The recursive call passes countCashSettlement false and
                                    // leaves manageCashSettlement at its default, so it cannot add
                                    // another settlement. It overwrites the TotalPrice fields, but
                                    // the block at the end of this call writes them again from the
                                    // outer values.
                                    var prices = priceItems.ToList();
                                    prices.Add(cashSettlement);
                                    tax = SetTaxesAndOthers(prices, roundSettings ?? new PriceRoundSettings(), totalPrice ?? new TotalPrice(), false);
                                }
                            }
                        }
                    }
                }
                else if (manageCashSettlement && (totalPrice?.PaperHeader as IPaperCashSettlementOwner)?.UseOwnCashSettlementValue == true)
                {
                    // The header asks for its own fixed settlement value. It is stored with rate 0
                    // and is never added into the tax entries, so TotalPriceDph adds it
                    // separately.
                    var cashSettlementValue = totalPrice?.PaperCashSettlementValue;
                    if (cashSettlementValue != null && cashSettlementValue != 0)
                    {
                        cashSettlement = new GoodsPrice()
                        {
                            RoundSettings = roundSettings ?? new PriceRoundSettings(),
                            TotalPrice = totalPrice ?? new TotalPrice(),
                        };
                        cashSettlement.CurrencyPrice = cashSettlement.CurrencyOutput;

                        cashSettlement.Dph = 0;
                        if (cashSettlementValue < 0)
                        {
                            cashSettlement.Quantity = -1;
                            cashSettlementValue = -cashSettlementValue;
                        }

                        cashSettlement.RawUnitPriceDph = cashSettlementValue;
                    }
                }
                else if (manageCashSettlement && ((totalPrice?.PaperHeader as IPaperCashSettlementOwner)?.RecalculateCashSettlement == true && ((totalPrice?.PaperHeader as IPaperCashSettlementOwner)?.RecalculateCashSettlementType ?? 0) > RoundType.None
                    || (totalPrice?.CalculateCustomCashSettlement == true && totalPrice?.CustomCashSettlementRoundType > RoundType.None)))
                {
                    // This is the recalculation path. A custom round type on this TotalPrice takes
                    // precedence over the header's RecalculateCashSettlementType, and Arithmetic
                    // is used if neither yields a value.
                    RoundType roundType = ((totalPrice?.CalculateCustomCashSettlement == true ? totalPrice?.CustomCashSettlementRoundType : (totalPrice?.PaperHeader as IPaperCashSettlementOwner)?.RecalculateCashSettlementType) ?? RoundType.Arithmetic);
                    decimal? cashSettlementValue = null;
                    // Rounds the amount still to pay rather than the full total. For example, a
                    // total of 100.40 with 50 already paid rounds 50.40, and the settlement is the
                    // difference on that remainder.
                    decimal total = tax.Sum(x => x.Total) - ((totalPrice?.PaperHeader as IPaperCashSettlementOwner)?.PayedValue ?? 0);
                    cashSettlementValue = PaperMath.RoundValueByType(total, roundType);
                    if (cashSettlementValue != null)
                    {
                        cashSettlementValue = cashSettlementValue - total;

                        if (cashSettlementValue != null && cashSettlementValue != 0)
                        {
                            cashSettlement = new GoodsPrice()
                            {
                                RoundSettings = roundSettings ?? new PriceRoundSettings(),
                                TotalPrice = totalPrice ?? new TotalPrice(),
                            };
                            cashSettlement.CurrencyPrice = cashSettlement.CurrencyOutput;

                            cashSettlement.Dph = 0;
                            if (cashSettlementValue < 0)
                            {
                                cashSettlement.Quantity = -1;
                                cashSettlementValue = -cashSettlementValue;
                            }

                            cashSettlement.RawUnitPriceDph = cashSettlementValue;
                        }
                    }
                }

                if (totalPrice != null)
                {
                    // The results are published through private fields, which are read back by the
                    // public getters. Discount sums use the filtered items without the settlement,
                    // even after the recursive recalculation.
                    totalPrice.cashSettlementIsInTax = cashSettlementIsInTax;
                    totalPrice.totalPriceCashSettlement = cashSettlement;
                    // Null discount values are skipped. An empty item list gives 0, not null.
                    totalPrice.totalDiscountValue = priceItems.Select(x => x.ItemDiscountValue).Where(x => x.HasValue).Select(x => x.GetValueOrDefault()).Sum();
                    totalPrice.totalDiscountDphValue = priceItems.Select(x => x.ItemDiscountValueDph).Where(x => x.HasValue).Select(x => x.GetValueOrDefault()).Sum();
                    totalPrice.totalPriceWithoutDiscountDph = priceItems.Select(x => x.RawItemPriceDph).Where(x => x.HasValue).Select(x => x.GetValueOrDefault()).Sum(); ;
                }
            }


            return tax;
        }

        private static DateTime czChangeVatDate = new DateTime(2019, 06, 01);

        internal static bool IsChangeVAtCountingDate(DateTime date)
        {
            return date >= CzechDateTimeChangeVat;
        }

        private static DateTime CzechDateTimeChangeVat
        {
            get { return czChangeVatDate; }
        }



        internal bool IsChangeVatCounting()
        {
            // Without a header, the current time decides whether the newer VAT counting applies.
            return IsChangeVAtCountingDate(PaperHeader?.CreateDate ?? DateTime.Now);
        }

        /// <summary>
        /// The fallback for TaxExemption when neither override nor internal value is set.
        /// </summary>
        public bool RefreshTaxExemption()
        {
            return false;
        }

    }
}
