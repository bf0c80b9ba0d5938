// Stands in for the maker's sign-in library (Daldevel.IdentityModel), which is not available here:
// the context of a sign-in to the maker's identity server (where, for which client and scopes,
// through which browser window and proxy). It holds the values; the program's WebAuthentication
// runs the sign-in itself.
using System.Collections.Generic;
using System.Net;

namespace Daldevel.IdentityModel
{
    /// <summary>The window in which the identity server's sign-in page is shown.</summary>
    public interface IDaldevelAuthenticationBrowser
    {
    }

    public class DaldevelAuthenticationContext
    {
        /// <summary>Parameters added to the authorization request, as name and value.</summary>
        public readonly List<(string, string)> extraParameters = new List<(string, string)>();

        public DaldevelAuthenticationContext(IDaldevelAuthenticationBrowser browser, string authority, string redirectUri, string clientID, string[] scope)
        {
            Browser = browser;
            Authority = authority;
            RedirectUri = redirectUri;
            ClientID = clientID;
            Scope = scope ?? new string[0];
        }

        public string Authority { get; }

        public IDaldevelAuthenticationBrowser Browser { get; }

        public string ClientID { get; }

        public bool ForcePrompt { get; set; }

        public string RedirectUri { get; }

        public string[] Scope { get; }

        public IWebProxy WebProxy { get; set; }
    }
}
