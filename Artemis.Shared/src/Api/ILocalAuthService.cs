using Artemis.Shared.Data;

namespace Artemis.Shared.Api;

/// <summary>
/// Sign-in of users and devices: over the backend when it is reachable, else from the local
/// database, with the credentials kept in preferences.
/// </summary>
public interface ILocalAuthService
{
	/// <summary>The device credentials the API clients use.</summary>
	IApiConfigBaseProvider ConfigDeviceAuth { get; }

	/// <summary>True when the device holds an access token.</summary>
	bool IsActiveConfigDeviceAuth { get; }

	Task<ApiResponseBase?> IsValidUrlAsync(string appIdent, CancellationToken token = default);
	Task<LoginUserCredentials?> LoginUser(string email, string password, bool loadFromServer, string appIdent,
		string? deviceId = null, CancellationToken token = default);
	Task<LoginUserCredentials?> LoginUserPin(string pin, string accessToken, bool loadFromServer, string appIdent,
		string? deviceId = null, string? preferUserGuid = null, CancellationToken token = default);
	Task<DeviceRegistrationResult> RegisterDevice(string accessToken, string deviceId, string appIdent, string? deviceName = null,
		string? guidDB = null, CancellationToken token = default);
	ValueTask<CredentialsTokenBase?> GetCredentialsFromPreferences(string userGuid);
	ValueTask<bool> SetCredentialsToPreferences(string userGuid, CredentialsTokenBase userCredentials);
	Task<bool> SetUserByLoginUserCredentials(IAuthPerson personService, LoginUserCredentials loginUserCredentials, bool saveUserToDB = false,
		CancellationToken token = default);
	Task<bool> SetUserByUserCredentials(IAuthPerson personService, CredentialsTokenBase? userCredentials = null, CancellationToken token = default);
	Task<CredentialsTokenBase?> RefreshTokensIfNeedAsync(string appIdent, string tokenId, string deviceId, CredentialsTokenBase? credentialsTokenBase = null,
		CancellationToken token = default);
	Task<EnsureCredentialsResult> EnsureDeviceAuthAsync(string appIdent, string deviceId, string subjectId, CancellationToken token = default);
}
