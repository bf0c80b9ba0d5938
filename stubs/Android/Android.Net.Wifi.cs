// Stand-in for the Android.Net.Wifi namespace of the Android runtime for C# (Mono.Android): the DHCP facts
// of the network the device is on, taken from this machine's network interfaces.
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Android.Net.Wifi
{
    public class WifiManager : Java.Lang.Object
    {
        public DhcpInfo DhcpInfo
        {
            get
            {
                var servers = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.OperationalStatus == OperationalStatus.Up)
                    .SelectMany(n => n.GetIPProperties().DnsAddresses)
                    .Where(a => a.AddressFamily == AddressFamily.InterNetwork)
                    .Distinct()
                    .Select(a => System.BitConverter.ToInt32(a.GetAddressBytes(), 0))
                    .ToList();
                return new DhcpInfo
                {
                    Dns1 = servers.Count > 0 ? servers[0] : 0,
                    Dns2 = servers.Count > 1 ? servers[1] : 0,
                };
            }
        }
    }

    /// <summary>IPv4 addresses as Android gives them: the first byte of the address in the lowest byte.</summary>
    public class DhcpInfo : Java.Lang.Object
    {
        public int Dns1 { get; set; }
        public int Dns2 { get; set; }
    }
}
