/*
 * Records a receipt's fiscalisation. It turns either a fiscal device's print response or a locally
 * computed set of MF codes into fiscal data, bill numbers, states and payment details on the
 * receipt, then saves it. ProcessAnswerFromDeviceForFinPaper reads a PrintResponse, with extra
 * eKasa checks under Slovak settings. SendFiskalizeFinPaperMF numbers the receipt, builds MF codes
 * through SendPaperToMF and MFPaperCodes, and may then print. Both paths end in
 * SetFinpaperFiskalized, which applies the data and persists the receipt. Virtual members such as
 * TestMode, Initialized, SendMFVatGroupType and the Success/Failed MF hooks let derived classes
 * reshape the flow, and every save goes through SaveReceiptChanges.
 */
using Artemis.Bussiness.Data;
using Tools;
using Tools.Data;

using Artemis.Identity;
using Artemis.Localization;
using Artemis.Services;
using static Artemis.Services.POSCashEmbedded;
using Artemis.Shared;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Security.Policy;
using Artemis.Legislatives.SK;
using Artemis.Data;

namespace Artemis.Legislatives;

public abstract class LegislativeEmbeddedBase
{
    private readonly IStringLocalizer<ArtemisLang> _localizer;
    private readonly IPersonService _personService;
    private readonly ICashReportService _cashReportService;
    protected readonly ILogger<LegislativeEmbeddedBase> _logger;
    private readonly IArtemisDataProvider _dbFactory;
    private readonly IPaperNoServiceGenerator _paperNoGenerator;

    /// <summary>
    /// VAT group written by SuccessMFPaper once MF codes are stored; derived classes may override
    /// the default DeviceVat.
    /// </summary>
    protected virtual CallFinPaperVatGroup SendMFVatGroupType { get; set; } = CallFinPaperVatGroup.DeviceVat;

    public LegislativeEmbeddedBase(
        IStringLocalizer<ArtemisLang> stringLocalizer,
        IPersonService personService,
        ICashReportService cashReportService,
        ILogger<LegislativeEmbeddedBase> logger,
        IArtemisDataProvider dbFactory,
        IPaperNoServiceGenerator paperNoGenerator)
    {
        _localizer = stringLocalizer;
        _personService = personService;
        _cashReportService = cashReportService;
        _logger = logger;
        _dbFactory = dbFactory;
        _paperNoGenerator = paperNoGenerator;
    }

    protected IArtemisDataProvider DataProvider => _dbFactory;


    protected string GetResourceText(string resourceKey)
    {
        return _localizer[resourceKey];
    }


    /// <summary>
    /// Gate used by SendFiskalizeFinPaperMF before marking a paper as sent; the base version always
    /// allows it.
    /// </summary>
    protected virtual bool SetPaperAsPrintForPaperAndDevice(ArtReceipt finEcrPaper, FiskalDevice fiskalDevice, ArtSaleGlobalSettings globalSettings)
    {
        return true;
    }

    /// <summary>
    /// Hook that runs before a fiscal paper is created; the base version does nothing and completes
    /// at once.
    /// </summary>
    public virtual Task ControlOrderBeforeCreateFin(PaperOperationArgs paperArgs, FiskalDevice fiskalDevice, CreateReceiptFromSaleArgs args, CancellationToken token)
    {
        return Task.CompletedTask;
    }


    protected Task SaveReceiptChanges(ArtReceipt finPaper, CancellationToken token = default)
    {
        return DataProvider.UpdateReceipt(finPaper, token);
    }

    /// <summary>
    /// Recomputes the receipt's cash report group through the cash report service from the receipt
    /// and its paper kind. If LoadPaperKind yields null, nothing changes. The token is not passed
    /// to LoadPaperKind.
    /// </summary>
    protected async Task LoadCashReportGroupType(ArtReceipt paper, CancellationToken token = default)
    {
        var paperKind = await paper.LoadPaperKind(DataProvider).ConfigureAwait(false);
        if (paperKind != null)
            _cashReportService.LoadCashReportGroupType(paper, paperKind);
    }

    /// <summary>
    /// Moves VatGroupType from None to DeviceRequested only; any other value is left alone. The
    /// cash report group is reloaded after the change and before the save, so the saved row matches
    /// the new group type. Failures are logged and swallowed, so callers continue even if the save
    /// failed.
    /// </summary>
    protected async Task SetPaperAsSentToFiskalize(ArtReceipt paper, FiskalDevice device, CancellationToken token = default)
    {
        try
        {
            if (paper.VatGroupType == CallFinPaperVatGroup.None)
            {
                paper.VatGroupType = CallFinPaperVatGroup.DeviceRequested;
                await LoadCashReportGroupType(paper, token).ConfigureAwait(false);
                await SaveReceiptChanges(paper, token).ConfigureAwait(false);
            }

        }
        catch (Exception e)
        {
            _logger.LogError(e, "Error setting paper as sent to fiskalize. RecType: {RecType}, Guid: {Guid}. {Message}", paper.RecType, paper.Guid, e.Message);
        }
    }

