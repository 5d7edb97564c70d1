using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Legislatives;
using Artemis.Legislatives.CZ;
using Artemis.Legislatives.DE;
using Artemis.Legislatives.Other;
using Artemis.Legislatives.SK;
using Artemis.MessagesModels;
using Artemis.Services;
using Artemis.Shared.Data;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Diagnostics;

namespace Artemis.App.Services.Services;

/// <summary>
/// Sending fiscal papers to their devices: the first attempt after the sale, postponed ECR papers,
/// ECR copies and plain prints. The outcome is kept on the receipt (PrintState, PrintLastError).
/// </summary>
public partial class OrderService
{
    public Task<OperationMessageResult> SendPostopneEcrToFiskal(ArtSaleGlobalSettings globalSettings, ArtReceipt receipt,
        CancellationToken token = default)
        => SendPostopneEcrToFiskal(globalSettings, receipt, receipt?.FiskalDevice, token);

    /// <summary>
    /// Fiscalizes a postponed ECR paper on the given fiscal device (the receipt's own when null).
    /// </summary>
    public async Task<OperationMessageResult> SendPostopneEcrToFiskal(ArtSaleGlobalSettings globalSettings, ArtReceipt receipt,
        FiskalDevice? fiskalDevice, CancellationToken token = default)
    {
        var device = fiskalDevice ?? receipt?.FiskalDevice;
        if (receipt == null || device == null)
            return NoDeviceResult();
        var posCE = await GetCashEmbedded().ConfigureAwait(false);
        return await SendFiskalizeFinPaperOnly(posCE, globalSettings, receipt, device, true, false, token).ConfigureAwait(false);
    }

    /// <summary>
    /// An electronic copy of a registered ECR paper from its own fiscal device.
    /// </summary>
    public async Task<OperationMessageResult> SendEcrCopyToFiskal(ArtSaleGlobalSettings globalSettings, ArtReceipt receipt,
        CancellationToken token = default)
    {
        var device = receipt?.FiskalDevice;
        if (receipt == null || device == null)
            return NoDeviceResult();
        var posCE = await GetCashEmbedded().ConfigureAwait(false);
        var response = await posCE.SendFinPaperCopyMFToDevice(receipt, device, token).ConfigureAwait(false);
        return ToMessageResult(response, device);
    }

    /// <summary>
    /// Prints the paper on device; with usePaperPreselctedDevice the receipt's own fiscal device
    /// is preferred when it has one.
    /// </summary>
    public async Task<OperationMessageResult> SendPrintPaperToDevice(ArtSaleGlobalSettings globalSettings,
        ArtReceipt receipt, PrinterDevice device, bool usePaperPreselctedDevice = false,
        CancellationToken token = default)
    {
        var target = usePaperPreselctedDevice && receipt?.FiskalDevice != null ? receipt.FiskalDevice : device;
        if (receipt == null || target == null)
            return NoDeviceResult();
        var posCE = await GetCashEmbedded().ConfigureAwait(false);
        return await SendFiskalizeFinPaperOnly(posCE, globalSettings, receipt, target, true, !usePaperPreselctedDevice, token).ConfigureAwait(false);
    }

    /// <summary>
    /// First print attempt of a new fiscal paper; on success the paper is also e-mailed when
    /// asked for.
    /// </summary>
    public async Task<OperationMessageResult> SendFinPaperFirstAttempt(ArtSaleGlobalSettings globalSettings, ArtReceipt receipt,
        PrinterDevice device, bool sendEmail, CancellationToken token = default)
    {
        if (receipt == null || device == null)
            return NoDeviceResult();
        var posCE = await GetCashEmbedded().ConfigureAwait(false);
        var result = await SendFiskalizeFinPaperOnly(posCE, globalSettings, receipt, device, true, false, token).ConfigureAwait(false);
        if (sendEmail && receipt.GetReceipt().PrintState == PaperPrintState.Printed && receipt.MFSendPaperAsEmail)
        {
            var emailDispatcher = _serviceProvider.GetService<IPaperEmailDispatcher>();
            if (emailDispatcher != null)
                await emailDispatcher.SendPaperAsync(receipt, cancellationToken: token).ConfigureAwait(false);
        }
        return result;
    }

    public Task NotifyReceiptToSync(ArtReceipt receipt)
        => receipt == null ? Task.CompletedTask : NotifyToSync(receipt);

