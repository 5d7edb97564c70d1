/*
 * Keeps running cash-register report totals in step with receipts and cash income/outcome
 * payments, and closes open reports into final ones. Each counting method makes a new open report
 * when given none, decides from the paper's counted flag or the force argument whether to act,
 * then applies the same change twice: to the report and to the entry for the paper's admin in
 * UserValues. Because every change goes to both, a report's figures stay the sum of its per-user
 * entries. CloseOpenReports relies on that when it splits one user's share off an open report by
 * subtraction and stamps the closed result with the report header's data.
 */
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Localization;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using Tools;
using System;
using System.Collections.Generic;
using Tools.Text;

namespace Artemis.Services
{
    /// <summary>
    /// Holds no state of its own; every method works only on the report, paper and list objects
    /// passed in and changes them in place.
    /// </summary>
    public class CashReportCounterService
    {
        /// <summary>
        /// Reverses a receipt's earlier contribution by running the same counting routine with
        /// isRemove set, so every counter and sum it touched is decremented by the same amounts.
        /// </summary>
        public CashRegisterReportAddResult RemovePaperFromReport(CashRegisterReport report, ArtReceipt paper, ArtCashRegisterReportType systemType, ArtCashReportGroupType groupType, DateTime paperDate, bool? forceCountPaper = null)
        {
            bool reportWasChanged = false;
            if (report == null)
            {
                report = CreateNewReport(systemType, groupType, paperDate, paper.PaperCurrency, paper.PrintDevice);
            }
            // With no force value, only a paper already marked as counted and for which
            // RecountCashReport returns true is taken out; a paper that was never counted leaves
            // the report unchanged.
            if ((forceCountPaper ?? (paper.IsReportCounted && paper.RecountCashReport())))
            {
                CountPartReportValues(report, paper, true);
                // Papers without an admin are grouped under the empty-string key, and their
                // per-user entry gets an empty PaperAdminInformation.
                var item = report.UserValues.TryGetValue((paper.Admin?.Guid ?? string.Empty), () =>
                {
                    return new CashRegisterUserReportKindItem()
                    {
                        PapersFrom = DateTime.Now,
                        User = paper.Admin ?? new PaperAdminInformation(),
                    };
                });

                CountPartReportValues(item, paper, true);
                report.UserValues[(paper.Admin?.Guid ?? string.Empty)] = item;
                paper.IsReportCounted = true;
                reportWasChanged = true;
            }

            return new CashRegisterReportAddResult(report, reportWasChanged);
        }
        /// <summary>
        /// Adds a receipt to the report and to its admin's entry and reports back whether anything
        /// was changed, so callers can tell if the report needs saving.
        /// </summary>
        public CashRegisterReportAddResult CountPaperToReport(CashRegisterReport report, ArtReceipt paper, ArtCashRegisterReportType systemType, ArtCashReportGroupType groupType, DateTime paperDate, bool? forceCountPaper = null)
        {
            bool reportWasChanged = false;
            if (report == null)
            {
                report = CreateNewReport(systemType, groupType, paperDate, paper.PaperCurrency, paper.PrintDevice);
            }
            // With no force value, a fresh paper is counted, and an already counted one only when
            // RecountCashReport returns true. For example, IsReportCounted true and
            // RecountCashReport false skips it, which stops a second call from counting it twice;
            // passing true or false overrides this check.
            if ((forceCountPaper ?? (!paper.IsReportCounted || paper.RecountCashReport())))
            {
                // The report and the per-user item receive identical deltas; skipping either side
                // would break the subtraction done in CloseOpenReports.
                CountPartReportValues(report, paper);
                var item = report.UserValues.TryGetValue((paper.Admin?.Guid ?? string.Empty), () =>
                {
                    return new CashRegisterUserReportKindItem()
                    {
                        PapersFrom = DateTime.Now,
                        User = paper.Admin ?? new PaperAdminInformation(),
                    };
                });

                CountPartReportValues(item, paper);
                report.UserValues[(paper.Admin?.Guid ?? string.Empty)] = item;
                paper.IsReportCounted = true;
                reportWasChanged = true;
            }

            return new CashRegisterReportAddResult(report, reportWasChanged);
        }

