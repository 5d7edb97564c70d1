namespace Artemis.Services;

/// <summary>
/// Pameti aktivniho tenantu + seznamu tenantu v aplikacnim profilu.
/// Resi i migraci starych instalaci (synteticky kompatibilni tenant).
/// </summary>
public interface ITenantContext
{
    /// <summary>
    /// The profile of ActiveTenantId.
    /// </summary>
    TenantProfile ActiveTenant { get; }

    string ActiveTenantId { get; }

    /// <summary>
    /// True for a Local tenant, false for a Cloud one.
    /// </summary>
    bool IsActiveTenantLocal { get; }

    IReadOnlyList<TenantProfile> Tenants { get; }

    /// <summary>
    /// Load must run before the other members are read.
    /// </summary>
    void Load();

    /// <summary>
    /// Returns false when no tenant has that id.
    /// </summary>
    bool SetActive(string tenantId);

    /// <summary>
    /// Returns the profile as it was stored.
    /// </summary>
    TenantProfile AddOrUpdate(TenantProfile profile);

    /// <summary>
    /// Returns false when no tenant has that id.
    /// </summary>
    bool Remove(string tenantId);
}