    /// <summary>
    /// Reverses SetPaperAsSentToFiskalize, acting only when VatGroupType is still DeviceRequested,
    /// so a paper already marked as fiscalised is not reset. Errors are logged, not rethrown.
    /// </summary>
    protected async Task UnSetPaperAsSentToFiskalize(ArtReceipt paper, FiskalDevice device, CancellationToken token = default)
    {
        try
        {
            if (paper.VatGroupType == CallFinPaperVatGroup.DeviceRequested)
            {
                paper.VatGroupType = CallFinPaperVatGroup.None;
                await LoadCashReportGroupType(paper, token).ConfigureAwait(false);
                await SaveReceiptChanges(paper, token).ConfigureAwait(false);
            }
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Error unsetting paper as sent to fiskalize. RecType: {RecType}, Guid: {Guid}. {Message}", paper.RecType, paper.Guid, e.Message);
        }
    }

    /// <summary>
    /// Interprets a device's PrintResponse for a receipt. Errors become exceptions. A response that
    /// carries a bill number, or any response under a no-device or MF-disabled setup, fiscalises
    /// the receipt through SetFinpaperFiskalized. A response with no bill number only logs, or
    /// marks the paper as sent. A null bill skips everything and returns an empty result.
    /// </summary>
    protected async Task<OperationMessageResult> ProcessAnswerFromDeviceForFinPaper(ArtSaleGlobalSettings globalSett, PrintResponse bill, ArtReceipt finReceipt, FiskalDevice fiskalDevice, CancellationToken token = default)
    {
        string prinErrorMessage = null;
        TraceEventType? errType = null;

        if (bill != null)
        {
            // TraceEventType values grow as severity drops (Critical 1, Error 2, Warning 4,
            // Information 8), so the "<" comparisons below mean "more severe than".
            TraceEventType messageType = bill.MessageType;
            string message = bill.Message;

            var corDate = DateTime.Now;
            string billNo = null;
            Action<ArtReceipt> setPaperInfo = null;

            var vatGType = CallFinPaperVatGroup.DeviceVat;

            if (bill != null)
            {
                // Only a positive device bill number counts; the device time then replaces the
                // local clock as the fiscal date.
                if (bill.BillNo is > 0)
                {
                    billNo = bill.BillNo.ToStringOrEmpty();
                    corDate = bill.Time ?? corDate;
                }
            }

            // Later edits go to a CloneObject result, not to finReceipt.FiskalData; the receipt
            // only gets the new object when SetFinpaperFiskalized assigns it.
            var fisc = finReceipt.FiskalData;
            if (fisc == null)
            {
                fisc = new FiskalLegislative();
            }
            else
            {
                fisc = fisc.CloneObject();
            }


            if (globalSett.IsSlovakLegislative() && globalSett.VatSettings?.EkasaSettings?.IsEKasaActive == true && !fiskalDevice.MFDisable)
            {
                var ekasaData = bill?.EKasaData;
                if (!string.IsNullOrWhiteSpace(ekasaData?.ErrorMessage))
                {
                    // A missing ErrorType is taken as 16 (Verbose), the least severe level, so it
                    // never raises severity. Example: the device reports Information (8) and eKasa
                    // reports ErrorType 2. Since 8 > 2, the message becomes eKasa's and
                    // messageType becomes Error, which then throws at the severity check below.
                    if (string.IsNullOrWhiteSpace(message) || messageType > (TraceEventType)(ekasaData.ErrorType ?? 16))
                    {
                        if (!string.IsNullOrWhiteSpace(ekasaData.ErrorMessage))
                            message = ekasaData.ErrorMessage;
                        if (messageType > (TraceEventType)(ekasaData.ErrorType ?? 16))
                            messageType = (TraceEventType)(ekasaData.ErrorType ?? 16);
                    }
                }

                // For a fiscal paper, eKasa must have answered, and with a UID or an OKP, unless
                // the device already reported a Warning or worse.
                if (bill?.IsFiskalPaper ?? false)
                {
                    if (ekasaData == null && messageType >= TraceEventType.Information)
                        throw new SendPaperToDeviceException(GetResourceText("POSServiceEKasaResponseIsNull"), TraceEventType.Error, false, bill?.GetAnswerToLog() ?? string.Empty) { InternalLogEventType = TraceEventType.Warning, CallNotSentAction = true, DeviceCode = bill?.DeviceCode };
                    if (string.IsNullOrWhiteSpace(ekasaData?.UID) && string.IsNullOrWhiteSpace(ekasaData?.OKP))
                    {
                        if (string.IsNullOrWhiteSpace(ekasaData?.ErrorMessage) && messageType >= TraceEventType.Information)
                            throw new SendPaperToDeviceException(GetResourceText("POSServiceEKasaResponseIsNull"), TraceEventType.Error, true, "eKasa data has empty information!", bill?.GetAnswerToLog() ?? string.Empty) { InternalLogEventType = TraceEventType.Warning, CallNotSentAction = true, DeviceCode = bill?.DeviceCode };
                    }
                }

                // Without a positive device bill number, the eKasa UID serves as the bill number.
                if (string.IsNullOrWhiteSpace(billNo))
                    billNo = ekasaData?.UID;

                // Deferred to SetFinpaperFiskalized, where it runs after states and VAT group are
                // set and before the save. It repeats the eKasa checks and lets a paragon date
                // override the supplied date.
                setPaperInfo = (paper) =>
                {
                    if (bill?.IsFiskalPaper ?? false)
                    {
                        if (ekasaData == null)
                            throw new SendPaperToDeviceException(GetResourceText("POSServiceEKasaResponseIsNull"), TraceEventType.Error, false, bill?.GetAnswerToLog() ?? string.Empty) { InternalLogEventType = TraceEventType.Warning, CallNotSentAction = true, DeviceCode = bill?.DeviceCode };
                        if (string.IsNullOrWhiteSpace(ekasaData?.UID) && string.IsNullOrWhiteSpace(ekasaData?.OKP))
                        {
                            // A missing ErrorType counts as 16, which passes the ">= 8" test, so
                            // absent eKasa data with no error text still throws.
                            if (string.IsNullOrWhiteSpace(ekasaData?.ErrorMessage) && ((ekasaData?.ErrorType ?? 16) >= 8 || ekasaData?.ErrorType == 0))
                                throw new SendPaperToDeviceException(GetResourceText("POSServiceEKasaResponseIsNull"), TraceEventType.Error, true, "eKasa data has empty information!", bill?.GetAnswerToLog() ?? string.Empty) { InternalLogEventType = TraceEventType.Warning, CallNotSentAction = true, DeviceCode = bill?.DeviceCode };
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(ekasaData?.cisloParagon) && (ekasaData?.datumParagon).HasValue)
                        paper.SuppliedDate = ekasaData?.datumParagon;
                };
            }

            // Critical or Error from the device aborts here, so only Warning can reach the next
            // check and be returned as the printer error.
            if (messageType < TraceEventType.Warning)
                throw new MessageException(message, messageType, false, bill?.GetAnswerToLog());
            if ((messageType < TraceEventType.Information) && !string.IsNullOrWhiteSpace(message))
            {
                prinErrorMessage = message;
                errType = messageType;
            }
            if (!string.IsNullOrWhiteSpace(message))
                _logger.Log(messageType.ToLogLevel(), message, bill?.GetAnswerToLog());


            // Fiscalises when there is a bill number, when Slovak settings run without a device,
            // or when the device has MF disabled; only customer receipts may be fiscalised this
            // way.
            if (!string.IsNullOrWhiteSpace(billNo) || (globalSett.IsSlovakLegislative() && globalSett.VatSettings?.EkasaSettings?.IsNotDevice == true) || fiskalDevice.MFDisable)
            {
                if (finReceipt.KindType != CallKindType.CustomerReceipt)
                    throw new MessageException(GetResourceText("POSServicePaperIsNotEcrOnline"), TraceEventType.Error, false, bill?.GetAnswerToLog());
                if (globalSett.VatSettings?.EkasaSettings?.IsEKasaActive == true && !fiskalDevice.MFDisable)
                {
                    // When billNo does not convert to an int (ToInt gives null), the receipt's own
                    // spec symbol is used instead, or failing that its integer paper number.
                    var bNo = billNo.ToInt();
                    if (bNo == null)
                    {
                        billNo = finReceipt.PaperSpecSym;
                        if (string.IsNullOrWhiteSpace(billNo))
                            billNo = finReceipt.PaperNoInt.ToStringOrEmpty();
                    }
                    // A receipt whose fiscal data already holds an eKasa UID is refused, so the
                    // same paper cannot be fiscalised twice.
                    if (!string.IsNullOrWhiteSpace(fisc.EkasaData?.UID))
                        throw new MessageException(GetResourceText("POSServiceEcrPaperSpecSymIsNotEmpty"), TraceEventType.Error, false, bill?.GetAnswerToLog());
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(billNo) && ((globalSett.IsSlovakLegislative() && globalSett.VatSettings?.EkasaSettings?.IsNotDevice == true) || fiskalDevice.MFDisable))
                    {
                        billNo = finReceipt.PaperSpecSym;
                        if (string.IsNullOrWhiteSpace(billNo))
                            billNo = finReceipt.PaperNoInt.ToStringOrEmpty();
                    }
                    // Outside eKasa, an existing BillNoStr is the marker of an earlier
                    // fiscalisation and is refused the same way.
                    if (!string.IsNullOrWhiteSpace(fisc.BillNoStr))
                        throw new MessageException(GetResourceText("POSServiceEcrPaperSpecSymIsNotEmpty"), TraceEventType.Error, false, bill?.GetAnswerToLog());
                }

                fisc.BillNoStr = billNo;
                fisc.DeviceDate = corDate;

                if (globalSett.IsSlovakLegislative() && globalSett.VatSettings?.EkasaSettings?.IsEKasaActive == true && !fiskalDevice.MFDisable)
                {
                    var ekasaData = bill?.EKasaData;
                    if (bill?.IsFiskalPaper ?? false)
                    {
                        if (ekasaData == null)
                            throw new SendPaperToDeviceException(GetResourceText("POSServiceEKasaResponseIsNull"), TraceEventType.Error, false, bill?.GetAnswerToLog() ?? string.Empty) { InternalLogEventType = TraceEventType.Warning, CallNotSentAction = true, DeviceCode = bill?.DeviceCode };
                        if (string.IsNullOrWhiteSpace(ekasaData?.UID) && string.IsNullOrWhiteSpace(ekasaData?.OKP))
                        {
                            if (string.IsNullOrWhiteSpace(ekasaData?.ErrorMessage) && ((ekasaData?.ErrorType ?? 16) >= 8 || ekasaData?.ErrorType == 0))
                                throw new SendPaperToDeviceException(GetResourceText("POSServiceEKasaResponseIsNull"), TraceEventType.Error, true, "eKasa data has empty information!", bill?.GetAnswerToLog() ?? string.Empty) { InternalLogEventType = TraceEventType.Warning, CallNotSentAction = true, DeviceCode = bill?.DeviceCode };
                        }
                    }
                    // Copies UID and OKP into the cloned fiscal data, creating the eKasa and
                    // paragon holders on demand; paragon data is stored only when a paragon number
                    // is present.
                    if (fisc.EkasaData == null)
                        fisc.EkasaData = new FiskalEkasaInformation();
                    fisc.EkasaData.UID = bill?.EKasaData?.UID;
                    fisc.EkasaData.OKP = bill?.EKasaData?.OKP;
                    if (!string.IsNullOrWhiteSpace(bill?.EKasaData?.cisloParagon))
                    {
                        if (fisc.EkasaData.Paragon == null)
                            fisc.EkasaData.Paragon = new FiskalEkasaParagonInformation();
                        fisc.EkasaData.Paragon.ParagonNo = bill.EKasaData.cisloParagon;
                        if (bill.EKasaData.datumParagon.HasValue)
                            fisc.EkasaData.Paragon.ParagonDate = bill.EKasaData.datumParagon;
                    }
                }

                // The VAT group becomes DeviceVat, with Vat as the floor.
                await SetFinpaperFiskalized(finReceipt, fiskalDevice, globalSett, fisc, vatGroupType: vatGType, setPaperInfo, minGroupType: CallFinPaperVatGroup.Vat, token: token).ConfigureAwait(false);
            }
            else
            {
                // No bill number on a fiscal paper means the device failed to fiscalise: log it
                // and return the collected warning without changing the receipt.
                if (bill?.IsFiskalPaper ?? false)
                {
                    _logger.LogInformation(GetResourceText("POSServicesPaperUnsuccessfullySendToDevice"), "Sent fin paper on fiskal device was unsuccessfull.", finReceipt.RecType, finReceipt.Guid);
                    return new OperationMessageResult(prinErrorMessage, errType);
                }
                else
                {
                    _logger.LogInformation(GetResourceText("POSServicesPaperNonFiskalSendToDevice"), "Sent fin paper on fiskal was not fiskal", finReceipt.RecType, finReceipt.Guid);
                    // A non-fiscal paper that reached the device is only flagged as
                    // DeviceRequested.
                    await SetPaperAsSentToFiskalize(finReceipt, fiskalDevice, token).ConfigureAwait(false);
                }
            }
        }

        return new OperationMessageResult(prinErrorMessage, errType);
    }

