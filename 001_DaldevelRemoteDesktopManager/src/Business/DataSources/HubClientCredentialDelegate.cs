/*
 * Adds a bearer token from the shared HubCredentialWebAuthentication to every outgoing request. On
 * a 401 response it asks that object for a new token without a browser window, sets the header
 * again and sends the same request once more.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	/// <summary>
	/// custom HttpClient handler to inject the JWT header in all API request
	/// </summary>
    public class HubClientCredentialDelegate : DelegatingHandler
    {
        private readonly HubCredentialWebAuthentication _webAuthentication;
        public HubClientCredentialDelegate(HubCredentialWebAuthentication webAuthentication)
        {
            _webAuthentication = webAuthentication;
            // The inner handler decompresses GZip responses before callers see them.
            InnerHandler = new HttpClientHandler { AutomaticDecompression = System.Net.DecompressionMethods.GZip };
        }

        protected async override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, System.Threading.CancellationToken cancellationToken)
        {
            SetCredential(request);
            var response = await base.SendAsync(request, cancellationToken);

            // Only one retry happens. If the refresh leaves BearerToken unchanged, the retry
            // carries the same header and its response, even another 401, is returned as is.
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                _webAuthentication.RefreshBearerTokenWithoutBrowserWindow();
                SetCredential(request);                
                response = await base.SendAsync(request, cancellationToken);
            }

            return response;
        }

        private void SetCredential(HttpRequestMessage request)
        {
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _webAuthentication.BearerToken);
        }
    }
}
