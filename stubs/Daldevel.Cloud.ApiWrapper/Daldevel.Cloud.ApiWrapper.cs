// Stands in for the maker's online-service client (Daldevel.Cloud.ApiWrapper), which is not
// available here: the web client that the online service data source derives its own client from.
using System.Net;
using Daldevel.IdentityModel;

namespace Daldevel.Cloud.ApiWrapper
{
    public class CloudWebClient
    {
        public CloudWebClient(string baseAddress, DaldevelAuthenticationContext authenticationContext)
        {
            BaseAddress = baseAddress;
            AuthenticationContext = authenticationContext;
        }

        public DaldevelAuthenticationContext AuthenticationContext { get; }

        public string BaseAddress { get; }

        /// <summary>Sets the headers every request carries; a derived client adds its own after these.</summary>
        protected virtual void SetRequestHeaders(HttpWebRequest webRequest)
        {
        }
    }
}
