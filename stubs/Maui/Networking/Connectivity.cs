// Stands in for MAUI Essentials' Connectivity (Microsoft.Maui.Networking), the phone's network state: here
// the machine's network interfaces answer (Internet when a non-loopback interface is up with a gateway,
// Local when one is up without), unless the environment variable PRIOTALKER_NETWORK_ACCESS names a
// NetworkAccess value. Only the members the app calls.
using System;
using System.Linq;
using System.Net.NetworkInformation;

namespace Microsoft.Maui.Networking;

public enum NetworkAccess
{
    Unknown,
    None,
    Local,
    ConstrainedInternet,
    Internet
}

public interface IConnectivity
{
    NetworkAccess NetworkAccess { get; }
}

public static class Connectivity
{
    public static IConnectivity Current { get; } = new MachineConnectivity();
}

class MachineConnectivity : IConnectivity
{
    public NetworkAccess NetworkAccess
    {
        get
        {
            if (Enum.TryParse(Environment.GetEnvironmentVariable("PRIOTALKER_NETWORK_ACCESS"), true, out NetworkAccess access))
                return access;
            var up = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .ToList();
            if (up.Count == 0)
                return NetworkAccess.None;
            return up.Any(n => n.GetIPProperties().GatewayAddresses.Count > 0) ? NetworkAccess.Internet : NetworkAccess.Local;
        }
    }
}