    /// <summary>
    /// Applies fiscal data to a receipt and saves it. It looks up the closed payment state, the
    /// paid-validate payment state and the processed paper state, and throws a MessageException if
    /// any is missing. It then sets the device reference, supplied date, spec symbol, states, VAT
    /// group and payment details, runs setPaperInfo, reloads the cash report group and saves.
    /// </summary>
    protected async Task SetFinpaperFiskalized(
        ArtReceipt paper,
        FiskalDevice fiskalDevice,
        ArtSaleGlobalSettings globalSett,
        FiskalLegislative fiskalData,
        CallFinPaperVatGroup? vatGroupType = null,
        Action<ArtReceipt> setPaperInfo = null,
        CallFinPaperVatGroup? minGroupType = null,
        CancellationToken token = default)
    {
        var paymentPubState = await DataProvider.GetPaymentStateType(CallStateIntPaymentType.Closed, token).ConfigureAwait(false);
        if (paymentPubState == null)
            throw new MessageException(GetResourceText("POSServiceNoPayedPaymentState"), new Exception("Payed paymet state is not set or does not exist."));
        var paperPaymentState = await DataProvider.GetPaperPayedStateType(CallStateIntFinPaperPaymentType.PaidValidate, token).ConfigureAwait(false);
        if (paperPaymentState == null)
            throw new MessageException(GetResourceText("POSServiceNoPayedValidatePaperPaymentState"), new Exception("New ecr paper payment state is not set or does not exist."));
        var paperState = await DataProvider.GetBillStateType(CallStateIntFinPaperType.Precessed, token).ConfigureAwait(false);
        if (paperState == null)
            throw new MessageException(GetResourceText("POSServiceNoProceedPaperState"), new Exception("New ecr paper state is not set or does not exist."));

        if (paper.PrintDevice == null || !paper.PrintDevice.IsEquals(fiskalDevice))
            paper.PrintDevice = new PaperDeviceReference(fiskalDevice);

        PaperBillState newState = null;

        // Null DeviceDate or BillNoStr keep the receipt's current supplied date and spec symbol.
        paper.FiskalData = fiskalData;
        paper.SuppliedDate = fiskalData.DeviceDate ?? paper.SuppliedDate;
        paper.SpecSym = fiskalData.BillNoStr ?? paper.SpecSym;

        if (paper.PrintDevice == null || !paper.PrintDevice.IsEquals(fiskalDevice))
            paper.PrintDevice = new PaperDeviceReference(fiskalDevice);

        paper.UpdateDate = DateTime.Now;
        // States only move forward: a receipt already at or beyond the target SystemType keeps its
        // state, and newState stays null, which also suppresses the status log below.
        if (paper.PaperState == null || paper.PaperState.SystemType < paperState.SystemType)
        {
            paper.SetPaperState(paperState);
            newState = paperState;
        }
        if (paper.PayedState == null || paper.PayedState.SystemType < paperPaymentState.SystemType)
        {
            paper.SetPayedState(paperPaymentState);
        }

        // vatGroupType overwrites the group; minGroupType then acts as a floor, raising a lower
        // group and leaving a higher one alone.
        if (vatGroupType != null)
            paper.VatGroupType = vatGroupType.Value;

        if (minGroupType != null && paper.VatGroupType < minGroupType.Value)
            paper.VatGroupType = minGroupType.Value;

        setPaperInfo?.Invoke(paper);

        // When the new state took effect, it is reloaded through LoadPaperState so the log below
        // uses the loaded state's Name.
        if (newState?.IsEquals(paper.PaperState) == true)
            newState = await paper.LoadPaperState(DataProvider, token).ConfigureAwait(false);

        if (paper.PaperPayments != null && paper.PaperPayments.HasAny())
        {
            foreach (var item in paper.PaperPayments)
            {
                // A payment's request date is moved only while it has no spec symbol yet, that is,
                // on its first fiscalisation; the spec symbol itself is overwritten whenever
                // BillNoStr is set.
                if (string.IsNullOrWhiteSpace(item.Payment.SpecSym))
                    item.Payment.RequestDate = fiskalData.DeviceDate ?? item.Payment.RequestDate;
                item.Payment.SpecSym = fiskalData.BillNoStr ?? item.Payment.SpecSym;
                if (item.Payment.FiskalInfo == null || !item.Payment.FiskalInfo.IsEquals(fiskalDevice))
                    item.Payment.FiskalInfo = new PaperDeviceReference(fiskalDevice);
                // Payments are closed only while the receipt is not yet in a cash report (empty
                // ReportGuid).
                if (string.IsNullOrWhiteSpace(paper.ReportGuid))
                    item.Payment.PaymentState = new OrderStateInfo(paymentPubState);
            }
        }

        await LoadCashReportGroupType(paper, token).ConfigureAwait(false);
        await SaveReceiptChanges(paper, token).ConfigureAwait(false);

        // The status change is logged only when a state change happened and the history level
        // setting is above zero.
        if (newState != null && globalSett.GlobalKelpSettings.POSLogHistoryLevelZero > 0)
            _logger.LogInformation(string.Format(GetResourceText("POSServiceFinPaperStatusChange"), paper.KindItem?.Name, paper.PaperNo, newState.Name), paper.RecType, paper.Guid);
    }

