namespace Artemis.Shared.Data;

/// <summary>
/// Výsledek operace EnsureCredentials() - ResolveToken() - obsahuje oba tokeny,
/// status operace a případnou chybu pro transparentní diagnostiku.
/// </summary>
/// <param name="Credentials">Získané tokeny nebo null při selhání.</param>
/// <param name="Status">Rozlišovací status (cached/refreshed/validOffline/failed).</param>
/// <param name="Exception">Original Exception při selhání nebo null.</param>
public sealed record EnsureCredentialsResult(
    CredentialsTokenBase? Credentials,
    EnsureCredentialsStatus Status,
    Exception? Exception = null)
{
    /// <summary>
    /// True pokud operace skončila úspěšně (cached/refreshed/validOffline).
    /// </summary>
    public bool IsSuccess => Status is EnsureCredentialsStatus.AlreadyActive
        or EnsureCredentialsStatus.Refreshed
        or EnsureCredentialsStatus.LoadedFromPreferences;

    /// <summary>
    /// True pokud výsledek nese neprázdný access token.
    /// </summary>
    public bool HasCredentials => !string.IsNullOrWhiteSpace(Credentials?.AccessToken);
}
