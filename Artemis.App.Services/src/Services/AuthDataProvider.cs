
/*
 * Exposes local-database login, user and device-settings operations through IAuthDataProvider.
 * Every method forwards its arguments unchanged to the injected IArtemisDataProvider and returns
 * that provider's result or task directly.
 */
namespace Artemis.App.Services.Services
{
    public class AuthDataProvider : IAuthDataProvider
    {
        private readonly Artemis.Data.IArtemisDataProvider _localDbProvider;

        /// <summary>
        /// There is no null check here, so a null provider only fails on the first method call.
        /// </summary>
        public AuthDataProvider(Artemis.Data.IArtemisDataProvider localDbIndex)
        {
            _localDbProvider = localDbIndex;
        }

        public bool ExistLocalDatabase()
        {
            return _localDbProvider.ExistDatabase();
        }

        public Task<Artemis.Shared.Data.User> GetUserFromLocal(string guid, CancellationToken token = default)
        {
            return _localDbProvider.GetUser(guid, token);
        }

        public Task<Artemis.Shared.Data.User> LoginUserFromLocal(string email, string password, CancellationToken token = default)
        {
            return _localDbProvider.LoginUser(email, password, token);
        }

        /// <summary>
        /// preferUserGuid is passed through to LoginUserPin, which decides how it is used when
        /// matching the PIN.
        /// </summary>
        public Task<Artemis.Shared.Data.User> LoginUserPinFromLocal(string pin, string? preferUserGuid = null, CancellationToken token = default)
        {
            return _localDbProvider.LoginUserPin(pin, preferUserGuid, token);
        }

        public Task<bool> SaveUserToLocal(Artemis.Shared.Data.User user, CancellationToken token = default)
        {
	        return _localDbProvider.SaveUser(user,token);
        }

        /// <summary>
        /// The returned bool comes directly from UpdateLocalDeviceSettings; no other work is done
        /// here.
        /// </summary>
        public Task<bool> UpdateDeviceSettingsToLocal(Artemis.Shared.Data.DeviceItem device, CancellationToken token = default)
        {
            return _localDbProvider.UpdateLocalDeviceSettings(device, token);
        }
    }
}
