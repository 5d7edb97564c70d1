/*
 * Serves queue, sync, settings and report operations by forwarding them to _dbFactory, mostly as
 * one-line calls that return the factory's task unchanged. A few members add their own logic. The
 * audit-count and sync-outbox readers catch exceptions, log them, and return zero or an empty or
 * fallback result. GetDatabaseCreatedUtc writes the current UTC time the first time none is
 * stored. Delivery rules are kept in a memory cache behind a semaphore with a double-checked flag,
 * loaded from the local DB with a server download as fallback. Sync update methods write through
 * the factory, then drop the caches they affect in finally blocks and call
 * NotifySyncedSettingsChanged.
 */
using System.Net.WebSockets;
using System.Threading.Channels;
using Artemis.App.Services.Data;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Helpers;
using Artemis.Identity;
using Artemis.Services;
using Artemis.Shared.Api;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Sarah;
using SQLite;
using System.Linq;
using Tools;

namespace Artemis.App.Services.Services;

internal partial class ArtemisDataProvider : IArtemisDataProvider, IDisposable
{
    #region audit log (queue-only)

    public Task<List<AuditLogRow>> GetAuditLogsForEntity(RecordType entityType, string entityGuid, int limit = 500, CancellationToken token = default)
        => _dbFactory.GetAuditLogsForEntity(entityType, entityGuid, limit, token);

    public Task<List<AuditLogRow>> GetPendingAuditLogs(int max, CancellationToken token = default)
        => _dbFactory.GetPendingAuditLogs(max, token);

    /// <summary>
    /// Any failure is logged and reported as 0, so callers cannot tell an unreadable audit queue
    /// from an empty one.
    /// </summary>
    public async Task<int> GetPendingAuditLogsCount(CancellationToken token = default)
    {
        try
        {
            return await _dbFactory.GetPendingAuditLogsCount(token).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            _logger.LogException(ex);
            return 0;
        }
    }

    /// <summary>
    /// These audit-log members have no try/catch, so a faulted factory task reaches the caller as
    /// is.
    /// </summary>
    public Task MarkAuditLogsSynced(IReadOnlyCollection<int> ids, CancellationToken token = default)
        => _dbFactory.MarkAuditLogsSynced(ids, token);

    public Task MarkAuditLogsFailed(IReadOnlyCollection<int> ids, int maxRetry, CancellationToken token = default)
        => _dbFactory.MarkAuditLogsFailed(ids, maxRetry, token);

    public Task<int> PurgeAuditLogs(DateTime olderThanUtc, int batchSize = 1000, CancellationToken token = default)
        => _dbFactory.PurgeAuditLogs(olderThanUtc, batchSize, token);

    public Task<Order?> GetOrderHistoryByGuid(string guid, CancellationToken token = default)
        => _dbFactory.GetOrderHistoryByGuid(guid, token);

    public Task<OrderCloudMeta?> GetOrderHistoryCloudMeta(string guid, CancellationToken token = default)
        => _dbFactory.GetOrderHistoryCloudMeta(guid, token);

    #endregion

    #region hybridna objednavka: cloud backup + perzistentna outbox

    /// <summary>
    /// Each hybrid-task member passes its arguments unchanged to the matching _dbFactory method and
    /// returns that task. Limits default to 50 rows, and state changes only add to the retry count
    /// when incrementRetry is set.
    /// </summary>
    public Task EnqueueHybridTask(HybridOrderTask task, CancellationToken token = default)
        => _dbFactory.EnqueueHybridTask(task, token);

    public Task<List<HybridOrderTaskRow>> GetPendingHybridTasks(int limit = 50, CancellationToken token = default)
        => _dbFactory.GetPendingHybridTasks(limit, token);

    public Task<List<HybridOrderTaskRow>> GetPendingHybridTasksByOp(HybridOrderTaskOp op, int limit = 50, CancellationToken token = default)
        => _dbFactory.GetPendingHybridTasksByOp(op, limit, token);

    public Task<bool> HasPendingHybridTask(string orderGuid, HybridOrderTaskOp op, CancellationToken token = default)
        => _dbFactory.HasPendingHybridTask(orderGuid, op, token);

