/*
 * Signs in users and devices by calling IApiAuthService first and falling back to the device
 * database when the call is skipped or reports offline. Credentials are kept in preferences under
 * "token." plus a guid. LoginUser and LoginUserPin share one flow: try the server, stop on 401 or
 * 404, and otherwise look up an active local user and attach any stored credentials.
 * RegisterDevice, RefreshAccessToken and EnsureDeviceAuthAsync write new tokens to preferences and
 * to the shared _apiConfig. The SetUser methods push the result into an IAuthPerson and clear it
 * whenever it is not logged in.
 */
using Artemis.Bussiness.Data;
using Artemis.Services;
using Artemis.Shared;
using Artemis.Shared.Api;
using Artemis.Shared.Data;
using Microsoft.Extensions.Logging;

namespace Artemis.App.Services.Services;

/// <summary>Prihlasenia</summary>
public class LocalAuthService : ILocalAuthService
{
	private readonly ILogger<LocalAuthService> _logger;
	private readonly IApiAuthService ApiAuth;
	public readonly IAuthDataProvider DataProvider;
	/// <summary>
	/// Prefix of every preferences key; the key is this prefix plus a guid, so guid "abc" is stored
	/// as "token.abc".
	/// </summary>
	private readonly string loginStorageName = "token.";
	private readonly ICustomPreferences Preferences;
	/// <summary>
	/// Only DeviceId is read from this provider, to find the stored device credentials; _apiConfig
	/// is the one whose credentials are read and replaced.
	/// </summary>
	private readonly IApiConfigBaseProvider _deviceSettings;
	private readonly IApiConfigBaseProvider _apiConfig;
	/// <summary>
	/// Count of one, so only one EnsureDeviceAuthAsync call checks and replaces the config
	/// credentials at a time.
	/// </summary>
	private readonly SemaphoreSlim _ensureDeviceAuthLock = new(1, 1);
	/// <summary>
	/// Set only when InitConfig finds stored credentials, so while none exist every read of
	/// ConfigDeviceAuth tries the load again.
	/// </summary>
	private bool _isApiConfigInitialized;

	#region AppSettingsApi
	/// <summary>Iba Config - Device</summary>
	public IApiConfigBaseProvider ConfigDeviceAuth
	{
		get
		{
			// Loads lazily and synchronously, so the first read of the property can block on a
			// preferences read.
			if (_isApiConfigInitialized == false)
				InitConfig();

			return _apiConfig;
		}
	}

	/// <summary>Ci je nastavene aspon Device Auth</summary>
	public bool IsActiveConfigDeviceAuth => string.IsNullOrEmpty(_apiConfig?.Credentials?.AccessToken) is false;
	#endregion

	#region Init

	/// <summary>
	/// Every dependency is required; a null argument throws ArgumentNullException.
	/// </summary>
	public LocalAuthService(IApiAuthService apiAuth, IAuthDataProvider dataProvider, IApiConfigBaseProvider deviceSettings,
		IApiConfigBaseProvider apiConfigBaseProvider, ICustomPreferences artemisPreferences, ILogger<LocalAuthService> logger)
	{
		DataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
		Preferences = artemisPreferences ?? throw new ArgumentNullException(nameof(artemisPreferences));
		ApiAuth = apiAuth ?? throw new ArgumentNullException(nameof(apiAuth));
		_logger = logger ?? throw new ArgumentNullException(nameof(logger));

		_apiConfig = apiConfigBaseProvider ?? throw new ArgumentNullException(nameof(apiConfigBaseProvider));
		_deviceSettings = deviceSettings ?? throw new ArgumentNullException(nameof(deviceSettings));
	}

	/// <summary>
	/// Device credentials are stored under the device id, not a user guid. The async read runs on
	/// the thread pool and the caller blocks on it, so the awaited continuation does not need the
	/// calling thread.
	/// </summary>
	private void InitConfig()
	{
		//Operation not possible after you have made a call to ConfigDeviceAuth (like Preferences, TaskRunQueue get) - sync
		CredentialsTokenBase? credentials = Task.Run(() => GetCredentialsFromPreferences(_deviceSettings.DeviceId).AsTask()).GetAwaiter().GetResult();

		// When nothing is stored, the config is left as it was and the flag stays false.
		if (credentials is not null)
		{
			_apiConfig.UpdateCredentials(credentials);
			_isApiConfigInitialized = true;
		}
	}
	#endregion

