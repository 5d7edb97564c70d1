using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared.Data;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Diagnostics;

namespace Artemis.App.Services.Services;

/// <summary>
/// Customer display of the sale and the record detail of OrderService.
/// </summary>
public partial class OrderService
{
    /// <summary>
    /// Logger of the delivery and print paths, resolved on first use.
    /// </summary>
    private ILogger<OrderService>? DeliveryLogger => _deliveryLogger ??= _serviceProvider.GetService<ILogger<OrderService>>();

    public async Task<bool> SendToCustomerDisplayClear(PrinterDevice device)
    {
        var posCE = await GetCashEmbedded().ConfigureAwait(false);
        return IsDisplayAnswerOk(await SendToDisplay(() => posCE.SendClearInfoToDevice(device, CurrentUser)).ConfigureAwait(false));
    }

    public async Task<bool> SendToCustomerDisplayDemo(PrinterDevice device)
    {
        var posCE = await GetCashEmbedded().ConfigureAwait(false);
        return IsDisplayAnswerOk(await SendToDisplay(() => posCE.SendDemoInfoToDevice(device, null)).ConfigureAwait(false));
    }

    public async Task<bool> SendToCustomerDisplay(CustomerDisplayFromSaleArgs paperArgs, PrinterDevice device)
    {
        if (paperArgs == null)
            return false;
        var posCE = await GetCashEmbedded().ConfigureAwait(false);
        return IsDisplayAnswerOk(await SendToDisplay(() => posCE.SendReceiptInfoToDevice(paperArgs, device, CurrentUser)).ConfigureAwait(false));
    }

    /// <summary>
    /// The display is optional: a failure is logged and reported as false, never thrown.
    /// </summary>
    private async Task<POSCashEmbedded.PrintResponse?> SendToDisplay(Func<Task<POSCashEmbedded.PrintResponse>> send)
    {
        try
        {
            return await send().ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            DeliveryLogger?.LogWarning(ex, "Zakaznicky displej: odoslanie zlyhalo.");
            return null;
        }
    }

    // Null means the device could not be contacted.
    private static bool IsDisplayAnswerOk(POSCashEmbedded.PrintResponse? response)
        => response != null && response.MessageType is not (TraceEventType.Error or TraceEventType.Critical);

    public Task<RecordGoodsItemDetailResult> LoadPaperRecordDetailItems(ArtOrder order, ArtOrderRecordItem record,
        CancellationToken token = default)
        => RecordGoodsItemDetail(record, token, order);
}
