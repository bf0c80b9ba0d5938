/*
 * Holds the bearer token and login state for one user on one hub host. Login runs an interactive
 * authentication with a freshly generated key pair. It then passes this object, the host and both
 * keys to DaldevelHubCredentialManager.Connect and returns the refresh token that call gives back.
 * RefreshBearerTokenWithoutBrowserWindow later trades the refresh token stored per user in
 * LucidManager for a new access token, which HubClientCredentialDelegate reads when it sets
 * request headers.
 */
using System;
using System.Collections.Generic;
using Daldevel.Cryptography;
using Daldevel.RemoteDesktopManager.Business.WebAuthentication;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	/// <summary>
	/// Wraps up the handle to call <see cref="WebAuthentication"/> to get a valid JWT Token for any HTTP API calls
	/// </summary>
    public class HubCredentialWebAuthentication
    {
        private readonly string _username;
        private bool _isLogged;
        private string _bearerToken;

        private readonly string _host;
        public HubCredentialWebAuthentication(string host, string username)
        {
            if (!host.ToLowerInvariant().StartsWith("http"))
            {
                host = "https://" + host;
            }
                
            _host = host;
            _username = username;
        }

        public string BearerToken { get { return _bearerToken; } set { _bearerToken = value; } }
        public bool IsLogged { get => _isLogged; private set => _isLogged = value; }
        public string RefreshToken => LucidManager.GetRefreshToken(_username);
        public string Login()
        {
            string refreshToken = null;

            try
            {
                WebAuthentication.WebAuthentication webAuthentication = new WebAuthentication.WebAuthentication(CloudManager.CreateAuthenticationContext());

                // Only the public half goes into the key exchange sent to Authenticate; the
                // private half stays local and is handed to Connect.
                var keyPair = Managed.GenerateKeyPair();
                string publicKey = Daldevel.Cryptography.Utils.EncodeToBase64UrlString(keyPair.PublicKey);

                Dictionary<string, string> keyExchange = new Dictionary<string, string>();
                keyExchange.Add(KeyExchange.PublicKey, publicKey);
                WebAuthenticationUser user;

                // A null user means the login was cancelled or aborted. The loop body throws on
                // its first pass, so the loop never repeats.
                while ((user = webAuthentication.Authenticate(_username, true, keyExchange)) == null)
                {
                    // User canceled the login or abort the connection
                    throw new UserCancelConnectionException();
                }

                bool result;
                (result, refreshToken) = DaldevelHubCredentialManager.Connect(this, _host, _username, user.PrivateKeyBase64Url, keyPair.PrivateKey);

                if (!result)
                {
                    throw new UserCancelConnectionException();
                }

                IsLogged = true;
            }
            catch (Exception ex)
            {
                // Every failure, including the cancellations thrown above, is logged and rethrown
                // as UserCancelConnectionException, and IsLogged is reset to false.
                LogManager.LogSilentError(ex);
                IsLogged = false;

                throw new UserCancelConnectionException();
            }

            return refreshToken;
        }

        public void RefreshBearerTokenWithoutBrowserWindow()
        {
            WebAuthentication.WebAuthentication webAuthentication = new WebAuthentication.WebAuthentication(CloudManager.CreateAuthenticationContextWindowless());
            var result = webAuthentication.RefreshTokenWithoutAuthenticationContext(this.RefreshToken);

            // If either token comes back empty, nothing is stored and the old bearer token stays
            // in place.
            if (string.IsNullOrEmpty(result.accessToken) || string.IsNullOrEmpty(result.refreshToken))
            {
                return;
            }

            BearerToken = result.accessToken;
            LucidManager.AddRefreshToken(_username, result.refreshToken);
        }
    }
}
