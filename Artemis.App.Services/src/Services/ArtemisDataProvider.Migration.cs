/*
 * Upgrades the local SQLite database in two phases. First MigrationService runs a schema step on a
 * synchronous connection. Then, only if that step succeeded, the database is stamped with its
 * application id and creation time, and the data steps run in a fixed order. UpdateSchema creates
 * every missing table for the stored types and then backfills new receipt and order columns,
 * reporting the results through the step's progress.
 */
using Artemis.App.Services.Data;
using Artemis.Data;
using Microsoft.Extensions.DependencyInjection;
using SQLite;

namespace Artemis.App.Services.Services;

internal partial class ArtemisDataProvider
{
    /// <summary>
    /// Brings the local database to the version of this build: the schema step creates the
    /// missing tables and columns and backfills the new columns from the JSON data, then the
    /// best-effort data steps complete the settings (each logs and reports its own failure).
    /// False when the schema step failed; the database must not be used then.
    /// </summary>
    public async Task<bool> MigrateDatabase(IProgress<ProgressInfo>? progressInfo = null, CancellationToken token = default)
    {
        // Without a caller's progress, a Progress with no handler is used, so the reports are
        // discarded.
        var progress = progressInfo ?? new Progress<ProgressInfo>();
        // Math.Max keeps the schema step number at 1 or more whatever actualVersion holds, and
        // UpdateSchema becomes the body of that step.
        var migration = _serviceProvider.GetRequiredService<MigrationService>()
            .Add(Math.Max(actualVersion, 1), "Schema", (conn, stepProgress) => UpdateSchema(conn, stepProgress));
        var db = await _dbFactory.GetDatabaseConnection<SQLiteConnection>().ConfigureAwait(false);
        // When the schema step fails nothing else runs, so no id, creation time or data step is
        // written to a database in an unknown state.
        if (!await migration.RunAsync(db, progress).ConfigureAwait(false))
        {
            return false;
        }

        await _dbFactory.SetDatabaseApplicationId(applicationId, token).ConfigureAwait(false);
        // The creation time is set only once; a later run finds it stored and keeps the first
        // value.
        if (await _dbFactory.GetDatabaseCreatedUtc(token).ConfigureAwait(false) == null)
        {
            await _dbFactory.SetDatabaseCreatedUtc(DateTime.UtcNow, token).ConfigureAwait(false);
        }

        // These steps use the tables the schema step made, so they come after it; only the schema
        // step can make the method return false.
        await EnsureRoomsLayoutLocalFlag(progress, token).ConfigureAwait(false);
        await EnsureTipCashDesk(progress, token).ConfigureAwait(false);
        await EnsureDefaultTerminal(progress, token).ConfigureAwait(false);
        await EnsureBillHeaderData(progress, token).ConfigureAwait(false);
        await RenameDocumentKindNames(progress, token).ConfigureAwait(false);
        await EnsureOutputRowKeys(progress, token).ConfigureAwait(false);
        return true;
    }

    /// <summary>
    /// Creates every table of the local database, or adds the columns and indexes it lacks, then
    /// fills the columns added to receipts and orders from their JSON data.
    /// </summary>
    private static void UpdateSchema(SQLiteConnection conn, IProgress<ProgressInfo> progress)
    {
        // A stored type needs its own line in this list, or its table is never created on an
        // existing install.
        MigrationService.CreateTableIfMissing<DbAppSettings<DbEmptySettings>>(conn);
        MigrationService.CreateTableIfMissing<DBCurrencyItem>(conn);
        MigrationService.CreateTableIfMissing<DBFiskalDevice>(conn);
        MigrationService.CreateTableIfMissing<DBGoodsCode>(conn);
        MigrationService.CreateTableIfMissing<DBGoodsGroupSettings>(conn);
        MigrationService.CreateTableIfMissing<DBGoodsItem>(conn);
        MigrationService.CreateTableIfMissing<DBGoodsTreeGroupChilds>(conn);
        MigrationService.CreateTableIfMissing<DBGroupGoodsJoinedGoods>(conn);
        MigrationService.CreateTableIfMissing<DBIntervalReport>(conn);
        MigrationService.CreateTableIfMissing<DBJoinedGoodsGroup>(conn);
        MigrationService.CreateTableIfMissing<DBKindCounter>(conn);
        MigrationService.CreateTableIfMissing<DBOrder>(conn);
        MigrationService.CreateTableIfMissing<DBOrderHistory>(conn);
        MigrationService.CreateTableIfMissing<DBPaperBillState>(conn);
        MigrationService.CreateTableIfMissing<DBPaperKind>(conn);
        MigrationService.CreateTableIfMissing<DBPaperOrderState>(conn);
        MigrationService.CreateTableIfMissing<DBPaperPayedState>(conn);
        MigrationService.CreateTableIfMissing<DBPaperPaymentState>(conn);
        MigrationService.CreateTableIfMissing<DBPaperTransport>(conn);
        MigrationService.CreateTableIfMissing<DBPayment>(conn);
        MigrationService.CreateTableIfMissing<DBPluReport>(conn);
        MigrationService.CreateTableIfMissing<DBPriceCampaign>(conn);
        MigrationService.CreateTableIfMissing<DBPriceCampaignRule>(conn);
        MigrationService.CreateTableIfMissing<DBPriceCampaignGroup>(conn);
        MigrationService.CreateTableIfMissing<DBPrintOutbox>(conn);
        MigrationService.CreateTableIfMissing<DBPrintOutputSettings>(conn);
        MigrationService.CreateTableIfMissing<DBPrinterDevice>(conn);
        MigrationService.CreateTableIfMissing<DBReceipt>(conn);
        MigrationService.CreateTableIfMissing<DBScaleDevice>(conn);
        MigrationService.CreateTableIfMissing<DBSyncOutbox>(conn);
        MigrationService.CreateTableIfMissing<DBTerminalDevice>(conn);
        MigrationService.CreateTableIfMissing<DBToken>(conn);
        MigrationService.CreateTableIfMissing<DBAuditLog>(conn);
        MigrationService.CreateTableIfMissing<DBUser>(conn);
        MigrationService.CreateTableIfMissing<DBUserLogin>(conn);
        MigrationService.CreateTableIfMissing<DBCashReportHeader>(conn);
        MigrationService.CreateTableIfMissing<DBCashRegisterReport>(conn);
        // Reported only after every table is in place.
        progress.Report("Tabulky: aktualne");

        // The backfills come after table creation because they update the receipt and order
        // tables; the number each returns is shown in its message.
        progress.Report($"Doklady: doplnene stlpce ({BackfillReceiptsFiskalCols(conn)})");
        // Orders and order history are backfilled separately, each under its own type's table
        // name, and the two numbers are summed into one message; for example, 5 and 12 report 17.
        progress.Report($"Objednavky: doplneny stav ({BackfillOrdersState(conn, DataExtensions.GetTableName<DBOrder>()) + BackfillOrdersState(conn, DataExtensions.GetTableName<DBOrderHistory>())})");
    }
}
