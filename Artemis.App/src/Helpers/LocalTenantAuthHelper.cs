/*
 * Signs a user into a tenant held in the local database and records that login on the tenant
 * profile. SignInToLocalTenantAsync runs its steps in order: log in through the local auth
 * service, store the credentials, set the current user, then update the profile. It returns false
 * as soon as login yields no user guid or setting the user fails.
 */
using Artemis.Services;
using Artemis.Shared.Api;
using Artemis.Shared.Data;

namespace Artemis.App.Helpers;

/// <summary>
/// Helpers for local self-tenant sign-in.
/// </summary>
public static class LocalTenantAuthHelper
{
    public static CredentialsTokenBase CreateLocalCredentials(string userGuid, string tenantId)
    {
        // Local sessions have no server tokens, so both tokens are the fixed text local and the
        // expiry is fifty years from now in Unix seconds.
        return new CredentialsTokenBase
        {
            Guid = userGuid,
            AppIdent = tenantId,
            AccessToken = "local",
            RefreshToken = "local",
            TokenExpiration = DateTimeOffset.UtcNow.AddYears(50).ToUnixTimeSeconds()
        };
    }

    /// <summary>
    /// Login via ILocalAuthService + SetUserByLoginUserCredentials(local) + update tenant profile.
    /// </summary>
    public static async Task<bool> SignInToLocalTenantAsync(
        ILocalAuthService authService,
        IAuthPerson personService,
        ITenantContext? tenantContext,
        string login,
        string password,
        TenantProfile profile)
    {
        // The scoped local database opens the tenant that Settings.AppIdent names.
        Settings.AppIdent = profile.TenantId;
        var userLoginCredential = await authService.LoginUser(
                login, password, false, profile.TenantId, Settings.DeviceID)
            .ConfigureAwait(false);

        if (userLoginCredential?.User?.Guid == null)
        {
            return false;
        }

        // Credentials are filled in only when the login result carries none.
        userLoginCredential.UserCredentials ??= CreateLocalCredentials(userLoginCredential.User.Guid, profile.TenantId);

        await authService.SetCredentialsToPreferences(userLoginCredential.User.Guid, userLoginCredential.UserCredentials)
            .ConfigureAwait(false);

        if (!await authService.SetUserByLoginUserCredentials(personService, userLoginCredential)
                .ConfigureAwait(false))
        {
            return false;
        }

        // These profile and settings updates happen only after the user has been set, so a failed
        // sign-in leaves the last-user fields unchanged.
        Settings.LoginFormName = login;
        profile.LastUserGuid = userLoginCredential.User.Guid;
        profile.LastUserLogin = login;
        tenantContext?.AddOrUpdate(profile);
        return true;
    }
}