	/// <summary>Valid token pre APP - preverit</summary>
	/// <returns></returns>
	public async Task<ApiResponseBase?> IsValidUrlAsync(string appIdent, CancellationToken token = default)
	{
		// The server response is passed through as is, and null stays null.
		ApiResponseBase isValid = await ApiAuth.IsValidUrlAsync(appIdent, token);
		if (isValid is not null)
		{
			return isValid;
		}

		return null;
	}

	#region User

	/// <summary>Nacita usera priamo z DB zariadenia</summary>
	public async Task<ArtUser?> LoadUserFromDB(string guid, bool loadFromServer, CancellationToken token = new())
	{
		// An inactive user is treated the same as a missing one.
		User? localUser = await DataProvider.GetUserFromLocal(guid, token).ConfigureAwait(false);
		if (localUser is not null && localUser.Active)
			return new(localUser);

		return null;
	}

	/// <summary>Login  = nacita user pod s uctom podla hesla. loadFromServer true = load a new</summary>
	public async Task<LoginUserCredentials?> LoginUser(string email, string password, bool loadFromServer, string appIdent,
		string? deviceId = null, CancellationToken token = new())
	{
		// Only an active user is returned, whether it comes from the server or from the local
		// database.
		LoginUserCredentials? loginUpdate = null;
		bool isOffline = false;
		if (loadFromServer)
		{
			ApiResponseData<LoginUserCredentials?> loginResUser = await ApiAuth.LoginUserAsync(email, password, ApiLoginGrantTypes.password, appIdent, deviceId, token)
			    .ConfigureAwait(false);
			// Recorded even when the call failed, so an offline failure can still reach the local
			// database below.
			isOffline = loginResUser.IsOffline;
			if (loginResUser.IsOk())
			{
				loginUpdate = loginResUser.Response;
				if (loginUpdate is not null && loginUpdate.User is not null)
				{
					// The offline flag is copied only when the server returned a user.
					loginUpdate.IsOffline = loginResUser.IsOffline;
				}
			}
			else if (loginResUser.Error?.Code == 404) //moze sa odhlasit - inak neskusat offline db
			{
				// A 401 or 404 ends the login with null and skips the local fallback. Other errors
				// while online leave loginUpdate null and isOffline false, so the check below also
				// returns null.
				return null;
			}
			else if (loginResUser.Error?.Code == 401) //moze sa odhlasit - inak neskusat offline db
			{
				return null;
			}
		}

		// Example: with loadFromServer true and the server unreachable, IsOffline is true and the
		// local database is searched. With loadFromServer false, it is searched directly.
		if (loginUpdate is null && (loadFromServer is false || isOffline))
		{
			User? localUser = await LoginUserFromDB(email, password, appIdent, token).ConfigureAwait(false);
			if (localUser is not null)
			{
				// Stored credentials may be missing; the offline login still succeeds, with
				// UserCredentials null.
				CredentialsTokenBase? credentials = await GetCredentialsFromPreferences(localUser.Guid).ConfigureAwait(false);
				loginUpdate = new() { User = localUser, UserCredentials = credentials, IsOffline = true };
			}
		}

		// This also rejects a user the server returned as inactive.
		if (loginUpdate is not null && loginUpdate?.User?.Active is true)
		{
			return loginUpdate;
		}

		return null;
	}

	/// <summary>Nacita usera priamo z DB zariadenia</summary>
	private async Task<User?> LoginUserFromDB(string email, string password, string appIdent, CancellationToken token = new())
	{
		// Without a local database, null is returned and no lookup is made.
		if (DataProvider.ExistLocalDatabase() is false)
			return null;

		User? findUser = await DataProvider.LoginUserFromLocal(email, password, token).ConfigureAwait(false);
		if (findUser is not null && findUser.Active)
			return findUser;

		return null;
	}
	#endregion

