using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.RDMOProxy
{
    /// <summary>
    /// The web client of the online service, for a data source or manager that signs in to it: it
    /// posts the sign-in to the data source's server, keeps the session key of a signed-in user and
    /// sends it with the later calls.
    /// </summary>
    public class RDMOWebApiClient : IRDMOClient
    {
        private const string ApiRoute = "/api/";
        private const string SessionHeader = "SessionKey";

        private readonly ICloudDataSource dataSource;
        private HttpClient httpClient;
        private string sessionKey;

        public RDMOWebApiClient(ICloudDataSource dataSource)
        {
            this.dataSource = dataSource;
        }

        public string Email { get; private set; }

        public string InitialUserName { get; set; }

        public bool UserCanceled { get; set; }

        private HttpClient HttpClient
        {
            get
            {
                if (httpClient == null)
                {
                    httpClient = new HttpClient { BaseAddress = new Uri(dataSource.Server.TrimEnd('/') + ApiRoute) };
                    httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                }

                return httpClient;
            }
        }

        public RDMODriveDataSourceInfo[] GetDriveDataSources()
        {
            return Send<RDMODriveDataSourceInfo[]>(HttpMethod.Get, "drive/datasources", null) ?? new RDMODriveDataSourceInfo[0];
        }

        public RDMOLoginEntity Login(string userName, string password, bool forcePrompt, string source, string twoFactorCode)
        {
            userName = string.IsNullOrEmpty(userName) ? InitialUserName : userName;
            var result = Send<RDMOLoginEntity>(HttpMethod.Post, "login", new { UserName = userName, Password = password, Source = source, TwoFactorCode = twoFactorCode });
            if (result?.Result == RDMOLoginResult.Success || result?.Result == RDMOLoginResult.PartiallyExpiredLicense)
            {
                Email = userName;
            }

            return result;
        }

        public void PersistHeader(RDMOLoginEntity loginEntity)
        {
            sessionKey = loginEntity?.SessionKey;
        }

        public void ResetWebClient()
        {
            httpClient?.Dispose();
            httpClient = null;
            sessionKey = null;
            Email = null;
        }

        private T Send<T>(HttpMethod method, string route, object body)
        {
            using (var request = new HttpRequestMessage(method, route))
            {
                if (!string.IsNullOrEmpty(sessionKey))
                {
                    request.Headers.Add(SessionHeader, sessionKey);
                }

                if (body != null)
                {
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                }

                using (var response = HttpClient.SendAsync(request).GetAwaiter().GetResult())
                {
                    response.EnsureSuccessStatusCode();
                    var content = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                    return string.IsNullOrEmpty(content) ? default : JsonConvert.DeserializeObject<T>(content);
                }
            }
        }
    }
}
