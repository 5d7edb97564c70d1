/*
 * Runs startup bootstrap steps over local data and keeps two cached lookups that these steps use.
 * Each Ensure method reads the current state through the provider's getters and repairs or creates
 * what is missing. It then saves through the matching save method and reports a progress line;
 * most of these methods catch and log their own exceptions so startup continues. The Tip cash
 * desk, default terminal and bill header steps run only when ITenantContext says the active tenant
 * is local. Two static backfill helpers fill SQL columns from the JSON serialized in each row.
 */
using Artemis.App.Services.Data;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Localization;
using Artemis.Services;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using SQLite;
using System.Text.Json;
using Tools;
using Tools.ConvertObjects;

namespace Artemis.App.Services.Services;

internal partial class ArtemisDataProvider : IArtemisDataProvider
{
    /// <summary>
    /// Označí miestnosti a ich stoly z lokálneho rozmiestnenia ako lokálne a rozmiestnenie
    /// uloží, ak sa niečo zmenilo.
    /// Best-effort: chyba bootstrapu sa nerozšíri.
    /// </summary>
    private async Task EnsureRoomsLayoutLocalFlag(IProgress<ProgressInfo> progressInfo, CancellationToken token)
    {
        try
        {
            // GetLocalRooms returns the cached _localRooms instance itself, so the flags set below
            // change the cache at once, before UpdateLocalRooms persists them. A null result or an
            // empty room list ends the step without saving.
            var rooms = await GetLocalRooms(token).ConfigureAwait(false);
            if (rooms?.Rooms == null || rooms.Rooms.Count == 0) { progressInfo?.Report("Rozmiestnenie stolov: ziadne miestnosti"); return; }

            int marked = 0;
            foreach (var room in rooms.Rooms)
            {
                // Local function shared by rooms and tables; it captures marked, so the count
                // covers both. Items that are null, have no ItemId text or are already local are
                // left alone, so a repeated run finds nothing to save. Example: a local room with
                // three tables, two not local and one without ItemId, adds 2.
                void Mark(ISyncableItem item)
                {
                    if (item == null || !item.ItemId.HasText() || item.IsLocal) return;
                    item.IsLocal = true;
                    marked++;
                }
                Mark(room);
                // A room with null Tables is treated as having no tables.
                foreach (var table in room.Tables ?? new System.Collections.Generic.List<SaleRoomTable>()) Mark(table);
            }

            // Saving only when something changed means a layout that is already marked is never
            // rewritten; the report still runs, with a count of 0.
            if (marked > 0)
                await UpdateLocalRooms(rooms, token).ConfigureAwait(false);
            progressInfo?.Report($"Rozmiestnenie stolov: oznacene ako lokalne ({marked})");
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Rozmiestnenie stolov: oznacenie lokalnej upravy zlyhalo");
            progressInfo?.Report("Rozmiestnenie stolov: oznacenie zlyhalo, da sa nastavit znovu v editore");
        }
    }
    

    /// <summary>
    /// Pokladňa &quot;Tip&quot; je per fiškál. Pre každý fiškál bez Tip-pokladne ju založí podľa prvej
    /// domácej pokladne. Best-effort: chyba sa nerozšíri
    /// — aplikácia naštartuje ďalej a Tip pokladňa sa dá vytvoriť v nastaveniach.
    /// </summary>
    private async Task EnsureTipCashDesk(IProgress<ProgressInfo> progressInfo, CancellationToken token)
    {
        try
        {
            // Tip pokladňa sa zakladá iba v lokálnej prevádzke.
            if (!(_serviceProvider.GetService<ITenantContext>()?.IsActiveTenantLocal ?? false))
            { progressInfo?.Report("Tip cash desk: cloud prevadzka, preskocene"); return; }
            // GetAllFiskalDevices logs a failure and returns null, so a failed read and an empty
            // list both end the step here.
            var fiscalDevices = await GetAllFiskalDevices(token).ConfigureAwait(false);
            if (fiscalDevices == null || !fiscalDevices.HasAny())
            { progressInfo?.Report("Tip cash desk: ziadne fiskalne zariadenie"); return; }

            // GetService returns null when no localizer is registered, so tipName can be null and
            // is passed to the factory as is.
            var tipName = _serviceProvider.GetService<IStringLocalizer<ArtemisLang>>()?["POSServiceDefautlCashRegsiterTipName"];
            int created = 0;
            foreach (var device in fiscalDevices)
            {
                // Devices that already have a Tip desk are skipped, so each run creates at most
                // one Tip desk per device.
                if (TipCashDeskFactory.HasTipCashDesk(device)) continue;
                // The template is the non-Tip desk in domestic currency with the lowest ItemNo;
                // for example, domestic desks with ItemNo 3 and 1 give the one with 1. A desk with
                // null Currency counts as not domestic, and a null CashDesks list gives no source.
                var source = device.CashDesks?
                    .Where(c => !TipCashDeskFactory.IsTipCashDesk(c) && (c.Currency?.Domestic ?? false))
                    .OrderBy(c => c.ItemNo).FirstOrDefault();
                if (source == null) continue;

                // A null result from the factory means nothing was created, so the device is
                // neither saved nor counted.
                if (TipCashDeskFactory.CreateTipCashDesk(device, source, tipName) == null) continue;
                await SaveFiskalDevice(device, token).ConfigureAwait(false);
                created++;
            }
            progressInfo?.Report($"Tip cash desk: vytvorene {created}");
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Tip cash desk: zalozenie zlyhalo");
            progressInfo?.Report("Tip cash desk: zlyhalo, da sa dorobit v nastaveniach pokladne");
        }
    }

