using System.Linq.Expressions;
using Artemis.App.Services.Data;
using Artemis.Data;
using Artemis.Shared.Data;
using SQLite;

namespace Artemis.App.Services.Services;

/// <summary>
/// LocalDB Index for the price campaign mirror (campaigns, rules, price groups) with the menu
/// portions counted on their rules, the users, and the WAL flush of the data provider.
/// </summary>
internal partial class LocalDbIndex
{
    #region price campaigns

    /// <summary>
    /// Writes the campaigns as sent by the server: each campaign replaces its row, its rules and
    /// its price groups, in one transaction.
    /// </summary>
    internal Task UpsertPriceCampaigns(IReadOnlyList<PriceCampaign> campaigns, CancellationToken token = default)
    {
        if (campaigns == null || campaigns.Count == 0) return Task.CompletedTask;
        return RunTransaction(tran =>
        {
            foreach (var campaign in campaigns)
            {
                DeleteCampaignChildren(tran, campaign.CampaignId);
                tran.InsertItem(new DBPriceCampaign(campaign));
                foreach (var rule in campaign.Rules ?? [])
                {
                    tran.InsertItem(new DBPriceCampaignRule(campaign.CampaignId, rule));
                }

                foreach (var groupNo in (campaign.PriceGroups ?? []).Distinct())
                {
                    tran.InsertItem(new DBPriceCampaignGroup(campaign.CampaignId, groupNo));
                }
            }
        }, token);
    }

    private static void DeleteCampaignChildren(DBTransaction tran, int paperId)
    {
        tran.Execute<DBPriceCampaignRule>($"DELETE FROM {GetTableName<DBPriceCampaignRule>()} WHERE {GetCollumnName<DBPriceCampaignRule>(nameof(DBPriceCampaignRule.PaperId))} = ?", paperId);
        tran.Execute<DBPriceCampaignGroup>($"DELETE FROM {GetTableName<DBPriceCampaignGroup>()} WHERE {GetCollumnName<DBPriceCampaignGroup>(nameof(DBPriceCampaignGroup.PaperId))} = ?", paperId);
    }

    internal async Task ClearPriceCampaigns(CancellationToken token = default)
    {
        await ClearTable<DBPriceCampaign>(token).ConfigureAwait(false);
        await ClearTable<DBPriceCampaignRule>(token).ConfigureAwait(false);
        await ClearTable<DBPriceCampaignGroup>(token).ConfigureAwait(false);
    }

    /// <summary>
    /// Deletes the campaigns that ended before limit, with their rules and price groups.
    /// </summary>
    internal async Task DeleteExpiredPriceCampaigns(DateTime limit, CancellationToken token = default)
    {
        var expired = await GetItems<DBPriceCampaign>(c => c.ValidTo != null && c.ValidTo < limit, null, token).ConfigureAwait(false);
        if (expired == null || expired.Count == 0) return;
        await RunTransaction(tran =>
        {
            foreach (var campaign in expired)
            {
                DeleteCampaignChildren(tran, campaign.PaperId);
                tran.DeleteItem(campaign);
            }
        }, token).ConfigureAwait(false);
    }

    /// <summary>
    /// All rows of the mirror, for building the price campaign index.
    /// </summary>
    internal async Task<PriceCampaignMirror> LoadPriceCampaignMirror(CancellationToken token = default)
    {
        return new PriceCampaignMirror
        {
            Campaigns = await GetItems<DBPriceCampaign>(null, null, token).ConfigureAwait(false) ?? [],
            Rules = await GetItems<DBPriceCampaignRule>(null, q => q.OrderBy(r => r.ItemNo), token).ConfigureAwait(false) ?? [],
            Groups = await GetItems<DBPriceCampaignGroup>(null, null, token).ConfigureAwait(false) ?? [],
        };
    }

    /// <summary>
    /// Sets the portions still available on the menu rules as the server counts them.
    /// </summary>
    internal Task UpdateMenuPortionStates(IReadOnlyList<MenuPortionState> states, CancellationToken token = default)
    {
        if (states == null || states.Count == 0) return Task.CompletedTask;
        var sql = $"UPDATE {GetTableName<DBPriceCampaignRule>()} SET {GetCollumnName<DBPriceCampaignRule>(nameof(DBPriceCampaignRule.AvaibleQuantity))} = ? WHERE {GetCollumnName<DBPriceCampaignRule>(nameof(DBPriceCampaignRule.RuleId))} = ?";
        return RunTransaction(tran =>
        {
            foreach (var state in states)
            {
                tran.Execute<DBPriceCampaignRule>(sql, state.AvaibleQuantity!, state.RuleId);
            }
        }, token);
    }

    /// <summary>
    /// Takes sold portions off the rule; a rule without a counted quantity is left as it is.
    /// </summary>
    internal Task DecrementMenuPortionLocal(int ruleId, decimal quantity, CancellationToken token = default)
    {
        var col = GetCollumnName<DBPriceCampaignRule>(nameof(DBPriceCampaignRule.AvaibleQuantity));
        return Execute<int, DBPriceCampaignRule>(db => db.ExecuteAsync(
            $"UPDATE {GetTableName<DBPriceCampaignRule>()} SET {col} = {col} - ? WHERE {GetCollumnName<DBPriceCampaignRule>(nameof(DBPriceCampaignRule.RuleId))} = ? AND {col} IS NOT NULL",
            quantity, ruleId), token);
    }

    #endregion

    #region users

    internal async Task<User?> GetUser(Expression<Func<DBUser, bool>> predExpr, Func<AsyncTableQuery<DBUser>, AsyncTableQuery<DBUser>>? processingFunc = null, CancellationToken token = default)
    {
        return await GetFirtItem<User, DBUser>(predExpr, processingFunc, token).ConfigureAwait(false);
    }

    internal Task<User?> GetUserByGuid(string userGuid, CancellationToken token = default)
    {
        return GetUser(u => u.Guid == userGuid, token: token);
    }

    #endregion

    #region connection

    /// <summary>
    /// Writes the WAL into the database file, so the file alone holds all data (before a copy).
    /// </summary>
    internal async Task<bool> FlushData(CancellationToken token = default)
    {
        try
        {
            await ExecuteScript(db => db.ExecuteScalarAsync<int>("PRAGMA wal_checkpoint(TRUNCATE);"), token).ConfigureAwait(false);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    #endregion
}
