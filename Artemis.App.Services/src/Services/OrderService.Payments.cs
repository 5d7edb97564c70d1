using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Services;
using Artemis.Bussiness.Papers;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Microsoft.Extensions.DependencyInjection;
using System.Diagnostics;
using Tools;

namespace Artemis.App.Services.Services;

/// <summary>
/// Currency conversion of payments, the terminal wait message, the print retry queue and the
/// takeaway VAT rule of OrderService.
/// </summary>
public partial class OrderService
{
    /// <summary>
    /// Fills the missing side of a payment value: paymentValue is in the payment currency,
    /// paperValue in the paper currency; courses are per Quantity units of domestic currency.
    /// </summary>
    private static void SetCurrencyValues(CallPaymentMediumType mediumType, CurrencyItem currency, OrderCurrencyInfo? paperCurrency,
        PriceRoundSettings roundSettings, ref decimal? paymentValue, ref decimal? paperValue)
    {
        int decimals = roundSettings?.TotalPriceDph ?? 2;
        // The same currency needs no conversion.
        if (currency == null || paperCurrency == null || string.Equals(currency.Guid, paperCurrency.Guid, StringComparison.OrdinalIgnoreCase))
        {
            if (paymentValue == null) paymentValue = paperValue;
            else if (paperValue == null) paperValue = paymentValue;
            return;
        }

        decimal paperRate = paperCurrency.Domestic ? 1m : Rate(paperCurrency.Course, paperCurrency.Quantity);
        decimal paymentRate = currency.Domestic ? 1m : Rate(currency.LastCourseValue, currency.Quantity);
        if (paymentValue == null && paperValue != null)
        {
            var domestic = paperValue.Value * paperRate;
            paymentValue = PaperMath.Round(paymentRate == 0 ? domestic : domestic / paymentRate,
                mediumType == CallPaymentMediumType.Cash ? currency.RoundSettings?.TotalPriceDph ?? decimals : decimals);
        }
        else if (paperValue == null && paymentValue != null)
        {
            var domestic = paymentValue.Value * paymentRate;
            paperValue = PaperMath.Round(paperRate == 0 ? domestic : domestic / paperRate, decimals);
        }

        static decimal Rate(decimal? course, decimal? quantity)
            => course is > 0 ? course.Value / (quantity is > 0 ? quantity.Value : 1m) : 1m;
    }

