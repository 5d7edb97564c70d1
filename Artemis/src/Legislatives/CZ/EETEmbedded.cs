/*
 * Fiscalizes receipts at the point of sale. For a fiscal device, the receipt is optionally marked
 * as sent, pushed to the device, and the device's answer is processed. For other devices, the
 * receipt may be marked fiscalized locally from its own number and dates, and it can optionally be
 * printed on any device. The IsMFPostpone override decides from the stored BKP and FIK codes which
 * receipts count as postponed. Both paths normally end in ProcessAnswerFromPrinter, which turns
 * the collected part result into the returned message.
 */
using System.Diagnostics;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Identity;
using Artemis.Localization;
using Artemis.Services;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Tools;
using Tools.Data;
using Tools.Security;
using Tools.Text;
using static Tools.ObjectExtensions;
using GeolocationPosition = Tools.Data.Position;

namespace Artemis.Legislatives.CZ
{
  public class EETEmbedded : LegislativeEmbeddedBase, IMFLegislative
  {
    public EETEmbedded(IStringLocalizer<ArtemisLang> stringLocalizer, IPersonService personService, ICashReportService cashReportService, ILogger<LegislativeEmbeddedBase> logger, IArtemisDataProvider dbFactory, IPaperNoServiceGenerator paperNoGenerator) : base(stringLocalizer, personService, cashReportService, logger, dbFactory, paperNoGenerator)
    {
    }

    /// <summary>
    /// Metoda vykonava kontrolu pred vytlacenim dokladu
    /// </summary>
    /// <param name="paperArgs"></param>
    /// <param name="fiskalDevice">zariadneie na ktory mozno posielat dokumenty na vytlacenie</param>
    /// <param name="token"></param>
    /// <returns></returns>
    public override Task ControlOrderBeforeCreateFin(PaperOperationArgs paperArgs, Shared.Data.FiskalDevice fiskalDevice, CreateReceiptFromSaleArgs args, CancellationToken token)
    {
      // Adds no checks of its own, so the base validation runs unchanged.
      return base.ControlOrderBeforeCreateFin(paperArgs, fiskalDevice, args, token);
    }

    /// <summary>
    /// Metoda posle na vytlacenie dokument na online pokladnicu
    /// </summary>
    /// <param name="cashEmbedded"></param>
    /// <param name="globalSettings"></param>
    /// <param name="paper"></param>
    /// <param name="device"></param>
    /// <param name="token"></param>
    /// <returns></returns>
    public async Task<OperationMessageResult> SendFiskalizeFinPaper(POSCashEmbedded cashEmbedded, ArtSaleGlobalSettings globalSettings, ArtReceipt paper, Shared.Data.FiskalDevice device, bool sendToDevice, bool sendToDeviceOnError, bool forceSendFromDevice, bool isPostponeSent = false, bool setPaperAsSent = true, CancellationToken token = default)
    {
      OperationMessageResult result;

      // True when IsMFPostpone returns false, that is, when the receipt has no BKP code or already
      // has a FIK; for example, BKP set with a blank FIK gives false here.
      var isMFPostpone = !IsMFPostpone(paper);


      bool isContinue = true;
      OperationMessageResult partResult = null;
      if (device.IsFiskalDevice)
      {
        // For fiscal devices nothing happens unless sendToDevice is set, and the device's
        // processed answer becomes partResult for the final call.
        if (sendToDevice)
        {
          // Marking is awaited before the send, so the receipt is already flagged if the device
          // call throws or fails.
          if (setPaperAsSent
            && SetPaperAsPrintForPaperAndDevice(paper, device, globalSettings))
          {
            await SetPaperAsSentToFiskalize(paper, device, token).ConfigureAwait(false);
          }

          var printResult = await cashEmbedded.SendFinPaperToDevice(paper, device, sender: CurrentUser, token: token).ConfigureAwait(false);

          partResult = await ProcessAnswerFromDeviceForFinPaper(globalSettings, printResult, paper, device, token).ConfigureAwait(false);
        }
      }
      else
      {
        if (isContinue)
        {
          if (isMFPostpone || isPostponeSent)
          {
            // The fiscal number defaults to the receipt's spec symbol and falls back to its
            // integer paper number; for example, a blank symbol with number 125 gives "125".
            var fik = paper.PaperSpecSym;

            if (string.IsNullOrWhiteSpace(fik))
            {
              fik = paper.PaperNoInt.ToStringOrEmpty();
            }

            // Starts from the receipt's fiscal data or a new record, and the device date prefers
            // the supplied date over the creation date.
            var fiskalInfo = paper.FiskalData?.CloneObject() ?? new FiskalLegislative();
            fiskalInfo.DeviceDate = paper.SuppliedDate ?? paper.CreateDate;
            fiskalInfo.BillNoStr = fik;

            await SetFinpaperFiskalized(paper, device, globalSettings, fiskalInfo, null, null, CallFinPaperVatGroup.Vat, token).ConfigureAwait(false);
          }
        }

        // TraceEventType values shrink as severity rises, so this is true only for Critical or
        // Error results, and a null partResult counts as Verbose.
        if (!sendToDeviceOnError && (partResult?.MessageType ?? TraceEventType.Verbose) < TraceEventType.Warning)
        {
          sendToDevice = false;
        }

        if (sendToDevice)
        {
          // Printing is skipped when the receipt is to be e-mailed under an enabled e-mail
          // setting, and it also needs the setting that allows printing on any device.
          if (!globalSettings.EnableSendEcrPapersToEmail() || !paper.MFSendPaperAsEmail)
          {
            if (globalSettings.POSSettings.PrintPOSOnlineISPossibleWithCodeWithAnyDevice)
            {
              try
              {
                var result1 = await cashEmbedded.SendFinPaperToDevice(paper, device, sender: CurrentUser, token: token).ConfigureAwait(false);
                result = ProcessAnswerFromPrinter(result1, paper, device);
                return result;
              }
              catch (Exception e)
              {
                // The failure is logged and not rethrown, so control falls through to the final
                // result built without a printer answer.
                _logger.LogError(e, "Error print paper. RecType: {RecType}, Guid: {Guid}. {Message}", paper.RecType , paper.Guid, e.Message);
              }
            }
          }
        }
      }

      // Reached for fiscal devices, and for other devices whenever the print branch did not
      // return.
      result = ProcessAnswerFromPrinter(null, paper, device, partResult);

      return result;
    }

    /// <summary>
    /// Postponed means a BKP code exists but no FIK is stored; for example, BKP present with FIK
    /// blank gives true, and a blank BKP gives false whatever the FIK.
    /// </summary>
    protected override bool IsMFPostpone(ArtReceipt paper)
    {
      if (!string.IsNullOrWhiteSpace(paper.FiskalData?.EETData?.BKP))
      {
        return string.IsNullOrWhiteSpace(paper.FiskalData?.EETData?.FIK);
      }

      return false;
    }
  }
}