    /// <summary>
    /// The device itself acts as its paper counter; the cast throws InvalidCastException if the
    /// device does not implement IPaperCounterKind.
    /// </summary>
    private Task<IPaperCounterKind> GetDeviceCounterKind(FiskalDevice fiskalDevice, CancellationToken token)
    {
        return Task.FromResult((IPaperCounterKind)fiskalDevice);
    }

    /// <summary>
    /// Gives the receipt a new number from the device counter. The generator's PaperNo goes to
    /// VarSym and PaperNoInt to SpecSym and BillNoStr. One timestamp is used for the supplied date,
    /// the fiscal device date and the update date.
    /// </summary>
    private async Task GeneratePaperNo(ArtReceipt paper, FiskalDevice fiskalDevice, CancellationToken token)
    {
        var corDate = DateTime.Now;
        paper.SuppliedDate = corDate;
        var counter = await GetDeviceCounterKind(fiskalDevice, token).ConfigureAwait(false);
        var paperNoResult = await _paperNoGenerator.GetPaperNo(counter, corDate, true, token).ConfigureAwait(false);
        var fisc = paper.FiskalData;
        if (fisc == null)
        {
            fisc = new FiskalLegislative();
        }
        else
        {
            paper.FiskalData = fisc = fisc.CloneObject();
        }
        paper.VarSym = paperNoResult.PaperNo;
        paper.SpecSym = paperNoResult.PaperNoInt.ToStringOrDefault();
        fisc.BillNoStr = paper.SpecSym;
        fisc.DeviceDate = corDate;
        paper.FiskalData = fisc;

        if (paper.PrintDevice == null || !paper.PrintDevice.IsEquals(fiskalDevice))
            paper.PrintDevice = new PaperDeviceReference(fiskalDevice);

        paper.UpdateDate = corDate;
    }

