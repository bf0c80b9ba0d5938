/*
 * Each hub request is logged, then given a bearer token and a build-type header by PrepareRequest
 * before it goes to an inner handler that decompresses gzip or deflate replies. A Forbidden reply
 * makes HubWebAuthentication refresh the token, after which the same request object is stamped
 * again and sent one more time. Whatever the final status is, the response is returned; a non-OK
 * final status is also logged.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// Adds the bearer token and the app version header to every outgoing hub request. On a 403 it
    /// refreshes the token once and resends the same request.
    /// </summary>
    /// <summary>
    /// The kind of program build the hub is told about in the version header.
    /// </summary>
    public enum RdmAppVersion
    {
        RDM,
        Beta
    }

    public class HubClientDelegate : DelegatingHandler
    {
        private readonly HubWebAuthentication _webAuthentication;
        public HubClientDelegate(HubWebAuthentication webAuthentication)
        {
            _webAuthentication = webAuthentication;
            // Setting InnerHandler in the constructor completes the handler chain, so the instance
            // can be passed to an HttpClient directly, and compressed responses arrive already
            // expanded.
            InnerHandler = new HttpClientHandler { AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate };
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            ProfilerManager.Log($"{request.Method} {request.RequestUri}", ProfilerLevel.Web);

            PrepareRequest(request);

            var result = await base.SendAsync(request, cancellationToken);
            if (result.StatusCode == HttpStatusCode.Forbidden)
            {
                ProfilerManager.Log($"{request.Method} {request.RequestUri} -> {(int)result.StatusCode} {result.ReasonPhrase}", ProfilerLevel.Web);

                // This call is not awaited, and the retry reads BearerToken in PrepareRequest, so
                // the new token must be in place once this call returns.
                _webAuthentication.RefreshBearerTokenWithoutBrowserWindow();

                ProfilerManager.Log($"{request.Method} {request.RequestUri} RETRY", ProfilerLevel.Web);

                PrepareRequest(request);

                // Retry once after refreshing token.
                result = await base.SendAsync(request, cancellationToken);
            }

            // Only the final status is logged here, so a 403 that succeeds on retry leaves just
            // the earlier 403 line.
            if(result.StatusCode != HttpStatusCode.OK)
            {
                ProfilerManager.Log($"{request.Method} {request.RequestUri} -> {(int)result.StatusCode} {result.ReasonPhrase}", ProfilerLevel.Web);
            }

            return result;
        }

        private void PrepareRequest(HttpRequestMessage request)
        {
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _webAuthentication.BearerToken);
            // The header is removed before it is added, so a request that passes through twice on
            // the 403 retry carries a single value, because Headers.Add would append a second one.
            request.Headers.Remove("X-RDM-VERSION");
            // The value is the enum's integer as text: "1" for a beta build, "0" otherwise.
            request.Headers.Add("X-RDM-VERSION", (RegistrationManager.IsBeta ? ((int)RdmAppVersion.Beta) : ((int)RdmAppVersion.RDM)).ToString());
        }
    }
}
