/*
 * Turns a sale order into a fiscal receipt. It checks the cashier's permissions and the order,
 * seals the paper number, charges terminal and split payments, and can move selected records into
 * a cloned order. It then books cash-settlement rounding, tip, rounding top-up and cash-out
 * payments, sets the paid state, saves, and builds the receipt with CreateFinPaperFromOrder. After
 * that the receipt is queued through IFinPaperPrintService or sent directly through the embedded
 * cash service, and may also be e-mailed and synced. `order` and `orderToPay` are the same object
 * until a record split replaces `orderToPay` with a clone. Terminal part payments are removed from
 * args.Payments once charged, so the later booking loop handles only the remaining ones.
 */
using Artemis.Bussiness;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Localization;
using Artemis.Services;
using Artemis.Shared.Api;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Tools;
using Tools.ConvertObjects;
using Artemis.Shared;
using AsyncAwaitBestPractices;
using System.Diagnostics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using MimeKit;
using Polly;
using Polly.Retry;

namespace Artemis.App.Services.Services;

public partial class OrderService : Artemis.Services.IOrderService, IDisposable
{
    #region Paper - VytvorenieFin
    /// <summary>
    /// Metoda sluzi na vytvorenie fiskalneho dokladu
    /// </summary>
    public async Task<Artemis.Services.PaperOperationResult> CreateReceiptFromSale(Artemis.Services.PaperOperationArgs paperArgs, Artemis.Shared.Data.FiskalDevice fiskalDevice, CreateReceiptPaperPayment paymentArgs, PaperFinishMode finishMode, Artemis.Services.CreateReceiptFromSaleArgs args, CancellationToken token = new CancellationToken())
    {
        // Start can return null, so every tag call is null-conditional and tracing is simply
        // skipped then; the activity ends when the method returns or throws.
        using var createReceiptActivity = Artemis.Services.ArtemisActivity.Start("sale.create_receipt");
        createReceiptActivity?.SetTag("finish", finishMode.ToString());
        createReceiptActivity?.SetTag("device", fiskalDevice?.Code);
        createReceiptActivity?.SetTag("terminal", paymentArgs?.TerminalDevice != null);

        // nacitam konfiguraciu
        var globalSettings = paperArgs.GlobalSettings;

        // `order` stays bound to the original paper for the whole method and is also the paper the
        // returned result is built on.
        var order = paperArgs.Order;

        // Starts as the same reference as `order`; it becomes a separate clone only when selected
        // records are split off, and every payment booked after that point goes to it.
        var orderToPay = paperArgs.Order;
        var payment = paymentArgs?.Payment;
        var paymentCashDesk = paymentArgs?.PaymentCashDesk;
        var terminalDevice = paymentArgs?.TerminalDevice;
        // True only when paymentArgs exists and its payment has SystemType 39. That case creates
        // no payment, skips terminal and tip steps, sets the paid state to Cached and builds the
        // receipt as a delivery paper.
        var deliveryPayment = paymentArgs is { Payment.SystemType: 39 };

        // Vytvor operacny obal pre speracie VytvorenieFin
        args ??= new CreateReceiptFromSaleArgs();
        args.CreatePayment = !deliveryPayment;

        // Non-super-administrators need at least one of the two fiscal-paper permissions, or the
        // sale is refused. Otherwise the requested finish mode is coerced to a mode the cashier is
        // allowed to use: a postpone request without the postpone right becomes Receipt, and a
        // non-postpone request without the receipt right becomes Posting.
        if (!_personService.IsSuperAdministratorLogin)
        {
            var pSet = _personService.PersonSettings;
            if (!pSet.PermissionMktToFinEcrPaper && !pSet.PermissionMktToFinPostpone)
                throw new MessageException(GetResourceText("POSServiceCreateFinEcrNotAllowed"), TraceEventType.Error);
            if (finishMode.EndsPaperAsPostpone())
            {
                if (!pSet.PermissionMktToFinPostpone) finishMode = PaperFinishMode.Receipt;
            }
            else if (!pSet.PermissionMktToFinEcrPaper)
                finishMode = PaperFinishMode.Posting;
        }

        // Read after the permission coercion, so a mode changed to Receipt or Posting above
        // decides whether the receipt is later sent to the device.
        var sendsToDevice = finishMode.SendsPaperToDevice();
        // Runs before any payment or record change, so if it throws the order is left as it came
        // in.
        await ControlOrderBeforeCreateFin(paperArgs, fiskalDevice, paymentArgs, finishMode, args, true, token).ConfigureAwait(false);
        // Virtual papers skip the number reservation; real papers wait here until their number is
        // sealed, before any money moves.
        if (_paperNoReservation != null && !order.IsVirtualPaper)
        {
            await _paperNoReservation.WaitAndSealAsync(order, token: token).ConfigureAwait(false);
        }

        if (!deliveryPayment && payment != null)
        {
            //kontrola zdluzenia uhrady - ak mam zaplatenu menej ako je zapotraba v splitpayments tak musim zastavit spracovanie
            if (paymentArgs?.PaymentValue != null && args.Payments.HasAny(p => p.TerminalDevice != null && p.PayedValue != 0))
            {
                // Checked before any terminal is charged. Only a split that includes a non-zero
                // terminal part is compared, and an underpaid rest against the order total aborts
                // the sale.
                if (paymentArgs.PaymentValue.PaperValueToPay.IsRestUnderpaid(orderToPay.TotalNotOut?.TotalDph ?? 0))
                    throw new MessageException(GetResourceText("POSCreateFinPaperServicePartsPaymentsIsNotSameAsPayedValue"), TraceEventType.Error);
            }
        }

        // terminalova platba
        if (payment != null && paymentCashDesk != null && paymentArgs?.TerminalDevice != null && payment.IsTerminalPayment() && !deliveryPayment)
        {
            // suma na platbu - dolezite kvoli zaokruhleniam
            var terminalPaymentValue = orderToPay.ValueToPay;
            // The value from paymentArgs replaces the order's ValueToPay because it already
            // carries rounding; a resulting zero skips the terminal step entirely.
            if (paymentArgs?.PaymentValue != null)
                terminalPaymentValue = paymentArgs?.PaymentValue?.TotalValueToPay ?? 0;
            if (terminalPaymentValue != 0)
            {
                // An unknown cash-desk currency makes the whole terminal step a silent no-op
                // rather than an error.
                CurrencyItem currency = await _dbFactory.GetCurrency(paymentCashDesk.Currency?.Guid ?? string.Empty, token: token).ConfigureAwait(false);
                if (currency != null)
                {
                    var tipTerminalToShow = paymentArgs?.PaymentValue?.TipValueToPay ?? 0;
                    // The tip is charged as its own amount, so it is taken out of the base.
                    // Example: total 25.00 with tip 3.00 gives a base of 22.00, and the terminal
                    // receives 22.00 plus a tip of 3.00.
                    var baseTerminalValueToPay = tipTerminalToShow != 0
                        ? terminalPaymentValue - tipTerminalToShow
                        : terminalPaymentValue;

                    if (terminalDevice != null && payment.IsTerminalPayment())
                    {
                        // The wait message is disposed in the finally block, so it closes even
                        // when the terminal call throws.
                        var terminalWait = await ShowTerminalWaitMessage(terminalDevice).ConfigureAwait(false);

                        try
                        {
                            // The tip is captured before the terminal call so
                            // RestorePaperTipToPayAfterTerminal can compare it afterwards; the
                            // order is saved only when that call reports a change.
                            var paperTipToPay = orderToPay.PaperTipToPay ?? 0;
                            await CreateTerminalPayment(paperArgs, currency, paymentCashDesk, payment,
                                    fiskalDevice, terminalDevice, CurrentUser, null, baseTerminalValueToPay, null, null,
                                    tipTerminalToShow == 0 ? null : tipTerminalToShow, null, default, null, null,
                                    true, true, null, true, false, null, null, token)
                                .ConfigureAwait(false);
                            if (ArtemisExtensions.RestorePaperTipToPayAfterTerminal(orderToPay, paperTipToPay, tipTerminalToShow))
                                await SaveOrderChanges(orderToPay, token, false, false)
                                    .ConfigureAwait(false);
                        }
                        finally
                        {
                            if (terminalWait != null)
                                await terminalWait.DisposeAsync();
                        }
                    }
                    else
                    {
                        if (baseTerminalValueToPay != 0)
                        {
                            await CreatePayment(globalSettings, orderToPay, currency, paymentCashDesk, payment, fiskalDevice, terminalDevice, CurrentUser,
                                    null, baseTerminalValueToPay, null, null, null, true, null, null, null, true, true, null, token)
                                .ConfigureAwait(false);
                        }

                        // show tip if we se cash payment but value is zero only tip payment left
                        if (tipTerminalToShow != 0)
                        {
                            await CreateTipPayment(globalSettings, orderToPay, currency, paymentCashDesk, payment, fiskalDevice, terminalDevice, tipTerminalToShow, token).ConfigureAwait(false);
                        }
                    }
                }
            }
        }

        if (args.Payments is { Count: > 0 } && args.Payments.HasAny())
        {
            // ToList takes a snapshot, because the loop body removes items from args.Payments and
            // enumerating the live list would fail.
            foreach (var terminalPartPayment in args.Payments.Where(p =>
                         p.PayedValue != 0 && p.Payment.IsTerminalPayment() && p.TerminalDevice != null).ToList())
            {
                // The tip for this part comes from GetRefundTerminalPartTip, while the order's
                // current PaperTipToPay is kept so it can be restored after the terminal call.
                var tipTerminalToShow = ArtemisExtensions.GetRefundTerminalPartTip(order, terminalPartPayment);
                var totalIndividualRefundValue = order.PaperTipToPay ?? 0;

                var terminalWait = await ShowTerminalWaitMessage(terminalPartPayment.TerminalDevice).ConfigureAwait(false);

                try
                {
                    await CreateTerminalPayment(paperArgs, terminalPartPayment.CurrencyItem, terminalPartPayment.CashDesk, terminalPartPayment.Payment,
                            fiskalDevice, terminalPartPayment.TerminalDevice, CurrentUser, null, terminalPartPayment.PayedValue, null, null,
                            tipTerminalToShow == 0 ? null : tipTerminalToShow, null, default, null, null,
                            true, true, null, true, false, null, terminalPartPayment.RefundPayment, token)
                        .ConfigureAwait(false);
                }
                finally
                {
                    if (terminalWait != null)
                        await terminalWait.DisposeAsync();
                }

                if (ArtemisExtensions.RestorePaperTipToPayAfterTerminal(order, totalIndividualRefundValue, tipTerminalToShow))
                    await SaveOrderChanges(order, token, false, false).ConfigureAwait(false);

                // Removing the charged part keeps the booking loop below from creating a second
                // payment for the same money.
                args.Payments.Remove(terminalPartPayment);
            }
        }

        if (args.Records is { Count: > 0 } && args.Records.HasAny() &&
            args.Records.HasAny(i => i.IsSelected))
        {
            // From here on, payments and totals refer to the clone. The original keeps the
            // unselected records and is saved separately.
            orderToPay = await CreateCloneOrder(order).ConfigureAwait(false);

            ReleasePaymentsAndTipToSplitOrder(order);

            foreach (var item in args.Records)
            {
                // Whole records move as they are; only the remaining selected records go through
                // quantity division.
                if (TakesWholeRecord(item))
                {
                    // Presun celu polozku do Split objednavky a vyhod z povodnej
                    orderToPay.AddRecordItem(item.Record);
                    order.RemoveRecordItem(item.Record);
                    continue;
                }

                // Unselected records that are not taken whole stay on the original order
                // untouched.
                if (!item.IsSelected) continue;
                // The division only splits the quantity into a new record. Insert submission,
                // reservation, availability and goods-active checks, daily menu and child handling
                // are all switched off so nothing is booked twice.
                var dividedArgs = new AddPaperItemArgs
                {
                    Paper = order,
                    OperationArgs = paperArgs,
                    DividedQuantity = item.SelectedQuantity,
                    UpdatedRecord = item.Record,
                    IsDividingQuantity = true,
                    DoesNotSubmitInsert = true,
                    ControlItemPaperAvaibleQuantityActivity = false,
                    ReserveItemPaperQuantity = false,
                    AddDailyMenuFromPlan = false,
                    ReserveQuantity = false,
                    DoesNotManageChildRecords = true,
                    ControlGoodsActive = false
                };

                var result = await AddPaperItem(dividedArgs, null, token).ConfigureAwait(false);

                // Only the first new record that the division did not already insert into the
                // paper is moved; if there is none, the selected quantity stays on the original
                // order.
                var newRecord = result?.DividedRecordsInfo
                    ?.Where(d => d.NewRecord != null && !d.DoesNotInsertRecordToPaper)
                    ?.Select(d => d.NewRecord)
                    ?.FirstOrDefault();
                if (newRecord != null)
                {
                    orderToPay.AddRecordItem(newRecord);
                    order.RemoveRecordItem(newRecord);
                }
            }

            // Prepocet po split-e oboch objednavok
            order.ClearInternalCache();
            // The rounding section below reads orderToPay.TotalNotOut, so both orders' totals must
            // reflect the moved records first.
            order.RefreshTotalPriceAndSetTotals();
            orderToPay.ClearInternalCache();
            orderToPay.RefreshTotalPriceAndSetTotals();
        }

        if (args.Payments != null && args.Payments.HasAny())
        {
            foreach (var paperPayment in args.Payments)
            {
                // Zero-value entries create no payment.
                if (paperPayment.PayedValue == 0)
                    continue;

                // Terminal parts were removed above, so only non-terminal split payments reach
                // this point, and they go to orderToPay.
                await CreatePayment(globalSettings, orderToPay, paperPayment.CurrencyItem, paperPayment.CashDesk,
                        paperPayment.Payment, fiskalDevice, null, CurrentUser,
                        paperPayment.PayedValue, null, null, null, null, true, null, null,
                        paperPayment.RefundPayment, true, true, null, token)
                    .ConfigureAwait(false);
            }
        }

        //priprava pokladnych platieb do dokladu - % zaokruhlenia
        if (paymentArgs?.UseOwnCashSettlementValue ?? true)
        {
            // Declared outside the inner block, but only used inside it.
            decimal difference;
            Artemis.Bussiness.Papers.RoundType paymentMaxPriceRoundType;
            {
                decimal? cashSettlementValue = 0;
                decimal? itemPayedValueSum = 0;
                decimal? orderTotalPriceDph = orderToPay.TotalNotOut?.TotalDph ?? 0;
                var paymentCashSettlementValueKinds = new Dictionary<Artemis.Bussiness.Papers.RoundType, decimal>();
                var paymentNotCashSettlementKinds = new Dictionary<string, decimal>();
                // Sums paid values per round type over real, non-tip, correct payments; tips and
                // incorrect entries do not count toward settlement.
                if (orderToPay.PaperPayments != null && orderToPay.PaperPayments.HasAny())
                {
                    // Prechadzame vsetky platby v orderToPay a kumulujeme paymentCashSettlementValueKinds
                    foreach (var item in orderToPay.PaperPayments)
                    {
                        var paymentKind = item.PaymentKind;
                        var itemCashDesk = item.PaymentCashDesk;
                        if (paymentKind == null)
                        {
                            // A missing payment kind or cash desk is loaded once and stored back
                            // on the payment, so later code and the receipt see it filled.
                            paymentKind = await _dbFactory.GetPaymentKind(item.Payment?.PaymentKind?.Guid ?? string.Empty,token: token).ConfigureAwait(false);
                            item.PaymentKind = paymentKind;
                        }

                        if (itemCashDesk == null)
                        {
                            itemCashDesk = await _dbFactory.GetCashDeskKind(item.Payment?.PaymentKind?.ParentGuid ?? string.Empty,token: token)
                                .ConfigureAwait(false);
                            item.PaymentCashDesk = itemCashDesk;
                        }

                        if (paymentKind != null && itemCashDesk != null && item.IsPayment() && !item.IsTipPayment() && item.IsCorrectPayment())
                        {
                            var itemPayedValue = item.GetPaperPayedValue(itemCashDesk, paymentKind);
                            itemPayedValueSum += itemPayedValue;
                            var ptype = paymentKind.GetPaymentRoundType(globalSettings);
                            paymentCashSettlementValueKinds.AddOrUpdate(ptype, itemPayedValue,
                                (_, value) => value += itemPayedValue);
                        }
                    }
                }

                // Difference is total minus the sum paid so far, or the whole total when nothing
                // is paid. Example: total 10.03 with 5.00 paid gives 5.03.
                difference = (itemPayedValueSum == 0 ? orderTotalPriceDph : orderTotalPriceDph - itemPayedValueSum) ?? 0;
                // Without a current payment, RoundType.Gold is used as the round type.
                paymentMaxPriceRoundType = payment != null ? payment.GetPaymentRoundType(globalSettings) : RoundType.Gold;

                // First case: something is still owed in the total's own direction, so the
                // remainder is rounded by the current payment's type. Example: if 5.03 rounds to
                // 5.05, the settlement is 0.02.
                if (payment != null && paymentMaxPriceRoundType > 0 &&
                    (difference > 0 && orderTotalPriceDph >= 0 || difference < 0 && orderTotalPriceDph < 0))
                {
                    if (paymentMaxPriceRoundType > RoundType.Gold)
                    {
                        var roundedDifference = PaperMath.RoundValueByType(difference, paymentMaxPriceRoundType,
                            itemPayedValueSum == 0 || !paymentNotCashSettlementKinds.ContainsKey(payment.Guid) || paymentNotCashSettlementKinds[payment.Guid] == 0);
                        if (difference != roundedDifference)
                        {
                            cashSettlementValue = PaperMath.Round(roundedDifference - difference, orderToPay.RoundSettings.TotalPriceDph);
                        }
                    }
                }
                else if (itemPayedValueSum != 0 && paymentCashSettlementValueKinds.Count > 0)
                {
                    // Second case: the payments overshoot the total. Amounts of kinds whose round
                    // type is Gold or lower are subtracted from the total until the first kind
                    // with a higher type, whose remaining value is rounded; the delta becomes the
                    // settlement.
                    if (difference < 0 && orderTotalPriceDph >= 0 ||
                        difference > 0 && orderTotalPriceDph < 0)
                    {
                        decimal? up = orderTotalPriceDph;
                        foreach (var add in paymentCashSettlementValueKinds)
                        {
                            if (add.Key > RoundType.Gold)
                            {
                                // Example: total 10.03 with 4.00 from a non-rounding kind leaves
                                // 6.03; if it rounds to 6.05, the settlement is 0.02, and a value
                                // that is already round gives none.
                                var newdif = PaperMath.RoundValueByType(up ?? 0, add.Key, false);
                                if (up == newdif)
                                    break;
                                cashSettlementValue = PaperMath.Round(newdif - up, orderToPay.RoundSettings.TotalPriceDph);
                                break;
                            }
                            else
                                up = up - add.Value;
                        }
                    }
                }
                // The settlement is added to both settlement fields and totals are refreshed, so
                // ValueToPay and the tip step below see the rounded amount.
                if (cashSettlementValue.GetValueOrDefault() != 0)
                {
                    orderToPay.UseOwnCashSettlementValue = true;
                    orderToPay.PaymentSettlement = orderToPay.PaymentSettlement + cashSettlementValue.Value;
                    orderToPay.PaymentSettlementNoOut = orderToPay.PaymentSettlementNoOut + cashSettlementValue.Value;
                    orderToPay.RefreshTotalPriceAndSetTotals();
                }
            }
        }

        // Read after the settlement so the tip payment is booked on current totals; delivery
        // papers never get a tip payment here.
        decimal totalTipToPayForFinance = orderToPay.PaperTipToPay ?? 0;
        if (totalTipToPayForFinance != 0 && !deliveryPayment)
        {
            var (tipCashDesk, tipPayment) = ResolveTipSourcePayment(orderToPay, paymentCashDesk, payment);

            // The tip currency falls back from the tip cash desk to the paper currency, and no tip
            // payment is made if neither resolves.
            var tipCurrency = await _dbFactory.GetCurrency(tipCashDesk?.Currency?.Guid ?? orderToPay.PaperCurrency?.Guid ?? string.Empty, token: token).ConfigureAwait(false);
            if (tipCurrency != null)
                await CreateTipPayment(globalSettings, orderToPay, tipCurrency, tipCashDesk, tipPayment, fiskalDevice,
                        terminalDevice, totalTipToPayForFinance, token)
                    .ConfigureAwait(false);
        }

        if (orderToPay.ValueToPay != 0 || totalTipToPayForFinance != 0)
        {
            // dorovnanie zaokruhlenia
            if (System.Math.Abs(orderToPay.TotalNotOut?.TotalDph ?? 0) >= System.Math.Abs(orderToPay.PayedValue ?? 0) &&
                paymentCashDesk != null && payment != null)
            {
                // Top-up for what is still owed. The value from paymentArgs takes priority over
                // the order's ValueToPay.
                var differenceValue = orderToPay.ValueToPay;
                if (paymentArgs?.PaymentValue != null)
                    differenceValue = paymentArgs?.PaymentValue?.PaperValueToPay ?? 0;
                var paymentMaxPriceRoundType = payment.GetPaymentRoundType(globalSettings);
                // For round types above 1, the settlement pre-payment is set first and ValueToPay
                // is rounded by that type; a null result keeps the earlier value.
                if ((int)paymentMaxPriceRoundType > 1)
                {
                    orderToPay.SetPrePaymentToCalculateSettlement(paymentMaxPriceRoundType);
                    var valDif = PaperMath.RoundValueByType(orderToPay.ValueToPay, paymentMaxPriceRoundType, true);
                    differenceValue = valDif ?? differenceValue;
                }

                if (differenceValue != 0)
                {
                    CurrencyItem currency = await _dbFactory.GetCurrency(paymentCashDesk.Currency?.Guid ?? string.Empty, token: token).ConfigureAwait(false);
                    if (currency != null)
                        await CreatePayment(globalSettings, orderToPay, currency, paymentCashDesk, payment, fiskalDevice, terminalDevice, CurrentUser,
                                null, differenceValue, null, null, null, true, null, null, null, true, true, null, token)
                            .ConfigureAwait(false);
                }
            }

            // Cash-out is handled only when GetPaperCashOutValue returns a value for the total and
            // the paid amount.
            CurrencyItem itemCurrency = null;
            // ukoncenie ciasti pokladen v pokladni vydaj/cash out
            decimal? paperCashOut = ArtemisExtensions.GetPaperCashOutValue(orderToPay.TotalNotOut?.TotalDph ?? 0,
                orderToPay.PayedValue ?? 0);

            if (paperCashOut != null)
            {
                // The cash-out desk is first taken from a payment's account kind with SystemType
                // 2, but only when the paper group has SystemType 1. Otherwise it falls back to
                // the first fiscal-device desk marked MovementCash, and if neither exists the sale
                // is refused.
                if (orderToPay.PaperPayments != null && orderToPay.PaperPayments.HasAny())
                {
                    // uprava zakoncovaca platby v pokladni
                    var cashOutCashDesk = orderToPay.PaperPayments.Where(p =>
                            orderToPay.PaperGroup?.SystemType == 1 && p.Payment.AccountKind != null
                            && p.Payment.AccountKind.SystemType == 2)
                        .Select(p => p.Payment.AccountKind).FirstOrDefault();
                    // ak nenajdem v paymentoch tak skusam najst v pokladniciach
                    if (cashOutCashDesk == null)
                    {
                        var desks = ArtemisExtensions.GetCashDesksForPaper(fiskalDevice, orderToPay.PaperGroup?.SystemType == 1) ?? new List<FiskalCashDesk>();
                        var enBesk = desks.FirstOrDefault(c => c.MovementCash == true);
                        if (enBesk != null)
                            cashOutCashDesk = new OrderKindInfo(enBesk);
                    }

                    if (cashOutCashDesk == null)
                    {
                        throw new MessageException(GetResourceText("POSCreateFinPaperServiceCannotAddCashOutValue"),
                                TraceEventType.Error, true)
                            ;
                    }

                    // The desk is matched by Guid regardless of case. Its expense payment must
                    // have SystemType 21, and active payments are sorted first; without one the
                    // sale is refused.
                    var cash = ArtemisExtensions.GetAllCashDesks(fiskalDevice).Where(c => string.Equals(c.Guid, cashOutCashDesk.Guid, StringComparison.InvariantCultureIgnoreCase))
                        .Select(c => new { CashDesk = c, Payment = c.Expense?.Where(p => p.SystemType == 21)?.OrderByDescending(p=> p.IsActivePayment())?.FirstOrDefault()})
                        .FirstOrDefault();
                    if (cash == null || cash.Payment == null)
                    {
                        throw new MessageException(GetResourceText("POSCreateFinPaperServiceCannotAddCashOutValue"),
                                TraceEventType.Error, true)
                            ;
                    }
                    itemCurrency = await _dbFactory.GetCurrency(cash.CashDesk.Currency?.Guid ?? string.Empty, token: token).ConfigureAwait(false);

                    if (itemCurrency != null)
                        await CreatePayment(globalSettings, orderToPay, itemCurrency, cash.CashDesk, cash.Payment,
                                fiskalDevice, terminalDevice, CurrentUser,
                                null, paperCashOut.Value, null, null, null, true, null, null, null, true, true, null, token)
                            .ConfigureAwait(false);
                }
            }
        }

        // A paid state is set when none exists, or when nothing is left to pay and the state is
        // not one of the four listed. Delivery papers or papers without payments get Cached; all
        // others get Released.
        if (orderToPay.PayedState == null ||
           (orderToPay.ValueToPay == 0 && !orderToPay.PayedState.SystemType.InList(new[] {(int)OrderState.Completed
               , (int)OrderState.OrderListCreated, (int)OrderState.Released, (int)OrderState.ToDelivery})))
        {

            var payedState = await _dbFactory.GetPaperPayedStateType(deliveryPayment || !orderToPay.PaperPayments.HasAny() 
                    ? (CallStateIntFinPaperPaymentType)OrderState.Cached 
                    : (CallStateIntFinPaperPaymentType)OrderState.Released, token: token)
                .ConfigureAwait(false);
            if (payedState != null)
                orderToPay.SetPayedState(payedState);
        }

        // The split-off order is saved first; the original is saved only when it is a different
        // object, meaning a split happened.
        await SaveOrderChanges(orderToPay, token).ConfigureAwait(false);
        if (orderToPay != order)
        {
            await SaveOrderChanges(order, token).ConfigureAwait(false);
        }

        // Delivery receipts get a null VatGroupType and all others get 0; postpone follows the
        // coerced finish mode.
        var args1 = new CreateReceiptArgs(globalSettings, orderToPay, fiskalDevice)
        {
            AddFiskalDevice = true,
            IsDeliveryPaper = deliveryPayment,
            User = CurrentUser,
            VatGroupType = deliveryPayment ? null : 0,
            EndAsPostpone = finishMode.EndsPaperAsPostpone(),
            PaperItemsDphType = args?.PaperItemsDphType
        };

        //create receipt
        var artReceipt = await CreateFinPaperFromOrder(args1, token ).ConfigureAwait(false);

        // Synchronizuj povodnu objednavku do offline cache cez HybridOrderService
        if (orderToPay != order && artReceipt != null && _hybrid.IsEnabled && !order.IsVirtualPaper)
        {
            // After a split, the reduced original order is queued for the offline cache but not
            // closed, because it still holds unpaid records.
            await _hybrid.EnqueueAsync(new HybridOrderTask
            {
                Guid = order.Guid,
                LocalPaperId = order.PaperId,
                Op = HybridOrderTaskOp.UpsertOrder,
                Close = false,
            }, token).ConfigureAwait(false);
        }

        // Pripravime si vysledok operacie v objekte PaperOperationResult
        PaperOperationResult resultFromPrint = new PaperOperationResult(order)
        {
            FinPaper = artReceipt, //fiskalizacny doklad
        };
        // When the print service accepts the receipt, the direct send, the e-mail and the sync
        // notification below are all skipped here.
        bool printQueued = false;

        if (artReceipt != null && sendsToDevice && !deliveryPayment)
        {
            IFinPaperPrintService finPaperPrintService =
                _serviceProvider.GetService<IFinPaperPrintService>();
            // False when no IFinPaperPrintService is registered or when it declines the first
            // attempt; the code then falls back to sending directly.
            printQueued = finPaperPrintService != null &&
                          await finPaperPrintService
                              .EnqueueFirstAttemptAsync(artReceipt, finishMode == PaperFinishMode.PrintPaperAsDelivery, token)
                              .ConfigureAwait(false);
        }

        if (artReceipt != null && !printQueued)
        {
            if (sendsToDevice)
            {
                try
                {
                    // Send errors are stored on the result instead of being thrown, because the
                    // receipt already exists and must still be returned.
                    var posCE = await GetCashEmbedded().ConfigureAwait(false);
                    if (deliveryPayment)
                        _= await posCE.SendDeliveryListToDevice(artReceipt, fiskalDevice, CurrentUser, (_, type, message) => resultFromPrint.AddMessage(message, type), token: token).ConfigureAwait(false);
                    else
                    {
                        var result = await SendFiskalizeFinPaperOnly(posCE, globalSettings, artReceipt, fiskalDevice, true, false, token).ConfigureAwait(false);
                        if (!string.IsNullOrWhiteSpace(result.Message))
                            resultFromPrint.AddMessage(result.Message, result.MessageType ?? TraceEventType.Information);
                    }
                }
                catch (Exception e)
                {
                    resultFromPrint.AddException(e);
                }

                // A receipt left Pending after the direct send goes to the retry queue; if
                // queueing fails, it is only logged.
                if (artReceipt.PrintState == PaperPrintState.Pending)
                {
                    try
                    {
                        await EnqueuePrintRetryAsync(artReceipt, artReceipt.PrintLastError, fiskalDevice?.ItemNo,
                                token)
                            .ConfigureAwait(false);
                    }
                    catch (Exception exception)
                    {
                        DeliveryLogger?.LogError(exception, "Zaradenie dokladu {Guid} do fronty tlace zlyhalo.",
                            artReceipt.Guid);
                    }
                }
            }
            else if ((finishMode.ClosesPaperWithoutSending()) && !deliveryPayment)
            {
                try
                {
                    var posCE = await GetCashEmbedded().ConfigureAwait(false);
                    // Modes that close without sending still fiscalize through the same call, but
                    // with the flag that sends to the device set to false.
                    var result = await SendFiskalizeFinPaperOnly(posCE, globalSettings, artReceipt, fiskalDevice, false, false, token).ConfigureAwait(false);
                    if (!string.IsNullOrWhiteSpace(result.Message))
                        resultFromPrint.AddMessage(result.Message, result.MessageType ?? TraceEventType.Information);
                }
                catch (Exception exception)
                {
                    resultFromPrint.AddException(exception);
                }
            }
        }

        // Posli e-mail ak je to ziadane
        if (artReceipt != null)
            if (!printQueued && finishMode == PaperFinishMode.PrintPaperAsDelivery && artReceipt.MFSendPaperAsEmail &&
                !globalSettings.PaperEmailIsSentByDevice(fiskalDevice))
            {
                // The e-mail is sent only when printing was not queued, the mode is
                // PrintPaperAsDelivery, the receipt requests it and the device does not send it
                // itself. A missing dispatcher skips it silently.
                var emailDispatcher = _serviceProvider.GetService<IPaperEmailDispatcher>();
                if (emailDispatcher != null)
                    await emailDispatcher.SendPaperAsync(artReceipt, cancellationToken: token).ConfigureAwait(false);
            }

        // Sync is notified only for receipts that were not handed to the print queue.
        if (artReceipt != null && !printQueued)
            await NotifyToSync(artReceipt).ConfigureAwait(false);

        // The result wraps the original order, even when the receipt was built from the split-off
        // clone.
        return resultFromPrint;
    }
    #endregion
}