        /// <summary>
        /// Counts a cash income or outcome payment into the IncomeOutcome breakdown only; unlike
        /// receipts, this path never subtracts. A new report takes its device reference from the
        /// payment's FiskalInfo.
        /// </summary>
        public CashRegisterReportAddResult CountIncomeOutcomeToReport(CashRegisterReport report, ArtPayment payment, ArtCashRegisterReportType systemType, ArtCashReportGroupType groupType, DateTime paperDate, bool? forceCountPaper = null)
        {
            bool reportWasChanged = false;
            if (report == null)
            {
                report = CreateNewReport(systemType, groupType, paperDate, payment.PaperCurrency, payment.FiskalInfo);
            }
            if ((forceCountPaper ?? (!payment.IsReportCounted || payment.RecountCashReport())))
            {
                CountPartCasInOutReportValues(report, payment);
                var item = report.UserValues.TryGetValue((payment.Admin?.Guid ?? string.Empty), () =>
                {
                    return new CashRegisterUserReportKindItem()
                    {
                        PapersFrom = DateTime.Now,
                        User = payment.Admin ?? new PaperAdminInformation(),
                    };
                });

                CountPartCasInOutReportValues(item, payment);
                report.UserValues[(payment.Admin?.Guid ?? string.Empty)] = item;
                payment.IsReportCounted = true;
                reportWasChanged = true;
            }

            return new CashRegisterReportAddResult(report, reportWasChanged);
        }