    public Task SetHybridTaskState(int id, SyncOutboxStateEnum state, bool incrementRetry = false, CancellationToken token = default)
        => _dbFactory.SetHybridTaskState(id, state, incrementRetry, token);

    public Task RemoveHybridTask(int id, CancellationToken token = default)
        => _dbFactory.RemoveHybridTask(id, token);

    public Task CancelHybridTasks(string orderGuid, CancellationToken token = default)
        => _dbFactory.CancelHybridTasks(orderGuid, token);

    #endregion

    #region download waiting-printer fronta (background printer drain)
    /// <summary>
    /// The print-queue members forward to _dbFactory without catching exceptions, unlike the outbox
    /// readers further down. Optional kind filters default to null, and the row limits default to
    /// 50 or 200.
    /// </summary>
    public Task<int> EnqueuePrintTask(PrintQueueRow task, CancellationToken token = default)
    {
        return _dbFactory.EnqueuePrintTask(task, token);
    }

    public Task<List<PrintQueueRow>> GetPendingPrintTasks(PrintTaskKind? kind = null, int limit = 50, CancellationToken token = default)
    {
        return _dbFactory.GetPendingPrintTasks(kind, limit, token);
    }

    public Task<List<PrintQueueRow>> GetPrintQueue(int limit = 200, CancellationToken token = default)
    {
        return _dbFactory.GetPrintQueue(limit, token);
    }

    public Task<bool> HasPendingPrintTask(string entityGuid, PrintTaskKind kind, CancellationToken token = default)
    {
        return _dbFactory.HasPendingPrintTask(entityGuid, kind, token);
    }

    public Task<int> GetPendingPrintTaskCount(PrintTaskKind? kind = null, CancellationToken token = default)
    {
        return _dbFactory.GetPendingPrintTaskCount(kind, token);
    }

    /// <summary>
    /// The optional lastError, reason and targetCode values are passed on as given. When they are
    /// omitted, the factory receives null, PrintFailureReason.None and null.
    /// </summary>
    public Task SetPrintTaskState(int id, PrintQueueState state, bool incrementRetry = false, string lastError = null, PrintFailureReason reason = PrintFailureReason.None, string targetCode = null, CancellationToken token = default)
    {
        return _dbFactory.SetPrintTaskState(id, state, incrementRetry, lastError, reason, targetCode, token);
    }

    public Task SetPrintTaskDevice(int id, int? deviceItemNo, string targetCode = null, CancellationToken token = default)
    {
        return _dbFactory.SetPrintTaskDevice(id, deviceItemNo, targetCode, token);
    }

    public Task<List<PrintQueueRow>> GetFailedPrintTasks(PrintTaskKind? kind = null, CancellationToken token = default)
    {
        return _dbFactory.GetFailedPrintTasks(kind, token);
    }

    /// <summary>
    /// The bool comes straight from the factory. The window start is passed through without any
    /// check here.
    /// </summary>
    public Task<bool> ReviveFailedPrintTask(int id, DateTime windowStartUtc, CancellationToken token = default)
    {
        return _dbFactory.ReviveFailedPrintTask(id, windowStartUtc, token);
    }

    public Task RemovePrintTask(int id, CancellationToken token = default)
    {
        return _dbFactory.RemovePrintTask(id, token);
    }

    public Task CancelPrintTasks(string entityGuid, CancellationToken token = default)
    {
        return _dbFactory.CancelPrintTasks(entityGuid, token);
    }

    public Task<int> CleanupPrintQueue(DateTime olderThanUtc, CancellationToken token = default)
    {
        return _dbFactory.CleanupPrintQueue(olderThanUtc, token);
    }

    public Task<List<string>> GetPrintQueueTargetCodes(CancellationToken token = default)
    {
        return _dbFactory.GetPrintQueueTargetCodes(token);
    }

    #endregion

    #region transakcne volania pre utralodo (checkout / storno)

    /// <summary>
    /// Checkout and storno writes are plain forwards. The order and its OrderCloudMeta are handed
    /// over together in one call.
    /// </summary>
    public Task MoveOrderToHistory(Order order, OrderCloudMeta meta, CancellationToken token = default)
        => _dbFactory.MoveOrderToHistory(order, meta, token);

