/*
 * Builds bills and display commands for POS printer and display devices and hands each one to
 * SendBillToDevice. Each Send method first requires IsDeviceContactable(device) and a non-null
 * source, and returns null otherwise. The print paths then work inside a
 * DalretixDefaultLanguageSwitcher scope: they read the device's output settings for one
 * CallKindType, fall back to default parameters parsed from a localized resource, wrap them in
 * POSOnlineDeviceSettings, let FillSettings resolve the device code, and transform the source into
 * a Sarah.Bill. The display paths build a single CreateCommandArgs and turn it into a CallSendBill
 * through TransformCommand. CallSendBill carries the bill, record type and id, and source device
 * to the send step.
 */
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Localization;
using Artemis.Shared;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Sarah;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;
using Tools;
using Tools.Data;
using static Artemis.Bussiness.Data.ArtOrder;

namespace Artemis.Services
{
    public partial class POSCashEmbedded
    {
        #region General Methods
        /// <summary>
        /// Sends the clear info to device.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <returns>if operation was succesful</returns>
        public async Task<PrintResponse> SendClearInfoToDevice(PrinterDevice device, ArtUser senderP = null)
        {
            // Stays null when the device cannot be contacted, so callers must handle a null
            // response.
            PrintResponse res = null;
            if (IsDeviceContactable(device))
            {
                CreateCommandArgs argsCommand = new CreateCommandArgs() { CommandType = Command.ClearDisplay, Answer = false };
                // TransformCommand wraps the single command into a ready CallSendBill aimed at the
                // device's own code, so no output settings are read on this path.
                CallSendBill call = await TransformCommand(argsCommand, device.Code, false, device).ConfigureAwait(false);
                res = await SendBillToDevice(call).ConfigureAwait(false);
            }
            return res;
        }

        /// <summary>
        /// Sends the demo info to device.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public async Task<PrintResponse> SendDemoInfoToDevice(PrinterDevice device, object value)
        {
            PrintResponse res = null;
            if (IsDeviceContactable(device))
            {
                // Follows the same single-command path as the clear command, but with a
                // PrintDocument command.
                CreateCommandArgs argsCommand = new CreateCommandArgs() { CommandType = Sarah.Command.PrintDocument, Answer = false };
                CallSendBill call = await this.TransformCommand(argsCommand, device.Code, false, device).ConfigureAwait(false);
                res = await SendBillToDevice(call).ConfigureAwait(false);
            }
            return res;
        }

        #endregion

        #region Order prints

        private async Task<PrintResponse> SendTableOrderToDevice(ArtOrder paper, List<ArtOrderRecordItem> records, PrinterDevice device, ArtUser senderP)
        {
            PrintResponse response = null;
            // A missing order or an uncontactable device skips both the transform and the send,
            // and null is returned.
            if (IsDeviceContactable(device) && paper != null)
            {
                Sarah.Bill bill;
                // Only the bill building runs under the switched language; the scope is disposed
                // before the send.
                using (new DalretixDefaultLanguageSwitcher())
                {
                    bill = await TransformOrder(paper, records, device, senderP).ConfigureAwait(false);
                }
                // The order's record type and id travel with the bill inside CallSendBill.
                response = await SendBillToDevice(new CallSendBill(bill, paper?.RecType, paper?.RecId, device)).ConfigureAwait(false);
            }
            return response;
        }

        /// <summary>
        /// Same flow as the table order, but builds the bill with TransformDeliveryOrder and an
        /// optional data provider. notSentFunc and false are passed on to SendBillToDevice, which
        /// the table-order path does not do.
        /// </summary>
        private async Task<PrintResponse> SendDeliveryOrderToDevice(ArtOrder paper, List<ArtOrderRecordItem> records, PrinterDevice device, ArtUser senderP, Action<string, TraceEventType, string> notSentFunc, IArtemisDataProvider dataContext = null)
        {
            PrintResponse response = null;
            if (IsDeviceContactable(device) && paper != null)
            {
                Sarah.Bill bill;
                using (new DalretixDefaultLanguageSwitcher())
                {
                    bill = await this.TransformDeliveryOrder(paper, records, device, senderP, dataContext).ConfigureAwait(false);
                }

                response = await SendBillToDevice(new CallSendBill(bill, paper?.RecType, paper?.RecId, device), notSentFunc, false).ConfigureAwait(false);
            }
            return response;
        }

