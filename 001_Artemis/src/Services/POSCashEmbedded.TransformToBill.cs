using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Microsoft.Extensions.DependencyInjection;
using Sarah;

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
