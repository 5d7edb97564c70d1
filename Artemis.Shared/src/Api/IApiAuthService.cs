/*
 * Declares the backend sign-in calls: checking an app ident, user sign-in by password or by PIN
 * with an access token, access token validation, device registration, and token refresh and
 * revocation. Every call except IsValidUrlAsync carries the app ident and a device id, which is
 * optional only for the two sign-in calls.
 */
using Artemis.Shared.Data;

namespace Artemis.Shared.Api;

/// <summary>
/// Sign-in, device registration and token calls of the backend's Auth endpoints.
/// </summary>
public interface IApiAuthService
{
	/// <summary>
	/// Unlike the other calls, it returns a bare, nullable ApiResponseBase with no payload.
	/// </summary>
	Task<ApiResponseBase?> IsValidUrlAsync(string appIdent, CancellationToken cancellationToken = default);
	Task<ApiResponseData<LoginUserCredentials>> LoginUserAsync(string username, string password, ApiLoginGrantTypes grantType, string appIdent,
		string? deviceId = null, CancellationToken cancellationToken = default);
	Task<ApiResponseData<LoginUserCredentials>> LoginUserPinAsync(string pin, string accessToken, string appIdent, string? deviceId = null,
		CancellationToken cancellationToken = default);
	Task<ApiResponseData<AccessTokenValidation>> ValidateAccessTokenAsync(string accessToken, string deviceId, string appIdent,
		CancellationToken cancellationToken = default);
	Task<ApiResponseData<LoginDeviceCredentials>> RegisterDeviceAsync(string accessToken, string deviceId, string appIdent,
		string? deviceName = null, CancellationToken token = default);
	Task<ApiResponseData<CredentialsTokenBase>> RefreshAccessTokenAsync(string accessTokenRefresh, string deviceId, string appIdent,
		CancellationToken token = default);
	Task<ApiResponseData<string>> RevokeAccessTokenAsync(string accessToken, string deviceId, string appIdent, CancellationToken token = default);
}