    public Task InsertOrderHistory(Order order, OrderCloudMeta meta, CancellationToken token = default)
        => _dbFactory.InsertOrderHistory(order, meta, token);

    public Task SetOrderHistoryCloudMeta(string guid, OrderCloudMeta meta, CancellationToken token = default)
        => _dbFactory.SetOrderHistoryCloudMeta(guid, meta, token);

    public Task SetOrderCloudMeta(string guid, OrderCloudMeta meta, CancellationToken token = default)
        => _dbFactory.SetOrderCloudMeta(guid, meta, token);

    #endregion

    #region hybridna objednavka: nastavenia (perzistentne v ll_orders_settings od v17)

    /// <summary>
    /// Hybrid and receipt-print settings are read and written straight through the factory, with no
    /// in-memory copy kept in this class.
    /// </summary>
    public Task<HybridOrdersSettings> GetHybridOrdersSettings(CancellationToken token = default)
        => _dbFactory.GetHybridOrdersSettings(token);

    public Task UpdateHybridOrdersSettings(HybridOrdersSettings settings, CancellationToken token = default)
        => _dbFactory.UpdateHybridOrdersSettings(settings, token);

    #endregion

    #region tlac boniku pri platbe: nastavenia (perzistentne od v19, F07+)

    public Task<BonPrintSettings> GetBonPrintSettings(CancellationToken token = default)
        => _dbFactory.GetBonPrintSettings(token);

    public Task UpdateBonPrintSettings(BonPrintSettings settings, CancellationToken token = default)
        => _dbFactory.UpdateBonPrintSettings(settings, token);

    #endregion

    #region per-entity sync versions (read-only side, write side sa robi v SaveHelper/OutboxingSaver)

    public Task<SyncVersionsState> GetSyncVersions(CancellationToken token = default)
        => _dbFactory.GetSyncVersions(token);

    /// <inheritdoc />
    /// <remarks>
    /// Self-heal inicializacia: ak je v tabulke prazdna caka stara hodnota
    /// (NULL), zapise sa teraz a vrati. Bez tohto by sme v rychlom delta-pull
    /// nasiel per-entity 0 a momentalne by sme tlacili tie iste entity aj
    /// o aktualny cas - s (1.0.47) T-fwd clampom by synkovali okamzite,
    /// ale cleaner je dat e tu raz navzdy pevny zaciatok.
    /// </remarks>
    public async Task<DateTime> GetDatabaseCreatedUtc(CancellationToken token = default)
    {
        // A null result means no creation date has been stored yet.
        var existing = await _dbFactory.GetDatabaseCreatedUtc(token).ConfigureAwait(false);
        if (existing.HasValue)
            return existing.Value;

        // The time of this first call becomes the fixed value. Every later call finds it stored
        // and returns it without writing again.
        var now = DateTime.UtcNow;
        await _dbFactory.SetDatabaseCreatedUtc(now, token).ConfigureAwait(false);
        _logger.LogInformation("Lokalna DB nemala datum vytvorenia - zapisany aktualny cas {Now:o}.", now);
        return now;
    }

    public Task<List<MenuKindItem>> GetMenuKinds(CancellationToken token = default)
        => _dbFactory.GetMenuKinds(token);

    public Task UpdateSyncVersions(SyncVersionsState state, CancellationToken token = default)
        => _dbFactory.UpdateSyncVersions(state, token);

    /// <inheritdoc />
    /// <remarks>
    /// Vracia riadky v stave Pending/Failed (states &lt; Sent), zoskupene
    /// podla <c>entity_type</c>. Nepocujeme IN-PROGRESS uzz kontrolou hodnoty
    /// <c>state</c>, lebo realne je stav persisted v DB ako dotatocny.
    /// </remarks>
    public async Task<List<SyncOutboxPendingCount>> GetSyncOutboxPendingCounts(CancellationToken token = default)
    {
        try
        {
            // Counts outbox rows whose state is below the bound parameter, one row per
            // entity_type. COALESCE returns 0 as OldestTicks when MIN(create_date) is NULL. For
            // example, three pending rows of one type give Count 3 and the smallest create_date of
            // those three.
            const string sql = """
                    SELECT entity_type AS EntityType, COUNT(1) AS Count, COALESCE(MIN(create_date), 0) AS OldestTicks
                    FROM sync_outbox
                    WHERE state < ?
                    GROUP BY entity_type
                    """;
            var conn = await _dbFactory.GetDatabaseConnection<SQLiteConnection>().ConfigureAwait(false);
            // The integer value of SyncOutboxStateEnum.Done is bound to the placeholder. A null
            // query result is replaced by an empty list.
            return await conn.QueryAsync<SyncOutboxPendingCount>(sql, (int)SyncOutboxStateEnum.Done) ?? [];
        }
        catch (Exception ex)
        {
            _logger.LogException(ex);
            return [];
        }
    }

