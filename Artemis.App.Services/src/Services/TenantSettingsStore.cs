using Microsoft.Extensions.Logging;
using SQLite;
using System.Globalization;
using System.Text.Json;

namespace Artemis.App.Services.Services;

/// <summary>
/// Nastavenia prevadzky (kluc - hodnota) ulozene ako JSON v aktivnom datovom subore prevadzky
/// (<c>art_{tenantId}_data.db3</c>), v tabulke <c>settings</c> pod klucom <see cref="DbSettingsKey"/>.
/// Zapisy, ktore sa nepodarilo ulozit do DB, sa drzia v pamati a zapisu sa pri dalsom pristupe
/// k tej istej prevadzke.
/// </summary>
public static class TenantSettingsStore
{
    /// <summary>DB kluc, pod ktorym sa v tabulke settings uklada JSON dictionary s nastaveniami prevadzky.</summary>
    public const string DbSettingsKey = "devicelocalsett";

    private const string TableName = "settings";

    private static readonly JsonSerializerOptions JsonOptions = new() { WriteIndented = false };
    /// <summary>
    /// One lock guards all static state below. Methods ending in Locked assume it is already held.
    /// </summary>
    private static readonly object _lock = new();

    /// <summary>Cesta k datovemu suboru, z ktoreho sa nacitalo. Null ak este nebolo nacitane alebo bolo zahodene.</summary>
    private static string? _loadedDbPath;

    /// <summary>true po nacitani nastaveni prevadzky v <see cref="_loadedTenantId"/>.</summary>
    private static bool _hasSnapshot;

    /// <summary>Nacitane nastavenia aktivnej prevadzky.</summary>
    private static Dictionary<string, string> _values = new(StringComparer.Ordinal);
    /// <summary>
    /// _loaded is false when the DB read failed or was skipped. SaveLocked then holds writes back,
    /// so an empty dictionary never overwrites stored settings.
    /// </summary>
    private static string _loadedTenantId = string.Empty;
    private static bool _loaded;

    /// <summary>Zapisy, ktore este nie su ulozene v datovom subore.</summary>
    private static readonly Dictionary<string, string?> _pending = new(StringComparer.Ordinal);

    /// <summary>Volitelny logger.</summary>
    public static ILogger? Logger { get; set; }

    /// <summary>
    /// Ked je nastavene, pristup do DB sa vynechava.
    /// </summary>
    internal static bool SuspendDbAccess { get; set; }

    #region Čitanie.

    public static string? GetString(string key, string? defaultValue = null)
    {
        lock (_lock)
        {
            EnsureLoadedLocked();
            return _values.TryGetValue(key, out var value) ? value : defaultValue;
        }
    }

    public static bool GetBool(string key, bool defaultValue)
    {
        var raw = GetString(key);
        // Empty or unparsable values fall back to defaultValue, e.g. "yes" gives the default.
        return string.IsNullOrEmpty(raw) ? defaultValue : bool.TryParse(raw, out var value) ? value : defaultValue;
    }

