using System.Net;
using System.Net.Http.Headers;

using Artemis.Shared.Api;
using Artemis.Shared.Data;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Artemis.Shared.Handlers;

/// <summary>
/// Sends the device access token as a bearer token. A token that needs refreshing is refreshed
/// first through <see cref="IApiAuthService"/>; a 401 answer to a request without a body is
/// refreshed and sent once more. New credentials go to <see cref="IApiConfigBaseProvider"/>.
/// </summary>
internal class ApiAuthRefreshTokenHandler : DelegatingHandler
{
    // One refresh at a time for the whole app; callers waiting behind it reuse its result.
    private static readonly SemaphoreSlim _refreshLock = new(1, 1);

    private readonly IApiConfigBaseProvider _config;
    private readonly IServiceProvider _serviceProvider;
    private readonly ILogger<ApiAuthRefreshTokenHandler> _logger;

    public ApiAuthRefreshTokenHandler(IApiConfigBaseProvider config, IServiceProvider serviceProvider, ILogger<ApiAuthRefreshTokenHandler> logger)
    {
        _config = config ?? throw new ArgumentNullException(nameof(config));
        _serviceProvider = serviceProvider ?? throw new ArgumentNullException(nameof(serviceProvider));
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        CredentialsTokenBase? credentials = _config.Credentials;
        if (credentials is not null && credentials.NeedsRefreshToken())
            await RefreshAsync(credentials, cancellationToken).ConfigureAwait(false);

        string? sentToken = SetBearer(request);
        HttpResponseMessage response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);

        // Only a request without a body is sent again; a body may have been read already.
        if (response.StatusCode != HttpStatusCode.Unauthorized || request.Content is not null || sentToken is null)
            return response;

        credentials = _config.Credentials;
        if (credentials is null || !await RefreshAsync(credentials, cancellationToken, sentToken).ConfigureAwait(false))
            return response;

        response.Dispose();
        SetBearer(request);
        return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
    }

    private string? SetBearer(HttpRequestMessage request)
    {
        string? accessToken = _config.AccessToken;
        if (string.IsNullOrEmpty(accessToken))
            return null;

        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
        return accessToken;
    }

    /// <summary>
    /// True when the configuration holds a new token afterwards. With <paramref name="rejectedToken"/>
    /// a token that changed meanwhile (refreshed by another request) counts as new.
    /// </summary>
    private async Task<bool> RefreshAsync(CredentialsTokenBase credentials, CancellationToken cancellationToken, string? rejectedToken = null)
    {
        await _refreshLock.WaitAsync(cancellationToken).ConfigureAwait(false);
        try
        {
            CredentialsTokenBase? current = _config.Credentials;
            if (current is not null && !ReferenceEquals(current, credentials)
                && (rejectedToken is null ? !current.NeedsRefreshToken() : current.AccessToken != rejectedToken))
                return true;

            string? refreshToken = string.IsNullOrEmpty(credentials.RefreshToken) ? credentials.AccessToken : credentials.RefreshToken;
            string? deviceId = _config.DeviceId;
            string? appIdent = _config.AppIdent;
            if (string.IsNullOrEmpty(refreshToken) || string.IsNullOrEmpty(deviceId) || string.IsNullOrEmpty(appIdent))
                return false;

            IApiAuthService auth = _serviceProvider.GetRequiredService<IApiAuthService>();
            ApiResponseData<CredentialsTokenBase> refreshed = await auth.RefreshAccessTokenAsync(refreshToken, deviceId, appIdent, cancellationToken).ConfigureAwait(false);
            if (refreshed.IsOffline || !refreshed.IsOk() || string.IsNullOrEmpty(refreshed.Response?.AccessToken))
            {
                _logger.LogWarning("Device token refresh failed (offline: {Offline}, code: {Code}).", refreshed.IsOffline, refreshed.Error?.Code);
                return false;
            }

            _config.UpdateCredentials(refreshed.Response);
            return true;
        }
        finally
        {
            _refreshLock.Release();
        }
    }
}