    /// <summary>
    /// Default terminál je per prevádzka.
    /// Prevádzka, ktorá už iný terminál má, sa nechá na pokoji; prázdna dostane raz za život.
    /// Best-effort: chyba sa nerozšíri do štartu appky.
    /// </summary>
    private async Task EnsureDefaultTerminal(IProgress<ProgressInfo> progressInfo, CancellationToken token)
    {
        try
        {
            // Local tenant only; a missing ITenantContext counts as not local.
            if (!(_serviceProvider.GetService<ITenantContext>()?.IsActiveTenantLocal ?? false))
            { progressInfo?.Report("Default terminal: cloud prevadzka, preskocene"); return; }
            var terminals = await GetAllTerminalDevices(token).ConfigureAwait(false);
            // Null means the read failed. It is told apart from an empty list, so a read error
            // never leads to creating a terminal.
            if (terminals == null) { progressInfo?.Report("Default terminal: nepodarilo sa precitat terminaly, preskocene"); return; }
            // Any existing terminal stops creation, whether or not it is the default one; the two
            // reports only say which case applies. Only a tenant with zero terminals gets a new
            // default.
            if (terminals.HasAny())
            { progressInfo?.Report(terminals.Any(DefaultTerminalFactory.IsDefaultTerminal) ? "Default terminal: uz existuje" : "Default terminal: prevadzka ma iny terminal, preskocene"); return; }

            var terminalName = _serviceProvider.GetService<IStringLocalizer<ArtemisLang>>()?["POSServiceDefaultTerminalName"];
            // The result of SaveTerminalDevice picks the report text. A false result leaves the
            // tenant with no terminals, so the next start tries again.
            var ok = await SaveTerminalDevice(DefaultTerminalFactory.CreateDefaultTerminal(terminalName), token).ConfigureAwait(false);
            progressInfo?.Report(ok ? "Default terminal: vytvoreny" : "Default terminal: zapis neprebehol");
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Default terminal: zalozenie zlyhalo");
            progressInfo?.Report("Default terminal: zlyhalo");
        }
    }

    /// <summary>
    /// Bootstrap údajov pre hlavičku bločkov: nastavenia výstupu pre bloček a reporty,
    /// názvy druhov a kontakt dodávateľa. Cloud prevádzka sa preskakuje.
    /// </summary>
    private async Task EnsureBillHeaderData(IProgress<ProgressInfo> progressInfo, CancellationToken token)
    {
        // The four steps run in this order, each awaited before the next. EnsureOutputRowKeys has
        // no catch of its own, so an exception there ends this method before the kind-name and
        // supplier steps run.
        if (!(_serviceProvider.GetService<ITenantContext>()?.IsActiveTenantLocal ?? false))
        { progressInfo?.Report("Bill header: cloud prevadzka, preskocene"); return; }
        await EnsureBillOutputRow(progressInfo, token).ConfigureAwait(false);
        await EnsureReportOutputRows(progressInfo, token).ConfigureAwait(false);
        await EnsureKindNames(progressInfo, token).ConfigureAwait(false);
        await EnsureSupplierContactSynced(progressInfo, token).ConfigureAwait(false);
    }