    public static int GetInt(string key, int defaultValue)
    {
        var raw = GetString(key);
        // Invariant culture matches SetInt, so "1000" round-trips regardless of device locale.
        return string.IsNullOrEmpty(raw) ? defaultValue : int.TryParse(raw, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : defaultValue;
    }

    public static long GetLong(string key, long defaultValue)
    {
        var raw = GetString(key);
        return string.IsNullOrEmpty(raw) ? defaultValue : long.TryParse(raw, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : defaultValue;
    }

    #endregion

    #region Zápis.

    public static void SetString(string key, string? value)
    {
        lock (_lock)
        {
            EnsureLoadedLocked();

            if (value == null)
            {
                // Removing a key that is neither stored nor pending does nothing. Otherwise the
                // removal is queued as null.
                if (!_values.Remove(key) && !_pending.ContainsKey(key))
                    return;
            }
            else
            {
                // An unchanged value skips the DB write.
                if (_values.TryGetValue(key, out var current) && string.Equals(current, value, StringComparison.Ordinal))
                    return;
                _values[key] = value;
            }

            // Zapis sa eviduje ako neulozeny, kym ho SaveLocked nezapise do DB prevadzky.
            if (_loadedDbPath != null)
            {
                // A null value records a removal, which EnsureLoadedLocked replays after a reload.
                _pending[key] = value;
            }

            // If the save fails or is held back, the entry stays in _pending and is retried on the
            // next access.
            SaveLocked();
        }
    }

    public static void SetBool(string key, bool value) => SetString(key, value ? bool.TrueString : bool.FalseString);

    public static void SetInt(string key, int value) => SetString(key, value.ToString(CultureInfo.InvariantCulture));

    public static void SetLong(string key, long value) => SetString(key, value.ToString(CultureInfo.InvariantCulture));

    #endregion

    #region Zapracovanie posunuteľného datového subora.

    /// <summary>
    /// Zahodi nacitane nastavenia aj neulozene zapisy. Pri dalsom pristupe sa nastavenia
    /// nacitaju znovu.
    /// </summary>
    public static void Invalidate()
    {
        lock (_lock)
        {
            if (_pending.Count > 0)
            {
                Logger?.LogWarning("TenantSettingsStore: neulozene nastavenia prevadzky sa zahadzuju (DB nebola dostupna).");
            }

            _values = new Dictionary<string, string>(StringComparer.Ordinal);
            _pending.Clear();
            _loadedDbPath = null;
            _loadedTenantId = string.Empty;
            _hasSnapshot = false;
            _loaded = false;
        }
    }

    /// <summary>
    /// Ak su v pamati neulozene zapisy, skusi ich zapisat do DB aktivnej prevadzky.
    /// </summary>
    public static void FlushPending()
    {
        lock (_lock)
        {
            if (_pending.Count == 0)
                return;
            // Saves pending writes if the tenant is loaded. Otherwise it retries the load first.
            EnsureLoadedLocked();
        }
    }

    /// <summary>Ci su v pamati neulozene zapisy.</summary>
    public static bool HasPendingWrites
    {
        get
        {
            lock (_lock)
            {
                return _pending.Count > 0;
            }
        }
    }

    #endregion

    #region Interná implementácia.

    private static string GetActiveTenantId()
    {
        var tenantId = TenantRegistry.Current?.ActiveTenantId ?? string.Empty;
        // A trailing ".pos" is dropped, so "shop1.pos" and "shop1" share art_shop1_data.db3.
        if (tenantId.EndsWith(".pos"))
            tenantId = tenantId.Substring(0, tenantId.Length - 4);
        return tenantId;
    }

    private static string? GetDbPath(string tenantId)
    {
        // With no active tenant there is no DB path, and settings live only in memory.
        if (string.IsNullOrEmpty(tenantId))
            return null;
        try
        {
            return Path.Combine(TenantPaths.GetDbFolder(), TenantPaths.GetDataDbName(tenantId));
        }
        catch (Exception ex)
        {
            Logger?.LogError(ex, "TenantSettingsStore: cestu k DB prevadzky sa nepodarilo zlozit.");
            return null;
        }
    }

    /// <remarks>Volat vzdy v zámku.</remarks>
    private static void EnsureLoadedLocked()
    {
        var tenantId = GetActiveTenantId();
        // A snapshot counts only for the tenant active now. Switching tenants forces a reload.
        var hasSnapshot = _hasSnapshot && string.Equals(_loadedTenantId, tenantId, StringComparison.Ordinal);

        if (hasSnapshot && _loaded)
        {
            // Prevadzka uz je nacitana: dopisu sa pripadne neulozene zapisy.
            if (_pending.Count > 0)
                SaveLocked();
            return;
        }

        // With DB access suspended, an existing snapshot for the same tenant is kept even if its
        // load failed.
        if (SuspendDbAccess && hasSnapshot)
            return;

        // Pending writes belong to the previous tenant and must not reach the new tenant's file.
        if (!hasSnapshot && _pending.Count > 0)
        {
            Logger?.LogWarning("TenantSettingsStore: prepnutie prevadzky s neulozenymi nastaveniami ({Old} -> {New}) - zahadzuju sa.", _loadedTenantId, tenantId);
            _pending.Clear();
        }

        _loadedDbPath = GetDbPath(tenantId);
        _loadedTenantId = tenantId;
        _hasSnapshot = true;

        var loaded = LoadFromDb(_loadedDbPath);
        // On a failed read, values start empty and _loaded stays false, so nothing is saved and
        // the load is retried on the next access.
        _values = loaded ?? new Dictionary<string, string>(StringComparer.Ordinal);
        _loaded = loaded != null;

        // Neulozene zapisy sa aplikuju na nacitane hodnoty.
        if (_pending.Count > 0)
        {
            foreach (var kv in _pending)
            {
                if (kv.Value == null)
                    _values.Remove(kv.Key);
                else
                    _values[kv.Key] = kv.Value;
            }

            // Pending writes replayed over a fresh load are saved at once. After a failed load
            // they wait for the next retry.
            if (_loaded)
                SaveLocked();
        }
    }

    private static Dictionary<string, string>? LoadFromDb(string? dbPath)
    {
        var result = new Dictionary<string, string>(StringComparer.Ordinal);
        if (SuspendDbAccess)
            return null;
        // A missing file counts as a successful empty load. SaveLocked still never creates the
        // file.
        if (string.IsNullOrEmpty(dbPath) || !File.Exists(dbPath))
            return result;

        try
        {
            using var db = OpenConnection(dbPath);
            var json = db.ExecuteScalar<string>($"SELECT data FROM {TableName} WHERE guid = ?", DbSettingsKey);
            if (string.IsNullOrWhiteSpace(json))
                return result;

            var loaded = JsonSerializer.Deserialize<Dictionary<string, string>>(json);
            // Copies into a dictionary with ordinal keys, matching the rest of the store.
            return loaded == null ? result : new Dictionary<string, string>(loaded, StringComparer.Ordinal);
        }
        catch (Exception ex)
        {
            Logger?.LogWarning(ex, "TenantSettingsStore: nastavenia prevadzky sa nepodarilo nacitat z {Db}.", dbPath);
            return null;
        }
    }

    /// <remarks>Volat vzdy v zámku.</remarks>
    private static void SaveLocked()
    {
        if (SuspendDbAccess)
            return;
        if (!_loaded)
        {
            Logger?.LogWarning("TenantSettingsStore: nastavenie sa zatial neuklada, citanie z DB zlyhalo - skusi sa znovu.");
            return;
        }

        var dbPath = _loadedDbPath;
        if (string.IsNullOrEmpty(dbPath))
            return;
        // Writes only to a file that already exists. This store never creates a tenant database.
        if (!File.Exists(dbPath))
            return;

        try
        {
            var json = JsonSerializer.Serialize(_values, JsonOptions);

            using var db = OpenConnection(dbPath);
            // One row under DbSettingsKey holds the whole dictionary as JSON, so every save
            // rewrites all settings.
            db.Execute($"INSERT OR REPLACE INTO {TableName} (guid, time_stamp, hash, data) VALUES (?, ?, ?, ?)",
                DbSettingsKey, DateTime.Now.Ticks, null, json);

            // Vsetko z _pending je uz zapisane do DB.
            _pending.Clear();
        }
        catch (Exception ex)
        {
            Logger?.LogError(ex, "TenantSettingsStore: nastavenia prevadzky sa nepodarilo ulozit do {Db}.", dbPath);
        }
    }

    /// <summary>
    /// ReadWrite without Create means the file must already exist. The busy timeout lets a write
    /// wait up to 3 s for another connection instead of failing at once.
    /// </summary>
    private static SQLiteConnection OpenConnection(string dbPath) => new(dbPath,
        SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.SharedCache)
    {
        BusyTimeout = TimeSpan.FromSeconds(3),
    };

    #endregion
}
