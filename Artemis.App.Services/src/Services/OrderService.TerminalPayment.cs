/*
 * Charges a card terminal and records the result against an order's paper. Missing payment, tip
 * and total amounts are first filled in by currency conversion. The amount including any tip is
 * then sent to the terminal through the embedded cash component. The terminal's response and a
 * PaperTermTransaction describing the call go to ProcessTerminalPayment, after which the order is
 * saved and its payment data reloaded. A SaveTransactionManager shared with ProcessTerminalPayment
 * decides whether the transaction record is written to the paper when the method exits.
 */
using Artemis.Bussiness.Data;
using Artemis.Services;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using AsyncAwaitBestPractices;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Win32;
using Polly;
using System.Collections.Concurrent;
using static Tools.DictonaryExtension;

namespace Artemis.App.Services.Services
{
    public partial class OrderService : IOrderService, IDisposable
    {
        /// <summary>
        /// Amounts come in pairs: payment currency (paymentValue, tipPayedValue, totalPayedValue)
        /// and paper currency (paperValue, tipFinPaperPayedValue, totalFinPaperPayedValue).
        /// </summary>
        public async Task<Shared.Data.Payment> TerminalPayment(TerminalPaymentType terminalPaymentOperation, TerminalDevice terminalDevice, CancellationToken token, bool isCancelPayment, PaperOperationArgs paperArgs, decimal? paymentValue, decimal? paperValue, Shared.Data.FiskalCashDeskPayment paymentKind, CurrencyItem currency, decimal? tipPayedValue, decimal? tipFinPaperPayedValue, decimal? totalFinPaperPayedValue, decimal? totalPayedValue, bool enableTransactions, Shared.Data.PaperTermPayment terminalPaymentDefinition, FiskalCashDesk paymentCashDesk, bool addPaymentToPaper, bool countFinPaperPayedValue, string cancelPaymentId, string refundId, FiskalDevice fiskalDevice, ArtUser currentUser, PaperPaymentState paymentPubState)
        {
            // The activity is disposed when the method exits, so the terminal call, processing and
            // saving all fall inside its span.
            using var activity = Artemis.Services.ArtemisActivity.Start("sale.terminal_payment");
            activity?.SetTag("operation", terminalPaymentOperation.ToString());
            activity?.SetTag("device", terminalDevice?.Code);
            activity?.SetTag("cancel", isCancelPayment);

            var order = paperArgs.Order;
            // A pair is passed to SetCurrencyValues only when its payment-currency value is null,
            // its paper value is set and an order is present, since the conversion needs the
            // order's currency and rounding settings.
            if (paymentValue == null && paperValue != null && order != null)
            {
                SetCurrencyValues((CallPaymentMediumType)paymentKind.PaymentMediumType, currency, order.PaperCurrency, order.RoundSettings, ref paymentValue, ref paperValue);
            }
            if (tipPayedValue is null && tipFinPaperPayedValue != null && order != null)
            {
                SetCurrencyValues((CallPaymentMediumType)paymentKind.PaymentMediumType, currency, order.PaperCurrency, order.RoundSettings, ref tipPayedValue, ref tipFinPaperPayedValue);
            }
            // Without an order no conversion is possible, so the paper total is dropped and the
            // plain paperValue is used instead.
            if (totalFinPaperPayedValue != null && totalPayedValue == null)
            {
                if (order != null)
                    SetCurrencyValues((CallPaymentMediumType)paymentKind.PaymentMediumType, currency, order.PaperCurrency, order.RoundSettings, ref totalPayedValue, ref totalFinPaperPayedValue);
                else totalFinPaperPayedValue = null;
            }
            var terminalTipPayments = terminalDevice.TerminalTipPayments;
            decimal? valuePayedByTerminal;
            decimal? valueTipPayedByTerminal;
            // Totals take precedence over the single payment values when both are known.
            valuePayedByTerminal = totalPayedValue ?? paymentValue;
            var finPaperValuePayedByTerminal = totalFinPaperPayedValue ?? paperValue;
            // Terminals without tip support get no separate tip amount, although the tip is still
            // added to the charged total below.
            valueTipPayedByTerminal = terminalTipPayments ? tipPayedValue : null;

            var paymentCurrencySym = currency.UniversalSym;
            string? paymentTaskId = null;
            string? paymentReference = null;
            string? paymentUID = null;
            string? authCode = null;
            POSCashEmbedded? cashEmbedded = null;
            // The transaction record is kept only when the caller, the device and the order all
            // enable it. A null order disables it.
            var transaction
                = enableTransactions == true && terminalDevice.UseTransactions == true
                ? order?.EnableTerminalTransactions() == true
                : false;
            // The flag starts false; only a callee holding this manager can set it before the
            // finally block reads it.
            var saveTransactionManager = new SaveTransactionManager() { SaveTransaction = false };

            // For example, paymentValue 100 and tipPayedValue 10 make the terminal charge 110. A
            // null total stays null after the addition, and is sent as 0.
            if (tipPayedValue != null)
            {
                valuePayedByTerminal += (decimal)tipPayedValue;
                finPaperValuePayedByTerminal += tipFinPaperPayedValue;
            }
            // paymentTaskId is still null here, so a fresh GUID becomes the task id shared by the
            // terminal call and the transaction record.
            if (string.IsNullOrWhiteSpace(paymentTaskId))
            {
                paymentTaskId = GuidService.NewGuidToString();
            }
            // Without a caller-supplied definition, one is built from the converted payment and
            // paper values.
            if (terminalPaymentDefinition == null)
            {
                terminalPaymentDefinition = new Shared.Data.PaperTermPayment()
                {
                    PaymentKind = new OrderKindInfo(paymentKind, paymentCashDesk),
                    FinValue = paperValue,
                    Value = paymentValue,
                    PaperCurrency = new OrderCurrencyInfo(currency)
                };
            }
            // A zero or null tip leaves TipPayment untouched. An existing TipPayment only has its
            // missing values filled, never overwritten.
            if (tipPayedValue.GetValueOrDefault() != decimal.Zero)
            {
                if (terminalPaymentDefinition.TipPayment == null)
                {
                    terminalPaymentDefinition.TipPayment = new()
                    {
                        PaperCurrency = new OrderCurrencyInfo(currency),
                        FinValue = tipFinPaperPayedValue,
                        Value = tipPayedValue
                    };
                }
                else
                {
                    if (terminalPaymentDefinition.TipPayment.Value == null)
                        terminalPaymentDefinition.TipPayment.Value = tipPayedValue;
                    if (terminalPaymentDefinition.TipPayment.FinValue == null)
                        terminalPaymentDefinition.TipPayment.FinValue = tipFinPaperPayedValue;
                }
            }
            var terminalPaymentTransaction = new PaperTermTransaction()
            {
                TerminalInfo = new(terminalDevice),
                TaskId = paymentTaskId,
                Payment = terminalPaymentDefinition,
                PaymentUID = paymentUID,
                TerminalValue = valuePayedByTerminal ?? 0,
                TerminalTipValue = valueTipPayedByTerminal,
                AddPaymentToPaper = addPaymentToPaper,
                CountPaperPayedValue = countFinPaperPayedValue,
            };
            // A null cancelPaymentId becomes an empty Guid string.
            if (isCancelPayment)
            {
                terminalPaymentTransaction.CancelInfo = new()
                {
                    IsCancel = isCancelPayment,
                    CancelPayment = new() { Guid = cancelPaymentId ?? string.Empty }
                };
            }
            // Value and FinValue are overwritten even on a supplied definition, and they exclude
            // the tip, which lives in TipPayment.
            terminalPaymentDefinition.Value = paymentValue;
            terminalPaymentDefinition.FinValue = paperValue;
            // A blank refundId clears any existing refund reference.
            terminalPaymentDefinition.RefundPayment = string.IsNullOrWhiteSpace(refundId) ? null : new() { Guid = refundId ?? string.Empty };
            try
            {
                // Nothing runs before this try block that the finally block depends on, so the
                // transaction is saved only for failures from here on.
                cashEmbedded = await GetCashEmbedded().ConfigureAwait(false);
                // The terminal call runs on the thread pool to keep the caller's thread free.
                var cashEmbeddedPrintResponse = await Task.Run(() => cashEmbedded.DoPayOnTerminal(terminalDevice, valuePayedByTerminal ?? 0, paymentUID, paymentReference, paymentCurrencySym, paymentTaskId, valueTipPayedByTerminal, token)).ConfigureAwait(false);
                // The amounts passed here exclude the tip. The call is marked as payment creation
                // with fiscal printing.
                var paymentData = await ProcessTerminalPayment(
                        cashEmbeddedPrintResponse,
                        paperArgs,
                        currency,
                        paymentCashDesk,
                        paymentKind,
                        fiskalDevice,
                        terminalDevice,
                        currentUser,
                        paymentPubState,
                        saveTransactionManager,
                        terminalPaymentTransaction,
                        paymentValue,
                        paperValue,
                        authCode,
                        signBuilder: null,
                        printToFiscal: true,
                        ProcessTerminalTransactionType.CreatePayment,
                        token)
                    .ConfigureAwait(false);
                Console.WriteLine("Terminal info is set");

                // Order changes are saved and the paper payments reloaded, so the order reflects
                // the new payment.
                if (order != null)
                {
                    await SaveOrderChanges(order, token, false, false).ConfigureAwait(false);
                    await order.LoadPaperPaymentsData(_dbFactory).ConfigureAwait(false);
                }

                Console.WriteLine("Payment saved");
                // Resetting the flag means a successful return never writes the transaction
                // record.
                saveTransactionManager.SaveTransaction = false;
                return paymentData;
            }
            finally
            {
                // Reached on an exception left with the flag set. The transaction is then
                // persisted to the paper as long as transactions are enabled.
                if (transaction && saveTransactionManager.SaveTransaction == true)
                    await SaveTransactionToPaper(paperArgs, terminalPaymentTransaction, true, token).ConfigureAwait(false);
            }
        }
    }
}