    /// <summary>
    /// Books a payment on the order: the missing side of the value is converted (SetCurrencyValues),
    /// the payment gets its number, state, kinds, devices and user and is joined to the order when
    /// addPaymentToPaper. It counts in the paid value when countFinPaperPayedValue; tipPayedValue
    /// is the part of it paid as tip. A refunded payment is linked by refundPayment or refundId.
    /// text replaces the kind's text; afterText and terminalData come from a terminal answer.
    /// saveOrder stores the order at once.
    /// </summary>
    private async Task<Payment> CreatePayment(ArtSaleGlobalSettings globalSettings, ArtOrder order, CurrencyItem currency,
        FiskalCashDesk paymentCashDesk, FiskalCashDeskPayment paymentKind, FiskalDevice? fiskalDevice, TerminalDevice? terminalDevice,
        ArtUser currentUser, decimal? paymentValue, decimal? paperValue, PaperPaymentState? paymentPubState, string? refundId,
        decimal? tipPayedValue, bool countFinPaperPayedValue, string? text, string? afterText, Payment? refundPayment,
        bool addPaymentToPaper, bool saveOrder, TerminalPaymentData? terminalData, CancellationToken token)
    {
        if (paymentValue == null || paperValue == null)
            SetCurrencyValues((CallPaymentMediumType)paymentKind.PaymentMediumType, currency, order?.PaperCurrency, order?.RoundSettings,
                ref paymentValue, ref paperValue);

        // Payments made at the till take the "created in POS" state unless the caller gives one.
        var state = paymentPubState ?? await _dbFactory.GetPaymentStateType(CallStateIntPaymentType.PaymentCreatedInPOS, token).ConfigureAwait(false);
        if (state == null)
            throw new MessageException(GetResourceText("POSServiceNoPayedPaymentState"), TraceEventType.Error);

        var now = DateTime.Now;
        var payment = new Payment
        {
            Guid = GuidService.NewGuidToString(),
            CreateDate = now,
            RequestDate = now,
            UpdateDate = now,
            AccountKind = new OrderKindInfo(paymentCashDesk),
            PaymentKind = new OrderKindInfo(paymentKind, paymentCashDesk),
            PaperCurrency = new OrderCurrencyInfo(currency),
            PaymentState = new OrderStateInfo(state),
            FiskalInfo = fiskalDevice == null ? null : new PaperDeviceReference(fiskalDevice),
            TerminalInfo = terminalDevice == null || terminalData == null ? null : new TerminalDeviceInfo(terminalDevice),
            TerminalData = terminalData,
            Text = text ?? (!string.IsNullOrWhiteSpace(paymentKind.AutoText) ? paymentKind.AutoText.Replace("@", "") : paymentKind.Name),
            AfterText = afterText,
            PayedValue = paymentValue,
            Quantity = currency.Domestic ? null : currency.Quantity,
            Admin = currentUser != null ? new PaperAdminInformation(currentUser) : null,
            RefundPayment = refundPayment != null
                ? new PaymentItemInfo(refundPayment)
                : string.IsNullOrWhiteSpace(refundId) ? null : new PaymentItemInfo { Guid = refundId },
        };
        var paperNo = await _paperNoGenerator.GetPaperNo(paymentKind, now, true, token).ConfigureAwait(false);
        payment.PaperNo = paperNo.PaperNo;
        payment.PaperNoInt = paperNo.PaperNoInt;

        if (addPaymentToPaper && order != null)
        {
            AddPaymentToOrder(order, payment, paymentCashDesk, paymentKind, currency, paperValue ?? 0, tipPayedValue, countFinPaperPayedValue);
            // The joined payment counts as loaded, so it also takes the devices it was made on.
            if (order.PaperPayments?.LastOrDefault() is { } joined)
                (joined.FiskalDevice, joined.PaymentTerminal) = (fiskalDevice, payment.TerminalInfo != null ? terminalDevice : null);
            if (saveOrder && !order.IsVirtualPaper)
                await SaveOrderChanges(order, token).ConfigureAwait(false);
        }

        return payment;
    }

    /// <summary>
    /// Joins the payment to the order with its loaded kinds; the counterpart of ArtOrder.RemovePayment:
    /// a tip payment counts as paid tip, any other (when counted) in the paid value, kinds that
    /// count with the opposite sign negated.
    /// </summary>
    private static void AddPaymentToOrder(ArtOrder order, Payment payment, FiskalCashDesk cashDesk, FiskalCashDeskPayment kind,
        CurrencyItem currency, decimal paperValue, decimal? tipPayedValue, bool countPayedValue)
    {
        order.AddPayment(new PaperJoinedPayment { ItemNo = (order.PaperPayments?.Count ?? 0) + 1, PaperPaymentValue = paperValue, Payment = payment });
        var joined = order.PaperPayments?.LastOrDefault();
        if (joined != null)
        {
            joined.PaymentKind = kind;
            joined.PaymentCashDesk = cashDesk;
            joined.Currency = currency;
            joined.HasLoadedData = true;
        }

        if (joined != null && joined.IsTipPayment())
            order.PaperPayedTip = (order.PaperPayedTip ?? 0) + paperValue;
        else
        {
            if (countPayedValue)
            {
                decimal value = kind.SystemType.InList([65, 66, 156, 157]) ? -paperValue : paperValue;
                order.PayedValue = (order.PayedValue ?? 0) + value - (tipPayedValue ?? 0);
            }
            if (tipPayedValue.GetValueOrDefault() != 0)
                order.PaperPayedTip = (order.PaperPayedTip ?? 0) + tipPayedValue!.Value;
        }

        order.SetPaperPaymentsFlags();
    }