    /// <inheritdoc />
    public async Task<List<SyncOutboxStuckItem>> GetSyncOutboxStuck(int maxRetries, CancellationToken token = default)
    {
        try
        {
            // maxRetries is passed along with a constant 1000. A null result becomes an empty
            // list, and errors are logged and also return an empty list.
            return await _dbFactory.GetSyncOutboxStuck(maxRetries, 1000, token).ConfigureAwait(false) ?? [];
        }
        catch (Exception ex)
        {
            _logger.LogException(ex);
            return [];
        }
    }

    /// <inheritdoc />
    public async Task<int> ResetSyncOutboxStuck(IReadOnlyCollection<int> outboxIds, int maxRetries, CancellationToken token = default)
    {
        // Null or empty input returns 0 without touching the database.
        if (outboxIds == null || outboxIds.Count == 0)
            return 0;

        try
        {
            return await _dbFactory.ResetSyncOutboxStuck(outboxIds, maxRetries, token).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            _logger.LogException(ex);
            return 0;
        }
    }

    /// <inheritdoc />
    public async Task<HashSet<int>> GetSyncOutboxNotSent(IReadOnlyCollection<int> outboxIds, CancellationToken token = default)
    {
        // Null or empty input gives an empty set without a database call.
        if (outboxIds == null || outboxIds.Count == 0)
            return [];
        try
        {
            return await _dbFactory.GetSyncOutboxNotSent(outboxIds, token).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            _logger.LogException(ex);
            // On failure every requested id is returned as not sent. For ids {4, 9}, a thrown
            // exception yields {4, 9}, so callers keep treating them as pending instead of
            // assuming delivery.
            return outboxIds.ToHashSet();
        }
    }

    #endregion
    #region delivery rules cache (pravidla dopravy - verzovane zo servera)

    /// <inheritdoc />
    /// <remarks>
    /// Cache nad lokalnou DB - hned po prvom nacitani sa udrzuje v pameti.
    /// Nova verzia pride cez BackgroundSyncService (delivery-rules-version) ->
    /// <see cref="UpdateDeliveryRules"/> preloadne do pamate.
    ///
    /// Delivery rules su izolovane per tenant - pamatova cache je platna pre
    /// DB, do ktorej je naviazany (tenant urceny <see cref="Artemis.Data.LocalPersonDBService"/>),
    /// nie pre aktivny tenant. Po prepnuti tenanta sa cache cez
    /// <see cref="EnsureCacheForCurrentTenant"/> vycisti a pravidla sa nacitaju
    /// zo spravnej DB (inak by sa pouzili jeden predajne delivery ceny).
    /// </remarks>
    public async ValueTask<DeliveryRules> GetDeliveryRules(CancellationToken token = default)
    {
        // vycisti pamatovu cache ak sa zmenil aktivny tenant - platna je
        // len pre DB, do ktorej je naviazana
        EnsureCacheForCurrentTenant();

        // Fast path without the lock. Once the flag is set, the cached value is returned even if
        // it is null.
        if (_deliveryRulesResolved)
            return _deliveryRules;

        // jeden thread/task prejde do DB volani naraz, ostatni cakaju
        await _deliveryRulesLock.WaitAsync(token).ConfigureAwait(false);
        try
        {
            // Checked again inside the lock, because a task that waited may find the rules already
            // loaded by the task ahead of it.
            if (_deliveryRulesResolved)
                return _deliveryRules;

            _deliveryRules = await _dbFactory.GetDeliveryRules(token).ConfigureAwait(false);

            // Falls back to the server only when the local DB has no rules.
            if (_deliveryRules == null)
                _deliveryRules = await DownloadDeliveryRules(token).ConfigureAwait(false);

            // The flag is set even when the download also returned null. That null is then served
            // until ClearDeliveryRulesCache resets the flag.
            _deliveryRulesResolved = true;

            return _deliveryRules;
        }
        finally
        {
            // Released in finally so a throwing DB call cannot leave the semaphore held. In that
            // case the flag stays false and the next call tries the load again.
            _deliveryRulesLock.Release();
        }
    }

