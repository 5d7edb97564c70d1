/*
 * Collects Tax lines keyed by rate and resolved tax type, so each rate-and-type pair appears once.
 * Goods prices are matched or added through GetRightTaxType, which can split returnable containers
 * by the sign of the quantity. Several lists can be merged into one by summing the matching lines.
 * The sorted views return lines by descending rate, then by tax type.
 */
using System.Collections.Generic;
using System.Linq;
using Tools;

namespace Artemis.Bussiness.Papers;

public class TaxList : List<Tax>
{
    public TaxList(TotalPrice totalPrice)
    {
        TotalPrice = totalPrice;
    }

    /// <summary>
    /// The first non-null TotalPrice is kept. The first line for each rate-and-type pair is cloned
    /// so the source lists stay unchanged, and later matches are summed into that clone.
    /// </summary>
    public TaxList(List<TaxList> taxes)
    {
        if (taxes.HasAny())
            foreach (var taxList in taxes)
            {
                totalPrice ??= taxList.totalPrice;

                foreach (var tax in taxList)
                {
                    var item = FindTaxByValue(tax);
                    if (item == null)
                        AddTax(tax.CloneObject());
                    else
                        item.AddTax(tax);
                }
            }
    }

    private TotalPrice totalPrice;

    public TotalPrice TotalPrice
    {
        get
        {
            // When no TotalPrice is set, each read returns a fresh one that is not stored.
            return totalPrice ?? new TotalPrice();
        }

        set
        {
            totalPrice = value;
        }
    }

    PriceTaxValueType GetRightTaxType(GoodsPrice goodsPrice)
    {
        var taxType = goodsPrice?.TaxType ?? PriceTaxValueType.None;
        // With splitting on, a quantity of 0 or more, or a missing one, becomes
        // ReturnableContainerIncome and a negative one ReturnableContainerSale; a null goods price
        // gives None.
        if (taxType == PriceTaxValueType.ReturnableContainer && (TotalPrice?.SplitReturnableContainers ?? false))
            taxType = (goodsPrice?.Quantity ?? 0) >= 0 ? PriceTaxValueType.ReturnableContainerIncome : PriceTaxValueType.ReturnableContainerSale;

        return taxType;
    }

    internal Tax FindTaxByValueOrAdd(GoodsPrice item)
    {
        var taxType = GetRightTaxType(item);

        // The lookup uses the resolved type, so income and sale container lines at the same rate
        // stay apart.
        var tax = FindTaxByValue(item.Dph, taxType);
        if (tax == null)
        {
            tax ??= Add(item.Dph, taxType);
        }

        return tax;
    }

    internal Tax FindTaxByValue(Tax dph)
    {
        return this.Where(x => x.Dph == dph.Dph && x.TaxType == dph.TaxType).FirstOrDefault();
    }

    internal Tax FindTaxByValue(decimal dph, PriceTaxValueType taxType = PriceTaxValueType.None)
    {
        return this.Where(x => x.Dph == dph && x.TaxType == taxType).FirstOrDefault();
    }

    internal Tax AddNew(GoodsPrice item)
    {
        return Add(item.Dph, GetRightTaxType(item));
    }
    internal Tax AddNew(Tax item)
    {
        return Add(item.Dph, item.TaxType);
    }

    internal void AddTax(Tax tax)
    {
        Add(tax);
    }

    internal Tax Add(decimal dph)
    {
        return Add(dph, PriceTaxValueType.None);
    }

    internal Tax Add(decimal dph, PriceTaxValueType taxType)
    {
        var tax = new Tax(TotalPrice, dph, taxType);
        // Container lines start with quantity 0 instead of null, so they report a quantity even
        // before any is added.
        if (taxType.InList(PriceTaxValueType.ReturnableContainerIncome, PriceTaxValueType.ReturnableContainerSale))
        {
            tax.Quantity = 0;
        }
        Add(tax);
        return tax;
    }

    internal Tax FindTaxByValue(GoodsPrice item)
    {
        var taxType = GetRightTaxType(item);
        return this.Where(x => x.Dph == item.Dph && x.TaxType == taxType).FirstOrDefault();
    }

    public List<Tax> GetTaxItems()
    {
        // Orders by rate, highest first, then by the numeric value of the tax type.
        return this.OrderByDescending(x => x.Dph).ThenBy(x => (int)x.TaxType).ToList();
    }

    public List<Tax> GetCountedTaxItems()
    {
        return this.Where(x => x.CountValue).OrderByDescending(x => x.Dph).ThenBy(x => (int)x.TaxType).ToList();
    }

    public List<Tax> GetNotCountedTaxItems()
    {
        return this.Where(x => !x.CountValue).OrderByDescending(x => x.Dph).ThenBy(x => (int)x.TaxType).ToList();
    }
}
