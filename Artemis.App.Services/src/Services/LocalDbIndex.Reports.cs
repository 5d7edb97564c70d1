/*
 * Stores and queries the report data of the local database: the closing of cash reports, receipt
 * and invoice payment lookups, PLU reports with the receipts they cover, and monthly interval
 * reports. Writes that touch several tables go through RunTransaction, and raw SQL takes its table
 * and column names from the DB row types. A receipt is tied to a report by a guid column
 * (ReportGuid, PluReportGuid) that stays null or empty until a report claims it. The open receipts
 * are found this way, and a delete frees them the same way. Paged searches build a filter and an
 * order and pass both to SearchListItems.
 */
using Artemis.App.Services.Data;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared.Data;
using SQLite;

namespace Artemis.App.Services.Services;

/// <summary>
/// LocalDB Index for report storage: cash reports, PLU reports, interval reports and the receipts
/// and payments they cover.
/// </summary>
internal partial class LocalDbIndex
{
    #region cash report

    /// <summary>
    /// Closes the open day reports into the new cash report in one transaction: the header is
    /// stored, the closed reports (and the reports left open for the other cashiers) are written,
    /// and the receipts and payments not yet in a report get its guid.
    /// </summary>
    internal Task SaveCashReport(CreateUserReportArgs args, ArtCashReportHeader report, CancellationToken token = default)
    {
        // The enum values become plain ints before the query, so the table predicate compares
        // integer columns with captured constants.
        int openDay = (int)ArtCashRegisterReportType.OpenDay;
        int opened = (int)RestaurantAdminReportState.Opened;
        string? userGuid = args.User?.Guid;
        return RunTransaction(tran =>
        {
            var header = report.GetHeader();
            tran.InsertItem(new DBCashReportHeader(header));

            // Only opened day reports are gathered, oldest ReportId first; rows that do not
            // convert are skipped.
            var open = tran.Connection.Table<DBCashRegisterReport>()
                .Where(r => r.State == opened && r.SystemType == openDay)
                .OrderBy(r => r.ReportId)
                .ToList()
                .Select(r => r.ToDataValue<CashRegisterReport, DBCashRegisterReport>())
                .Where(r => r != null)
                .Select(r => r!)
                .ToList();
            // CloseOpenReports decides which reports come out closed and which stay open; each
            // report it yields is written as a row.
            foreach (var item in CreateReportCounter().CloseOpenReports(args, report, open))
            {
                tran.InsertItem(new DBCashRegisterReport(item));
            }

            // Without a user, every receipt and payment not yet in a report is assigned; with a
            // user, only that user's rows are. The {0} placeholder takes the user column, e.g. a
            // user gives "WHERE ReportGuid IS NULL AND UserGuid = ?" with the values [report guid,
            // user guid].
            var userFilter = string.IsNullOrWhiteSpace(userGuid) ? string.Empty : " AND {0} = ?";
            object[] values = string.IsNullOrWhiteSpace(userGuid) ? [report.Guid] : [report.Guid, userGuid!];
            var receiptReport = GetCollumnName<DBReceipt>(nameof(DBReceipt.ReportGuid));
            tran.Execute<DBReceipt>($"UPDATE {GetTableName<DBReceipt>()} SET {receiptReport} = ? WHERE {receiptReport} IS NULL"
                + string.Format(userFilter, GetCollumnName<DBReceipt>(nameof(DBReceipt.UserGuid))), values);
            var paymentReport = GetCollumnName<DBPayment>(nameof(DBPayment.ReportGuid));
            // Payments are matched to the user by AdminGuid rather than by UserGuid.
            tran.Execute<DBPayment>($"UPDATE {GetTableName<DBPayment>()} SET {paymentReport} = ? WHERE {paymentReport} IS NULL"
                + string.Format(userFilter, GetCollumnName<DBPayment>(nameof(DBPayment.AdminGuid))), values);
        }, token);
    }