	#region Pin
	/// <summary>LoginPin = nacita user pod s uctom podla pin zariadeni.</summary>
	public async Task<LoginUserCredentials?> LoginUserPin(string pin, string accessToken, bool loadFromServer, string appIdent,
		string? deviceId = null, string? preferUserGuid = null, CancellationToken token = new())
	{
		// Same flow as LoginUser, but the server gets the PIN and the access token, and the local
		// lookup uses the PIN and preferUserGuid.
		LoginUserCredentials? loginUpdate = null;
		bool isOffline = false;
		if (loadFromServer)
		{
			ApiResponseData<LoginUserCredentials?> loginResUser = await ApiAuth.LoginUserPinAsync(pin, accessToken, appIdent, deviceId, token)
			    .ConfigureAwait(false);
			isOffline = loginResUser.IsOffline;
			if (loginResUser.IsOk())
			{
				loginUpdate = loginResUser.Response;
				if (loginUpdate is not null && loginUpdate.User is not null)
				{
					loginUpdate.IsOffline = loginResUser.IsOffline;
				}
			}
			else if (loginResUser.Error?.Code == 404) //moze sa odhlasit - inak neskusat offline db
			{
				return null;
			}
			else if (loginResUser.Error?.Code == 401) //moze sa odhlasit - inak neskusat offline db
			{
				return null;
			}
		}

		// Reached only when the server was skipped or reported offline; a server 401 or 404 has
		// already returned null.
		if (loginUpdate is null && (loadFromServer is false || isOffline))
		{
			User? localUser = await LoginUserPinFromDB(pin, appIdent, preferUserGuid, token).ConfigureAwait(false);
			if (localUser is not null)
			{
				CredentialsTokenBase? credentials = await GetCredentialsFromPreferences(localUser.Guid).ConfigureAwait(false);
				loginUpdate = new() { User = localUser, UserCredentials = credentials, IsOffline = true };
			}
		}

		if (loginUpdate is not null && loginUpdate?.User?.Active is true)
		{
			return loginUpdate;
		}

		return null;
	}

	/// <summary>Nacita usera priamo z DB zariadenia, ak preferUserGuid je null aj tak nacita iba aktivneho - bez ohladu z akeho user. Ak je null beriem prveho aktivneho</summary>
	private async Task<User?> LoginUserPinFromDB(string pin, string appIdent, string? preferUserGuid = null, CancellationToken token = new())
	{
		if (DataProvider.ExistLocalDatabase() is false)
			return null;

		// preferUserGuid is passed through unchanged; choosing among users with the same PIN is
		// left to the data provider.
		User? findUser = await DataProvider.LoginUserPinFromLocal(pin, preferUserGuid, token).ConfigureAwait(false);
		if (findUser is not null && findUser.Active)
			return findUser;

		return null;
	}
	#endregion

	#region Private method - protected method - internal method
	/// <summary>Register, Login Device to server, parameters = full Token for device, appIdent, device_guid for DB, deviceName (default Unknown) ..
	/// save to local DB, save credentials to Preference</summary>
	public async Task<DeviceRegistrationResult> RegisterDevice(string accessToken, string deviceId, string appIdent, string? deviceName = null,
		string? guidDB = null, CancellationToken token = new())
	{
		// Blank token, app ident or device id is refused before any server call.
		if (string.IsNullOrWhiteSpace(accessToken) || string.IsNullOrWhiteSpace(appIdent) || string.IsNullOrWhiteSpace(deviceId))
			return new DeviceRegistrationResult(DeviceRegistrationStatus.InvalidCredentials);

		try
		{
			ApiResponseData<LoginDeviceCredentials?> loginDevice = await ApiAuth.RegisterDeviceAsync(accessToken, deviceId, appIdent, deviceName, token).ConfigureAwait(false);

			// Offline maps to Offline, and an online call with no response maps to
			// OperationFailed; the server error code and message are copied into the result.
			if (loginDevice.IsOffline || loginDevice.Response is null)
			{
				DeviceRegistrationStatus deviceStatus = loginDevice.IsOffline ? DeviceRegistrationStatus.Offline : DeviceRegistrationStatus.OperationFailed;
				_logger.LogWarning("Registracia zariadenia zlyhala: {Status} {Code} {Message}", deviceStatus, loginDevice.Error?.Code, loginDevice.Error?.Message);
				return new DeviceRegistrationResult(deviceStatus, loginDevice.Error?.Code, loginDevice.Error?.Message);
			}

			// Saved under the returned credentials' own Guid. InitConfig and EnsureDeviceAuthAsync
			// read device credentials by device id, so they find these only when that Guid equals
			// the id.
			if (loginDevice.Response.DeviceCredentials is not null)
			{
				CredentialsTokenBase stored = loginDevice.Response.DeviceCredentials;

				await SetCredentialsToPreferences(loginDevice.Response.DeviceCredentials.Guid, stored).ConfigureAwait(false);
				_apiConfig!.UpdateCredentials(stored);
			}

			// Device settings are saved even when the response carries no credentials.
			await DataProvider.UpdateDeviceSettingsToLocal(loginDevice.Response.Device, token).ConfigureAwait(false);
		}
		catch (Exception ex)
		{
			// Any exception, including cancellation, becomes ExceptionOccurred with the exception
			// message.
			_logger.LogException(ex);
			return new DeviceRegistrationResult(DeviceRegistrationStatus.ExceptionOccurred, ErrorMessage: ex.Message);
		}

		return DeviceRegistrationResult.Registered();
	}
	#endregion


