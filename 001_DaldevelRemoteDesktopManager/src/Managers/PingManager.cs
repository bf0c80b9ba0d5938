using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers;

/// <summary>
/// Ping Manager
/// </summary>
internal static class PingManager
{
    /// <summary>
    /// A quick pass to test if the ip is online
    /// </summary>
    public static bool IsOnline(IsOnlineParameter param)
    {
        // Returns the kernel ping service's answer unchanged.
        return Daldevel.RemoteDesktopManager.Kernel.PingService.IsOnline(param);
    }

    /// <summary>
    /// Determines whether the url is online.
    /// </summary>
    public static bool IsUrlOnline(string url)
    {
        // The url is passed through as given, with no checks made here.
        return Daldevel.RemoteDesktopManager.Kernel.PingService.IsUrlOnline(url);
    }
}