    /// <summary>
    /// Returns null instead of throwing in every failure case: local tenant, no service provider or
    /// API service, an offline or non-OK response, or any exception, which is logged as a warning.
    /// </summary>
    private async Task<DeliveryRules> DownloadDeliveryRules(CancellationToken token)
    {
        try
        {
            // v lokalnom rezime nie je co stahovat - server je len lokalny wrapper nad tou istou DB
            var tenant = _serviceProvider?.GetService<ITenantContext>();
            // With a local tenant there is nothing to download, so the caller caches null.
            if (tenant?.IsActiveTenantLocal == true)
                return null;

            var api = _serviceProvider?.GetService<IApiSyncService>();
            if (api == null)
                return null;

            // aktualnu verziu nechavame na server (CompareVersion urci, ci treba stiahnut)
            var response = await api.GetDeliveryRulesFromServerAsync(token).ConfigureAwait(false);
            // Each of these conditions means no usable rules, and nothing is written to the DB.
            if (response == null || response.IsOffline || !response.IsOk() || response.Response == null)
                return null;

            // The rules are stored locally before the goods upsert, so a later cache reset reloads
            // them from the DB rather than the server.
            await _dbFactory.UpdateDeliveryRules(response.Response, token).ConfigureAwait(false);

            // vsetky karty od servera (aj nezaradene) upsertneme do gi_goods -
            // priorita doruceni je v delivery_prices viazana na goods_code
            // a nemusi byt zaradena v predajnom strome
            if (response.Response.Goods.HasAny())
            {
                // Runs only when the response carries goods. A failure here is caught below, and
                // the method returns null even though the rules were already saved.
                await UpdateLocalGoods(response.Response.Goods, token).ConfigureAwait(false);
                _logger.LogDebug("Pravidla dopravy: upsertnutych {Count} kariet mimo predajneho stromu.", response.Response.Goods.Count);
            }

            return response.Response;
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Pravidla dopravy sa nepodarilo dotiahnut zo servera.");
            return null;
        }
    }

    /// <inheritdoc />
    public async Task UpdateDeliveryRules(DeliveryRules rules, CancellationToken token = default)
    {
        // A null argument is ignored completely: there is no DB write, no cache reset and no
        // notification.
        if (rules == null)
            return;

        try
        {
            // A write exception still propagates to the caller, but only after the finally block
            // has cleared the cache and sent the notification.
            await _dbFactory.UpdateDeliveryRules(rules, token).ConfigureAwait(false);
        }
        finally
        {
            // cache sa vzdy znepladni - aj ked je zapis zbrknuty
            // (inak by cashier bezal nad zastaranou verziou)
            ClearDeliveryRulesCache();

            // Sends the same settings-changed signal as the other sync update methods.
            NotifySyncedSettingsChanged();
        }
    }

    /// <summary>
    /// Resetting both fields sends the next GetDeliveryRules call back through the locked load
    /// path.
    /// </summary>
    private void ClearDeliveryRulesCache()
    {
        _deliveryRules = null;
        _deliveryRulesResolved = false;
    }

    #endregion
    #region date interface methods for snyc service

