/*
 * Builds the sign-in setup for the cloud service. It picks staging or production login values,
 * wraps the application's sign-in window unless the legacy login option is set, and attaches the
 * proxy chosen in the proxy options. IsStaging drives both the client ID and which parameter set
 * GetLoginParameters returns, so the two always agree. Web API clients are created separately,
 * with the given user name preset.
 */
using System.Linq;
using Daldevel.Cloud.ApiWrapper;
using Daldevel.IdentityModel;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.RDMOProxy;
using Daldevel.Utils.Cryptography;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class CloudManager
    {
        private static string _myClientId = "+tebhMKgu9rzvwsTl/CEJcDb3+vcDNgQ6zb2ZoRnNDNCsewN";
        private static string _myClientIdStaging = "BRAROVAN_APP_STAGING";

        /// <summary>
        /// Follows IsStaging, so it matches the ClientID inside whichever parameter set
        /// GetLoginParameters picks.
        /// </summary>
        public static string ClientId
        {
            get { return IsStaging ? _myClientIdStaging : _myClientId; }
        }

        /// <summary>The sign-in context for the given values, with the application's sign-in window.</summary>
        public static DaldevelAuthenticationContext Init(this DaldevelLoginAuthenticationParameters parameters)
        {
            return CreateAuthenticationContext(parameters);
        }

        public static DaldevelAuthenticationContext CreateAuthenticationContext(
            DaldevelLoginAuthenticationParameters parameters = null)
        {
            IDaldevelAuthenticationBrowser browser;

            browser = LucidService.GetLucidAuthenticationWindow();

            // A null argument falls back to the staging or production values chosen by IsStaging.
            parameters = parameters ?? GetLoginParameters();

            // Only the false case acts. With the legacy option off, the window is wrapped in
            // LucidDecorator; with it on, the plain window is used.
            switch (OptionManager.Options.UseLegacyLoginMethod)
            {
                case false:
                    browser = new LucidDecorator(browser);
                    break;
            }

            // The proxy is read from the options when the context is created; for the no-proxy
            // setting, GetWebProxy returns null.
            return new DaldevelAuthenticationContext(browser, parameters.Authority, parameters.RedirectUri,
                parameters.ClientID, parameters.Scope)
            {
                WebProxy = ProxyManager.GetWebProxy()
            };
        }

        /// <summary>
        /// Hands straight to CreateAuthenticationContext, so it builds the same context with the
        /// same sign-in window.
        /// </summary>
        public static DaldevelAuthenticationContext CreateAuthenticationContextWindowless(
            DaldevelLoginAuthenticationParameters parameters = null)
        {
            return CreateAuthenticationContext(parameters);
        }

        public static RDMOWebApiClient CreateWebClient(ICloudDataSource dataSource, string userName)
        {
            return new RDMOWebApiClient(dataSource) {InitialUserName = userName};
        }

        public static RDMOWebApiClient CreateWebClient(RDMOConnectionDataSource dataSource, string userName)
        {
            return new RDMOWebApiClient(dataSource) {InitialUserName = userName};
        }

        public static DaldevelLoginAuthenticationParameters GetLoginParameters()
        {
            // Staging gets the back-office values and everything else gets the production values.
            return IsStaging ? GetLoginParameters(false) : GetLoginParameters(true);
        }

        public static DaldevelLoginAuthenticationParameters GetLoginParameters(bool forProduction)
        {
            return forProduction ? GetLoginParametersForFinal() : GetLoginParametersForBackoffice();
        }

        public static bool IsStaging
        {
            get
            {
                // Staging needs a development computer and a service URL that mentions staging or
                // lacks mydvls. For example, a URL containing mydvls but not staging gives false.
                return SystemManager.IsDevelopmentComputer &&
                       (OptionManager.Options.RDMOUrl.Contains("staging") ||
                        !OptionManager.Options.RDMOUrl.Contains("mydvls"));
            }
        }

        /// <summary>
        /// Differs from the production set only in authority and client ID; the redirect URI and
        /// scopes are the same.
        /// </summary>
        private static DaldevelLoginAuthenticationParameters GetLoginParametersForBackoffice()
        {
            return new DaldevelLoginAuthenticationParameters()
            {
                Authority = "https://ims-internal.staging.daldevel.net/realms/BRAROVAN_APP/",
                RedirectUri = "http://localhost/",
                Scope = new[] { "openid", "profile", "email", "offline_access", "brarovan-brarovan-api", "additional-scope-1", "additional-scope-2", "additional-scope-3" },
                ClientID = _myClientIdStaging
            };
        }

        private static DaldevelLoginAuthenticationParameters GetLoginParametersForFinal()
        {
            return new DaldevelLoginAuthenticationParameters()
            {
                Authority = "https://ims.daldevel.app/realms/brarovan-app/",
                RedirectUri = "http://localhost/",
                Scope = new[] { "openid", "profile", "email", "offline_access", "brarovan-brarovan-api", "additional-scope-1", "additional-scope-2", "additional-scope-3" },
                ClientID = _myClientId
            };
        }
    }
}
