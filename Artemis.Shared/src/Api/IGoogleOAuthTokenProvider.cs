/*
 * Holds Google OAuth access and refresh tokens with expiry, client credentials, app ident and
 * backup folder name; UpdateTokens stores a new set, ClearTokens discards it.
 */
namespace Artemis.Shared.Api
{
    public interface IGoogleOAuthTokenProvider
    {
        string? AccessToken { get; }

        string? RefreshToken { get; }

        DateTime? ExpiresAt { get; }

        string ClientId { get; }

        string ClientSecret { get; }

        string AppIdent { get; }

        string BackupFolderName { get; }

        bool IsConnected { get; }

        void UpdateTokens(string accessToken, string refreshToken, DateTime expiresAt);

        void ClearTokens();
    }
}