    public async Task<bool> UpdateLocalUsers(ApplicationUsersResult users, CancellationToken token = default)
    {
        // A null result or a null Users list is treated like an empty one.
        var items = users?.Users;

        // Nothing to sync counts as success, and the logged-user refresh is skipped.
        if (items == null || items.Count == 0)
            return true;

        // Starts true and is ANDed with each update result, so it ends true only if every
        // processed user saved. Results true, false, true give false. Skipped entries do not
        // affect it.
        var anyFailed = true;

        foreach (var item in items)
        {
            // Cancellation is checked between users, so users already written stay written when it
            // throws.
            token.ThrowIfCancellationRequested();

            // Entries that are null or have a blank Guid are skipped, neither normalized nor
            // saved.
            if (item == null || string.IsNullOrWhiteSpace(item.Guid))
                continue;

            // heal: zname, jedine platne hodnoty person_type -> nikdy ziadny
            // typ (falosny "router") v lokalnej/ak stroji
            UserPermissionsHelper.NormalizePersonType(item);

            // Each user is saved on its own. A false result does not stop the loop.
            var result = await _dbFactory.UpdateUser(item, token).ConfigureAwait(false);
            anyFailed = anyFailed && result;
        }

        // ak sa prihlaseny pouzivatel zmenil na serveri (rola, pin, aktivny flag, ...),
        // obnovime jeho lokalnej instanciu - inak navyknu stara opravneni az do odhlasenia
        // (zvlast v ArtemisAir, kde dolezita zmena nahadza plny refresh z disku)
        var personService = _serviceProvider?.GetService<IPersonService>();
        var current = personService?.User;
        if (current != null)
        {
            // The match ignores case and tolerates null entries. The matched item is used even if
            // its own DB update returned false.
            var synced = Enumerable.FirstOrDefault(items, u => string.Equals(u?.Guid, current.Guid, StringComparison.OrdinalIgnoreCase));
            if (synced != null)
                personService.RefreshLoggedUser(synced);
        }

        return anyFailed;
    }

    public async Task<bool> UpdateLocalDevices(ApplicationDevciesResult devices, CancellationToken token = default)
    {
        try
        {
            // The factory's result is returned, but the caches below are cleared whether it
            // succeeds, fails or throws.
            return await _dbFactory.UpdateLocalDevices(devices, token).ConfigureAwait(false);
        }
        finally
        {
            // Every device-derived cache is set to null together, including the printer and
            // online-print flags, because a device sync may touch any of them.
            _allFiskals = null;
            _allPayments = null;
            _allCashDesks = null;
            _allTerminals = null;
            _allPrinters = null;
            _isPrintOnlinePossible = null;

            // zariadenia su cachovane v ShopDeveices - vycisti per-tenant cache
            // (ciastocne zmeny siahaju aj na nezmenene zariadenia tej istej domeny)
            NotifySyncedSettingsChanged();
        }
    }

    public async Task<bool> SaveFiskalDevice(FiskalDevice device, CancellationToken token = default)
    {
        // No try/finally here: if the save throws, the cached lists are kept.
        var result = await _dbFactory.UpdateFiskalDevice(device, token).ConfigureAwait(false);

        // A fiscal device change drops only the fiscal, payment and cash-desk caches. Terminals
        // and printers stay cached, and no settings-changed notification is sent.
        _allFiskals = null;
        _allPayments = null;
        _allCashDesks = null;

        return result;
    }

    public async Task<bool> SaveTerminalDevice(TerminalDevice device, CancellationToken token = default)
    {
        // Only the terminal cache is dropped, and only after the save returns.
        var result = await _dbFactory.UpdateTerminalDevice(device, token).ConfigureAwait(false);

        _allTerminals = null;

        return result;
    }

    public async Task<bool> UpdateLocalKinds(ApplicationKindsResult kinds, CancellationToken token = default)
    {
        try
        {
            // The factory result is not inspected. The method returns true whenever this call does
            // not throw.
            await _dbFactory.UpdateLocalKinds(kinds, token).ConfigureAwait(false);

            
        }
        finally
        {
            // Currencies, kinds and transports are cleared together, and the finally block runs
            // even when the write throws.
            ClearCurrenciesCache();
            NotifySyncedSettingsChanged();
        }

        return true;
    }

    public async Task<bool> UpdateLocalStates(ApplicationStatesResult states, CancellationToken token = default)
    {
        try
        {
            // Same pattern as kinds: clear the states cache and notify in finally, and return true
            // unless the write throws.
            await _dbFactory.UpdateLocalStates(states, token).ConfigureAwait(false);

            
        }
        finally
        {
            ClearStatesCache();
            NotifySyncedSettingsChanged();
        }

        return true;
    }

