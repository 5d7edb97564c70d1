namespace Artemis.Services;

/// <summary>
/// Inicializace lokalni SQLite databaze pro novy tenant.
/// </summary>
public interface ILocalTenantInitializer
{
    /// <summary>
    /// Creates the local database and the tenant profile and returns the profile.
    /// </summary>
    Task<TenantProfile> CreateLocalTenantAsync(LocalTenantCreateOptions options, CancellationToken token = default);

    /// <summary>
    /// Returns false when the tenant could not be deleted.
    /// </summary>
    Task<bool> DeleteTenantAsync(string tenantId, CancellationToken token = default);
}
