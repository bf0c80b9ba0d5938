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
        // The entry of the private vault whose name is the search string, or null.
        var search = webCon?.OTPPrivateVaultSearchString;
        if (string.IsNullOrEmpty(search))
            return null;
        return EngineCurrencyManager.PrivateVaultEngine?.InternalConnectionList.List
            .FirstOrDefault(c => string.Equals(c.Name, search, StringComparison.OrdinalIgnoreCase));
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
        // The result holds the response, the modified-since time and the bytes (none when the
        // server answers that nothing changed).
        using (var client = new System.Net.Http.HttpClient())
        using (var request = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, url))
        {
            request.Headers.IfModifiedSince = ifModifiedSince;
            using (var response = client.SendAsync(request).GetAwaiter().GetResult())
            {
                return new ModifiedSinceResponse
                {
                    StatusCode = response.StatusCode,
                    LastModified = response.Content.Headers.LastModified?.UtcDateTime ?? ifModifiedSince,
                    ByteArray = response.StatusCode == System.Net.HttpStatusCode.NotModified ? new byte[0] : response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult()
                };
            }
        }
    }

    /// <summary>
    /// Resolves the custom auto fill settings.
    /// </summary>
    /// <param name="con">The connection.</param>
    public static void ResolveCustomAutoFillSettings(Connection con)
    {
        // The variables in the values of the custom auto-fill fields are replaced by the entry's.
        foreach (var item in con?.Web?.CustomAutoFillHtmlItems ?? new WebCustomAutoFillHtmlItem[0])
            item.Value = VariableManager.ReplaceVariables(item.Value, con);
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
