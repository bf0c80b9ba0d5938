/*
 * Builds the accounts query from the parameter object, sends it as one blocking HTTP GET and maps
 * the JSON reply onto a password result; a reply that is not a success status becomes an exception
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Fetches an account's password from a CyberArk Central Credential Provider through its web
    /// service (AIMWebService/api/Accounts).
    /// </summary>
    public static class CyberArkAimManager
    {
        public static CyberArkAimPassword GetPasswordViaHttpWebRequest(CyberArkAimParameter parameters)
        {
            // AppID is always sent, even when empty; each value is URL-encoded, so a space becomes
            // '+'.
            var query = new List<string> { "AppID=" + WebUtility.UrlEncode(parameters.AppID) };
            void Add(string name, string value)
            {
                // Safe, Folder, Object and reason join the query only when they hold text.
                if (!string.IsNullOrEmpty(value))
                    query.Add(name + "=" + WebUtility.UrlEncode(value));
            }
            Add("Safe", parameters.Safe);
            Add("Folder", parameters.Folder);
            Add("Object", parameters.Object);
            Add("reason", parameters.reason);

            // Trailing slashes are trimmed from the base address so that it never ends up with a
            // doubled slash before the service path.
            var url = parameters.AimUrl.TrimEnd('/') + "/AIMWebService/api/Accounts?" + string.Join("&", query);
            using (var client = new HttpClient())
            {
                // The body is read before the status check so that the exception message can carry
                // the server's reply text.
                var response = client.GetAsync(url).GetAwaiter().GetResult();
                var text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                if (!response.IsSuccessStatusCode)
                    throw new InvalidOperationException($"{(int)response.StatusCode} {response.StatusCode}: {text}");

                var account = JObject.Parse(text);
                // A field missing from the reply comes back as null; Domain falls back to Address
                // only when LogonDomain is absent or null.
                return new CyberArkAimPassword
                {
                    Password = (string)account["Content"],
                    Username = (string)account["UserName"],
                    Domain = (string)account["LogonDomain"] ?? (string)account["Address"]
                };
            }
        }
    }
}