    public async Task<bool> UpdateLocalGlobalSettings(ApplicationGlobalSettingsResult settings, CancellationToken token = default)
    {
        try
        {
            // Global settings feed two caches, so both are cleared before the notification.
            await _dbFactory.UpdateLocalGlobalSettings(settings, token).ConfigureAwait(false);

            
        }
        finally
        {
            ClearGlobalSettingsCache();
            ClearApplicationSettingsCache();
            NotifySyncedSettingsChanged();
        }

        return true;
    }

    /// <summary>
    /// Also resets _cacheIsLoaded, so the next access treats the shared lookup cache as not yet
    /// loaded.
    /// </summary>
    private void ClearCurrenciesCache()
    {
        _currencies = null;
        _kinds = null;
        _transports = null;
        _cacheIsLoaded = false;
    }

    #endregion

    #region sale room global settings

    /// <summary>
    /// Builds a new ArtSaleGlobalSettings on each call and neither reads nor fills _globalSettings.
    /// Returns null when the DB has no settings.
    /// </summary>
    public async Task<ArtSaleGlobalSettings> LoadGlobalSettings(CancellationToken token = default)
    {
        var result = await _dbFactory.GetGlobalSettings(token).ConfigureAwait(false);

        if (result != null)
            return new ArtSaleGlobalSettings(result);
        else
            return null;
    }

    /// <summary>
    /// Only the field is reset. Repopulating it is left to whichever getter uses it.
    /// </summary>
    private void ClearGlobalSettingsCache()
    {
        _globalSettings = null;
    }

    #endregion

    #region data getters

    public async Task<List<Order>> GetOrdersFromRoom(SaleRoomTable room, CancellationToken token = default)
    {
        // InitOrdersCaches is always awaited before the order query runs. GetAllOrders,
        // SearchReceipts and SearchOrders follow the same order.
        await InitOrdersCaches(token).ConfigureAwait(false);
        return await _dbFactory.GetOrdersFromRoom(room, token).ConfigureAwait(false);
    }

    public async Task<List<Order>> GetAllOrders(CancellationToken token = default)
    {
        await InitOrdersCaches(token).ConfigureAwait(false);
        return await _dbFactory.GetAllOrders(token).ConfigureAwait(false);
    }

    /// <summary>
    /// Prepare displays, POS-manager checks, goods and user searches need no cache setup and
    /// forward directly.
    /// </summary>
    public Task<List<PrepareDisplayDevice>> GetPrepareDisplays(CancellationToken token = default)
    {
        return _dbFactory.GetPrepareDisplays(token);
    }

    public Task<bool> GetHasPosManagerWithCode(CancellationToken token = default)
    {
        return _dbFactory.GetHasPosManagerWithCode(token);
    }

    #endregion

    #region new search methods

    public async Task<SearchListResult<Receipt>> SearchReceipts(LoadFinPapersArgs args, CancellationToken token = default)
    {
        await InitOrdersCaches(token).ConfigureAwait(false);
        return await _dbFactory.GetReceipts(args, token).ConfigureAwait(false);
    }

    public async Task<SearchListResult<Order>> SearchOrders(LoadOrdersArgs args, CancellationToken token = default)
    {
        await InitOrdersCaches(token).ConfigureAwait(false);
        return await _dbFactory.GetOrders(args, token).ConfigureAwait(false);
    }

    public Task<SearchListResult<GoodsItem>> SearchGoods(LoadGoodsArgs args, CancellationToken token = default)
    {
        return _dbFactory.SearchGoods(args, token);
    }

    public Task<SearchListResult<User>> SearchUsers(LoadUsersArgs args, CancellationToken token = default)
    {
        return _dbFactory.SearchUsers(args, token);
    }

    /// <summary>
    /// Returning list of gi_goods_group_goods.group_guid - for GoodsItem filtering
    /// </summary>
    /// <param name="goodsGuid"></param>
    /// <param name="token"></param>
    /// <returns></returns>
    public async Task<List<string>> GetGoodsJoinedGroupGuids(string goodsGuid, CancellationToken token = default)
    {
        // A null factory result becomes an empty list.
        var result = await _dbFactory.GetGoodsJoinedGroupsData(goodsGuid, token).ConfigureAwait(false);

        // Repeated group guids collapse to one. Rows for groups A, A, B give the list [A, B].
        return result?.Select(g => g.GroupGuid)?.Distinct()?.ToList() ?? new List<string>();
    }