        /// <summary>
        /// Builds an open report whose range starts at the current time; currency and device are
        /// set only when given, otherwise the report keeps its defaults.
        /// </summary>
        private CashRegisterReport CreateNewReport(ArtCashRegisterReportType systemType, ArtCashReportGroupType groupType, DateTime paperDate, OrderCurrencyInfo? paperCurrency, PaperDeviceReference? deviceInfo)
        {
            var result = new CashRegisterReport()
            {
                CreateDate = DateTime.Now,
                PapersFrom = DateTime.Now,
                Guid = GuidService.NewGuidToString(),
                State = (int)RestaurantAdminReportState.Opened,
                ReportGroup = (int)groupType,
                SystemType = (int)systemType,
            };

            // A month report covers the whole calendar month of paperDate. A date in a past month
            // gives a PapersTo before today, so the report is created already closed; a date in
            // the current month leaves it open.
            if (systemType == ArtCashRegisterReportType.MonthReport)
            {
                result.PapersFrom = paperDate.FirstDayOfMonth();
                result.PapersTo = paperDate.LastDayOfMonth();
                if (result.PapersTo < DateTime.Today)
                {
                    result.State = (int)RestaurantAdminReportState.Close;
                }
            }
            if (paperCurrency != null)
            {
                result.PaperCurrency = paperCurrency;
            }
            if (deviceInfo != null)
            {
                result.PrintDevice = deviceInfo;
            }

            return result;
        }
        /// <summary>
        /// Adds or subtracts one payment in the IncomeOutcome breakdown, keyed by the payment
        /// kind's Guid.
        /// </summary>
        private void CountPartCasInOutReportValues(CashRegisterReportBase report, ArtPayment payment, bool isRemove = false)
        {
            // A payment without a kind is ignored completely, so it moves neither the report's
            // start date nor any count.
            if (payment.PaymentKind != null)
            {
                // PapersFrom only ever moves earlier, so it tracks the oldest paper counted, even
                // though new reports start at the current time.
                if (report.PapersFrom > payment.CreateDate)
                {
                    report.PapersFrom = payment.CreateDate;
                }
                if (report.IncomeOutcome == null)
                {
                    report.IncomeOutcome = new CashRegisterReportKindItems();
                }
                var item = report.IncomeOutcome.TryGetValue(payment.PaymentKind.Guid, () =>
                {
                    return new CashRegisterReportKindItem()
                    {
                        PaperKind = payment.PaymentKind,
                        KindCurrency = payment.PaperCurrency,
                        PaymentSubType = payment.ItemType.GetValueOrDefault(),
                    };
                });
                // Each payment changes Count by one and Value by PayedValue, with a missing value
                // counted as zero.
                if (!isRemove)
                {
                    item.Value += payment.PayedValue.GetValueOrDefault();
                    item.Count++;
                }
                else
                {
                    item.Value -= payment.PayedValue.GetValueOrDefault();
                    item.Count--;
                }
                // Storing the item under its key keeps an entry made by the factory, together with
                // the changed totals.
                report.IncomeOutcome[payment.PaymentKind.Guid] = item;
            }
        }
        /// <summary>
        /// Applies one receipt to a report or to a per-user item: paper count, refunds,
        /// gross/tax/base totals, per-kind payment sums, VAT breakdowns and record count. With
        /// isRemove set, every one of these steps subtracts instead of adding.
        /// </summary>
        private void CountPartReportValues(CashRegisterReportBase report, ArtReceipt receipt, bool isRemove = false)
        {
            // As with payments, the start of the covered range only moves back to the receipt's
            // creation time.
            if (report.PapersFrom > receipt.CreateDate)
            {
                report.PapersFrom = receipt.CreateDate;
            }
            //Update Papers Count
            if (!isRemove)
            {
                report.PapersCount++;
            }
            else
            {
                report.PapersCount--;
            }
            //Update Refunds Paper Count and Value
            if (receipt.IsRefund)
            {
                // Refunds are tracked in their own counter using the gross TotalDph amount, and
                // they are still included in the overall totals below.
                if (!isRemove)
                {
                    report.Refunds.Count++;
                    report.Refunds.Value += receipt.Total?.TotalDph ?? 0m;
                }
                else
                {
                    report.Refunds.Count--;
                    report.Refunds.Value -= receipt.Total?.TotalDph ?? 0m;
                }
            }
            //Update Total Value
            if (!isRemove)
            {
                // A receipt whose Total has TotalDph 121, Tax 21 and Total 100 adds 121 to
                // Total.Total, 21 to Tax and 100 to Base; a missing Total adds zeros.
                report.TotalValue.Total.Total += receipt.Total?.TotalDph ?? 0m;
                report.TotalValue.Total.Tax += receipt.Total?.Tax ?? 0m;
                report.TotalValue.Total.Base += receipt.Total?.Total ?? 0m;
                report.TotalValue.Surchage += receipt.Total?.Settlement ?? 0m;
            }
            else
            {
                report.TotalValue.Total.Total -= receipt.Total?.TotalDph ?? 0m;
                report.TotalValue.Total.Tax -= receipt.Total?.Tax ?? 0m;
                report.TotalValue.Total.Base -= receipt.Total?.Total ?? 0m;
                report.TotalValue.Surchage -= receipt.Total?.Settlement ?? 0m;
            }

            // Each payment on the receipt is summed per payment kind into Values, and payments
            // with no kind are skipped.
            if (receipt.PaperPayments != null)
            {
                foreach (var item in receipt.PaperPayments)
                {
                    if (item.Payment.PaymentKind == null)
                    {
                        continue;
                    }

                    CashRegisterReportKindItem val = report.Values.TryGetValue(item.Payment.PaymentKind.Guid, () =>
                    {
                        return new CashRegisterReportKindItem()
                        {
                            PaperKind = item.Payment.PaymentKind,
                            KindCurrency = item.Payment.PaperCurrency
                        };
                    });

                    if (!isRemove)
                    {
                        val.Value += item.Payment.PayedValue.GetValueOrDefault();
                        val.Count++;
                    }
                    else
                    {
                        val.Value -= item.Payment.PayedValue.GetValueOrDefault();
                        val.Count--;
                    }
                    // Each payment on the receipt gets its own counted flag set here, on both the
                    // add and the remove path.
                    item.Payment.IsReportCounted = true;
                    report.Values[item.Payment.PaymentKind.Guid] = val;
                }
            }

            // Tax lines with CountValue go into VatValues keyed by their Dph rate; all other lines
            // go into VatZeroValues keyed by their tax type number.
            if (receipt.TotalPrice.Tax != null)
            {
                foreach (Tax item in receipt.TotalPrice.Tax)
                {
                    if (item.CountValue)
                    {
                        CashRegisterReporTotalValueItem val = report.TotalValue.VatValues.TryGetValue(item.Dph, () =>
                        {
                            return new CashRegisterReporTotalValueItem()
                            {
                                Dph = item.Dph
                            };
                        });

                        if (!isRemove)
                        {
                            val.Total += item.Total;
                            val.Tax += item.TaxValue;
                            val.Base += item.BaseTax;
                            if (item.Quantity != null)
                            {
                                // The ?? applies to the whole sum, and item.Quantity is known to
                                // be non-null here. So a stored quantity of 2 plus 3 gives 5, and
                                // a missing stored quantity counts as 0.
                                val.Quantity = val.Quantity.GetValueOrDefault() + item.Quantity ?? 0;
                            }
                        }
                        else
                        {
                            val.Total -= item.Total;
                            val.Tax -= item.TaxValue;
                            val.Base -= item.BaseTax;
                            if (item.Quantity != null)
                            {
                                val.Quantity = val.Quantity.GetValueOrDefault() - item.Quantity ?? 0;
                            }
                        }
                        report.TotalValue.VatValues[item.Dph] = val;
                    }
                    else
                    {
                        // Zero-rate lines track only a value and a quantity, not a base/tax split.
                        CashRegisterResporZeroVatValue val = report.TotalValue.VatZeroValues.TryGetValue((int)item.TaxType, () =>
                        {
                            return new CashRegisterResporZeroVatValue()
                            {
                                VatType = (int)item.TaxType
                            };
                        });
                        if (!isRemove)
                        {
                            val.Value += item.Total;
                            if (item.Quantity != null)
                            {
                                // Here the stored Quantity is not defaulted first, so when it is
                                // null the sum is null and the ?? stores 0.
                                val.Quantity = val.Quantity + item.Quantity ?? 0;
                            }
                        }
                        else
                        {
                            val.Value -= item.Total;
                            if (item.Quantity != null)
                            {
                                val.Quantity = val.Quantity - item.Quantity ?? 0;
                            }
                        }
                        report.TotalValue.VatZeroValues[(int)item.TaxType] = val;
                    }
                }
            }
            if (!isRemove)
            {
                // RecordsCount changes by the number of visible POS records on the receipt, not by
                // one per receipt.
                report.RecordsCount += receipt.AllPaperPosVisibleRecords.Count;
            }
            else
            {
                report.RecordsCount -= receipt.AllPaperPosVisibleRecords.Count;
            }
        }
        /// <summary>
        /// Turns open reports into closed ones stamped with the header's end time, guid and paper
        /// numbers and with the creator as admin. When args.User is set, only that user's share is
        /// split off into a new closed report.
        /// </summary>
        public List<CashRegisterReport> CloseOpenReports(CreateUserReportArgs args, ArtCashReportHeader reportHeader, List<CashRegisterReport> reportItems)
        {
            var result = reportItems;
            // An empty or missing list is returned unchanged; otherwise a new list is built.
            if (reportItems.HasAny())
            {
                var reportsTo = reportHeader.CreateDate;
                result = new List<CashRegisterReport>();
                foreach (var item in reportItems)
                {
                    var finalReport = item;
                    // With a user filter, reports that have no entry for that user are left out of
                    // the result entirely.
                    if (args.User != null && finalReport.UserValues != null)
                    {
                        if (!finalReport.UserValues.ContainsKey(args.User.Guid))
                        {
                            continue;
                        }
                        // The clone gets a new Guid and ReportId 0, so it is a separate report
                        // from the open original.
                        finalReport = finalReport.CreateClone();
                        finalReport.Guid = GuidService.NewGuidToString();
                        finalReport.ReportId = 0;
                        var removedUserData = finalReport.UserValues.TryGetValue(args.User.Guid, out var removedData);
                        // Clearing the clone's user entries and then restoring only the selected
                        // user's entry makes the clone contain that user's figures alone.
                        finalReport.UserValues.Clear();
                        if (removedUserData && (removedData != null))
                        {
                            finalReport.UserValues[args.User.Guid] = removedData;
                            finalReport.Refunds = removedData.Refunds;
                            finalReport.TotalValue = removedData.TotalValue;
                            finalReport.Values = removedData.Values;
                            finalReport.IncomeOutcome = removedData.IncomeOutcome;

                            // The selected user's figures are subtracted from the original open
                            // report, which is changed in place. Subtraction happens only for keys
                            // the original already has. For example, cash Value 500 with Count 10,
                            // minus the user's 200 with Count 4, leaves 300 and 6.
                            item.UserValues.Remove(args.User.Guid);
                            item.PapersCount -= removedData.PapersCount;
                            item.RecordsCount -= removedData.RecordsCount;
                            item.Refunds.Count -= removedData.Refunds.Count;
                            item.Refunds.Value -= removedData.Refunds.Value;
                            item.Refunds.ValueC -= removedData.Refunds.ValueC;
                            foreach (var value in removedData.Values)
                            {
                                if (item.Values.TryGetValue(value.Key, out var itemValue))
                                {
                                    itemValue.Value -= value.Value.Value;
                                    itemValue.ValueC -= value.Value.ValueC;
                                    itemValue.Count -= value.Value.Count;
                                    item.Values[value.Key] = itemValue;
                                }
                            }
                            foreach (var value in removedData.IncomeOutcome)
                            {
                                if (item.IncomeOutcome.TryGetValue(value.Key, out var itemValue))
                                {
                                    itemValue.Value -= value.Value.Value;
                                    itemValue.ValueC -= value.Value.ValueC;
                                    itemValue.Count -= value.Value.Count;
                                    item.IncomeOutcome[value.Key] = itemValue;
                                }
                            }
                            foreach (var value in removedData.TotalValue.VatValues)
                            {
                                if (item.TotalValue.VatValues.TryGetValue(value.Key, out var itemValue))
                                {
                                    itemValue.Base -= value.Value.Base;
                                    itemValue.Tax -= value.Value.Tax;
                                    itemValue.Total -= value.Value.Total;
                                    itemValue.Quantity -= value.Value.Quantity;
                                    item.TotalValue.VatValues[value.Key] = itemValue;
                                }
                            }
                            foreach (var value in removedData.TotalValue.VatZeroValues)
                            {
                                if (item.TotalValue.VatZeroValues.TryGetValue(value.Key, out var itemValue))
                                {
                                    itemValue.Value -= value.Value.Value;
                                    itemValue.Quantity -= value.Value.Quantity;
                                    item.TotalValue.VatZeroValues[value.Key] = itemValue;
                                }
                            }
                            // Invoice payment totals are reduced only when both sides have them.
                            if ((removedData.TotalValue.InvoicePayment != null) && (item.TotalValue.InvoicePayment != null))
                            {
                                item.TotalValue.InvoicePayment.Count -= removedData.TotalValue.InvoicePayment.Count;
                                item.TotalValue.InvoicePayment.Value -= removedData.TotalValue.InvoicePayment.Value;
                                item.TotalValue.InvoicePayment.ValueC -= removedData.TotalValue.InvoicePayment.ValueC;
                            }
                            item.TotalValue.Total.Base -= removedData.TotalValue.Total.Base;
                            item.TotalValue.Total.Tax -= removedData.TotalValue.Total.Tax;
                            item.TotalValue.Total.Total -= removedData.TotalValue.Total.Total;
                            item.TotalValue.Total.Quantity -= removedData.TotalValue.Total.Quantity;
                            item.TotalValue.Surchage -= removedData.TotalValue.Surchage;
                        }
                        else
                        {
                            // If the user's entry exists but is null, the clone keeps that user's
                            // key with empty totals.
                            finalReport.Refunds = new CashRegisterResporValue();
                            finalReport.TotalValue = new CashRegisterReporTotalValue();
                            finalReport.Values = new CashRegisterReportKindItems();
                            finalReport.IncomeOutcome = new CashRegisterReportKindItems();
                        }
                        // The reduced original stays open and is returned alongside its closed
                        // clone, so callers get both back.
                        result.Add(item);
                    }
                    // Without a user filter, finalReport is the input report itself, so the
                    // original object is closed directly.
                    finalReport.State = (int)RestaurantAdminReportState.Close;
                    finalReport.PapersTo = reportsTo;
                    finalReport.ReportGuid = reportHeader.Guid;
                    finalReport.PaperNo = reportHeader.PaperNo;
                    finalReport.PaperNoInt = reportHeader.PaperNoInt;
                    finalReport.Admin = new PaperAdminInformation(args.Creator);
                    if ((finalReport.UserValues != null) && finalReport.UserValues.HasAny())
                    {
                        // Each per-user entry gets the same end time as the report, so the user
                        // ranges end where the closed report ends.
                        foreach (var val in finalReport.UserValues.Values)
                        {
                            val.PapersTo = reportsTo;
                        }
                    }
                    result.Add(finalReport);
                }
            }

            return result;
        }
    }
}
