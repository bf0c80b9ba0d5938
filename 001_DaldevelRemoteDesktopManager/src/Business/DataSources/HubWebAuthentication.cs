/*
 * Signs a hub data source in and keeps its tokens. Login tries three paths in order: an
 * application password when running under PowerShell, then a silent device-key connection, and
 * finally an interactive web sign-in. The web sign-in sends a freshly generated public key and
 * then connects with the returned private key and the local private key. Each failed path throws
 * UserCancelConnectionException. RefreshBearerTokenWithoutBrowserWindow later trades the stored
 * refresh token for a new bearer token without showing a window, and Logoff clears both tokens.
 */
using System.Collections.Generic;
using System.Security;
using Daldevel.Cryptography;
using Daldevel.HubPersonal.Clients;
using Daldevel.Hub.Clients;
using Daldevel.Hub.Clients.Resources;
using Daldevel.RemoteDesktopManager.Business.WebAuthentication;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// Handles the bearer token in memory and the refresh token in the sign-in token store, keyed by the user
    /// name.
    /// </summary>
    public class HubWebAuthentication
    {
        private readonly HubConnectionDataSource _dataSource;

	    /// <summary>
	    /// Held only in memory, unlike the refresh token.
	    /// </summary>
	    private string _token;

        public HubWebAuthentication(HubConnectionDataSource dataSource)
        {
            _dataSource = dataSource;
        }

        public string BearerToken
        {
            get => _token;
            set => _token = value;
        }

        /// <summary>
        /// Read from the store on each access, so it reflects the latest rotation or removal.
        /// </summary>
        public string RefreshToken => LucidManager.GetRefreshToken(_dataSource.UserName);

        public void Login(ServerConfiguration serverConfiguration)
	    {
            // Calling Login again while already signed in does nothing.
            if (_dataSource.IsLogged)
                return;

            if (PowerShellManager.IsPowerShell && !string.IsNullOrEmpty(_dataSource.ScriptingApplicationPassword))
            {
                // The scripting password is stored base64-encoded; the decoded bytes are passed on
                // as the encrypted application password.
                var encryptedApplicationPassword = Daldevel.Cryptography.Utils.DecodeFromBase64(_dataSource.ScriptingApplicationPassword);
                if (!DaldevelHubDataSourceManager.ConnectWithApplicationPassword(_dataSource, _dataSource.ScriptingTenantID, encryptedApplicationPassword))
                    throw new UserCancelConnectionException();

                return;
            }

            var webAuthentication = new WebAuthentication.WebAuthentication(CloudManager.CreateAuthenticationContext());

			// The silent device-key attempt is skipped whenever the configuration forces a prompt
			// or SSO, so those settings always reach the browser flow.
			if (!serverConfiguration.ForcePromptLogin && !serverConfiguration.ForceSSOLogin && DaldevelHubDataSourceManager.ConnectFromDeviceKey(_dataSource))
				return;

			// The public half goes to the server as base64url; the private half stays local and is
			// used in the final Connect call.
			var keypair = Managed.GenerateKeyPair();
			var publicKeyString = Daldevel.Cryptography.Utils.EncodeToBase64UrlString(keypair.PublicKey);

			var parameters = new Dictionary<string, string>();
			parameters.Add("publicKey", publicKeyString);

            if (serverConfiguration.ForceTwoFactorUnlocking)
                parameters.Add("ForceTwoFactor", "true");

			// This condition and the one below are opposites, so exactly one "prompt" entry is
			// added and Dictionary.Add never meets a duplicate key.
			if (!serverConfiguration.ForcePromptLogin)
                parameters.Add("prompt", "none");

            if (serverConfiguration.IsLoginViaOrganizationEnabled)
            {
                // The organization ID is sent only when organization login is enabled and an ID is
                // present.
                if (!string.IsNullOrEmpty(serverConfiguration.OrganizationId))
                {
                    parameters.Add("organization_id", serverConfiguration.OrganizationId);
                }
            }

			if (serverConfiguration.ForcePromptLogin)
				parameters.Add("prompt", "login");

			if (serverConfiguration.ForceSSOLogin)
				parameters.Add("auth_choice", "3");

			var user = webAuthentication.Authenticate(_dataSource.UserName, true, parameters);

			if (user == null)
				throw new UserCancelConnectionException();

			if (!DaldevelHubDataSourceManager.Connect(_dataSource, user.PrivateKeyBase64Url, keypair.PrivateKey))
				throw new UserCancelConnectionException();
        }

        public void Logoff()
        {
            BearerToken = string.Empty;
            LucidManager.RemoveRefreshToken(_dataSource.UserName);
		}


        public void ReEncryptWithDeviceKey(byte[] privateKey)
		{
            var webAuthentication = new WebAuthentication.WebAuthentication(CloudManager.CreateAuthenticationContext());

			// Relies on the bearer token set by an earlier sign-in or refresh.
			webAuthentication.ReEncryptWithDeviceKey(privateKey, BearerToken);
        }

        public void RefreshBearerTokenWithoutBrowserWindow()
        {
            var webAuthentication = new WebAuthentication.WebAuthentication(CloudManager.CreateAuthenticationContextWindowless());

            var refreshToken = RefreshToken;

            (string newRefreshToken, string bearerToken, int expiresIn) refreshConnection = webAuthentication.RefreshToken(refreshToken);

            string returnBearerToken = refreshConnection.bearerToken;
            string newRefreshToken = refreshConnection.newRefreshToken;

            // If either token is missing, the old bearer token and the stored refresh token stay
            // as they were.
            if (string.IsNullOrEmpty(returnBearerToken) || string.IsNullOrEmpty(newRefreshToken))
                return;

            // The bearer token is updated before the scripting check, so scripting sessions still
            // get the new bearer token.
            BearerToken = returnBearerToken;
            //We don't save the token if the connection is a scripting one
            if (!string.IsNullOrEmpty(_dataSource.ScriptingApplicationPassword))
                return;

            // The rotated refresh token replaces the stored one (this program has no light flavor
            // that signs in anew each time).
            LucidManager.AddRefreshToken(_dataSource.UserName, newRefreshToken);
        }
    }
}
