using Artemis.Shared.Api;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Services;

/// <summary>
/// In-memory token provider without persistence — for the socket callback.
/// The State object only gives us the <see cref="CredentialsTokenBase"/>; this class swaps
/// in the same object so the DPStatusAPI / TaskAPI / WorkspaceAPI / SystemSettingsAPI
/// see the current token while the callback runs — without touching the DB or
/// the governor database.
/// </summary>
public class InMemoryTokenProvider : IApiConfigBaseProvider {
    /// <summary>
    /// A single reference swap; readers see either the old or the new credentials object, never a
    /// mix of fields from both.
    /// </summary>
    private CredentialsTokenBase? _credentials;

    public string? AccessTokenRefresh => this._credentials?.RefreshToken;
    public string? AccessToken        => this._credentials?.AccessToken;
    public string? AppIdent           => this._credentials?.AppIdent;
    public string? DeviceId           => this._credentials?.Guid;

    public CredentialsTokenBase? Credentials => this._credentials;

    /// <summary>
    /// Always null; this provider carries no app type.
    /// </summary>
    public string? AppType => null;

    /// <summary>
    /// Stores the given object by reference, so later changes to it are visible to API calls made
    /// through this provider.
    /// </summary>
    public void UpdateCredentials(CredentialsTokenBase newCredentials) {
        this._credentials = newCredentials;
    }

    /// <summary>
    /// After clearing, every token property returns null until credentials are set again.
    /// </summary>
    public void ClearCredentials() {
        this._credentials = null;
    }
}
