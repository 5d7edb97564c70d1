namespace Artemis.Data;

/// <summary>
/// Settings of the hybrid (cloud-backed) orders, kept as a settings row of the local database.
/// </summary>
public class HybridOrdersSettings
{
    /// <summary> Orders are kept in the cloud as well as in the local database. </summary>
    public bool Enabled { get; set; }

    /// <summary> Tickets of hybrid orders are printed by this device. </summary>
    public bool LocalBonPrint { get; set; }
}

/// <summary>
/// Ticket (bon) print settings, kept as a settings row of the local database: the fallback
/// printer of each ticket printer.
/// </summary>
public class BonPrintSettings
{
    /// <summary> Fallback device code per device code. </summary>
    public Dictionary<string, string> Fallbacks { get; set; } = new(StringComparer.OrdinalIgnoreCase);

    /// <summary> Fallback used for any device that has no own entry. </summary>
    public string? DefaultFallback { get; set; }

    /// <summary>
    /// The device a failed ticket goes to instead of the given one: its own fallback, else the
    /// default one; null when there is none or it is the failed device itself.
    /// </summary>
    public string? ResolveFallback(string? deviceCode)
    {
        string? fallback = null;
        if (!string.IsNullOrWhiteSpace(deviceCode) && Fallbacks != null && Fallbacks.TryGetValue(deviceCode, out var own))
            fallback = own;
        if (string.IsNullOrWhiteSpace(fallback))
            fallback = DefaultFallback;
        if (string.IsNullOrWhiteSpace(fallback) || string.Equals(fallback, deviceCode, StringComparison.OrdinalIgnoreCase))
            return null;
        return fallback;
    }
}

/// <summary>
/// Versions of the synced data sets last pulled from the server, kept as a settings row of the
/// local database.
/// </summary>
public class SyncVersionsState
{
}
