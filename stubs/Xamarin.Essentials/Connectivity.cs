// Stand-in for the Android part of Xamarin.Essentials: Connectivity reports this machine's network, from
// its network interfaces (an interface other than loopback that is up counts as internet).
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace Xamarin.Essentials
{
    public enum NetworkAccess { Unknown, None, Local, ConstrainedInternet, Internet }

    public enum ConnectionProfile { Unknown, Bluetooth, Cellular, Ethernet, WiFi }

    public static class Connectivity
    {
        static IEnumerable<NetworkInterface> Up =>
            NetworkInterface.GetAllNetworkInterfaces().Where(n => n.OperationalStatus == OperationalStatus.Up);

        public static NetworkAccess NetworkAccess =>
            Up.Any(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback) ? NetworkAccess.Internet
            : Up.Any() ? NetworkAccess.Local
            : NetworkAccess.None;

        public static IEnumerable<ConnectionProfile> ConnectionProfiles =>
            Up.Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
              .Select(n => n.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 ? ConnectionProfile.WiFi : ConnectionProfile.Ethernet)
              .Distinct()
              .ToList();
    }
}
