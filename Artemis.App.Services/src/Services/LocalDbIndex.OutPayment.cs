/*
 * Counts cash receipts and income/outcome payments into open cash-register reports and reads
 * reports, report headers and cash payments from the local SQLite store. To count a paper, the
 * code looks up the open day report and then the open month report that match its device,
 * currency, group and date. A fresh CashReportCounterService adds or removes the paper, and each
 * resulting report is written back through the caller's DBTransaction. The month pass receives the
 * day pass's ReportWasChanged flag, so the day report must always be handled first. The query
 * methods build SQLite filters over DBCashRegisterReport, DBCashReportHeader and DBPayment rows,
 * and narrow by device or currency only when that argument is non-null.
 */
using AsyncAwaitBestPractices;
using Artemis.App.Services.Data;
using Artemis.App.Services.Services;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared.Data;
using SQLite;
using System.Linq.Expressions;
using Tools;


namespace Artemis.App.Services.Services
{
    internal partial class LocalDbIndex
    {
        /// <summary>
        /// Does nothing unless the receipt has both a PrintDevice and a PaperCurrency. The group
        /// falls back to receipt.CashReportGroup. The date falls back from paperDate to
        /// SuppliedDate and then to CreateDate. With addValues false the receipt is removed from
        /// the reports instead of added.
        /// </summary>
        private void CountReceiptToReport(DBTransaction tran, ArtReceipt receipt, ArtCashReportGroupType? groupType = null, bool addValues = true, DateTime? paperDate = null)
        {
            if (receipt.PrintDevice != null && receipt.PaperCurrency != null)
            {
                var reportCounter = CreateReportCounter();

                {
                    // The group and date expressions are repeated in every lookup and counter call
                    // below. Changing one copy without the others would find a report by one date
                    // and count the paper under another.
                    var openDayReport = GetFirstOpenDayReport(tran, receipt.PrintDevice, receipt.PaperCurrency, groupType ?? receipt.CashReportGroup, paperDate ?? (receipt.SuppliedDate ?? receipt.CreateDate));
                    var addDayReportResult = (!addValues)
                                                    ? reportCounter.RemovePaperFromReport(openDayReport, receipt, ArtCashRegisterReportType.OpenDay, groupType ?? receipt.CashReportGroup, paperDate ?? (receipt.SuppliedDate ?? receipt.CreateDate))
                                                    : reportCounter.CountPaperToReport(openDayReport, receipt, ArtCashRegisterReportType.OpenDay, groupType ?? receipt.CashReportGroup, paperDate ?? (receipt.SuppliedDate ?? receipt.CreateDate));
                    // The day report is written before the month lookup, inside the same
                    // transaction as the month report.
                    tran.InsertItem(new DBCashRegisterReport(addDayReportResult.Report));

                    var openMonthReport = GetFirstOpenMonthReport(tran, receipt.PrintDevice, receipt.PaperCurrency, groupType ?? receipt.CashReportGroup, paperDate ?? (receipt.SuppliedDate ?? receipt.CreateDate));
                    // The day result's ReportWasChanged flag is handed to the month counting. This
                    // ties the month pass to the outcome of the day pass.
                    var addMonthReportResult = (!addValues)
                                                    ? reportCounter.RemovePaperFromReport(openMonthReport, receipt, ArtCashRegisterReportType.OpenMonth, groupType ?? receipt.CashReportGroup, paperDate ?? (receipt.SuppliedDate ?? receipt.CreateDate), addDayReportResult.ReportWasChanged)
                                                    : reportCounter.CountPaperToReport(openMonthReport, receipt, ArtCashRegisterReportType.OpenMonth, groupType ?? receipt.CashReportGroup, paperDate ?? (receipt.SuppliedDate ?? receipt.CreateDate), addDayReportResult.ReportWasChanged);
                    tran.InsertItem(new DBCashRegisterReport(addMonthReportResult.Report));
                }
            }
        }

