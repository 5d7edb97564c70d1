/*
 * Turns receipts, orders, delivery orders and single commands into Bill objects for the embedded
 * cash register, and sends single commands to a device. Each paper transform follows the same
 * path. It loads the device's output parameters for one CallKindType, falls back to default
 * parameters from a resource text, and builds device settings from them. It then fills in defaults
 * for every option the settings leave unset and calls FillSettings to get a custom settings file
 * path. Last, it hands the paper, its records and the settings to TransformToBill.
 * SendCommandToDevice is the one step here that goes past transforming, by passing the built bill
 * to SendBillToDevice.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Sarah;
using Tools.Data;

namespace Artemis.Services
{
    // Embeded
    public partial class POSCashEmbedded
    {
        /// <summary>
        /// Transformuje fiškálny doklad na doklad pre pokladnicu
        /// </summary>
        private async Task<Bill> TransformFinPaper(ArtReceipt paper, PrinterDevice device, bool answer, ArtUser sender, bool? isNonfiskal = null, bool overrideDevice = false)
        {
            // Takes the plain Title, not TitleNullable, so a fiscal receipt gets no resource-text
            // title when the settings have none.
            string title;
            // Parameters are looked up for the fiscal ECR paper kind and this device.
            var settings = await GetDeviceOutputParameters(CallKindType.OutputFiskalEcrPaper, device).ConfigureAwait(false);
            if (settings.Settings == null)
            {
                settings.Settings = GetDefaultOutputParameters(GetResourceText("POSCashEmbeddedEcrPaperDefault"));
            }

            // This second check runs only if the resource-based defaults still came back null. It
            // then builds defaults from an empty string, so GetDeviceSettings is never handed a
            // null.
            if (settings.Settings == null)
            {
                settings.Settings = GetDefaultOutputParameters(string.Empty);
            }

            var deviceSettings = GetDeviceSettings(settings.Settings, CallKindType.OutputFiskalEcrPaper);
            title = settings.Title;

            // A fiscal receipt defaults to fiscal, unlike the marketing and order papers below,
            // which default to non-fiscal.
            if (!deviceSettings.IsNonFiskalNullable.HasValue)
            {
                deviceSettings.IsNonFiskal = false;
            }

            // A value passed by the caller replaces whatever the settings say, in either
            // direction.
            if (isNonfiskal != null)
            {
                // explícitne posielam, či je NOFISKAL
                // dosadím ho hocičo mal v nastavení
                deviceSettings.IsNonFiskal = isNonfiskal.Value;
            }

            // Writing the passed device's code into the settings sends the receipt to that device
            // instead of the one the settings name. Without a device the flag does nothing.
            if (overrideDevice && device != null)
            {
                deviceSettings.DeviceCode = device.Code;
            }

            // An explicit setting wins; only an unset value falls back to the config key, which
            // itself defaults to true.
            if (!deviceSettings.SendPayedValuesToDisplayNullable.HasValue)
            {
                deviceSettings.SendPayedValuesToDisplay = GetConfigValueBool("CashEmbeddedShowPayValueDisp", true);
            }

            if (!deviceSettings.PrintDeliveryOrderNoNullable.HasValue)
            {
                deviceSettings.PrintDeliveryOrderNoNullable = true;
            }

            // FillSettings must run after the defaults above are in place so it sees the final
            // values; its result is the settings file path passed on to TransformToBill.
            var customDeviceSettingsFilePath = deviceSettings.FillSettings(sender, device, title);
            // This default is applied after FillSettings has returned the path, but it still
            // reaches TransformToBill through the deviceSettings object passed there.
            if (!deviceSettings.PrintSpecialSignBeforeJoinedGoodsIfParentExist.HasValue)
            {
                deviceSettings.PrintSpecialSignBeforeJoinedGoodsIfParentExist = GetConfigValueBool(PrintSpecialSignBeforeJoinedGoodsParamName, true);
            }

            // Records are sorted by ItemNo, with RecId breaking ties, so items with equal numbers
            // keep a stable order. No command list is passed; the caller's answer flag is
            // forwarded.
            return await TransformToBill(paper, paper.AllPaperRecords.OrderBy(x => x.ItemNo).ThenBy(x => x.RecId)
                .Select(x => (IPaperItem) x).ToList(), null, customDeviceSettingsFilePath, answer, deviceSettings).ConfigureAwait(false);
        }

        /// <summary>
        /// Transformuje command na command pre doklad, ktorý pošlem v dávke commandov na pokladnicu, spolu so zariadením
        /// </summary>
        private async Task<CallSendBill> TransformCommand(CreateCommandArgs cmdArgs, string deviceCode, bool answer, PrinterDevice device)
        {
            // The single command is wrapped in a one-item list, with null paper and records, so
            // TransformToBill builds a command-only bill for deviceCode. The device is then paired
            // with it for the batch.
            var bill = await TransformToBill(null, null, new List<CreateCommandArgs>() {cmdArgs}, deviceCode, answer).ConfigureAwait(false);
            return new CallSendBill(bill, device);
        }

        /// <summary>
        /// Transformuje command na command pre doklad, ktorý pošlem v dávke commandov na pokladnicu
        /// </summary>
        private async Task<Bill> TransformCommandB(CreateCommandArgs cmdArgs, string deviceCode, bool answer)
        {
            // Builds the same command-only bill as TransformCommand but returns it without pairing
            // a device.
            var bill = await TransformToBill(null, null, new List<CreateCommandArgs>() {cmdArgs}, deviceCode, answer).ConfigureAwait(false);
            return bill;
        }

        #region Marketingové doklady

        /// <summary>
        /// Transformuje doklad na doklad pre pokladnicu
        /// </summary>
        private async Task<Bill> TransformMktPaper(ArtOrder paper, List<ArtOrderRecordItem> records, PrinterDevice device, ArtUser personSender, string groupOrder, string titleNote = null)
        {
            // Unlike the fiscal path, there is no second fallback: if the resource-based defaults
            // are null, GetDeviceSettings receives null.
            var settings = await GetDeviceOutputParameters(CallKindType.OutputBonovacka, device).ConfigureAwait(false);
            if (settings.Settings == null)
            {
                settings.Settings = GetDefaultOutputParameters(GetResourceText("POSCashEmbeddedBonovackaDefault"));
            }

            var deviceSettings = GetDeviceSettings(settings.Settings, CallKindType.OutputBonovacka);
            // With no configured title and a note of "Bar", the title is the resource title
            // followed by a space and "Bar". A blank or whitespace-only note leaves the title
            // unchanged.
            var title = settings.TitleNullable ?? GetResourceText("POSCashEmbeddedMktPrinterTitle");
            // A redirected ticket names the printers it was meant for after the title.
            if (!string.IsNullOrWhiteSpace(titleNote))
                title = $"{title} {titleNote}";
            // Marketing tickets default to non-fiscal output.
            if (!deviceSettings.IsNonFiskalNullable.HasValue)
            {
                deviceSettings.IsNonFiskal = true;
            }

            // Whether a separator follows a change of parent item falls back to a config key that
            // defaults to true.
            if (!deviceSettings.PrintSeparatorAfterChangeParent.HasValue)
            {
                deviceSettings.PrintSeparatorAfterChangeParent = GetConfigValueBool("BonovackaPolozkyZviazOddel", true);
            }

            // The block of defaults below hides customer and credit details and keeps name, note,
            // short paper number and an after-records separator. Each applies only when the
            // settings leave that option unset.
            if (!deviceSettings.PaperRecordOrigGoodsTextNullable.HasValue)
            {
                deviceSettings.PaperRecordOrigGoodsText = false;
            }

            if (!deviceSettings.PaperCustomerCardNullable.HasValue)
            {
                deviceSettings.PaperCustomerCard = false;
            }

            if (!deviceSettings.ShowPaperContactAddedCreditNullable.HasValue)
            {
                deviceSettings.ShowPaperContactAddedCredit = false;
            }

            if (!deviceSettings.ShowPaperContactCreditNullable.HasValue)
            {
                deviceSettings.ShowPaperContactCredit = false;
            }

            if (!deviceSettings.PaperNoteNullable.HasValue)
            {
                deviceSettings.PaperNote = true;
            }

            if (!deviceSettings.PaperNameNullable.HasValue)
            {
                deviceSettings.PaperName = true;
            }

            if (!deviceSettings.PaperNoToPaperTitleNullable.HasValue)
            {
                deviceSettings.PaperNoToPaperTitle = true;
            }

            if (!deviceSettings.PaperNoShortNullable.HasValue)
            {
                deviceSettings.PaperNoShort = true;
            }

            if (!deviceSettings.AddAfterRecordsSeparatorNullable.HasValue)
            {
                deviceSettings.AddAfterRecordsSeparator = true;
            }

            // The program footer is off unless the config key turns it on.
            if (!deviceSettings.PrintProgramFooterNullable.HasValue)
            {
                deviceSettings.PrintProgramFooter = GetConfigValueBool("POSBonovackaPrintProgramFooter", false);
            }

            if (!deviceSettings.PaperInformationSeparatorNullable.HasValue)
            {
                deviceSettings.PaperInformationSeparator = false;
            }

            if (!deviceSettings.PrintSpecialSignBeforeJoinedGoodsIfParentExist.HasValue)
            {
                deviceSettings.PrintSpecialSignBeforeJoinedGoodsIfParentExist = GetConfigValueBool(PrintSpecialSignBeforeJoinedGoodsParamName, true);
            }

            if (!deviceSettings.PaperPredictedTimeNullable.HasValue)
            {
                deviceSettings.PaperPredictedTimeNullable = true;
            }

            // The group order text is always overwritten by the argument, even with null, whatever
            // the settings held.
            deviceSettings.PaperGroupOrderNoText = groupOrder;

            if (!deviceSettings.AddTransportKindNameToPaperCategoryNameNullable.HasValue)
            {
                // A null paper yields false here instead of throwing, thanks to the
                // null-conditional call and the ?? fallback.
                deviceSettings.AddTransportKindNameToPaperCategoryNameNullable = paper?.IsPaperAtDeliveryTable() ?? false;
            }

            // Forced to false on every call, regardless of any configured value.
            deviceSettings.PaperCategoryNameBottom = false;

            var customDeviceSettingsFilePath = deviceSettings.FillSettings(personSender, device, title);
            // Records are used in the caller's order, with no sorting, and the bill is always
            // built with answer set to true.
            return await TransformToBill(paper, records
                .Select(x => (IPaperItem) x).ToList(), null, customDeviceSettingsFilePath, true, deviceSettings).ConfigureAwait(false);
        }

        /// <summary>
        /// Transformuje doklad doručovacej objednávky na doklad pre pokladnicu
        /// </summary>
        private async Task<Bill> TransformDeliveryOrder(ArtOrder paper, List<ArtOrderRecordItem> records, PrinterDevice device, ArtUser sender, IArtemisDataProvider dataContext = null)
        {
            // Delivery orders use their own output kind, so their parameters and defaults are kept
            // apart from marketing tickets.
            var settings = await GetDeviceOutputParameters(CallKindType.OutputPaperDeliveryOrder, device).ConfigureAwait(false);
            if (settings.Settings == null)
            {
                settings.Settings = GetDefaultOutputParameters(GetResourceText("POSCashEmbeddedOrderDeliveryDefault"));
            }

            var deviceSettings = GetDeviceSettings(settings.Settings, CallKindType.OutputPaperDeliveryOrder);
            var title = settings.TitleNullable ?? GetResourceText("POSCashEmbeddedMktDeliveryPrinterTitle");

            // The defaults below turn on the predicted time, prepayment kind, delivery type, paid
            // sum and joined payments, again only where unset.
            if (!deviceSettings.IsNonFiskalNullable.HasValue)
            {
                deviceSettings.IsNonFiskal = true;
            }
            if (!deviceSettings.PaperPredictedTimeNullable.HasValue)
            {
                deviceSettings.PaperPredictedTimeNullable = true;
            }
            if (!deviceSettings.PaperPrePaymentKindNameNullable.HasValue)
            {
                deviceSettings.PaperPrePaymentKindNameNullable = true;
            }
            if (!deviceSettings.PaperElTypeDeliveryNameNullable.HasValue)
            {
                deviceSettings.PaperElTypeDeliveryNameNullable = true;
            }
            if (!deviceSettings.PaperSumPayedValueNullable.HasValue)
            {
                deviceSettings.PaperSumPayedValueNullable = true;
            }
            if (!deviceSettings.PaperJoinedPaymentsNullable.HasValue)
            {
                deviceSettings.PaperJoinedPaymentsNullable = true;
            }

            // The phone font is set to 8 when it has no value, and also when it has a value but
            // its IsSet flag is false. So only a value marked as set is kept.
            if (!deviceSettings.FontInvoiceContactPhone.HasValue || !deviceSettings.FontInvoiceContactPhoneIsSet)
            {
                deviceSettings.FontInvoiceContactPhone = 8;
            }

            if (!deviceSettings.PaperTransportSeparatorAddSpaceNullable.HasValue)
            {
                deviceSettings.PaperTransportSeparatorAddSpaceNullable = true;
            }

            // The optional data provider is passed through to TransformToBill; when omitted it
            // goes as null.
            var customDeviceSettingsFilePath = deviceSettings.FillSettings(sender, device, title);
            return await TransformToBill(paper, records
                .Select(x => (IPaperItem) x).ToList(), null, customDeviceSettingsFilePath, true, deviceSettings, dataContext).ConfigureAwait(false);
        }

        /// <summary>
        /// Transformuje notifikáciu doručovacej objednávky na doklad pre pokladnicu
        /// </summary>
        private async Task<Bill> TransformDeliveryOrderNotification(ArtOrder paper, List<ArtOrderRecordItem> records, PrinterDevice device, ArtUser sender, IArtemisDataProvider dataContext = null)
        {
            // The notification uses the same steps as a delivery order but with a smaller set of
            // defaults: predicted time, phone font and transport separator spacing.
            var settings = await GetDeviceOutputParameters(CallKindType.OutputPaperDeliveryOrderNotification, device).ConfigureAwait(false);
            if (settings.Settings == null)
            {
                settings.Settings = GetDefaultOutputParameters(GetResourceText("POSCashEmbeddedOrderDeliveryNotificationDefault"));
            }

            var deviceSettings = GetDeviceSettings(settings.Settings, CallKindType.OutputPaperDeliveryOrderNotification);
            var title = settings.TitleNullable ?? GetResourceText("POSCashEmbeddedMktDeliveryNotificationPrinterTitle");

            if (!deviceSettings.IsNonFiskalNullable.HasValue)
            {
                deviceSettings.IsNonFiskal = true;
            }
            if (!deviceSettings.PaperPredictedTimeNullable.HasValue)
            {
                deviceSettings.PaperPredictedTimeNullable = true;
            }

            // Same rule as for delivery orders: any phone font not marked as set becomes 8.
            if (!deviceSettings.FontInvoiceContactPhone.HasValue || !deviceSettings.FontInvoiceContactPhoneIsSet)
            {
                deviceSettings.FontInvoiceContactPhone = 8;
            }

            if (!deviceSettings.PaperTransportSeparatorAddSpaceNullable.HasValue)
            {
                deviceSettings.PaperTransportSeparatorAddSpaceNullable = true;
            }

            var customDeviceSettingsFilePath = deviceSettings.FillSettings(sender, device, title);
            return await TransformToBill(paper, records
                .Select(x => (IPaperItem) x).ToList(), null, customDeviceSettingsFilePath, true, deviceSettings, dataContext).ConfigureAwait(false);
        }

        /// <summary>
        /// Transformuje doklad na doklad pre pokladnicu
        /// </summary>
        private async Task<Bill> TransformOrder(ArtOrder paper, List<ArtOrderRecordItem> records, PrinterDevice device, ArtUser sender)
        {
            // A current-state order print reads parameters for the OutputPaperCurrentState kind.
            var settings = await GetDeviceOutputParameters(CallKindType.OutputPaperCurrentState, device).ConfigureAwait(false);
            if (settings.Settings == null)
            {
                settings.Settings = GetDefaultOutputParameters(GetResourceText("POSCashEmbeddedOrderDefault"));
            }

            var deviceSettings = GetDeviceSettings(settings.Settings, CallKindType.OutputPaperCurrentState);
            var title = settings.TitleNullable ?? GetResourceText("POSCashEmbeddedOrderPrinterTitle");

            // This is the only default applied for this kind; every other option comes from the
            // settings as stored.
            if (!deviceSettings.IsNonFiskalNullable.HasValue)
            {
                deviceSettings.IsNonFiskal = true;
            }

            var customDeviceSettingsFilePath = deviceSettings.FillSettings(sender, device, title);
            return await TransformToBill(paper, records
                .Select(x => (IPaperItem) x).ToList(), null, customDeviceSettingsFilePath, true, deviceSettings).ConfigureAwait(false);
        }

        #endregion

        /// <summary>
        /// Returns null, without building a bill, when the device is not contactable or the command
        /// is null. Otherwise it returns the device's response.
        /// </summary>
        private async Task<PrintResponse> SendCommandToDevice(CreateCommandArgs cmdArgs, string deviceCode, PrinterDevice device)
        {
            PrintResponse retrunvalue = null;
            if (IsDeviceContactable(device) && cmdArgs != null)
            {
                // The command bill is built with answer set to true, then sent together with the
                // device.
                var bill = await TransformCommand(cmdArgs, deviceCode, true, device).ConfigureAwait(false);
                retrunvalue = await SendBillToDevice(bill).ConfigureAwait(false);
            }
            return retrunvalue;
        }
    }
}
