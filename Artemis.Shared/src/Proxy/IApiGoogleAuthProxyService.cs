/*
 * Refit client for Google's OAuth endpoints that refreshes and revokes tokens.
 */
using Artemis.Shared.Data;
using Refit;

namespace Artemis.Shared.Proxy
{
    internal interface IApiGoogleAuthProxyService
    {
        /// <summary>
        /// The dictionary is sent as form fields, with keys such as grant_type, refresh_token,
        /// client_id and client_secret.
        /// </summary>
        [Post("/token")]
        [Headers("Content-Type: application/x-www-form-urlencoded")]
        Task<GoogleOAuthTokenResponseDto> RefreshTokenAsync(
            [Body(BodySerializationMethod.UrlEncoded)] Dictionary<string, string> body,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// The token goes in the query string and the raw response is returned for the caller to
        /// check its status.
        /// </summary>
        [Post("/revoke")]
        Task<HttpResponseMessage> RevokeTokenAsync(
            [AliasAs("token")] string token,
            CancellationToken cancellationToken = default);
    }
}
