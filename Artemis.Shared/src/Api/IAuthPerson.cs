/*
 * Holds the signed-in user: SetUser stores a User with optional credentials, ClearUser removes it,
 * and flags report login and load status.
 */
using Artemis.Shared.Data;

namespace Artemis.Shared.Api
{
    public interface IAuthPerson
    {
        bool IsPersonLogin { get; }
        bool IsPersonLoaded { get; }
        void ClearUser();
        User User { get; }
        CredentialsTokenBase? UserCredentials { get; }
        void SetUser(User user, CredentialsTokenBase? userCredentials = null);
        PersonSettings PersonSettings { get; }
    }
}
