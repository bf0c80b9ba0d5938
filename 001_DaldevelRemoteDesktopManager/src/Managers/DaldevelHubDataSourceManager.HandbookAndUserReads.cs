/*
 * Reads handbook pages, users, groups, open-connection logs, password history, recent entries,
 * overrides and settings from a hub data source, using the client that GetHubClient returns, and
 * maps the client's records into the application's entity types. Handbook page data is decrypted
 * with the data source's private key and then parsed as JSON. Several methods fetch the user
 * history list first and look up each record's user ID in it to fill in a name. Groups and
 * connection overrides come from per-data-source caches after the first fetch. Reading system
 * settings also refreshes the cached transaction states for the data source and for its private
 * vault data source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.Hub.Clients;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connections;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Hub;
using Daldevel.RemoteDesktopManager.Business.Tunnels;
using Daldevel.RemoteDesktopManager.Common.Utils;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Managers;
using Newtonsoft.Json;
using System.Data;
using System.Net.Http;
using HandbookPage = Daldevel.Hub.Clients.HandbookPage;
using TransactionState = Daldevel.Hub.Clients.TransactionState;
using TransactionStates = Daldevel.Hub.Clients.TransactionStates;
using Daldevel.RemoteDesktopManager.Business.Hub.LucidExtension;
using Daldevel.RemoteDesktopManager.Utils.HubLucidExtension;
using Daldevel.Hub.Lucid.Clients;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class DaldevelHubDataSourceManager
    {
        /// <summary>
        /// Builds the user entity from the authenticated user, then stores that user's product
        /// licenses in the entity's user security as serials.
        /// </summary>
        public static UserEntity GetCurrentUser(Guid dataSourceID)
        {
            var authenticatedUser = GetAuthenticatedUser(dataSourceID);
            var result = ToUserEntity(authenticatedUser);
            var userSecurity = result.UserSecurity;
            var productLicenses = authenticatedUser.ProductLicenses;
            // Each licence becomes one UserSerial, in licence order, with its product code and
            // modules cast to int; an empty license list saves an empty array.
            userSecurity.SaveSerials(productLicenses.Select(licence => new UserSerial
            {
                Serial = licence.SerialNumber,
                ProductCode = (int) licence.ProductCode,
                Modules = licence.Modules.Select(i => (int) i).ToArray(),
            }).ToArray());
            return result;
        }

        /// <summary>
        /// Get the default repository that's used when none is specified
        /// </summary>
        /// <param name="dataSourceID"> The data source ID </param>
        /// <returns> The default default Repository </returns>
        public static RepositoryEntity GetDefaultRepository(Guid dataSourceID)
        {
            RepositoryEntity[] repositories = GetActiveSharedVaults(dataSourceID);

            // The property pattern is false for both a null and an empty array, so either case
            // returns null; otherwise the first active shared vault is the default.
            return repositories is {Length: > 0} ? repositories[0] : null;
        }

        /// <summary>
        /// Gets a list of delete connections
        /// </summary>
        public static ConnectionHistoryEntity[] GetDeletedEntries(Guid dataSourceID, Guid repositoryID)
        {
            var client = GetHubClient(dataSourceID);
            // The user history is fetched once and handed to every CreateDeletedEntryHistory call,
            // rather than being fetched again for each deleted entry.
            var users = client.GetUsersHistory();
            return client.GetDeletedEntries(repositoryID).Select(d => CreateDeletedEntryHistory(d, repositoryID, users)).ToArray();
        }

        /// <summary>
        /// Gets the hub groups and cache them
        /// </summary>
        public static ICollection<Group> GetGroups(Guid dataSourceID)
        {
            // Groups are fetched once per data source and then served from AsyncGroups; later calls never
            // see server-side group changes until that cache entry is replaced.
            if (!AsyncGroups.Contains(dataSourceID))
            {
                AsyncGroups.Set(dataSourceID, GetHubClient(dataSourceID).GetGroups());
            }

            return AsyncGroups.Get(dataSourceID);
        }

        public static ConnectionHandbookPage GetHandbookPage(Guid dataSourceID, Guid repositoryID, Guid connectionID, Guid handbookPageID)
        {
            var handbookPage = GetHubClient(dataSourceID).GetHandbookPage(repositoryID, connectionID, handbookPageID);

            // The page payload is decrypted to a UTF-8 string with the data source's private key,
            // and that JSON string is then deserialized into the page.
            return JsonManager.LoadObjectFromString<ConnectionHandbookPage>(Cryptography.Managed.DecryptWithKeyAsUtf8String(handbookPage.Data,
                GetPrivateKey(dataSourceID)));
        }

        public static ConnectionHandbookPageHistory[] GetHandbookPageHistories(Guid dataSourceID, Guid repositoryID, Guid connectionID, Guid handbookPageID)
        {
            var client = GetHubClient(dataSourceID);
            var users = client.GetUsersHistory();
            // ModifiedUsername stays null when no user in the history matches the record's UserId,
            // because FirstOrDefault returns null and the ?. operator passes it on.
            return client.GetHandbookPageHistories(repositoryID, connectionID, handbookPageID).Select(c => new ConnectionHandbookPageHistory
            {
                    ID = c.Id.ToString(),
                    ConnectionHandbookPageID = c.HandbookPageId.ToString(),
                    ConnectionID = c.EntryId.ToString(),
                    RepositoryID = Convert.ToString(c.VaultId),
                    ModifiedUsername = users.FirstOrDefault(u => u.Id == c.UserId)?.Name,
                    Summary = c.AuditingAction.Summary,
                    IP = c.PublicIp,
                    ModifiedDate = c.AuditingAction.ModifiedDate,
            }).ToArray();
        }

        /// <summary>
        /// Gets a list of handbook pages.
        /// </summary>
        /// <param name="dataSourceID">The data source ID</param>
        /// <param name="repositoryID">The repository ID</param>
        /// <param name="connectionID">The connection ID</param>
        public static IEnumerable<ConnectionHandbookPage> GetHandbookPages(Guid dataSourceID, Guid repositoryID, Guid connectionID)
        {
            // The decrypt and parse steps are deferred: they run, with one GetPrivateKey call per
            // page, only when the caller enumerates the result, and they run again on each further
            // enumeration.
            return GetHubClient(dataSourceID).GetHandbookPages(repositoryID, connectionID).Select(h => Cryptography.Managed.DecryptWithKeyAsUtf8String(h.Data, GetPrivateKey(dataSourceID))).Select(JsonManager.LoadObjectFromString<ConnectionHandbookPage>);
        }

        public static EncryptionContext GetLucidEncryptionContext(HubConnectionDataSource dataSource, HttpClient httpClient)
        {
            // IsProd selects the hub environment, and that environment's authority becomes the
            // Lucid client's base address on the supplied HttpClient.
            var lucidClient = new LucidClient(DaldevelHubEnvironmentManager.GetHubEnvironment(dataSource.IsProd).Authority, httpClient);
            var key = LucidManager.GetDeviceKey();
            // When there is no device key, key?.Id passes null to the encryption-context request.
            return lucidClient.ApiV1AccountEncryptionContext(key?.Id);
        }

        public static ConnectionLogEntity[] GetOpenedConnections(Guid dataSourceID, Guid repositoryID, Guid connectionID)
        {
            var client = GetHubClient(dataSourceID);
            // ToDictionary throws ArgumentException if the user history holds two users with the
            // same Id; the dictionary gives GetUserFromId keyed lookups for every log row.
            var users = client.GetUsersHistory().ToDictionary(user => user.Id);
            return client.GetEntryOpenEntries(repositoryID, connectionID).Select(o => new ConnectionLogEntity()
            {
                    Username = GetUserFromId(o.UserId, users),
                    StartDateTime = o.AuditingAction.ModifiedDate,
            }).ToArray();
        }

        /// <summary>
        /// Same mapping as the entry-level overload, but over every open entry in one vault.
        /// </summary>
        public static ConnectionLogEntity[] GetOpenedConnections(Guid dataSourceID, Guid repositoryID)
        {
            var client = GetHubClient(dataSourceID);
            var users = client.GetUsersHistory().ToDictionary(user => user.Id);
            return client.GetVaultOpenEntries(repositoryID).Select(o => new ConnectionLogEntity()
            {
                    Username = GetUserFromId(o.UserId, users),
                    StartDateTime = o.AuditingAction.ModifiedDate,
            })
                .ToArray();
        }

        /// <summary>
        /// Widest overload: open entries across the whole hub, resolved against the same user
        /// dictionary.
        /// </summary>
        public static ConnectionLogEntity[] GetOpenedConnections(Guid dataSourceID)
        {
            var client = GetHubClient(dataSourceID);
            var users = client.GetUsersHistory().ToDictionary(user => user.Id);
            return client.GetHubOpenEntries().Select(o => new ConnectionLogEntity()
            {
                    Username = GetUserFromId(o.UserId, users),
                    StartDateTime = o.AuditingAction.ModifiedDate,
            })
                .ToArray();
        }

        public static PasswordHistory[] GetPasswordListPasswordHistory(Guid dataSourceID, Guid repositoryID, Guid connectionID, string passwordListItemId)
        {
            var client = GetHubClient(dataSourceID);
            // The cached connections for the vault are passed to ToConnection so each historical
            // version can be rebuilt; the out value is discarded.
            var connections = GetCachedConnections(dataSourceID, repositoryID, out _).ToArray();
            var users = client.GetUsersHistory();
            var entryHistory = client.GetEntryHistory(repositoryID, connectionID);
            var histories = new List<PasswordHistory>();

            foreach (var entry in entryHistory)
            {
                // Each stored version of the entry is rebuilt as a connection, and the password
                // list item is matched by Id; versions that lack the item add no history row.
                var connection = ToConnection(dataSourceID, repositoryID, entry, connections);
                var item = connection.Credentials.PasswordList.FirstOrDefault(i => i.Id == passwordListItemId);
                if (item == null)
                {
                    continue;
                }

                // ItemID is the version number as text, e.g. version 3 gives "3". First throws
                // InvalidOperationException when no user matches ModifiedBy. IsRevealed is true
                // only when the template equals "PasswordItemRevealed" exactly.
                histories.Add(new PasswordHistory()
                {
                        ItemID = "" + entry.Metadata.Version,
                        ModifiedDateTime = entry.Audit.ModifiedDate,
                        LoggedModifiedBy = users.First(u => u.Id == entry.Metadata.ModifiedBy).Name,
                        IsRevealed = entry.Metadata.Template == "PasswordItemRevealed",
                        Password = item.Password,
                });
            }

            return histories.ToArray();
        }

        public static IEnumerable<PasswordConfiguration> GetPasswordTemplates(Guid dataSourceID)
        {
            var passwords = GetHubClient(dataSourceID).GetPasswordTemplates();
            // Template data is parsed straight from JSON with no decryption, and the parsing is
            // deferred until the result is enumerated.
            return passwords.Select(p => JsonManager.LoadObjectFromString<PasswordConfiguration>(p.Data));
        }

        public static List<MRUConnection> GetRecentlyUsed(Guid dataSourceID, Guid userID)
        {
            var entries = GetHubClient(dataSourceID).GetUserRecentEntries(userID).ToList();
            // Comparing b with a sorts newest first, so Take keeps the most recent selections.
            entries.Sort((a, b) => DateTime.Compare(b.SelectedDate, a.SelectedDate));

            // Take runs before Where, so entries with an empty VaultId still use up slots. For
            // example, with MRUMaxItem 10 and two of the ten newest entries lacking a vault, eight
            // items come back and older entries do not fill the gap.
            return entries.Take(OptionManager.Options.MRUMaxItem)
                .Where(e => Guid.Empty != e.VaultId)
                .Select(e => new MRUConnection()
                {
                        EntryID = e.EntryId,
                        RepositoryID = e.VaultId,
                        SelectedDate = e.SelectedDate,
                }).ToList();
        }

        public static ServerConfiguration GetServerConfiguration(Guid dataSourceId) => GetHubClient(dataSourceId).GetServerConfiguration();

        public static SystemSettings GetSystemSettings(HubConnectionDataSource dataSource)
        {
            var hubClient = GetHubClient(dataSource.ID);
            var result = hubClient.GetSystemSettings();
            // Transaction states are fetched in the same call as the settings, so reading settings
            // also refreshes the transaction-state cache.
            var transactionStates = hubClient.GetTransactionStates();

            SetCachedSystemTransactionState(dataSource.ID, transactionStates);

            if (dataSource.PrivateVaultDataSource != null)
            {
                // The private vault data source receives the same transaction states as its parent
                // hub data source.
                SetCachedSystemTransactionState(dataSource.PrivateVaultDataSource.ID, transactionStates);
            }

            return result;
        }

        public static List<BaseConnectionOverride> GetUserConnectionOverrides(Guid dataSourceID)
        {
            // Any non-null cached list is returned, including an empty one, so a user with no
            // overrides is not queried again while the cache entry remains.
            var connectionOverride = GetPolicyFromCache(dataSourceID);

            if (connectionOverride != null)
            {
                return connectionOverride;
            }

            var hubClient = GetHubClient(dataSourceID);
            var user = GetAuthenticatedUser(dataSourceID);
            // Both the keepalive interval and the ping interval are filled from
            // PingIntervalSeconds.
            connectionOverride = hubClient.GetUserEntryOverrides(user.Id).Select(o => new BaseConnectionOverride()
            {
                    ConnectionkeepaliveInterval = o.PingIntervalSeconds,
                    ConnectionPingInterval = o.PingIntervalSeconds,
            }).ToList();

            // The list is cached under the data source ID so the next call returns it without
            // contacting the hub.
            SetCachedConnectionOverrides(dataSourceID, connectionOverride);

            return connectionOverride;
        }


        public static IEnumerable<UserEntity> GetUsers(Guid dataSourceID)
        {
            // Mapping to UserEntity is deferred until the caller enumerates the sequence.
            return GetHubClient(dataSourceID).GetUsers().Select(ToUserEntity);
        }
    }
}
