using Artemis.Bussiness.Data;
using Artemis.Services;
using Artemis.Data;
using Artemis.Identity;
using Tools;
using Tools.Security;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Localization;
using Artemis.Localization;
using Artemis.Shared.Services;
using Tools.Text;
using static Tools.ObjectExtensions;
using Artemis.Shared.Data;
using Artemis.Legislatives.DE;

namespace Artemis.Legislatives.Other
{
  /// <summary>
  /// Generic mode with no country-specific rules. Both overrides delegate straight to the shared
  /// base behaviour, so subclasses can change either step alone.
  /// </summary>
  public class MFEmbedded : LegislativeEmbeddedBase, IMFLegislative
  {
    public MFEmbedded(IStringLocalizer<ArtemisLang> stringLocalizer, IPersonService personService, ICashReportService cashReportService, ILogger<LegislativeEmbeddedBase> logger, Data.IArtemisDataProvider dbFactory, IPaperNoServiceGenerator paperNoGenerator) : base(stringLocalizer, personService, cashReportService, logger, dbFactory, paperNoGenerator)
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
      // No extra checks in this mode. The base validation applies unchanged.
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
    public Task<OperationMessageResult> SendFiskalizeFinPaper(POSCashEmbedded cashEmbedded, ArtSaleGlobalSettings globalSettings, ArtReceipt paper, Shared.Data.FiskalDevice device, bool sendToDevice, bool sendToDeviceOnError, bool forceSendFromDevice, bool isPostponeSent = false, bool setPaperAsSent = true, CancellationToken token = default)
    {
      // The base takes isPostponeSent and setPaperAsSent first, then sendToDevice,
      // sendToDeviceOnError and forceSendFromDevice; all are bools, so a swap would still compile.
      return base.SendFiskalizeFinPaperMF(cashEmbedded, globalSettings, paper, device, isPostponeSent, setPaperAsSent, sendToDevice, sendToDeviceOnError, forceSendFromDevice, token);
    }
  }
}
