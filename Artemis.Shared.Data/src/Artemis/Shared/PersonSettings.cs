using Artemis.Shared.Data;

namespace Artemis.Shared;

/// <summary>
/// Permissions of a signed-in person, read from the user's own permissions by their key (the
/// name of the permission's text, e.g. "PermissionMktPaperLock"). A permission set to
/// "1"/"true" is granted, "0"/"false" is denied; a permission that is not set is granted to
/// administrators (PersonType.Administrator and above) only.
/// </summary>
public class PersonSettings
{
    /// <summary>
    /// Person types ordered by rights: a lower number means more rights. The numbers are those of
    /// User.PersonType; System marks the accounts the program itself signs in with.
    /// </summary>
    public enum PersonType
    {
        System = 0,
        SuperAdministrator = 1,
        Administrator = 2,
        Editor = 30,
        User = 40,
        CustomUser = 50,
        Anonym = 60,
    }

    private readonly UserPermissionsData _permissions;

    public PersonSettings(UserOwnPermissions ownPermissions)
    {
        _permissions = ownPermissions?.Permissions ?? new UserPermissionsData();
        PersonTypeInt = ownPermissions?.PersonTypeInt;
    }

    /// <summary>
    /// Null until the permissions or SetMinPersonType give a person type.
    /// </summary>
    public int? PersonTypeInt { get; private set; }

    /// <summary>
    /// Keeps the higher rights (lower number) of the current and the given person type.
    /// </summary>
    public void SetMinPersonType(int personType)
    {
        PersonTypeInt = PersonTypeInt.HasValue ? Math.Min(PersonTypeInt.Value, personType) : personType;
    }

    public bool IsAdministrator => PersonTypeInt.HasValue && PersonTypeInt.Value <= (int)PersonType.Administrator;

    /// <summary>
    /// Reads one permission by key (case-insensitive).
    /// </summary>
    public bool HasPermission(string key)
    {
        if (_permissions.TryGetValue(key, out string? value) && !string.IsNullOrWhiteSpace(value))
        {
            var v = value.Trim();
            return v == "1" || v.Equals("true", StringComparison.OrdinalIgnoreCase);
        }
        return IsAdministrator;
    }

    public bool PermissionAddPersonToOrder => HasPermission(nameof(PermissionAddPersonToOrder));
    public bool PermissionAddPersonToOrderFromScanner => HasPermission("PermissionAddPersonToOrderScan");
    public bool PermissionChangePaperItemDiscount => HasPermission(nameof(PermissionChangePaperItemDiscount));
    public bool PermissionChangePaperItemPrice => HasPermission(nameof(PermissionChangePaperItemPrice));
    public bool PermissionFinPostponeToDevice => HasPermission(nameof(PermissionFinPostponeToDevice));
    public bool PermissionMktPaperLock => HasPermission(nameof(PermissionMktPaperLock));
    public bool PermissionPaperRefund => HasPermission(nameof(PermissionPaperRefund));
    public bool PermissionRemoveAddedPaperItem => HasPermission(nameof(PermissionRemoveAddedPaperItem));
    public bool PermissionMktToFinEcrPaper => HasPermission(nameof(PermissionMktToFinEcrPaper));
    public bool PermissionMktToFinPostpone => HasPermission(nameof(PermissionMktToFinPostpone));
}
