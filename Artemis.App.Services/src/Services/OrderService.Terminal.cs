using System.Diagnostics;
using System.Text;
using Artemis.Bussiness.Data;
using Artemis.Services;
using Artemis.Shared.Data;
using Sarah;
using Tools;

namespace Artemis.App.Services.Services;

/// <summary>
/// Terminal transactions kept on the order, so a payment the terminal took and the till did not
/// finish can be completed or cancelled later.
/// </summary>
public partial class OrderService
{
    /// <summary>
    /// Puts the transaction on the order (replacing the one with the same TaskId) and saves the
    /// order when <paramref name="save"/>.
    /// </summary>
    private async Task SaveTransactionToPaper(PaperOperationArgs paperArgs, PaperTermTransaction transaction, bool save, CancellationToken token = default)
    {
        var order = paperArgs?.Order;
        if (order == null || transaction == null || order.IsVirtualPaper)
        {
            return;
        }

        var transactions = order.PaperTerminalTransactions ?? new List<PaperTermTransaction>();
        transactions.RemoveAll(t => string.Equals(t.TaskId, transaction.TaskId, StringComparison.OrdinalIgnoreCase));
        transactions.Add(transaction);
        order.PaperTerminalTransactions = transactions;

        if (save)
        {
            await SaveOrderChanges(order, token).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Removes the transaction from the stored order; only the last one, made on a terminal, and
    /// a debit (not a cancel) can be removed, any other is left as it is.
    /// </summary>
    public async Task RemoveTransactionFromPaper(PaperOperationArgs paperArgs, PaperTermTransaction transaction, CancellationToken token = default)
    {
        var order = paperArgs?.Order;
        if (order == null || transaction == null || order.IsVirtualPaper)
        {
            return;
        }

        await order.LoadPaperData(_dbFactory, token).ConfigureAwait(false);
        var last = order.PaperTerminalTransactions?.LastOrDefault();
        if (last == null
            || !string.Equals(last.TaskId, transaction.TaskId, StringComparison.OrdinalIgnoreCase)
            || last.TerminalInfo == null
            || last.CancelInfo?.IsCancel == true)
        {
            return;
        }

        order.PaperTerminalTransactions!.Remove(last);
        await SaveOrderChanges(order, token).ConfigureAwait(false);
    }

    /// <summary>
    /// Asks the terminal how the stored transaction ended; a payment the terminal took is booked
    /// on the order (ProcessTerminalPayment) and the transaction leaves the order.
    /// </summary>
    public async Task ProcessTransactionFromPaper(PaperOperationArgs paperArgs, PaperTermTransaction paperTransaction,
        TerminalDevice terminalDevice, ArtUser currentUser, CancellationToken token = default)
    {
        ArgumentNullException.ThrowIfNull(terminalDevice);
        var order = paperArgs.Order;
        await order.LoadPaperData(_dbFactory, token).ConfigureAwait(false);
        var transaction = order.PaperTerminalTransactions?.FirstOrDefault(t => string.Equals(t.TaskId, paperTransaction?.TaskId, StringComparison.OrdinalIgnoreCase));
        if (transaction?.Payment?.PaymentKind == null)
            throw new MessageException(GetResourceText("POSServicesProcessTerminalPaymentTransactionNotFound"), TraceEventType.Warning, false);

        var kind = await _dbFactory.GetPaymentKind(transaction.Payment.PaymentKind.Guid, token).ConfigureAwait(false);
        var cashDesk = await _dbFactory.GetCashDeskKind(transaction.Payment.PaymentKind.ParentGuid ?? string.Empty, token).ConfigureAwait(false);
        var currency = await _dbFactory.GetCurrency(transaction.Payment.PaperCurrency?.Guid ?? string.Empty, token).ConfigureAwait(false);
        if (kind == null || cashDesk == null || currency == null)
            throw new MessageException(GetResourceText("POSServicesProcessTerminalPaymentTransactionNotFound"), TraceEventType.Warning, false);

        var cashEmbedded = await GetCashEmbedded().ConfigureAwait(false);
        var response = await cashEmbedded.GetTerminalTransactionState(terminalDevice, transaction.TaskId, transaction.TerminalValue,
            transaction.TerminalTipValue, token).ConfigureAwait(false);
        await ProcessTerminalPayment(response, paperArgs, currency, cashDesk, kind, null, terminalDevice, currentUser, null,
            new SaveTransactionManager(), transaction, transaction.Payment.Value, transaction.Payment.FinValue, transaction.Payment.AuthCode,
            null, false, ProcessTerminalTransactionType.TransactionState, token).ConfigureAwait(false);

        order.PaperTerminalTransactions!.Remove(transaction);
        await SaveOrderChanges(order, token).ConfigureAwait(false);
    }

    /// <summary>
    /// Books what the terminal answered: a missing answer or an error throws, a refused card throws
    /// PaymentDeniedException; an approved payment marks the transaction to be kept should a later
    /// step fail, takes the terminal's data and slip text (also into signBuilder) and is booked on
    /// the order when the transaction says so, with its tip as a tip payment. printToFiscal puts
    /// the fiscal device on the payment.
    /// </summary>
    private async Task<Payment> ProcessTerminalPayment(POSCashEmbedded.PrintResponse? response, PaperOperationArgs paperArgs,
        CurrencyItem currency, FiskalCashDesk paymentCashDesk, FiskalCashDeskPayment paymentKind, FiskalDevice? fiskalDevice,
        TerminalDevice terminalDevice, ArtUser currentUser, PaperPaymentState? paymentPubState, SaveTransactionManager saveTransactionManager,
        PaperTermTransaction transaction, decimal? paymentValue, decimal? paperValue, string? authCode, StringBuilder? signBuilder,
        bool printToFiscal, ProcessTerminalTransactionType processType, CancellationToken token)
    {
        var payData = response?.PayData;
        var msgType = response?.MessageType ?? TraceEventType.Information;
        if (payData != null && payData.ErrorType < msgType)
            msgType = payData.ErrorType;
        if (payData == null || ((int)msgType < (int)TraceEventType.Warning && payData.odpoved == PayResult.PairedPayment))
        {
            throw new MessageException(processType == ProcessTerminalTransactionType.TransactionState
                    ? GetResourceText("POSServicesProcessTerminalPaymentTransactionNotFound")
                    : GetResourceText("OrderPayPaymetTerminalError") + " \r\n " + (payData?.ErrorMessage ?? response?.Message ?? GetResourceText("OrderPayPaymetTerminalErrorCheckDevice")),
                TraceEventType.Error, true, response?.GetAnswerToLog(), payData != null ? PayData.Get(payData).ToString() : "PayData: null")
            {
                InternalLogEventType = TraceEventType.Warning
            };
        }
        if (payData.odpoved != PayResult.PairedPayment)
        {
            var reason = payData.odpoved == PayResult.CardDenied ? GetResourceText("OrderPayPaymetTerminalErrorTitle") : GetResourceText("OrderPayPaymetTerminalErrorCheckDevice");
            throw new PaymentDeniedException($"{GetResourceText("OrderPayPaymetTerminalError")} \r\n {reason} {payData.ErrorMessage ?? response?.Message ?? payData.text}",
                TraceEventType.Error, true, response?.GetAnswerToLog(), PayData.Get(payData).ToString())
            {
                InternalLogEventType = TraceEventType.Warning
            };
        }

        // The terminal took the money: from here on a failure keeps the transaction on the order.
        saveTransactionManager.SaveTransaction = true;
        transaction.PaymentUID = payData.uid;
        if (transaction.Payment != null)
            transaction.Payment.AuthCode = payData.autorizacny_kod ?? authCode;
        var terminalData = new TerminalPaymentData
        {
            AuthCode = payData.autorizacny_kod ?? authCode,
            CardExpiration = payData.karta_exp,
            CardNumber = payData.karta_cislo,
            CardSign = payData.karta_znacka,
            Date = payData.dat_vykonane,
            Reference = payData.referencia,
            SeqCode = payData.sekvencny_kod,
            TaskId = payData.taskid ?? transaction.TaskId,
            Terminal = payData.terminal,
            UID = payData.uid
        };
        var afterText = TerminalPaymentAfterText.Create(payData, GetResourceText, paperArgs.GlobalSettings?.ValueMask?.GetTotalPriceDphMask());
        signBuilder?.AppendLine(afterText);

        var order = paperArgs.Order;
        var device = printToFiscal ? fiskalDevice : null;
        var payment = await CreatePayment(paperArgs.GlobalSettings, order, currency, paymentCashDesk, paymentKind, device, terminalDevice,
                currentUser, paymentValue, paperValue, paymentPubState, transaction.Payment?.RefundPayment?.Guid, null,
                transaction.CountPaperPayedValue, null, afterText, null, transaction.AddPaymentToPaper, false, terminalData, token)
            .ConfigureAwait(false);

        var tip = transaction.Payment?.TipPayment;
        if (transaction.AddPaymentToPaper && tip != null && (tip.FinValue ?? tip.Value).GetValueOrDefault() != 0)
            await CreateTipPayment(paperArgs.GlobalSettings, order, currency, paymentCashDesk, paymentKind, device, terminalDevice,
                (tip.FinValue ?? tip.Value)!.Value, token).ConfigureAwait(false);

        return payment;
    }
}