	#region Preference Credentials

	/// <summary>Nacitat login z Preferences podla userGuid</summary>
	public async ValueTask<CredentialsTokenBase?> GetCredentialsFromPreferences(string userGuid)
	{
		// A blank guid or a failed read both give null, so a caller cannot tell missing
		// credentials from a read error.
		if (string.IsNullOrWhiteSpace(userGuid))
			return null;

		//Encrypt = true
		try
		{
			return await Preferences.GetItemAsync<CredentialsTokenBase>(loginStorageName + userGuid).ConfigureAwait(false);
		}
		catch (Exception ex)
		{
			_logger.LogException(ex);
		}

		return null;
	}

	/// <summary>Odstranit login z Preferences podla userGuid</summary>
	public async ValueTask<bool> RemoveCredentialsFromPreferences(string userGuid)
	{
		// Returns true only after the remove call completes; a blank guid or an exception gives
		// false.
		if (string.IsNullOrWhiteSpace(userGuid))
			return false;

		try
		{
			await Preferences.RemoveItemAsync(loginStorageName + userGuid).ConfigureAwait(false);
			return true;
		}
		catch (Exception ex)
		{
			_logger.LogException(ex);
		}

		return false;
	}

	/// <summary>Uloz login do Preferences, ak je credentials null tak odstrani ulozene data o prihlaseni.
	///  False vrati aj v pripade chyby ukladania</summary>
	public async ValueTask<bool> SetCredentialsToPreferences(string userGuid, CredentialsTokenBase userCredentials)
	{
		// Null credentials are refused with false and nothing is removed.
		if (string.IsNullOrWhiteSpace(userGuid) || userCredentials == null)
			return false;

		//Encrypt = true
		try
		{
			await Preferences.SetItemAsync(loginStorageName + userGuid, userCredentials).ConfigureAwait(false);
			return true;
		}
		catch (Exception ex)
		{
			_logger.LogException(ex);
		}

		return false;
	}
	#endregion

	/// <summary>Nastavi usera do SessiňService na základe LoginUserCredentials</summary>
	/// <returns>True if isloggin</returns>
	public async Task<bool> SetUserByLoginUserCredentials(IAuthPerson personService, LoginUserCredentials loginUserCredentials, bool saveUserToDB = false, CancellationToken token = new())
	{
		try
		{
			// With no user in the credentials, nothing is set and the check below clears the
			// person.
			User? user = loginUserCredentials?.User;
			if (user is not null)
			{
				//prihlasenie usera do servisy
				personService.SetUser(user, loginUserCredentials?.UserCredentials);

				// The user is saved locally only when saving was requested and the person service
				// accepted the user as loaded.
				if (personService.IsPersonLoaded && user is not null && saveUserToDB)
					await DataProvider.SaveUserToLocal(user, token).ConfigureAwait(false);
			}
		}
		catch (Exception ex)
		{
			_logger.LogException(ex);
		}

		// Whatever path was taken, a person not reported as logged in is cleared, so a half-set
		// user is not kept.
		if (personService.IsPersonLogin is false)
			personService.ClearUser();

		return personService.IsPersonLogin;
	}