        /// <summary>
        /// Same shape as the delivery order path, but builds the bill with
        /// TransformDeliveryOrderNotification.
        /// </summary>
        private async Task<PrintResponse> SendDeliveryOrderNotificationToDevice(ArtOrder paper, List<ArtOrderRecordItem> records, PrinterDevice device, ArtUser senderP, Action<string, TraceEventType, string> notSentFunc, IArtemisDataProvider dataContext = null)
        {
            PrintResponse response = null;
            if (IsDeviceContactable(device) && paper != null)
            {
                Sarah.Bill bill;
                using (new DalretixDefaultLanguageSwitcher())
                {
                    bill = await this.TransformDeliveryOrderNotification(paper, records, device, senderP, dataContext).ConfigureAwait(false);
                }

                response = await SendBillToDevice(new CallSendBill(bill, paper?.RecType, paper?.RecId, device), notSentFunc, false).ConfigureAwait(false);
            }
            return response;
        }
        #endregion

        #region Day register prints
        public async Task<PrintResponse> SendDayReportToDevice(CashReportsResult registerSummary, PrinterDevice device, ArtUser sender)
        {
            PrintResponse response = null;
            if (IsDeviceContactable(device) && registerSummary != null)
            {
                Sarah.Bill bill;
                using (new DalretixDefaultLanguageSwitcher())
                {
                    // Settings are read for the finance-report output kind. Their title, when
                    // present, takes priority over the resource titles chosen on the next line.
                    OutputSettingsRes outputSett = await GetDeviceOutputParameters(CallKindType.OutputFinanceReport, device).ConfigureAwait(false);
                    StringParameterList outputSettingsRaw = outputSett.Settings;
                    string outputTitle = outputSett.TitleNullable ?? (!registerSummary.IsWorkShiftReport ? GetResourceText("POSCashEmbeddedDayReportTitle") : GetResourceText("POSCashEmbeddedWorkShiftDayReportTitle"));
                    if (outputSettingsRaw == null)
                    {
                        // No stored settings for this device: default parameters are parsed from a
                        // localized resource string.
                        outputSettingsRaw = GetDefaultOutputParameters(GetResourceText("POSCashEmbeddedDayReportDefault"));
                    }
                    // A work-shift report always gets the work-shift title, even when the stored
                    // settings named one. For example, a stored title "Daily" with
                    // IsWorkShiftReport true still ends up as the work-shift resource text.
                    if (registerSummary.IsWorkShiftReport)
                    {
                        outputTitle = GetResourceText("POSCashEmbeddedWorkShiftDayReportTitle");
                    }
                    POSOnlineDeviceSettings outputSettingsForCall = GetDeviceSettings(outputSettingsRaw, CallKindType.OutputFinanceReport);
                    // Non-fiscal printing is forced only when the settings left it unspecified; an
                    // explicit false is kept.
                    if (!outputSettingsForCall.IsNonFiskalNullable.HasValue)
                    {
                        outputSettingsForCall.IsNonFiskal = true;
                    }
                    // FillSettings applies sender, device and title and returns the device code
                    // the bill is addressed to.
                    string deviceCode = outputSettingsForCall.FillSettings(sender, device, outputTitle);
                    CreateCommandArgs argsCommand = new CreateCommandArgs() { CommandType = Command.PrintDocument, BeforeSale = false };
                    // The report is turned into a bill synchronously, with one PrintDocument
                    // command that is not before-sale.
                    bill = this.TransformDayReportToBill(registerSummary, new List<CreateCommandArgs>() { argsCommand }, deviceCode, false, outputSettingsForCall);
                }

                // This overload of CallSendBill carries no record type or id.
                response = await SendBillToDevice(new CallSendBill(bill, device)).ConfigureAwait(false);
            }
            return response;
        }


        #endregion