    /// <summary>
    /// Postponed means the receipt already has a spec symbol (for instance from GeneratePaperNo)
    /// but no BKP code has been stored yet.
    /// </summary>
    protected virtual bool IsMFPostpone(ArtReceipt paper)
    {
        return string.IsNullOrWhiteSpace(paper.FiskalData?.MFData?.BKP) && !string.IsNullOrWhiteSpace(paper.PaperSpecSym);
    }

    /// <summary>
    /// Runs the MF fiscalisation for a receipt. On a first send it numbers the receipt, may flag it
    /// as sent, and computes and stores MF codes. It then fiscalises or just saves the receipt.
    /// Finally it may print through cashEmbedded and returns the printer's message, or else the MF
    /// step's.
    /// </summary>
    protected virtual async Task<OperationMessageResult> SendFiskalizeFinPaperMF(POSCashEmbedded cashEmbedded, ArtSaleGlobalSettings globalSettings, ArtReceipt paper, FiskalDevice device, bool isPostponeSent, bool setPaperAsSent, bool sendToDevice, bool sendToDeviceOnError, bool forceSendFromDevice, CancellationToken token)
    {
        var isFirstSend = !IsMFPostpone(paper);

        OperationMessageResult partResult = null;
        // A postponed resend skips the office/cash-desk check; a device with MF disabled is
        // skipped unless forceSendFromDevice is set.
        if (MFServiceIsPossibleAndActive && (!isFirstSend || ControlDeviceCorrectSet(device)) && (!device.MFDisable || forceSendFromDevice))
        {
            // Test mode keeps the existing numbers; CreateMFDataArgs then falls back to PaperNo.
            if (isFirstSend && !TestMode.GetValueOrDefault())
            {
                await GeneratePaperNo(paper, device, token).ConfigureAwait(false);
            }
            if (setPaperAsSent && SetPaperAsPrintForPaperAndDevice(paper, device, globalSettings))
            {
                await SetPaperAsSentToFiskalize(paper, device, token).ConfigureAwait(false);
            }
            partResult = await SendPaperToMF(paper, device, TestMode, token).ConfigureAwait(false);
        }
        // A first send is fiscalised even when the MF step failed. A postponed paper is fiscalised
        // only once a BKP has been stored; otherwise it is just saved with whatever the MF step
        // changed.
        if (isFirstSend || !IsMFPostpone(paper))
        {
            var billNo = paper.PaperSpecSym;
            if (string.IsNullOrWhiteSpace(billNo))
                billNo = paper.PaperNoInt.ToStringOrEmpty();
            var fisc = paper.FiskalData;
            if (fisc == null)
            {
                fisc = new FiskalLegislative();
            }
            else
            {
                fisc = fisc.CloneObject();
            }
            // Without a supplied date, the fiscal date falls back to the receipt's creation date.
            fisc.DeviceDate = paper.SuppliedDate ?? paper.CreateDate;
            fisc.BillNoStr = billNo;

            await SetFinpaperFiskalized(paper, device, globalSettings, fisc, vatGroupType: null, null, minGroupType: CallFinPaperVatGroup.Vat, token: token).ConfigureAwait(false);
        }
        else
        {
            await SaveReceiptChanges(paper, token).ConfigureAwait(false);
        }

        // An MF result of Error or Critical cancels printing unless sendToDeviceOnError is set; a
        // null partResult compares as false and leaves printing on.
        if (!sendToDeviceOnError && partResult?.MessageType < TraceEventType.Warning)
            sendToDevice = false;

        // Printing is skipped when the paper is to be emailed and email sending is enabled, or
        // when online printing with any device is not allowed.
        if (sendToDevice && (!globalSettings.EnableSendEcrPapersToEmail() || !paper.MFSendPaperAsEmail) && globalSettings.POSSettings.PrintPOSOnlineISPossibleWithCodeWithAnyDevice)
        {
            try
            {
                var resp = await cashEmbedded.SendFinPaperToDevice(paper, device, CurrentUser, token: token).ConfigureAwait(false);
                return ProcessAnswerFromPrinter(resp, paper, device, partResult);
            }
            catch (Exception ex)
            {
                // A print failure is logged only; the result then falls back to the MF step's
                // message.
                _logger.LogError(ex, "Error print paper. RecType: {RecType}, Guid: {Guid}. {Message}", paper.RecType, paper.Guid, ex.Message);
            }
        }
        return ProcessAnswerFromPrinter(null, paper, device, partResult);
    }