    /// <summary>
    /// True when no receipt of the day carries the paragon number.
    /// </summary>
    internal async Task<bool> NotExistParagonNo(DateTime day, string paragonNo, CancellationToken token = default)
    {
        // The day runs from midnight up to, but not including, the next midnight.
        var from = day.Date;
        var to = from.AddDays(1);
        var count = await Execute<int, DBReceipt>(db => db.Table<DBReceipt>()
            .Where(r => r.Paragon == paragonNo && r.CreateDate >= from && r.CreateDate < to)
            .CountAsync(), token).ConfigureAwait(false);
        // True means that no receipt of that day carries the number.
        return count == 0;
    }

    #endregion

    #region receipts

    internal Task<SearchListResult<Receipt>> GetReceipts(LoadFinPapersArgs args, CancellationToken token = default)
    {
        // The filter comes from GetBaseQueryAsync and the order from OrderFinPapers, and
        // SearchListItems does the paging.
        return SearchListItems<Receipt, DBReceipt>((q, conn) => GetBaseQueryAsync(args, q, conn),
            q => OrderFinPapers(q, args), args.SelectedPage, args.PageSize, args.LoadAllPages, token);
    }

    internal Task<List<Receipt>> GetReceiptsByIds(List<int> paperIds, CancellationToken token = default)
    {
        // A null or empty id list returns an empty list without a query.
        if (paperIds == null || paperIds.Count == 0) return Task.FromResult(new List<Receipt>());
        return GetListItems<Receipt, DBReceipt>(r => paperIds.Contains(r.PaperId), q => q.OrderBy(r => r.PaperId), token);
    }

    /// <summary>
    /// Receipts created in [from, toExclusive), by id.
    /// </summary>
    internal async Task<List<int>> GetReceiptIdsForIntervalReport(DateTime from, DateTime toExclusive, CancellationToken token = default)
    {
        // Returns ids only, ascending; the caller loads the receipts separately.
        var rows = await GetItems<DBReceipt>(r => r.CreateDate >= from && r.CreateDate < toExclusive, q => q.OrderBy(r => r.PaperId), token).ConfigureAwait(false);
        return rows?.Select(r => r.PaperId).ToList() ?? new List<int>();
    }

    /// <summary>
    /// Invoice payments created in [from, toExclusive).
    /// </summary>
    internal Task<List<Payment>> GetInvoicePaymentsForIntervalReport(DateTime from, DateTime toExclusive, CancellationToken token = default)
    {
        // Three payment types count as invoice payments: InvoicePayment, InvoiceToDevice and
        // InvoiceToEet.
        var invoicePayment = (int)PPPaymentType.InvoicePayment;
        var invoiceToDevice = (int)PPPaymentType.InvoiceToDevice;
        var invoiceToEet = (int)PPPaymentType.InvoiceToEet;
        return GetListItems<Payment, DBPayment>(p => (p.ItemSysType == invoicePayment || p.ItemSysType == invoiceToDevice || p.ItemSysType == invoiceToEet)
            && p.CreateDate >= from && p.CreateDate < toExclusive, q => q.OrderBy(p => p.CreateDate), token);
    }

    #endregion

    #region PLU reports

    /// <summary>
    /// Receipts created from limitDate on that no PLU report covers yet.
    /// </summary>
    internal Task<List<Receipt>> GetOpenReceiptsForPluReport(DateTime limitDate, CancellationToken token = default)
    {
        // Null and empty PluReportGuid both count as open; the oldest receipts come first.
        return GetListItems<Receipt, DBReceipt>(r => (r.PluReportGuid == null || r.PluReportGuid == "") && r.CreateDate >= limitDate,
            q => q.OrderBy(r => r.CreateDate), token);
    }