    /// <summary>
    /// Books the tip as its own payment on the given cash desk and kind; it counts as paid tip,
    /// not in the paid value, and the order's tip to pay drops by it. Nothing is booked for a zero
    /// tip or without a kind.
    /// </summary>
    private async Task<Payment?> CreateTipPayment(ArtSaleGlobalSettings globalSettings, ArtOrder order, CurrencyItem currency,
        FiskalCashDesk? paymentCashDesk, FiskalCashDeskPayment? paymentKind, FiskalDevice? fiskalDevice, TerminalDevice? terminalDevice,
        decimal tipValue, CancellationToken token)
    {
        if (tipValue == 0 || paymentCashDesk == null || paymentKind == null)
            return null;

        var payment = await CreatePayment(globalSettings, order, currency, paymentCashDesk, paymentKind, fiskalDevice, terminalDevice,
                CurrentUser, null, tipValue, null, null, tipValue, false, null, null, null, true, false, null, token)
            .ConfigureAwait(false);
        if (order.PaperHasTipToPay)
            order.SetPaperTipToPay((order.PaperTipToPay ?? 0) - tipValue);
        return payment;
    }

    /// <summary>
    /// Cancels a payment of the order by a counter payment of the opposite value on the same kind
    /// and cash desk, linked to it as its refund; both are marked processed, so neither goes to
    /// the receipt. A card payment is cancelled on its terminal. Kinds that cannot be cancelled
    /// are refused.
    /// </summary>
    public async Task<PaperItemResult> StornoPaperPayment(PaperOperationArgs paperArgs, ArtPaperJoinedPayment payment,
        ArtUser currentUser, CancellationToken token = default)
    {
        var (order, joined) = await GetEditablePaperPayment(paperArgs, payment, token).ConfigureAwait(false);
        var kind = joined.PaymentKind;
        var cashDesk = joined.PaymentCashDesk;
        bool isTerminal = joined.Payment.TerminalInfo != null;
        if (kind == null || cashDesk == null || (!isTerminal && !kind.CanStornoPayment()))
            throw new MessageException(GetResourceText("MktPaperStornoDenied"), TraceEventType.Warning, false);

        var currency = joined.Currency ?? await _dbFactory.GetCurrency(joined.Payment.PaperCurrency?.Guid ?? string.Empty, token).ConfigureAwait(false);
        decimal? paymentValue = -(joined.Payment.PayedValue ?? 0);
        decimal? paperValue = -joined.PaperPaymentValue;
        Payment stornoPayment;
        if (isTerminal)
        {
            var terminalDevice = joined.PaymentTerminal
                ?? throw new MessageException(GetResourceText("POSServicesSelectOnlineTerminalToStornoByCard"), TraceEventType.Warning, false);
            stornoPayment = await TerminalPayment(TerminalPaymentType.Cancel, terminalDevice, token, true, paperArgs, paymentValue, paperValue,
                kind, currency, null, null, null, null, false, null, cashDesk, true, true, joined.Payment.Guid, joined.Payment.Guid,
                joined.FiskalDevice, currentUser, null).ConfigureAwait(false);
            await order.LoadPaperData(_dbFactory, token).ConfigureAwait(false);
            joined = order.PaperPayments?.FirstOrDefault(p => p == joined) ?? joined;
        }
        else
        {
            stornoPayment = await CreatePayment(paperArgs.GlobalSettings, order, currency, cashDesk, kind, joined.FiskalDevice, null, currentUser,
                paymentValue, paperValue, null, null, null, true, null, null, joined.Payment, true, false, null, token).ConfigureAwait(false);
        }

        joined.Payment.Flags |= (int)PaymentFlags.IsProcessedPayment;
        (joined.Payment.RefundPayments ??= new List<PaymentItemInfo>()).Add(new PaymentItemInfo(stornoPayment));
        var stornoJoined = order.PaperPayments?.FirstOrDefault(p => string.Equals(p.Payment?.Guid, stornoPayment.Guid, StringComparison.OrdinalIgnoreCase));
        if (stornoJoined != null)
            stornoJoined.Payment.Flags |= (int)PaymentFlags.IsProcessedPayment;
        order.SetPaperPaymentsFlags();

        var audit = await CreatePaperAudit("paper.payment_cancel", order, data: AuditPaymentData(joined, false), token: token).ConfigureAwait(false);
        await SaveOrderChanges(order, token, audit: AuditRows(audit)).ConfigureAwait(false);
        return new PaperItemResult(order);
    }

