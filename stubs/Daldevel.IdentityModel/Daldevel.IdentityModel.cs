// Stands in for the maker's sign-in library (Daldevel.IdentityModel), which no registry serves: the
// authentication context that signs a user in to the maker's identity server through a browser
// window and keeps the tokens it was given. Only the members the program calls are here.
using System;
using System.Net;

namespace Daldevel.IdentityModel
{
    /// <summary>The window in which the identity server's sign-in page is shown.</summary>
    public interface IDaldevelAuthenticationBrowser
    {
    }

    public class DaldevelLoginAuthenticationParameters
    {
        public string Authority { get; set; }

        public string RedirectUri { get; set; }

        public string[] Scope { get; set; }

        public string ClientID { get; set; }
    }

    public partial class DaldevelAuthenticationContext
    {
        public DaldevelAuthenticationContext(IDaldevelAuthenticationBrowser browser, string authority, string redirectUri, string clientId, string[] scope)
        {
            Browser = browser;
            Authority = authority;
            RedirectUri = redirectUri;
            ClientId = clientId;
            Scope = scope;
        }

        public IDaldevelAuthenticationBrowser Browser { get; }

        public string Authority { get; }

        public string RedirectUri { get; }

        public string ClientId { get; }

        public string[] Scope { get; }

        public IWebProxy WebProxy { get; set; }
    }
}