    /// <summary>
    /// Sends the fiscal paper to the device and records the outcome on the receipt: Printed, or
    /// Pending with the error so the print queue retries it. print false only registers the
    /// paper's state (closing without sending); overrideDevice prints on device instead of the
    /// paper's own.
    /// </summary>
    private async Task<OperationMessageResult> SendFiskalizeFinPaperOnly(POSCashEmbedded posCE, ArtSaleGlobalSettings globalSettings,
        ArtReceipt receipt, PrinterDevice device, bool print, bool overrideDevice, CancellationToken token)
    {
        var paper = receipt.GetReceipt();
        if (!print)
        {
            paper.PrintState = PaperPrintState.None;
            await _dbFactory.UpdateReceipt(receipt, token).ConfigureAwait(false);
            return new OperationMessageResult(null, null);
        }

        string? notSentMessage = null;
        OperationMessageResult result;
        try
        {
            // A fiscal device fiscalises and prints through the venue's legislative; a plain
            // printer only prints.
            if (device is FiskalDevice fiskalDevice)
                result = await GetLegislative(globalSettings).SendFiskalizeFinPaper(posCE, globalSettings, receipt, fiskalDevice,
                    true, false, false, token: token).ConfigureAwait(false);
            else
                result = ToMessageResult(await posCE.SendFinPaperToDevice(receipt, device, CurrentUser,
                    (code, type, message) => notSentMessage = message, overrideDevice, token).ConfigureAwait(false), device);
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            DeliveryLogger?.LogError(ex, "Tlac dokladu {Guid} na {Device} zlyhala.", receipt.Guid, device.Code);
            result = ToMessageResult(new POSCashEmbedded.PrintResponse(ex), device);
        }

        bool failed = notSentMessage != null
            || (result.MessageType ?? TraceEventType.Information) <= TraceEventType.Warning;
        if (failed)
        {
            paper.PrintState = PaperPrintState.Pending;
            paper.PrintLastError = notSentMessage ?? result.Message;
            paper.PrintLastErrorUtc = DateTime.UtcNow;
        }
        else
        {
            paper.PrintState = PaperPrintState.Printed;
            paper.PrintedUtc = DateTime.UtcNow;
            paper.PrintedDeviceItemNo = device.ItemNo;
            paper.PrintLastError = null!;
            paper.PrintLastErrorUtc = null;
        }
        await _dbFactory.UpdateReceipt(receipt, token).ConfigureAwait(false);
        return result;
    }

    private OperationMessageResult NoDeviceResult()
        => new OperationMessageResult(GetResourceText("PaperPrintNoDeviceMsg"), TraceEventType.Error);

    // A missing answer means the device could not be reached.
    private OperationMessageResult ToMessageResult(POSCashEmbedded.PrintResponse? response, PrinterDevice device)
        => response == null
            ? new OperationMessageResult($"{GetResourceText("PaperPrintNoDeviceMsg")} {device?.Name}".Trim(), TraceEventType.Error)
            : new OperationMessageResult(response.Message, response.MessageType);

    /// <summary>
    /// The legislative of the venue: eKasa (SK), EET (CZ), the German one, else the general one.
    /// </summary>
    private IMFLegislative GetLegislative(ArtSaleGlobalSettings globalSettings)
    {
        if (globalSettings.IsSlovakLegislative())
            return _serviceProvider.GetRequiredService<EKasaEmbedded>();
        if (globalSettings.IsCzechlegislative())
            return _serviceProvider.GetRequiredService<EETEmbedded>();
        if (globalSettings.Legislative.GetLegislative() == CountryLegislativeType.Germany)
            return _serviceProvider.GetRequiredService<DEEmbedded>();
        return _serviceProvider.GetRequiredService<MFEmbedded>();
    }

    /// <summary>
    /// Checks the order before its fiscal paper is made, by the rules of the venue's legislative.
    /// validate false skips the check.
    /// </summary>
    private async Task ControlOrderBeforeCreateFin(PaperOperationArgs paperArgs, FiskalDevice fiskalDevice, CreateReceiptPaperPayment paymentArgs,
        PaperFinishMode finishMode, CreateReceiptFromSaleArgs args, bool validate, CancellationToken token)
    {
        if (!validate)
            return;

        var globalSettings = await LoadGlobalSettings(token).ConfigureAwait(false);
        await GetLegislative(globalSettings).ControlOrderBeforeCreateFin(paperArgs, fiskalDevice, args, token).ConfigureAwait(false);
    }
}