    /// <summary>
    /// Stores the report and links the receipts it covers to it, in one transaction.
    /// </summary>
    internal Task InsertPluReport(PluReport report, IEnumerable<int> paperIds, CancellationToken token = default)
    {
        // Duplicate ids are removed. A null list links no receipts, but the report itself is still
        // inserted.
        var ids = paperIds?.Distinct().ToList() ?? new List<int>();
        return RunTransaction(tran =>
        {
            tran.InsertItem(new DBPluReport(report));
            var table = GetTableName<DBReceipt>();
            var reportCol = GetCollumnName<DBReceipt>(nameof(DBReceipt.PluReportGuid));
            var idCol = GetCollumnName<DBReceipt>(nameof(DBReceipt.PaperId));
            // Ids are updated in chunks of AuditIdsChunk to bound the number of SQL parameters.
            // Each statement binds the guid first and then the chunk, e.g. ids 5 and 9 give [guid,
            // 5, 9].
            foreach (var chunk in ids.Chunk(AuditIdsChunk))
            {
                var args = new List<object> { report.Guid };
                args.AddRange(chunk.Cast<object>());
                tran.Execute<DBReceipt>($"UPDATE {table} SET {reportCol} = ? WHERE {idCol} IN ({InParams(chunk)})", args.ToArray());
            }
        }, token);
    }

    internal Task UpdatePluReport(PluReport report, CancellationToken token = default)
    {
        // An update goes through InsertValue with the whole row, as UpsertIntervalReport does.
        return InsertValue(new DBPluReport(report), token);
    }

    internal Task<SearchListResult<PluReport>> SearchPluReports(LoadPluReportsArgs args, CancellationToken token = default)
    {
        // Ties on PaperNoInt are broken by ReportId in the same direction.
        return SearchListItems<PluReport, DBPluReport>((q, conn) =>
        {
            if (args.ReportNo.HasValue)
            {
                int reportNo = args.ReportNo.Value;
                q = q.Where(r => r.PaperNoInt == reportNo);
            }

            if (args.DateFrom.HasValue)
            {
                var dateFrom = args.DateFrom.Value.Date;
                q = q.Where(r => r.CreateDate >= dateFrom);
            }

            if (args.DateTo.HasValue)
            {
                // DateTo becomes an exclusive bound at the next midnight, so reports created at
                // any time on that day are kept.
                var dateTo = args.DateTo.Value.Date.AddDays(1);
                q = q.Where(r => r.CreateDate < dateTo);
            }

            return Task.FromResult(q);
        }, q => args.OrderAscending ? q.OrderBy(r => r.PaperNoInt).ThenBy(r => r.ReportId) : q.OrderByDescending(r => r.PaperNoInt).ThenByDescending(r => r.ReportId),
            args.SelectedPage, args.PageSize, args.LoadAllPages, token);
    }

    internal Task<PluReport?> GetPluReportByGuid(string guid, CancellationToken token = default)
    {
        return GetFirtItem<PluReport, DBPluReport>(r => r.Guid == guid, null, token);
    }

    internal Task<PluReport?> GetLastPluReport(CancellationToken token = default)
    {
        // The last report is the one with the highest ReportId, whatever its date.
        return GetFirtItem<PluReport, DBPluReport>(null, q => q.OrderByDescending(r => r.ReportId), token);
    }

    /// <summary>
    /// Deletes the report and frees its receipts for the next PLU report.
    /// </summary>
    internal Task DeletePluReport(string guid, CancellationToken token = default)
    {
        return RunTransaction(tran =>
        {
            // The receipts are freed in the same transaction, so they become open for the next PLU
            // report only together with the delete.
            tran.Execute<DBPluReport>($"DELETE FROM {GetTableName<DBPluReport>()} WHERE {GetCollumnName<DBPluReport>(nameof(DBPluReport.Guid))} = ?", guid);
            var reportCol = GetCollumnName<DBReceipt>(nameof(DBReceipt.PluReportGuid));
            tran.Execute<DBReceipt>($"UPDATE {GetTableName<DBReceipt>()} SET {reportCol} = NULL WHERE {reportCol} = ?", guid);
        }, token);
    }

