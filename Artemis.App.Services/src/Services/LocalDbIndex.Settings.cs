/*
 * Replaces the locally stored paper state tables and the global and application settings with
 * server results, and reads the settings back. UpdateLocalStates deletes every stored state before
 * inserting, so afterwards only the given result is stored. Its inserts run concurrently, and the
 * method awaits them all.
 */
using Artemis.App.Services.Data;
using Artemis.Shared.Data;
using Tools;

namespace Artemis.App.Services.Services;

/// <summary>
/// LocalDbIndex for global and application settings
/// </summary>
internal partial class LocalDbIndex
{
    internal async Task<bool> UpdateLocalStates(ApplicationStatesResult states, CancellationToken token = default)
    {
        await DeleteAllStates(token).ConfigureAwait(false);

        List<Task> tasks = new List<Task>();

        // A null or empty list leaves its table empty after the delete, since no insert is queued
        // for it.
        if (states.OrderStates.HasAny())
        {
            tasks.Add(InsertValues<DBPaperOrderState>(
                states.OrderStates.Select<PaperOrderState, IDataJsonOwner>(k => new DBPaperOrderState(k)), token));
        }
        if (states.BillStates.HasAny())
        {
            tasks.Add(InsertValues<DBPaperBillState>(
                states.BillStates.Select<PaperBillState, IDataJsonOwner>(k => new DBPaperBillState(k)), token));
        }
        if (states.PayedStates.HasAny())
        {
            tasks.Add(InsertValues<DBPaperPayedState>(
                states.PayedStates.Select<PaperPayedState, IDataJsonOwner>(k => new DBPaperPayedState(k)), token));
        }
        if (states.PaymentStates.HasAny())
        {
            tasks.Add(InsertValues<DBPaperPaymentState>(
                states.PaymentStates.Select<PaperPaymentState, IDataJsonOwner>(k => new DBPaperPaymentState(k)), token));
        }

        // If an insert fails, WhenAll rethrows once all inserts finish, and nothing here restores
        // the rows deleted above.
        await Task.WhenAll(tasks).ConfigureAwait(false);

        return true;
    }

    internal async Task UpdateLocalGlobalSettings(ApplicationGlobalSettingsResult settings, CancellationToken token = default)
    {
        // The keys "globsett" and "appsett" are the ones GetGlobalSettings and
        // GetApplicationSettings read, so both sides must use the same strings.
        await AddSettings(new DbAppSettings<DbSaleGlobalSettings>(DbSaleGlobalSettings.CreateSettings(settings.GlobalSettings!))
            {
                Key = "globsett",
            }, token).ConfigureAwait(false);
        await AddSettings(new DbAppSettings<DbApplicationSettings>(DbApplicationSettings.CreateSettings(settings.ApplicationSettings!))
            {
                Key = "appsett",
            }, token).ConfigureAwait(false);
    }

    internal async Task<SaleGlobalSettings?> GetGlobalSettings(CancellationToken token = default)
    {
        return await GetSettings<DbSaleGlobalSettings>("globsett", token).ConfigureAwait(false);
    }

    internal async Task<ApplicationSettings?> GetApplicationSettings(CancellationToken token = default)
    {
        return await GetSettings<DbApplicationSettings>("appsett", token).ConfigureAwait(false);
    }
}
