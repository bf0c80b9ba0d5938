/*
 * Reads credentials, credential passwords and folders from a Pleasant Password Server, and checks
 * that it can be reached, through a PassManClient. Server address and login come from the
 * connection's own fields or from the user's account settings. Each public call checks that
 * settings are complete, possibly through a settings dialog, then gets or builds the cached
 * client. On a two-factor exception it retries once through a matching 2FA method that first
 * ensures a two-factor token. Errors never reach the caller: they are stored in LastError and
 * logged, auth errors are also shown as a message, and the call returns null or false.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Daldevel.RemoteDesktopManager.Base;
using Daldevel.RemoteDesktopManager.CredentialEventArgs;
using Daldevel.Server.ApiWrapper;

using PassMan.Client;
using PassMan.Client.ServiceModels;
using Daldevel.Utils;
using Environment = System.Environment;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.AddOn.Controls;
using Daldevel.RemoteDesktopManager.Properties;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class PleasantPasswordServerReader : IDisposable
    {
        private readonly CredentialsConnection _credentialsConnection;
        private Exception _lastError;
        /// <summary>
        /// Built lazily by GetClient and reused for the reader's lifetime. The code never rebuilds
        /// it, even if settings change after the first call.
        /// </summary>
        private PassManClient _passManClient;

        public PleasantPasswordServerReader(CredentialsConnection connection)
        {
            _credentialsConnection = connection;
        }

        /// <summary>
        /// GetClient clears this at the start of each request, so it holds only the error from the
        /// latest call.
        /// </summary>
        public Exception LastError
        {
            get { return _lastError; }
            private set { _lastError = value; }
        }

        /// <summary>
        /// Builds the address on demand and returns null if building it throws, for example on a
        /// URL UriBuilder cannot parse or a port outside its range. It is also null when settings
        /// are incomplete and the dialog does not return true.
        /// </summary>
        public Uri Uri
        {
            get
            {
                try
                {
                    return m_Uri;
                }
                catch (Exception ex)
                {
                    LogManager.LogSilentError(ex);
                    return null;
                }
            }
        }

        private Uri m_Uri
        {
            get
            {
                if (!ShouldFallbackToDataSourceSettings())
                    return null;

                if (string.IsNullOrEmpty(PleasantPasswordServerWebUrl))
                    return null;

                var uri = new UriBuilder(PleasantPasswordServerWebUrl);

                // The settings port always replaces any port written in the URL, and the decimal
                // is truncated by the cast.
                uri.Port = (int)PleasantPasswordServerPort;

                //default scheme is http if not specified in client app
                if (!string.IsNullOrEmpty(PleasantPasswordServerWebUrl) && !PleasantPasswordServerWebUrl.StartsWith("https", StringComparison.OrdinalIgnoreCase))
                    uri.Scheme = Uri.UriSchemeHttp;

                return uri.Uri;
            }
        }

        /// <summary>
        /// User name and password follow HostCredentialSource, while URL and port follow
        /// HostSource. So a connection can take the server address from the account settings and
        /// the login from its own fields, or the reverse.
        /// </summary>
        private string Password => _credentialsConnection.HostCredentialSource == CredentialHostResolvingSource.MyAccountSettings ? Kernel.DataSourceService.UserSettings.PleasantPasswordServerPassword : _credentialsConnection.PleasantPasswordServerPassword;

        private decimal PleasantPasswordServerPort => _credentialsConnection.HostSource == CredentialHostResolvingSource.MyAccountSettings ? Kernel.DataSourceService.UserSettings.PleasantPasswordServerPort : _credentialsConnection.PleasantPasswordServerPort;

        private string WebApiServiceUrl => new Uri(m_Uri, "ppm").ToString();

        private string WebClientApiServiceUrl => new Uri(m_Uri, "ws").ToString();

        private string UserName => _credentialsConnection.HostCredentialSource == CredentialHostResolvingSource.MyAccountSettings ? Kernel.DataSourceService.UserSettings.PleasantPasswordServerUserName : _credentialsConnection.PleasantPasswordServerUserName;

        private string PleasantPasswordServerWebUrl => _credentialsConnection.HostSource == CredentialHostResolvingSource.MyAccountSettings ? Kernel.DataSourceService.UserSettings.PleasantPasswordServerWebUrl : _credentialsConnection.PleasantPasswordServerWebUrl;

        public void Dispose()
        {
        }

        /// <summary>
        /// The id must be a GUID string. A malformed id throws FormatException inside the try and
        /// ends up in LastError. The two-factor branch returns before LastError is set, so the
        /// retry's own result decides it.
        /// </summary>
        public SCredential GetCredential(string id)
        {
            if (string.IsNullOrEmpty(id))
                return null;
            using (WaitCursor _ = new WaitCursor())
            {
                try
                {
                    PassManClient pm = GetClient();
                    if (pm == null)
                        return null;

                    return pm.GetCredential(new Guid(id));
                }
                catch (Exception ex)
                {
                    if (ex is PassManTwoFactorException)
                    {
                        return GetCredential2FA(id);
                    }
                    LastError = ex;
                    LogManager.LogSilentError(ex);
                    if (ex is PassManAuthException)
                    {
                        Kernel.UIService.ShowErrorMessage(ex.Message);
                    }
                    return null;
                }
            }
        }

        /// <summary>
        /// Same flow as GetCredential, but returns only the password text.
        /// </summary>
        public string GetCredentialPassword(string id)
        {
            if (string.IsNullOrEmpty(id))
                return null;
            using (WaitCursor _ = new WaitCursor())
            {
                try
                {
                    PassManClient pm = GetClient();
                    if (pm == null)
                        return null;

                    return pm.GetCredentialPassword(new Guid(id));
                }
                catch (Exception ex)
                {
                    if (ex is PassManTwoFactorException)
                    {
                        return GetCredentialPassword2FA(id);
                    }
                    LastError = ex;
                    LogManager.LogSilentError(ex);
                    if (ex is PassManAuthException)
                    {
                        Kernel.UIService.ShowErrorMessage(ex.Message);
                    }
                    return null;
                }
            }
        }

        /// <summary>
        /// Same flow as GetCredential, for a credential group.
        /// </summary>
        public SCredentialGroup GetFolder(string id)
        {
            if (string.IsNullOrEmpty(id))
                return null;
            using (WaitCursor _ = new WaitCursor())
            {
                try
                {
                    PassManClient pm = GetClient();
                    if (pm == null)
                        return null;

                    return pm.GetCredentialGroup(new Guid(id));
                }
                catch (Exception ex)
                {
                    if (ex is PassManTwoFactorException)
                    {
                        return GetFolder2FA(id);
                    }
                    LastError = ex;
                    LogManager.LogSilentError(ex);
                    if (ex is PassManAuthException)
                    {
                        Kernel.UIService.ShowErrorMessage(ex.Message);
                    }
                    return null;
                }
            }
        }

        /// <summary>
        /// Success only means fetching the root group id did not throw; the id itself is discarded.
        /// </summary>
        public bool Validate()
        {
            using (WaitCursor _ = new WaitCursor())
            {
                try
                {
                    PassManClient pm = GetClient();
                    if (pm == null)
                        return false;

                    pm.GetRootCredentialGroupId();
                    return true;
                }
                catch (Exception ex)
                {
                    if (ex is PassManTwoFactorException)
                    {
                        return ValidateWith2FA();
                    }
                    LastError = ex;
                    LogManager.LogSilentError(ex);
                    if (ex is PassManAuthException)
                    {
                        Kernel.UIService.ShowErrorMessage(ex.Message);
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns true when the needed account settings are present or the dialog returns true.
        /// When account settings supply the login, both user name and URL are required. When they
        /// supply only the host, only the URL is. A false result makes callers return null or false
        /// without setting LastError.
        /// </summary>
        private bool ShouldFallbackToDataSourceSettings()
        {
            if (_credentialsConnection.HostCredentialSource == CredentialHostResolvingSource.MyAccountSettings)
            {
                if (string.IsNullOrEmpty(Kernel.DataSourceService.UserSettings.PleasantPasswordServerUserName) ||
                    string.IsNullOrEmpty(Kernel.DataSourceService.UserSettings.PleasantPasswordServerWebUrl))
                {
                    return Kernel.UIService.ShowPleasantPasswordServerMyAccountSettings(_credentialsConnection);
                }
                return true;
            }

            if (_credentialsConnection.HostSource == CredentialHostResolvingSource.MyAccountSettings &&
                string.IsNullOrEmpty(Kernel.DataSourceService.UserSettings.PleasantPasswordServerWebUrl))
            {
                return Kernel.UIService.ShowPleasantPasswordServerMyAccountSettings(_credentialsConnection);
            }
            return true;
        }

        /// <summary>
        /// The settings check runs before the cache test, so it runs on every call even with a
        /// client already built. The static key pairs URL and user name. When it differs from the
        /// previous one, PassManClient.ClearToken is called before a client for the new pair is
        /// built.
        /// </summary>
        private PassManClient GetClient()
        {
            LastError = null;

            if (!ShouldFallbackToDataSourceSettings())
                return null;

            if (_passManClient != null)
                return _passManClient;

            var currentKey = PleasantPasswordManager.GenerateDictionaryKey(PleasantPasswordServerWebUrl, UserName);
            if (PleasantPasswordManager.CurrentKey != currentKey)
            {
                PassManClient.ClearToken();
            }
            PleasantPasswordManager.CurrentKey = currentKey;

            _passManClient = new PassManClient(WebClientApiServiceUrl, WebApiServiceUrl, UserName, Password.ToSecureString(), PassManClient_GetUntrustedCertificateAction);

            return _passManClient;
        }

        /// <summary>
        /// Reached only after a PassManTwoFactorException. After Set2FA, the same request is
        /// repeated. A second two-factor exception has no retry here and is handled like any other
        /// error.
        /// </summary>
        private SCredential GetCredential2FA(string id)
        {
            try
            {
                PassManClient pm = GetClient();
                if (pm == null)
                    return null;

                if (!Set2FA(pm))
                    return null;

                return pm.GetCredential(new Guid(id));
            }
            catch (Exception ex)
            {
                LastError = ex;
                LogManager.LogSilentError(ex);
                if (ex is PassManAuthException)
                {
                    Kernel.UIService.ShowErrorMessage(ex.Message);
                }
                return null;
            }
        }

        /// <summary>
        /// Two-factor retry for GetCredentialPassword, same shape as GetCredential2FA.
        /// </summary>
        private string GetCredentialPassword2FA(string id)
        {
            try
            {
                PassManClient pm = GetClient();
                if (pm == null)
                    return null;

                if (!Set2FA(pm))
                    return null;

                return pm.GetCredentialPassword(new Guid(id));
            }
            catch (Exception ex)
            {
                LastError = ex;
                LogManager.LogSilentError(ex);
                if (ex is PassManAuthException)
                {
                    Kernel.UIService.ShowErrorMessage(ex.Message);
                }
                return null;
            }
        }

        private SCredentialGroup GetDatabaseHierarchy()
        {
            try
            {
                PassManClient pm = GetClient();
                if (pm == null)
                    return null;

                if (!Set2FA(pm))
                    return null;

                return pm.GetDatabaseHierarchy();
            }
            catch (Exception ex)
            {
                LastError = ex;
                LogManager.LogSilentError(ex);
                if (ex is PassManAuthException)
                {
                    Kernel.UIService.ShowErrorMessage(ex.Message);
                }
                return null;
            }
        }

        /// <summary>
        /// Two-factor retry for GetFolder, same shape as GetCredential2FA.
        /// </summary>
        private SCredentialGroup GetFolder2FA(string id)
        {
            try
            {
                PassManClient pm = GetClient();
                if (pm == null)
                    return null;

                if (!Set2FA(pm))
                    return null;

                return pm.GetCredentialGroup(new Guid(id));
            }
            catch (Exception ex)
            {
                LastError = ex;
                LogManager.LogSilentError(ex);
                if (ex is PassManAuthException)
                {
                    Kernel.UIService.ShowErrorMessage(ex.Message);
                }
                return null;
            }
        }

        private IList<SCredential> GetFavorites()
        {
            try
            {
                PassManClient pm = GetClient();
                if (pm == null)
                    return null;

                if (!Set2FA(pm))
                    return null;

                return pm.GetUserFavourites();
            }
            catch (Exception ex)
            {
                LastError = ex;
                LogManager.LogSilentError(ex);
                if (ex is PassManAuthException)
                {
                    Kernel.UIService.ShowErrorMessage(ex.Message);
                }
                return null;
            }
        }

        /// <summary>
        /// A non-blank token already on the client counts as done. Otherwise
        /// PleasantPasswordManager.SetTwoFactor decides, given the server URL and user name.
        /// </summary>
        private bool Set2FA(PassManClient pmClient)
        {
            if (pmClient == null)
                return false;

            if (!string.IsNullOrWhiteSpace(pmClient.TwoFactorToken))
                return true;

            return PleasantPasswordManager.SetTwoFactor(pmClient, PleasantPasswordServerWebUrl, UserName);
        }

        /// <summary>
        /// Passed to the PassManClient constructor as the untrusted-certificate callback; it
        /// answers false on every call.
        /// </summary>
        private bool PassManClient_GetUntrustedCertificateAction()
        {
            return false;
        }

        /// <summary>
        /// Repeats the Validate check once a two-factor token has been set.
        /// </summary>
        private bool ValidateWith2FA()
        {
            try
            {
                PassManClient pm = GetClient();
                if (pm == null)
                    return false;

                if (!Set2FA(pm))
                    return false;

                pm.GetRootCredentialGroupId();
                return true;
            }
            catch (Exception ex)
            {
                LastError = ex;
                LogManager.LogSilentError(ex);
                if (ex is PassManAuthException)
                {
                    Kernel.UIService.ShowErrorMessage(ex.Message);
                }
                return false;
            }
        }
    }
}
