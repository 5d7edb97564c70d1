/*
 * Builds the printable parts of a fiscal receipt and hands finished bills to a device job handler.
 * The VAT recap appends text rows to a Bill in one of two layouts. Each rate gets a letter from
 * its index in the caller's rate list, and the caller's list of extra rates grows as new rates
 * appear. Payment kinds are folded into medium-of-payment categories, which in turn pick a
 * configured font size, while a parallel mapping picks the printed label. Sending resolves a job
 * handler from a fresh DI scope per call and reports error or warning answers through an optional
 * callback. A postponed paper becomes a Bill with its device settings defaulted to non-fiscal.
 */
using Microsoft.Extensions.DependencyInjection;
using Artemis.Bussiness.Data;
using Artemis.Data;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Artemis.Shared.Services;
using System.Linq;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Threading.Tasks;
using Sarah;
using Tools;
using Tools.Data;
using Artemis.Shared;
using Artemis.Shared.Data;
using Artemis.Bussiness.Papers;

namespace Artemis.Services
{
    public partial class POSCashEmbedded
    {
        #region SARAH3

        /// <summary>
        /// Vytiskne celkovou rekapitulaci Dph s variantou pomocnoy rady tabulky
        /// </summary>
        void PrintPaperVatReport(Bill bill, POSOnlineDeviceSettings settings, TotalPrice paperTotalPrice, List<decimal> possibleDph, List<decimal> notIncludedDph, BillVatReportType outputType)
        {
            // Nothing is added when the total is null or has no tax rows. Output types other than
            // the two layouts below also add nothing. Both layouts append to bill.BillItems in
            // place, so the recap lands wherever the bill currently ends.
            if (paperTotalPrice != null && paperTotalPrice.Tax.HasAny() == true)
                if (outputType == BillVatReportType.RowTable)
                {
                    // Rows are printed from the highest rate down; the vertical layout below keeps
                    // the list order instead.
                    foreach (Tax item in paperTotalPrice.Tax.OrderByDescending(t => t.Dph))
                    {
                        // The letter of a rate comes from its index in possibleDph, so possibleDph
                        // [21, 15, 10] gives A for 21, B for 15 and C for 10.
                        int vatPosition = possibleDph.IndexOf(item.Dph);

                        // Rates outside possibleDph are lettered after it: possibleDph.Count plus
                        // their index in notIncludedDph.
                        if (vatPosition < 0)
                        {
                            vatPosition = notIncludedDph.Contains(item.Dph) ? possibleDph.Count + notIncludedDph.IndexOf(item.Dph) : -1;
                        }
                        // A rate seen for the first time is appended to notIncludedDph, which the
                        // caller owns, so it keeps the same letter in later calls that pass the
                        // same list. After the Add, the position equals the new item's index
                        // offset by possibleDph.Count. With three known rates and rate 0 as the
                        // first extra, it is 3 - 1 + 1 = 3, printed as D.
                        if (vatPosition < 0)
                        {
                            notIncludedDph.Add(item.Dph);
                            vatPosition = (possibleDph.Count - 1 + notIncludedDph.Count);
                        }

                        // Adding 65 maps position 0 to 'A'. The label reads letter, rate, percent
                        // sign and the VAT resource text.
                        string vatName = $"{Convert.ToChar(vatPosition + 65)} {item.Dph.PrintDecimalToStr()}% {GetResourceText("VAT")}";
                        // Base and tax are formatted with the total price mask and right-aligned
                        // to 9 characters so amounts line up across rows; longer values are not
                        // cut.
                        var itemInfo = $"{GetResourceText("POSCashEmbeddedSummaryHeaderBase")} {item.BaseTax.ToString(GlobalSettings.ValueMask.GetTotalPriceMask(), "").PadLeft(9, ' ')} {GetResourceText("Tax")} {item.TaxValue.ToString(GlobalSettings.ValueMask.GetTotalPriceMask(), "").PadLeft(9, ' ')}";

                        // Euro signs are replaced by EUR in every printed text, and the summary
                        // font falls back to 16 when the device setting is unset.
                        bill.BillItems.Add(new BillItem() { ItemType = ItemType.Text, Name = vatName.Replace("€", "EUR"), NameRight = itemInfo.Replace("€", "EUR"), FontAtt = new FontAttribute(settings.FontPaperSummary ?? 16) });

                        // For a foreign-currency total, a second row repeats the amounts in
                        // domestic currency.
                        if (!paperTotalPrice.IsDomesticCurrency)
                        {
                            // The labels are left out here, but each amount is padded by 9 plus
                            // the length of the label it stands in for. These amounts therefore
                            // take the same width as label plus amount in the row above.
                            var itemInfoCurrency = $"{GlobalSettings.DomesticCurrency.NationalSym} {""} {item.BaseTaxDomestic.ToString(GlobalSettings.ValueMask.GetTotalPriceMask(), "").PadLeft(9 + GetResourceText("POSCashEmbeddedSummaryHeaderBase").Length, ' ')} {""} {item.TaxValueDomestic.ToString(GlobalSettings.ValueMask.GetTotalPriceMask(), "").PadLeft(9 + GetResourceText("Tax").Length, ' ')}";
                            bill.BillItems.Add(new BillItem() { ItemType = ItemType.Text, NameRight = itemInfoCurrency.Replace("€", "EUR"), FontAtt = new FontAttribute(settings.FontPaperSummary ?? 16) });
                        }
                    }
                    // A total row is printed only for two or more rates; with a single rate the
                    // sums would equal that rate's row.
                    if (paperTotalPrice.Tax.Count > 1)
                    {
                        var itemInfo = $"{GetResourceText("POSCashEmbeddedSummaryHeaderBase")} {paperTotalPrice.Tax.Sum(t => t.BaseTax).ToString(GlobalSettings.ValueMask.GetTotalPriceMask(), "").PadLeft(9, ' ')} {GetResourceText("Tax")} {paperTotalPrice.Tax.Sum(t => t.TaxValue).ToString(GlobalSettings.ValueMask.GetTotalPriceMask(), "").PadLeft(9, ' ')}";

                        bill.BillItems.Add(new BillItem() { ItemType = ItemType.Text, Name = $"{GetResourceText("POSCashRegisterActionsTotalPrice").Replace("€", "EUR")}", NameRight = itemInfo.Replace("€", "EUR"), FontAtt = new FontAttribute(settings.FontPaperSummary ?? 16) });

                        if (!paperTotalPrice.IsDomesticCurrency)
                        {
                            // The domestic-currency sums of the same taxes follow on their own
                            // row.
                            var itemInfoCurrency = $"{GlobalSettings.DomesticCurrency.NationalSym} {GetResourceText("POSCashEmbeddedSummaryHeaderBase")} {paperTotalPrice.Tax.Sum(t => t.BaseTaxDomestic).ToString(GlobalSettings.ValueMask.GetTotalPriceMask(), "").PadLeft(9 + GetResourceText("POSCashEmbeddedSummaryHeaderBase").Length, ' ')} {GetResourceText("Tax")} {paperTotalPrice.Tax.Sum(t => t.TaxValueDomestic).ToString(GlobalSettings.ValueMask.GetTotalPriceMask(), "").PadLeft(9 + GetResourceText("Tax").Length, ' ')}";
                            bill.BillItems.Add(new BillItem() { ItemType = ItemType.Text, NameRight = itemInfoCurrency.Replace("€", "EUR"), FontAtt = new FontAttribute(settings.FontPaperSummary ?? 16) });
                        }
                    }

                    // The separator flag and character are set on the last bill item. Tax is
                    // non-empty here, so that item is the last recap row added above.
                    if (settings.PaperSummarySeparator == true)
                    {
                        if (bill.BillItems.Count > 0)
                        {
                            bill.BillItems.Last().SeparateItemFromNextItem = true;
                            bill.BillItems.Last().SeparatorChar = settings.PaperSummarySeparatorSpaceChar;
                        }
                    }
                }
                else if (outputType == BillVatReportType.RowTableVertical)
                {
                    // The first column is as wide as the total label when a total row will be
                    // printed, otherwise 5 characters. A 7-character total label, for example,
                    // makes every rate cell and the header's % cell 7 wide.
                    var rightSide = (paperTotalPrice.Tax.Count > 1 ? GetResourceText("POSCashRegisterActionsTotalPrice").Length : 5);
                    // The header puts % at the right of the first column, then the base and VAT
                    // captions, each right-aligned to 9 to sit over the amounts.
                    var basicHeader = "% ".PadLeft(rightSide, ' ') + " " + GetResourceText("POSCashEmbeddedSummaryHeaderBase").PadLeft(9, ' ') + GetResourceText("VAT").PadLeft(9, ' ').Replace("€", "EUR");

                    // The header has its own font setting, falling back to 18.
                    bill.BillItems.Add(new BillItem() { ItemType = ItemType.Text, Name = $"{basicHeader.Replace("€", "EUR")}", FontAtt = new FontAttribute(settings.FontPaperSummaryHeader ?? 18) });
                    foreach (Tax item in paperTotalPrice.Tax)
                    {
                        // possibleDph may be null here. The position is then null, both lifted < 0
                        // tests are false, and the row is printed without a letter. Otherwise
                        // lettering and the growth of notIncludedDph work as in the row layout.
                        var vatPosition = possibleDph?.IndexOf(item.Dph);
                        if (vatPosition < 0)
                        {
                            vatPosition = notIncludedDph.Contains(item.Dph) ? possibleDph.Count + notIncludedDph.IndexOf(item.Dph) : -1;
                        }
                        if (vatPosition < 0)
                        {
                            notIncludedDph.Add(item.Dph);
                            vatPosition = (possibleDph.Count - 1 + notIncludedDph.Count);
                        }

                        // Each row holds the optional letter and the rate right-aligned to the
                        // first column, then base and tax each right-aligned to 9, matching the
                        // header widths.
                        var itemInfo = $"{(vatPosition == null ? "" : $"{Convert.ToChar((int)vatPosition + 65)} ")}{item.Dph.PrintDecimalToStr()}%".PadLeft(rightSide, ' ') + " " + item.BaseTax.ToString(GlobalSettings.ValueMask.GetTotalPriceMask(), "").PadLeft(9, ' ') + " " + item.TaxValue.ToString(GlobalSettings.ValueMask.GetTotalPriceMask(), "").PadLeft(9, ' ');
                        bill.BillItems.Add(new BillItem() { ItemType = ItemType.Text, Name = itemInfo.Replace("€", "EUR"), FontAtt = new FontAttribute(settings.FontPaperSummary ?? 16) });

                        if (!paperTotalPrice.IsDomesticCurrency)
                        {
                            // The domestic row starts with two spaces and the currency symbol
                            // padded to the first column, followed by the domestic base and tax.
                            var itemInfoDomestic = "  " + GlobalSettings.DomesticCurrency.NationalSym.PadLeft(rightSide, ' ') + " " + item.BaseTaxDomestic.ToString(GlobalSettings.ValueMask.GetTotalPriceMask(), "").PadLeft(9, ' ') + " " + item.TaxValueDomestic.ToString(GlobalSettings.ValueMask.GetTotalPriceMask(), "").PadLeft(9, ' ');
                            bill.BillItems.Add(new BillItem() { Name = itemInfoDomestic.Replace("€", "EUR"), ItemType = ItemType.Text, FontAtt = new FontAttribute(settings.FontPaperSummary ?? 16) });
                        }
                    }
                    // With several rates, a total row puts the total label in the first column,
                    // which fits it exactly by how its width was chosen.
                    if (paperTotalPrice.Tax.Count > 1)
                    {
                        var itemInfo = (GetResourceText("POSCashRegisterActionsTotalPrice") ?? "").PadLeft(rightSide, ' ') + " " + paperTotalPrice.Tax.Sum(t => t.BaseTax).ToString(GlobalSettings.ValueMask.GetTotalPriceMask(), "").PadLeft(9, ' ') + " " + paperTotalPrice.Tax.Sum(t => t.TaxValue).ToString(GlobalSettings.ValueMask.GetTotalPriceMask(), "").PadLeft(9, ' ');
                        bill.BillItems.Add(new BillItem() { ItemType = ItemType.Text, Name = itemInfo.Replace("€", "EUR"), FontAtt = new FontAttribute(settings.FontPaperSummary ?? 16) });

                        if (!paperTotalPrice.IsDomesticCurrency)
                        {
                            // Domestic totals follow on their own row, with the symbol padded to
                            // 5.
                            var itemInfoCurrency = "  " + GlobalSettings.DomesticCurrency.NationalSym.PadLeft(5, ' ') + " " + paperTotalPrice.Tax.Sum(t => t.BaseTaxDomestic).ToString(GlobalSettings.ValueMask.GetTotalPriceMask(), "").PadLeft(9, ' ') + " " + paperTotalPrice.Tax.Sum(t => t.TaxValueDomestic).ToString(GlobalSettings.ValueMask.GetTotalPriceMask(), "").PadLeft(9, ' ');
                            bill.BillItems.Add(new BillItem() { Name = itemInfoCurrency.Replace("€", "EUR"), ItemType = ItemType.Text, FontAtt = new FontAttribute(settings.FontPaperSummary ?? 16) });
                        }
                    }

                    // The recap ends with the same separator handling as the row layout.
                    if (settings.PaperSummarySeparator == true)
                    {
                        if (bill.BillItems.Count > 0)
                        {
                            bill.BillItems.Last().SeparateItemFromNextItem = true;
                            bill.BillItems.Last().SeparatorChar = settings.PaperSummarySeparatorSpaceChar;
                        }
                    }
                }
        }

