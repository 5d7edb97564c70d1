namespace Artemis.App.Services.Services
{
    /// <summary>
    /// Local (offline) users and device settings for the sign-in; implemented by
    /// <see cref="AuthDataProvider"/> over the local database.
    /// </summary>
    public interface IAuthDataProvider
    {
        bool ExistLocalDatabase();

        Task<Artemis.Shared.Data.User> GetUserFromLocal(string guid, CancellationToken token = default);

        Task<Artemis.Shared.Data.User> LoginUserFromLocal(string email, string password, CancellationToken token = default);

        Task<Artemis.Shared.Data.User> LoginUserPinFromLocal(string pin, string? preferUserGuid = null, CancellationToken token = default);

        Task<bool> SaveUserToLocal(Artemis.Shared.Data.User user, CancellationToken token = default);

        Task<bool> UpdateDeviceSettingsToLocal(Artemis.Shared.Data.DeviceItem device, CancellationToken token = default);
    }
}
