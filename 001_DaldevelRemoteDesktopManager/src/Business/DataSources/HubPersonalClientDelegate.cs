/*
 * Attaches the shared authentication object's bearer token to each outgoing request; on a 401
 * response it calls the token refresh once, resets the header and resends, returning the second
 * response whatever its status.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class HubPersonalClientDelegate : DelegatingHandler
    {
        private readonly HubPersonalWebAuthentication _webAuthentication;

        public HubPersonalClientDelegate(HubPersonalWebAuthentication webAuthentication)
        {
            _webAuthentication = webAuthentication;
            // Creating its own inner handler lets this delegate be passed straight to an
            // HttpClient.
            InnerHandler = new HttpClientHandler();
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            SetAuthenticationHeader(request);

            var response = await base.SendAsync(request, cancellationToken);

            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                // Token maybe expired
                _webAuthentication.RefreshBearerTokenWithoutBrowserWindow();

                // The header still holds the token from before the refresh, so it is read again.
                SetAuthenticationHeader(request);
                response = await base.SendAsync(request, cancellationToken);
            }

            return response;
        }

        private void SetAuthenticationHeader(HttpRequestMessage request)
        {
            // Replaces any existing Authorization header with the token held at call time.
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _webAuthentication.BearerToken);
        }
    }
}
