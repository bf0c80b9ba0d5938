using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Signed call to the two-factor service's REST API: each request carries the date and an
    /// HMAC-SHA1 signature of date, method, host, path and sorted parameters, made with the
    /// secret key and sent as basic authentication with the integration key.
    /// </summary>
    public class DuoApi
    {
        private readonly string integrationKey;
        private readonly string secretKey;
        private readonly string host;

        public DuoApi(string integrationKey, string secretKey, string host)
        {
            this.integrationKey = integrationKey;
            this.secretKey = secretKey;
            this.host = host;
        }

        /// <summary>
        /// Returns the response body and its status; GET and DELETE send the parameters in the
        /// query, other methods in a form body. A timeout of 0 or less keeps the default one.
        /// </summary>
        public string ApiCall(string method, string path, Dictionary<string, string> parameters, int timeout, out HttpStatusCode statusCode)
        {
            method = method.ToUpperInvariant();
            string canonParams = CanonicalizeParams(parameters);
            string date = DateTime.UtcNow.ToString("ddd, dd MMM yyyy HH:mm:ss", CultureInfo.InvariantCulture) + " -0000";
            string canon = string.Join("\n", date, method, host.ToLowerInvariant(), path, canonParams);
            string signature;
            using (var hmac = new HMACSHA1(Encoding.UTF8.GetBytes(secretKey)))
                signature = string.Concat(hmac.ComputeHash(Encoding.UTF8.GetBytes(canon)).Select(b => b.ToString("x2")));

            bool inQuery = method == "GET" || method == "DELETE";
            string url = "https://" + host + path + (inQuery && canonParams.Length > 0 ? "?" + canonParams : string.Empty);
            using (var client = new HttpClient())
            using (var request = new HttpRequestMessage(new HttpMethod(method), url))
            {
                if (timeout > 0)
                    client.Timeout = TimeSpan.FromMilliseconds(timeout);
                request.Headers.TryAddWithoutValidation("Date", date);
                request.Headers.TryAddWithoutValidation("Authorization",
                    "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(integrationKey + ":" + signature)));
                if (!inQuery)
                    request.Content = new StringContent(canonParams, Encoding.UTF8, "application/x-www-form-urlencoded");

                using (var response = client.SendAsync(request).Result)
                {
                    statusCode = response.StatusCode;
                    return response.Content.ReadAsStringAsync().Result;
                }
            }
        }

        private static string CanonicalizeParams(Dictionary<string, string> parameters)
        {
            return string.Join("&", parameters
                .OrderBy(p => p.Key, StringComparer.Ordinal)
                .Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? string.Empty)));
        }
    }
}