        #region Delivery List prints
        public async Task<PrintResponse> SendDeliveryListToDevice(ArtReceipt deliveryList, PrinterDevice device, ArtUser sender, Action<string, TraceEventType, string> notSentFunc, bool overrideDevice = false, CancellationToken token = default(CancellationToken))
        {
            PrintResponse response = null;
            if (IsDeviceContactable(device) && deliveryList != null)
            {
                Sarah.Bill bill;
                using (new DalretixDefaultLanguageSwitcher())
                {
                    // Falls back to the delivery-list resource title when the stored settings have
                    // no name.
                    OutputSettingsRes outputSett = await GetDeviceOutputParameters(CallKindType.OutputDeliveryList, device).ConfigureAwait(false);
                    StringParameterList outputSettingsRaw = outputSett.Settings;
                    string outputTitle = outputSett.TitleNullable ?? GetResourceText("POSCashEmbeddedDeliveryListTitle");
                    if (outputSettingsRaw == null)
                    {
                        outputSettingsRaw = GetDefaultOutputParameters(GetResourceText("POSCashEmbeddedDeliveryListDefault"));
                    }
                    POSOnlineDeviceSettings outputSettingsForCall = GetDeviceSettings(outputSettingsRaw, CallKindType.OutputDeliveryList);
                    if (!outputSettingsForCall.IsNonFiskalNullable.HasValue)
                    {
                        outputSettingsForCall.IsNonFiskal = true;
                    }
                    // When requested, the passed device's code replaces the configured device code
                    // before FillSettings resolves the target.
                    if (overrideDevice && device != null)
                    {
                        outputSettingsForCall.DeviceCode = device.Code;
                    }
                    // The footer date/time is always switched on for delivery lists, overriding
                    // the settings.
                    outputSettingsForCall.PrintDateTimeInFooter = true;
                    string deviceCode = outputSettingsForCall.FillSettings(sender, device, outputTitle);
                    CreateCommandArgs argsCommand = new CreateCommandArgs() { CommandType = Command.PrintDocument, BeforeSale = false };
                    // When the output settings don't decide the special-sign option, the
                    // application config value is used, defaulting to true.
                    if (!outputSettingsForCall.PrintSpecialSignBeforeJoinedGoodsIfParentExist.HasValue)
                    {
                        outputSettingsForCall.PrintSpecialSignBeforeJoinedGoodsIfParentExist = GetConfigValueBool(PrintSpecialSignBeforeJoinedGoodsParamName, true);
                    }
                    // All records are ordered by ItemNo, then RecId, which fixes the order of
                    // items that share an ItemNo. They are then cast to IPaperItem for
                    // TransformToBill.
                    bill = await this.TransformToBill(deliveryList, deliveryList.AllPaperRecords.OrderBy(x => x.ItemNo).ThenBy(x => x.RecId).Select(x => (IPaperItem)x).ToList(), new List<CreateCommandArgs>() { argsCommand }, deviceCode, false, outputSettingsForCall, null, null).ConfigureAwait(false);
                }

                response = await SendBillToDevice(new CallSendBill(bill, deliveryList?.RecType, deliveryList?.RecId, device), notSentFunc, false).ConfigureAwait(false);
            }
            return response;
        }
        #endregion



        #region Payment prints
        /// <summary>
        /// Print Payment in CashDesk print
        /// </summary>
        /// <param name="payment"></param>
        /// <param name="device">Device that should print payment document</param>
        /// <param name="sender">User responsible for this method</param>
        /// <param name="overideDevice">Override settings for print. </param>
        /// <returns></returns>
        public async Task<PrintResponse> SendPaymentInfoToDevice(ArtPayment payment, PrinterDevice device, ArtUser sender, bool overideDevice = true)
        {
            PrintResponse response = null;
            if (IsDeviceContactable(device) && payment != null)
            {
                Sarah.Bill bill;
                using (new DalretixDefaultLanguageSwitcher())
                {
                    // Terminal output is chosen only for the two credit kinds, with TerminalInfo
                    // present and ItemType null or not 36/37; every other payment becomes a
                    // cash-in or cash-out paper by IsPaymentIncome. Example: AccountReceiptKredit
                    // with TerminalInfo and ItemType 36 gives OutputCashInPaper if it is income.
                    CallKindType outputKindType = ((payment.KindType.InList(CallKindType.AccountExpenseKredit, CallKindType.AccountReceiptKredit) && payment.TerminalInfo != null && (payment.ItemType == null || !payment.ItemType.InList(36, 37))) ? CallKindType.OutputTerminalPayment : (payment.IsPaymentIncome ? CallKindType.OutputCashInPaper : CallKindType.OutputCashOutPaper));
                    string outputTitle = outputKindType == CallKindType.OutputTerminalPayment ? GetResourceText("POSOnlinePrintOutputTerminalPaymentDefaultTitle") : (payment.IsPaymentIncome ? GetResourceText("CashDeskReceipientPayments") : GetResourceText("CashDeskExpensePayments"));
                    OutputSettingsRes outputSett = await GetDeviceOutputParameters(outputKindType, device).ConfigureAwait(false);
                    StringParameterList outputSettingsRaw = outputSett.Settings;
                    // A title stored with the device settings overrides the resource title picked
                    // above.
                    outputTitle = outputSett.TitleNullable ?? outputTitle;
                    if (outputSettingsRaw == null)
                    {
                        // Default parameters differ between terminal payments and cash in/out
                        // papers.
                        var outputDef = (outputKindType == CallKindType.OutputTerminalPayment ? GetDefaultOutputParameters(GetResourceText("POSCashEmbeddedTerminalPaymentDefault")) : GetDefaultOutputParameters(GetResourceText("POSCashEmbeddedCashInOutPaperDefault")));
                        outputSettingsRaw = outputDef;
                    }

                    POSOnlineDeviceSettings outputSettingsForCall = GetDeviceSettings(outputSettingsRaw, outputKindType);
                    String deviceCode = outputSettingsForCall.FillSettings(sender, device, outputTitle);
                    // With overideDevice (true by default), FillSettings still runs, but its
                    // returned code is replaced by the passed device's code.
                    if (overideDevice) { deviceCode = device.Code; }
                    // Terminal payments get no command and no payment list. Cash papers get one
                    // PrintDocument command carrying PayedValue, with null read as 0.
                    CreateCommandArgs argsCommand = (outputKindType == CallKindType.OutputTerminalPayment) ? null :
                        new CreateCommandArgs() { CommandType = Command.PrintDocument, BeforeSale = false, PayedValue = payment.PayedValue.GetValueOrDefault() };
                    bill = await this.TransformToBill(null, payment, outputKindType == CallKindType.OutputTerminalPayment ? null : new List<ArtPayment>() { payment }, argsCommand == null ? null : new List<CreateCommandArgs>() { argsCommand }, deviceCode, true, outputSettingsForCall).ConfigureAwait(false);
                }

                response = await SendBillToDevice(new CallSendBill(bill, payment?.RecType, payment?.RecId, device));
            }
            return response;
        }

