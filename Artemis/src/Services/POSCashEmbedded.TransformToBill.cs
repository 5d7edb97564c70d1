using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Localization;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Microsoft.Extensions.DependencyInjection;
using Sarah;
using Tools.Data;

namespace Artemis.Services
{
    public partial class POSCashEmbedded
    {
        /// <summary>
        /// Transforms a paper with its records, payments and commands into a bill for the device.
        /// Only commands are sent when paper is null. The bill reads its data through this
        /// service's own data provider; dataContext is the one the caller holds, if any.
        /// </summary>
        private Task<Bill> TransformToBill(IPaperHeader paper, List<IPaperItem> records, List<CreateCommandArgs> cmdArgs, string deviceCode, bool answer,
            POSOnlineDeviceSettings settings = null, IArtemisDataProvider dataContext = null, List<IPaperPayment> payments = null)
        {
            return CreateBill(paper, settings, deviceCode, records, 1, answer, payments, cmdArgs);
        }

        /// <summary>
        /// Shows the amount to pay with its currency on the display. Returns null without sending
        /// anything when the device cannot be contacted.
        /// </summary>
        private async Task<PrintResponse> SendPaymentInformationToDisplay(decimal price, PriceRoundSettings roundSett, KindCurrencyInfoBase currency, PrinterDevice device)
        {
            PrintResponse response = null;
            if (IsDeviceContactable(device))
            {
                var argsCommand = new CreateCommandArgs()
                {
                    CommandType = Command.DisplayDPH,
                    PayedValue = PaperMath.Round(price, roundSett?.TotalPriceDph ?? GlobalSettings?.DomesticCurrency?.RoundSettings?.TotalPriceDph ?? 2),
                    PayedValueCurrencySym = currency?.NationalSym,
                    BeforeSale = false,
                    Answer = false
                };
                CallSendBill call = await TransformCommand(argsCommand, device.Code, false, device).ConfigureAwait(false);
                response = await SendBillToDevice(call).ConfigureAwait(false);
            }
            return response;
        }

        /// <summary>
        /// Prints the payment of a customer invoice as a fiscal paper on the device (the paid
        /// invoice, when given, goes on the paper). By default the passed device is used, not the
        /// device code of the output settings. Returns null when the device cannot be contacted.
        /// </summary>
        public async Task<PrintResponse> SendPayInvoiceToDevice(ArtPayment payment, ArtReceipt invoice, PrinterDevice device, ArtUser sender, bool overideDevice = true)
        {
            PrintResponse response = null;
            if (IsDeviceContactable(device) && payment != null)
            {
                Bill bill;
                using (new DalretixDefaultLanguageSwitcher())
                {
                    CallKindType outputKindType = CallKindType.OutputFiskalPayInvoicePaper;
                    OutputSettingsRes outputSett = await GetDeviceOutputParameters(outputKindType, device).ConfigureAwait(false);
                    StringParameterList outputSettingsRaw = outputSett.Settings ?? GetDefaultOutputParameters(GetResourceText("POSCashEmbeddedPayCustomerInvoiceDefault"));
                    string outputTitle = outputSett.TitleNullable ?? GetResourceText("POSCashRegisterActionsPayInvoiceByDevice");
                    POSOnlineDeviceSettings outputSettingsForCall = GetDeviceSettings(outputSettingsRaw, outputKindType);
                    string deviceCode = outputSettingsForCall.FillSettings(sender, device, outputTitle);
                    if (overideDevice) { deviceCode = device.Code; }
                    CreateCommandArgs argsCommand = new CreateCommandArgs() { CommandType = Command.PrintDocument, BeforeSale = false, PayedValue = payment.PayedValue.GetValueOrDefault() };
                    bill = await TransformToBill(invoice, payment, new List<ArtPayment>() { payment }, new List<CreateCommandArgs>() { argsCommand }, deviceCode, true, outputSettingsForCall).ConfigureAwait(false);
                }
                response = await SendBillToDevice(new CallSendBill(bill, payment.RecType, payment.RecId, device)).ConfigureAwait(false);
            }
            return response;
        }

        /// <summary>
        /// Asks the device server to cancel the job running on the device, e.g. a terminal
        /// payment the user no longer waits for. False when nothing was cancelled.
        /// </summary>
        public async Task<bool> CancelActiveJobOnDevice(PrinterDevice device)
        {
            if (!IsDeviceContactable(device))
            {
                return false;
            }
            string jobGuid = GuidService.NewGuidToString();
            SarahJobData job = new SarahJobData { Bill = new Bill { DeviceInfo = new DeviceInfo { Code = device.Code } }, Guid = jobGuid };
            using (var scope = _serviceProvider.CreateScope())
            {
                var service = scope.ServiceProvider.GetRequiredService<ISARJobHandler>();
                return await service.CancelJobAsync(job, jobGuid, default, _currentJobs).ConfigureAwait(false);
            }
        }
    }
}
