using System.Net;
using System.Net.Http.Headers;

using Artemis.Shared.Api;

using Microsoft.Extensions.DependencyInjection;

namespace Artemis.Shared.Handlers;

/// <summary>
/// Sends the Google access token of <see cref="IGoogleOAuthTokenProvider"/> as a bearer token.
/// A missing or expiring token is refreshed first through <see cref="IApiGoogleAuthService"/>;
/// a 401 answer to a request without a body is refreshed and sent once more.
/// </summary>
internal class ApiGoogleDriveAuthHandler : DelegatingHandler
{
    /// <summary>
    /// A token that expires within this time is refreshed before it is sent.
    /// </summary>
    private static readonly TimeSpan ExpiryMargin = TimeSpan.FromMinutes(1);

    private readonly IGoogleOAuthTokenProvider _tokenProvider;
    private readonly IServiceProvider _serviceProvider;

    public ApiGoogleDriveAuthHandler(IGoogleOAuthTokenProvider tokenProvider, IServiceProvider serviceProvider)
    {
        _tokenProvider = tokenProvider ?? throw new ArgumentNullException(nameof(tokenProvider));
        _serviceProvider = serviceProvider ?? throw new ArgumentNullException(nameof(serviceProvider));
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        bool refreshed = false;
        if (string.IsNullOrEmpty(_tokenProvider.AccessToken)
            || (_tokenProvider.ExpiresAt is DateTime expiresAt && expiresAt.ToUniversalTime() <= DateTime.UtcNow + ExpiryMargin))
        {
            refreshed = await RefreshAsync(cancellationToken).ConfigureAwait(false);
        }

        SetBearer(request);
        HttpResponseMessage response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);

        // Only a request without a body is sent again; a body may have been read already.
        if (response.StatusCode != HttpStatusCode.Unauthorized || request.Content is not null || refreshed
            || !await RefreshAsync(cancellationToken).ConfigureAwait(false))
            return response;

        response.Dispose();
        SetBearer(request);
        return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
    }

    private void SetBearer(HttpRequestMessage request)
    {
        string? accessToken = _tokenProvider.AccessToken;
        if (!string.IsNullOrEmpty(accessToken))
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
    }

    private Task<bool> RefreshAsync(CancellationToken cancellationToken)
        => string.IsNullOrEmpty(_tokenProvider.RefreshToken)
            ? Task.FromResult(false)
            : _serviceProvider.GetRequiredService<IApiGoogleAuthService>().RefreshAccessTokenAsync(cancellationToken);
}