        #endregion

        #region Bonavkaza
        private async Task<PrintResponse> SendCustomerBonovackaToDevice(IPaperHeader paper, PrinterDevice device, ArtUser sender, Action<string, TraceEventType, string> notSentFunc, bool overrideDevice = false)
        {
            PrintResponse response = null;
            if (IsDeviceContactable(device) && paper != null)
            {
                Sarah.Bill bill = null;
                using (new DalretixDefaultLanguageSwitcher())
                {
                    OutputSettingsRes outputSett = await GetDeviceOutputParameters(CallKindType.OutputBonovackaForCustomer, device).ConfigureAwait(false);
                    StringParameterList outputSettingsRaw = outputSett.Settings;
                    // Unlike the other outputs, there is no resource fallback for the title; a
                    // missing name gives an empty title.
                    string outputTitle = outputSett.Title;
                    if (outputSettingsRaw == null)
                    {
                        outputSettingsRaw = GetDefaultOutputParameters(GetResourceText("POSCashEmbeddedCustomerBonovackaDefault"));
                    }
                    POSOnlineDeviceSettings outputSettingsForCall = GetDeviceSettings(outputSettingsRaw, CallKindType.OutputBonovackaForCustomer);
                    if (!outputSettingsForCall.IsNonFiskalNullable.HasValue)
                    {
                        outputSettingsForCall.IsNonFiskal = true;
                    }
                    // Payments are placed after texts only when the settings say so; unspecified
                    // means false.
                    if (!outputSettingsForCall.PaperPaymentsAfterTextsNullable.HasValue)
                    {
                        outputSettingsForCall.PaperPaymentsAfterTextsNullable = false;
                    }
                    if (overrideDevice && device != null)
                    {
                        outputSettingsForCall.DeviceCode = device.Code;
                    }
                    string deviceCode = outputSettingsForCall.FillSettings(sender, device, outputTitle);
                    CreateCommandArgs argsCommand = new CreateCommandArgs() { CommandType = Command.PrintDocument, BeforeSale = false };
                    // Only visible records are printed, ordered by ItemNo, then RecId.
                    bill = await this.TransformToBill(paper, paper.VisibleRecords.OrderBy(r => r.ItemNo).ThenBy(r => r.RecId).ToList(), new List<CreateCommandArgs>() { argsCommand }, deviceCode, false, outputSettingsForCall, null, null).ConfigureAwait(false);
                }

                response = await SendBillToDevice(new CallSendBill(bill, paper?.RecType, paper?.RecId, device), notSentFunc, false).ConfigureAwait(false);
            }
            return response;
        }
        #endregion