    /// <summary>
    /// Povinné kľúče nastavení výstupu pre bloček podľa toho, či je prevádzka platcom DPH.
    /// </summary>
    private static IReadOnlyDictionary<string, string> GetBillOutputRequiredKeys(bool isVatPayer)
    {
        return BillLegislativeOutput.GetBillOutputKeys(isVatPayer);
    }

    private async Task EnsureBillOutputRow(IProgress<ProgressInfo> progressInfo, CancellationToken token)
    {
        try
        {
            var global = await GetGlobalSettings(token).ConfigureAwait(false);
            // The bill row is needed only when IsLegislativeWithoutFiskalDevicesOrWithoutFiskal
            // holds; missing global settings also skip the step.
            if (global == null || !global.IsLegislativeWithoutFiskalDevicesOrWithoutFiskal())
            { progressInfo?.Report("Bill header: hlavicku tlaci fiskalne zariadenie, preskocene"); return; }

            // The required key set depends on whether the tenant is a VAT payer.
            var requiredKeys = GetBillOutputRequiredKeys(global.GlobalIsVatayer());

            var existing = await GetPrintOutputSettings(CallKindType.Bill, null, token).ConfigureAwait(false);
            if (existing != null)
            {
                // Existujúci riadok sa doplní o chýbajúce kľúče (bez ohľadu na veľkosť písmen).
                var missing = requiredKeys.Where(k =>
                    existing.OutputSettings?.Settings == null ||
                    !existing.OutputSettings.Settings.Keys.Any(existingKey =>
                        string.Equals(existingKey, k.Key, StringComparison.OrdinalIgnoreCase))).ToList();
                // Example: stored key "header" with required "Header" and "Footer" leaves only
                // Footer missing, count 1. A null Settings dictionary makes every required key
                // missing. Values of keys that already exist are never overwritten.
                if (missing.Count == 0)
                { progressInfo?.Report("Bill header: nastavenia vystupu uz su kompletne"); return; }

                // Null containers are created so the missing keys can be written; they are added
                // with the casing and default values of the required set.
                existing.OutputSettings ??= new KindSettings();
                existing.OutputSettings.Settings ??= new Dictionary<string, string>();
                foreach (var k in missing) existing.OutputSettings.Settings[k.Key] = k.Value;

                var okUpdate = await SavePrintOutputSettings(existing, token).ConfigureAwait(false);
                progressInfo?.Report(okUpdate ? $"Bill header: doplnene chybajuce nastavenia vystupu ({missing.Count})" : "Bill header: doplnenie nastaveni vystupu neprebehlo");
                return;
            }

            var name = _serviceProvider.GetService<IStringLocalizer<ArtemisLang>>()?["PrintOutputBillTitle"];
            // A new row gets a fresh Guid, ItemNo 999, KindId 0 and no device. It copies the
            // required keys into its own dictionary, so later edits to the row leave the returned
            // key set unchanged.
            var newRow = new PrintOutputSettings
            {
                Guid = GuidService.NewGuidToString(),
                SystemType = (int)CallKindType.Bill,
                ItemNo = 999,
                KindId = 0,
                Device = null,
                Name = name,
                OutputSettings = new KindSettings { Settings = new Dictionary<string, string>(requiredKeys) }
            };
            var ok = await SavePrintOutputSettings(newRow, token).ConfigureAwait(false);
            progressInfo?.Report(ok ? "Bill header: nastavenia vystupu vytvorene" : "Bill header: zapis nastaveni vystupu neprebehol");
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Bill header: zalozenie nastaveni vystupu zlyhalo");
            progressInfo?.Report("Bill header: nastavenia vystupu zlyhali");
        }
    }

    /// <summary>
    /// Doplní nastavenia výstupu pre pokladničný denník, uzávierku a denné účtovanie.
    /// </summary>
    private async Task EnsureReportOutputRows(IProgress<ProgressInfo> progressInfo, CancellationToken token)
    {
        // The three report kinds run one after another through the same helper, each with its own
        // title resource and key set.
        await EnsureOutputRowKeys(CallKindType.Cash_Journal, "PrintOutputCashJournalTitle",
            BillLegislativeOutput.GetCashJournalOutputKeys(), "Cash journal",
            progressInfo, token).ConfigureAwait(false);
        await EnsureOutputRowKeys(CallKindType.Lock, "PrintOutputLockTitle",
            BillLegislativeOutput.GetLockKeys(), "Lock",
            progressInfo, token).ConfigureAwait(false);
        await EnsureOutputRowKeys(CallKindType.Daily_Accounting, "PrintOutputDailyAccountingTitle",
            BillLegislativeOutput.GetDailyAccountingKeys(), "Daily accounting",
            progressInfo, token).ConfigureAwait(false);
    }

