using Artemis.Shared.Api;
using Microsoft.Extensions.Configuration;

namespace Artemis.App.Services;

/// <summary>
/// The Google Drive tokens of this installation, kept in the preferences (loaded once in the
/// background: <see cref="InitializationTask"/>). The OAuth client comes from the configuration
/// keys GoogleClientId and GoogleClientSecret; the Drive folder is named by GoogleBackupFolder,
/// else after the app.
/// </summary>
public class GoogleOAuthTokenProvider : IGoogleOAuthTokenProvider
{
    private const string AccessTokenKey = "googleAccessToken";
    private const string RefreshTokenKey = "googleRefreshToken";
    private const string ExpiresAtKey = "googleExpiresAt";

    private readonly IPreferences _preferences;
    private readonly object _lock = new();

    public GoogleOAuthTokenProvider(IPreferences preferences, IConfiguration configuration)
    {
        _preferences = preferences;
        ClientId = configuration["GoogleClientId"] ?? string.Empty;
        ClientSecret = configuration["GoogleClientSecret"] ?? string.Empty;
        BackupFolderName = configuration["GoogleBackupFolder"] ?? AppInfo.Name;
        InitializationTask = Task.Run(Load);
    }

    /// <summary>
    /// Completes when the stored tokens are loaded.
    /// </summary>
    public Task InitializationTask { get; }

    public string? AccessToken { get; private set; }

    public string? RefreshToken { get; private set; }

    public DateTime? ExpiresAt { get; private set; }

    public string ClientId { get; }

    public string ClientSecret { get; }

    public string AppIdent => Settings.AppIdent;

    public string BackupFolderName { get; }

    /// <summary>
    /// Connected while a refresh token is kept: the access token can always be renewed with it.
    /// </summary>
    public bool IsConnected => !string.IsNullOrEmpty(RefreshToken);

    public void UpdateTokens(string accessToken, string refreshToken, DateTime expiresAt)
    {
        lock (_lock)
        {
            AccessToken = accessToken;
            // Google sends a refresh token only on the first consent; a renewal keeps the old one.
            if (!string.IsNullOrEmpty(refreshToken))
                RefreshToken = refreshToken;
            ExpiresAt = expiresAt;
            _preferences.Set(AccessTokenKey, AccessToken ?? string.Empty);
            _preferences.Set(RefreshTokenKey, RefreshToken ?? string.Empty);
            _preferences.Set(ExpiresAtKey, expiresAt);
        }
        Settings.LocalGoogleDriveConnected = IsConnected;
    }

    public void ClearTokens()
    {
        lock (_lock)
        {
            AccessToken = null;
            RefreshToken = null;
            ExpiresAt = null;
            _preferences.Remove(AccessTokenKey);
            _preferences.Remove(RefreshTokenKey);
            _preferences.Remove(ExpiresAtKey);
        }
        Settings.LocalGoogleDriveConnected = false;
    }

    private void Load()
    {
        lock (_lock)
        {
            AccessToken = NullIfEmpty(_preferences.Get(AccessTokenKey, string.Empty));
            RefreshToken = NullIfEmpty(_preferences.Get(RefreshTokenKey, string.Empty));
            ExpiresAt = _preferences.ContainsKey(ExpiresAtKey) ? _preferences.Get(ExpiresAtKey, DateTime.MinValue) : null;
        }
    }

    private static string? NullIfEmpty(string value) => string.IsNullOrEmpty(value) ? null : value;
}
