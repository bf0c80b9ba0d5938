// Stands in for the maker's remote-access server client (Daldevel.WaykDen): the error its API
// calls raise, the credential that signs in through a web sign-in provider and keeps the refresh
// token in a token store, and the server client and its live connection that the (removed)
// remote-access data source's manager keeps. The server itself is not available here.
using System;

namespace Daldevel.WaykDen
{
    /// <summary>The client of a remote-access server, signed in with a credential.</summary>
    public class DenClient
    {
        public DenClient(Credentials.Credential credential)
        {
            Credential = credential;
        }

        public Credentials.Credential Credential { get; }
    }

    /// <summary>The live connection to a remote-access server that a client keeps open.</summary>
    public class NowDen : IDisposable
    {
        public void Dispose()
        {
        }
    }

    /// <summary>An error answered by the remote-access server's API.</summary>
    public class WaykDenException : Exception
    {
        public WaykDenException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }
}

namespace Daldevel.WaykDen.Credentials
{
    /// <summary>
    /// Signs a user in to a server: a stored refresh token is used when there is one (unless a
    /// prompt is forced), else the provider signs the user in and the new refresh token is stored.
    /// </summary>
    public class Credential
    {
        private readonly IWebAuthenticationProvider provider;
        private readonly ITokenStore tokenStore;
        private IToken token;

        public Credential(IWebAuthenticationProvider provider, ITokenStore tokenStore)
        {
            this.provider = provider;
            this.tokenStore = tokenStore;
        }

        public bool ForcePrompt { get; set; }

        public bool IsAuthenticated => !string.IsNullOrEmpty(token?.AccessToken);

        public Uri Server { get; private set; }

        public string User { get; private set; }

        public string AccessToken => token?.AccessToken;

        public void Init(Uri server, string user)
        {
            Server = server;
            User = user;
            provider.Init(new LoginAuthenticationParameters { Authority = server?.ToString() });

            var refreshToken = ForcePrompt ? null : tokenStore.Get();
            if (string.IsNullOrEmpty(refreshToken))
            {
                var (signedInUser, newRefreshToken) = provider.Authenticate(user);
                refreshToken = newRefreshToken;
                if (!string.IsNullOrEmpty(signedInUser))
                {
                    User = signedInUser;
                }

                if (!string.IsNullOrEmpty(refreshToken))
                {
                    tokenStore.Store(refreshToken);
                }
            }

            token = string.IsNullOrEmpty(refreshToken) ? null : provider.GetAccessToken(refreshToken);
        }
    }
}