    protected ArtUser CurrentUser => _personService.Person;

    /// <summary>
    /// When true, GeneratePaperNo is skipped and SuccessMFPaper stores nothing; null counts as
    /// false.
    /// </summary>
    protected virtual bool? TestMode { get; private set; }

    protected virtual bool MFServiceIsPossibleAndActive => true;

    /// <summary>
    /// When false, SendPaperToMF does nothing and returns null.
    /// </summary>
    protected virtual bool Initialized => true;

    /// <summary>
    /// Devices with MF disabled always pass; others need both an MF office id and a cash desk id.
    /// </summary>
    public bool ControlDeviceCorrectSet(FiskalDevice device)
    {
        if (!device.MFDisable)
        {
            if (string.IsNullOrWhiteSpace(device.LegislativeInfo?.MFInfo?.OfficeId))
                return false;
            if (string.IsNullOrWhiteSpace(device.LegislativeInfo?.MFInfo?.CashDeskId))
                return false;
        }
        return true;
    }

    protected OperationMessageResult ProcessAnswerFromPrinter(PrintResponse response, ArtReceipt paper, PrinterDevice device, OperationMessageResult partResult = null)
    {
        // The printer's own warning or error (a paper it printed but did not fiscalise) is the
        // result; else the earlier part's.
        if (response != null && response.HasResponses() && !response.MessageIsEmpty())
        {
            return response.ToOperationMessageResult();
        }
        return partResult ?? new OperationMessageResult();
    }


