using Artemis.Shared;
using Artemis.Shared.Data;

namespace Artemis.Helpers;

/// <summary>
/// The group of a user account: its own person type when set in its permissions, else its person type.
/// </summary>
public static class UserGroupHelper
{
    public static PersonSettings.PersonType GetGroup(User user)
    {
        return (PersonSettings.PersonType)(user.Permissions?.OwnPermissions?.PersonTypeInt ?? user.PersonType);
    }

    /// <summary>
    /// True for the program's own accounts (system group), which user lists hide.
    /// </summary>
    public static bool IsSystemAccount(User user)
    {
        return user.PersonType == (int)PersonSettings.PersonType.System || GetGroup(user) == PersonSettings.PersonType.System;
    }
}
