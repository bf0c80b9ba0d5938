// Stands in for the maker's online-service client (Daldevel.Cloud.ApiWrapper), which is not
// available here: the web client that the online service data source derives its own client from,
// and the sign-in tokens it carries.
using System.Net;
using Daldevel.IdentityModel;

namespace Daldevel.Cloud.ApiWrapper
{
    /// <summary>The tokens a signed-in client sends: the bearer token and the one that renews it.</summary>
    public class DaldevelLoginCredentials
    {
        public string BearerToken { get; set; }

        public string RefreshToken { get; set; }
    }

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
