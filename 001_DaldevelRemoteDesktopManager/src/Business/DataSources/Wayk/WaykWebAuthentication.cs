/*
 * Signs a Wayk connection data source in through a web authentication provider and records the
 * result on the data source. The constructor builds a credential from a provider and a token store
 * keyed by the data source ID. Login returns early when the source is already signed in; otherwise
 * it initializes the credential against the host and checks the user it returns. Logoff clears the
 * stored tokens for that ID.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.WaykDen;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.WaykDen.Credentials;
// ReSharper disable ArrangeAccessorOwnerBody

namespace Daldevel.RemoteDesktopManager.Business.DataSources.Wayk
{
    // The sign-in credential of the server client, not the program's Credential namespace.
    using Credential = Daldevel.WaykDen.Credentials.Credential;

    public class WaykWebAuthentication
    {
        private readonly WaykConnectionDataSource _dataSource;

        public WaykWebAuthentication(WaykConnectionDataSource dataSource)
        {
            _dataSource = dataSource;
            Credential = new Credential(AuthenticationProvider, new TokenStore(_dataSource.ID));
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this provider already exists when
        /// the constructor passes it to the new credential.
        /// </summary>
        private readonly WebAuthenticationProvider AuthenticationProvider = new WebAuthenticationProvider();

        private Credential _credential;

        public Credential Credential
        {
            get { return _credential; }
            private set { _credential = value; }
        }

        public void Login()
        {
            if (_dataSource.IsLogged)
                return;

            Credential.ForcePrompt = _dataSource.AlwaysAskForPassword;

            try
            {
                Credential.Init(new Uri(_dataSource.WaykHost), _dataSource.UserName);
                
                if(!Credential.IsAuthenticated)
                    throw new UserCancelConnectionException();

                if (string.Equals(Credential.User, _dataSource.UserName, StringComparison.OrdinalIgnoreCase))
                {
                    _dataSource.IsLogged = true;
                }
                else
                {
                    throw new UserCancelConnectionException();
                }
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e);
                _dataSource.IsLogged = false;
                throw;
            }            
        }

        public void Logoff()
        {
            new TokenStore(_dataSource.ID).Remove();
        }
    }
}
