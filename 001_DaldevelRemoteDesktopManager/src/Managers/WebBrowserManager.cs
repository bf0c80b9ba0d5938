using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using System;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Managers;

/// <summary>
/// Web Browser Service to open the built-in web browsers
/// </summary>
internal static class WebBrowserManager
{
    /// <summary>
    /// Find a private vault OTP (One Time Password) entry according to the search string of IWebConnection
    /// </summary>

    public static Connection FindOTPPrivateVaultSearch(IWebConnection webCon)
    {
        // Returns the kernel web browser service's result unchanged.
        return Daldevel.RemoteDesktopManager.Kernel.WebBrowserService.FindOTPPrivateVaultSearch(webCon);
    }



    /// <summary>
    /// Open the url in the built-in web browser.
    /// </summary>
    /// <param name="url">The Url.</param>
    /// <returns>The connection result.</returns>
    public static ConnectionResult OpenBrowser(string url)
    {
        return Daldevel.RemoteDesktopManager.Kernel.WebBrowserService.OpenBrowser(url);
    }

    /// <summary>
    /// Read bytes from web if modified since.
    /// </summary>
    /// <param name="url">The Url.</param>
    /// <param name="ifModifiedSince">The date time to compare.</param>
    /// <returns>ModifiedSinceResponse, ModifiedSince, Bytes.</returns>
    public static ModifiedSinceResponse ReadBytesFromWebIfModifiedSince(string url, DateTime ifModifiedSince)
    {
        // The result holds the response, the modified-since time and the bytes.
        return Daldevel.RemoteDesktopManager.Kernel.WebBrowserService.ReadBytesFromWebIfModifiedSince(url, ifModifiedSince);
    }

    /// <summary>
    /// Resolves the custom auto fill settings.
    /// </summary>
    /// <param name="con">The connection.</param>
    public static void ResolveCustomAutoFillSettings(Connection con)
    {
        // The connection is handed to the kernel web browser service; nothing is returned.
        Daldevel.RemoteDesktopManager.Kernel.WebBrowserService.ResolveCustomAutoFillSettings(con);
    }
}
