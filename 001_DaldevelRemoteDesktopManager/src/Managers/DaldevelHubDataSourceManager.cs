/*
 * Turns connection operations (check-in and check-out, edit locks, open and closed state, recent
 * entries, user overrides, history) into calls on a hub client fetched per data source through
 * GetHubClient. Connect has to succeed first: it checks the server's health, runs the pre-login,
 * decrypts the hub key and logs in. Only then does it store the client and server version under
 * both the data source ID and the user's vault ID. State queries join the hub's entry states with
 * a user-history dictionary keyed by user ID to fill in names and emails. All caches are static
 * and shared by every caller in the process.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using Daldevel.Crypto;
using Daldevel.Hub.Clients;
using Daldevel.Hub.Lucid.Clients;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Hub;
using Daldevel.RemoteDesktopManager.Business.Results;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Utils.Cryptography;
using Daldevel.RemoteDesktopManager.Utils.Cryptography.Lucid;
using Daldevel.RemoteDesktopManager.Utils.Cryptography.Org.BouncyCastle.Security;
using Daldevel.RemoteDesktopManager.Utils.Cryptography.Ucp;
using Daldevel.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ExtensionUtils = Daldevel.Utils.ExtensionUtils;
using Group = Daldevel.Hub.Clients.Group;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class DaldevelHubDataSourceManager
    {
        // Constants
        //-----------------
        private const int SmallBatchSize = 20;
        private const int LargeBatchSize = 1000;

        // Caches
        //-----------------
        private static readonly HubVaultCache<Dictionary<Guid, Connection>> AsyncConnections = new HubVaultCache<Dictionary<Guid, Connection>>();
        private static readonly HubCache<ICollection<Group>> AsyncGroups = new HubCache<ICollection<Group>>();
        private static readonly HubCache<HubClient> AsyncHubClient = new HubCache<HubClient>();
        private static readonly HubCache<byte[]> AsyncHubContext = new HubCache<byte[]>();
        private static readonly HubCache<Version> AsyncHubVersion = new HubCache<Version>();
        private static readonly HubConnectionCache<EntryPassword> AsyncPasswords = new HubConnectionCache<EntryPassword>();
        private static readonly HubConnectionCache<EntrySensitive> AsyncSecurePasswords = new HubConnectionCache<EntrySensitive>();
        private static readonly TimestampTransactionStates AsyncTransactionStates = new TimestampTransactionStates();
        private static readonly HubCache<TransactionStates> AsyncTransactionsResult = new HubCache<TransactionStates>();
        private static readonly HubCache<List<BaseConnectionOverride>> AsyncUserConnectionOverrides = new HubCache<List<BaseConnectionOverride>>();
        private static readonly HubCache<Dictionary<Guid, UserHistory>> AsyncUserHistories = new HubCache<Dictionary<Guid, UserHistory>>();
        private static readonly HubCache<AuthenticatedUser> UserInfo = new HubCache<AuthenticatedUser>();
        private static readonly HubVaultCache<Vault> VaultCache = new HubVaultCache<Vault>();

        // The kind of the entries that a search across vaults turns into connections.
        private const EntryType GenericEntryType = EntryType.Connection;

        /// <summary>
        /// Runs once, before the first use of any member, so the provider's encodings are
        /// registered with Encoding before the hub code runs.
        /// </summary>
        static DaldevelHubDataSourceManager()
        {
            Encoding.RegisterProvider(new CustomUtf8EncodingProvider());
        }

        // Properties
        //-----------------
        public static bool IsCurrentDataSource => ConnectionManager.DataSource is HubConnectionDataSource;

        /// <summary>The repository the current data source has open; offline entries are put in it.</summary>
        public static string MainRepositoryId => RepositoryManager.RepositoryID;

        // Hub Dedicated Methods
        //-----------------
        public static void CheckIn(Guid dataSourceId, Guid repositoryId, Guid connectionId)
        {
            // Check-in needs only the IDs; the hub clears the checkout for that entry in that
            // repository.
            HubClient client = GetHubClient(dataSourceId);
            client.PutEntryStateCheckin(repositoryId, connectionId);
        }
        
        public static void CheckOut(Guid dataSourceId, Guid repositoryId, Guid connectionId, string comment, DateTime? expirationDate)
        {
            HubClient client = GetHubClient(dataSourceId);
            // The connection is looked up only so its name can travel in the state, along with the
            // comment and the optional expiration date.
            Connection connection = FindConnection(connectionId);
            EntryState state = new EntryState
            {
                Comment = comment,
                EntryId = connectionId,
                EntryName = connection.Name,
                ExpirationDate = expirationDate,
                CheckoutAudit = new Audit(),
                VaultId = repositoryId
            };
            client.PutEntryStateCheckout(repositoryId, connectionId, state);
        }

        public static void AddRecentlyUsed(Guid dataSourceID, Guid repositoryID, Guid userID, Connection connection)
        {
            // Groups are never recorded as recently used, so the call returns without contacting
            // the hub.
            if (connection.ConnectionType == ConnectionType.Group)
                return;

            // The recent entry carries a full entry snapshot built from the connection, with an
            // empty array for the extra connections argument.
            Entry entry = AsEntry(dataSourceID, repositoryID, connection, true, Array.Empty<Connection>());

            // Date uses the local clock (DateTime.Now), not UTC.
            RecentEntry addEntry = new RecentEntry
            {
                EntryId = connection.ID,
                VaultId = repositoryID,
                Entry = entry,
                Date = DateTime.Now
            };

            HubClient client = GetHubClient(dataSourceID);
            client.PutUserRecentEntries(userID, addEntry);
        }

        public static ConnectionStateInformation[] GetAllConnectionStates(Guid dataSourceId, Guid repositoryId)
        {
             // Fetches the user history once and the repository's entry states once, then keeps
             // only states for which IsUsed is true. For example, five states of which two are
             // unused yield an array of three.
             var hubClient = GetHubClient(dataSourceId);
            var userCache = GetUsersHistoryFromCacheOrFetch(dataSourceId);
            var entries = hubClient.GetEntryStates(repositoryId);
            var result = new List<ConnectionStateInformation>();

            foreach (var entry in entries)
            {
                if (!entry.IsUsed())
                    continue;

                result.Add(GetConnectionStateInformation(userCache, entry));
            }

            return result.ToArray();
        }

        public static ConnectionStateInformationDetail GetCheckOut(Guid dataSourceId, Guid repositoryId, Guid connectionId)
        {
            var hubClient = GetHubClient(dataSourceId);
            var userCache = GetUsersHistoryFromCacheOrFetch(dataSourceId);
            var entry = hubClient.GetEntryState(repositoryId, connectionId);

            // A null result means "not checked out". Otherwise the detail is built with the same
            // precedence as every other state query.
            if (!entry.IsCheckedOut)
                return null;

            return GetConnectionStateInformation(userCache, entry);
        }

        public static ConnectionStateInformationDetail GetLockEdit(Guid dataSourceId, Guid repositoryId, Guid connectionId)
        {
            var hubClient = GetHubClient(dataSourceId);
            var userCache = GetUsersHistoryFromCacheOrFetch(dataSourceId);
            var entry = hubClient.GetEntryState(repositoryId, connectionId);
            
            // Returns null unless the entry is locked. If it is also checked out, the returned
            // detail's State is Checkout, because GetConnectionStateInformation tests checkout
            // before lock.
            if (!entry.IsLockedForEdit)
                return null;

            return GetConnectionStateInformation(userCache, entry);
        }

        public static string[] GetRunningConnections(Guid dataSourceId, Guid repositoryId)
        {
            var allStates = GetAllConnectionStates(dataSourceId, repositoryId);

            // Builds every used state and keeps the running ones, returning their connection IDs
            // as strings.
            return allStates.Where(state => state.IsRunning).Select(state => state.ConnectionID.ToString()).ToArray();
        }

        public static void LockEdit(Guid dataSourceId, Guid repositoryId, Guid connectionId)
        {
            HubClient client = GetHubClient(dataSourceId);
            // Locks with no state body, unlike CheckOut, which sends a filled EntryState.
            client.PutEntryStateLock(repositoryId, connectionId, null);
        }

        public static void MarkAsClosed(Guid dataSourceId, Guid repositoryId, Guid connectionId)
        {
            var hubClient = GetHubClient(dataSourceId);
            hubClient.PutEntryStateClose(repositoryId, connectionId);
        }

        public static void MarkAsRunnning(Guid dataSourceId, Guid repositoryId, Guid connectionId)
        {
            var hubClient = GetHubClient(dataSourceId);
            hubClient.PutEntryStateOpen(repositoryId, connectionId);
        }

        public static void ReleaseLockEdit(Guid dataSourceId, Guid repositoryId, Guid connectionId)
        {
            var hubClient = GetHubClient(dataSourceId);
            hubClient.PutEntryStateUnlock(repositoryId, connectionId);
        }

        public static void DeleteEntryStates(Guid dataSourceId, Guid repositoryId, Guid connectionId)
        {
            var hubClient = GetHubClient(dataSourceId);
            hubClient.DeleteEntryState(repositoryId, connectionId);
        }

        public static void AddUserConnectionOverride(Guid dataSourceID, Guid repositoryID, BaseConnectionOverride connectionOverride)
        {
            var hubClient = GetHubClient(dataSourceID);
            var user = GetUserFromCacheOrFetch(dataSourceID);
            var entryOverride = CreateEntryOverride(dataSourceID, repositoryID, connectionOverride);
            hubClient.PutUserEntryOverride(user.Id, repositoryID, connectionOverride.ConnectionID, entryOverride);
            // The cached override list for this data source is dropped after the write, so the
            // cache does not keep the pre-write list.
            AsyncUserConnectionOverrides.Remove(dataSourceID);
        }

        public static bool ClearConnectionHistory(Guid dataSourceID, Guid repositoryID, Guid connectionID)
        {
            var hubClient = GetHubClient(dataSourceID);
            // Only HTTP 200 counts as success; any other status code, including other 2xx codes,
            // returns false.
            return hubClient.DeleteEntryHistory(repositoryID, connectionID).StatusCode == 200;
        }

        public static void ClearRecentlyUsed(Guid dataSourceID, Guid userID)
        {
            var hubClient = GetHubClient(dataSourceID);
            hubClient.DeleteUserRecentEntries(userID);
        }

        public static void CloseConnection(Guid dataSourceID, LogConnectionClosedInfo log)
        {
            var hubClient = GetHubClient(dataSourceID);
            // The log's ResultID is converted to a Guid and used as the ID of the open entry to
            // delete.
            hubClient.DeleteOpenEntry(ExtensionUtils.ToGuid(log.ResultID));
        }

        public static bool Connect(HubConnectionDataSource dataSource, string privateKeyBase64Url, byte[] privateKeyBytes)
        {
            // The HTTP client built here is reused later for the Lucid encryption context, so both
            // talk to the same configured host.
            var httpClient = CreateHttpClient(dataSource);
            var hubClient = new HubClient(dataSource.HubHost, httpClient);
            Daldevel.Hub.Clients.AuthenticationResult authenticationResult;
            Version hubVersion;

            // Only ApiException is caught and reported through HandleApiException. A version
            // string that Version.Parse cannot read throws FormatException, which propagates to
            // the caller.
            try
            {
                var healthz = hubClient.GetHealthz();
                authenticationResult = hubClient.PreLogin();
                hubVersion = Version.Parse(healthz.Version);
            }
            catch (Daldevel.Hub.Clients.ApiException ex)
            {
                HandleApiException(ex);
                return false;
            }

            // The hub key must be decrypted from the pre-login result before Login is attempted. A
            // failure returns false with nothing cached and the data source unchanged.
            if (!DecryptHubKey(dataSource, authenticationResult, privateKeyBase64Url, privateKeyBytes))
                return false;

            // Any status other than Ok aborts the connection. The data source's JSON fields and
            // the caches are still untouched at this point.
            if (hubClient.Login().StatusCode != StatusCode.Ok)
                return false;

            // The encryption context and the authentication result are stored on the data source
            // as compact JSON (Formatting.None). The user's vault ID comes from the authenticated
            // user.
            dataSource.LucidEncryptionContextJson = JsonManager.SaveObjectToString(GetLucidEncryptionContext(dataSource, httpClient), Formatting.None);
            dataSource.HubContextJson = JsonManager.SaveObjectToString(authenticationResult, Formatting.None);
            dataSource.UserVaultId = authenticationResult.AuthenticatedUser.VaultId;

            // Client and version are cached under both the data source ID and the user vault ID,
            // so lookups by either key find the same client.
            SetCachedHubClient(dataSource.ID, hubClient);
            SetCachedHubClient(dataSource.UserVaultId, hubClient);
            SetCachedHubVersion(dataSource.ID, hubVersion);
            SetCachedHubVersion(dataSource.UserVaultId, hubVersion);

            return true;
        }

        /// <summary>
        /// Fills one detail from an entry state. The first true flag in the order checkout, lock
        /// edit, open picks the audit that supplies the date and user. For example, a state both
        /// locked and opened reports LockEdit with LockedAudit's date and user.
        /// </summary>
        private static ConnectionStateInformationDetail GetConnectionStateInformation(Dictionary<Guid, UserHistory> userCache, EntryState entrySate)
        {
            var result = new ConnectionStateInformationDetail
            {
                ConnectionID = entrySate.EntryId,
                IsExpired = entrySate.IsExpired(),
                ExpirationDate = entrySate.ExpirationDate,
                RepositoryID = entrySate.VaultId,
                Comment = entrySate.Comment
            };

            if (entrySate.IsCheckedOut)
            {
                //Checkout
                result.State = ConnectionStateType.Checkout;
                result.CreationDate = entrySate.CheckoutAudit.ModifiedDate;
                result.UserID = entrySate.CheckoutAudit.ModifiedBy;
                // A user missing from the history cache leaves both name and email null, while
                // UserID still holds the audit's ModifiedBy.
                var user = userCache.ContainsKey(entrySate.CheckoutAudit.ModifiedBy) ? userCache[entrySate.CheckoutAudit.ModifiedBy] : null;
                result.CreationUsername = user != null ? user.Name : null;
                result.CreationLoggedUserName = user != null ? user.Email : null;
            }
            else if (entrySate.IsLockedForEdit)
            {
                //Lock edit
                result.State = ConnectionStateType.LockEdit;
                result.CreationDate = entrySate.LockedAudit.ModifiedDate;
                result.UserID = entrySate.LockedAudit.ModifiedBy;
                var user = userCache.ContainsKey(entrySate.LockedAudit.ModifiedBy) ? userCache[entrySate.LockedAudit.ModifiedBy] : null;
                result.CreationUsername = user != null ? user.Name : null;
                result.CreationLoggedUserName = user != null ? user.Email : null;
            }
            else if (entrySate.IsOpened)
            {
                //Open
                result.State = ConnectionStateType.Open;
                result.CreationDate = entrySate.OpenedAudit.ModifiedDate;
                result.UserID = entrySate.OpenedAudit.ModifiedBy;
                var user = userCache.ContainsKey(entrySate.OpenedAudit.ModifiedBy) ? userCache[entrySate.OpenedAudit.ModifiedBy] : null;
                result.CreationUsername = user != null ? user.Name : null;
                result.CreationLoggedUserName = user != null ? user.Email : null;
            }

            // If none of the three flags is set, State keeps its default and no date or user is
            // filled in.
            return result;
        }
    }
}
