namespace Artemis.Shared.Api
{
    /// <summary>
    /// Google OAuth token refresh and revoke for the Drive backup.
    /// </summary>
    public interface IApiGoogleAuthService
    {
        Task<bool> RefreshAccessTokenAsync(CancellationToken token = default);
        Task<bool> RevokeAccessTokenAsync(CancellationToken token = default);
        Task DisconnectAsync(CancellationToken token = default);
    }
}
