using System.Collections.Concurrent;
using System.Reflection;
using System.Security.Claims;
using Artemis.Bussiness.Data;
using Artemis.Shared;
using Artemis.Shared.Api;
using Artemis.Shared.Data;

#nullable enable

namespace Artemis.Identity;

/// <summary>
/// The signed-in user of this app, kept in memory for the app's lifetime. A user counts as signed
/// in while it is set and active; every change is announced through UserChanged.
/// </summary>
public class PersonService : IPersonService
{
    private const string AuthenticationType = "Artemis";

    private readonly ConcurrentDictionary<string, object?> _cookies = new(StringComparer.Ordinal);
    private User? _user;
    private CredentialsTokenBase? _credentials;

    public event Action<ArtClaimsPrincipal>? UserChanged;

    public bool IsPersonLoaded => _user != null;

    /// <summary>
    /// An inactive user stays loaded but is not signed in.
    /// </summary>
    public bool IsPersonLogin => _user?.Active == true;

    public User User => _user!;

    public CredentialsTokenBase? UserCredentials => _credentials;

    /// <summary>
    /// With no user the settings are empty, so only what PersonSettings grants by default applies.
    /// </summary>
    public PersonSettings PersonSettings => _user?.Settings ?? new PersonSettings(null);

    public string AppIdent => _credentials?.AppIdent!;

    public ArtUser? Person => _user != null ? new ArtUser(_user) : null;

    public ArtClaimsPrincipal CurrentUser
    {
        get
        {
            var user = _user;
            if (user == null || !user.Active)
                return ArtClaimsPrincipal.Anonym;
            var claims = new List<Claim>
            {
                new Claim(ClaimTypes.NameIdentifier, user.Guid ?? string.Empty),
                new Claim(ClaimTypes.Name, string.Join(" ", new[] { user.Name, user.Surname }.Where(x => !string.IsNullOrWhiteSpace(x))) is { Length: > 0 } name ? name : user.Email ?? string.Empty),
                new Claim(ClaimTypes.Role, ((PersonType)(PersonSettings.PersonTypeInt ?? (int)PersonType.None)).ToString()),
            };
            if (!string.IsNullOrWhiteSpace(user.Email))
                claims.Add(new Claim(ClaimTypes.Email, user.Email));
            return new ArtClaimsPrincipal(new ArtUser(user), new ClaimsIdentity(claims, AuthenticationType));
        }
    }

    /// <summary>
    /// System accounts rank above the super administrator and count as one.
    /// </summary>
    public bool IsSuperAdministratorLogin => IsMinLogin(PersonType.SuperAdministrator);

    /// <summary>
    /// A lower PersonType number means more rights.
    /// </summary>
    public bool IsMinLogin(PersonType type)
    {
        var personType = IsPersonLogin ? PersonSettings.PersonTypeInt : null;
        return personType.HasValue && personType.Value <= (int)type;
    }

    /// <summary>
    /// The user can be signed in again on opening the app while its credentials hold a refresh
    /// token.
    /// </summary>
    public bool ReloginUserOnOpenApp => IsPersonLoaded && !string.IsNullOrWhiteSpace(_credentials?.RefreshToken);

    public void SetUser(User user, CredentialsTokenBase? userCredentials = null)
    {
        _user = user;
        _credentials = userCredentials;
        user?.InvalidateSettings();
        UserChanged?.Invoke(CurrentUser);
    }

    public void ClearUser()
    {
        _user = null;
        _credentials = null;
        UserChanged?.Invoke(ArtClaimsPrincipal.Anonym);
    }

    /// <summary>
    /// Only the signed-in user's own record (same Guid, ignoring case) is taken; the credentials
    /// stay.
    /// </summary>
    public void RefreshLoggedUser(User user)
    {
        if (user == null || _user == null || !string.Equals(user.Guid, _user.Guid, StringComparison.OrdinalIgnoreCase))
            return;
        _user = user;
        user.InvalidateSettings();
        UserChanged?.Invoke(CurrentUser);
    }

    /// <summary>
    /// The app has no browser cookies: values are kept in memory for the app's lifetime. A value
    /// of another type than T gives defaultValue.
    /// </summary>
    public ValueTask<T> GetCookieValue<T>(string key, T defaultValue)
    {
        if (key != null && _cookies.TryGetValue(key, out var value) && value is T typed)
            return ValueTask.FromResult(typed);
        return ValueTask.FromResult(defaultValue);
    }

    public ValueTask SetCookieValue<T>(string key, T value)
    {
        if (key != null)
            _cookies[key] = value;
        return ValueTask.CompletedTask;
    }

    /// <summary>
    /// The permission is read from the person settings under the name its
    /// CallTokenExtendedSettings attribute gives; a permission without one is granted to
    /// administrators only. No signed-in user has none.
    /// </summary>
    public Task<bool> GetPersonTokenPermission(CallTokenPermissionType permissionType, ITokenPermissionObject? guidOwner)
    {
        if (!IsPersonLogin)
            return Task.FromResult(false);
        var attribute = typeof(CallTokenPermissionType).GetField(permissionType.ToString())?.GetCustomAttributes<CallTokenExtendedSettingsAttribute>().FirstOrDefault();
        if (attribute == null || string.IsNullOrWhiteSpace(attribute.PermissionProp))
            return Task.FromResult(IsMinLogin(PersonType.Administrator));
        return Task.FromResult(PersonSettings.HasPermission(attribute.PermissionProp));
    }
}
