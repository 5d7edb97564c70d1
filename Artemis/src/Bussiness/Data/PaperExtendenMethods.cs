/*
 * Extension helpers that answer questions about paper headers, paper items, customers and tax
 * types, mostly by reading flags and settings, and in most cases a null receiver gives false.
 * Header helpers classify the paper's place and flags. Item helpers decide visibility, price
 * counting and returnable status, and read or write ItemFlagsEnum through the enum flag utilities.
 * Customer helpers pick the first non-blank name or e-mail in a fixed priority order.
 */
using System.Collections.Generic;
using Tools;

namespace Artemis.Bussiness.Data
{
    public static class PaperExtendenMethods
    {
        public static bool IsPaperAtDeliveryTable(this IPaperHeader paper)
        {
            // A null paper or place makes the comparison with 1 false, so only a place whose
            // SystemType is 1 counts.
            return paper?.Place?.SystemType == 1;
        }

        public static bool IsFromDeliveryTakeAwayTable(this IPaperHeader paper)
        {
            // Reads the header's integer PaperFlags as PaperFlags and tests the
            // DeliveryTakeawayTable bit.
            return paper != null && ((PaperFlags)paper.PaperFlags).HasEnumFlag(PaperFlags.DeliveryTakeawayTable);
        }

        public static bool IsFromTakeawayTable(this IPaperHeader paper)
        {
            // Comparing with true turns a null paper or place into false.
            return paper?.Place?.GetTableIsTakeawayTable() == true;
        }

        public static bool GetTableIsTakeawayTable(this Artemis.Shared.Data.SaleRoomTable group)
        {
            // A table counts only when its settings exist and their TableOrderExtendType equals
            // Takeaway.
            return group != null ? group.Settings?.TableOrderExtendType == (int)SalesTableOrderExtendType.Takeaway : false;
        }

        public static bool IsPaperCustomerCreate(this IPaperHeader paper)
        {
            if (paper == null)
                return false;
            // Only ArtOrder and ArtReceipt carry CustomerCreate; any other header type gives
            // false.
            return (paper as ArtOrder)?.CustomerCreate == true || (paper as ArtReceipt)?.CustomerCreate == true;
        }

        public static bool IsCustomerVisibleRecord(this IPaperItem rec)
        {
            return IsCustomerVisibleRecord(rec, null);
        }

        public static bool IsCustomerVisibleRecord(this IPaperItem rec, ArtGoodsItem goods)
        {
            // Only a record with a zero or missing RawPrice can be hidden, e.g. RawPrice null with
            // HideRecordForCustomer true gives false; a null record or any non-zero price is
            // visible.
            if (rec != null && rec.RawPrice.GetValueOrDefault() == 0)
                return rec.HideRecordForCustomer == false;
            return true;
        }

        public static bool IsPriceCountingRecords(this IPaperItem rec)
        {
            // A zero or missing price leaves out only text items; a priced record always counts
            // toward totals.
            if (rec != null && rec.RawPrice.GetValueOrDefault() == 0)
                return rec.IsTextItem == false;
            return true;
        }

        public static bool HasItemFLags(this IPaperItem rec, CallPaperRecordFlags flagValue)
        {
            // A null record is read as having no flags set.
            return ((CallPaperRecordFlags)(rec != null ? (int)rec.ItemFlagsEnum : 0)).HasEnumFlag(flagValue);
        }

        public static void SetItemFlags(this IPaperItem rec, bool value, CallPaperRecordFlags flag)
        {
            // The new flag value is worked out even for a null record, but it is stored only when
            // the record exists.
            var flagValue = ((CallPaperRecordFlags)(rec != null ? (int)rec.ItemFlagsEnum : 0)).SetEnumFlag(flag, value);
            if (rec != null)
                rec.ItemFlagsEnum = flagValue;
        }

        public static bool IsVatPayerOrDefault(this Artemis.Shared.Data.PriceRoundSettings roundSettings, IPaperHeader paper)
        {
            // The round settings decide whenever they give a value; only otherwise does the
            // paper's contact VAT status apply, and a null paper then gives false.
            return roundSettings?.IsVatPayer ?? paper?.IsPaperContactVatPayer == true;
        }

        public static bool IsVatPayer(this Artemis.Shared.Data.SupplierInformation supplier)
        {
            // supplier is dereferenced directly, so it must not be null.
            return supplier.VatPayer == (int)ArtemisVatPayerType.Payer;
        }