        #region SendInfoToShopDisplay
        private async Task<PrintResponse> SendRecordInfoToDeviceAsCustomText(IPaperItem record, PrinterDevice device)
        {
            PrintResponse response = null;
            if (IsDeviceContactable(device))
            {
                // With this at 0, the layout test below reduces to whether the quantity differs
                // from 1.
                int hasRequestOuter = 0;

                decimal qty = record.ItemQuantity.GetValueOrDefault();//Qty
                // GoodsPriceNotOut is dereferenced without a null check here, although the
                // currency lookup below uses null-conditional access.
                decimal unitPrice = record.GoodsPriceNotOut.UnitPriceDph.GetValueOrDefault();//Unit
                decimal lineSum = record.GoodsPriceNotOut.ItemPriceDph.GetValueOrDefault();//Sum
                var unit = record.GoodsUnit ?? "";
                var currency = record.GoodsPriceNotOut?.Currency?.NationalSym ?? "";
                var name = record.ItemText ?? "";


                string sQty = null;
                string sUnitPriceWithCurrency = null;
                int restCount = 0;
                // Both branches append the trimmed unit after one space when a unit exists; the
                // whole-number branch also trims the formatted quantity.
                if (qty - (int)qty > 0)
                {
                    sQty = ((qty).ToStringMinDecimals(0) + (!string.IsNullOrWhiteSpace(unit) ? " " + unit.TrimOrEmpty() : ""));
                }
                else
                {
                    sQty = qty.ToStringMinDecimals(0).TrimOrEmpty() + (!string.IsNullOrWhiteSpace(unit) ? " " + unit.TrimOrEmpty() : "");
                }
                sUnitPriceWithCurrency = (unitPrice.ToString(GlobalSettings.ValueMask.GetUnitPriceDphMask()));

                // Sets how many spaces pad the second display row to 20 characters. Example: "2
                // ks" (4) and "12.50" (5) give 20-4-5-2 = 9, so the row is "2 ks" + 9 spaces + "x
                // 12.50", which is 20 characters.
                restCount = 20 - (sQty?.Length ?? 0) - (sUnitPriceWithCurrency?.Length ?? 0) - 2; //one for dot with one space

                var tempText = "/*1*/ /*";

                // A quantity of 1 shows only the name padded to 20 characters; any other quantity
                // also shows the line total on the first row.
                if (hasRequestOuter + qty != 1)
                {
                    string labelPriceRow = null;


                    labelPriceRow = lineSum.ToString(GlobalSettings.ValueMask.GetItemPriceDphMask()) + (!string.IsNullOrWhiteSpace(currency) ? " " + currency : "");
                    // A long total leaves the name 20 - length - 2 characters, then two spaces.
                    // Example: "125.00 EUR" (10) leaves 8 name characters, and 8 + 2 + 10 = 20.
                    if ((labelPriceRow?.Length ?? 0) > 9)
                    {
                        tempText = tempText + name.Truncate(20).PadRight(20, ' ').Truncate(20 - (labelPriceRow?.Length ?? 0) - 2) + "  " + ((labelPriceRow));

                    }
                    else
                    {
                        // A short total splits the row 10/10: the name is cut or padded to 10, and
                        // the total is right-aligned in 10.
                        tempText = tempText + name.Truncate(10).PadRight(10, ' ') + ((labelPriceRow ?? "").PadLeft(10, ' '));
                    }

                }
                else
                {
                    tempText += name.Truncate(20).PadRight(20, ' ');
                }

                // Above 17 combined characters the padded layout no longer fits, so quantity and
                // price are joined by a bare 'x'. Example: "1.5 kg" (6) and a 12-character price
                // give 18, producing "1.5 kgx" followed by the price.
                if (((sQty?.Length ?? 0) + (sUnitPriceWithCurrency?.Length ?? 0)) > 17)
                {
                    tempText = tempText + sQty + 'x' + sUnitPriceWithCurrency + "*/";
                }
                else
                {
                    tempText = tempText + sQty + (restCount > 0 ? new string(' ', restCount) : "") + "x " + sUnitPriceWithCurrency + "*/";
                }
                CreateCommandArgs argsCommand = new CreateCommandArgs() { CommandType = Command.MeldevikTextOnly, DisplayText = (tempText), BeforeSale = false };
                CallSendBill call = await this.TransformCommand(argsCommand, device.Code, false, device).ConfigureAwait(false);
                response = await SendBillToDevice(call).ConfigureAwait(false);
            }
            return response;
        }