	/// <summary>Nastavi usera do SessiňService na základe userCredentials. Pokusi sa nacitat user z DB.</summary>
	/// <returns>True if isloggin</returns>
	public async Task<bool> SetUserByUserCredentials(IAuthPerson personService, CredentialsTokenBase? userCredentials = null, CancellationToken token = new())
	{
		// An already loaded person skips the lookup; only its login state is checked again below.
		if (personService.IsPersonLoaded is false)
		{
			if (userCredentials is null || string.IsNullOrWhiteSpace(userCredentials.Guid))
				return false;

			try
			{
				// The user is looked up by the credentials' Guid, and only an active local user is
				// set.
				ArtUser? artUser = await LoadUserFromDB(userCredentials.Guid, true).ConfigureAwait(false);
				if (artUser is not null)
					personService.SetUser(artUser.User, userCredentials);
			}
			catch (Exception ex)
			{
				_logger.LogException(ex);
			}
		}

		if (personService.IsPersonLogin is false)
			personService.ClearUser();

		return personService.IsPersonLogin;
	}

	/// <summary>Odhlasi user a uz nebude prihaseny</summary>
	public async Task LogOutUser(IAuthPerson personService)
	{
		// With no current user, an empty guid is passed, removal returns false, and the user is
		// still cleared.
		await RemoveCredentialsFromPreferences(personService.User?.Guid ?? string.Empty).ConfigureAwait(false);
		personService.ClearUser();
	}

	#region Token

	/// <summary>Obnova a ulozenie tokenu cez refresh</summary>
	/// <returns>Null pri chybe</returns>
	public async Task<CredentialsTokenBase?> RefreshAccessToken(string accessTokenRefresh, string deviceId, string appIdent, CancellationToken token = new())
	{
		// Blank arguments give null without a server call.
		if (string.IsNullOrWhiteSpace(accessTokenRefresh) || string.IsNullOrWhiteSpace(appIdent) || string.IsNullOrWhiteSpace(deviceId))
			return null;

		try
		{
			ApiResponseData<CredentialsTokenBase?> accessTokenResp = await ApiAuth.RefreshAccessTokenAsync(accessTokenRefresh, deviceId, appIdent, token).ConfigureAwait(false);
			// Offline or an empty response gives null, which callers treat the same as a failed
			// refresh.
			if (accessTokenResp.IsOffline || accessTokenResp.Response is null)
				return null;

			if (accessTokenResp.Response is not null)
			{
				// The new token is stored under the Guid it carries; it is returned even if that
				// save fails.
				await SetCredentialsToPreferences(accessTokenResp.Response.Guid, accessTokenResp.Response).ConfigureAwait(false);
			}
			return accessTokenResp.Response;
		}
		catch (Exception ex)
		{
			_logger.LogException(ex);
			return null;
		}
	}

	/// <summary>Ak token expiroval tak ho obnovi a ulozi</summary>
	/// <returns>Null ak navratovy token nepotrboval refresh</returns>
	public async Task<CredentialsTokenBase?> RefreshTokensIfNeedAsync(string appIdent, string tokenId, string deviceId, CredentialsTokenBase? credentialsTokenBase = null, CancellationToken token = new())
	{
		// tokenId is the preferences key used only when no credentials are passed in.
		if (string.IsNullOrEmpty(tokenId) || string.IsNullOrWhiteSpace(appIdent))
			return null;

		CredentialsTokenBase? loginTokenLocal = credentialsTokenBase ?? await GetCredentialsFromPreferences(tokenId).ConfigureAwait(false);
		// Null means either nothing was found or no refresh was needed. When RefreshToken is
		// empty, the access token is sent as the refresh credential.
		if (loginTokenLocal is not null && loginTokenLocal.NeedsRefreshToken())
		{
			//musim prihlasit a a ulozeny login token znovu, ulozit
			return await RefreshAccessToken(string.IsNullOrEmpty(loginTokenLocal.RefreshToken) ? loginTokenLocal.AccessToken : loginTokenLocal.RefreshToken, deviceId, appIdent, token).ConfigureAwait(false);
		}

		return null;
	}

