/*
 * Classifies a connection's reachability. A WaykDen connection is Online or Offline according to
 * its Wayk Connected flag, and every other type is Unavailable.
 */
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business.WaykDen
{
    public class ConnectionAvailableProvider : ConnectionAvailableProviderBase
    {
        public bool CheckForServerAvailability => true;

		public ConnectionIsAvailable GetIsOnlineResult(Connection connection)
        {
            switch (connection.ConnectionType)
            {
                case ConnectionType.WaykDen:
                    // For WaykDen connections, connection.Wayk must not be null or this line
                    // throws.
                    if (connection.Wayk.Connected)
                        return ConnectionIsAvailable.Online;
                    return ConnectionIsAvailable.Offline;
                default:
                    return ConnectionIsAvailable.Unavailable;
            }
        }
    }
}
