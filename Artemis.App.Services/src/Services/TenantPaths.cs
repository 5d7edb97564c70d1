using Microsoft.Maui.Storage;

namespace Artemis.App.Services.Services;

/// <summary>
/// Sustredene cesty k lokalnym datam jednotlivych prevadzok. Kazda prevadzka ma v DB priecinku
/// vlastny datovy subor art_{tenantId}_data.db3, takze offline praca a synchronizacia jednej
/// prevadzky nemoze vidiet, upravit ani zmazat data ani ekonomiku inej prevadzky.
/// Konfiguracny subor art_tenants.json ostava jeden - eviduje vsetky prevadzky a aktivnu prevadzku.
/// </summary>
public static class TenantPaths
{
    public static string GetDbFolder()
    {
        // Creates the db folder on first use, so callers can build and open paths in it without
        // checking first.
        var folder = Path.Combine(FileSystem.AppDataDirectory, "db");
        if (!Directory.Exists(folder))
            Directory.CreateDirectory(folder);
        return folder;
    }

    /// <summary>
    /// Example: tenant "a1" gives art_a1_data.db3.
    /// </summary>
    public static string GetDataDbName(string tenantId) => $"art_{tenantId}_data.db3";

    public static string GetTenantsFilePath() => Path.Combine(GetDbFolder(), "art_tenants.json");
}