	/// <summary>Zabezpeci device auth token. Najprv skusi in-memory/ulozene credentials a aktualizuje token ak je to potrebne. Ak credentials chyba alebo nie je platne, skusi refresh cez saved refresh/access token.</summary>
	public async Task<EnsureCredentialsResult> EnsureDeviceAuthAsync(string appIdent, string deviceId, string subjectId, CancellationToken token = default)
	{
		// Any blank argument gives Missing before the lock is taken.
		if (string.IsNullOrWhiteSpace(appIdent) || string.IsNullOrWhiteSpace(deviceId) || string.IsNullOrWhiteSpace(subjectId))
			return new EnsureCredentialsResult(null, EnsureCredentialsStatus.Missing);

		// If cancelled while waiting, it throws before the try block, so Release is not called for
		// a lock that was never taken.
		await _ensureDeviceAuthLock.WaitAsync(token).ConfigureAwait(false);

		try
		{
			// Fast path: a valid token for this app ident, compared without case, is used as is
			// with no refresh check.
			CredentialsTokenBase? existing = _apiConfig?.Credentials;
			if (!string.IsNullOrWhiteSpace(existing?.AccessToken)
				&& string.Equals(existing.AppIdent, appIdent, StringComparison.OrdinalIgnoreCase)
				&& existing.IsValidToken())
				return new EnsureCredentialsResult(existing, EnsureCredentialsStatus.AlreadyActive);

			CredentialsTokenBase? current = _apiConfig?.Credentials;
			// An empty config token means nothing is loaded in memory, so the token stored under
			// the device id is tried.
			if (string.IsNullOrWhiteSpace(current?.AccessToken))
			{
				CredentialsTokenBase? stored = await GetCredentialsFromPreferences(deviceId).ConfigureAwait(false);
				if (stored is null)
					return new EnsureCredentialsResult(null, EnsureCredentialsStatus.Missing);

				if (!string.Equals(stored.AppIdent, appIdent, StringComparison.OrdinalIgnoreCase))
					return new EnsureCredentialsResult(stored, EnsureCredentialsStatus.AppIdentMismatch);

				// The stored token goes into the config before the refresh, so a failed refresh
				// still leaves it loaded.
				_apiConfig!.UpdateCredentials(stored);
				current = stored;

				CredentialsTokenBase? refreshed = await RefreshTokensIfNeedAsync(appIdent, subjectId, deviceId, current, token).ConfigureAwait(false);
				// A refreshed token is accepted only if it is valid and belongs to the same app
				// ident.
				if (refreshed is not null && refreshed.IsValidToken() && string.Equals(refreshed.AppIdent, appIdent, StringComparison.OrdinalIgnoreCase))
				{
					_apiConfig.UpdateCredentials(refreshed);
					return new EnsureCredentialsResult(refreshed, EnsureCredentialsStatus.Refreshed);
				}

				// Null from the refresh means either no refresh was needed or it failed; the
				// token's own validity decides: a valid stored token is used as loaded, an
				// invalid one needs a new registration.
				if (!current.IsValidToken())
					return new EnsureCredentialsResult(current, EnsureCredentialsStatus.RegistrationRequired);

				return new EnsureCredentialsResult(current, EnsureCredentialsStatus.LoadedFromPreferences);
			}

			// A config token for another app ident is reported rather than refreshed or replaced.
			if (!string.Equals(current.AppIdent, appIdent, StringComparison.OrdinalIgnoreCase))
				return new EnsureCredentialsResult(current, EnsureCredentialsStatus.AppIdentMismatch);

			// subjectId only has to be non-blank here, because the current credentials are passed
			// in and no preferences lookup is done.
			CredentialsTokenBase? refreshedExisting = await RefreshTokensIfNeedAsync(appIdent, subjectId, deviceId, current, token).ConfigureAwait(false);
			if (refreshedExisting is not null && refreshedExisting.IsValidToken() && string.Equals(refreshedExisting.AppIdent, appIdent, StringComparison.OrdinalIgnoreCase))
			{
				_apiConfig!.UpdateCredentials(refreshedExisting);
				return new EnsureCredentialsResult(refreshedExisting, EnsureCredentialsStatus.Refreshed);
			}

			// As above, a still-valid token is reported as AlreadyActive whether the refresh was
			// skipped or failed.
			if (current.IsValidToken())
				return new EnsureCredentialsResult(current, EnsureCredentialsStatus.AlreadyActive);

			return new EnsureCredentialsResult(current, EnsureCredentialsStatus.RegistrationRequired);
		}
		catch (Exception ex)
		{
			// An exception inside the lock, including cancellation during a refresh, is logged and
			// returned as Error.
			_logger.LogException(ex);
			return new EnsureCredentialsResult(null, EnsureCredentialsStatus.Error, ex);
		}
		finally
		{
			// Released on every path after the lock was taken, including the early returns.
			_ensureDeviceAuthLock.Release();
		}
	}
	#endregion
}
