using Artemis.Shared;
using Artemis.Shared.Data;

namespace Artemis.Helpers;

/// <summary>
/// Repairs of synced user rows before they are stored locally.
/// </summary>
public static class UserPermissionsHelper
{
    /// <summary>
    /// A person type that is not one of the known values (its own or in its own permissions)
    /// becomes an ordinary user, so an unknown type never grants anything.
    /// </summary>
    public static void NormalizePersonType(User user)
    {
        if (!Enum.IsDefined(typeof(PersonSettings.PersonType), user.PersonType))
        {
            user.PersonType = (int)PersonSettings.PersonType.User;
        }

        var own = user.Permissions?.OwnPermissions;
        if (own?.PersonTypeInt is int ownType && !Enum.IsDefined(typeof(PersonSettings.PersonType), ownType))
        {
            own.PersonTypeInt = (int)PersonSettings.PersonType.User;
        }
    }

    /// <summary>
    /// A logged-in user with the POSVychystat permission (administrators have it) may use the
    /// prepare display.
    /// </summary>
    public static bool HasPreparesPermission(User? user)
        => user != null && user.Settings.HasPermission("POSVychystat");
}