        public static PriceTaxValueType GetRecordTaxValueType(this IPaperItem rec)
        {
            // A null record or an unset ItemTaxType gives the enum's zero value.
            return rec?.ItemTaxType ?? default(PriceTaxValueType);
        }

        public static string GetTaxTypeShortSymbol(this PriceTaxValueType taxType)
        {
            // A missing attribute or identifier gives an empty string.
            return taxType.GetAttribute(new PriceTaxValueSettingsAttribute(string.Empty))?.TaxTypeIdentifier ?? string.Empty;
        }

        /// <summary>
        /// The customer's full name, else the business name, else the first e-mail; null when none is given.
        /// </summary>
        public static string? GetPersonFullNameOrBusinessNameOrEmail(this Artemis.Shared.Data.PaperCustomerInfo customer)
        {
            // The company name from CompanyInformation comes between the business name and the
            // e-mail in this order.
            return FirstText(customer?.PersonFullName, customer?.BussinessName, customer?.CompanyInformation?.CompanyName, customer?.Emails?.FirstOrDefault(e => !string.IsNullOrWhiteSpace(e)));
        }

        /// <summary>
        /// The customer's business name, else the full name, else the first e-mail; null when none is given.
        /// </summary>
        public static string? GetBusinessNameOrPersonFullNameOrEmail(this Artemis.Shared.Data.PaperCustomerInfo customer)
        {
            return FirstText(customer?.BussinessName, customer?.CompanyInformation?.CompanyName, customer?.PersonFullName, customer?.Emails?.FirstOrDefault(e => !string.IsNullOrWhiteSpace(e)));
        }

        /// <summary>
        /// Returns the first entry that is not null or whitespace, trimmed; e.g. (null, "  ", " Ann
        /// ") gives "Ann", and no match gives null.
        /// </summary>
        private static string? FirstText(params string?[] texts) => texts.FirstOrDefault(t => !string.IsNullOrWhiteSpace(t))?.Trim();

        /// <summary>
        /// Localisation key of the tax type's name: "PriceTaxValueType" followed by the member name.
        /// </summary>
        public static string GetTaxTypeNameLocKey(this PriceTaxValueType taxType)
        {
            // Example: PriceTaxValueType.ReturnableContainer gives
            // "PriceTaxValueTypeReturnableContainer".
            return $"{nameof(PriceTaxValueType)}{taxType}";
        }

        /// <summary>
        /// Contoll if the record is returnable item (GoodsItem.IsReturnableGoodsItem ortax typa is returnable container)
        /// </summary>
        /// <param name="rec"></param>
        /// <returns></returns>
        public static bool IsReturnableGoodsItem(this IPaperItem rec, bool userOnlyFlags = false)
        {
            // With userOnlyFlags on an order or receipt record, the goods come only from its
            // definition; otherwise an attached GoodsItem wins and the definition is the fallback.
            // rec is dereferenced, so it must not be null.
            var goods = userOnlyFlags && (rec is ArtOrderRecordItem || rec is ArtReceiptRecordItem)
                    ? (rec as ArtOrderRecordItem)?.GetGoodsFromDef() ?? (rec as ArtReceiptRecordItem)?.GetGoodsFromDef()
                    : rec.GoodsItem ?? (rec as ArtOrderRecordItem)?.GetGoodsFromDef() ?? (rec as ArtReceiptRecordItem)?.GetGoodsFromDef()
                ;
            // Any one of three tests is enough: the goods' returnable flag, a ReturnableWrapper
            // goods type, or a ReturnableContainer tax type on the record itself.
            return goods?.IsReturnableGoodsOrContainer == true || goods?.GoodsType.InList(CallGoodsType.ReturnableWrapper) == true || rec.ItemTaxType == PriceTaxValueType.ReturnableContainer;
        }

        public static bool IsReturnableContainerItem(this IPaperItem rec)
        {
            // An explicit ReturnableContainer tax type decides at once; any other set tax type
            // returns false without looking at the goods.
            if (rec.ItemTaxType == PriceTaxValueType.ReturnableContainer)
                return true;
            if (!rec.ItemTaxType.HasValue)
            {
                var goods = rec.GoodsItem ?? (rec as ArtOrderRecordItem)?.GetGoodsFromDef() ?? (rec as ArtReceiptRecordItem)?.GetGoodsFromDef();
                // Only goods of a wrapper type are asked; any other goods type returns false.
                if (goods != null && goods.GoodsType.InList(CallGoodsType.Wrapper, CallGoodsType.ReturnableWrapper))
                    return goods?.IsReturnableContainer ?? false;
            }
            return false;
        }
    }
}