    /// <summary>
    /// Takes a payment off the order (its value leaves the paid value). A card payment that its
    /// kind does not allow to remove must be cancelled (StornoPaperPayment) instead.
    /// </summary>
    public async Task<PaperItemResult> DeletePaperPayment(PaperOperationArgs paperArgs, ArtPaperJoinedPayment payment,
        ArtUser currentUser, CancellationToken token = default)
    {
        var (order, joined) = await GetEditablePaperPayment(paperArgs, payment, token).ConfigureAwait(false);
        if (joined.Payment.TerminalInfo != null && !(joined.PaymentKind?.CanRemovePayment() ?? false))
            throw new MessageException(GetResourceText("MktPaperStornoCardPaymentMessage"), TraceEventType.Warning, false);

        var audit = await CreatePaperAudit("paper.payment_cancel", order, data: AuditPaymentData(joined, false), token: token).ConfigureAwait(false);
        order.RemovePayment(joined);
        order.SetPaperPaymentsFlags();
        await SaveOrderChanges(order, token, audit: AuditRows(audit)).ConfigureAwait(false);
        return new PaperItemResult(order);
    }

    /// <summary>
    /// The stored, editable order of the operation and its loaded joined payment matching payment;
    /// a payment that is not on the order, or is already cancelled or removed, is refused.
    /// </summary>
    private async Task<(ArtOrder Order, ArtPaperJoinedPayment Payment)> GetEditablePaperPayment(PaperOperationArgs paperArgs,
        ArtPaperJoinedPayment payment, CancellationToken token)
    {
        ArgumentNullException.ThrowIfNull(payment);
        ArtOrder order = paperArgs.Order;
        if (order.IsVirtualPaper)
            order = await SaveVirtualPaper(paperArgs, token).ConfigureAwait(false);
        CheckPermissionUpdatePaper(order);
        if (!order.ControllIsEditablePaper())
            throw new MessageException(GetResourceText("POSServicesPaperIsClosed"), TraceEventType.Error, false);

        await order.LoadPaperData(_dbFactory, token).ConfigureAwait(false);
        if (order.PaperPayments != null)
            await order.PaperPayments.LoadPaperPaymentsData(_dbFactory, token).ConfigureAwait(false);
        var joined = order.PaperPayments?.FirstOrDefault(p => p == payment);
        if (joined == null || !joined.IsCorrectPayment())
            throw new MessageException(GetResourceText("MktPaperStornoDenied"), TraceEventType.Warning, false);
        return (order, joined);
    }

