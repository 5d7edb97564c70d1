using Artemis.Shared.Data;

namespace Artemis.Shared.Api;

/// <summary>
/// The device credentials the API clients send: tokens, app ident and device id.
/// </summary>
public interface IApiConfigBaseProvider
{
    string? AccessTokenRefresh { get; }
    string? AccessToken { get; }
    string? AppIdent { get; }
    string? DeviceId { get; }
    string? AppType { get; }
    CredentialsTokenBase? Credentials { get; }
    void UpdateCredentials(CredentialsTokenBase newCredentials);
    void ClearCredentials();
}