        private async Task<PrintResponse> SendRecordInfoToDeviceAsPaperItem(IPaperItem record, PrinterDevice device)
        {
            PrintResponse response = null;
            if (IsDeviceContactable(device))
            {
                decimal qty = record.ItemQuantity.GetValueOrDefault();//Qty
                decimal unitPrice = record.GoodsPriceNotOut.UnitPriceDph.GetValueOrDefault();//Unit
                decimal lineSum = record.GoodsPriceNotOut.ItemPriceDph.GetValueOrDefault();//Sum
                var unit = record.GoodsUnit ?? "";
                var currency = record.GoodsPriceNotOut?.Currency?.NationalSym ?? "";
                var name = record.ItemText ?? "";
                // Sends the values as one semicolon-separated record: name, quantity, unit, unit
                // price, line sum, currency. The three numbers are formatted with the value masks
                // and then passed through ToJsNumber.
                string tempText = $"{name};{(qty.ToStringMinDecimals(0)).ToJsNumber()};{unit};{unitPrice.ToString(GlobalSettings.ValueMask.GetUnitPriceDphMask()).ToJsNumber()};{lineSum.ToString(GlobalSettings.ValueMask.GetItemPriceDphMask()).ToJsNumber()};{currency}";
                
                CreateCommandArgs argsCommand = new CreateCommandArgs() { CommandType = Command.MeldevikPaperItem, DisplayText = (tempText), BeforeSale = false };
                CallSendBill call = await this.TransformCommand(argsCommand, device.Code, false, device).ConfigureAwait(false);
                response = await SendBillToDevice(call).ConfigureAwait(false);
            }
            return response;
        }

        private async Task<PrintResponse> SendRecordInfoToDevice(IPaperItem record, PrinterDevice device, bool forceAsText = false)
        {
            // The structured paper-item format is the default; the 20-column text layout is used
            // when SendRecordItemsToDisplayAsText is set or the caller forces it.
            return await ((!SendRecordItemsToDisplayAsText && !forceAsText) ? SendRecordInfoToDeviceAsPaperItem(record, device) : SendRecordInfoToDeviceAsCustomText(record, device));
        }

        /// <summary>
        /// Clears the selected device display.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <returns></returns>
        private async Task<PrintResponse> ResetDisplay(PrinterDevice device)
        {
            PrintResponse response = null;
            if (IsDeviceContactable(device))
            {
                // Sends the clear-display command to the device.
                CreateCommandArgs argsCommand = new CreateCommandArgs() { CommandType = Command.ClearDisplay, BeforeSale = false };
                // Same single-command path as SendClearInfoToDevice, but BeforeSale is set instead
                // of Answer.
                CallSendBill call = await this.TransformCommand(argsCommand, device.Code, false, device).ConfigureAwait(false);
                response = await SendBillToDevice(call).ConfigureAwait(false);
            }
            return response;
        }

        /// <summary>
        /// Sends the payment information to display with tip information.
        /// </summary>
        /// <param name="paper">The paper.</param>
        /// <param name="device">The device.</param>
        /// <returns></returns>
        private async Task<PrintResponse> SendPaymentInformationToDisplay(IPaperHeader paper, PrinterDevice device)
        {
            PrintResponse response = null;
            if (IsDeviceContactable(device) && paper != null)
            {
                // The amount shown is total minus paid plus tip to pay, with nulls read as 0.
                // Example: total 100, paid 30, tip 5 gives 75. It is shown with the paper's
                // rounding settings and currency.
                response = await SendPaymentInformationToDisplay(paper.PaperTotalDph.GetValueOrDefault() -
                    paper.PayedValue.GetValueOrDefault() + paper.PaperTipToPay.GetValueOrDefault(), paper.RoundSettings, paper.PaperCurrency, device).ConfigureAwait(false);
            }
            return response;
        }

        private async Task<PrintResponse> SendPaymentInformationToDisplay(decimal price, CurrencyItem currency, PrinterDevice device)
        {
            // Takes the rounding settings from the currency itself. There is no device check at
            // this level; currency must be non-null.
            return await SendPaymentInformationToDisplay(price, currency.RoundSettings, currency, device).ConfigureAwait(false);
        }
        #endregion

        #region Static
        /// <summary>
        /// One static instance is shared by every POSCashEmbedded. The default Lazy constructor
        /// builds it with the parameterless constructor on first access, in thread-safe mode.
        /// </summary>
        private static Lazy<QuedActiveJob<string>> _currentJobsLazy = new Lazy<QuedActiveJob<string>>();
        #endregion

        #region Private
        private Sarah.DisplayOperation? GetDisplayOperation(DisplayReceiptOperation? op)
        {
            // Maps by numeric value, and any value not defined in Sarah.DisplayOperation becomes
            // Default. op must have a value, because reading .Value on null throws
            // InvalidOperationException.
            if (Enum.IsDefined(typeof(Sarah.DisplayOperation), (int)op.Value)) return (Sarah.DisplayOperation)op.Value;
            return Sarah.DisplayOperation.Default;
        }
       
