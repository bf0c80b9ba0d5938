/*
 * A shared HttpClient carries every request, and each request is built by Send from the vault
 * address, the virtual directory and an API path. Login comes first and gives the token that later
 * calls pass back in the Authorization header. Logoff ends the session. Send logs any non-success
 * status and returns null, so null from the public methods means a refused or failed request.
 * Otherwise the methods read fields out of the JSON answer by name.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Daldevel.RemoteDesktopManager.Business;
using Newtonsoft.Json.Linq;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Talks to the web API of a CyberArk vault (the password vault web access): sign in, list the
    /// safes, read an account and check its password out, sign out. The base address is the vault's
    /// address followed by the virtual directory the entry names.
    /// </summary>
    public static class CyberArkManager
    {
        /// <summary>
        /// No headers or base address are set on the shared client; each request carries its own
        /// headers, so one client serves every vault.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();

        /// <summary>The entries hold no API generation of their own; the vault is reached through its current API.</summary>
        public static CyberArkApiVersion GetAPIVersion(CredentialsConnection credentials)
        {
            // Every entry gets V10, so the older WebServices paths in Login and Logoff are taken
            // only when a caller passes another version itself.
            return CyberArkApiVersion.V10;
        }

        /// <summary>Signs in and gives the session token, or null when the vault refuses.</summary>
        public static string Login(string url, string virtualDirectory, CyberArkApiVersion apiVersion, CyberArkAuthenticationMode authenticationMode, string userName, string password)
        {
            // The mode goes into the path by its enum member name; a member named Cyberark gives
            // "API/auth/Cyberark/Logon".
            string path = apiVersion == CyberArkApiVersion.V10
                ? "API/auth/" + authenticationMode + "/Logon"
                : "WebServices/auth/Cyberark/CyberArkAuthenticationService.svc/Logon";
            JToken result = Send(HttpMethod.Post, url, virtualDirectory, path, null, new JObject { ["username"] = userName, ["password"] = password });
            if (result == null)
            {
                return null;
            }

            // A V10 answer is a bare JSON string, which is the token. The older answer is an
            // object holding CyberArkLogonResult; if that member is missing, the cast gives null.
            return result.Type == JTokenType.String ? result.Value<string>() : (string)result["CyberArkLogonResult"];
        }

        public static void Logoff(string url, string virtualDirectory, CyberArkApiVersion apiVersion, string token)
        {
            // The answer is ignored; a failed logoff is only logged by Send.
            Send(HttpMethod.Post, url, virtualDirectory, apiVersion == CyberArkApiVersion.V10 ? "API/Auth/Logoff" : "WebServices/auth/Cyberark/CyberArkAuthenticationService.svc/Logoff", token, new JObject());
        }

        public static CyberArkSafe[] GetAllSafes(string url, string virtualDirectory, string token)
        {
            JToken result = Send(HttpMethod.Get, url, virtualDirectory, "API/Safes", token, null);
            // Null when the request fails or the answer has no "value" member. A safe without a
            // safeName gets a null name.
            return result?["value"]?.Select(s => new CyberArkSafe { SafeName = (string)s["safeName"], Description = (string)s["description"] }).ToArray();
        }

        /// <summary>
        /// Reads an account; its domain is taken from the field the entry names (address, the
        /// account's domain or logon domain property, or a custom property), or left empty.
        /// </summary>
        public static CyberArkAccountV10 GetAccount(string url, string virtualDirectory, string token, string accountId, CyberArkDomainSearchMethod searchMethod, CyberArkDomainField domainField, string customField)
        {
            // Escaping keeps the id one path segment; "a/b" is sent as "a%2Fb".
            JToken result = Send(HttpMethod.Get, url, virtualDirectory, "API/Accounts/" + Uri.EscapeDataString(accountId), token, null);
            if (result == null)
            {
                return null;
            }

            JToken properties = result["platformAccountProperties"];
            var account = new CyberArkAccountV10
            {
                ID = (string)result["id"],
                Name = (string)result["name"],
                Address = (string)result["address"],
                Username = (string)result["userName"],
                PlatformID = (string)result["platformId"],
                SafeName = (string)result["safeName"],
                AccessRestrictedToRemoteMachines = (bool?)result["remoteMachinesAccess"]?["accessRestrictedToRemoteMachines"] ?? false,
                RemoteMachines = ((string)result["remoteMachinesAccess"]?["remoteMachines"])?.Split(';', StringSplitOptions.RemoveEmptyEntries)
            };

            // With no search method, Domain stays unset whatever field is named.
            if (searchMethod != CyberArkDomainSearchMethod.None)
            {
                switch (domainField)
                {
                    case CyberArkDomainField.Address:
                        account.Domain = account.Address;
                        break;
                    case CyberArkDomainField.LogonDomain:
                        account.Domain = (string)properties?["LogonDomain"];
                        break;
                    case CyberArkDomainField.Custom:
                        // An empty custom field name leaves Domain null instead of looking up a
                        // property with an empty name.
                        account.Domain = string.IsNullOrEmpty(customField) ? null : (string)properties?[customField];
                        break;
                    default:
                        // Any other field value reads the platform property named "Domain".
                        account.Domain = (string)properties?["Domain"];
                        break;
                }
            }

            return account;
        }

        /// <summary>Checks the account's password out, giving the reason and ticket the vault asks for.</summary>
        public static string GetAccountPassword(string url, string virtualDirectory, string token, string accountId, string reason, string ticketingSystem, long ticketNumber, string machine)
        {
            // Null texts are sent as empty strings, and a ticket number of 0 sends an empty
            // TicketId.
            var body = new JObject { ["reason"] = reason ?? string.Empty, ["TicketingSystemName"] = ticketingSystem ?? string.Empty, ["TicketId"] = ticketNumber == 0 ? string.Empty : ticketNumber.ToString(), ["Machine"] = machine ?? string.Empty };
            JToken result = Send(HttpMethod.Post, url, virtualDirectory, "API/Accounts/" + Uri.EscapeDataString(accountId) + "/Password/Retrieve", token, body);
            // A string answer is the password itself. Any other token gives its JSON text, and a
            // failed request gives null.
            return result?.Type == JTokenType.String ? result.Value<string>() : result?.ToString();
        }

        private static JToken Send(HttpMethod method, string url, string virtualDirectory, string path, string token, JObject body)
        {
            // Slashes are trimmed at the joins: "x/" with "/PasswordVault/" and "API/Safes" gives
            // "x/PasswordVault/API/Safes".
            var request = new HttpRequestMessage(method, url.TrimEnd('/') + "/" + virtualDirectory.Trim('/') + "/" + path);
            if (!string.IsNullOrEmpty(token))
            {
                // The token is sent as the whole header value with no scheme in front. Adding it
                // without validation keeps the header parser from rejecting that form.
                request.Headers.TryAddWithoutValidation("Authorization", token);
            }

            if (body != null)
            {
                request.Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
            }

            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // The synchronous Send blocks the caller until the whole response has arrived.
            HttpResponseMessage response = client.Send(request);
            if (!response.IsSuccessStatusCode)
            {
                // Only the path and the numeric status are logged, not the body.
                LogManager.LogDebug("CyberArk " + path + ": " + (int)response.StatusCode);
                return null;
            }

            string text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            // An empty body gives null. Any other text must be valid JSON, or the parse throws to
            // the caller.
            return string.IsNullOrEmpty(text) ? null : JToken.Parse(text);
        }
    }
}
