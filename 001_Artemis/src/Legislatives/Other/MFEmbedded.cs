using Artemis.Bussiness.Data;
using Artemis.Services;
using Artemis.Data;
using Artemis.EET;
using Artemis.Identity;
using Tools;
using Tools.Enums;
using Tools.Security;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Localization;
using Artemis.Localization;
using Tools.Exception;
using static Artemis.Services.RegularMaintananceFiscalizationBackgroundService;
using Artemis.Shared.Services;
using Tools.Text;
using static Tools.ObjectExtensions;
using Artemis.Shared.Data;
using Artemis.Data.PaymentConection.PaymentCardTerminalService;
using Artemis.Mailer;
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
      // The arguments are forwarded in the order sendToDevice, sendToDeviceOnError,
      // forceSendFromDevice, isPostponeSent, setPaperAsSent. This order matters because several of
      // them are bools and a swap would not fail to compile.
      return base.SendFiskalizeFinPaperMF(cashEmbedded, globalSettings, paper, device, sendToDevice, sendToDeviceOnError, forceSendFromDevice, isPostponeSent, setPaperAsSent, token);
    }
  }
}
