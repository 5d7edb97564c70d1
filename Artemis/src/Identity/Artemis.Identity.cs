using Microsoft.AspNetCore.Components.Authorization;
using System.Diagnostics.CodeAnalysis;
using System.Security.Claims;
using Artemis.Data;
using Artemis.Shared.Api;
using Artemis.Bussiness.Data;

#nullable enable

namespace Artemis.Identity;

/// <summary>
/// Signed-in user service; UserChanged is raised with the new principal.
/// </summary>
public interface IPersonService : IAuthPerson
{
    event Action<ArtClaimsPrincipal>? UserChanged;

    ArtClaimsPrincipal CurrentUser { get; }
    
    /// <summary>
    /// MaybeNull tells callers that AppIdent can be null despite its non-nullable type.
    /// </summary>
    [MaybeNull]
    string AppIdent { get; } 

    ArtUser? Person { get; }

    bool IsSuperAdministratorLogin { get; }

    /// <summary>
    /// Checks that the user holds at least the given role level.
    /// </summary>
    bool IsMinLogin(PersonType type);

    /// <summary> Reload data with loaded user on page running or reload </summary>
    bool ReloginUserOnOpenApp { get; }

    /// <summary>
    /// Returns defaultValue when the cookie cannot be read.
    /// </summary>
    ValueTask<T> GetCookieValue<T>(string key, T defaultValue);

    ValueTask SetCookieValue<T>(string key, T value);

    /// <summary>
    /// guidOwner may be null when the permission is not bound to an object.
    /// </summary>
    Task<bool> GetPersonTokenPermission(CallTokenPermissionType permissionType, ITokenPermissionObject? guidOwner);

    /// <summary>
    /// Takes the signed-in user's data as synced from the server (role, pin, active flag), so new
    /// permissions apply without signing in again.
    /// </summary>
    void RefreshLoggedUser(Artemis.Shared.Data.User user);
}