        /// <summary>
        /// Works like CountReceiptToReport but keys the reports on the payment's FiskalInfo instead
        /// of a print device. The date falls back from paperDate to RequestDate and then to
        /// CreateDate. Nothing is counted when FiskalInfo or PaperCurrency is null.
        /// </summary>
        private void CountIncomeOutcomeToReport(DBTransaction tran, ArtPayment payment, ArtCashReportGroupType? groupType = null, bool addValues = true, DateTime? paperDate = null)
        {
            if (payment.FiskalInfo != null && payment.PaperCurrency != null)
            {
                var reportCounter = CreateReportCounter();

                {
                    var openDayReport = GetFirstOpenDayReport(tran, payment.FiskalInfo, payment.PaperCurrency, groupType ?? payment.CashReportGroup, paperDate ?? (payment.RequestDate ?? payment.CreateDate));
                    var addDayReportResult = reportCounter.CountIncomeOutcomeToReport(openDayReport, payment, ArtCashRegisterReportType.OpenDay, groupType ?? payment.CashReportGroup, paperDate ?? (payment.RequestDate ?? payment.CreateDate));
                    tran.InsertItem(new DBCashRegisterReport(addDayReportResult.Report));

                    var openMonthReport = GetFirstOpenMonthReport(tran, payment.FiskalInfo, payment.PaperCurrency, groupType ?? payment.CashReportGroup, paperDate ?? (payment.RequestDate ?? payment.CreateDate));
                    var addMonthReportResult = reportCounter.CountIncomeOutcomeToReport(openMonthReport, payment, ArtCashRegisterReportType.OpenMonth, groupType ?? payment.CashReportGroup, paperDate ?? (payment.RequestDate ?? payment.CreateDate), addDayReportResult.ReportWasChanged);
                    tran.InsertItem(new DBCashRegisterReport(addMonthReportResult.Report));
                }
            }
        }

        /// <summary>
        /// Each counting call gets its own counter instance, so no counter state carries over
        /// between calls.
        /// </summary>
        private CashReportCounterService CreateReportCounter()
        {
            return new CashReportCounterService();
        }



        /// <summary>
        /// Counting happens only when the caller asks for it and the payment is not already marked
        /// IsReportCounted, which keeps a payment from being added to the same reports twice. The
        /// report rows and the payment row go through one RunTransaction call.
        /// </summary>
        internal Task SaveIncomeOutcomePayment(ArtPayment payment, bool countPaperInReport, CancellationToken token = default)
        {
            return RunTransaction((tran) =>
            {
                if (countPaperInReport && !payment.IsReportCounted)
                {
                    CountIncomeOutcomeToReport(tran, payment);
                }

                // The payment row is built from payment.GetPayment() after any counting has run on
                // the same transaction.
                tran.InsertItem(new DBPayment(payment.GetPayment()));

            }, token);
        }




        /// <summary>
        /// Returns open day reports for the device and currency. A null device or currency widens
        /// the result to all of them.
        /// </summary>
        internal Task<List<CashRegisterReport>> GetOpenDayReports(PaperDeviceReference device, KindCurrencyInfoBase currency, CancellationToken token = default)
        {
            return GetReports(ArtCashRegisterReportType.OpenDay, CallStateCashReportType.Open, device, currency, null, token);
        }

        /// <summary>
        /// State and type are compared as their int values because the rows store enums as
        /// integers. The device and currency filters are added only for non-null arguments. For
        /// example, a null currency returns matching reports of every currency for the device.
        /// </summary>
        internal async Task<List<CashRegisterReport>> GetReports(ArtCashRegisterReportType reportType, CallStateCashReportType reportState, PaperDeviceReference device, KindCurrencyInfoBase currency, List<PaperDeviceReference>? devices, CancellationToken token = default)
        {
            return await GetListItems<CashRegisterReport, DBCashRegisterReport>(r => r.State == (int)reportState && r.SystemType == (int)reportType, q =>
            {
                if (device != null) q = q.Where(r => r.DevcieGuid == device.Guid);
                if (currency != null) q = q.Where(r => r.CurrencyGuid == currency.Guid);

                return q;
            }, token);
        }

