/*
 * Forwards a connection and its showMessage flag, true by default, unchanged to the Kernel
 * ConnectionStatusUIService and returns the bool it gives back.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connections;

namespace Daldevel.RemoteDesktopManager.Managers
{
    internal static class ConnectionStatusUIService
    {
        internal static bool ProcessStatus(Daldevel.RemoteDesktopManager.Business.Connection connection, bool showMessage = true)
                {
            return Daldevel.RemoteDesktopManager.Kernel.ConnectionStatusUIService.ProcessStatus(connection, showMessage);
        }
    }
}