    /// <summary>
    /// The interface form of the terminal payment: the same call as TerminalPayment, with the
    /// refunded payment given either by its guid or as the payment.
    /// </summary>
    public Task<Payment> CreateTerminalPayment(PaperOperationArgs paperArgs, CurrencyItem currency,
        FiskalCashDesk paymentCashDesk, FiskalCashDeskPayment paymentKind, FiskalDevice fiskalDevice,
        TerminalDevice terminalDevice, ArtUser currentUser, decimal? paymentValue, decimal? paperValue,
        PaperPaymentState paymentPubState = null, string? refundId = null, decimal? tipPayedValue = null,
        decimal? tipFinPaperPayedValue = null, TerminalPaymentType terminalPaymentOperation = TerminalPaymentType.Debit,
        decimal? totalPayedValue = null, decimal? totalFinPaperPayedValue = null, bool countFinPaperPayedValue = true,
        bool addPaymentToPaper = true, PaperTermPayment terminalPaymentDefinition = null, bool enableTransactions = true,
        bool isCancelPayment = false, string? cancelPaymentId = null, Payment refundPayment = null,
        CancellationToken token = default)
        => TerminalPayment(terminalPaymentOperation, terminalDevice, token, isCancelPayment, paperArgs, paymentValue, paperValue,
            paymentKind, currency, tipPayedValue, tipFinPaperPayedValue, totalFinPaperPayedValue, totalPayedValue, enableTransactions,
            terminalPaymentDefinition, paymentCashDesk, addPaymentToPaper, countFinPaperPayedValue,
            cancelPaymentId, refundId ?? refundPayment?.Guid, fiskalDevice, currentUser, paymentPubState);

    /// <summary>
    /// Shows a wait message while the terminal takes the payment; disposing it hides the message.
    /// </summary>
    private async Task<IAsyncDisposable?> ShowTerminalWaitMessage(TerminalDevice terminalDevice)
    {
        var cashEmbedded = await GetCashEmbedded().ConfigureAwait(false);
        return await TerminalWaitMessage.ShowAsync(_messageService, terminalDevice, GetResourceText,
            () => cashEmbedded.CancelActiveJobOnDevice(terminalDevice), _serviceProvider.GetService<IAnalyticsService>()).ConfigureAwait(false);
    }

    /// <summary>
    /// Hands a receipt whose print failed to the print queue of fiscal papers.
    /// </summary>
    private Task EnqueuePrintRetryAsync(ArtReceipt receipt, string? lastError, int? deviceItemNo, CancellationToken token)
    {
        var printService = _serviceProvider.GetService<IFinPaperPrintService>();
        return printService == null
            ? Task.CompletedTask
            : printService.EnqueueAsync(receipt, lastError ?? string.Empty, deviceItemNo, token);
    }

    /// <summary>
    /// A paper at the delivery or takeaway table, or one with a transport, is sold as takeaway
    /// for the delivery VAT change.
    /// </summary>
    private static bool IsPaperTakeawayForVat(ArtOrder paper, ChangeVatSettings? changeVatSettings)
    {
        if (paper == null || changeVatSettings == null)
            return false;
        return paper.IsDeliveryTakeawayTable || paper.IsPaperAtDeliveryTable() || paper.GetTransportBaseType() != null;
    }

    /// <summary>
    /// Price list of the paper: delivery prices for papers at the delivery table (or a takeaway
    /// table sold from the delivery menu) when custom delivery prices exist, the POS cash price
    /// list for other papers at a table, else the default one; null without a paper.
    /// </summary>
    internal CallCachePriceType? GetPaperPriceType(ArtOrder paper, ArtSaleGlobalSettings globalSettings)
    {
        if (paper == null)
            return null;
        var delivery = globalSettings?.DeliverySettingsOrDefault();
        if (delivery != null && delivery.IsCustomDeliveryPriceAvaible()
            && (paper.IsPaperAtDeliveryTable() || (paper.Place != null && delivery.UseDeliveryMenuForTakeawayTable(paper.Place))))
            return CallCachePriceType.DeliverySystem;
        return paper.Place != null ? CallCachePriceType.PosCash : CallCachePriceType.Default;
    }

    /// <summary>
    /// A record is priced by the price list of its paper.
    /// </summary>
    internal CallCachePriceType? GetPaperPriceType(ArtOrder paper, ArtOrderRecordItem record, ArtSaleGlobalSettings globalSettings)
        => GetPaperPriceType(paper, globalSettings);
}
