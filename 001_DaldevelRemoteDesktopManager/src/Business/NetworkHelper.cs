/*
 * Exposes the ping service's internet-connectivity flag as a static property.
 */
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business;

public static class NetworkHelper
{
    public static bool IsInternetConnected => PingService.HasActiveInternetConnection;
}