    #region MF

    /// <summary>
    /// Returns null when not initialised or when the codes were computed and stored. Any exception,
    /// including the warnings for a missing office or cash desk id, calls FailedMFPaper and is
    /// returned as a result whose type comes from MessageExceptionService.
    /// </summary>
    private async Task<OperationMessageResult> SendPaperToMF(ArtReceipt paper, FiskalDevice device, bool? testMode, CancellationToken token)
    {
        if (!Initialized)
            return null;
        try
        {
            var officeId = device.LegislativeInfo?.MFInfo?.OfficeId;
            var cashDeskId = device.LegislativeInfo?.MFInfo?.CashDeskId;
            if (string.IsNullOrWhiteSpace(officeId))
                throw new MessageException(GetResourceText("EETEmbeddedEmptyOfficeId"), TraceEventType.Warning, true);
            if (string.IsNullOrWhiteSpace(cashDeskId))
                throw new MessageException(GetResourceText("EETEmbeddedEmptyCashDeskId"), TraceEventType.Warning, true);

            // The MF codes are computed locally when MFPaperCodes is constructed.
            var mfResponse = new MFPaperCodes(CreateMFDataArgs(paper, testMode, officeId, cashDeskId));
             
            await SuccessMFPaper(paper, mfResponse, token).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            await FailedMFPaper(paper, token).ConfigureAwait(false);
            return new OperationMessageResult(ex.Message, MessageExceptionService.GetExceptionType(ex));
        }

        return null;
    }