    #endregion

    #region plosne uzavierky (PLU)

    /// <summary>
    /// PLU report members forward directly. The sync state is an int, and the date may be null.
    /// </summary>
    public Task<List<Receipt>> GetOpenReceiptsForPluReport(DateTime limitDate, CancellationToken token = default)
        => _dbFactory.GetOpenReceiptsForPluReport(limitDate, token);

    public Task InsertPluReport(PluReport report, IEnumerable<int> paperIds, CancellationToken token = default)
        => _dbFactory.InsertPluReport(report, paperIds, token);

    public Task<SearchListResult<PluReport>> SearchPluReports(LoadPluReportsArgs args, CancellationToken token = default)
        => _dbFactory.SearchPluReports(args, token);

    public Task<PluReport> GetPluReportByGuid(string guid, CancellationToken token = default)
        => _dbFactory.GetPluReportByGuid(guid, token);

    public Task<PluReport> GetLastPluReport(CancellationToken token = default)
        => _dbFactory.GetLastPluReport(token);

    public Task DeletePluReport(string guid, CancellationToken token = default)
        => _dbFactory.DeletePluReport(guid, token);

    public Task SetPluReportSyncState(string guid, int state, DateTime? date, CancellationToken token = default)
        => _dbFactory.SetPluReportSyncState(guid, state, date, token);

    public Task UpdatePluReport(PluReport report, CancellationToken token = default)
        => _dbFactory.UpdatePluReport(report, token);

    #endregion

    #region saver helpers

    /// <summary>
    /// Required for GoodsItem saving - it has only goups id's without goups references
    /// </summary>
    /// <param name="token"></param>
    /// <returns></returns>
    public async Task<List<GoodsTreeGroupChilds>> GetAllGoodsTreeGroups(CancellationToken token = default)
    {
        // Returns the factory's local tree groups as is, with no caching in this class.
        return await _dbFactory.GetLocalTreeGroups(token).ConfigureAwait(false);
    }

    #endregion

    #region intervalove uzavierky (kumulativne)

    /// <summary>
    /// The upper bound is passed as exclusive, as the parameter name states. The interval-report
    /// members forward without any handling of their own.
    /// </summary>
    public Task<List<int>> GetReceiptIdsForIntervalReport(DateTime from, DateTime toExclusive, CancellationToken token = default)
        => _dbFactory.GetReceiptIdsForIntervalReport(from, toExclusive, token);

    public Task<List<Receipt>> GetReceiptsByIds(List<int> paperIds, CancellationToken token = default)
        => _dbFactory.GetReceiptsByIds(paperIds, token);

    public Task<List<Payment>> GetInvoicePaymentsForIntervalReport(DateTime from, DateTime toExclusive, CancellationToken token = default)
        => _dbFactory.GetInvoicePaymentsForIntervalReport(from, toExclusive, token);

    public Task UpsertIntervalReport(IntervalReport report, CancellationToken token = default)
        => _dbFactory.UpsertIntervalReport(report, token);

    public Task<SearchListResult<IntervalReport>> SearchIntervalReports(LoadIntervalReportsArgs args, CancellationToken token = default)
        => _dbFactory.SearchIntervalReports(args, token);

    public Task<IntervalReport> GetIntervalReportByGuid(string guid, CancellationToken token = default)
        => _dbFactory.GetIntervalReportByGuid(guid, token);

    public Task<IntervalReport> GetIntervalReportByPeriod(int periodNo, CancellationToken token = default)
        => _dbFactory.GetIntervalReportByPeriod(periodNo, token);

    public Task<List<int>> GetIntervalReportPeriods(CancellationToken token = default)
        => _dbFactory.GetIntervalReportPeriods(token);

    public Task DeleteIntervalReport(string guid, CancellationToken token = default)
        => _dbFactory.DeleteIntervalReport(guid, token);

    #endregion;
}
