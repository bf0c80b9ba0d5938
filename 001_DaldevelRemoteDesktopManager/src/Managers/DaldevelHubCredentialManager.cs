using Daldevel.Hub.Clients;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Controls;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.RDMOProxy;
using Daldevel.RemoteDesktopManager.Web;
using Daldevel.RemoteDesktopManagerXamarin.Managers;
using Daldevel.RemoteDesktopManagerXamarin.Managers.Sync;
using Daldevel.RemoteDesktopManagerXamarin.Properties;
using Daldevel.Utils.Managers;
using Daldevel.Hub.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Utils = Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    using Daldevel.Cryptography;

    public static class DaldevelHubCredentialManager
    {
        /// <summary>
        /// Each entry holds the decrypted hub key, the host as given at sign-in, the user name and
        /// the signed-in client. A new sign-in replaces any entry for the same host and user.
        /// </summary>
        static List<(byte[], string, string user, HubClient)> hubClients = new List<(byte[], string, string, Daldevel.Hub.Clients.HubClient)>();
        /// <summary>
        /// Exposes the shared list. Assigning a new list replaces the one that Connect adds to and
        /// that every lookup reads.
        /// </summary>
        public static List<(byte[], string, string user, HubClient)> HubClients { get => hubClients; set => hubClients = value; }
        /// <summary>
        /// Returns null when no session matches. Otherwise it hands the session's client and hub
        /// key, together with both IDs, to HubClientUtils.
        /// </summary>
        public static Connection GetConnection(string host, string username, Guid repositoryID, Guid connectionID)
        {
            (byte[] hubPrivateKey, string hubHost, string user, HubClient hubClient) = GetHubAuthInformation(host, username);
            if (hubClient != null)
            {
                return HubClientUtils.GetBasicConnectionFromHubVault(hubClient, hubPrivateKey, repositoryID, connectionID);
            }
            return null;
        }

        public static List<Connection> GetConnections(string host, string username, Guid repositoryID)
        {
            (byte[] hubPrivateKey, string hubHost, string user, HubClient hubClient) = GetHubAuthInformation(host, username);

            if(hubClient != null)
            {
                return  HubClientUtils.GetBasicConnectionsFromHubVault(hubClient, hubPrivateKey, repositoryID)  ;
            }

            return null;
        }

        /// <summary>
        /// With no match, FirstOrDefault yields the default tuple, whose key, host, user and client
        /// are all null. Callers detect this case by the null client.
        /// </summary>
        public static (byte[] hubPrivateKey, string host, string user, HubClient hubClient) GetHubAuthInformation(string host, string username)
        {
            host = Daldevel.Utils.StringUtils.TrimStart(Daldevel.Utils.StringUtils.TrimStart(host, "https://"), "/");

            return HubClients.FirstOrDefault((hubClient) => Daldevel.Utils.StringUtils.TrimStart(Daldevel.Utils.StringUtils.TrimStart(hubClient.Item2, "https://"), "/") == host && hubClient.user == username);
        }

        public static HubClient GetHubClient(string host, string username)
        {
            host = Daldevel.Utils.StringUtils.TrimStart(Daldevel.Utils.StringUtils.TrimStart(host, "https://"), "/");

            var hubclient = HubClients.FirstOrDefault((hubClient) => Daldevel.Utils.StringUtils.TrimStart(Daldevel.Utils.StringUtils.TrimStart(hubClient.Item2, "https://"), "/") == host && hubClient.user == username);

            // Item4 of a default tuple is null, so an unknown host or user gives a null client.
            return hubclient.Item4;
        }

        public static Hub.Clients.Vault GetVault(string host, string username, Guid vaultID)
        {
            var client = GetHubClient(host, username);

            if (client == null)
            {
                return null;
            }

            // A failure comes back as the Exception element of the tuple.
            var (Vault, Exception) = HubClientUtils.GetVault(client, vaultID);


            // On error the exception is logged and shown, but unlike GetVaults this method still
            // returns the Vault element as given.
            if (Exception != null)
            {
                LogManager.LogSilentErrorWithoutErrorHandling(Exception);
                UIMessages.ShowErrorMessage(Exception.Message);                
            }
            return Vault;            
        }


        public static Daldevel.Hub.Clients.Vault[] GetVaults(string host, string username)
        {
            var client = GetHubClient(host, username);

            if (client == null)
            {              
                return null;
            }

            var (vaults, Exception) = HubClientUtils.GetVaults(client);

            if (Exception != null)
            {
                LogManager.LogSilentErrorWithoutErrorHandling(Exception);
                // The exception text goes into the localized AnErrorOccuredX format before it is
                // shown, and then null is returned.
                UIMessages.ShowErrorMessage(string.Format(Daldevel.RemoteDesktopManager.Properties.MsgResources.AnErrorOccuredX, Exception.Message));
                return null;
            }
            else
            {
                return vaults;
            }
        }

        /// <summary>
        /// Returns (true, username) only when the final Login reports Ok. A failed Login gives
        /// (false, username), and each earlier check shows a message and gives (false, null).
        /// GetHealthz and Login are called outside any try block, so their exceptions reach the
        /// caller.
        /// </summary>
        public static (bool, string) Connect(HubCredentialWebAuthentication webAuthentication, string host, string username, string privateKeyBase64Url, byte[] privateKeyBytes)
        {
            // Every request this client makes passes through the handler built on
            // webAuthentication.
            HttpClient httpClient = new HttpClient(new HubClientCredentialDelegate(webAuthentication));
                      
            var client = new Daldevel.Hub.Clients.HubClient(host, httpClient);

            { // Verify if the server version is a valid version
                // Only the major part of the reported version is compared; a server reporting
                // major 3031001 fails the check against 3031002 and gets the upgrade message.
                var version = new Version(client.GetHealthz().Version).Major;
                var minReqVersion = 3031002;
                if (version < minReqVersion)
                {
                    UIMessages.ShowMessage(Daldevel.RemoteDesktopManager.Properties.MsgResources.YourDaldevelPasswordHubVersionIsOutdatedPleaseUseMigratorToUpgrade);                                   
                    return (false, null);
                }
            }

            AuthenticationResult authenticationResult;
            try
            {
                // Only ApiException is caught here. The result supplies the user and the encrypted
                // hub key that are checked next.
                authenticationResult = client.PreLogin();
            }
            catch (Daldevel.Hub.Clients.ApiException httpRequestException)
            {
                UIMessages.ShowErrorMessage($"Unauthorized access {httpRequestException.Message}");

                return (false, null);
            }

            // A missing result, user or hub key, or a disabled user, ends with AccessDenied before
            // any decryption is attempted.
            if (authenticationResult?.AuthenticatedUser is null || authenticationResult.EncryptedHubKey is null || authenticationResult.AuthenticatedUser.IsEnabled is false)
            {
                UIMessages.ShowMessage(Daldevel.RemoteDesktopManager.Properties.MsgResources.AccessDenied);              
                return (false, null);
            }

            byte[] decryptedHubKey;
            try
            {
                // The Base64Url value is decrypted with privateKeyBytes to give the key that then
                // decrypts the Base64 hub key. An exception in either decoding or either
                // decryption shows the invalid-invitation message.
                var decryptedPrivateKeyBytes = Cryptography.Managed.DecryptAsymmetric(Cryptography.Utils.DecodeFromBase64Url(privateKeyBase64Url), privateKeyBytes);

                decryptedHubKey = Cryptography.Managed.DecryptAsymmetric(Cryptography.Utils.DecodeFromBase64(authenticationResult.EncryptedHubKey), decryptedPrivateKeyBytes);
            }
            catch (Exception)
            {
                UIMessages.ShowMessage(Daldevel.RemoteDesktopManager.Properties.MsgResources.InvitationStateInvalidPleaseContactYourAdministratorToRequestAnInvitation);
                return (false, null);
            }

            // A null result without an exception is reported as an unknown error.
            if (decryptedHubKey is null)
            {
                UIMessages.ShowMessage(MsgResources.UnknownError);
                
                return (false, null);
            }

            // Login runs only after the hub key is obtained, so a session is never stored without
            // its key.
            var login = client.Login();

            if (login.StatusCode == StatusCode.Ok)
            {
                // Every successful call replaces any earlier entry for the same host and user, so
                // the lookups return the current session.
                var trimmedHost = Daldevel.Utils.StringUtils.TrimStart(Daldevel.Utils.StringUtils.TrimStart(host, "https://"), "/");
                HubClients.RemoveAll((hubClient) => Daldevel.Utils.StringUtils.TrimStart(Daldevel.Utils.StringUtils.TrimStart(hubClient.Item2, "https://"), "/") == trimmedHost && hubClient.user == username);
                // The host is stored exactly as given and is trimmed again whenever a lookup
                // compares it.
                HubClients.Add((decryptedHubKey, host, username, client));
            }

            return (login.StatusCode == StatusCode.Ok, username);
        }




    }
}