    /// <summary>
    /// Same fill-or-create logic as EnsureBillOutputRow, keyed by kind. An existing row only gains
    /// keys that are missing by case-insensitive match; otherwise a new row is created with all
    /// required keys. logName only prefixes the progress text.
    /// </summary>
    private async Task EnsureOutputRowKeys(CallKindType kind, string nameResourceKey,
        Dictionary<string, string> requiredKeys, string logName,
        IProgress<ProgressInfo> progressInfo, CancellationToken token)
    {
        var existing = await GetPrintOutputSettings(kind, null, token).ConfigureAwait(false);
        if (existing != null)
        {
            var missing = requiredKeys.Where(k =>
                existing.OutputSettings?.Settings == null ||
                !existing.OutputSettings.Settings.Keys.Any(existingKey =>
                    string.Equals(existingKey, k.Key, StringComparison.OrdinalIgnoreCase))).ToList();
            if (missing.Count == 0)
            { progressInfo?.Report($"{logName}: nastavenia vystupu uz su kompletne"); return; }

            existing.OutputSettings ??= new KindSettings();
            existing.OutputSettings.Settings ??= new Dictionary<string, string>();
            foreach (var k in missing) existing.OutputSettings.Settings[k.Key] = k.Value;
            var okUpdate = await SavePrintOutputSettings(existing, token).ConfigureAwait(false);
            progressInfo?.Report(okUpdate ? $"{logName}: doplnene chybajuce nastavenia vystupu ({missing.Count})" : $"{logName}: doplnenie nastaveni vystupu neprebehlo");
            return;
        }

        // The title comes from the localizer under nameResourceKey and is null when no localizer
        // is registered.
        var name = _serviceProvider.GetService<IStringLocalizer<ArtemisLang>>()?[nameResourceKey];
        var newRow = new PrintOutputSettings
        {
            Guid = GuidService.NewGuidToString(),
            SystemType = (int)kind,
            ItemNo = 999,
            KindId = 0,
            Device = null,
            Name = name,
            OutputSettings = new KindSettings { Settings = new Dictionary<string, string>(requiredKeys) }
        };
        var ok = await SavePrintOutputSettings(newRow, token).ConfigureAwait(false);
        progressInfo?.Report(ok ? $"{logName}: nastavenia vystupu vytvorene" : $"{logName}: zapis nastaveni vystupu neprebehol");
    }

