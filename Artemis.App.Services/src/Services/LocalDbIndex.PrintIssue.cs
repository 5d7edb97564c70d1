/*
 * Counts and lists receipts of the Paperless VAT group whose system type is Interni or FromDevices
 * and that were created since a given UTC time. Both methods use raw SQL whose table and column
 * names come from the DB row types. GetUnprintedCount adds the pending print outbox rows to the
 * receipts not yet referenced by an outbox row of the FiskalImportCenter kind.
 * GetPapersWithPrintIssue returns such receipts newest first, rebuilt from their stored JSON.
 */
using Artemis.App.Services.Data;
using Artemis.Data;
using Artemis.Shared;
using Artemis.Shared.Data;
using Tools;

namespace Artemis.App.Services.Services;

// Moved aside from LocalDbIndex.AuditAndDevices.cs: counts and lists of "Paperless" internal/device papers not
// queued for a fiscal import centre. Nothing calls them, and VatGroup.Paperless,
// ReceiptType.Interni/FromDevices and PrintOutboxKind.FiskalImportCenter exist nowhere.
internal partial class LocalDbIndex
{
    /// <summary>
    /// Broj nezavrsenih stavki na redu cekanja + papira od zadanog vremena
    /// koji nisu na redu za fiskal import centrala.
    /// </summary>
    internal async Task<int> GetUnprintedCount(DateTime papersSinceUtc, CancellationToken token = default)
    {
        // The names come from the mapping of the row types, so the SQL follows a renamed column.
        var outbox = Data.DataExtensions.GetTableName<DBPrintOutbox>();
        var stateCol = nameof(DBPrintOutbox.State).GetCollumnName<DBPrintOutbox>();
        var kindCol = nameof(DBPrintOutbox.Kind).GetCollumnName<DBPrintOutbox>();
        var entityCol = nameof(DBPrintOutbox.EntityGuid).GetCollumnName<DBPrintOutbox>();

        var sql1 = $"SELECT COUNT(*) FROM {outbox} WHERE {stateCol} = ?";
        // Only rows in the Pending state are counted; RetryWaiting rows are left out.
        var task = await Execute<int, DBPrintOutbox>(
            db => db.ExecuteScalarAsync<int>(sql1, PrintQueueState.Pending), token)
            .ConfigureAwait(false);

        var receipts = Data.DataExtensions.GetTableName<DBReceipt>();
        var vatCol = nameof(DBReceipt.VatGroup).GetCollumnName<DBReceipt>();
        var dateCol = nameof(DBReceipt.CreateDate).GetCollumnName<DBReceipt>();
        var typeCol = nameof(DBReceipt.SystemType).GetCollumnName<DBReceipt>();
        var guidCol = nameof(DBReceipt.Guid).GetCollumnName<DBReceipt>();
        // The NOT IN subquery drops receipts that already have an import-centre outbox row,
        // whatever the state of that row.
        var sql2 =
            $"SELECT COUNT(*) FROM {receipts} WHERE {vatCol} = ? AND {dateCol} >= ? AND {typeCol} IN (?, ?)" +
            $" AND {guidCol} NOT IN (SELECT {entityCol} FROM {outbox} WHERE {kindCol} = ?)";
        // The positional parameters bind in this order: the group, the since time through
        // GetDateTimeValue, the two types, then the outbox kind.
        var papers = await Execute<int, DBReceipt>(
                        db => db.ExecuteScalarAsync<int>(sql2,
                            VatGroup.Paperless,
                            papersSinceUtc.GetDateTimeValue(),
                            (int)ReceiptType.Interni,
                            (int)ReceiptType.FromDevices,
                            PrintOutboxKind.FiskalImportCenter),
                        token)
                   .ConfigureAwait(false);

        // E.g. 3 pending outbox rows and 2 unqueued papers give 5.
        return task + papers;
    }

    /// <summary>
    /// Dokumenti grupe Paperless od zadanog vremena, najnoviji prvi.
    /// </summary>
    internal async Task<List<Receipt>> GetPapersWithPrintIssue(DateTime sinceUtc, int limit = 50, CancellationToken token = default)
    {
        var table = Data.DataExtensions.GetTableName<DBReceipt>();
        var vatCol = nameof(DBReceipt.VatGroup).GetCollumnName<DBReceipt>();
        var dateCol = nameof(DBReceipt.CreateDate).GetCollumnName<DBReceipt>();
        var typeCol = nameof(DBReceipt.SystemType).GetCollumnName<DBReceipt>();
        var sql =
            $"SELECT * FROM {table} WHERE {vatCol} = ? AND {dateCol} >= ? AND {typeCol} IN (?, ?)" +
            $" ORDER BY {dateCol} DESC LIMIT ?";

        // Unlike the count, this list does not look at the outbox, so papers that are already
        // queued are listed too.
        var rows = await Execute<List<DBReceipt>, DBReceipt>(
                       db => db.QueryAsync<DBReceipt>(
                           sql,
                           VatGroup.Paperless,
                           sinceUtc.GetDateTimeValue(),
                           (int)ReceiptType.Interni,
                           (int)ReceiptType.FromDevices,
                           limit),
                       token)
                   .ConfigureAwait(false);

        var result = new List<Receipt>();
        foreach (var item in rows ?? new())
        {
            // Rows whose JSON yields no Receipt are dropped, so the list can be shorter than limit
            // even when that many rows matched.
            var receipt = item.GetDataFromJson<Receipt>();
            if (receipt != null)
                result.Add(receipt);
        }

        return result;
    }
}
