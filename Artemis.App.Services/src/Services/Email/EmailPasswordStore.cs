/*
 * Stores, reads and removes one SMTP password per tenant in secure preferences. The key is chosen
 * from whichever tenant is active at the moment of each call. Empty values count as absent on both
 * read and write, so HasPasswordAsync is true only when a non-empty value is stored.
 */
using Artemis.Services;

namespace Artemis.App.Services.Services.Email;

/// <summary>
/// App-only implementation of <see cref="IEmailPasswordStore"/>. Persists the SMTP
/// password per tenant via <see cref="ICustomPreferences"/>.
///
/// <para>
/// Persistence key is <c>"email.smtp.password." + active tenant id</c> (or
/// <c>"email.smtp.password.default"</c> when no tenant is bound).
/// </para>
/// </summary>
internal class EmailPasswordStore : IEmailPasswordStore
{
    private const string KeyPrefix = "email.smtp.password.";
    private readonly ICustomPreferences _preferences;
    private readonly ITenantContext _tenantContext;

    public EmailPasswordStore(ICustomPreferences preferences, ITenantContext tenantContext)
    {
        _preferences = preferences;
        _tenantContext = tenantContext;
    }

    /// <summary>
    /// Recomputed on every access, so switching the active tenant between a set and a get makes
    /// them target different entries.
    /// </summary>
    private string StorageKey
    {
        get
        {
            var tenantId = _tenantContext.ActiveTenantId;
            return KeyPrefix + (string.IsNullOrWhiteSpace(tenantId) ? "default" : tenantId);
        }
    }

    public async Task<string?> GetPasswordAsync(CancellationToken token = default)
    {
        var stored = await _preferences.GetItemAsync<string>(StorageKey, useSecureStorage: true, cancellationToken: token).ConfigureAwait(false);
        // An empty stored string is reported as null, matching SetPasswordAsync, which never
        // stores an empty value.
        return string.IsNullOrEmpty(stored) ? null : stored;
    }

    public async Task SetPasswordAsync(string? password, CancellationToken token = default)
    {
        // Null or empty clears the entry instead of storing an empty password.
        if (string.IsNullOrEmpty(password))
        {
            await _preferences.RemoveItemAsync(StorageKey, useSecureStorage: true, cancellationToken: token).ConfigureAwait(false);
            return;
        }

        await _preferences.SetItemAsync(StorageKey, password, useSecureStorage: true, cancellationToken: token).ConfigureAwait(false);
    }

    public async Task<bool> HasPasswordAsync(CancellationToken token = default)
    {
        var password = await GetPasswordAsync(token).ConfigureAwait(false);
        return password is not null;
    }
}
