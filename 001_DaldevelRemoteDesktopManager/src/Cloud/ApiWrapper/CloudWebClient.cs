// Stands in for the maker's cloud API wrapper (Daldevel.Cloud.ApiWrapper), which no registry
// serves. It lives in the program's assembly, since its calls take and give the program's own
// entities. Only the members the program calls are here; they speak JSON over HTTP to the cloud
// server (in the tests, a stand-in server on 127.0.0.1).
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

        public string BaseAddress { get; }

        public DaldevelAuthenticationContext AuthenticationContext { get; }

        protected virtual void SetRequestHeaders(HttpWebRequest webRequest)
        {
        }
    }
}
