// Stand-in for the Windows host's MAUI Connectivity: the network state of this machine's interfaces.
using System.Net.NetworkInformation;
using Microsoft.Maui.Networking;

namespace WindowsAppSDK;

/// <summary>
/// Internet when an interface that is up (not loopback) has a gateway, Local when one is up
/// without a gateway, None otherwise. ConnectivityChanged follows the machine's address changes.
/// </summary>
internal sealed class HeadlessConnectivity : IConnectivity
{
    private NetworkAccess _lastAccess;

    public HeadlessConnectivity()
    {
        _lastAccess = NetworkAccess;
        NetworkChange.NetworkAddressChanged += (s, e) =>
        {
            var access = NetworkAccess;
            if (access == _lastAccess)
                return;
            _lastAccess = access;
            ConnectivityChanged?.Invoke(this, new ConnectivityChangedEventArgs(access, ConnectionProfiles));
        };
    }

    public NetworkAccess NetworkAccess
    {
        get
        {
            var up = UpInterfaces().ToList();
            if (up.Any(i => i.GetIPProperties().GatewayAddresses.Count > 0))
                return NetworkAccess.Internet;
            return up.Count > 0 ? NetworkAccess.Local : NetworkAccess.None;
        }
    }

    public IEnumerable<ConnectionProfile> ConnectionProfiles
        => UpInterfaces().Select(i => i.NetworkInterfaceType switch
        {
            NetworkInterfaceType.Wireless80211 => ConnectionProfile.WiFi,
            NetworkInterfaceType.Ethernet or NetworkInterfaceType.GigabitEthernet or NetworkInterfaceType.FastEthernetT => ConnectionProfile.Ethernet,
            _ => ConnectionProfile.Unknown,
        }).Distinct().ToList();

    public event EventHandler<ConnectivityChangedEventArgs>? ConnectivityChanged;

    private static IEnumerable<NetworkInterface> UpInterfaces()
        => NetworkInterface.GetAllNetworkInterfaces()
            .Where(i => i.OperationalStatus == OperationalStatus.Up && i.NetworkInterfaceType != NetworkInterfaceType.Loopback);
}
