// Stands in for the maker's sign-in library (Daldevel.IdentityModel), which no registry serves: the
// authentication context that signs a user in to the maker's identity server through a browser
// window and keeps the tokens it was given. Only the members the program calls are here.
using System;
using System.Collections.Generic;
using System.Net;

namespace Daldevel.IdentityModel
{
    /// <summary>The window in which the identity server's sign-in page is shown.</summary>
    public interface IDaldevelAuthenticationBrowser
    {
    }

    /// <summary>A browser shown as a dialog, which can be given the user name and page to open.</summary>
    public interface IAuthenticationDialog : IDaldevelAuthenticationBrowser
    {
        string UserName { get; set; }
        string Source { get; set; }
    }

    public partial class DaldevelAuthenticationContext
    {
        public DaldevelAuthenticationContext(IDaldevelAuthenticationBrowser browser, string authority, string redirectUri, string clientId, string[] scope)
        {
            Browser = browser;
            Authority = authority;
            RedirectUri = redirectUri;
            ClientID = clientId;
            Scope = scope;
        }

        public IDaldevelAuthenticationBrowser Browser { get; }

        public string Authority { get; }

        public string RedirectUri { get; }

        public string ClientID { get; }

        public string[] Scope { get; }

        public IWebProxy WebProxy { get; set; }

        /// <summary>Whether the sign-in page is shown even when a session could be reused.</summary>
        public bool ForcePrompt { get; set; }

        /// <summary>Parameters sent with the token request beside the standard ones.</summary>
        public List<(string, string)> extraParameters { get; } = new List<(string, string)>();
    }
}
