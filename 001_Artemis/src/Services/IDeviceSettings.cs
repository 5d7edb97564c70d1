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
}
