/*
 * Builds fiscal-printer objects from the Sarah library for an embedded point-of-sale cash service:
 * bill items for paper records, and command definitions for device operations. The constructor
 * stores injected services and settings, which the protected properties expose to the rest of the
 * partial class. CreateRecordBillItem appends one item to a given bill and fills its VAT, discount
 * or surcharge flags, rounding, sale type and prices. CreatePOSCommand turns a CreateCommandArgs
 * into a CommandDef whose command text or attached data depends on the command type. The static
 * SetJobResult and SetJobState forward answers and states, keyed by tag, to one job queue shared
 * by every instance.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using Tools;
using Tools.Data;
using Sarah;
using Tools.Text;
using Artemis.Data;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Tools.Security;
using System.Drawing.Imaging;
using Microsoft.Extensions.Localization;
using Artemis.Localization;
using Artemis.Shared.Services;
using System.Security.Claims;
using Artemis.Shared.Data;
namespace Artemis.Services
{
    public partial class POSCashEmbedded
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly IStringLocalizer<ArtemisLang> _localizer;
        private readonly ArtSaleGlobalSettings _globalSett;
        private readonly ApplicationSettingsWrapper _applicationSett;
        private readonly IArtemisDataProvider _dbFactory;

        internal const string PrintSpecialSignBeforeJoinedGoodsParamName = "PrintSpecSignBeforeJoined";

        /// <summary>
        /// Static, so all instances and the static SetJobResult and SetJobState methods reach the
        /// same queue, obtained through _currentJobsLazy.
        /// </summary>
        static QuedActiveJob<string> _currentJobs => _currentJobsLazy.Value;

        /// <summary>
        /// Hands the answer to the shared queue under the job's tag and completes at once; the
        /// returned Task is always already finished.
        /// </summary>
        public static Task SetJobResult(string tag, string answerJson)
        {
            _currentJobs.SetAnswer(tag, answerJson);
            return Task.CompletedTask;
        }
        /// <summary>
        /// Same pattern as SetJobResult, but records an intermediate state for the tagged job
        /// rather than its answer.
        /// </summary>
        public static Task SetJobState(string tag, string stateJson)
        {
            _currentJobs.SetState(tag, stateJson);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Starts as true unless a derived class or caller changes it.
        /// </summary>
        protected bool OwnAccountPaymentAsCredit { get; set; } = true;

        /// <summary>
        /// Only stores the dependencies; no settings are read here, so each later member reads the
        /// current settings objects.
        /// </summary>
        public POSCashEmbedded(
            IServiceProvider serviceProvider,
            IStringLocalizer<ArtemisLang> localizer,
            IArtemisDataProvider dbFactory,
            ArtSaleGlobalSettings globalSettings,
            ApplicationSettingsWrapper applicationSettings
            )
        {
            _serviceProvider = serviceProvider;
            _localizer = localizer;
            _globalSett = globalSettings;
            _applicationSett = applicationSettings;
            _dbFactory = dbFactory;
        }

        /// <summary>
        /// Fixed at false; this property has no setter.
        /// </summary>
        protected bool SendRecordItemsToDisplayAsText => false;

        /// <summary>
        /// Has no initializer, so it starts as false.
        /// </summary>
        protected bool CountPaperPriceFromPayments { get; set; }

        protected ArtSaleGlobalSettings GlobalSettings => _globalSett;

        protected IArtemisDataProvider DataProvider => _dbFactory;
        
        protected ApplicationSettingsWrapper ApplicationSettings => _applicationSett;

        /// <summary>
        /// A device can be sent jobs when it is given with the code jobs are addressed to; with
        /// excludeVirtual, a virtual device cannot.
        /// </summary>
        bool IsDeviceContactable(PrinterDevice device, bool excludeVirtual = false)
        {
            return device != null && !string.IsNullOrWhiteSpace(device.Code)
                && !(excludeVirtual && (DeviceConnectionType)device.PrinterType == DeviceConnectionType.VirtualDevice);
        }

        /// <summary>
        /// Returns the configured quantity decimals and the price decimals (dpu) for the paper, in
        /// the order callers read them. The roundPrice and roundSum flags are read but not returned.
        /// </summary>
        async Task<Tuple<int, int>> GetDeviceRoundSettings(
            PrinterDevice device,
            IPaperHeader paper,
            Artemis.Shared.Data.PriceRoundSettings rndSett
            )
        {
            // The dpu comes from DpuLogicEmbedded, using the paper, the device legislative type,
            // the global settings and the passed round settings; the quantity decimals always come
            // from the global configuration.
            DpuLogicEmbedded.GetDpuFromPaper(paper, out int dpu, out bool roundPrice, out bool roundSum, _applicationSett.DeviceLegislativeType, _globalSett, rndSett);
            return new Tuple<int, int>(_globalSett.POSConfigurationQuantityAmountDecimals, dpu);
        }

        string ConstFooterText
        {
            get
            {
                // The Shop application type gets its own footer resource key; every other
                // application type shares the general one.
                if (ApplicationSettings.ApplicationType == POSApplicationType.Shop)
                {
                    return GetResourceText("POSCashEmbeddedPokladnaConstFooterText");
                }
                return GetResourceText("POSCashEmbeddedConstFooterText");
            }
        }

         /// <summary>
         /// Appends the new item to bill.BillItems before filling it, so the bill holds the item
         /// even when a later step throws. A record that does not count in the price becomes a
         /// Description line, and the VAT, price and sale-type blocks are skipped for it. A
         /// non-null notIncludedDph list passed by the caller can gain a new rate.
         /// </summary>
         Sarah.BillItem CreateRecordBillItem(
            IPaperItem record,
            Sarah.Bill bill,
            string currUniversalSym,
            int amountDecimalsPrice,
            int amountDecimalsQuantity,
            string name,
            decimal? unitPrice,
            decimal? quantity,
            string unit,
            decimal? dph,
            decimal? dicsountPer,
            decimal? discountVal,
            string code,
            CallGoodsType goodsType,
            string description,
            decimal? price,
            string nameRight,
            int noFontName,
            int noFontDescription,
            int noFontCode,
            int noFontDiscount,
            bool withoutDph,
            bool discountItem,
            decimal? nonFiskalItemPrice,
            Artemis.Data.POSOnlineDeviceSettings settings,
            Artemis.Shared.Data.PriceRoundSettings roundSettings,
            List<decimal> possibleDph,
            List<decimal> notIncludedDph,
            string cancelledLink,
            VATExcludeType? vatExclusionType,
            string vatLink,
            CustomerIDType? vatLinkType,
            string exchangeVoucherCode,
            bool itemIsCoupon,
            bool isReturnableContainer)
        {
            // Percent base used to split a gross unit price into its net part when the VAT block
            // runs.
            int percentBase = 100;
            Sarah.BillItem billItem = new Sarah.BillItem();
            bill.BillItems.Add(billItem);
            billItem.ItemType = Sarah.ItemType.Item;
            if (record != null && !record.IsPriceCountingRecords())
            {
                billItem.ItemType = Sarah.ItemType.Description;
            }
            // Every item is assigned department 1.
            billItem.Dpt = 1;
            // The euro sign is written out as "EUR" here and in the name, code and description, so
            // the device text never holds the symbol.
            billItem.Currency = currUniversalSym?.Replace("€", "EUR");
            billItem.AmountDecimalsPrice = amountDecimalsPrice;
            billItem.AmountDecimalsQuantity = amountDecimalsQuantity;
            if (!string.IsNullOrWhiteSpace(name))
            {
                billItem.Name = name.Replace("€", "EUR");
                billItem.FontAtt = new Sarah.FontAttribute(new int?(noFontName));
            }
            billItem.UnitText = unit;
            if (!string.IsNullOrWhiteSpace(code))
            {
                billItem.Code = code.Replace("€", "EUR");
                billItem.CodeFontAtt = new Sarah.FontAttribute(new int?(noFontCode));
            }
            if (billItem.ItemType == Sarah.ItemType.Item)
            {
                // The VAT rate is rounded to the price decimals only when the device settings ask
                // for it; otherwise it passes through unchanged.
                if (dph.HasValue && settings.RoundDphToValidDecimalPlaces)
                {
                    dph = dph.RoundToValid(amountDecimalsPrice);
                }
                string dphSymbol;
                // A record's own tax value type takes precedence: when it is present and not None,
                // its short symbol labels the rate, and the possibleDph letter scheme is not used.
                if (record?.GetRecordTaxValueType() is PriceTaxValueType taxItemType && taxItemType != PriceTaxValueType.None)
                {
                    dphSymbol = GetDphSymbolFromTaxType(new PriceTaxValueType?(taxItemType));
                    billItem.Dph = new Dph(dph, dphSymbol);
                }
                else if (roundSettings != null && settings.AddRecordDphSym)
                {
                    // Under EU legislation the rate is sent without any symbol.
                    if (roundSettings.GetLegislative(GlobalSettings) == CountryLegislativeType.EU)
                    {
                        billItem.Dph = new Dph(dph);
                    }
                    else
                    {
                        // Outside EU legislation the symbol is a letter from the rate's position.
                        // Rates in possibleDph come first, then those in notIncludedDph. With
                        // possibleDph [20, 10, 0], a rate of 10 is index 1, letter B; a rate of 5
                        // found first in notIncludedDph is 0 + 3, letter D.
                        string dphLetter = "";
                        // When GlobalIsVatayer returns false, or there is no rate, the letter
                        // stays empty.
                        if (dph.HasValue && GlobalIsVatayer())
                        {
                            int dphIndex = possibleDph?.IndexOf(dph.GetValueOrDefault()) ?? -1;
                            if (dphIndex < 0)
                            {
                                dphIndex = notIncludedDph?.IndexOf(dph.GetValueOrDefault()) ?? -1;
                                if (dphIndex >= 0)
                                {
                                    dphIndex += possibleDph?.Count ?? 0;
                                }
                            }
                            if (dphIndex < 0)
                            {
                                // An unknown rate is appended to notIncludedDph and gets the next
                                // letter: with three possible rates and an empty list, the index
                                // is (3 - 1) + 1 = 3, letter D. A caller's non-null list keeps the
                                // new rate, so later items with the same rate get the same letter.
                                if (notIncludedDph == null)
                                {
                                    notIncludedDph = new List<decimal>();
                                }
                                notIncludedDph.Add(dph.GetValueOrDefault());
                                dphIndex = ((possibleDph?.Count ?? 0) - 1) + notIncludedDph.Count;
                            }
                            // Adding 65 maps index 0 to the character A, index 1 to B, and so on.
                            dphLetter = ((char)(dphIndex + 65)).ToStringOrEmpty();
                        }
                        billItem.Dph = new Dph(dph, dphLetter);
                    }
                }
                else
                {
                    billItem.Dph = new Dph(dph);
                }
            }
            if (!string.IsNullOrWhiteSpace(description))
            {
                billItem.TextUnderItem = description.Replace("€", "EUR");
                billItem.TextUnderItemFontAtt = new Sarah.FontAttribute(new int?(noFontDescription));
            }
            if (quantity.HasValue)
            {
                // Decides between discount and surcharge for discount lines only. A positive
                // rounded quantity times price, such as 1 × 5, is a surcharge. A missing price, or
                // 1 × -5, is a discount; in the 1 × -5 case both signs flip to -1 × 5. A product
                // of zero or less with a price of zero or more, such as -1 × 5, ends as a
                // surcharge.
                if (discountItem)
                {
                    bool isDiscount = false;
                    bool isSurcharge = true;
                    if (!unitPrice.HasValue || PaperMath.Round(quantity.GetValueOrDefault() * unitPrice.GetValueOrDefault(), 2) <= 0M)
                    {
                        isDiscount = true;
                        isSurcharge = false;
                        if (unitPrice.HasValue)
                        {
                            if (unitPrice.GetValueOrDefault() < 0M && quantity.GetValueOrDefault() > 0M)
                            {
                                quantity = -quantity;
                                unitPrice = -unitPrice;
                            }
                            else if (unitPrice.GetValueOrDefault() >= 0M)
                            {
                                isDiscount = false;
                                isSurcharge = true;
                            }
                        }
                    }
                    billItem.ItemIsDiscount = isDiscount;
                    billItem.ItemIsSurcharge = isSurcharge;
                }
            }
            // A given total price replaces the non-fiscal price; the Price field itself is
            // recomputed below from the unit price and the rounded quantity.
            if (price.HasValue)
            {
                nonFiskalItemPrice = price;
            }
            if (quantity.HasValue)
            {
                // The device setting picks between RoundToValid and plain PaperMath.Round to the
                // quantity decimals; a missing quantity stays null.
                billItem.Quantity = settings.RoundQuantityToValidDecimalPlaces
                    ? quantity.RoundToValid(amountDecimalsQuantity)
                    : new decimal?(PaperMath.Round(quantity.GetValueOrDefault(), amountDecimalsQuantity));
            }
            else
            {
                billItem.Quantity = quantity;
            }
            if (billItem.ItemType == Sarah.ItemType.Item)
            {
                billItem.NonFiscalItemPrice = nonFiskalItemPrice;
                decimal? unitBasicPrice = unitPrice;
                billItem.ReturnableContainer = isReturnableContainer;
                billItem.SpecificationSale = Sarah.SaleItemTask.Sale;
                // A negative quantity marks a return. A returnable container overrides this with a
                // container return; a discount or surcharge line overrides both as a discount.
                if (billItem.Quantity < 0M)
                {
                    billItem.SpecificationSale = Sarah.SaleItemTask.Return;
                }
                if (billItem.Quantity < 0M && billItem.ReturnableContainer)
                {
                    billItem.SpecificationSale = Sarah.SaleItemTask.ReturnContainer;
                }
                if (billItem.ItemIsDiscount || billItem.ItemIsSurcharge)
                {
                    billItem.SpecificationSale = Sarah.SaleItemTask.Discount;
                }
                // The unit price is treated as gross. With VAT 20 and unit price 12, the ratio is
                // 100 / 120 and the net unit price is 10. With no VAT rate the ratio is null, and
                // the next step restores the net price.
                if (unitPrice.HasValue)
                {
                    decimal? dphValue = billItem.Dph.Value;
                    decimal? basicRatio = percentBase / (percentBase + dphValue);
                    billItem.UnitBasicPrice = unitBasicPrice * basicRatio;
                    billItem.UnitPrice = unitBasicPrice;
                }
                // Uses the rounded Quantity, so unit price 2.50 and quantity 3 give Price 7.50,
                // whatever total was passed in.
                if (price.HasValue)
                {
                    billItem.Price = unitBasicPrice * billItem.Quantity;
                }
                // Without VAT, or at 0 %, net and gross are the same, so the net price is set to
                // the gross unit price.
                if (!billItem.Dph.HasValue || billItem.Dph.Value == 0M)
                {
                    billItem.UnitBasicPrice = unitBasicPrice;
                }
                // Only zero values pass through PaperMath.Round to the price decimals; nonzero
                // Price, UnitBasicPrice, UnitPrice and NonFiscalItemPrice keep their computed
                // precision.
                if (billItem.Price.HasValue)
                {
                    if (billItem.Price == 0M)
                    {
                        billItem.Price = new decimal?(PaperMath.Round(billItem.Price.Value, amountDecimalsPrice));
                    }
                }
                if (billItem.UnitBasicPrice.HasValue)
                {
                    if (billItem.UnitBasicPrice == 0M)
                    {
                        billItem.UnitBasicPrice = new decimal?(PaperMath.Round(billItem.UnitBasicPrice.Value, amountDecimalsPrice));
                    }
                }
                if (billItem.UnitPrice.HasValue)
                {
                    if (billItem.UnitPrice == 0M)
                    {
                        billItem.UnitPrice = new decimal?(PaperMath.Round(billItem.UnitPrice.Value, amountDecimalsPrice));
                    }
                }
                if (billItem.NonFiscalItemPrice.HasValue)
                {
                    if (billItem.NonFiscalItemPrice == 0M)
                    {
                        billItem.NonFiscalItemPrice = new decimal?(PaperMath.Round(billItem.NonFiscalItemPrice.Value, amountDecimalsPrice));
                    }
                }
                // Every priced item gets a discount entry, even with no discount; its label is
                // indented three spaces and shows the percent, which defaults to 0.
                billItem.DiscountItem = new Sarah.Bill.Discount("   " + GetResourceText("Discount") + " " + dicsountPer.GetValueOrDefault() + "%", discountVal, dicsountPer, billItem.Dph, Sarah.SaleItemTask.Discount);
                // A negative unit price aborts the whole sale with a MessageException, unless the
                // bill is non-fiscal. Sign flipping for discount lines runs earlier, so a 1 × -5
                // discount line does not reach this throw.
                if (billItem.ItemType != Sarah.ItemType.Description && !bill.NonFiscal)
                {
                    if (billItem.UnitPrice < 0M)
                    {
                        throw new MessageException("Položka účtenky '" + billItem.Name + "' má zápornú cenu. Predaj bol zrušený.", TraceEventType.Error, true);
                    }
                }
                // When GlobalIsVatayer returns false under SKUE legislation, a 0 % rate is
                // replaced by a VAT with no value.
                if (!GlobalIsVatayer() && billItem.Dph.HasValue)
                {
                    if (billItem.Dph.Value == 0M && roundSettings != null && roundSettings.GetLegislative(GlobalSettings) == CountryLegislativeType.SKUE)
                    {
                        billItem.Dph = new Dph(new decimal?());
                    }
                }
                // The cancelled-item link is trimmed; the VAT link is copied as given, and the
                // optional reason and link type are set only when present.
                billItem.CanceledLink = cancelledLink.TrimOrDefault();
                if (vatExclusionType.HasValue)
                {
                    billItem.VATExcludeReason = vatExclusionType.GetValueOrDefault();
                }
                billItem.VATLink = vatLink;
                if (vatLinkType.HasValue)
                {
                    billItem.VATLinkType = vatLinkType.GetValueOrDefault();
                }
            }
            // Coupon data is set for description lines too, since it sits outside the item-only
            // block.
            billItem.CouponNo = exchangeVoucherCode;
            billItem.ItemIsCoupon = itemIsCoupon;
            return billItem;
        }

        /// <summary>
        /// A null tax type yields an empty symbol rather than a default letter.
        /// </summary>
        string GetDphSymbolFromTaxType(PriceTaxValueType? taxItemType)
        {
            if (taxItemType.HasValue)
            {
                return taxItemType.GetValueOrDefault().GetTaxTypeShortSymbol();
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns null when args is null. Otherwise the command text starts as the Ident from the
        /// command type's CommandAttribute, and the cases below extend or replace it. Types not
        /// listed keep the bare identifier.
        /// </summary>
        Sarah.CommandDef CreatePOSCommand(CreateCommandArgs args)
        {
            Sarah.CommandDef commandDef = null;
            if (args != null)
            {
                commandDef = new Sarah.CommandDef(args.BeforeSale, args.CommandType, args.ItemNo.GetValueOrDefault(), null, args.Answer);
                string command = args.CommandType.GetAttribute(new Sarah.CommandAttribute(string.Empty)).Ident;
                StringParameterList parameters = new StringParameterList();
                List<string> items;
                switch (args.CommandType)
                {
                    case Sarah.Command.GetCopyCashVoucher:
                        // Argument index 3 is the date and index 2 the paper number, so the text
                        // reads identifier, 1, date as yyyy-MM-dd, then paper number, joined by
                        // underscores.
                        command = string.Format(
                            "{0}_{1}_{3}_{2}",
                            command,
                            1,
                            args.CopyPaperNo,
                            args.CopyPaperDate.ToString("yyyy-MM-dd")
                        );
                        break;
                    case Sarah.Command.PrintDayReportInterval:
                        // Both interval reports put all their settings into a named parameter list
                        // whose ToString output becomes the whole command text, with the
                        // identifier under the Command key.
                        parameters.Add("Command", command);
                        parameters.Add("Detail", args.IntervalReportDetail.ToStringOrEmpty());
                        parameters.Add("StartEndIsDate", args.IntervalReportStartEndIsDate.ToStringOrEmpty());
                        parameters.Add("EndNo", args.IntervalReportEndNo.ToStringOrEmpty());
                        parameters.Add("StartNo", args.IntervalReportStartNo.ToStringOrEmpty());
                        parameters.Add("StartDate", args.IntervalReportStartDate.ToString("yyyy-MM-ddTHH:mm:ss"));
                        parameters.Add("EndDate", args.IntervalReportEndDate.ToString("yyyy-MM-ddTHH:mm:ss"));
                        command = parameters.ToString();
                        break;
                    case Sarah.Command.PrintCashReportInterval:
                        parameters.Add("Command", command);
                        parameters.Add("Detail", args.IntervalReportDetail.ToStringOrEmpty());
                        parameters.Add("StartEndIsDate", args.IntervalReportStartEndIsDate.ToStringOrEmpty());
                        parameters.Add("EndNo", args.IntervalReportEndNo.ToStringOrEmpty());
                        parameters.Add("StartNo", args.IntervalReportStartNo.ToStringOrEmpty());
                        parameters.Add("StartDate", args.IntervalReportStartDate.ToString("yyyy-MM-ddTHH:mm:ss"));
                        parameters.Add("EndDate", args.IntervalReportEndDate.ToString("yyyy-MM-ddTHH:mm:ss"));
                        command = parameters.ToString();
                        break;
                    case Sarah.Command.TransferCashIn:
                    case Sarah.Command.TransferCashOut:
                        {
                            // Fields are joined by semicolons: identifier, the amount as a
                            // JS-style number, then reason and type when not blank. A blank reason
                            // is dropped rather than left empty, so a type given without a reason
                            // takes the reason's position.
                            items = new List<string>();
                            items.Add(command);
                            items.Add(args.CashTransfer.ToString().ToJsNumber());
                            if (!string.IsNullOrWhiteSpace(args.CashTransferReason))
                            {
                                items.Add(args.CashTransferReason);
                            }
                            if (!string.IsNullOrWhiteSpace(args.CashTransferType))
                            {
                                items.Add(args.CashTransferType);
                            }
                            command = string.Join(";", items);
                        }
                        break;
                    case Sarah.Command.SetTime:
                        // Without a time value only the bare identifier is sent.
                        if (args.SetTime.HasValue)
                        {
                            command = string.Format(
                                "{0};{1}",
                                command,
                                args.SetTime.ToString()
                            );
                        }
                        break;
                    case Sarah.Command.DisplayDPH:
                        // A negative paid value selects the checkout label, and the amount is
                        // always shown as its absolute value with at least two decimals; a missing
                        // currency symbol becomes an empty field.
                        if (args.PayedValue.HasValue)
                        {
                            command = string.Format(
                                "{0};{1};{2};{3}",
                                command,
                                args.PayedValue.GetValueOrDefault() < 0 ? GetResourceText("POSCashRegisterPayCheckOut") : GetResourceText("POSCashEmbededPayedValue"),
                                Math.Abs(args.PayedValue.GetValueOrDefault()).ToStringMinDecimals(2).ToJsNumber(),
                                args.PayedValueCurrencySym ?? ""
                            );
                        }
                        break;
                    case Sarah.Command.CloseSale:
                        if (!string.IsNullOrWhiteSpace(args.DisplayText))
                        {
                            // The second field is deliberately left empty, so the display text is
                            // the third semicolon-separated field.
                            command = string.Format(
                                "{0};;{1}",
                                command,
                                args.DisplayText
                            );
                        }
                        break;
                    case Sarah.Command.Print:
                        if (!string.IsNullOrWhiteSpace(args.DisplayText))
                        {
                            // The text follows the identifier after one space rather than a
                            // semicolon.
                            command = string.Format(
                                "{0} {1}",
                                command,
                                args.DisplayText
                            );
                        }
                        break;
                    case Sarah.Command.GetPaid:
                        // For payments, scale and display info, the data travels in typed objects
                        // on the CommandDef, and the command text stays the bare identifier. The
                        // payment time is taken when the command is built, and a missing paid
                        // value or tip becomes 0.
                        commandDef.PayData = new Sarah.PayData(
                            args.PayMode,
                            Sarah.FontAttribute.Null,
                            args.PaymentUid,
                            args.PayedValue.GetValueOrDefault(),
                            args.PayReference,
                            DateTime.Now,
                            null,
                            null,
                            null,
                            null,
                            null,
                            null,
                            null,
                            traceEvent: TraceEventType.Information,
                            null, null,
                            medium: Sarah.MediumOfPayment.Naliqyde
                        )
                        { 
                            mena = args.PaymentCurrencySym,
                            taskid = args.PaymentTaskId,
                            autorizacny_kod = args.PaymentAuthCode,
                            tip = args.PaymentTipValue.GetValueOrDefault()
                        };
                        break;
                    case Sarah.Command.Scale:
                        commandDef.ScaleData = new Sarah.ScaleData(
                            args.ScaleMode,
                            args.ScaleTaskId,
                            args.ScalePlu,
                            args.ScaleText,
                            null,
                            TraceEventType.Information,
                            null
                        )
                        { 
                            mj = args.ScaleUnit,
                            obalVaha = args.ScaleWrapperWeight,
                            suma = args.ScaleUnitPrice
                        };
                        break;
                    case Sarah.Command.PrintDisplayInfo:
                        commandDef.ScreenData = new Sarah.ScreenData()
                        {
                            Operation = args.DisplayOperation,
                            DisplayBill = args.DisplayBill
                        };
                        break;
                }
                // The final text, whichever case built it, is passed to ReadCommandValue and also
                // stored as CommandText.
                commandDef.ReadCommandValue(command);
                commandDef.CommandText = command;
            }
            return commandDef;
        }

    }
}
