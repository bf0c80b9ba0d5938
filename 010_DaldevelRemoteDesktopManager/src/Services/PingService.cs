/*
 * Reports network availability, checks whether hosts and URLs are reachable, resolves host IPs and
 * wakes machines, all through the static PingManager. Each property is read again on every access.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class PingService : IPingService
    {
        public bool HasActiveInternetConnection => PingManager.HasActiveInternetConnection;
        public bool IsNetworkAvailable => PingManager.IsNetworkAvailable;
        public string LocalIP => PingManager.LocalIP;

        public string ServiceName => "Ping Service";

        public bool IsOnline(IsOnlineParameter parameters)
        {
            return PingManager.IsOnline(parameters);
        }

        public bool IsUrlOnline(string url)
        {
            return PingManager.IsUrlOnline(url);
        }

        public string ResolveHostIP(string host)
        {
            return PingManager.ResolveHostIP(host);
        }

        /// <summary>
        /// Returns the manager's result for waking the machine behind the given connection.
        /// </summary>
        public bool WakeUp(Connection connection)
        {
            return PingManager.WakeUp(connection);
        }
        
    }
}
