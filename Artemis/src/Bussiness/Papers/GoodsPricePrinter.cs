/*
 * Turns the numbers of one GoodsPrice into display strings for printed papers, picking a format
 * mask from ValueMask for each kind of value: unit, item, store and total prices, DPH, quantity,
 * discount and discount value. Most values come in a family of variants. The plain getter returns
 * string.Empty when GoodsPrice.VisiblePrice is false. The "Visible" variant usually skips that
 * gate. The "Sym" variant passes the national symbol of the output currency to the formatting
 * call. Every getter reads GoodsPrice and ValueMask again on each access, and nothing is cached.
 * The only state of its own is an optional override of the unit text.
 */
using Artemis.Shared.Data;
using Tools;

namespace Artemis.Bussiness.Papers;

/// <summary>
/// As a positional record, GoodsPrice and ValueMask become init-only properties. A with-expression
/// copies the private _unitStr override too, and record equality compares it as well as the two
/// parameters.
/// </summary>
public record GoodsPricePrinter(GoodsPrice GoodsPrice, PrintMaskSettings ValueMask)
{
    /// <summary>
    /// Unit text override set through GoodsUnitStr; while it is null, the getter falls back to the
    /// unit of the paper item.
    /// </summary>
    private string? _unitStr;

    public string? ItemQuantityDiffPriceDphStr
    {
        get
        {
            // GetValueOrDefault turns a missing difference into 0, so this prints a formatted zero
            // instead of an empty string, and no visibility gate applies.
            string strValue = this.GoodsPrice.ItemQuantityDiffPriceDph.GetValueOrDefault().ToString(ValueMask.GetItemPriceDphMask());
            return strValue;
        }
    }

    public string? ItemQuantityDiffStorePriceStr
    {
        get
        {
            // Same null-to-zero rule as above, but with the store-price mask.
            string strValue = this.GoodsPrice.ItemQuantityDiffStorePrice.GetValueOrDefault().ToString(ValueMask.GetStorePriceMask());
            return strValue;
        }
    }

