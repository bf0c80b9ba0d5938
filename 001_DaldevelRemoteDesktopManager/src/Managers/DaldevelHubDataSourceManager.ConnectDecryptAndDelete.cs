/*
 * Recovers a hub data source's hub key by one of several routes: device key plus refresh token, a
 * stored offline context, an application key with caller-supplied private key bytes, or an
 * invitation private key. A successful route caches the decrypted key, the hub client and the
 * server version under both the data source ID and the user's vault ID, so later lookups by either
 * ID find them. Every connect method first checks GetPrivateKey and returns early when a key is
 * already cached. The delete and handbook methods pass their IDs to the client returned by
 * GetHubClient for the data source.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using Daldevel.Cryptography;
using Daldevel.Hub.Clients;
using Daldevel.Hub.Lucid.Clients;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connections;
using Daldevel.RemoteDesktopManager.Properties;
using Version = System.Version;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using HubConnectionDataSource = Daldevel.RemoteDesktopManager.Business.DataSources.HubConnectionDataSource;
using HubPrivateConnectionDataSource = Daldevel.RemoteDesktopManager.Business.DataSources.HubPrivateConnectionDataSource;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class DaldevelHubDataSourceManager
    {
        public static bool ConnectFromDeviceKey(HubConnectionDataSource dataSource)
        {
            if (dataSource == null) return false;

            // A cached key means an earlier connect already succeeded, so the method returns true
            // with no network traffic.
            var cachedApplicationKey = GetPrivateKey(dataSource.ID);
            if (cachedApplicationKey != null) return true;

            var lucidDeviceKey = LucidManager.GetDeviceKey();
            if (lucidDeviceKey == null)
            {
                return false;
            }

            // Without a refresh token there is nothing to authenticate with, so it returns false
            // before any HttpClient is built.
            if (string.IsNullOrEmpty(dataSource.WebAuthentication.RefreshToken))
            {
                return false;
            }

            var client = CreateHttpClient(dataSource);

            var hubClient = new HubClient(dataSource.HubHost, client);
            // Defaults to 0.0. If GetLucidEncryptionContext succeeds but GetHealthz or
            // Version.Parse throws, ctx stays set and the connection goes ahead with version 0.0
            // cached.
            Version requiredVersion = new Version();

            EncryptionContext ctx = null;
            try
            {
                // Both calls share one try block, so a failure in either one is only logged. The
                // ctx null check below is what decides whether the method continues.
                ctx = GetLucidEncryptionContext(dataSource, client);
                requiredVersion = Version.Parse(hubClient.GetHealthz().Version);
            }
            catch (Exception e)
            {
                LogManager.LogError(e);
            }

            if (ctx == null)
            {
                return false;
            }

            AuthenticationResult preLoginResult;
            try
            {
                // Only ApiException is caught here. Any other exception from PreLogin reaches the
                // caller.
                preLoginResult = hubClient.PreLogin();
            }
            catch (ApiException ex)
            {
                HandleApiException(ex);
                return false;
            }

            // This call also caches the decrypted hub key. So when Login then fails, the method
            // returns false but the key stays cached.
            bool decrypted = DecryptHubKeyViaDeviceKey(dataSource, preLoginResult, ctx);

            if (!decrypted)
            {
                return false;
            }

            var loginResult = hubClient.Login();
            if (loginResult.StatusCode != StatusCode.Ok) return false;

            // The context and pre-login result are saved as JSON on the data source.
            // ConnectOffline(HubConnectionDataSource) later deserializes these same two properties
            // to decrypt again without contacting the hub.
            dataSource.LucidEncryptionContextJson = JsonManager.SaveObjectToString(ctx);
            dataSource.HubContextJson = JsonManager.SaveObjectToString(preLoginResult);
            dataSource.UserVaultId = ((User) preLoginResult.AuthenticatedUser).VaultId;
            SetCachedHubClient(dataSource.ID, hubClient);
            SetCachedHubClient(dataSource.UserVaultId, hubClient);
            SetCachedHubVersion(dataSource.ID, requiredVersion);
            SetCachedHubVersion(dataSource.UserVaultId, requiredVersion);

            return true;
        }

        /// <summary>
        /// Works offline: the JSON that ConnectFromDeviceKey stored is deserialized, and the key is
        /// decrypted with the current device key. No request goes to the hub.
        /// </summary>
        public static bool ConnectOffline(HubConnectionDataSource sharedDataSource)
        {
            if (sharedDataSource == null) return false;

            var cachedApplicationKey = GetPrivateKey(sharedDataSource.ID);
            if (cachedApplicationKey != null) return true;
            // Both JSON strings are needed. If either is missing, for example because
            // ConnectFromDeviceKey never got past Login, offline connection fails.
            if (string.IsNullOrEmpty(sharedDataSource.HubContextJson) ||
                string.IsNullOrEmpty(sharedDataSource.LucidEncryptionContextJson))
            {
                return false;
            }

            var preLoginResult = JsonManager.LoadObjectFromString<AuthenticationResult>(sharedDataSource.HubContextJson);
            var ctx = JsonManager.LoadObjectFromString<EncryptionContext>(
                sharedDataSource.LucidEncryptionContextJson);

            return DecryptHubKeyViaDeviceKey(sharedDataSource, preLoginResult, ctx);
        }

        /// <summary>
        /// A private data source has no offline context of its own. It counts as connected only if
        /// some earlier connect cached a key under its ID.
        /// </summary>
        public static bool ConnectOffline(HubPrivateConnectionDataSource userDataSource)
        {
            if (userDataSource == null) return false;

            var cachedApplicationKey = GetPrivateKey(userDataSource.ID);
            return cachedApplicationKey != null;
        }

        public static bool ConnectWithApplicationPassword(
            HubConnectionDataSource dataSource, string applicationKey, byte[] privateKeyBytes)
        {
            // The application key is sent as a Bearer token. The client is built here rather than
            // by CreateHttpClient, so its headers are set explicitly below.
            var client = new HttpClient
            {
                Timeout = TimeSpan.FromMinutes(2),
                DefaultRequestHeaders =
                {
                    Authorization = new AuthenticationHeaderValue("Bearer", applicationKey)
                }
            };

            client.DefaultRequestHeaders.Add("X-Hub-Security-Level", "2");
            client.DefaultRequestHeaders.UserAgent.Clear();
            client.DefaultRequestHeaders.UserAgent.Add(
                new ProductInfoHeaderValue(UIResources.lblRDM, System.Windows.Forms.Application.ProductVersion));
            var hubClient = new HubClient(dataSource.HubHost, client);
            var loginResult = hubClient.PreLogin();
            // GetHealthz is called before the user checks. An exception from it, or from PreLogin,
            // propagates because neither call is inside a try.
            var health = hubClient.GetHealthz();
            // Checks the same three conditions as DecryptHubKey: an authenticated user, an
            // encrypted hub key, and an enabled user. Here a failure returns false silently
            // instead of showing a message.
            if (loginResult?.AuthenticatedUser == null ||
                loginResult.EncryptedHubKey == null ||
                !((User) loginResult.AuthenticatedUser).IsEnabled)
            {
                return false;
            }

            byte[] decryptedKey;

            try
            {
                // Any decryption exception is turned into false. The null check after it covers a
                // decrypt that returns nothing instead of throwing.
                decryptedKey = Managed.Decrypt(
                    loginResult.EncryptedHubKey.DecodeFromBase64(), privateKeyBytes, null);
            }
            catch
            {
                return false;
            }

            if (decryptedKey == null) return false;

            var requiredVersion = Version.Parse(health.Version);

            dataSource.UserVaultId = ((User) loginResult.AuthenticatedUser).VaultId;
            SetCachedHubClient(dataSource.ID, hubClient);
            SetCachedHubClient(dataSource.UserVaultId, hubClient);

            // The key and client are cached before Login runs. The Login status then only decides
            // the return value.
            SetCachedPrivateKey(dataSource.ID, decryptedKey);
            SetCachedPrivateKey(dataSource.UserVaultId, decryptedKey);
            SetCachedHubVersion(dataSource.ID, requiredVersion);
            SetCachedHubVersion(dataSource.UserVaultId, requiredVersion);

            return hubClient.Login().StatusCode == StatusCode.Ok;
        }

        public static void CreateHandbookPage(Guid dataSourceID, Guid repositoryID, Guid connectionID,
            ConnectionHandbookPage handbook)
        {
            // Creation uses the same UpdateHandbookPage call as an update. The handbook object
            // carries whatever distinguishes a new page.
            UpdateHandbookPage(dataSourceID, repositoryID, connectionID, handbook);
        }

        public static void DecryptHubConnectionKeys(Guid dataSourceID, Connection connection)
        {
            // Both hub keys on the connection are overwritten with values decrypted by
            // DecryptWithVaultKey for this data source.
            connection.Hub.SensitiveKey = DecryptWithVaultKey(dataSourceID, connection.Hub.EncryptedSensitiveKey);
            connection.Hub.PasswordKey = DecryptWithVaultKey(dataSourceID, connection.Hub.EncryptedPasswordKey);
        }

        public static bool DecryptHubKey(
            HubConnectionDataSource dataSource, AuthenticationResult preLoginResult,
            string privateKeyBase64Url, byte[] privateKeyBytes)
        {
            var hasAuthenticatedUser = preLoginResult?.AuthenticatedUser != null;
            var hasEncryptedHubKey = preLoginResult?.EncryptedHubKey != null;
            // The comparison with true turns a null user, or a null IsEnabled chain, into false
            // rather than throwing.
            var isUserEnabled = ((User) preLoginResult?.AuthenticatedUser)?.IsEnabled == true;

            if (!hasAuthenticatedUser || !hasEncryptedHubKey || !isUserEnabled)
            {
                // The message shows which of the three checks failed, using the three flags
                // computed above.
                MessageBoxWindow.ShowError(
                    MsgResources.AccessDenied,
                    string.Format("IsUserAuthenticated: {0}", hasAuthenticatedUser),
                    string.Format("HasEncryptedHubKey: {0}", hasEncryptedHubKey),
                    string.Format("IsUserEnabled: {0}", isUserEnabled));
                return false;
            }

            byte[] decryptedKey;
            try
            {
                // Two-step unwrap. First the invitation private key is decrypted with
                // privateKeyBytes. That intermediate key is re-encrypted with the device key for
                // later device-key logins, and it then decrypts the hub key.
                var privateKey = privateKeyBase64Url.DecodeFromBase64Url();
                decryptedKey = Managed.DecryptAsymmetric(privateKey, privateKeyBytes);
                // Runs before the hub key is decrypted. So the web authentication is re-encrypted
                // even if the next decryption fails.
                dataSource.WebAuthentication.ReEncryptWithDeviceKey(decryptedKey);
                decryptedKey = Managed.DecryptAsymmetric(
                    preLoginResult.EncryptedHubKey.DecodeFromBase64(), decryptedKey);
            }
            catch (Exception)
            {
                // Any failure in the unwrap chain, including a bad base64url string, is reported
                // as an invalid invitation state.
                MessageBoxWindow.ShowError(
                    MsgResources.InvitationStateInvalidPleaseContactYourAdministratorToRequestAnInvitation);
                return false;
            }

            if (decryptedKey == null)
            {
                MessageBoxWindow.ShowError(MsgResources.UnknownError);
                return false;
            }

            SetCachedPrivateKey(dataSource.ID, decryptedKey);
            SetCachedPrivateKey(((User) preLoginResult.AuthenticatedUser).VaultId, decryptedKey);
            return true;
        }

        public static bool DecryptHubKeyViaDeviceKey(
            HubConnectionDataSource dataSource, AuthenticationResult preLoginResult,
            EncryptionContext ctx)
        {
            var hasAuthenticatedUser = preLoginResult?.AuthenticatedUser != null;
            var hasEncryptedHubKey = preLoginResult?.EncryptedHubKey != null;
            var isUserEnabled = ((User) preLoginResult?.AuthenticatedUser)?.IsEnabled == true;

            if (!hasAuthenticatedUser || !hasEncryptedHubKey || !isUserEnabled)
            {
                MessageBoxWindow.ShowError(
                    MsgResources.AccessDenied,
                    string.Format("IsUserAuthenticated: {0}", hasAuthenticatedUser),
                    string.Format("HasEncryptedHubKey: {0}", hasEncryptedHubKey),
                    string.Format("IsUserEnabled: {0}", isUserEnabled));

                return false;
            }

            // The device key is looked up again here because both ConnectOffline and
            // ConnectFromDeviceKey reach this method.
            var lucidDeviceKey = LucidManager.GetDeviceKey();
            if (lucidDeviceKey == null)
            {
                return false;
            }

            byte[] decryptedKey;
            try
            {
                // Step one decrypts the device-encrypted private key with the device key, both
                // decoded from base64url. Step two uses that private key to asymmetrically decrypt
                // the base64 hub key.
                var encryptionKey = Managed.Decrypt(
                    ctx.DeviceEncryptedPrivateKey.DecodeFromBase64Url(),
                    lucidDeviceKey.Key.DecodeFromBase64Url(),
                    null);

                decryptedKey = Managed.DecryptAsymmetric(
                    preLoginResult.EncryptedHubKey.DecodeFromBase64(), encryptionKey);
            }
            catch (Exception ex)
            {
                // Failures are only logged at debug level and show no message, so a device key
                // that no longer matches simply makes the connect return false.
                LogManager.LogDebug(ex);
                return false;
            }

            if (decryptedKey == null)
            {
                MessageBoxWindow.ShowError(MsgResources.UnknownError);
                return false;
            }

            // The key is cached under the vault ID as well, so that lookups keyed by the user's
            // vault find it too.
            SetCachedPrivateKey(dataSource.ID, decryptedKey);
            SetCachedPrivateKey(((User) preLoginResult.AuthenticatedUser).VaultId, decryptedKey);
            return true;
        }

        /// <summary>
        /// Deletes a attachment
        /// </summary>
        public static void DeleteAttachment(Guid dataSourceID, Guid repositoryID, Guid connectionID, Guid attachmentID)
        {
            // No exception handling here, so client errors reach the caller.
            var client = GetHubClient(dataSourceID);
            client.DeleteAttachment(repositoryID, connectionID, attachmentID);
        }

        /// <summary>
        ///     Deletes a connection
        /// </summary>
        /// <param name="dataSourceId">The unique identifier for a specific connection datasource</param>
        /// <param name="repositoryId">The unique identifier for a specific repository</param>
        /// <param name="connectionId">The unique identifier for a specific connection</param>
        public static bool DeleteConnection(Guid dataSourceId, Guid repositoryId, Guid connectionId)
        {
            var client = GetHubClient(dataSourceId);
            // Returns true whenever DeleteEntry does not throw. An exception propagates rather
            // than becoming false.
            client.DeleteEntry(repositoryId, connectionId);

            return true;
        }

        /// <summary>
        ///     Deletes a Handbook page related to a connection
        /// </summary>
        /// <param name="dataSourceID">The unique identifier for a specific connection datasource</param>
        /// <param name="repositoryID">The unique identifier for a specific repository</param>
        /// <param name="connectionID">The unique identifier for a specific connection</param>
        public static void DeleteHandbookPage(Guid dataSourceID, Guid repositoryID, Guid connectionID,
            Guid handbookPageID)
        {
            var client = GetHubClient(dataSourceID);
            client.DeleteHandbookPage(repositoryID, connectionID, handbookPageID);
        }

        /// <summary>
        ///     Delete a history for a Handbook page related to a connection. This will remove any entry with the specified version. If the version is set to zero, it will delete all version except the last one.
        /// </summary>
        /// <param name="dataSourceID">The unique identifier for a specific connection datasource</param>
        /// <param name="repositoryID">The unique identifier for a specific repository</param>
        /// <param name="connectionID">The unique identifier for a specific connection</param>
        /// <param name="handbookPageID">The unique identifier for a specific connection handbook page</param>
        /// <param name="version">The version to remove, or zero to remove all versions except the last</param>
        public static void DeleteHandbookPageHistory(Guid dataSourceID, Guid repositoryID, Guid connectionID,
            Guid handbookPageID, int version)
        {
            var client = GetHubClient(dataSourceID);
            // The version value goes to the hub unchanged, including zero.
            client.DeleteHandbookPageHistory(repositoryID, connectionID, handbookPageID, version);
        }

        /// <summary>
        /// Deletes the password template
        /// </summary>
        /// <param name="dataSourceId">The unique identifier for a specific datasource</param>
        /// <param name="templateId">The Id of the template to delete</param>
        public static void DeletePasswordTemplate(Guid dataSourceId, Guid templateId)
        {
            var client = GetHubClient(dataSourceId);
            // Unlike DeleteTemplate, exceptions are not caught here.
            client.DeletePasswordTemplate(templateId);
        }

        /// <summary>
        ///     Deletes a connection template
        /// </summary>
        /// <param name="dataSourceId">The unique identifier for a specific datasource</param>
        /// <param name="templateId">The  Id of the template to delete</param>
        public static bool DeleteTemplate(Guid dataSourceId, Guid templateId)
        {
            var client = GetHubClient(dataSourceId);
            try
            {
                // Only ApiException is mapped to false. Other exceptions still propagate.
                client.DeleteEntryTemplate(templateId);
                return true;
            }
            catch (ApiException)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the user connection override.
        /// </summary>
        /// <param name="dataSourceID">The unique identifier for a specific connection datasource</param>
        /// <param name="repositoryID">The unique identifier for a specific repository</param>
        /// <param name="connectionID">The unique identifier for a specific connection</param>
        public static void DeleteUserConnectionOverride(Guid dataSourceID, Guid repositoryID, Guid connectionID)
        {
            var client = GetHubClient(dataSourceID);

            // The user ID is needed because the override is stored per user.
            var authUser = GetUserFromCacheOrFetch(dataSourceID);

            // The cast assumes the cached or fetched user is a User. A failed cast or a failed
            // delete throws before the cache entry below is removed.
            client.DeleteUserEntryOverride(((User) authUser).Id, repositoryID, connectionID);

            // Drops the entry for the whole data source from AsyncUserConnectionOverrides, not
            // just the one connection, after the server delete succeeds.
            AsyncUserConnectionOverrides.Remove(dataSourceID);
        }
    }
}