        /// <summary>
        /// Finds month reports whose PapersFrom..PapersTo span contains paperDate, inclusive at
        /// both ends. A report from the 1st to the 31st matches a paperDate on the 31st.
        /// </summary>
        internal Task<List<CashRegisterReport>> GetMonthsReports(DateTime paperDate, PaperDeviceReference device, KindCurrencyInfoBase currency, ArtCashReportGroupType? groupType, CancellationToken token = default)
        {
            return GetListItems<CashRegisterReport, DBCashRegisterReport>(r =>
            r.PapersFrom <= paperDate && r.PapersTo >= paperDate && r.SystemType == (int)ArtCashRegisterReportType.OpenMonth, (q) =>
            {
                if (device != null) q = q.Where(r => r.DevcieGuid == device.Guid);
                if (currency != null) q = q.Where(r => r.CurrencyGuid == currency.Guid);

                return q;
            }, token);
        }

        /// <summary>
        /// Unlike the single-date overload, this keeps only month reports that lie wholly inside
        /// papersFrom..papersTo. A report starting one day before papersFrom is excluded even if it
        /// overlaps the range.
        /// </summary>
        internal Task<List<CashRegisterReport>> GetMonthsReports(DateTime papersFrom, DateTime papersTo, PaperDeviceReference device, KindCurrencyInfoBase currency, ArtCashReportGroupType? groupType, CancellationToken token = default)
        {
            return GetListItems<CashRegisterReport, DBCashRegisterReport>(r =>
                r.PapersFrom >= papersFrom && r.PapersTo <= papersTo && r.SystemType == (int)ArtCashRegisterReportType.OpenMonth, (q) =>
                {
                    if (device != null) q = q.Where(r => r.DevcieGuid == device.Guid);
                    if (currency != null) q = q.Where(r => r.CurrencyGuid == currency.Guid);

                    return q;
                }, token);
        }

        /// <summary>
        /// A non-empty reportGuid always wins. Only when it is blank is the guid resolved from
        /// reportNo through the day report header. If neither yields a guid, an empty list is
        /// returned without querying the report rows.
        /// </summary>
        internal async Task<List<CashRegisterReport>> GetReportsStats(PaperDeviceReference device, KindCurrencyInfoBase currency, string reportNo, string reportGuid, CancellationToken token = default)
        {
            if (string.IsNullOrWhiteSpace(reportGuid) && !string.IsNullOrWhiteSpace(reportNo))
            {
                // This matches the header by exact PaperNo string only, whereas GetReportHeader
                // also tries the numeric PaperNoInt column.
                var rpt = await GetItem<DBCashReportHeader>(r => r.PaperNo == reportNo && r.SystemType == (int)ArtCashRegisterReportType.OpenDay, null, token).ConfigureAwait(false);
                if (rpt != null) reportGuid = rpt.Guid;
            }

            //
            // not find report
            //
            if (string.IsNullOrWhiteSpace(reportGuid)) return new List<CashRegisterReport>();

            // Returns the per-device and per-currency day report rows that belong to the resolved
            // report.
            return await GetListItems<CashRegisterReport, DBCashRegisterReport>(r => r.ReportGuid == reportGuid && r.SystemType == (int)ArtCashRegisterReportType.OpenDay, (q) =>
            {
                if (device != null) q = q.Where(r => r.DevcieGuid == device.Guid);
                if (currency != null) q = q.Where(r => r.CurrencyGuid == currency.Guid);

                return q;
            }, token);
        }

        /// <summary>
        /// Selects payments that are own cash receipts or expenses by ItemType, or one of three
        /// invoice payment kinds by ItemSysType. The enum values are cast to int in locals before
        /// the query is built.
        /// </summary>
        internal Task<List<Payment>> GetReportCashInOutPayments(PaperDeviceReference device, string? reportGuid, CancellationToken token = default)
        {
            var receiptCashOwn = (int)CallKindType.AccountReceiptCashOwn;
            var expenseCashOwn = (int)CallKindType.AccountExpenseCashOwn;

            var invoicePayment = (int)PPPaymentType.InvoicePayment;
            var invoiceToDevice = (int)PPPaymentType.InvoiceToDevice;
            var invoiceToEet = (int)PPPaymentType.InvoiceToEet;

            // A blank reportGuid means the current period, that is, payments not yet assigned to
            // any report.
            var isCurrent = string.IsNullOrWhiteSpace(reportGuid);

            return GetListItems<Payment, DBPayment>(p => (p.ItemType == receiptCashOwn || p.ItemType == expenseCashOwn || p.ItemSysType == invoicePayment || p.ItemSysType == invoiceToDevice || p.ItemSysType == invoiceToEet), q =>
            {
                if (isCurrent)
                {
                    // Payments with a null ReportGuid are the ones not yet closed into a report.
                    q = q.Where(r => r.ReportGuid == null);
                }
                else
                {
                    q = q.Where(r => r.ReportGuid == reportGuid);
                }

                if (device != null) q = q.Where(r => r.DeviceGuid == device.Guid);

                // Oldest payments come first.
                q = q.OrderBy(r => r.CreateDate);

                return q;
            }, token);
        }

