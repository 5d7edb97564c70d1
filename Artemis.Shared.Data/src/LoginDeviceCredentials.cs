namespace Artemis.Shared.Data;
/// <summary>
/// Assigns license access token to selected device.
/// </summary>
public class LoginDeviceCredentials
{
    /// <summary>
    /// Zařízení.
    /// </summary>
    public DeviceItem? Device { get; set; }

    /// <summary>
    /// Same CredentialsTokenBase type that EnsureCredentialsResult carries in Credentials.
    /// </summary>
    public CredentialsTokenBase? DeviceCredentials { get; set; }

    /// <summary>
    /// Označuje stav offline - nebyl ověřen řádný login zpětně tzn. DeviceCredentials == null je možný jen když je stavu auto generování guid
    /// </summary>
    public bool IsOffline { get; set; }
}