    internal Task SetPluReportSyncState(string guid, int state, DateTime? date, CancellationToken token = default)
    {
        // Updates only the two sync columns and leaves the rest of the row as stored.
        return Execute<int, DBPluReport>(db => db.ExecuteAsync(
            $"UPDATE {GetTableName<DBPluReport>()} SET {GetCollumnName<DBPluReport>(nameof(DBPluReport.SyncState))} = ?, {GetCollumnName<DBPluReport>(nameof(DBPluReport.SyncDate))} = ? WHERE {GetCollumnName<DBPluReport>(nameof(DBPluReport.Guid))} = ?",
            state, date, guid), token);
    }

    #endregion

    #region interval reports

    internal Task UpsertIntervalReport(IntervalReport report, CancellationToken token = default)
    {
        // IntervalReportService sends both new and recalculated reports through this one call.
        return InsertValue(new DBIntervalReport(report), token);
    }

    internal Task<SearchListResult<IntervalReport>> SearchIntervalReports(LoadIntervalReportsArgs args, CancellationToken token = default)
    {
        return SearchListItems<IntervalReport, DBIntervalReport>((q, conn) =>
        {
            if (args.DateFrom.HasValue)
            {
                var dateFrom = args.DateFrom.Value.Date;
                // Both bounds filter on PeriodFrom, so a report is found by the day its month
                // starts; DateTo is exclusive at the next midnight.
                q = q.Where(r => r.PeriodFrom >= dateFrom);
            }

            if (args.DateTo.HasValue)
            {
                var dateTo = args.DateTo.Value.Date.AddDays(1);
                q = q.Where(r => r.PeriodFrom < dateTo);
            }

            return Task.FromResult(q);
        }, q => args.OrderAscending ? q.OrderBy(r => r.PaperNoInt) : q.OrderByDescending(r => r.PaperNoInt),
            args.SelectedPage, args.PageSize, args.LoadAllPages, token);
    }

    internal Task<IntervalReport?> GetIntervalReportByGuid(string guid, CancellationToken token = default)
    {
        return GetFirtItem<IntervalReport, DBIntervalReport>(r => r.Guid == guid, null, token);
    }

    /// <summary>
    /// The report of a period, by its number (paper_no_int).
    /// </summary>
    internal Task<IntervalReport?> GetIntervalReportByPeriod(int periodNo, CancellationToken token = default)
    {
        // periodNo is year*100+month and is matched against PaperNoInt; the first match is
        // returned.
        return GetFirtItem<IntervalReport, DBIntervalReport>(r => r.PaperNoInt == periodNo, null, token);
    }

    /// <summary>
    /// Numbers of the periods that have a report, ascending.
    /// </summary>
    internal async Task<List<int>> GetIntervalReportPeriods(CancellationToken token = default)
    {
        var rows = await GetItems<DBIntervalReport>(null, q => q.OrderBy(r => r.PaperNoInt), token).ConfigureAwait(false);
        return rows?.Select(r => r.PaperNoInt).ToList() ?? new List<int>();
    }

    internal Task DeleteIntervalReport(string guid, CancellationToken token = default)
    {
        // Removes the row by guid and leaves the receipts it summed unchanged.
        return DeleteItems<DBIntervalReport>(r => r.Guid == guid, token);
    }

    internal Task SetIntervalReportSyncState(string guid, int state, DateTime? date, CancellationToken token = default)
    {
        // The same update of the sync columns as for PLU reports.
        return Execute<int, DBIntervalReport>(db => db.ExecuteAsync(
            $"UPDATE {GetTableName<DBIntervalReport>()} SET {GetCollumnName<DBIntervalReport>(nameof(DBIntervalReport.SyncState))} = ?, {GetCollumnName<DBIntervalReport>(nameof(DBIntervalReport.SyncDate))} = ? WHERE {GetCollumnName<DBIntervalReport>(nameof(DBIntervalReport.Guid))} = ?",
            state, date, guid), token);
    }

    #endregion
}
