/*
 * Fiscalizes receipts for eKasa. When the connection type is unset, or the device cannot print and
 * reports unprinted fiscalized papers, the shared MF path runs. Otherwise the receipt is marked as
 * sent when allowed, pushed to the device, and the device's answer is processed. Before a receipt
 * is created, the order checks clear a cancel code that repeats the refunded receipt's UID or OKP
 * and validate the paragon date and number, then run the base checks.
 */
using Artemis.Bussiness.Data;
using Artemis.Services;
using Artemis.Identity;
using Tools;
using Tools.Data;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Localization;
using Artemis.Localization;
using Artemis.Shared.Data;
using System.Diagnostics;
using Newtonsoft.Json.Linq;

namespace Artemis.Legislatives.SK
{
  public class EKasaEmbedded : LegislativeEmbeddedBase, IMFLegislative
  {
    /// <summary>
    /// Overrides the base grouping so that MF calls send VAT groups.
    /// </summary>
    protected override CallFinPaperVatGroup SendMFVatGroupType { get; set; } = CallFinPaperVatGroup.Vat;

    /// <summary>
    /// Settings compare ConnectionType as an int, so member order fixes the values: NotSetDevice is
    /// 0, FiskalDevice is 1 and EkasaDevice is 2.
    /// </summary>
    public enum EKasaConnectionType
    {
      NotSetDevice,
      FiskalDevice,
      EkasaDevice
    }

    public EKasaEmbedded(IStringLocalizer<ArtemisLang> stringLocalizer, IPersonService personService, ICashReportService cashReportService, ILogger<LegislativeEmbeddedBase> logger, Data.IArtemisDataProvider dbFactory, IPaperNoServiceGenerator paperNoGenerator) : base(stringLocalizer, personService, cashReportService, logger, dbFactory, paperNoGenerator)
    {
    }

    public async Task<OperationMessageResult> SendFiskalizeFinPaper(
      POSCashEmbedded cashEmbedded,
      ArtSaleGlobalSettings globalSettings,
      ArtReceipt paper,
      Shared.Data.FiskalDevice device,
      bool sendToDevice,
      bool sendToDeviceOnError,
      bool forceSendFromDevice,
      bool isPostponeSent = false,
      bool setPaperAsSent = true,
      CancellationToken token = default)
    {
      // With EkasaSettings null the left test compares null to 0 and is false, so only the device
      // test can then route to the MF path.
      if (globalSettings.VatSettings.EkasaSettings?.ConnectionType == (int)EKasaConnectionType.NotSetDevice || (!device.IsPrintDeviceConnection() && device.NotPrintedFiskalFiskalizePapers()))
      {
        var result = await base.SendFiskalizeFinPaperMF(cashEmbedded, globalSettings, paper, device, isPostponeSent, setPaperAsSent, sendToDevice, sendToDeviceOnError, forceSendFromDevice, token).ConfigureAwait(false);
        return result;
      }

      if (setPaperAsSent && SetPaperAsPrintForPaperAndDevice(paper, device, globalSettings))
      {
        await SetPaperAsSentToFiskalize(paper, device, token).ConfigureAwait(false);
      }

      // The device path returns the processed device answer directly and does not build a printer
      // result.
      var printResponse = await cashEmbedded.SendFinPaperToDevice(paper, device, sender: CurrentUser, token: token).ConfigureAwait(false);

      var result1 = await ProcessAnswerFromDeviceForFinPaper(globalSettings, printResponse, paper, device, token).ConfigureAwait(false);
      return result1;
    }

    /// <summary>
    /// A null device skips the device checks, leaving the paper alone to decide, and a null paper
    /// always gives false. Devices without a print connection, disabled MF devices, settings marked
    /// as not a device, and receipts from an external source also give false.
    /// </summary>
    protected override bool SetPaperAsPrintForPaperAndDevice(ArtReceipt paper, Shared.Data.FiskalDevice fiskalDevice, ArtSaleGlobalSettings globalSettings)
    {
      if (fiskalDevice != null)
      {
        if (!fiskalDevice.IsPrintDeviceConnection())
        {
          return false;
        }

        if (globalSettings.VatSettings?.EkasaSettings?.IsNotDevice == true || fiskalDevice.MFDisable)
        {
          return false;
        }
      }

      if (paper != null)
      {
        if (paper.IsEcrPaperFromExternalSource)
        {
          return false;
        }

        return true;
      }

      return false;
    }

    public override async Task ControlOrderBeforeCreateFin(PaperOperationArgs paperArgs, Shared.Data.FiskalDevice fiskalDevice, CreateReceiptFromSaleArgs args, CancellationToken token)
    {
      var objOrder = paperArgs.Order;

      // A cancel code equal, ignoring case, to the refunded receipt's UID or OKP is cleared; a
      // missing refund receipt compares against an empty string, which cannot match the non-blank
      // code.
      if (!string.IsNullOrWhiteSpace(objOrder.FiskalData?.EkasaData?.CancelCode))
      {
        if (!string.IsNullOrWhiteSpace(objOrder.RefundReference?.Guid))
        {
          if (string.Equals(objOrder.FiskalData?.EkasaData?.CancelCode, objOrder.RefundReceipt?.FiskalData?.EkasaData?.UID ?? "", StringComparison.CurrentCultureIgnoreCase) ||
              string.Equals(objOrder.FiskalData?.EkasaData?.CancelCode, objOrder.RefundReceipt?.FiskalData?.EkasaData?.OKP ?? "", StringComparison.CurrentCultureIgnoreCase))
          {
            if (objOrder.FiskalData != null && objOrder.FiskalData.EkasaData != null)
            {
              objOrder.FiskalData.EkasaData.CancelCode = null;
            }
          }
        }
      }

      // A non-blank ParagonNo means Paragon exists, so the following lines can read Paragon
      // without a null check.
      if (!string.IsNullOrWhiteSpace(objOrder.FiskalData?.EkasaData?.Paragon?.ParagonNo))
      {
        // A paragon without a date gets the current time, which also passes the future-date check
        // below.
        if (!(objOrder.FiskalData?.EkasaData?.Paragon.ParagonDate is DateTime))
        {
          objOrder.FiskalData ??= new FiskalLegislative();
          objOrder.FiskalData.EkasaData ??= new FiskalEkasaInformation();
          objOrder.FiskalData.EkasaData.Paragon ??= new FiskalEkasaParagonInformation();
          objOrder.FiskalData.EkasaData.Paragon.ParagonDate ??= DateTime.Now;
        }

        if (objOrder.FiskalData?.EkasaData?.Paragon.ParagonDate > DateTime.Now)
        {
          throw new MessageException(GetResourceText("POSCreateFinPaperParagonDateIsFuture"), TraceEventType.Error);
        }

        // When the setting is enabled, the date and number pair must be unused, and
        // NotExistParagonNo returning false rejects the order.
        if (paperArgs.GlobalSettings.VatSettings?.EkasaSettings?.EnableCheckParagonNumber == true)
        {
          if (!(await DataProvider.NotExistParagonNo(objOrder.FiskalData?.EkasaData?.Paragon?.ParagonDate ?? DateTime.Today, objOrder.FiskalData?.EkasaData?.Paragon?.ParagonNo ?? string.Empty, token).ConfigureAwait(false)))
          {
            throw new MessageException(GetResourceText("POSCreateFinPaperEkasaParagonExistInDay"), TraceEventType.Error);
          }
        }
      }

      // The base checks run last, after the cancel code and the paragon date may have been
      // changed.
      await base.ControlOrderBeforeCreateFin(paperArgs, fiskalDevice, args, token).ConfigureAwait(false);
    }
  }
}
