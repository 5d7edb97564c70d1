using Artemis.Shared.Data;
using Refit;

namespace Artemis.Shared.Proxy
{
    /// <summary>
    /// Refit client for the app auth endpoints. Every call sends the app identity in the
    /// POS.AppIdent header. All calls are GETs, so names, passwords, PINs and tokens travel as
    /// query parameters.
    /// </summary>
    internal interface IApiAuthProxyService
    {
        /// <summary>
        /// app authentication with name and password
        /// </summary>
        [Get("/api/app/Auth/login")]
        Task<ApiResponseData<LoginUserCredentials>> LoginUserAsync(
                [AliasAs("username")] string username,
                [AliasAs("password")] string password,
                [AliasAs("grant_type")] string grantType, 
                [Header("POS.AppIdent")] string appIdent,
                [AliasAs("device_id")] string? deviceId = null,
                CancellationToken cancellationToken = default);

        /// <summary>
        /// app authentication with pin
        /// </summary>
        [Get("/api/app/Auth/login")]
        Task<ApiResponseData<LoginUserCredentials>> LoginUserPinAsync(
               [AliasAs("password")] string pin,
               [AliasAs("access_token")] string accessToken,
               [AliasAs("grant_type")] string grantType,
               [Header("POS.AppIdent")] string appIdent, 
               [AliasAs("device_id")] string? deviceId = null,
               CancellationToken cancellationToken = default);

        /// <summary>
        /// validate access token and device binding (via device, appident etc.)
        /// </summary>
        [Get("/api/app/Auth/validateToken")]
        [Obsolete]
        Task<ApiResponseData<AccessTokenValidation>> ValidateAccessTokenAsync(
               [AliasAs("access_token")] string accessToken,
               [AliasAs("device_id")] string deviceId,
               [Header("POS.AppIdent")] string appIdent,
               CancellationToken cancellationToken = default);

        /// <summary>
        /// refresh valid access token
        /// </summary>
        [Get("/api/app/Auth/refreshToken")]
        Task<ApiResponseData<CredentialsTokenBase>> RefreshAccessTokenAsync(
               [AliasAs("refresh_token")] string accessTokenRefresh,
               [AliasAs("device_id")] string deviceId,
               [Header("POS.AppIdent")] string appIdent,
               CancellationToken cancellationToken = default);

        /// <summary>
        /// revoke access token - logout user session
        /// </summary>
        [Get("/api/app/Auth/revokeToken")]
        Task<ApiResponseData<string>> RevokehAccessTokenAsync(
            [AliasAs("access_token")] string accessTokenRefresh,
            [AliasAs("device_id")] string deviceId,
            [Header("POS.AppIdent")] string appIdent,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// register device on token binding
        /// </summary>
        [Get("/api/app/Auth/registerDevice")]
        Task<ApiResponseData<LoginDeviceCredentials>> RegisterDeviceAsync(
             [AliasAs("access_token")] string accessToken,
             [AliasAs("device_id")] string deviceId,
             [Header("POS.AppIdent")] string appIdent,
             [AliasAs("device_name")] string? deviceName = null,
             CancellationToken cancellationToken = default);

        /// <summary>
        /// check connection on url
        /// </summary>
        [Get("/api/app/Auth/isValidUrl")]
        Task<ApiResponseBase> IsValidUrlAsync(
             [Header("POS.AppIdent")] string appIdent, 
             CancellationToken cancellationToken = default);
    }
}
