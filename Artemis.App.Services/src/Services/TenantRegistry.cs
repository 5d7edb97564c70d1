/*
 * Keeps the tenant profiles and the active tenant id in memory, backed by one JSON file, and
 * serves them as the tenant context. Every read and change runs under a single lock, and each
 * change immediately rewrites the whole file through Save. Load must run before the data reflects
 * the file. It also repairs an active id that names no tenant by switching to the first tenant, or
 * to an empty id. The most recently constructed or loaded instance is published through the static
 * Current property.
 */
using Artemis.Services;
using System.Linq;
using System.Text.Json;

namespace Artemis.App.Services.Services;

public sealed class TenantRegistry : ITenantContext
{
    private readonly object _lock = new();
    private RegistryData _data = new();
    private static readonly JsonSerializerOptions JsonOptions = new() { WriteIndented = true };

    /// <summary>
    /// Null until an instance is constructed.
    /// </summary>
    public static ITenantContext Current { get; private set; }

    public TenantRegistry()
    {
        Current = this;
    }

    public TenantProfile ActiveTenant
    {
        get
        {
            lock (_lock)
            {
                // Null when no tenant matches the active id, for example when the list is empty.
                return _data.Tenants.FirstOrDefault(t => t.TenantId == _data.ActiveTenantId);
            }
        }
    }

    public string ActiveTenantId
    {
        get
        {
            lock (_lock)
            {
                return _data.ActiveTenantId ?? string.Empty;
            }
        }
    }

    public bool IsActiveTenantLocal => ActiveTenant?.Type == TenantType.Local;

    public IReadOnlyList<TenantProfile> Tenants
    {
        get
        {
            lock (_lock)
            {
                // Returns a copy, so callers can enumerate it while other threads change the list.
                return _data.Tenants.ToList();
            }
        }
    }

    public void Load()
    {
        lock (_lock)
        {
            var path = TenantPaths.GetTenantsFilePath();
            if (!File.Exists(path))
            {
                _data = new RegistryData();
                return;
            }

            try
            {
                var json = File.ReadAllText(path);
                _data = JsonSerializer.Deserialize<RegistryData>(json, JsonOptions) ?? new RegistryData();
            }
            catch
            {
                // Pokazeny subor - zacne sa s uplne prazdnou evidenciou.
                _data = new RegistryData();
            }

            NormalizeActiveTenant();
        }

        Current = this;
    }

    public bool SetActive(string tenantId)
    {
        lock (_lock)
        {
            if (!_data.Tenants.Any(t => t.TenantId == tenantId))
                return false;

            _data.ActiveTenantId = tenantId;
            Save();
            return true;
        }
    }

    public TenantProfile AddOrUpdate(TenantProfile profile)
    {
        lock (_lock)
        {
            // An update removes the old entry and appends the new one, so the updated tenant moves
            // to the end of the list.
            var existing = _data.Tenants.FirstOrDefault(t => t.TenantId == profile.TenantId);
            if (existing != null)
                _data.Tenants.Remove(existing);

            _data.Tenants.Add(profile);
            Save();
            return profile;
        }
    }

    public bool Remove(string tenantId)
    {
        lock (_lock)
        {
            var existing = _data.Tenants.FirstOrDefault(t => t.TenantId == tenantId);
            if (existing == null)
                return false;

            _data.Tenants.Remove(existing);
            // Removing the active tenant promotes the first remaining one. For example, removing
            // active B from [A, B] makes A active, and removing the last tenant leaves an empty
            // id.
            if (_data.ActiveTenantId == tenantId)
                _data.ActiveTenantId = _data.Tenants.FirstOrDefault()?.TenantId ?? string.Empty;

            Save();
            return true;
        }
    }

    private void NormalizeActiveTenant()
    {
        var active = _data.Tenants.Any(t => t.TenantId == _data.ActiveTenantId)
            ? _data.ActiveTenantId
            : _data.Tenants.FirstOrDefault()?.TenantId ?? string.Empty;

        // Returns without writing when the id is already valid, so an ordinary load does not
        // rewrite the file.
        if (string.Equals(active, _data.ActiveTenantId, StringComparison.Ordinal))
            return;

        _data.ActiveTenantId = active;

        try
        {
            Save();
        }
        catch
        {
            // Trvaly zapis dorovnania neuspel - v pamati ostava opraveny stav.
        }
    }

    private void Save()
    {
        var path = TenantPaths.GetTenantsFilePath();
        var tmpPath = path + ".tmp";
        var json = JsonSerializer.Serialize(_data, JsonOptions);
        // Writing to a .tmp file and then moving it over the target means the target is only
        // replaced after the full JSON has been written.
        File.WriteAllText(tmpPath, json);
        File.Move(tmpPath, path, overwrite: true);
    }

    private sealed class RegistryData
    {
        public string ActiveTenantId { get; set; } = string.Empty;
        public List<TenantProfile> Tenants { get; set; } = new();
    }
}