        /// <summary>
        /// The guid and number branches are mutually exclusive. When reportGuid is given, only the
        /// guid lookup runs. Otherwise reportNo is tried, and if nothing matches, or neither value
        /// is given, null is returned.
        /// </summary>
        internal async Task<CashReportHeader?> GetReportHeader(string? reportNo, string? reportGuid, CancellationToken token = default)
        {
            //
            // find by report No
            //
            if (string.IsNullOrWhiteSpace(reportGuid) && !string.IsNullOrWhiteSpace(reportNo))
            {
                // paperNoInt has a value only when reportNo converts to a number. It decides
                // whether the numeric column can be used in the search.
                int? paperNoInt = reportNo.ToInt();

                var r = await GetFirtItem<CashReportHeader, DBCashReportHeader>(r => r.SystemType == (int)ArtCashRegisterReportType.OpenDay, q =>
                {
                    //
                    // report NO is string and one time is number in string format
                    //
                    if (paperNoInt.HasValue)
                    {
                        // Either column may hold the number, so both are accepted.
                        q = q.Where(r => r.PaperNoInt == paperNoInt || r.PaperNo == reportNo);
                    }
                    else
                    {
                        q = q.Where(r => r.PaperNo == reportNo);
                    }

                    return q;

                }, token).ConfigureAwait(false);


                if (r != null) return r;
            }

            //
            // find by report GUID
            //
            if (!string.IsNullOrWhiteSpace(reportGuid))
            {
                // Only day report headers are returned here, unlike GetReportHeaderByGuid, which
                // accepts a header of any SystemType.
                return await GetFirtItem<CashReportHeader, DBCashReportHeader>(r => r.Guid == reportGuid && r.SystemType == (int)ArtCashRegisterReportType.OpenDay, null, token).ConfigureAwait(false);
            }



            return null;
        }

        internal Task<CashReportHeader?> GetReportHeaderByGuid(string reportGuid, CancellationToken token = default)
        {
            return GetFirtItem<CashReportHeader, DBCashReportHeader>(r => r.Guid == reportGuid, null, token);
        }

        /// <summary>
        /// maxReports of zero or less means no limit. reportsFrom is inclusive, and results are
        /// ordered newest first.
        /// </summary>
        internal Task<List<CashReportHeader>> GetLastCreatedReports(int maxReports, DateTime? reportsFrom, CancellationToken token = default)
        {
            return GetListItems<CashReportHeader, DBCashReportHeader>(r => r.SystemType == (int)ArtCashRegisterReportType.OpenDay, q =>
            {
                if (reportsFrom.HasValue)
                {
                    q = q.Where(r => r.CreateDate >= reportsFrom);
                }

                if (maxReports > 0) q = q.Take(maxReports);

                q = q.OrderByDescending(r => r.CreateDate);

                return q;
            }, token);
        }

