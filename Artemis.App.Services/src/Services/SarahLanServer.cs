namespace Artemis.App.Services.Services;

/// <summary>
/// A Sarah print server found on the LAN, with the device codes it serves.
/// </summary>
internal class SarahLanServer
{
    /// <summary>
    /// Instance id (client key) of the server.
    /// </summary>
    public string Name { get; set; } = string.Empty;

    public string DeviceName { get; set; } = string.Empty;

    public string Url { get; set; } = string.Empty;

    public List<string> Codes { get; set; } = new();

    public bool IsUnreachable { get; set; }

    public DateTime? UnreachableSince { get; set; }

    public DateTime? LastSeen { get; set; }

    /// <summary>
    /// Codes that another found server serves too.
    /// </summary>
    public List<string> ConflictCodes { get; set; } = new();

    public string DisplayName => string.IsNullOrWhiteSpace(DeviceName) ? Name : DeviceName;
}
