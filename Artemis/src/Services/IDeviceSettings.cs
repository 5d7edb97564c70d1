namespace Artemis.Services;

/// <summary>
/// Read-only identity of this device and app, used for server calls.
/// </summary>
public interface IDeviceSettings
{
    string AppIdent { get; }

    string DeviceId { get; }

    string DbGuid { get; }

    string SarahUrlEndpoint { get; }

    /// <summary>
    /// Sarah servers are found on the local network instead of at SarahUrlEndpoint; on when no
    /// endpoint is set, since the fixed-server setup needs one.
    /// </summary>
    bool SarahLanDiscovery => string.IsNullOrWhiteSpace(SarahUrlEndpoint);

    /// <summary>
    /// The id this device is registered under at the server; DeviceId unless an implementation
    /// keeps it apart.
    /// </summary>
    string RegisteredDeviceId => DeviceId;
}
