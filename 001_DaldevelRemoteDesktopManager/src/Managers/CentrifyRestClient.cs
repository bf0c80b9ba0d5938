/*
 * Every call blocks on a POST of a JSON body to the endpoint plus a path, and gives back the
 * answer's top-level members as a dictionary. The session is carried by cookies that the handler
 * keeps between calls on one instance. The static classes hold the member names of an
 * authentication answer and the mechanism, action and state strings that go into its requests. The
 * session, tenant, challenge and reset properties are plain values: CallApi neither reads nor
 * fills them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Speaks JSON to a Centrify tenant: every call posts its parameters to a path of the tenant's
    /// address and gives back the answer's members, with the session kept in the cookies.
    /// </summary>
    public class CentrifyRestClient
    {
        public const string OathApplicationID = "/Security/AdvanceAuthentication";

        private readonly HttpClient httpClient;

        public CentrifyRestClient(string endpoint)
        {
            Endpoint = endpoint;
            // The cookie container belongs to this instance's handler, so cookies set by one
            // answer go out with later calls on the same client; a new client starts with none.
            httpClient = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
            httpClient.DefaultRequestHeaders.Add("X-CENTRIFY-NATIVE-CLIENT", "true");
        }

        public bool AllowPasswordReset { get; set; }

        public JToken ChallengeCollection { get; set; }

        public string Endpoint { get; set; }

        public string SessionId { get; set; }

        public string TenantId { get; set; }

        public Dictionary<string, dynamic> CallApi(string path, Dictionary<string, object> parameters)
        {
            var content = new StringContent(JsonConvert.SerializeObject(parameters), Encoding.UTF8, "application/json");
            // Trailing slashes are cut from Endpoint and the path is appended as it stands, so
            // "base/" plus "/Security/AdvanceAuthentication" gives one slash. Result blocks the
            // calling thread until the answer arrives.
            var response = httpClient.PostAsync(Endpoint.TrimEnd('/') + path, content).Result;
            // A non-success status throws here, before the body is read.
            response.EnsureSuccessStatusCode();

            // The body must be a JSON object; an array or a bare value makes the parse throw.
            var answer = JObject.Parse(response.Content.ReadAsStringAsync().Result);

            // Scalar members become plain .NET values, with JSON null giving null. Objects and
            // arrays stay JTokens, so callers can index into them further.
            return answer.Properties().ToDictionary(p => p.Name, p => p.Value is JValue value ? value.Value : (dynamic)p.Value);
        }
    }

    /// <summary>
    /// The names of the members of a Centrify authentication answer.
    /// </summary>
    public static class CentrifyOathApplication
    {
        public const string Success = "success";
        public const string Summary = "Summary";
        public const string PodFqdn = "PodFqdn";
        /// <summary>
        /// A format with one placeholder that puts a host name behind the https scheme.
        /// </summary>
        public const string PodUrlFormat = "https://{0}";
        public const string SessionID = "SessionId";
        public const string TenantId = "TenantId";
        public const string ClientHints = "ClientHints";
        public const string AllowPasswordReset = "AllowPasswordReset";
        public const string ChallengeCollection = "Challenges";
    }

    /// <summary>
    /// The mechanisms, actions and states of a Centrify authentication.
    /// </summary>
    public static class OathApplicationConstants
    {
        public const string OathMechanism = "OATH";
        public const string PasswordMechanism = "UP";
        public const string StartTextOutOfBandMechanism = "SMS";
        public const string StartOutOfBandMechanism = "EMAIL";
        public const string ResetAuthentication = "RESET";
        public const string ResetAction = "Reset";
        public const string StartOutOfBandAction = "StartOOB";
        public const string PollAction = "Poll";
        public const string OpenSession = "OobPending";
    }
}