        /// <summary>
        /// Posle zpravu na server, kde je napojeno zarizeni
        /// </summary>
        async Task<PrintResponse?> SendBillToDevice(CallSendBill bill, bool logToBoth = false)
        {
            // Forwards with no failure callback and no cancellation, so problems show only in the
            // returned response.
            return await SendBillToDevice(bill, null, false, default).ConfigureAwait(false);
        }

        /// <summary>
        /// Posle zpravu na server, kde je napojeno zarizeni
        /// </summary>
        async Task<PrintResponse?> SendBillToDevice(CallSendBill bill, Action<string, TraceEventType, string>? notSentFunc, bool logToBoth = false, CancellationToken token = default)
        {
            // Null is returned when there is no bill to send. Otherwise a response is always
            // produced, either from the handler's result or from the caught exception.
            PrintResponse? returnValue = null;
            if (bill?.Bill != null)
            {
                // One fresh GUID identifies the job both inside the job data and in the handler
                // call.
                string jobGuid = GuidService.NewGuidToString();
                SarahJobData job = new SarahJobData { Bill = bill.Bill, Guid = jobGuid };
                Sarah.SarahJobData.ToJSON(job, Newtonsoft.Json.Formatting.None);
                try
                {
                    // The handler comes from a new DI scope that is disposed when the call ends,
                    // so scoped dependencies live for this one job only. The instance field
                    // _currentJobs is handed to every job.
                    using (var scope = _serviceProvider.CreateScope())
                    {
                        var service = scope.ServiceProvider.GetRequiredService<ISARJobHandler>();
                        returnValue = new PrintResponse(await service.ExecuteJobAsync(job, jobGuid, token, _currentJobs).ConfigureAwait(false));
                        // Without an answer, the message stays empty and the type stays Verbose,
                        // which triggers no callback.
                        string message = string.Empty;
                        TraceEventType messageType = TraceEventType.Verbose;
                        if (returnValue.HasResponses())
                        {
                            var answer = returnValue.GetFirstAnswer();
                            if (answer != null)
                            {
                                message = answer.Message;
                                messageType = answer.EventType;
                            }
                        }
                        // TraceEventType values grow as severity drops (Critical 1, Error 2,
                        // Warning 4, Information 8, Verbose 16). This test therefore catches
                        // Critical and Error and reports them even with an empty message.
                        if (messageType <= TraceEventType.Error)
                        {
                            notSentFunc?.Invoke(bill.DeviceCode ?? string.Empty, messageType, message ?? string.Empty);
                        }
                        else if (messageType < TraceEventType.Information && string.IsNullOrWhiteSpace(message) == false)
                        {
                            // Only Warning reaches this branch, as it lies between Error and
                            // Information, and it is reported only when the message has text.
                            // Information and Verbose answers are never reported.
                            notSentFunc?.Invoke(bill.DeviceCode ?? string.Empty, messageType, message);
                        }
                    }


                }
                catch (Exception ex)
                {
                    // Any failure from resolving the handler or running the job ends here. The
                    // exception becomes the response instead of propagating to the caller.
                    List<object> toLog = new List<object>();
                    toLog.Add("Uloha: " + jobGuid + " \r\n");
                    toLog.Add(ex);
                    if (ex.InnerException != null)
                    {
                        toLog.Add(ex.InnerException);
                    }
                    returnValue = new PrintResponse(ex);
                    // The event type given to the callback is derived from the exception itself.
                    var messageType = Artemis.Shared.Services.MessageExceptionService.GetExceptionType(ex);
                    notSentFunc?.Invoke(bill.DeviceCode ?? string.Empty, messageType, ex.Message);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Vrati platebni kategorii - ver oficialni SARAH 3.0 CZ
        /// </summary>
        MediumOfPayment GetPaymentType(IPaperPayment payment)
        {
            // A missing payment or payment kind yields kind value 0, which then maps like any
            // other kind. Cash in/out handling is off for this overload.
            return GetPaymentType((CallKindType)(payment?.PaymentKind?.SystemType ?? 0), false);
        }

        /// <summary>
        /// Vrati platebni kategorii - ver oficialni SARAH 3.0 CZ
        /// </summary>
        MediumOfPayment GetPaymentType(CallKindType kindType, bool isCashInOut)
        {
            // Cash is the result for every kind not matched below.
            var paywayCode = MediumOfPayment.Cash;
            if ((new CallKindType[] { CallKindType.AccountReceiptCheque, CallKindType.AccountExpenseCheque }).InList(kindType))
            {
                paywayCode = MediumOfPayment.Cheque;
            }
            else if ((new CallKindType[] { CallKindType.AccountReceiptKredit, CallKindType.AccountExpenseKredit, CallKindType.AccountReceiptBank, CallKindType.AccountExpenseBank }).InList(kindType))
            {
                // Kredit and Bank kinds share the Credit category, although GetPaymentTypeText
                // gives them separate labels.
                paywayCode = MediumOfPayment.Credit;
            }
            else if ((new CallKindType[] { CallKindType.AccountReceiptInstallment, CallKindType.AccountExpenseInstallment }).InList(kindType))
            {
                paywayCode = MediumOfPayment.Repayment;
            }
            else if ((new CallKindType[] { CallKindType.IncomeOwnAccount, CallKindType.OutLayOwnAccount }).InList(kindType))
            {
                // Own-account kinds depend on the OwnAccountPaymentAsCredit flag.
                paywayCode = OwnAccountMediumOfPayment();
            }
            else if ((new CallKindType[] { CallKindType.IncomeVoucherAccount, CallKindType.OutLayVoucherAccount }).InList(kindType))
            {
                paywayCode = VoucherAccountMediumOfPayment();
            }
            else if (isCashInOut == false && (new CallKindType[] { CallKindType.AccountExpenseCash })
                .InList(kindType))
            {
                // A cash expense counts as cash back only outside cash in/out; for cash in/out it
                // stays Cash.
                paywayCode = MediumOfPayment.CashBack;
            }
            return paywayCode;
        }

        /// <summary>
        /// Runs the same mapping with cash in/out on, so AccountExpenseCash gives Cash instead of
        /// CashBack.
        /// </summary>
        MediumOfPayment GetCashInOutPaymentType(CallKindType kindType)
        {
            return GetPaymentType(kindType, true);
        }
        /// <summary>
        /// Vrati pokud se maji uhrady uctu zobrazovat jako kredit
        /// </summary>
        MediumOfPayment OwnAccountMediumOfPayment()
        {
            // Returns Cheque unless OwnAccountPaymentAsCredit is true, in which case it returns
            // CreditAccount.
            var paywayCode = MediumOfPayment.Cheque;
            if (OwnAccountPaymentAsCredit == true)
            {
                paywayCode = MediumOfPayment.CreditAccount;
            }
            return paywayCode;
        }

        /// <summary>
        /// Vrati pokud se maji uhrady uctu zobrazovat jako kredit
        /// </summary>
        MediumOfPayment VoucherAccountMediumOfPayment()
        {
            // Reads the same OwnAccountPaymentAsCredit flag as own-account payments, so voucher
            // and own-account kinds always switch together.
            var paywayCode = MediumOfPayment.Cheque;
            if (OwnAccountPaymentAsCredit == true)
            {
                paywayCode = MediumOfPayment.CreditAccount;
            }
            return paywayCode;
        }

        /// <summary>
        /// Returns the configured font number for a category, or 0 when that setting is unset.
        /// Debit and any category without a case also give 0.
        /// </summary>
        int FontNoToMediumOfPayment(MediumOfPayment payment, POSOnlineDeviceSettings settings)
        {
            var fontSize = 0;
            switch (payment)
            {
                case MediumOfPayment.Cash:
                    fontSize = settings.FontPaymentCash ?? 0;
                    break;
                case MediumOfPayment.Credit:
                    fontSize = settings.FontPaymentCreditCard ?? 0;
                    break;
                case MediumOfPayment.Cheque:
                    fontSize = settings.FontPaymentCheque ?? 0;
                    break;
                case MediumOfPayment.Repayment:
                    fontSize = settings.FontPaymentRepayment ?? 0;
                    break;
                case MediumOfPayment.CashBack:
                    fontSize = settings.FontPaymentCashBack ?? 0;
                    break;
                case MediumOfPayment.CreditAccount:
                    fontSize = settings.FontPaymentCredit ?? 0;
                    break;
                case MediumOfPayment.TicketAccount:
                    fontSize = settings.FontPaymentEatTicket ?? 0;
                    break;
                case MediumOfPayment.Rounding:
                    fontSize = settings.FontPaymentRounding ?? 0;
                    break;
                case MediumOfPayment.Debit:
                default:
                    break;
            }
            return fontSize;
        }

        /// <summary>
        /// Vrati nazev platby
        /// </summary>
        string GetPaymentTypeText(IPaperPayment payment, FiskalCashDeskPayment? kind)
        {
            // A null payment gives an empty label. A custom cash-desk payment prints its own name;
            // all others fall back to the kind-based label.
            string returnValue = string.Empty;
            if (payment != null)
            {
                if (kind?.IsCustomPayment == true)
                    returnValue = kind?.Name ?? string.Empty;
                else
                    returnValue = GetPaymentTypeText((CallKindType)(payment.PaymentKind?.SystemType ?? 0));
            }
            return returnValue;
        }

        /// <summary>
        /// Vrati nazev platby
        /// </summary>
        string GetPaymentTypeText(CallKindType kindType)
        {
            // Unlike GetPaymentType, bank kinds get their own label, and AccountExpenseCash always
            // gets the return-payment label with no cash in/out exception. Unlisted kinds print
            // the cash label.
            string returnValue;
            if ((new CallKindType[] { CallKindType.AccountReceiptCheque, CallKindType.AccountExpenseCheque }).InList(kindType))
            {
                returnValue = GetResourceText("POSCashRegisterActionsChecquePrice");
            }
            else if ((new CallKindType[] { CallKindType.AccountReceiptKredit, CallKindType.AccountExpenseKredit }).InList(kindType))
            {
                returnValue = GetResourceText("POSCashRegisterActionsCreditPrice");
            }
            else if ((new CallKindType[] { CallKindType.AccountReceiptInstallment, CallKindType.AccountExpenseInstallment }).InList(kindType))
            {
                returnValue = GetResourceText("POSCashRegisterActionsReapymentsPrice");
            }
            else if (kindType == CallKindType.AccountExpenseCash)
            {
                returnValue = GetResourceText("POSCashRegisterReturnPayment");
            }
            else if ((new CallKindType[] { CallKindType.IncomeOwnAccount, CallKindType.OutLayOwnAccount }).InList(kindType))
            {
                returnValue = GetResourceText("CreditPaymentEditPayedValue");
            }
            else if ((new CallKindType[] { CallKindType.AccountReceiptBank, CallKindType.AccountExpenseBank }).InList(kindType))
            {
                returnValue = GetResourceText("POSCashRegisterActionsBankPrice");
            }
            else if ((new CallKindType[] { CallKindType.IncomeVoucherAccount, CallKindType.OutLayVoucherAccount }).InList(kindType))
            {
                returnValue = GetResourceText("POSCashRegisterVoucherPayment");
            }

            else
            {
                returnValue = GetResourceText("POSCashRegisterActionsCashPrice");
            }
            return returnValue;
        }

        /// <summary>
        /// Transformace SOA dokladu na dokument, pro zaslani na jinuu poktenlu. Zadna cast neni normalizovana (FontFormat se ignoruje).
        /// </summary>
        /// <param name="paper">Doklad ke kteremu se vytvori paragon (napriklad pro poptavku, nebo agendy)</param>
        /// <param name="device">Jaky agent poslat paragon</param>
        /// <param name="sender">vyvolavajici uzivatel, bere se jeho nastaveni parametru hlavicky</param>
        async Task<Bill?> TransformFinPaper(Artemis.Bussiness.Data.ArtReceipt paper, PrinterDevice device, ArtUser sender, bool overrideDevice = false)
        {
            // Forwards to the full overload with true and a null fifth argument, passing
            // overrideDevice through.
            return await TransformFinPaper(paper, device, true, sender, null, overrideDevice).ConfigureAwait(false);
        }

        /// <summary>
        /// Transformace SOA dokladu na dokument, pro zaslani na jinuu poktenlu. Zadna cast neni normalizovana (FontFormat se ignoruje).
        /// </summary>
        /// <param name="paper">Doklad ke kteremu se vytvori paragon (napriklad pro poptavku, nebo agendy)</param>
        /// <param name="device">Jaky agent poslat paragon</param>
        /// <param name="sender">vyvolavajici uzivatel, bere se jeho nastaveni parametru hlavicky</param>
        async Task<Bill?> TransformFinPaperPostpone(Artemis.Bussiness.Data.ArtReceipt paper, PrinterDevice device, ArtUser sender)
        {
            // Settings are read for this device's postponed-paper output kind. The title is taken
            // from the result even when its settings are missing.
            var settingDevice = await GetDeviceOutputParameters(CallKindType.OutputFiskalEcrPostponePaper, device).ConfigureAwait(false);
            StringParameterList settingValues = settingDevice.Settings;
            string title = settingDevice.Title;
            if (settingValues == null)
            {
                // Without stored settings, default parameters are built from a resource text.
                settingValues = GetDefaultOutputParameters(GetResourceText("POSCashEmbeddedPostponeFinPaperDefault"));
            }
            POSOnlineDeviceSettings mySettings = GetDeviceSettings(settingValues, CallKindType.OutputFiskalEcrPostponePaper);

            // A postponed paper is non-fiscal unless the settings explicitly say otherwise, and it
            // always carries the date and time in its footer.
            if (mySettings.IsNonFiskalNullable.HasValue == false)
                mySettings.IsNonFiskal = true;
            mySettings.PrintDateTimeInFooter = true;
            // FillSettings receives the sender, device and title, and returns the origin that is
            // passed on to TransformToBill.
            var origin = mySettings.FillSettings(sender, device, title);

            // When unset, the joined-goods sign option comes from configuration, defaulting to
            // true.
            if (mySettings.PrintSpecialSignBeforeJoinedGoodsIfParentExist.HasValue == false)
            {
                mySettings.PrintSpecialSignBeforeJoinedGoodsIfParentExist = GetConfigValueBool(PrintSpecialSignBeforeJoinedGoodsParamName, true);
            }

            // Records are ordered by item number with ties broken by record id, so the item order
            // on the bill is fixed; no command arguments are passed.
            List<CreateCommandArgs>? commandArgs = null;
            return await TransformToBill(paper, paper.AllPaperRecords
                .OrderBy(x => x.ItemNo)
                .ThenBy(x => x.RecId)
                .Select(x => (IPaperItem)x).ToList(), commandArgs,
                origin,
                false, mySettings).ConfigureAwait(false);
        }

        #endregion
    }
}