        /// <summary>
        /// Bundles a bill with the record type and id it came from and the device it was requested
        /// for. The target code is read from the bill's DeviceInfo.
        /// </summary>
        class CallSendBill
        {
            private PrinterDevice _outputDevice;
            #region Constructors
            public CallSendBill()
            {
            }

            public CallSendBill(Sarah.Bill bill) : this(bill, null, null)
            {

            }
            public CallSendBill(Sarah.Bill bill, PrinterDevice device) : this(bill, null, null, device)
            {

            }
            public CallSendBill(Sarah.Bill bill, int? recType, int? recId) : this(bill, recType, recId, null)
            {

            }
            public CallSendBill(Sarah.Bill bill, int? recType, int? recId, PrinterDevice device)
            {
                this.Bill = bill;
                this.RecId = recId;
                this.RecType = recType;
                this.SourceDevice = device;
            }
            #endregion
            #region Properties
            public Sarah.Bill Bill { get; private set; }

            public int? RecId { get; private set; }

            public int? RecType { get; private set; }

            public string DeviceCode
            {
                get
                {
                    return this.Bill?.DeviceInfo?.Code;
                }
            }

            public PrinterDevice SourceDevice { get; private set; }
            public PrinterDevice OutputDevice
            {
                get
                {
                    // Resolved on first read and cached. When SourceDevice is null, the field
                    // stays null and the check repeats on each read.
                    if (_outputDevice == null)
                    {
                        // Codes are compared case-insensitively, and a bill with a blank device
                        // code matches a source device coded "GLOBAL".
                        if (SourceDevice != null && (string.Compare(SourceDevice.Code, DeviceCode, true) == 0 || (string.IsNullOrWhiteSpace(DeviceCode) && string.Compare(SourceDevice.Code, "GLOBAL", true) == 0)))
                        {
                            _outputDevice = SourceDevice;
                        }
                        if (_outputDevice == null)
                        {
                            _outputDevice = SourceDevice;
                        }
                    }
                    return _outputDevice;
                }
            }

            /// <summary>
            /// Having no output device counts as possibly printable; otherwise the device's
            /// connection decides.
            /// </summary>
            public bool DeviceHasPossiblePrint()
            {
                var d = OutputDevice;
                if (d == null) { return true; }
                return ArtemisExtensions.IsPrintDeviceConnection(d);
            }
            #endregion
        }

        #endregion

        private POSOnlineDeviceSettings GetDeviceSettings(StringParameterList settings, CallKindType type)
        {
            // A new settings object is built on each call and receives the instance's
            // GlobalSettings and localizer.
            return new POSOnlineDeviceSettings(settings, type, _localizer) { GlobalSettings = GlobalSettings };
        }

        /// <summary>
        /// Holds output settings and the optional title that the Send methods read. The second
        /// constructor copies a stored output's name and key/value pairs into a case-insensitive
        /// list. An empty source there still yields a non-null empty list, so the callers'
        /// default-parameter fallback applies only to the first constructor given null.
        /// </summary>
        class OutputSettingsRes
        {
            public OutputSettingsRes(StringParameterList sett)
            {
                Settings = sett;
            }
            public OutputSettingsRes(PrintOutputSettings outputSett)
            {
                TitleNullable = outputSett.Name;
                Settings = new StringParameterList() { IsCaseSensitive = false };

                if (outputSett.OutputSettings != null && outputSett.OutputSettings.Settings != null)
                {
                    foreach (var item in outputSett.OutputSettings.Settings)
                    {
                        Settings.Add(item.Key, item.Value);
                    }
                }
            }
            /// <summary>
            /// Gets or sets the settings.
            /// </summary>
            /// <value>
            /// The settings.
            /// </value>
            public StringParameterList Settings { get; set; }

            /// <summary>
            /// Gets or sets the title.
            /// </summary>
            /// <value>
            /// The title.
            /// </value>
            public string TitleNullable { get; set; }

            /// <summary>
            /// Gets the title.
            /// </summary>
            /// <value>
            /// The title.
            /// </value>
            public string Title
            {
                get
                {
                    // Never returns null, so callers such as the customer paper path pass an empty
                    // title when none is stored.
                    return this.TitleNullable ?? string.Empty;
                }

            }
        }

