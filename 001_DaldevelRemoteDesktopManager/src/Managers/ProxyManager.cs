using System.Net;

namespace Daldevel.RemoteDesktopManager.Managers;

/// <summary>
/// Manager to apply the proxy settings of the application.
/// </summary>
internal static class ProxyManager
{
    /// <summary>
    /// Apply the proxy of RDM to the web request.
    /// </summary>
    /// <param name="webRequest"></param>
    public static void ApplyProxy(WebRequest webRequest)
    {
        // The request is handed to the kernel proxy service to be changed in place; nothing is
        // returned.
        Daldevel.RemoteDesktopManager.Kernel.ProxyService.ApplyProxy(webRequest);
    }
}
