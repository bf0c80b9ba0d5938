/*
 * Signs a hub data source in and holds its tokens. Login first tries a stored device key.
 * Otherwise it generates a key pair, sends the public key through web authentication, and connects
 * with the private key string from the response plus the local private key. The bearer token lives
 * only in memory. The refresh token is read from and written to LucidManager, keyed by the data
 * source's user name.
 */
using System.Collections.Generic;
using Daldevel.Cryptography;
using Daldevel.RemoteDesktopManager.Business.WebAuthentication;
using Daldevel.RemoteDesktopManager.Managers;
using Newtonsoft.Json;
using Org.BouncyCastle.Utilities.Encoders;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class HubPersonalWebAuthentication
    {
        private readonly HubPersonalConnectionDataSource _dataSource;

        public HubPersonalWebAuthentication(HubPersonalConnectionDataSource dataSource)
        {
            _dataSource = dataSource;
        }

        public string AuthenticatedUserId { get; set; }

        public string BearerToken { get; set; }

        /// <summary>
        /// Read from the store on each access, so a refresh that was just stored is visible at
        /// once.
        /// </summary>
        public string RefreshToken => LucidManager.GetRefreshToken(_dataSource.UserName);

        public void Login()
        {
            // A source that is already logged in is left as it is, and no authentication is
            // attempted.
            if (_dataSource.IsLogged) return;
            
            var webAuthenticationUtil = new WebAuthentication.WebAuthentication(CloudManager.CreateAuthenticationContext());
            // On the device-key path only the user ID is looked up by user name. BearerToken isn't
            // set here.
            if (DaldevelHubPersonalDataSourceManager.ConnectFromDeviceKey(_dataSource))
            {
                AuthenticatedUserId = webAuthenticationUtil.GetUserIDFromUsername(_dataSource.UserName);
                return;
            }

            var keyPair = Managed.GenerateKeyPair();

            // The public key is sent base64url-encoded as an optional authentication parameter
            // under the KeyExchange.PublicKey name.
            string publicKeyBase64 = keyPair.PublicKey.EncodeToBase64UrlString();

            var optionalAuthenticationParameters = new Dictionary<string, string>();

            optionalAuthenticationParameters.Add(KeyExchange.PublicKey,
                publicKeyBase64);
            var response = webAuthenticationUtil.Authenticate(_dataSource.UserName, false, optionalAuthenticationParameters);
            // A null response is treated as the user cancelling.
            if (response == null)
            {
                throw new UserCancelConnectionException();
            }
            
            
            // A failed connect throws the same cancel exception, so callers can't tell it apart
            // from a user cancel.
            if (DaldevelHubPersonalDataSourceManager.Connect(_dataSource, response.PrivateKeyBase64Url, keyPair.PrivateKey))
            {
                AuthenticatedUserId = response.UserId;
            }
            else
            {
                throw new UserCancelConnectionException();
            }
        }

        public void Logoff()
        {
            DaldevelHubPersonalDataSourceManager.Disconnect(_dataSource.ID);
        }

        public void ReEncryptWithDeviceKey(byte[] privateKey)
        {
            var webAuthenticationUtil = new WebAuthentication.WebAuthentication(CloudManager.CreateAuthenticationContext());
            // Uses the current BearerToken, so a bearer token must already be set, for example by
            // RefreshBearerTokenWithoutBrowserWindow or through the public setter.
            webAuthenticationUtil.ReEncryptWithDeviceKey(privateKey, BearerToken);
        }
        
        public void RefreshBearerTokenWithoutBrowserWindow()
        {
            // Uses the windowless context, so no browser window opens for the refresh.
            var webAuthenticationUtil = new WebAuthentication.WebAuthentication(CloudManager.CreateAuthenticationContextWindowless());

            var refreshToken = this.RefreshToken;
            
            var tokens = webAuthenticationUtil.RefreshTokenWithoutAuthenticationContext(refreshToken);
            
            var bearerToken = tokens.accessToken;
            var newRefreshToken = tokens.refreshToken;

            // If either token comes back empty, nothing changes: the old bearer token and the
            // stored refresh token are both kept.
            if (string.IsNullOrEmpty(newRefreshToken) || string.IsNullOrEmpty(bearerToken))
            {
                return;
            }
            
            this.BearerToken = bearerToken;

            // The tokens are kept in the one sign-in token store, so the new refresh token
            // replaces the stored one.
            LucidManager.AddRefreshToken(this._dataSource.UserName, newRefreshToken);
        }
    }
}
