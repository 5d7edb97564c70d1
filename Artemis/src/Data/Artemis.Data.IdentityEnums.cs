/*
 * Sort orders for user lists: by surname, name or email.
 */
namespace Artemis.Data;

#region Enums

public enum UsersOrderBy
{
    Surname = 0,

    Name = 1,

    Email = 2
}
#endregion