    /// <summary>
    /// Premenuje druhy s názvom Internal alebo SteelPoint na kanonický názov Sut.
    /// </summary>
    private async Task EnsureKindNames(IProgress<ProgressInfo> progressInfo, CancellationToken token)
    {
        try
        {
            // Counting uses a separate read-only connection to the tenant database file that waits
            // up to 10 seconds on a busy database. It is closed before any write, and the renames
            // go through the factory's async connection.
            var dbFilePath = Path.Combine(TenantPaths.GetDbFolder(), _dbFactory.GetDatabaseName());
            using var conn = new SQLiteConnection(
                dbFilePath,
                SQLiteOpenFlags.ReadOnly | SQLiteOpenFlags.NoMutex | SQLiteOpenFlags.SharedCache);
            conn.BusyTimeout = TimeSpan.FromSeconds(10);
            // Each count needs both name and code to match, so a row with the right name but
            // another code is not counted.
            var internalCounter = conn.ExecuteScalar<int>(
                "SELECT COUNT(*) FROM kinds WHERE name = ? AND code = ?",
                ArtemisLang.KindNameInternal, ArtemisLang.KindCodeInternal);
            var sutCounter = conn.ExecuteScalar<int>(
                "SELECT COUNT(*) FROM kinds WHERE name = ? AND code = ?",
                ArtemisLang.KindNameSut, ArtemisLang.KindCodeSut);
            var steelPointCounter = conn.ExecuteScalar<int>(
                "SELECT COUNT(*) FROM kinds WHERE name = ? AND code = ?",
                ArtemisLang.KindNameSteelPoint, ArtemisLang.KindCodeSteelPoint);
            conn.Close();

            // No matching rows at all, or only canonical Sut rows, means there is nothing to
            // rename. Example: internal 2, Sut 1 and SteelPoint 0 passes on, and the 2 rows are
            // renamed.
            if (internalCounter == 0 && sutCounter == 0 && steelPointCounter == 0)
            { progressInfo?.Report($"KindNames: ziadna WebProgram ({ArtemisLang.KindCodeSut}/{ArtemisLang.KindCodeSteelPoint}/{ArtemisLang.KindCodeInternal}), preskocene"); return; }
            if (sutCounter > 0 && steelPointCounter == 0 && internalCounter == 0)
            { progressInfo?.Report("KindNames: nazvy uz su spravne, preskocene"); return; }

            var db = await _dbFactory.GetDatabaseConnection<SQLiteConnection>().ConfigureAwait(false);
            // RenameKind matches by name only, so it renames rows with the old name whatever their
            // code. renamed sums the rows affected by both updates.
            int renamed = await RenameKind(db, ArtemisLang.KindNameInternal, ArtemisLang.KindNameSut).ConfigureAwait(false);
            renamed += await RenameKind(db, ArtemisLang.KindNameSteelPoint, ArtemisLang.KindNameSut).ConfigureAwait(false);
            progressInfo?.Report(renamed > 0 ? $"KindNames: premenovane {renamed}" : "KindNames: nic na premenovanie");
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "KindNames: premenovanie zlyhalo");
            progressInfo?.Report("KindNames: premenovanie zlyhalo, da sa dorobit v editore");
        }
    }

    /// <summary>
    /// The replacement targets the old name wrapped in double quotes, so it hits quoted JSON
    /// strings equal to the old name and not longer strings that contain it. replace() changes
    /// every such occurrence in a row. Returns the number of rows updated.
    /// </summary>
    private static async Task<int> RenameKind(SQLiteAsyncConnection db, string oldName, string newName)
    {
        // Názov sa nahradí aj v JSON stĺpci data.
        return await db.ExecuteAsync(
            "UPDATE kinds SET name = ?, data = replace(data, ?, ?) WHERE name = ?",
            newName, $"\"{oldName}\"", $"\"{newName}\"", oldName).ConfigureAwait(false);
    }

    /// <summary>
    /// Zosynchronizuje kontakt dodavatela v globalnych nastaveniach a doplni CustomCompanyName
    /// z nazvu prevadzky, ak este nema text. Vysledok zapise do lokalnych globalnych nastaveni.
    /// </summary>
    private async Task EnsureSupplierContactSynced(IProgress<ProgressInfo> progressInfo, CancellationToken token)
    {
        try
        {
            var global = await GetGlobalSettings(token).ConfigureAwait(false);
            // RawSettings is the object that is changed and then written back; without a Supplier
            // there is nothing to sync.
            var saleGlobal = global?.RawSettings;
            if (saleGlobal?.Supplier == null)
            { progressInfo?.Report("Bill header: prevadzka nema firemne udaje, preskocene"); return; }

            saleGlobal.Supplier.SyncSupplierContact();

            // Ak dodávateľ nemá vlastný názov firmy, doplní sa z názvu prevádzky.
            if (string.IsNullOrWhiteSpace(saleGlobal.Supplier.CustomCompanyName)
                && !string.IsNullOrWhiteSpace(saleGlobal.StoreInformation?.StoreName))
                saleGlobal.Supplier.CustomCompanyName = saleGlobal.StoreInformation.StoreName.Trim();

            // The local update takes global and application settings together. The current
            // application settings are therefore reloaded, and a new default ApplicationSettings
            // is used when none are found.
            var apps = await GetApplicationSettings(token).ConfigureAwait(false);
            var payload = new ApplicationGlobalSettingsResult
            {
                GlobalSettings = saleGlobal,
                ApplicationSettings = apps?.RawSettings ?? new ApplicationSettings()
            };
            await UpdateLocalGlobalSettings(payload, token).ConfigureAwait(false);
            progressInfo?.Report("Bill header: kontakt dodavatela zosynchronizovany");
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Bill header: synchronizacia kontaktu dodavatela zlyhala");
            progressInfo?.Report("Bill header: kontakt dodavatela zlyhal");
        }
    }

    /// <summary>
    /// Jednorazovy/iterativny backfill stlpcov v <c>receipts</c> (spec_sym, vat_group) zo serializovaneho JSON.
    /// Idempotetntne (UPDATE opakovane doplni rovnake hodnoty), bezpecne aj na uz naplnenej BD.
    /// </summary>
    private static int BackfillReceiptsFiskalCols(SQLiteConnection conn)
    {
        // Counts the rows the UPDATE ran for, not the rows whose values changed, since every row
        // with data is rewritten on each run.
        int updated = 0;
        List<DBReceipt> rows;
        try
        {
            // If the query cannot run, the whole backfill returns 0 without touching any row.
            rows = conn.Query<DBReceipt>("SELECT paper_id, data FROM receipts WHERE data IS NOT NULL AND data <> ''");
        }
        catch (Exception) { return 0; }

        foreach (var r in rows)
        {
            try
            {
                // A row whose JSON fails to parse is skipped by the empty catch. A null SpecSym is
                // stored as an empty string, and VatGroup is stored as deserialized.
                var receipt = JsonSerializer.Deserialize<Receipt>(r.Data, DataExtensions.JsonReadOptions);
                if (receipt == null) continue;
                conn.Execute("UPDATE receipts SET spec_sym = ?, vat_group = ? WHERE paper_id = ?",
                    receipt.SpecSym ?? string.Empty, receipt.VatGroup, r.PaperId);
                updated++;
            }
            catch (Exception) { }
        }
        return updated;
    }

    /// <summary>
    /// Backfill: naplni <c>state_guid</c>/<c>state_system_type</c> v zadanej tabulke objednavok
    /// zo stavu v serializovanom JSON pre riadky, ktore <c>state_guid</c> este nemaju.
    /// Idempotentny, bezpecny aj na uz naplnenej BD.
    /// </summary>
    private static int BackfillOrdersState(SQLiteConnection conn, string tableName)
    {
        int updated = 0;
        // tableName is placed into the SQL text directly, so only names made of letters, digits
        // and underscores are used. An empty name, or any other name, returns 0 without a query.
        if (string.IsNullOrEmpty(tableName) || !tableName.All(ch => char.IsLetterOrDigit(ch) || ch == '_'))
            return 0;
        List<DBOrder> rows;
        try
        {
            // Only rows still lacking state_guid are read, so a later run touches just the rows
            // that were skipped before.
            rows = conn.Query<DBOrder>(
                $"SELECT paper_id, data FROM {tableName} WHERE state_guid IS NULL AND data IS NOT NULL AND data <> ''");
        }
        catch (Exception) { return 0; }

        foreach (var r in rows)
        {
            try
            {
                var order = JsonSerializer.Deserialize<Order>(r.Data, DataExtensions.JsonReadOptions);
                var state = order?.PaperState;
                // Orders without a state or a state Guid keep a null state_guid and are read again
                // on each later run.
                if (state == null || string.IsNullOrWhiteSpace(state.Guid)) continue;
                conn.Execute($"UPDATE {tableName} SET state_guid = ?, state_system_type = ? WHERE paper_id = ?",
                    state.Guid, state.SystemType, r.PaperId);
                updated++;
            }
            catch (Exception) { }
        }
        return updated;
    }

    /// <summary>
    /// Database version from the build info properties, read on each access.
    /// </summary>
    private int actualVersion => _buildInfoProps.DatabaseVersion;

    async Task<SaleRoomsSettings> LoadRoomsCache(CancellationToken token = default)
    {
        // ??= loads only while the cache is null. If the stored settings or their Rooms are null,
        // every call queries again.
        _localRooms ??= (await _dbFactory.GetSettings<DbRoomsSettings>("rooms", token).ConfigureAwait(false))?.Rooms;
        return _localRooms;
    }

    public async ValueTask<SaleRoomsSettings> GetLocalRooms(CancellationToken token = default)
    {
        try
        {
            // EnsureCacheForCurrentTenant runs before the cache is read. Errors are logged and the
            // method returns null, which EnsureRoomsLayoutLocalFlag treats as having no rooms.
            EnsureCacheForCurrentTenant();
            return _localRooms ?? await LoadRoomsCache(token).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            _logger.LogException(ex);
        }

        return default;
    }

    public async ValueTask<List<FiskalDevice>> GetAllFiskalDevices(CancellationToken token = default)
    {
        EnsureCacheForCurrentTenant();
        try
        {
            if (_allFiskals == null)
            {
                var fiskalds = await _dbFactory.GetAllFiskalDevices(token).ConfigureAwait(false);
                // The list is cached sorted by ItemNo, and the same instance is returned to every
                // caller, so objects that callers change are changed in the cache.
                _allFiskals = fiskalds.OrderBy(d => d.ItemNo).ToList();
            }

            return _allFiskals ?? new List<FiskalDevice>();
        }
        catch (Exception ex)
        {
            // A failure leaves _allFiskals null, so this call returns null and the next call loads
            // again.
            _logger.LogException(ex);
        }
        return default;
    }
}
