using System.Linq;
using System.Net.NetworkInformation;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Registered at start as INetworkService.
    /// </summary>
    public class NetworkService : INetworkService
    {
        public string ServiceName => "NetworkService";

        /// <summary>
        /// The name of the first interface that is up and is no loopback (the zone that an IPv6
        /// address of this device names), or null when there is none.
        /// </summary>
        public string GetPrimaryNetworkInterface() => NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)?.Name;
    }
}
