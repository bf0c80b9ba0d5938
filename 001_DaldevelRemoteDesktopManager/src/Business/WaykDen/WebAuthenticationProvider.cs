/*
 * Adapts the cloud service's web sign-in to the provider interface used by the Wayk credential.
 * Init must run first, because it copies the login parameters and creates the authentication
 * context and the web sign-in object. Until then, Authenticate and GetAccessToken log an error and
 * return empty results. Authenticate yields the email and refresh token of the sign-in, and
 * GetAccessToken trades a refresh token for access and ID tokens with their expiry.
 */
using System.Linq;
using Daldevel.Cloud.ApiWrapper;
using Daldevel.IdentityModel;
using Daldevel.RemoteDesktopManager.Business.WebAuthentication;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.WaykDen.Credentials;

namespace Daldevel.RemoteDesktopManager.Business.WaykDen
{
    public class WebAuthenticationProvider : IWebAuthenticationProvider
    {
        public DaldevelAuthenticationContext AuthContext { get; private set; }
        private WebAuthentication.WebAuthentication WebAuth { get; set; }

        public (string User, string RefreshToken) Authenticate(string defaultUser)
        {
            if (WebAuth == null)
            {
                LogManager.LogError("The web sign-in is not initialized.");
                return (null, null);
            }

            // When the context's browser is a sign-in dialog, its user name is prefilled and its
            // source cleared before the sign-in starts.
            if (AuthContext.Browser is IAuthenticationDialog browser)
            {
                browser.UserName = defaultUser;
                browser.Source = null;
            }

            var _loginResult = WebAuth.Authenticate(defaultUser, false);

            return (_loginResult?.Email, _loginResult?.RefreshToken);
        }

        public IToken GetAccessToken(string refreshToken)
        {
            if (WebAuth == null)
            {
                LogManager.LogError("The web sign-in is not initialized.");
                return null;
            }
            
            var (accessToken, idToken, expiration) = WebAuth.RefreshToken(refreshToken);

            return new LoginToken(idToken, accessToken, expiration);
        }

        public void Init(LoginAuthenticationParameters parameters)
        {
            var authParams = new DaldevelLoginAuthenticationParameters
            {
                Authority = parameters.Authority,
                RedirectUri = parameters.RedirectUri,
                ClientID = parameters.ClientId,
                Scope = parameters.Scope.ToArray()
            };

            AuthContext = Kernel.CloudService.CreateAuthenticationContext(authParams);
            WebAuth = new WebAuthentication.WebAuthentication(AuthContext);
        }
    }
}
