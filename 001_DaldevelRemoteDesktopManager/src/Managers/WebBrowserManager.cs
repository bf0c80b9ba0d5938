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
    /// <summary>
    /// The url as typed, with "http://" put in front when it names no scheme.
    /// </summary>
    public static string ExtractUrl(string url)
    {
        url = (url ?? string.Empty).Trim();
        if (url.Length == 0 || url.Contains("://") || url.StartsWith("about:", StringComparison.OrdinalIgnoreCase))
            return url;
        return "http://" + url;
    }

    /// <summary>
    /// The url with "[domain\]user:password@" written before its host, the parts url-encoded when
    /// asked. A url without user name is returned unchanged.
    /// </summary>
    public static string InsertBasicAuthentication(string url, string userName, string domain, string password, bool urlEncode)
    {
        if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(userName))
            return url;

        string Encode(string value) => urlEncode ? Uri.EscapeDataString(value ?? string.Empty) : value ?? string.Empty;
        var user = string.IsNullOrEmpty(domain) ? Encode(userName) : Encode(domain + "\\" + userName);
        var credentials = user + (string.IsNullOrEmpty(password) ? string.Empty : ":" + Encode(password)) + "@";

        url = ExtractUrl(url);
        var start = url.IndexOf("://", StringComparison.Ordinal) + 3;
        return url.Substring(0, start) + credentials + url.Substring(start);
    }

    /// <summary>
    /// Sends content to url with PUT and hands back the server's answer.
    /// </summary>
    public static System.Net.HttpWebResponse SaveFileStreamToWeb(string url, string content)
    {
#pragma warning disable SYSLIB0014
        var request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
#pragma warning restore SYSLIB0014
        request.Method = "PUT";
        var bytes = System.Text.Encoding.UTF8.GetBytes(content ?? string.Empty);
        request.ContentLength = bytes.Length;
        using (var stream = request.GetRequestStream())
        {
            stream.Write(bytes, 0, bytes.Length);
        }
        return (System.Net.HttpWebResponse)request.GetResponse();
    }
}
