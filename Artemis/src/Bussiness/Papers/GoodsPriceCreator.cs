/*
 * Builds GoodsPrice objects for goods, using records loaded through the data provider: standard or
 * delivery list prices, campaign-adjusted prices, half-quantity prices, and empty or joined
 * prices. The public GetGoodsPrice overloads funnel into one private loader. That loader fetches
 * goods by Guid and keeps only those that have a price of the requested type. When a price type
 * has a backup type, goods left without a price are loaded again with the backup type, and every
 * hit is converted by GoodsItemPriceCache.ToGoodsPrice, which also applies the paper-wide
 * discount. Half-quantity loading is switched on by a global setting and chooses delivery or
 * standard half prices from a list of allowed types. ChangeRecordDph rewrites a paper item for a
 * new Dph rate and reports a price mismatch in its result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Shared.Data;
using Tools;

namespace Artemis.Bussiness.Papers
{
    /// <summary>
    /// Holds no mutable state: every method works only from its arguments, the injected data
    /// provider and the injected settings, so one instance can serve repeated calls.
    /// </summary>
    public class GoodsPriceCreator: IDisposable
    {
        /// <summary>
        /// Source of goods records, read by Guid singly or in batches, and of the price campaign
        /// index.
        /// </summary>
        private readonly IArtemisDataProvider _dataProvider;
        /// <summary>
        /// Supplies the half-quantity switch, the delivery settings, the domestic currency and the
        /// POS discount setting read by the methods below.
        /// </summary>
        private readonly ArtSaleGlobalSettings _globalSettings;
        private readonly ApplicationSettingsWrapper _applicationSettings;

        public GoodsPriceCreator(IArtemisDataProvider dataProvider, ArtSaleGlobalSettings globalSettings, ApplicationSettingsWrapper aplicationSettings)
        {
            _dataProvider = dataProvider;
            _globalSettings = globalSettings;
            this._applicationSettings = aplicationSettings;
        }

        #region Get Price

        public Task<GoodsPrice> GetGoodsPrice(IOrderGoodsInfo goods, PaperCustomerPersonInformation personId, int? priceGroupNo, DateTime day, TotalPrice totalPrice, bool taxExemption, decimal? globalPaperDiscount, bool globalPaperDiscountAsItemRawDiscount, KindCurrencyInfoBase currencyId, CallCachePriceType? priceType)
        {
            // Derives the backup type, so a DeliverySystem request falls back to Default prices
            // and any other type gets no second lookup.
            return GetGoodsPrice(goods, personId, priceGroupNo, day, totalPrice, taxExemption, globalPaperDiscount, globalPaperDiscountAsItemRawDiscount, currencyId, priceType, GetBackupPriceType(priceType));
       }

        public async Task<GoodsPrice> GetGoodsPrice(IOrderGoodsInfo goods, PaperCustomerPersonInformation personId, int? priceGroupNo, DateTime day, TotalPrice totalPrice, bool taxExemption, decimal? globalPaperDiscount, bool globalPaperDiscountAsItemRawDiscount, KindCurrencyInfoBase currencyId, CallCachePriceType? priceType, CallCachePriceType? priceNotFoundType)
        {
            // Reuses the batch loader with a one-element list; an empty result means the goods is
            // missing or has no price of that type.
            var price = (await GetGoodsPrice([goods], priceGroupNo, day, currencyId, priceType).ConfigureAwait(false))
                        .FirstOrDefault();

            // The second lookup runs only when both types are given, so passing a null backup type
            // turns off the fallback.
            if (price == null && priceType.HasValue && priceNotFoundType.HasValue)
            {
                price = (await GetGoodsPrice([goods], priceGroupNo, day, currencyId, priceNotFoundType).ConfigureAwait(false))
                        .FirstOrDefault();
            }

            if (price != null)
            {
                // Always attaches the goods object to the result, unlike the overloads that take a
                // loadGoods flag.
                return price.ToGoodsPrice(true, totalPrice, taxExemption, globalPaperDiscount, globalPaperDiscountAsItemRawDiscount, currencyId);
            }
            return null;
        }

        public Task<GoodsPrice> GetGoodsPrice(IOrderGoodsInfo goodsId, PaperCustomerPersonInformation personId, int? priceGroupNo, DateTime day, TotalPrice totalPrice, bool taxExemption, decimal? globalPaperDiscount, bool globalPaperDiscountAsItemRawDiscount, KindCurrencyInfoBase currencyId, CallCachePriceType? priceType, bool loadGoods = true)
        {
            return GetGoodsPrice(goodsId, personId, priceGroupNo, day, totalPrice, taxExemption, globalPaperDiscount, globalPaperDiscountAsItemRawDiscount, currencyId, priceType, GetBackupPriceType(priceType),loadGoods);
        }
        
        public async Task<GoodsPrice> GetGoodsPrice(IOrderGoodsInfo goodsId, PaperCustomerPersonInformation personId, int? priceGroupNo, DateTime day, TotalPrice totalPrice, bool taxExemption, decimal? globalPaperDiscount, bool globalPaperDiscountAsItemRawDiscount, KindCurrencyInfoBase currencyId, CallCachePriceType? priceType, CallCachePriceType? priceNotFoundType, bool loadGoods = true)
        {
            // Goes through the batch overload, which applies the same backup-type logic; kindId is
            // passed as null.
            var price = (await GetGoodsPrice([goodsId], personId, priceGroupNo, day, currencyId,null, totalPrice, taxExemption, 
                globalPaperDiscount, globalPaperDiscountAsItemRawDiscount, loadGoods, priceType, priceNotFoundType).ConfigureAwait(false)).FirstOrDefault();
            
            return price;
        }
        

        public Task<List<GoodsPrice>> GetGoodsPrice(List<IOrderGoodsInfo> goodsId, PaperCustomerPersonInformation personId, int? priceGroupNo, DateTime day,
                                                    KindCurrencyInfoBase currencyId, int? kindId, TotalPrice totalPrice, bool taxExemption, 
                                                    decimal? globalPaperDiscount, bool globalPaperDiscountAsItemRawDiscount, bool loadGood, CallCachePriceType? priceType)
        {
            return GetGoodsPrice(goodsId, personId, priceGroupNo, day, currencyId, kindId, totalPrice, taxExemption, 
                globalPaperDiscount, globalPaperDiscountAsItemRawDiscount, loadGood, priceType, GetBackupPriceType(priceType));
        }

        public async Task<List<GoodsPrice>> GetGoodsPrice(List<IOrderGoodsInfo> goodsId, PaperCustomerPersonInformation personId, int? priceGroupNo, DateTime day,
                                                    KindCurrencyInfoBase currencyId, int? kindId, TotalPrice totalPrice, bool taxExemption, 
                                                    decimal? globalPaperDiscount, bool globalPaperDiscountAsItemRawDiscount, bool loadGood, CallCachePriceType? priceType, CallCachePriceType? priceNotFoundType)
        {
            // A null or empty list returns an empty list without calling the data provider.
            if (goodsId == null || goodsId.Count < 1)
            {
                return [];
            }

            var loadedCache = await GetGoodsPrice(goodsId, priceGroupNo, day, currencyId, priceType).ConfigureAwait(false);
            // A count mismatch is the only trigger for the backup lookup, so it is skipped when
            // every requested goods already has a price of the primary type.
            if (priceType.HasValue && priceNotFoundType.HasValue && loadedCache.Count != goodsId.Count)
            {
                // Goods are matched by an exact, case-sensitive Guid comparison; only those with
                // no primary-type price are sent to the backup lookup.
                var backupGoods = goodsId.Where(g => !loadedCache.HasAny(c => string.Equals(c.Guid, g.Guid))).ToList();
                if (backupGoods.HasAny())
                {
                    var backupSearch =  await GetGoodsPrice(backupGoods, priceGroupNo, day, currencyId, priceNotFoundType).ConfigureAwait(false);

                    // Backup results are combined with the primary ones, so the returned list is
                    // not guaranteed to follow the order of the input list.
                    loadedCache = loadedCache.AddRangeItem(backupSearch);
                }
                
            }

            // loadGood decides whether each GoodsPrice carries its goods object; the totals and
            // the paper-wide discount are applied the same way to every item.
            return loadedCache.Select(x => x.ToGoodsPrice(loadGood, totalPrice, taxExemption, globalPaperDiscount, globalPaperDiscountAsItemRawDiscount, currencyId)).ToList();
        }

        /// <summary>
        /// Prices of goods already loaded, paired with each goods' Guid: the list price of the
        /// price type (the delivery price, else the standard one) for one piece, with the price
        /// campaign rule valid at the moment for the price group applied (its price, the list
        /// price then stands as the old one, or its discount) and CampaignId set. Goods without
        /// a list price are left out.
        /// </summary>
        public async Task<List<(string Guid, GoodsPrice? Price)>> GetLoadedGoodsPrices(List<GoodsItem> goods, int? priceGroupNo, DateTime day,
                                                    KindCurrencyInfoBase currency, bool taxExemption, CallCachePriceType? priceType, CancellationToken token = default)
        {
            var ret = new List<(string Guid, GoodsPrice? Price)>();
            if (goods == null || goods.Count < 1)
                return ret;

            // A null index from the provider is replaced by the empty index, so the loop below
            // never has to check for null campaigns.
            var campaigns = await _dataProvider.GetPriceCampaignIndex(token).ConfigureAwait(false) ?? PriceCampaignIndex.Empty;
            foreach (var item in goods.Where(g => g != null))
            {
                // Only DeliverySystem reads the delivery price, and it falls back to the standard
                // price when the goods has none; all other types read the standard price.
                GoodsItemPrice listPrice = priceType == CallCachePriceType.DeliverySystem ? item.DeliveryPrice ?? item.Price : item.Price;
                if (listPrice == null)
                    continue;

                var price = new GoodsPrice() { DataProvider = _dataProvider };
                var rule = campaigns.GetPriceRule(item.Guid, item.Group?.Guid, priceGroupNo, day);
                // The campaign discount is the rule's own Discount when set; otherwise it is the
                // rule's Price, but only when PricesAsDiscount is true. Example: a rule with
                // Discount null, PricesAsDiscount true and Price 15 gives a discount of 15.
                decimal? campaignDiscount = rule?.Discount ?? (rule?.PricesAsDiscount == true ? rule.Price : null);
                if (rule == null)
                {
                    // With no campaign rule, the list price is used with its own discount and
                    // lock, and the price is not marked as a bargain.
                    price.SetPrice(listPrice.Price, item, null, listPrice.Dph, currency, listPrice.Discount, listPrice.IsLocked, false, 1, taxExemption);
                }
                else if (rule.Price == null || rule.PricesAsDiscount)
                {
                    // The rule keeps the list price but replaces the list discount with the
                    // campaign discount, even when that is null. The price is locked if either the
                    // rule or the list price is locked.
                    price.SetPrice(listPrice.Price, item, null, listPrice.Dph, currency, campaignDiscount, rule.Locked || listPrice.IsLocked, rule.Bargain, 1, taxExemption);
                }
                else
                {
                    // The rule's price replaces the list price. The rule's Dph is used if set,
                    // else the list one. The discount and the lock come only from the rule.
                    price.SetPrice(rule.Price, item, null, rule.Dph ?? listPrice.Dph, currency, rule.Discount, rule.Locked, rule.Bargain, 1, taxExemption);
                    // Keeps the list price as the old price, so the campaign price can be shown
                    // against it.
                    price.OldUnitPriceCurrencyNoRound = listPrice.Price;
                }
                // Null when no rule applied, so callers can tell campaign prices from plain list
                // prices.
                price.CampaignId = rule?.CampaignId;
                ret.Add((item.Guid, price));
            }
            return ret;
        }

        private static CallCachePriceType? GetBackupPriceType(CallCachePriceType? priceType)
        {
            // DeliverySystem is the only type with a backup; Default is tried when no delivery
            // price exists.
            if (priceType == CallCachePriceType.DeliverySystem)
            {
                return CallCachePriceType.Default;
            }

            return null;
        }
        
        #endregion

        /// <summary>
        /// Pairs a loaded goods with the price record chosen for the requested type; the Guid lets
        /// the public loader find goods that are still missing.
        /// </summary>
        private class GoodsItemPriceCache
        {
            public required string Guid { get; set; }

            /// <summary>
            /// Converts the cached record into a GoodsPrice for one piece, then applies the
            /// paper-wide discount.
            /// </summary>
            public GoodsPrice ToGoodsPrice(bool assignedGoodsObject, TotalPrice totalPrice, bool taxExemption, decimal? globalPaperDiscount,
                                           bool globalPaperDiscountAsItemRawDiscount,
                                           KindCurrencyInfoBase currency)
            {
                GoodsPrice ret = new GoodsPrice();

                var recordPrice =  Price.Price;
                
                //NOTE: potrebujeme do prepocitania zniziek
                ret.TotalPrice = totalPrice;
                
                // The goods argument is null here; the goods object is attached below only on
                // request, so callers that skip loading get a price without it.
                ret.SetPrice(recordPrice, null, null, Price.Dph, currency, Price.Discount, Price.IsLocked, false, 1, taxExemption, null, null);

                if (assignedGoodsObject && Goods != null)
                {
                    ret.Goods = Goods;
                }

                // A null or zero paper discount leaves the price as SetPrice made it.
                if (globalPaperDiscount.HasValue && globalPaperDiscount.Value != 0)
                {
                    if (globalPaperDiscountAsItemRawDiscount)
                    {
                        // As an item discount, the paper discount replaces the record's own
                        // discount, and only on unlocked prices; as a paper discount it is set
                        // whatever the lock.
                        if (!ret.PriceLocked)
                        {
                            ret.RawDiscount = globalPaperDiscount;
                        }
                    }
                    else
                    {
                        ret.RawPaperDiscount = globalPaperDiscount;
                    }
                }
                return ret;
            }

            public required GoodsItemPrice Price { get; set; }
            public required GoodsItem Goods { get; set; }
        }

        /// <summary>
        /// Fetches all requested goods in one provider call and keeps only those that have a price
        /// of the given type.
        /// </summary>
        private async Task<List<GoodsItemPriceCache>> GetGoodsPrice(List<IOrderGoodsInfo> goodsId, int? priceGroupNo, DateTime day, KindCurrencyInfoBase currencyId, CallCachePriceType? systemType, CancellationToken token = default)
        {
            var goodsIds = goodsId.Select(g => g.Guid).ToList();
            var goodsResult = await _dataProvider.GetGoods(goodsIds, token).ConfigureAwait(false);
            // A null type becomes the enum's default value; every value other than DeliverySystem
            // reads the standard Price below.
            CallCachePriceType systemTypeVal = systemType.GetValueOrDefault();
            List<GoodsItemPriceCache> ret = new List<GoodsItemPriceCache>();
            if (goodsResult != null)
            {
                foreach (var item in goodsResult)
                {
                    GoodsItemPrice itemResult = null;
                    if (systemTypeVal == CallCachePriceType.DeliverySystem)
                    {
                        // Unlike GetLoadedGoodsPrices, this does not fall back to the standard
                        // price; a goods without a delivery price is dropped, and the backup
                        // lookup in the public overloads covers it.
                        itemResult = item.DeliveryPrice;
                    }
                    else
                    {
                        itemResult = item.Price;
                    }
                    
                    if (itemResult != null)
                    {
                        ret.Add(new GoodsItemPriceCache(){Goods = item, Guid = item.Guid, Price = itemResult});
                    }
                }
            }
            return ret;
        }
        #region ChangeRecordDPH

        /// <summary>
        /// Carries the updated record and the recomputed price. Exception is set, not thrown, when
        /// the Dph change alters the discounted gross unit price.
        /// </summary>
        public class ChangeRecordDphResult
        {
            public ChangeRecordDphResult(IPaperItem record, GoodsPrice price)
            {
                Record = record;
                GoodsPrice = price;
            }
            public IPaperItem Record { get; private set; }
            public GoodsPrice GoodsPrice { get; private set; }

            public Exception Exception { get; set; }
        }
        
        public ChangeRecordDphResult ChangeRecordDph(IPaperHeaderProps paper, IPaperItem record, decimal newDph)
        {
            var originalPrice = new GoodsPrice();
            // Rebuilds the record's current price as locked, from its raw values and quantity; a
            // missing quantity counts as 0.
            originalPrice.SetPrice(record.RawPrice, null, null, record.ItemDph, paper.PaperCurrency, record.RawDiscount, true, null, record.ItemQuantity.GetValueOrDefault(), false);

            originalPrice.PaperHeader = paper;
            originalPrice.PaperItem = record;

            // The gross values are saved before the rate changes, so the new state can be compared
            // with the old one.
            var rawUnitPriceDph= originalPrice.RawUnitPriceDph;
            var unitPriceDph = originalPrice.UnitPriceDph;
            var discount = originalPrice.RawDiscount;
            var existingDph = originalPrice.Dph;

            originalPrice.Dph = newDph;
            // The saved gross raw unit price is written back after the rate change, so the new
            // rate is paired with the gross raw price the item had before.
            originalPrice.RawUnitPriceDph = rawUnitPriceDph;

            ChangeRecordDphResult ret = new ChangeRecordDphResult(record, originalPrice);

            // When the discounted gross price moved and the record has a discount, the discount is
            // derived again so the old gross price comes back. Example: old discounted gross 90,
            // new raw gross 120 (the result of AddDph), 90 / 120 * 100 = 75, so the discount
            // becomes 25.
            if (unitPriceDph != originalPrice.UnitPriceDph && record.RawDiscount != null)
            {
                decimal hundred = 100;
                originalPrice.RawDiscount = hundred - ((unitPriceDph / PaperMath.AddDph(originalPrice.RawUnitPrice, originalPrice.Dph)) * 100);
            }
            
            // Compares the prices again after the discount is derived anew. A remaining
            // difference, for example on a record with no discount, is returned with the paper,
            // record, prices, rates and discounts for the caller to handle.
            if (unitPriceDph != originalPrice.UnitPriceDph)
            {
                ret.Exception = new MessageException("Different price after change DPH. Old:" + unitPriceDph.PrintDecimalToStr()+ ", New:"+ originalPrice.UnitPriceDph.PrintDecimalToStr(), TraceEventType.Error, true, [
                    $"PaperId: {paper.RecId}", $"PaperType: {paper.RecType}", $"RecordId: {record.RecId}",
                    "OldPrice: " + unitPriceDph.PrintDecimalToStr(), "NewPrice: " + originalPrice.UnitPriceDph.PrintDecimalToStr(),"OldDph: "+ existingDph.PrintDecimalToStr(), "NewDph: "+newDph.PrintDecimalToStr(), "OldDiscount: "+ discount.PrintDecimalToStr(), "NewDiscount: " + originalPrice.RawDiscount.PrintDecimalToStr()
                ]);
            }

            // The record is updated even when a mismatch was reported.
            record.RawPrice = originalPrice.RawUnitPrice;
            record.RecordPrice = originalPrice.UnitPrice;
            record.ItemDph = originalPrice.Dph;

            // Discount fields are written only on records that already had a discount, so records
            // without one keep a null discount.
            if (record.RawDiscount != null)
            {
                record.RawDiscount = originalPrice.RawDiscount;
                record.RecordDiscount = originalPrice.Discount;
            }

            return ret;
        }
        #endregion

        #region HalfPrices

        public Task<List<GoodsPrice>> LoadHalfItemGoodsPrice(List<IOrderGoodsInfo> goodsIds, PaperCustomerPersonInformation personId, int? priceGroupNo, DateTime day, KindCurrencyInfoBase currencyId, TotalPrice totalPrice, bool taxExemption, decimal? globalPaperDiscount, bool globalPaperDiscountAsItemRawDiscount,
                                                       CallCachePriceType? priceType = null,bool loadOnlyExatType = false,
                                                       CancellationToken token = default)
        {
            // By default only the standard half price is allowed, and no catalogue type is tied to
            // the price type.
            CallCataloqueType? extraHalfPriceCallType = null;
            List<CallCataloqueType> allowedTypes = [CallCataloqueType.HalfQuantityCataloque];
            // The delivery half price is added only for DeliverySystem and only when the delivery
            // settings allow custom delivery prices; otherwise the call behaves as if no price
            // type were given.
            if (priceType == CallCachePriceType.DeliverySystem && _globalSettings.DeliverySettingsOrDefault().IsCustomDeliveryPriceAvaible())
            {
                if (loadOnlyExatType)
                {
                   // With loadOnlyExatType, the standard half price is removed, so only the
                   // delivery half price can match.
                   allowedTypes = [];
                }
                
                extraHalfPriceCallType = CallCataloqueType.DeliveryHalfQuantityCataloque;
                allowedTypes.Add(extraHalfPriceCallType.Value);
            }
            
            return LoadHalfItemGoodsPrice(goodsIds, personId, priceGroupNo, day, currencyId, totalPrice, taxExemption, globalPaperDiscount,
                globalPaperDiscountAsItemRawDiscount,
                allowedTypes, priceType, extraHalfPriceCallType,
                token);
        }
        
        private async Task<List<GoodsPrice>> LoadHalfItemGoodsPrice(List<IOrderGoodsInfo> goodsIds, PaperCustomerPersonInformation personId, int? priceGroupNo, DateTime day, KindCurrencyInfoBase currencyId, TotalPrice totalPrice, bool taxExemption, decimal? globalPaperDiscount, bool globalPaperDiscountAsItemRawDiscount,
                                                       List<CallCataloqueType> allowedTypes,
                                                       CallCachePriceType? priceType = null, CallCataloqueType? priceTypeCataloqueType = null,
                                                       CancellationToken token = default)
        {
            List<GoodsPrice> ret = new List<GoodsPrice>();
            // Returns an empty list when half-quantity pricing is switched off or no goods are
            // given.
            if (_globalSettings.GlobalKelpSettings.IsHalfQuantityElabled && goodsIds.HasAny())
            {
                // A single goods is read with the one-goods provider call, and several goods with
                // one batch call. Both paths build each price with GetGoodsHalfPrice.
                if (goodsIds.Count == 1)
                {
                    foreach (var item in goodsIds)
                    {
                        // Null entries are skipped in the single-goods path.
                        if (item == null)
                        {
                            continue;
                        }
                        var gp = await this.LoadHalfItemGoodsPrice(item, personId, priceGroupNo, day, currencyId, totalPrice, taxExemption, globalPaperDiscount,
                            globalPaperDiscountAsItemRawDiscount,
                            allowedTypes, priceType, priceTypeCataloqueType,token).ConfigureAwait(false);
                        if (gp != null)
                        {
                            ret.Add(gp);
                        }    
                    }
                }
                else
                {
                    // Goods the provider does not return, or that have no allowed half price, are
                    // simply missing from the result.
                    var gi = await _dataProvider.GetGoods(goodsIds.Select(g => g.Guid).ToList(), token).ConfigureAwait(false);
                    if (gi != null && gi.HasAny())
                    {
                        foreach (GoodsItem goodsItem in gi)
                        {
                            var gp = GetGoodsHalfPrice(goodsItem, currencyId, totalPrice, taxExemption, globalPaperDiscount,
                                globalPaperDiscountAsItemRawDiscount, allowedTypes,
                                priceType, priceTypeCataloqueType);
                            if (gp != null)
                            {
                                ret.Add(gp);
                            }
                        }

                        return ret;
                    }
                }
            }

            
            return ret;
        }

        /// <summary>
        /// Sets up the allowed half-price types the same way as the list overload above, but for
        /// one goods.
        /// </summary>
        public Task<GoodsPrice> LoadHalfItemGoodsPrice(IOrderGoodsInfo goodsId, PaperCustomerPersonInformation personId, int? priceGroupNo, DateTime day, KindCurrencyInfoBase currencyId, TotalPrice totalPrice, bool taxExemption, decimal? globalPaperDiscount, bool globalPaperDiscountAsItemRawDiscount,
                                                       CallCachePriceType? priceType = null, bool loadOnlyExatType = false,
                                                       CancellationToken token = default)
        {
            CallCataloqueType? extraHalfPriceCallType = null;
            List<CallCataloqueType> allowedTypes = [CallCataloqueType.HalfQuantityCataloque];
            if (priceType == CallCachePriceType.DeliverySystem && _globalSettings.DeliverySettingsOrDefault().IsCustomDeliveryPriceAvaible())
            {
                if (loadOnlyExatType)
                {
                   allowedTypes = [];
                }
                
                extraHalfPriceCallType = CallCataloqueType.DeliveryHalfQuantityCataloque;
                allowedTypes.Add(extraHalfPriceCallType.Value);
            }
            
            return LoadHalfItemGoodsPrice(goodsId, personId, priceGroupNo, day, currencyId, totalPrice, taxExemption, globalPaperDiscount,
                globalPaperDiscountAsItemRawDiscount,
                allowedTypes, priceType, extraHalfPriceCallType,
                token);
        }
        
        private async Task<GoodsPrice> LoadHalfItemGoodsPrice(IOrderGoodsInfo goodsId, PaperCustomerPersonInformation personId, int? priceGroupNo, DateTime day, KindCurrencyInfoBase currencyId, TotalPrice totalPrice, bool taxExemption, decimal? globalPaperDiscount, bool globalPaperDiscountAsItemRawDiscount,
                                                       List<CallCataloqueType> allowedTypes,
                                                       CallCachePriceType? priceType = null, CallCataloqueType? priceTypeCataloqueType = null,
                                                       CancellationToken token = default)
        {
            // Returns null when half-quantity pricing is switched off or the goods is not found.
            if (_globalSettings.GlobalKelpSettings.IsHalfQuantityElabled )
            {
                GoodsItem gi = await _dataProvider.GetGoods(goodsId.Guid, token).ConfigureAwait(false);
                if (gi != null)
                {
                    return GetGoodsHalfPrice(gi, currencyId, totalPrice, taxExemption, globalPaperDiscount,
                        globalPaperDiscountAsItemRawDiscount, allowedTypes,
                        priceType, priceTypeCataloqueType);
                }
            }

            return null;
        }

        /// <summary>
        /// Returns null when the goods has none of the allowed half prices.
        /// </summary>
        private GoodsPrice GetGoodsHalfPrice(GoodsItem goodsItem, KindCurrencyInfoBase currencyId, TotalPrice totalPrice, bool taxExemption, decimal? globalPaperDiscount,
            bool globalPaperDiscountAsItemRawDiscount, List<CallCataloqueType> allowedTypes, CallCachePriceType? priceType, CallCataloqueType? priceTypeCataloqueType)
        {
            GoodsPrice ret = null;

            CallCataloqueType? priceCataloqueType = null;
            GoodsItemPrice val = null;
            // The delivery half price is tried first and the standard half price second;
            // priceCataloqueType records which one was used.
            if (val == null && allowedTypes.Contains(CallCataloqueType.DeliveryHalfQuantityCataloque))
            {
                val = goodsItem.DeliveryHalfPrice;
                priceCataloqueType = CallCataloqueType.DeliveryHalfQuantityCataloque;
            }

            if (val == null && allowedTypes.Contains(CallCataloqueType.HalfQuantityCataloque))
            {
                val = goodsItem.HalfPrice;
                priceCataloqueType = CallCataloqueType.HalfQuantityCataloque;
            }
            
            if (val != null)
            {
                // Half prices are capped at half the parent item's quantity, and the price record
                // itself is kept as the campaign rule.
                ret = new GoodsPrice() { MaxParentQuantityRatio = 0.5m, CampaignPriceRule = val, TotalPrice = totalPrice};
                // No own discount is given, so the only discount a half price can get is the
                // paper-wide one below.
                ret.SetPrice(val.Price, null, null, val.Dph, currencyId, null, val.IsLocked, null, 1, taxExemption, null, null);
                if (globalPaperDiscount.HasValue && globalPaperDiscount.Value != 0)
                {
                    // Applied the same way as in GoodsItemPriceCache.ToGoodsPrice: as an item
                    // discount only on unlocked prices, otherwise as a paper discount.
                    if (globalPaperDiscountAsItemRawDiscount)
                    {
                        if (!ret.PriceLocked)
                        {
                            ret.RawDiscount = globalPaperDiscount;
                        }
                    }
                    else
                    {
                        ret.RawPaperDiscount = globalPaperDiscount;
                    }
                }

                // The price type is stamped only when the price came from the catalogue type tied
                // to it. Example: under DeliverySystem with the standard half price allowed, a
                // goods with no delivery half price gets the standard half price and no
                // PriceSystemType.
                if (priceTypeCataloqueType.HasValue && priceType.HasValue && priceTypeCataloqueType == priceCataloqueType)
                {
                    ret.PriceSystemType = (int)priceType.GetValueOrDefault();
                }
                
            }

            return ret;
        }
        
        /// <summary>
        /// Parameter goodsId is not null
        /// </summary>
        public Task<GoodsPrice> LoadHalfItemGoodsPrice(IOrderGoodsInfo goodsId, bool taxExemption, KindCurrencyInfoBase currency, 
                                                       CancellationToken token = default)
        {
            // Uses the current time and no person, price group, total price or paper discount.
            // With no price type, only the standard half price is tried.
            return LoadHalfItemGoodsPrice(goodsId, null, null, DateTime.Now, currency, null, taxExemption, null, 
                _globalSettings.POSSettings.CustomerDiscountApplyToItems,
                token: token);
        }

        public Task<GoodsPrice> LoadDelliveryHalfItemGoodsPrice(IOrderGoodsInfo goodsId, bool taxExemption, KindCurrencyInfoBase currency, 
                                                                CancellationToken token = default)
        {
            // Asks for the delivery half price only. If custom delivery prices are not available,
            // the standard half price is still used, because the allowed types are left as they
            // are.
            return LoadHalfItemGoodsPrice(goodsId, null, null, DateTime.Now, currency, null, taxExemption, null, 
                _globalSettings.POSSettings.CustomerDiscountApplyToItems,
                CallCachePriceType.DeliverySystem,
                true,
                token: token);
        }
        #endregion
        
        #region "Campaign goods price"


        public GoodsPrice GetEmptyPrice(IOrderGoodsInfo goodsId)
        {
            // Builds an empty price with no default unit price.
            return this.GetEmptyPrice(goodsId, null);
        }
        /// <summary>
        /// goods can be null. In this case default price for currency is initialized
        /// </summary>
        public GoodsPrice GetEmptyPrice(IOrderGoodsInfo goods, decimal? defaultRawCurrencyUnitPrice)
        {
            GoodsPrice ret = new GoodsPrice();
            // Builds an unlocked price for one piece at a Dph of 0 in the domestic currency.
            ret.SetPrice(defaultRawCurrencyUnitPrice, goods, null, 0, _globalSettings.DomesticCurrency, null, false, false, 1, false);
            if (goods != null)
            {
                // The goods is attached only when one is given; a null goods leaves Goods as
                // SetPrice set it.
                ret.Goods = goods;
            }
            return ret;
        }
        
        /// <summary>
        /// Builds the price of a joined goods from a campaign rule, carrying its group id and its
        /// parent-quantity limits.
        /// </summary>
        public GoodsPrice GetJoinedGoodsPriceFromRecord(ICampaignRule dayMnuRec, bool taxExemption, OrderCurrencyInfo currency, GoodsPrice origGoodsPrice, bool addDiscountFromOrigPrice)
        {
            GoodsPrice ret = new GoodsPrice();
            ret.MaxParentQuantityRatio = dayMnuRec.JoinedMaxQuantityRatio;
            
            // Missing joined price and Dph become 0 in this locked rule copy. SetPrice below
            // receives the Dph as it is, nullable.
            ret.CampaignPriceRule = new GoodsItemPrice() {Discount = dayMnuRec.JoinedDiscount, Dph = dayMnuRec.JoinedDph.GetValueOrDefault(),IsLocked = true,Price = dayMnuRec.JoinedPrice.GetValueOrDefault()};
            ret.JoinedGroupId = dayMnuRec.JoinedGroupId;
            ret.MaxGroupParentQuantityRatio = dayMnuRec.JoinedMaxGroupRatio;
            ret.MinGroupParentQuantityRatio = dayMnuRec.JoinedMinGroupRatio;
            // The method returns the value SetPrice gives back, and the optional discount below is
            // set on that value.
            var priceGoodsPrice = ret.SetPrice(dayMnuRec.JoinedPrice.GetValueOrDefault(), dayMnuRec.JoinedGoodsInfo, null, dayMnuRec.JoinedDph, currency, null, true, default, 1, taxExemption);
            
            // The unrounded raw discount of the original price is copied only when an original
            // price exists and the flag asks for it.
            if (origGoodsPrice != null && addDiscountFromOrigPrice)
            {
                priceGoodsPrice.RawDiscount = origGoodsPrice.RawDiscountNotRound;
            }
            
            return priceGoodsPrice;
        }
        #endregion

        /// <summary>
        /// Nothing is released; the instance owns no disposable resources.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