    public string ItemItemPriceDphStr
    {
        get
        {
            // When prices are hidden, the getter returns string.Empty rather than null, so callers
            // can concatenate the result without a null check.
            if (GoodsPrice.VisiblePrice)
            {
                string strValue = GoodsPrice.ItemItemPriceDph.ToString(ValueMask.GetItemPriceDphMask());
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }
    public string DphStr
    {
        get
        {
            // Not gated by VisiblePrice, so the DPH rate prints even when prices are hidden.
            string strValue = GoodsPrice.Dph.ToString(ValueMask.GetDphMask());
            return strValue;
        }
    }

    public string DphValidPlacesStrUnit
    {
        get
        {
            // Formats with PrintDecimalToStr instead of a mask and appends "%" with no space
            // between them, unlike DphStr, which follows GetDphMask.
            string strValue = GoodsPrice.Dph.PrintDecimalToStr() + "%";
            return strValue;
        }
    }

    // Neformatovaná verze RawUnitPrice
    public string? RawUnitPriceStr
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                string strValue = GoodsPrice.RawUnitPrice.ToString(ValueMask.GetUnitPriceMask());
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? RawUnitPriceStrDphRound
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Same raw value as RawUnitPriceStr, but it uses the unit-price-with-DPH mask, so
                // its decimal places follow that setting instead of the unit-price one.
                string strValue = GoodsPrice.RawUnitPrice.ToString(ValueMask.GetUnitPriceDphMask());
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? RawUnitPriceVisibleStr
    {
        get
        {
            // Ungated twin of RawUnitPriceStr; it prints even when VisiblePrice is false.
            string strValue = GoodsPrice.RawUnitPrice.ToString(ValueMask.GetUnitPriceMask());
            return strValue;
        }
    }

    // Neformatovaná verze RawUnitPrice + Měna
    public string? RawUnitPriceStrSym
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Requires GoodsPrice.CurrencyOutput to be non-null, because NationalSym is read
                // from it without a check; the same precondition holds for every Sym getter that
                // reads CurrencyOutput directly.
                string strValue = GoodsPrice.RawUnitPrice.ToString(ValueMask.GetUnitPriceMask(), GoodsPrice.CurrencyOutput.NationalSym);

                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    // Neformatovaná verze RawUnitPriceDph
    public string? RawUnitPriceDphStr
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                string strValue = GoodsPrice.RawUnitPriceDph.ToString(ValueMask.GetUnitPriceDphMask());
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? RawUnitPriceDphVisibleStr
    {
        get
        {
            // Ungated twin of RawUnitPriceDphStr.
            string strValue = GoodsPrice.RawUnitPriceDph.ToString(ValueMask.GetUnitPriceDphMask());
            return strValue;
        }
    }

    // Neformatovaná verze RawUnitPriceDph  + Měna
    public string? RawUnitPriceDphStrSym
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                string strValue = GoodsPrice.RawUnitPriceDph.ToString(ValueMask.GetUnitPriceDphMask(), GoodsPrice.CurrencyOutput.NationalSym);

                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    // Formátovaná verze UnitPrice
    public string? UnitPriceStr
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                string strValue = GoodsPrice.UnitPrice.ToString(ValueMask.GetUnitPriceMask());
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? UnitPriceStrVisible
    {
        get
        {
            // Ungated twin of UnitPriceStr.
            string strValue = GoodsPrice.UnitPrice.ToString(ValueMask.GetUnitPriceMask());
            return strValue;
        }
    }

    // Formátovaná verze UnitPrice + Měna
    public string? UnitPriceStrSym
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                string strValue = GoodsPrice.UnitPrice.ToString(ValueMask.GetUnitPriceMask(), GoodsPrice.CurrencyOutput.NationalSym);

                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    // Formátovaná verze UnitPriceDph
    public string? UnitPriceDphStr
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                string strValue = GoodsPrice.UnitPriceDph.ToString(ValueMask.GetUnitPriceDphMask());
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? UnitPriceDphVisibleStr
    {
        get
        {
            // Gated by VisiblePriceNotZero instead of VisiblePrice, so the result can be empty in
            // cases where UnitPriceDphStr still prints.
            if (GoodsPrice.VisiblePriceNotZero)
            {
                string strValue = GoodsPrice.UnitPriceDph.ToString(ValueMask.GetUnitPriceDphMask());
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? UnitPriceDphFullVisibleStr
    {
        get
        {
            // Produces the same text as UnitPriceDphStrVisible below, and neither is gated.
            string strValue = GoodsPrice.UnitPriceDph.ToString(ValueMask.GetUnitPriceDphMask());
            return strValue;
        }
    }

    public string? UnitPriceDphStrVisible
    {
        get
        {
            // UnitPriceDphStrVisibleSymNoSpace and UnitPriceDphStrVisibleSym build on this getter,
            // so a change to its mask changes them too.
            string strValue = GoodsPrice.UnitPriceDph.ToString(ValueMask.GetUnitPriceDphMask());
                return strValue;
        }
    }

    // Formátovaná verze UnitPriceDph + Měna
    public string? UnitPriceDphStrSym
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                string strValue = GoodsPrice.UnitPriceDph.ToString(ValueMask.GetUnitPriceDphMask(), GoodsPrice.CurrencyOutput.NationalSym);

                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? UnitPriceDphStrSymNoSpace
    {
        get
        {
            // Builds on the gated UnitPriceDphStr, so hidden prices give an empty value, and the
            // whitespace check below then keeps the symbol from being appended on its own.
            string? value = UnitPriceDphStr;
            if (!string.IsNullOrWhiteSpace(value))
            {
                // Appends the symbol with no space and tolerates a null CurrencyOutput or a blank
                // symbol by appending nothing. For example, formatted text "12.50" with symbol "€"
                // becomes "12.50€".
                value += GoodsPrice.CurrencyOutput != null && !string.IsNullOrWhiteSpace(GoodsPrice.CurrencyOutput.NationalSym) ? GoodsPrice.CurrencyOutput.NationalSym : string.Empty;
            }

            return value;
        }
    }

    public string? UnitPriceDphStrVisibleSymNoSpace
    {
        get
        {
            // Starts from the ungated UnitPriceDphStrVisible, so the symbol is skipped only when
            // the formatted text itself is blank.
            string? value = UnitPriceDphStrVisible;
            if (!string.IsNullOrWhiteSpace(value))
            {
                value += GoodsPrice.CurrencyOutput != null && !string.IsNullOrWhiteSpace(GoodsPrice.CurrencyOutput.NationalSym)
                             ? GoodsPrice.CurrencyOutput.NationalSym
                             : string.Empty;
            }

            return value;
        }
    }

    public string? UnitPriceDphStrVisibleSym
    {
        get
        {
            string? value = UnitPriceDphStrVisible;
            if (!string.IsNullOrWhiteSpace(value))
            {
                // Same as the NoSpace variant except that a single space separates the value from
                // the symbol, so "12.50" with "€" becomes "12.50 €".
                value += GoodsPrice.CurrencyOutput != null && !string.IsNullOrWhiteSpace(GoodsPrice.CurrencyOutput.NationalSym)
                             ? " " + GoodsPrice.CurrencyOutput.NationalSym
                             : string.Empty;
            }

            return value;
        }
    }

    // Formátování StorePrice
    public string StorePriceStrVisible
    {
        get
        {
            // Reads RawStorePrice and is not gated by VisiblePrice.
            string strValue = GoodsPrice.RawStorePrice.ToString(ValueMask.GetStorePriceMask());
            return strValue;
        }
    }

    public string StorePriceStrVisibleSym
    {
        get
        {
            string strValue = GoodsPrice.RawStorePrice.ToString(ValueMask.GetStorePriceMask(), GoodsPrice.CurrencyOutput.NationalSym);
            return strValue;
        }
    }

    // Formátování StoreItemPrice
    public string StoreItemPriceStrVisibleSym
    {
        get
        {
            // Like StorePriceStrVisibleSym, but it reads StoreItemPrice instead of RawStorePrice.
            string strValue = GoodsPrice.StoreItemPrice.ToString(ValueMask.GetStorePriceMask(), GoodsPrice.CurrencyOutput.NationalSym);
            return strValue;
        }
    }

    public string StoreItemPriceStrVisible
    {
        get
        {
            string strValue = GoodsPrice.StoreItemPrice.ToString(ValueMask.GetStorePriceMask());
            return strValue;
        }
    }

    // Formátování StorePrice
    public string StoreTotalPriceStrVisibleSym
    {
        get
        {
            // Applies the total-price-with-DPH mask to RawStorePrice, so its decimals follow the
            // total setting rather than GetStorePriceMask.
            string strValue = GoodsPrice.RawStorePrice.ToString(ValueMask.GetTotalPriceDphMask(), GoodsPrice.CurrencyOutput.NationalSym);
            return strValue;
        }
    }

    public string OldStorePriceStrVisible
    {
        get
        {
            // Ungated formatting of RawOldStorePrice with the store-price mask.
            string strValue = GoodsPrice.RawOldStorePrice.ToString(ValueMask.GetStorePriceMask());
            return strValue;
        }
    }

    public string OldStorePriceStrVisibleSym
    {
        get
        {
            string strValue = GoodsPrice.RawOldStorePrice.ToString(ValueMask.GetStorePriceMask(), GoodsPrice.CurrencyOutput.NationalSym);

            return strValue;
        }
    }

    public string ActualStoreQuantitRawyStrWithoutDecimalPlaces
    {
        get
        {
            // A null raw quantity prints as an empty string instead of a formatted zero.
            if (!GoodsPrice.ActualStoreQuantityRaw.HasValue)
            {
                return string.Empty;
            }

            // Formats with PrintDecimalToStr rather than the quantity mask used by
            // ActualStoreQuantityRawStr.
            string strValue = GoodsPrice.ActualStoreQuantityRaw.PrintDecimalToStr();
            return strValue;
        }
    }

    public string? ActualStoreQuantityStr
    {
        get
        {
            // Checks ActualStoreQuantity itself for null, not the raw value that the getters above
            // check.
            if (!GoodsPrice.ActualStoreQuantity.HasValue)
            {
                return string.Empty;
            }

            string strValue = GoodsPrice.ActualStoreQuantity.ToString(ValueMask.GetQuantityMask());
            return strValue;
        }
    }

    public string? ActualStoreQuantityRawStr
    {
        get
        {
            if (!GoodsPrice.ActualStoreQuantityRaw.HasValue)
            {
                return string.Empty;
            }

            string strValue = GoodsPrice.ActualStoreQuantityRaw.ToString(ValueMask.GetQuantityMask());
            return strValue;
        }
    }

    public string? ActualStoreQuantityStrUnit
    {
        get
        {
            if (!GoodsPrice.ActualStoreQuantity.HasValue)
            {
                return string.Empty;
            }

            // Passes GoodsUnitStr to the formatting call, so the override or the paper item unit
            // is used, resolved at the time of the call.
            string strValue = GoodsPrice.ActualStoreQuantity.ToString(ValueMask.GetQuantityMask(), GoodsUnitStr);
            return strValue;
        }
    }

    public string QuantityStr
    {
        get
        {
            // No visibility gate and no null check; Quantity always goes through the quantity
            // mask.
            string strValue = GoodsPrice.Quantity.ToString(ValueMask.GetQuantityMask());
            return strValue;
        }
    }

    public string QuantityStrUnit
    {
        get
        {
            string strValue = GoodsPrice.Quantity.ToString(ValueMask.GetQuantityMask(), GoodsUnitStr);
            return strValue;
        }
    }

    public string QuantityStrWithoutDecimalPlacesUnitWKS
    {
        get
        {
            // Writes the quantity with at most four decimal places to count how many it really
            // needs.
            string quantityText = GoodsPrice.Quantity.ToString("0.####");
            // The pattern "0.####" emits no group separators, so the last '.' or ',' is the
            // decimal separator of whichever culture is current.
            int separatorIndex = quantityText.LastIndexOfAny(new[] { '.', ',' });
            // Counts the digits after that separator. For example, 2.5 gives "2.5", separator
            // index 1, length 3, so 1 decimal. A whole 3 gives "3", no separator, so 0 decimals.
            // 1.23456 rounds to "1.2346", so 4 decimals.
            int decimals = separatorIndex < 0 ? 0 : quantityText.Length - separatorIndex - 1;
            // Builds a mask with exactly that many decimals through GetMask, passing 5 as its
            // second argument, then appends the resolved unit text.
            string strValue = GoodsPrice.Quantity.ToString(ValueMask.GetMask(decimals, 5), GoodsUnitStr);
            return strValue;
        }
    }

    public string QuantityStrWithoutDecimalPlaces
    {
        get
        {
            // Formats the quantity with PrintDecimalToStr instead of the quantity mask, and no
            // unit is added.
            string strValue = GoodsPrice.Quantity.PrintDecimalToStr();
            return strValue;
        }
    }

    public string QuantityStrWithoutDecPlacesFixUnit
    {
        get
        {
            string strValue = GoodsPrice.Quantity.PrintDecimalToStr();
            // Appends the unit only when both the number and the unit are non-blank, so a missing
            // unit leaves no trailing space.
            if (!string.IsNullOrEmpty(strValue) && !string.IsNullOrWhiteSpace(GoodsUnitStr))
            {
                // A single space separates the number from the unit.
                strValue += " " + GoodsUnitStr;
            }

            return strValue;
        }
    }

    public string? GoodsUnitStr
    {
        // Resolution order is the override, then the unit of the paper item, then string.Empty. A
        // null PaperItem or a null unit falls through to the empty string, while an override of ""
        // stays "" and hides the paper item unit.
        get => _unitStr ?? GoodsPrice.PaperItem?.GoodsUnit ?? string.Empty;
        // Setting null clears the override and restores the fallback.
        set => _unitStr = value;
    }

    // Formátování RawItemPrice
    public string? RawItemPriceStr
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Uses the unit-price mask, while RawItemPriceStrSym uses the item-price mask, so
                // the two can show different decimals for the same value.
                string strValue = GoodsPrice.RawItemPrice.ToString(ValueMask.GetUnitPriceMask());
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? RawItemPriceVisibleStr
    {
        get
        {
            // Ungated twin of RawItemPriceStr, and it also uses the unit-price mask.
            string strValue = GoodsPrice.RawItemPrice.ToString(ValueMask.GetUnitPriceMask());
            return strValue;
        }
    }

    // Formátování RawItemPrice + Měna
    public string? RawItemPriceStrSym
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                string strValue = GoodsPrice.RawItemPrice.ToString(ValueMask.GetItemPriceMask(), GoodsPrice.CurrencyOutput.NationalSym);

                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    // Formátování RawItemPriceDph
    public string? RawItemPriceDphStr
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Gated by VisiblePrice and formatted with the item-price-with-DPH mask.
                string strValue = GoodsPrice.RawItemPriceDph.ToString(ValueMask.GetItemPriceDphMask());
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? RawItemPriceDphVisibleStr
    {
        get
        {
            // Ungated twin of RawItemPriceDphStr.
            string strValue = GoodsPrice.RawItemPriceDph.ToString(ValueMask.GetItemPriceDphMask());
            return strValue;
        }
    }

    // Formátování RawItemPriceDph + Měna
    public string? RawItemPriceDphStrSym
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                string strValue = GoodsPrice.RawItemPriceDph.ToString(ValueMask.GetItemPriceDphMask(), GoodsPrice.CurrencyOutput.NationalSym);

                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    // Formátování ItemPrice
    public string? ItemPriceStr
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Also formats ItemPrice with the unit-price mask, unlike ItemPriceStrSym below.
                string strValue = GoodsPrice.ItemPrice.ToString(ValueMask.GetUnitPriceMask());
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    // Formátování ItemPrice + Měna
    public string? ItemPriceStrSym
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                string strValue = GoodsPrice.ItemPrice.ToString(ValueMask.GetItemPriceMask(), GoodsPrice.CurrencyOutput.NationalSym);

                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? ItemPriceCurrInfoStrSym
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Takes both the value and the symbol from the currency-info side
                // (ItemPriceCurrInfo and CurrencyInfo), not from CurrencyOutput, so it requires
                // CurrencyInfo to be non-null.
                string strValue = GoodsPrice.ItemPriceCurrInfo.ToString(ValueMask.GetItemPriceMask(), GoodsPrice.CurrencyInfo.NationalSym);

                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }


    // Formátování ItemItemPrice
    public string? ItemItemPriceStr
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // ItemItemPrice is formatted with the unit-price mask here and with the item-price
                // mask in the Sym variant.
                string strValue = GoodsPrice.ItemItemPrice.ToString(ValueMask.GetUnitPriceMask());
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? ItemItemPriceStrSym
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                string strValue = GoodsPrice.ItemItemPrice.ToString(ValueMask.GetItemPriceMask(), GoodsPrice.CurrencyOutput.NationalSym);

                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? ItemPriceDphStr
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                string strValue = GoodsPrice.ItemPriceDph.ToString(ValueMask.GetItemPriceDphMask());
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? ItemPriceDphVisibleStr
    {
        get
        {
            // Uses the VisiblePriceNotZero gate, as UnitPriceDphVisibleStr does, rather than
            // VisiblePrice.
            if (GoodsPrice.VisiblePriceNotZero)
            {
                string strValue = GoodsPrice.ItemPriceDph.ToString(ValueMask.GetItemPriceDphMask());
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? ItemPriceDphVisibleStrSym
    {
        get
        {
            if (GoodsPrice.VisiblePriceNotZero)
            {
                // Same gate as ItemPriceDphVisibleStr, with the output currency symbol passed to
                // the formatting call.
                string strValue = GoodsPrice.ItemPriceDph.ToString(ValueMask.GetItemPriceDphMask(), GoodsPrice.CurrencyOutput.NationalSym);
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? ItemPriceVisibleStr
    {
        get
        {
            if (GoodsPrice.VisiblePriceNotZero)
            {
                // Passes ValueMask.ItemPriceDecimals straight to ToString instead of a mask
                // returned by one of the Get...Mask methods.
                string strValue = GoodsPrice.ItemPrice.ToString(ValueMask.ItemPriceDecimals);
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    // Formátování ItemPriceDph + Měna
    public string? ItemPriceDphStrSym
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Gated by VisiblePrice, so it can print in cases where ItemPriceDphVisibleStrSym
                // is empty.
                string strValue = GoodsPrice.ItemPriceDph.ToString(ValueMask.GetItemPriceDphMask(), GoodsPrice.CurrencyOutput.NationalSym);

                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    // Formátování OldUnitPrice
    public string? OldUnitPriceStr
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                string strValue = GoodsPrice.OldUnitPrice.ToString(ValueMask.GetUnitPriceMask());
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    // Formátování OldUnitPrice + Měna
    public string? OldUnitPriceStrSym
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                string strValue = GoodsPrice.OldUnitPrice.ToString(ValueMask.GetUnitPriceMask(), GoodsPrice.CurrencyOutput.NationalSym);

                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? OldUnitPriceShowSingleStr
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Reads OldUnitPriceShowSingle rather than OldUnitPrice and uses the same
                // unit-price mask.
                string strValue = GoodsPrice.OldUnitPriceShowSingle.ToString(ValueMask.GetUnitPriceMask());
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? OldUnitPriceShowSingleStrSym
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                string strValue = GoodsPrice.OldUnitPriceShowSingle.ToString(ValueMask.GetUnitPriceMask(), GoodsPrice.CurrencyOutput.NationalSym);

                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? OldUnitPriceDphShowSingleStr
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Reads OldUnitPriceDphShowSingle and uses the unit-price-with-DPH mask.
                string strValue = GoodsPrice.OldUnitPriceDphShowSingle.ToString(ValueMask.GetUnitPriceDphMask());
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? OldUnitPriceDphShowSingleStrSym
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                string strValue = GoodsPrice.OldUnitPriceDphShowSingle.ToString(ValueMask.GetUnitPriceDphMask(), GoodsPrice.CurrencyOutput.NationalSym);

                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    // Formátování OldUnitPriceDph
    public string? OldUnitPriceDphStr
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                string strValue = GoodsPrice.OldUnitPriceDph.ToString(ValueMask.GetUnitPriceDphMask());
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? OldUnitPriceDphVisibleStr
    {
        get
        {
            // Ungated twin of OldUnitPriceDphStr.
            string strValue = GoodsPrice.OldUnitPriceDph.ToString(ValueMask.GetUnitPriceDphMask());
            return strValue;
        }
    }

    public string? OldUnitPriceDphStrNoZero
    {
        get
        {
            // Gated by VisibleOldPrice instead of VisiblePrice, so the old price follows its own
            // visibility flag.
            if (GoodsPrice.VisibleOldPrice)
            {
                string strValue = GoodsPrice.OldUnitPriceDph.ToString(ValueMask.GetUnitPriceDphMask());
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    // Formátování OldUnitPriceDph + Měna
    public string? OldUnitPriceDphStrSym
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Gated by VisiblePrice with the output currency symbol, unlike
                // OldUnitPriceDphStrNoZero.
                string strValue = GoodsPrice.OldUnitPriceDph.ToString(ValueMask.GetUnitPriceDphMask(), GoodsPrice.CurrencyOutput.NationalSym);

                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    // Neformatovaná slevová hodnota + Procenta
    public string? RawDiscountStr
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Checks only VisiblePrice, not RawDiscount.HasValue, and appends "%" directly
                // after the formatted number.
                string strValue = GoodsPrice.RawDiscount.ToString(ValueMask.GetDiscountMask()) + "%";
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? RawDiscountVisibleStr
    {
        get
        {
            // This variant gates on RawDiscount having a value instead of on price visibility, so
            // a discount prints even when prices are hidden.
            if (!GoodsPrice.RawDiscount.HasValue)
            {
                return string.Empty;
            }

            string strValue = GoodsPrice.RawDiscount.ToString(ValueMask.GetDiscountMask()) + "%";
            return strValue;
        }
    }

    public string? RawDiscountVisibleValidPlacesStr
    {
        get
        {
            if (!GoodsPrice.RawDiscount.HasValue)
            {
                return string.Empty;
            }

            // Same null gate, but it formats with PrintDecimalToStr instead of the discount mask
            // before appending "%".
            string strValue = GoodsPrice.RawDiscount.PrintDecimalToStr() + "%";
            return strValue;
        }
    }

    public string? RawDiscountVisibleStrNoSym
    {
        get
        {
            if (!GoodsPrice.RawDiscount.HasValue)
            {
                return string.Empty;
            }

            // Same as RawDiscountVisibleStr without the "%" suffix.
            string strValue = GoodsPrice.RawDiscount.ToString(ValueMask.GetDiscountMask());
            return strValue;
        }
    }

    // Formátovaná slevová hodnota + Procenta
    public string? DiscountStr
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Formats the discount with the discount mask and appends "%".
                string strValue = GoodsPrice.Discount.ToString(ValueMask.GetDiscountMask()) + "%";
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? NegativeDiscountStr
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Negates the discount before formatting, so a Discount of 15 produces the masked
                // text for -15 followed by "%".
                string strValue = (-GoodsPrice.Discount).ToString(ValueMask.GetDiscountMask()) + "%";
                return strValue;
            }

            return string.Empty;
        }
    }

    public string? DiscountStrNoSym
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Same as DiscountStr without the "%" suffix.
                string strValue = GoodsPrice.Discount.ToString(ValueMask.GetDiscountMask());
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    // Slevová hodnota + Procenta k původní ceně
    public string? DiscountToOldPriceStr
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Formats DiscountToOldPrice with the discount mask and appends "%".
                string strValue = GoodsPrice.DiscountToOldPrice.ToString(ValueMask.GetDiscountMask()) + "%";
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? DiscountToOldPriceVisibleStr
    {
        get
        {
            // Ungated twin of DiscountToOldPriceStr; it prints even when prices are hidden.
            string strValue = GoodsPrice.DiscountToOldPrice.ToString(ValueMask.GetDiscountMask()) + "%";
            return strValue;
        }
    }

    public string? DiscountShowSingleStr
    {
        get
        {
            // Both conditions must hold: prices visible and IsDiscountShowSingle set. Otherwise
            // the result is empty.
            if (GoodsPrice.VisiblePrice && GoodsPrice.IsDiscountShowSingle)
            {
                string strValue = GoodsPrice.DiscountShowSingle.ToString(ValueMask.GetDiscountMask()) + "%";
                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? DiscountValue_ItemPrice_To_OldItemPriceShowSingleStr
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Discount values use GetDiscountValueMask and get no "%" suffix, unlike the
                // percentage getters above.
                string strValue = GoodsPrice.DiscountValue_ItemPrice_To_OldItemPriceShowSingle.ToString(ValueMask.GetDiscountValueMask());

                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? DiscountValue_ItemPrice_To_OldItemPriceShowSingleStrSym
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Same value as the getter above, with the output currency symbol passed to the
                // formatting call, so CurrencyOutput must be non-null.
                string strValue = GoodsPrice.DiscountValue_ItemPrice_To_OldItemPriceShowSingle.ToString(ValueMask.GetDiscountValueMask(), GoodsPrice.CurrencyOutput.NationalSym);

                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? DiscountValue_ItemPriceDph_To_OldItemPriceDphShowSingleStr
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Same pattern as the ItemPrice pair, applied to the with-DPH discount value.
                string strValue = GoodsPrice.DiscountValue_ItemPriceDph_To_OldItemPriceDphShowSingle.ToString(ValueMask.GetDiscountValueMask());

                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? DiscountValue_ItemPriceDph_To_OldItemPriceDphShowSingleStrSym
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Symbol variant of the with-DPH item discount value, with the same CurrencyOutput
                // precondition.
                string strValue = GoodsPrice.DiscountValue_ItemPriceDph_To_OldItemPriceDphShowSingle.ToString(ValueMask.GetDiscountValueMask(), GoodsPrice.CurrencyOutput.NationalSym);

                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? DiscountValue_UnitPrice_To_OldUnitPriceShowSingleStr
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Discount value computed on unit prices, with the same VisiblePrice gate and
                // discount-value mask.
                string strValue = GoodsPrice.DiscountValue_UnitPrice_To_OldUnitPriceShowSingle.ToString(ValueMask.GetDiscountValueMask());

                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? DiscountValue_UnitPrice_To_OldUnitPriceShowSingleStrSym
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Symbol variant of the unit-price discount value.
                string strValue = GoodsPrice.DiscountValue_UnitPrice_To_OldUnitPriceShowSingle.ToString(ValueMask.GetDiscountValueMask(), GoodsPrice.CurrencyOutput.NationalSym);

                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? DiscountValue_UnitPriceDph_To_OldUnitPriceDphShowSingleStr
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Discount value on unit prices with DPH, gated by VisiblePrice like the rest of
                // this group.
                string strValue = GoodsPrice.DiscountValue_UnitPriceDph_To_OldUnitPriceDphShowSingle.ToString(ValueMask.GetDiscountValueMask());

                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public string? DiscountValue_UnitPriceDph_To_OldUnitPriceDphShowSingleStrSym
    {
        get
        {
            if (GoodsPrice.VisiblePrice)
            {
                // Last symbol variant; hidden prices give string.Empty before CurrencyOutput is
                // read.
                string strValue = GoodsPrice.DiscountValue_UnitPriceDph_To_OldUnitPriceDphShowSingle.ToString(ValueMask.GetDiscountValueMask(), GoodsPrice.CurrencyOutput.NationalSym);

                return strValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