        #region Protected
        /// <summary>
        /// Class CreateCommandArgs.
        /// </summary>
        protected partial class CreateCommandArgs
        {
            #region Public
            /// <summary>
            /// Gets or sets the item no.
            /// </summary>
            /// <value>The item no.</value>
            public int? ItemNo { get; set; }
            /// <summary>
            /// Gets or sets the copy paper no.
            /// </summary>
            /// <value>The copy paper no.</value>
            public string CopyPaperNo { get; set; }
            /// <summary>
            /// Gets or sets the copy paper date.
            /// </summary>
            /// <value>
            /// The copy paper date.
            /// </value>
            public DateTime CopyPaperDate { get; set; }
            /// <summary>
            /// Gets or sets the type of the command.
            /// </summary>
            /// <value>The type of the command.</value>
            public Sarah.Command CommandType { get; set; }
            /// <summary>
            /// Gets or sets a value indicating whether [before sale].
            /// </summary>
            /// <value><c>true</c> if [before sale]; otherwise, <c>false</c>.</value>
            public bool BeforeSale { get; set; }

            /// <summary>
            /// Gets or sets a value indicating whether [publish answer].
            /// </summary>
            /// <value><c>true</c> if [answer]; otherwise, <c>false</c>.</value>
            public bool Answer
            {
                get
                {
                    return answer;
                }
                set
                {
                    answer = value;
                }
            }
            /// <summary>
            /// Gets or sets the set time.
            /// </summary>
            /// <value>The set time.</value>
            public DateTime? SetTime { get; set; }
            /// <summary>
            /// Gets or sets the payed value.
            /// </summary>
            /// <value>The payed value.</value>
            public decimal? PayedValue { get; set; }
            /// <summary>
            /// Gets or sets the value of the payment tip.
            /// </summary>
            /// <value>
            /// The value of the payment tip.
            /// </value>
            public decimal? PaymentTipValue { get; set; }
            /// <summary>
            /// Gets or sets the payed value currency sym.
            /// </summary>
            /// <value>The payed value currency sym.</value>
            public string PayedValueCurrencySym { get; set; }
            /// <summary>
            /// Gets or sets the cash transfer.
            /// </summary>
            /// <value>The cash transfer.</value>
            public decimal CashTransfer { get; set; }
            /// <summary>
            /// Gets or sets the cash transfer reason.
            /// </summary>
            /// <value>The cash transfer reason.</value>
            public string CashTransferReason { get; set; }
            /// <summary>
            /// Gets or sets the type of the cash transfer.
            /// </summary>
            /// <value>The type of the cash transfer.</value>
            public string CashTransferType { get; set; }
            /// <summary>
            /// Gets or sets a value indicating whether [interval report detail].
            /// </summary>
            /// <value><c>true</c> if [interval report detail]; otherwise, <c>false</c>.</value>
            public bool IntervalReportDetail { get; set; }
            /// <summary>
            /// Gets or sets a value indicating whether [interval report start end is date].
            /// </summary>
            /// <value><c>true</c> if [interval report start end is date]; otherwise, <c>false</c>.</value>
            public bool IntervalReportStartEndIsDate { get; set; }
            #endregion
        }
        #endregion
        #region Private
        private string GetResourceText(string resourceKey)
        {
            // The localizer's LocalizedString result is converted implicitly to its string value.
            return _localizer[resourceKey];
        }

        /// <summary>
        /// The value set under configKey in the application's custom parameters, else defaultValue.
        /// </summary>
        private bool GetConfigValueBool(string configKey, bool defaultValue)
        {
            // A null ApplicationSettings, or a null lookup result, both fall back to defaultValue.
            return ApplicationSettings?.CustomParamsGetValueBoolean(configKey) ?? defaultValue;
        }

        private bool IsCurrentPersonLogin()
        {
            // True only when an IPersonService is registered and its Person is non-null.
            return _serviceProvider.GetService(typeof(Artemis.Identity.IPersonService)) is Artemis.Identity.IPersonService { Person: not null };
        }

        private string GetCurrentUserFullName()
        {
            // Returns an empty string when the service, the person or the name is missing.
            return (_serviceProvider.GetService(typeof(Artemis.Identity.IPersonService)) as Artemis.Identity.IPersonService)?.Person?.FullName ?? string.Empty;
        }

        private bool GlobalIsVatayer()
        {
            return GlobalSettings.GlobalIsVatayer();
        }

        private CountryLegislativeType GetLegislative()
        {
            return GlobalSettings.Legislative.GetLegislative();
        }

        private PrintResponse ProcessBillResponse(Sarah.Bill bill)
        {
            // A null bill gives a null response rather than an empty PrintResponse.
            if (bill != null)
            {
                return new PrintResponse(bill);
            }
            return null;
        }

        #endregion

    }
}