        /// <summary>
        /// Searches day report headers with optional filters, sorts them by report number and
        /// returns one page or all pages as args requests.
        /// </summary>
        internal async Task<SearchListResult<CashReportHeader>> SearchCashReports(LoadCashReportsArgs args, CancellationToken token = default)
        {
            int dayReport = (int)ArtCashRegisterReportType.OpenDay;

            return await SearchListItems<CashReportHeader, DBCashReportHeader>((q, conn) =>
            {
                //
                // day report
                //
                q = q.Where(r => r.SystemType == dayReport);

                //
                // find by number
                //
                if (args.ReportNo.HasValue)
                {
                    // The number is copied into a plain local so the query expression captures an
                    // int rather than reading args.
                    int reportNo = args.ReportNo.Value;
                    q = q.Where(r => r.PaperNoInt == reportNo);
                }

                //
                // date filters
                //
                if (args.DateFrom.HasValue)
                {
                    // Truncated to midnight so the whole first day is included.
                    var dateFrom = args.DateFrom.Value.Date;
                    q = q.Where(r => r.CreateDate >= dateFrom);
                }

                if (args.DateTo.HasValue)
                {
                    // DateTo moves to the next midnight and the comparison is exclusive. A DateTo
                    // of the 10th at 14:30 becomes CreateDate < the 11th at 00:00, which covers
                    // all of the 10th.
                    var dateTo = args.DateTo.Value.Date.AddDays(1);
                    q = q.Where(r => r.CreateDate < dateTo);
                }

                // OnlyForAllUsers takes precedence, and ForUserGuid is ignored whenever it is set.
                if (args.OnlyForAllUsers)
                {
                    int userModeAll = (int)ArtCashReportUserReportType.All;

                    q = q.Where(r => r.ForUserMode == userModeAll);
                }
                else
                if (!string.IsNullOrWhiteSpace(args.ForUserGuid))
                {
                    var forUser = args.ForUserGuid;
                    q = q.Where(r => r.ForUserGuid == forUser);
                }


                // The filter callback must return a Task, so the synchronously built query is
                // wrapped.
                return Task.FromResult(q);

            }, (q) =>
            {
                if (args.OrderAscending)
                {
                    // ReportId breaks ties between reports with the same PaperNoInt, so page
                    // boundaries stay consistent.
                    q = q.OrderBy(r => r.PaperNoInt).ThenBy(r => r.ReportId);
                }
                else
                {
                    q = q.OrderByDescending(r => r.PaperNoInt).ThenByDescending(r => r.ReportId);
                }

                return q;


            }, args.SelectedPage, args.PageSize, args.LoadAllPages, token);
        }

        /// <summary>
        /// Returns an empty list without querying when reportGuids has no items. Otherwise the
        /// Contains call restricts the rows to the listed reports.
        /// </summary>
        internal Task<List<CashRegisterReport>> GetReportsStatsByReports(List<string> reportGuids, PaperDeviceReference device, KindCurrencyInfoBase currency, CancellationToken token = default)
        {
            if (!reportGuids.HasAny()) return Task.FromResult(new List<CashRegisterReport>());

            int dayReport = (int)ArtCashRegisterReportType.OpenDay;
            return GetListItems<CashRegisterReport, DBCashRegisterReport>(r => reportGuids.Contains(r.ReportGuid) && r.SystemType == dayReport, q =>
            {
                if (device != null) q = q.Where(r => r.DevcieGuid == device.Guid);
                if (currency != null) q = q.Where(r => r.CurrencyGuid == currency.Guid);

                return q;
            }, token);
        }


        /// <summary>
        /// Applies the same payment kinds as GetReportCashInOutPayments but limits them to the
        /// listed reports. Payments with no ReportGuid are never returned here. An empty guid list
        /// returns an empty result without querying.
        /// </summary>
        internal Task<List<Payment>> GetReportCashInOutPaymentsByReports(List<string> reportGuids, PaperDeviceReference device, CancellationToken token = default)
        {
            if (!reportGuids.HasAny()) return Task.FromResult(new List<Payment>());

            var receiptCashOwn = (int)CallKindType.AccountReceiptCashOwn;
            var expenseCashOwn = (int)CallKindType.AccountExpenseCashOwn;

            var invoicePayment = (int)PPPaymentType.InvoicePayment;
            var invoiceToDevice = (int)PPPaymentType.InvoiceToDevice;
            var invoiceToEet = (int)PPPaymentType.InvoiceToEet;

            return GetListItems<Payment, DBPayment>(p => (p.ItemType == receiptCashOwn || p.ItemType == expenseCashOwn || p.ItemSysType == invoicePayment || p.ItemSysType == invoiceToDevice || p.ItemSysType == invoiceToEet) && reportGuids.Contains(p.ReportGuid), q =>
            {
                if (device != null) q = q.Where(r => r.DeviceGuid == device.Guid);

                q = q.OrderBy(r => r.CreateDate);

                return q;
            }, token);
        }


    }
}
