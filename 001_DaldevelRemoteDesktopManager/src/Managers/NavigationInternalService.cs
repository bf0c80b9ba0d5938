/*
 * Builds an open-connection URI by passing the connection to the Kernel NavigationInternalService;
 * no checks happen here, so the Kernel's string is returned as is.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    internal static class NavigationInternalService
    {
        internal static string GenerateOpenConnectionUri(Daldevel.RemoteDesktopManager.Business.Connection connection)
        {
            return Daldevel.RemoteDesktopManager.Kernel.NavigationInternalService.GenerateOpenConnectionUri(connection);
        }
    }
}
