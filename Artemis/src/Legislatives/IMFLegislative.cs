using System.Threading;
using System.Threading.Tasks;
using Artemis.Bussiness.Data;
using Artemis.Services;
using Artemis.Shared.Data;

namespace Artemis.Legislatives;

/// <summary>
/// Legislative fiscal operations for papers.
/// </summary>
public interface IMFLegislative
{
    /// <summary> Controls a paper before create fin papers. Price ratio rounding to pays.  </summary>
    Task ControlOrderBeforeCreateFin(PaperOperationArgs paperArgs, FiskalDevice fiskalDevice, CreateReceiptFromSaleArgs args, CancellationToken token);

    /// <summary> Sends a fiscal paper </summary>
    Task<OperationMessageResult> SendFiskalizeFinPaper(POSCashEmbedded cashEmbedded, ArtSaleGlobalSettings globalSettings, ArtReceipt paper, FiskalDevice device, bool sendToDevice, bool sendToDeviceOnError, bool forceSendFromDevice, bool isPostponeSent = false, bool setPaperAsSent = true, CancellationToken token = default);
}
