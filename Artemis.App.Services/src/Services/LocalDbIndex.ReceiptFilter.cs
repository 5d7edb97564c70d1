/*
 * Narrows an incoming receipt query for loading financial papers by date range, search text, cash
 * report number, payment type, room or table, fiscal device and a special filter, then returns it
 * without running it. Each step reassigns q with another Where, so all the conditions combine with
 * AND. The only database read is a lookup in the cash report header table through the passed
 * connection, which is awaited before the report condition is added.
 */
using System.Linq.Expressions;
using System.Xml.Serialization;
using Artemis.App.Services.Data;
using Artemis.Data;
using Artemis.Localization;
using Artemis.Services;
using Artemis.Shared.Data;
using Microsoft.JSInterop;
using SQLite;
using Tools;

namespace Artemis.App.Services.Services;

/// <summary>
/// Class for index in local database - DBReceipt.
/// </summary>
internal partial class LocalDbIndex : BaseDatabase, IDisposable {
    /// <summary>
    /// Returns filtered query
    /// </summary>
    private async Task<AsyncTableQuery<DBReceipt>> GetBaseQueryAsync(LoadFinPapersArgs args, AsyncTableQuery<DBReceipt> q,
        SQLiteAsyncConnection conn) {
        // The lower bound is inclusive and always applied. The column compared depends on
        // PaperShowDate, and any value other than IssueDate or SuppliedDate falls back to
        // CreateDate.
        switch (args.PaperShowDate) {
            case PaperShowDateType.IssueDate:
                q = q.Where(o => o.IssueDate >= args.PapersFrom);
                break;
            case PaperShowDateType.SuppliedDate:
                q = q.Where(o => o.SuppliedDate >= args.PapersFrom);
                break;
            default:
                q = q.Where(o => o.CreateDate >= args.PapersFrom);
                break;
        }

        // The upper bound is exclusive, so the range is [PapersFrom, PapersTo). When PapersTo is
        // null this step is skipped and the range stays open-ended.
        if (args.PapersTo != null) {
            switch (args.PaperShowDate) {
                case PaperShowDateType.IssueDate:
                    q = q.Where(o => o.IssueDate < args.PapersTo);
                    break;
                case PaperShowDateType.SuppliedDate:
                    q = q.Where(o => o.SuppliedDate < args.PapersTo);
                    break;
                default:
                    q = q.Where(o => o.CreateDate < args.PapersTo);
                    break;
            }
        }

        if (!string.IsNullOrWhiteSpace(args.SearchText)) {
            // When ToInt yields a value, an exact match on the integer paper number is also
            // allowed. For example, "42" matches PaperNoInt 42 as well as any PaperNo containing
            // "42". VarSym and SpecSym are prefix-matched and guarded against null.
            var shortItemNo = args.SearchText.ToInt();

            if (shortItemNo.HasValue) {
                q = q.Where(p =>
                    p.PaperNoInt == shortItemNo || p.PaperNo.Contains(args.SearchText) ||
                    p.VarSym != null && p.VarSym.StartsWith(args.SearchText) ||
                    p.SpecSym != null && p.SpecSym.StartsWith(args.SearchText));
            } else {
                q = q.Where(p =>
                    p.PaperNo.Contains(args.SearchText) || p.VarSym != null && p.VarSym.StartsWith(args.SearchText)
                                                        || p.SpecSym != null &&
                                                        p.SpecSym.StartsWith(args.SearchText));
            }
        }

        if (!string.IsNullOrWhiteSpace(args.ReportNo)) {
            // The report number is resolved to a single cash report header. If several headers
            // match, descending order on ReportId with FirstOrDefault picks the one with the
            // highest ReportId.
            var reportQuery = conn.Table<DBCashReportHeader>();
            var shortItemNo = args.ReportNo.ToInt();

            if (shortItemNo.HasValue) {
                reportQuery = reportQuery.Where(p => p.PaperNoInt == shortItemNo || p.PaperNo == args.ReportNo);
            } else {
                reportQuery = reportQuery.Where(r => r.PaperNo == args.ReportNo);
            }

            var selectedReport = await reportQuery.OrderByDescending(r => r.ReportId)
                .FirstOrDefaultAsync().ConfigureAwait(false);

            if (selectedReport != null) {
                q = q.Where(o => o.ReportGuid == selectedReport.Guid);
            } else {
                // When no report matches, a condition that is never true makes the query return no
                // receipts, rather than dropping the report filter.
                q = q.Where(o => false);
            }
        }


        // The filter applies only when exactly one payment type is selected; with none or several,
        // payment type is not filtered. The check is bitwise: a receipt matches when all bits of
        // the selected type are set, so a selected value of 2 matches a PaymentType of 2 or 3.
        if (args.PaymentTypes != null && args.PaymentTypes.HasAny() && args.PaymentTypes.Count == 1) {
            var firstPaymentType = (int)args.PaymentTypes.First();
            q = q.Where(o => (o.PaymentType & firstPaymentType) == firstPaymentType);
        }

        if (args.SelectedRoom != null) {
            if (args.SelectedRoom is SaleRoom) {
                // For a SaleRoom, receipts grouped under the room itself or under any of its
                // tables match. If Tables is null, the list starts empty and holds only the room's
                // guid.
                var allTablesGuids = (args.SelectedRoom as SaleRoom)?.Tables?.Select(t => t.Guid)?.ToList() ??
                                     new List<string>();
                allTablesGuids.Add(args.SelectedRoom.Guid);
                q = q.Where(o => allTablesGuids
                    .Contains(o.PaperGroupGuid));
            } else {
                q = q.Where(o => o.PaperGroupGuid == args.SelectedRoom.Guid);
            }
        }


        // Ak je nastavená globálna pokladňa a má filter na danú pokladňu, 
        // tak nastavím dodatočne aj filter na pokladňu papiera 
        if (args.FiskalDevice != null) {
            q = q.Where(o => o.DeviceGuid == args.FiskalDevice.Guid);
        }

        // The enum values are cast to int up front so the lambdas compare integer columns with
        // plain integers.
        var receiptKindType = (int)CallKindType.CustomerReceipt;
        var vatGroupNone = (int)CallFinPaperVatGroup.None;
        var vatGroupRequested = (int)CallFinPaperVatGroup.DeviceRequested;

        if (args.SpecialFilter != SpecialFinPapersFilter.ShowAll) {
            // Every special filter except RefundsOnly and Storned restricts the results to
            // customer receipts.
            if (args.SpecialFilter != SpecialFinPapersFilter.RefundsOnly &&
                args.SpecialFilter != SpecialFinPapersFilter.Storned) {
                q = q.Where(o => o.SystemType == receiptKindType);
            }

            // PendingSync, PendingDelete, WaitingForReduy and SalesOnly add only the
            // customer-receipt restriction above. Storned adds no condition at all in this method.
            switch (args.SpecialFilter) {
                case SpecialFinPapersFilter.PendingSync:
                case SpecialFinPapersFilter.PendingDelete:
                case SpecialFinPapersFilter.WaitingForReduy:
                case SpecialFinPapersFilter.Storned:
                case SpecialFinPapersFilter.SalesOnly:
                    break;
                case SpecialFinPapersFilter.RefundsOnly:
                    // Refunds are receipts with a negative Total, of any system type.
                    q = q.Where(o => o.Total < 0);
                    break;
                case SpecialFinPapersFilter.Holiday:
                    // Matches receipts whose issue day and supplied day are both present and
                    // differ.
                    q = q.Where(o => o.IssueDateDay != null && o.SuppliedDateDay != null &&
                                     o.IssueDateDay != o.SuppliedDateDay);
                    break;
                case SpecialFinPapersFilter.External: {
                        const int ExternalFlag = 1 << 7; // 128
                        q = q.Where(o => (o.PaperFlags & ExternalFlag) == ExternalFlag);
                    }
                    break;
                case SpecialFinPapersFilter.Bon:
                    // Among receipts with an empty or null SpecSym, Bon selects VatGroup None,
                    // NotBon selects DeviceRequested, and BonAndNotBon selects either one.
                    q = q.Where(o =>
                        (o.SpecSym == null || o.SpecSym == string.Empty) && o.VatGroup == vatGroupNone);
                    break;
                case SpecialFinPapersFilter.NotBon:
                    q = q.Where(o =>
                        (o.SpecSym == null || o.SpecSym == string.Empty) && o.VatGroup == vatGroupRequested);
                    break;
                case SpecialFinPapersFilter.BonAndNotBon:
                    q = q.Where(o =>
                        (o.SpecSym == null || o.SpecSym == string.Empty) && (o.VatGroup == vatGroupNone ||
                                                                             o.VatGroup == vatGroupRequested));
                    break;
                case SpecialFinPapersFilter.AllWih:
                    // AllWih keeps every receipt that has a non-empty SpecSym.
                    q = q.Where(o => o.SpecSym != null && o.SpecSym != string.Empty);
                    break;
            }
        }

        if (args is {
            ExcludePostponePapers: true, SpecialFilterShowsPostponePapers: false
        }) {
            // A receipt is removed only when all three hold: it is a customer receipt, its SpecSym
            // is empty, and its VatGroup is None. That is the same set the Bon filter selects, so
            // combining the two leaves nothing.
            q = q.Where(o => o.SystemType != receiptKindType ||
                             o.SpecSym != null && o.SpecSym != string.Empty ||
                             o.VatGroup != vatGroupNone);
        }

        // The query is returned unexecuted, and the caller runs it.
        return q;
    }
}
