/*
 * Describes the authentication HTTP API as a Refit interface, from which Refit builds a client
 * that sends each call and deserializes the reply. Every method sends the app identity in the
 * POS.AppIdent header, and most wrap their payload in ApiResponseData<T>; IsValidUrlAsync returns
 * only ApiResponseBase. LoginUserAsync and LoginUserPinAsync post a URL-encoded form to the same
 * login path with the same signature, so only the dictionary contents the caller builds tell them
 * apart. The token calls are GETs whose arguments become query parameters under the AliasAs names,
 * such as access_token, refresh_token, device_id and device_name.
 */
using Artemis.Shared.Data;
using Refit;

namespace Artemis.Shared.Proxy
{
    /// <summary>
    /// Being internal, the interface can only be used inside this assembly. In
    /// RevokehAccessTokenAsync the parameter named accessTokenRefresh is sent as access_token.
    /// ValidateAccessTokenAsync is marked Obsolete, so any call to it raises a compiler warning.
    /// Every cancellation token defaults, so callers may leave it out.
    /// </summary>
    internal interface IApiAuthProxyService
    {
        /// <summary>
        /// app authentication with name and password
        /// </summary>
        [Post("/api/app/Auth/login")]
        Task<ApiResponseData<LoginUserCredentials>> LoginUserAsync(
                [Body(BodySerializationMethod.UrlEncoded)] Dictionary<string, string?> form,
                [Header("POS.AppIdent")] string appIdent,
                CancellationToken cancellationToken = default);

        /// <summary>
        /// app authentication with pin
        /// </summary>
        [Post("/api/app/Auth/login")]
        Task<ApiResponseData<LoginUserCredentials>> LoginUserPinAsync(
               [Body(BodySerializationMethod.UrlEncoded)] Dictionary<string, string?> form,
               [Header("POS.AppIdent")] string appIdent, 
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
