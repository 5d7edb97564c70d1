namespace Artemis.Shared.Data;

/// <summary>
/// Access and refresh token pair of a user or device, bound to a tenant (AppIdent).
/// </summary>
public class CredentialsTokenBase : IObjectGuidOwner
{
    /// <summary>
    /// Tokens are refreshed this long before they expire.
    /// </summary>
    public static readonly TimeSpan RefreshBeforeExpiration = TimeSpan.FromMinutes(5);

    /// <summary>
    /// Guid of the user or device the tokens belong to.
    /// </summary>
    public string Guid { get; set; } = string.Empty;
    public string AppIdent { get; set; } = string.Empty;
    public string AccessToken { get; set; } = string.Empty;
    public string RefreshToken { get; set; } = string.Empty;

    /// <summary>
    /// Expiration of the access token in Unix seconds (UTC).
    /// </summary>
    public long TokenExpiration { get; set; }

    [System.Text.Json.Serialization.JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public DateTime TokenExpirationLocalDateTime => DateTimeOffset.FromUnixTimeSeconds(TokenExpiration).LocalDateTime;

    /// <summary>
    /// True when an access token is present and has not expired.
    /// </summary>
    public bool IsValidToken() =>
        !string.IsNullOrWhiteSpace(AccessToken) && DateTimeOffset.UtcNow.ToUnixTimeSeconds() < TokenExpiration;

    /// <summary>
    /// True when the access token has expired or expires within RefreshBeforeExpiration.
    /// </summary>
    public bool NeedsRefreshToken() =>
        string.IsNullOrWhiteSpace(AccessToken)
        || DateTimeOffset.UtcNow.Add(RefreshBeforeExpiration).ToUnixTimeSeconds() >= TokenExpiration;
}