    /// <summary>
    /// Hook for a failed MF step; the base version does nothing.
    /// </summary>
    protected virtual Task FailedMFPaper(ArtReceipt finEcrPaper, CancellationToken token)
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// Stores the MF codes on the receipt and switches the VAT group to SendMFVatGroupType,
    /// reloading the cash report group only when the group changed. Nothing is saved here;
    /// SendFiskalizeFinPaperMF saves afterwards. The stored BKP is what makes IsMFPostpone false on
    /// later calls.
    /// </summary>
    protected virtual async Task SuccessMFPaper(ArtReceipt paper, MFPaperCodes mfResponse, CancellationToken token)
    {
        if (!TestMode.GetValueOrDefault())
        {
            if (paper.FiskalData == null)
                paper.FiskalData = new FiskalLegislative();
            if (paper.FiskalData.MFData == null)
                paper.FiskalData.MFData = new FiskalMFInformation();
            paper.FiskalData.MFData.FIK = mfResponse?.FIK;
            paper.FiskalData.MFData.BKP = mfResponse?.BKP;
            paper.FiskalData.MFData.OfficeId = mfResponse?.OfficeId;
            paper.FiskalData.MFData.CashDeskId = mfResponse?.CashDeskId;
            paper.FiskalData.DeviceDate = mfResponse?.AnswerTime;

            if (paper.VatGroupType != SendMFVatGroupType)
            {
                paper.VatGroupType = SendMFVatGroupType;
                await LoadCashReportGroupType(paper, token).ConfigureAwait(false);
            }
            await paper.LoadPaperState(DataProvider, token).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Builds the MF input from the receipt. The tax id prefers ICDPH and falls back to DIC, the
    /// paper number comes from PaperVarSym, and a missing total counts as 0. An empty paper number
    /// or tax id throws a MessageException.
    /// </summary>
    private MFpaperCodesArgs CreateMFDataArgs(ArtReceipt paper, bool? testMode, string officeId, string cashDeskId)
    {
        if (paper == null)
            throw new ArgumentNullException(nameof(paper));

        var result = new MFpaperCodesArgs()
        {
            CashDeskId = cashDeskId,
            OfficeId = officeId,
            Dic = string.IsNullOrWhiteSpace(paper.SupplierContact?.CompanyInformation?.ICDPH) ? paper.SupplierContact?.CompanyInformation?.DIC ?? String.Empty : paper.SupplierContact?.CompanyInformation?.ICDPH ?? String.Empty,

            PaperNo = paper.PaperVarSym,
            PaperSuppliedDate = paper.SuppliedDate ?? paper.CreateDate,
            PaperTotalPriceDph = paper.PaperTotalDph ?? 0,

            TotalPriceRound = paper.RoundSettings.TotalPriceDph,
        };

        if (string.IsNullOrWhiteSpace(result.PaperNo))
        {
            // Only test mode may fall back to PaperNo, because numbering is skipped there.
            if (TestMode.GetValueOrDefault())
                result.PaperNo = paper.PaperNo;
        }

        if (string.IsNullOrWhiteSpace(result.PaperNo))
            throw new MessageException(GetResourceText("EETEmbeddedPaperNoIsEmpty"));
        if (string.IsNullOrWhiteSpace(result.Dic))
            throw new MessageException(GetResourceText("EETEmbeddedDICIsEmpty"));

        return result;
    }

    protected class MFpaperCodesArgs
    {
        public string Dic { get; set; }
        public string OfficeId { get; set; }
        public string CashDeskId { get; set; }
        public string PaperNo { get; set; }
        public DateTime PaperSuppliedDate { get; set; }
        /// <summary>
        /// Local time with its UTC offset in "+hh:mm" form.
        /// </summary>
        public string PaperSuppliedDateStr => PaperSuppliedDate.ToString("yyyy-MM-ddTHH:mm:sszzz");
        public decimal PaperTotalPriceDph { get; set; }
        public string PaperTotalPriceDphStr => ToMFStringNumber(PaperTotalPriceDph);
        /// <summary>
        /// Example: with TotalPriceRound 2 the format is "0.00", so 12.5 becomes "12.50"; with 0 or
        /// less the format is "0", so 12.46 becomes "12". ToJsNumber is then applied to that text.
        /// </summary>
        private string ToMFStringNumber(decimal num)
        {
            return num.ToString(TotalPriceRound > 0 ? $"0.{new String('0', TotalPriceRound)}" : "0").ToJsNumber();
        }
        public int TotalPriceRound { get; set; }
    }

    /// <summary>
    /// Holds the MF codes for one receipt. PKP and BKP are computed once in the constructor from
    /// the given arguments, and the office and cash desk ids are read straight from them.
    /// </summary>
    protected class MFPaperCodes
    {
        private readonly MFpaperCodesArgs _data;

        public string PKP { get; set; }
        public string BKP { get; set; }
        public string FIK { get; set; }
        public string OfficeId => _data.OfficeId;
        public string CashDeskId => _data.CashDeskId;
        public DateTime AnswerTime { get; private set; }

        public MFPaperCodes(MFpaperCodesArgs args)
        {
            if (args == null)
                throw new ArgumentNullException(nameof(args));

            _data = args;

            SetChecksumToken();
        }


        /// <summary>
        /// PKP joins the six fields with '|' in a fixed order, and changing the order changes every
        /// code. The hash bytes become lowercase hex without dashes. AnswerTime records when the
        /// codes were computed.
        /// </summary>
        private void SetChecksumToken()
        {
            var arrPKP = new List<string>();
            arrPKP.Add(_data.Dic);
            arrPKP.Add(_data.OfficeId.ToString());
            arrPKP.Add(_data.CashDeskId);
            arrPKP.Add(_data.PaperNo);
            arrPKP.Add(_data.PaperSuppliedDateStr);
            arrPKP.Add(_data.PaperTotalPriceDphStr);

            PKP = String.Join('|', arrPKP.ToArray());
            var hash = Tools.Security.SH1Service.GetSH1Hash(PKP);
            var codeSH1 = BitConverter.ToString(hash).Replace("-", "").ToLower();

            // A 20-byte hash gives 40 hex characters, which the pattern splits into five
            // dash-separated groups of eight; text of any other length does not match and is kept
            // unchanged.
            BKP = System.Text.RegularExpressions.Regex.Replace(codeSH1, "^(........)(........)(........)(........)(........)$", "$1-$2-$3-$4-$5");
            AnswerTime = DateTime.Now;
        }
    }
    #endregion

}
