/*
 * Refreshes, revokes and clears Google OAuth tokens through a Refit proxy, reading credentials
 * from and writing results back to the injected token provider. A refresh posts a form of client
 * id, refresh token and grant type, then stores the returned access token and computed expiry in
 * the provider. DisconnectAsync revokes first and then clears the provider's tokens. Failures are
 * logged and reported as false rather than thrown.
 */
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Refit;
using Artemis.Shared;
using Artemis.Shared.Proxy;
using Artemis.Shared.Data;

namespace Artemis.Shared.Api
{
    /// <summary>
    /// Implementácia <see cref="IApiGoogleAuthService"/> postavená nad Refit-generovaným
    /// <see cref="IApiGoogleAuthProxyService"/>.
    /// </summary>
    internal class ApiGoogleAuthService : IApiGoogleAuthService
    {
        #region Init

        private readonly IApiGoogleAuthProxyService _api;
        private readonly IGoogleOAuthTokenProvider _tokenProvider;
        private readonly Microsoft.Extensions.Logging.ILogger<ApiGoogleAuthService> _logger;

        public ApiGoogleAuthService(
            IServiceProvider serviceProvider,
            IGoogleOAuthTokenProvider tokenProvider,
            Microsoft.Extensions.Logging.ILogger<ApiGoogleAuthService> logger)
        {
            // The proxy is resolved from the service provider when this service is constructed, so
            // it must already be registered by then.
            _api = serviceProvider.GetRequiredService<IApiGoogleAuthProxyService>() ?? throw new ArgumentNullException(nameof(IApiGoogleAuthProxyService));
            _tokenProvider = tokenProvider ?? throw new ArgumentNullException(nameof(tokenProvider));
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        #endregion

        #region Methods

        public async Task<bool> RefreshAccessTokenAsync(CancellationToken token = default)
        {
            // Refresh needs both a refresh token and a client id; if either is null or empty,
            // false is returned without any HTTP call.
            if (string.IsNullOrEmpty(_tokenProvider.RefreshToken))
            {
                _logger.LogWarning("Google refresh token is missing — cannot refresh.");
                return false;
            }

            if (string.IsNullOrEmpty(_tokenProvider.ClientId))
            {
                _logger.LogWarning("Google client_id is missing in IGoogleOAuthTokenProvider — cannot refresh.");
                return false;
            }

            try
            {
                Dictionary<string, string> parameters = new Dictionary<string, string>
                {
                    ["client_id"] = _tokenProvider.ClientId,
                    ["refresh_token"] = _tokenProvider.RefreshToken,
                    ["grant_type"] = "refresh_token"
                };

                // client_secret is added only when the provider has a non-empty one, so clients
                // without a secret send just the three base fields.
                if (!string.IsNullOrEmpty(_tokenProvider.ClientSecret))
                    parameters["client_secret"] = _tokenProvider.ClientSecret!;

                GoogleOAuthTokenResponseDto? response = await _api.RefreshTokenAsync(parameters, token).ConfigureAwait(false);

                // A response without an access token counts as a failure, and the provider's
                // tokens stay unchanged; the error field, if any, is logged.
                if (response == null || string.IsNullOrEmpty(response.AccessToken))
                {
                    _logger.LogWarning("Google token refresh returned empty response (error={Error}).", response?.Error);
                    return false;
                }

                // Expiry is counted from the local UTC time after the call returns; when ExpiresIn
                // is missing it falls back to 3600 seconds, so a refresh finishing at 12:00 UTC
                // expires at 13:00 UTC.
                DateTime expiresAt = DateTime.UtcNow.AddSeconds(response.ExpiresIn ?? 3600);
                _tokenProvider.UpdateTokens(response.AccessToken, response.RefreshToken, expiresAt);
                _logger.LogInformation("Google access token successfully refreshed (expires at {ExpiresAt}).", expiresAt);
                return true;
            }
            catch (Refit.ApiException aex)
            {
                // Refit's ApiException carries the HTTP status and body of a non-success reply and
                // is logged as a warning; any other exception, including cancellation, is logged
                // as an error at the next catch.
                _logger.LogWarning(aex, "Google token refresh failed with HTTP {Status}: {Content}",
                    aex.StatusCode, aex.Content);
                return false;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Google token refresh failed.");
                return false;
            }
        }

        public async Task<bool> RevokeAccessTokenAsync(CancellationToken token = default)
        {
            // The access token is revoked when present; the refresh token is used only when the
            // access token is null.
            string? tokenToRevoke = _tokenProvider.AccessToken ?? _tokenProvider.RefreshToken;
            if (string.IsNullOrEmpty(tokenToRevoke))
            {
                _logger.LogInformation("No Google token to revoke.");
                return true; // no token to revoke = idempotent success
            }

            try
            {
                var response = await _api.RevokeTokenAsync(tokenToRevoke, token).ConfigureAwait(false);
                var success = response.IsSuccessStatusCode;
                if (!success)
                {
                    _logger.LogWarning("Google revoke endpoint returned HTTP {Status}.", (int)response.StatusCode);
                }
                response.Dispose();
                return success;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Google token revoke failed.");
                return false;
            }
        }

        public async Task DisconnectAsync(CancellationToken token = default)
        {
            // The revoke result is ignored and RevokeAccessTokenAsync catches its own exceptions,
            // so the local tokens are cleared even when the remote revoke fails.
            await RevokeAccessTokenAsync(token).ConfigureAwait(false);
            _tokenProvider.ClearTokens();
        }

        #endregion
    }
}
