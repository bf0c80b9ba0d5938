/*
 * Builds hub entries from connections, decrypts and re-encrypts secrets with per-vault keys, and
 * reads or fills the per-vault caches this manager keeps. Lookups follow one pattern: check a
 * cache keyed by vault ID (and sometimes by data source and connection), fetch from the vault's
 * HubClient on a miss, store the result, then read it back from the cache. Key material comes from
 * AsyncHubContext, and a vault with no HubClient in AsyncHubClient makes any fetch throw.
 * ValidateStateCache ties the transaction tick of a vault to its cached connection list and drops
 * that list when the tick moves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Daldevel.Cryptography;
using Daldevel.Hub.Clients;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connections.Attributes;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Hub;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using static System.String;
using CryptoUtils = Daldevel.Cryptography.Utils;
namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class DaldevelHubDataSourceManager
    {
        /// <summary>
        /// Wraps a connection as a new hub entry with a fresh random ID, pointing back to the
        /// connection through TargetEntryId; no entry data is set here.
        /// </summary>
        private static  Entry GetEntryFromConnection(List<Connection> connections, Connection connection, string password)
        {
            return new Entry
            {
                Id = Guid.NewGuid(),
                Metadata = new EntryMetadata
                {
                    Name = connection.Name,
                    Type = EntryType.Entry,
                    ParentId = GetIdFromGroup(connections.ToArray(), password, connection.ConnectionType == ConnectionType.Group),
                    TargetEntryId = connection.ID,
                    VaultVersion = VaultVersion.Next,
                },
                Data = null
            };
        }
        
        private static  void SetForeignPasswordPropertyValue(Guid vaultId, Connection connection)
        {
            // Each foreign password-only property names the repository and entry that hold its
            // key, so every property can need a different key.
            foreach (var psd in connection.GetForeignSensitivePropertyDefinitions(SensitivePropertyType.PasswordOnly))
            {
                var sourceRepository = Guid.Parse(psd.Value.SourceRepositoryId);
                var sourceEntry = Guid.Parse(psd.Value.SourceConnectionId);
                
                // The key comes through GetEntryPassword, which fetches it from the hub only on a
                // cache miss. Here the vault ID fills the data source slot and the source
                // repository fills the vault slot.
                var passwordKey = GetEntryPassword(vaultId, sourceRepository, sourceEntry).PasswordKey;
                // A missing key is turned into an empty string so the Base64 decode is never
                // handed null.
                passwordKey = passwordKey ?? string.Empty;
                    
                var encryptionKey = Convert.FromBase64String(passwordKey);
                connection.SetSensitivePropertyValueFromString(psd, connection.DecryptForeignSensitiveOrPassword(psd.Value, encryptionKey));
            }
        }  
        
        private static void SetForeignSensitivePropertyValue(Guid vaultId, Connection connection)
        {
            // Same flow as SetForeignPasswordPropertyValue, but for properties holding a password
            // or other sensitive value, using the sensitive key cache instead of the password
            // cache.
            foreach (var psd in connection.GetForeignSensitivePropertyDefinitions(SensitivePropertyType.PasswordOrSensitive))
            {
                var sourceRepository = Guid.Parse(psd.Value.SourceRepositoryId);
                var sourceEntry = Guid.Parse(psd.Value.SourceConnectionId);
                
                var sensitiveKey = GetEntrySensitive(vaultId, sourceRepository, sourceEntry).SensitiveKey;
                sensitiveKey = sensitiveKey ?? string.Empty;
                    
                var encryptionKey = Convert.FromBase64String(sensitiveKey);
                connection.SetSensitivePropertyValueFromString(psd, connection.DecryptForeignSensitiveOrPassword(psd.Value, encryptionKey));
            }
        } 
        
        /// <summary>
        /// Returns null for null or empty input without touching the key cache.
        /// </summary>
        private static  byte[] DecryptWithVaultKey(Guid vaultId, string encryptedValue)
        {
            if (IsNullOrEmpty(encryptedValue))
            {
                return null;
            }

            // Null when the vault has no key in AsyncHubContext. That null is passed on to the
            // decrypt call as is.
            var privateKey = GetPrivateKey(vaultId);
            
            return Managed.DecryptWithKey(CryptoUtils.DecodeFromBase64(encryptedValue), privateKey, null);
        }
        
        /// <summary>
        /// The input is treated as Base64 text and decoded to bytes before encryption, so plain
        /// text that is not valid Base64 will not get through. The result is Base64 made with the
        /// latest cipher text version.
        /// </summary>
        private static  string EncryptWithVaultKey(Guid vaultId, string decryptedValue)
        {
            if (IsNullOrEmpty(decryptedValue))
            {
                return null;
            }

            var privateKey = GetPrivateKey(vaultId);
            
            return Managed.EncryptWithKeyAsBase64String(CryptoUtils.DecodeFromBase64(decryptedValue), privateKey, CipherTextVersion.Latest);
        }
        
        /// <summary>
        /// Resolves the connection by ID so the check can name it. If no connection matches, it
        /// only logs and returns, so an empty key goes unreported in that case.
        /// </summary>
        private static  void PostDecryptPasswordCheck(EntryPassword entryPassword, Guid vaultId)
        {
            var connection = FindConnection(vaultId);
            if (connection == null)
            {
                LogManager.LogDebug(string.Format(Messages.CouldNotFindConnection, vaultId));
                return;
            }

            PostDecryptPasswordCheck(entryPassword, connection);
        }
        
        private static  void PostDecryptSensitiveCheck(EntrySensitive entrySensitive, Guid vaultId)
        {
            var connection = FindConnection(vaultId);
            if (connection == null)
            {
                LogManager.LogDebug(string.Format(Messages.CouldNotFindConnection, vaultId));
                return;
            }

            PostDecryptSensitiveCheck(entrySensitive, connection);
        }
        
        /// <summary>
        /// An empty attachment key after decryption is treated as a sign of a corrupted entry and
        /// stops processing with an exception naming the attachment.
        /// </summary>
        private static  void PostDecrypt(AttachmentPassword attachmentPassword, AttachmentItem attachment)
        {
            if (IsNullOrEmpty(attachmentPassword.PasswordKey))
            {
                throw new HubAttachmentDecryptionException(attachment, MsgResources.PotentiallyCorruptedConnection);
            }
        }

        private static  void PostDecryptPasswordCheck(EntryPassword entryPassword, Connection connection)
        {
            PostDecryptCheck(entryPassword.PasswordKey, connection);
        }
        
        private static  void PostDecryptSensitiveCheck(EntrySensitive entrySensitive, Connection connection)
        {
            PostDecryptCheck(entrySensitive.SensitiveKey, connection);
        }

        /// <summary>
        /// Shared rule for password and sensitive keys: a null or empty key means decryption
        /// failed, and a HubConnectionDecryptionException is thrown.
        /// </summary>
        private static  void PostDecryptCheck(string passwordKey, Connection connection)
        {
            if (IsNullOrEmpty(passwordKey))
            {
                throw new HubConnectionDecryptionException(connection, MsgResources.PotentiallyCorruptedConnection);
            }
        }

        /// <summary>
        /// Searches the shared connections first and falls back to the private ones, so a shared
        /// match wins if both lists hold the ID.
        /// </summary>
        private static  Connection FindConnection(Guid vaultId)
        {
            var connection = ConnectionManager.Connections.FirstOrDefault(i => i.ID.Equals(vaultId));

            if (connection == null)
            {
                connection = PrivateConnectionManager.Connections.FirstOrDefault(i => i.ID.Equals(vaultId));
            }

            return connection;
        }
        
        /// <summary>
        /// Uses only the first group path of the connection. First() throws if Groups is empty.
        /// </summary>
        private static  Guid? GetIdFromGroup(Connection[] connections, Connection connection)
        {
            return GetIdFromGroup(connections, connection.Groups.First(), connection.ConnectionType == ConnectionType.Group);
        }

        private static  Guid? GetIdFromGroup(Connection[] connections, string group, bool isGroup)
        {
            if (IsNullOrEmpty(group))
            {
                return default(Guid?);
            }

            // A group entry is matched against its parent group, as given by
            // GroupConnectionTypeManager, rather than against its own path.
            if (isGroup)
            {
                @group = GroupConnectionTypeManager.GetParentGroup(group);
            }

            // The match is exact, case-sensitive name equality, and the first match in array order
            // wins.
            var connection = connections.FirstOrDefault(c => c.Name == @group);

            if (connection == null)
            {
                return default(Guid?);
            }

            return connection.ID;
        }
        private static HubClient GetHubClient(Guid vaultId)
        {
            // A vault must have a HubClient registered before any hub call. Otherwise an
            // ApiException carrying status 500 is thrown.
            if (AsyncHubClient.Contains(vaultId))
            {
                return AsyncHubClient.Get(vaultId);
            }

            throw new ApiException("Could not find any HubClient to fetch the given vault ID.", (int)HttpStatusCode.InternalServerError, string.Empty, null, null);
        }
        
        private static ConnectionEngine GetDataSourceEngine(Guid dataSourceId, Guid vaultId)
        {
            // Falls back to the current data source when the ID matches none, then uses that data
            // source's private vault.
            var ds = (DataSourceManager.DataSources.FirstOrDefault(i => i.ID == dataSourceId)
                    ?? DataSourceManager.CurrentDataSource)?.PrivateVaultDataSource;

            if (ds == null)
            {
                return null;
            }
                   
            // Compares text: the Guid is formatted in its default lowercase hyphenated form, so
            // RepositoryID must use that same form to match.
            if (!vaultId.ToString().Equals(ds.RepositoryID))
            {
                LogManager.LogDebug(string.Format(Messages.InvalidDataSourceIdUsed, vaultId, ds.RepositoryID));
                return null;
            }

            return ds.Engine;
        }
        
        private static List<BaseConnectionOverride> GetPolicyFromCache(Guid vaultId)
        {
            // Null here means nothing is cached for the vault, which callers can tell apart from
            // an empty policy list.
            if (!AsyncUserConnectionOverrides.Contains(vaultId))
            {
                return null;
            }

            return AsyncUserConnectionOverrides.Get(vaultId);
        }
        
        /// <summary>
        /// Tries three sources in order: the live engine's connections if there are any, then the
        /// AsyncConnections cache, then an empty list. fromCache is false only in that last case.
        /// The list returned is new, but the Connection objects are shared with the source.
        /// </summary>
        private static List<Connection> GetCachedConnections(Guid dataSourceId, Guid vaultId, out bool fromCache)
        {
            var engine = GetDataSourceEngine(dataSourceId, vaultId);
            if (engine?.Connections != null && !engine.Connections.IsEmpty())
            {
                fromCache = true;
                return engine.Connections.ToList();
            }

            if (!AsyncConnections.Contains(dataSourceId, vaultId))
            {
                fromCache = false;
                return new List<Connection>();
            }

            fromCache = true;
            return AsyncConnections.Get(dataSourceId, vaultId).Values.ToList();
        }
        
        private static AuthenticatedUser GetUserFromCacheOrFetch(Guid vaultId)
        {
            if (!UserInfo.Contains(vaultId))
            {
                // On a miss the user is fetched from the hub, and a null license list is replaced
                // with an empty one so readers need no null check.
                var authenticatedUser = GetHubClient(vaultId).GetCurrentUser();
                if (authenticatedUser.ProductLicenses == null)
                {
                    authenticatedUser.ProductLicenses = new List<Daldevel.Hub.Clients.ProductLicense>();
                }
                
                UserInfo.Set(vaultId, authenticatedUser);
                // Cached under both the requested vault ID and the user's own VaultId, so a later
                // lookup by either ID skips the hub call.
                UserInfo.Set(authenticatedUser.VaultId, authenticatedUser);
            }

            return UserInfo.Get(vaultId);
        }
        
        /// <summary>
        /// Maps each named group's first group path to the group. When two groups share a path, the
        /// one met later replaces the earlier one.
        /// </summary>
        private static Dictionary<string, Connection> ConvertConnectionsToGroupLookupTable(Dictionary<Guid, Connection> connections)
        {
            var connectionLookupTable = new Dictionary<string, Connection>();

            foreach (var connection in connections.Values)
            {
                if (connection.ConnectionType == ConnectionType.Group && !IsNullOrEmpty(connection.Name))
                {
                    connectionLookupTable[connection.Groups.First()] = connection;
                }
            }
            return connectionLookupTable;
        }
        
        private static byte[] GetPrivateKey(Guid vaultId)
        {
            // Null when no key is cached for the vault, which happens when the vault's context has
            // not been set up yet.
            return !AsyncHubContext.Contains(vaultId) ? null : AsyncHubContext.Get(vaultId);
        }

        private static TransactionStates FetchTransactionAndUpdateTransactionCache(Guid vaultId)
        {
            // The result is written into one shared AsyncTransactionStates object that is not
            // keyed by vault, so each call replaces what any earlier call stored. UpdatedOn uses
            // local time.
            var states = GetHubClient(vaultId).GetTransactionStates();

            AsyncTransactionStates.UpdatedOn = DateTime.Now;
            AsyncTransactionStates.Vaults = states.Vaults;
            AsyncTransactionStates.System = states.System;
            return states;
        }
        
        private static Dictionary<Guid, UserHistory> GetUsersHistoryFromCacheOrFetch(Guid vaultId)
        {
            if (!AsyncUserHistories.Contains(vaultId))
            {
                var usersHistory = GetHubClient(vaultId).GetUsersHistory();
                // Indexed by user ID. ToDictionary throws if the hub returns the same user ID
                // twice.
                AsyncUserHistories.Set(vaultId, usersHistory.ToDictionary(i => i.Id));
            }

            return AsyncUserHistories.Get(vaultId);
        }
        
        private static ICollection<Entry> GetEntriesFromVault(HubClient client, AuthenticatedUser user, Guid vaultId, Guid syncPointId, long clientOfflineLocalVersion)
        {
            // Users allowed offline access get the offline entry set. Others get the regular entry
            // list, with null for the second argument. Both calls pass the local version and sync
            // point.
            return user.CanAccessOffline ? client.GetOfflineVaultEntries(vaultId, clientOfflineLocalVersion, syncPointId) : client.GetEntries(vaultId, null, clientOfflineLocalVersion, syncPointId);
        }
        
        private static Version GetHubVersion(Guid vaultId)
        {
            // An unknown vault yields a zero Version instead of null, so comparisons still work.
            return !AsyncHubVersion.Contains(vaultId) ? new Version() : AsyncHubVersion.Get(vaultId);
        }

        private static EntryPassword GetEntryPassword(Guid dataSourceId, Guid vaultId, Guid connectionId)
        {
            // The cache key is the triple of data source, vault and connection. The HubClient is
            // looked up by the data source ID, so that ID must also be registered as a vault in
            // AsyncHubClient.
            if (!AsyncPasswords.Contains(dataSourceId, vaultId, connectionId))
            {
                AsyncPasswords.Set(dataSourceId, vaultId, connectionId, GetHubClient(dataSourceId).GetEntryPasswordKey(vaultId, connectionId));
            }

            return AsyncPasswords.Get(dataSourceId, vaultId, connectionId);
        }

        private static EntrySensitive GetEntrySensitive(Guid dataSourceId, Guid vaultId, Guid connectionId)
        {
            if (!AsyncSecurePasswords.Contains(dataSourceId, vaultId, connectionId))
            {
                AsyncSecurePasswords.Set(dataSourceId, vaultId, connectionId, GetHubClient(dataSourceId).GetEntrySensitiveKey(vaultId, connectionId));
            }

            return AsyncSecurePasswords.Get(dataSourceId, vaultId, connectionId);
        }

        /// <summary>
        /// Drops the cached entries of a vault whose tick on the hub differs from the cached one,
        /// then keeps the hub's state of that vault.
        /// </summary>
        private static void ValidateStateCache(Guid dataSourceId, Guid vaultId, TransactionStates states)
        {
            // The hub tick is compared against the tick stored for this data source.
            var cached = GetCachedTransactionStates(dataSourceId);
            var key = vaultId.ToString();

            // Any doubt drops the cached connections: no hub state, a vault missing from either
            // side, or differing ticks. For example, a cached tick of 5 against a hub tick of 6
            // clears the list, while 6 against 6 keeps it.
            if (states?.Vaults == null || !states.Vaults.ContainsKey(key) || !cached.Vaults.ContainsKey(key) || cached.Vaults[key].Tick != states.Vaults[key].Tick)
            {
                AsyncConnections.Remove(dataSourceId, vaultId);
            }

            // The hub state is stored only when it holds vault data, so a null response never
            // replaces the stored ticks.
            if (states?.Vaults != null)
            {
                SetCachedVaultTransactionState(dataSourceId, vaultId, states);
            }
        }

        private static string GetUserFromId(Guid userId, Dictionary<Guid, UserHistory> users)
        {
            // Null for a user ID missing from the history, for example a user who no longer exists
            // on the hub.
            return users.ContainsKey(userId) ? users[userId].Name : null;
        }

        /// <summary>
        /// The password of one version of an entry, with who changed it and when.
        /// </summary>
        private static PasswordHistory ToPasswordHistory(this EntryHistory entryHistory, Daldevel.RemoteDesktopManager.Business.Entities.ConnectionHistoryEntity history)
        {
            // The history record keeps the entry as serialized text. If it does not load as a
            // Connection, Password ends up null while the other fields are still filled.
            var connection = SerializationManager.LoadObjectFromString(history.Data, typeof(Connection), false, null) as Connection;

            return new PasswordHistory
            {
                ItemID = entryHistory.Version.ToString(),
                ModifiedBy = history.ModifiedUsername,
                LoggedModifiedBy = history.ModifiedLoggedUserName,
                ModifiedDateTime = history.ModifiedDate,
                Password = connection?.GetPassword()
            };
        }

        /// <summary>
        /// Copies only ID, name and description. Other vault fields are not carried over.
        /// </summary>
        private static Daldevel.RemoteDesktopManager.Business.Entities.RepositoryEntity ToRemoteDesktopManagerEntity(this Vault vault)
        {
            return new Daldevel.RemoteDesktopManager.Business.Entities.RepositoryEntity
            {
                ID = vault.Id,
                Name = vault.Name,
                Description = vault.Description
            };
        }

        /// <summary>
        /// Gives each repeat of an ID after its first a new ID, made from a hash of that ID and its
        /// place in the list, and maps the new ID back to the original one (both as text).
        /// </summary>
        private static Connection[] RemoveDuplicateConnectionsFromConnectionsListAndReturnsHashConnectionIDDictionary(Connection[] connections, out Dictionary<string, string> hashIDToOriginalID)
        {
            hashIDToOriginalID = new Dictionary<string, string>();
            var seen = new HashSet<Guid>();
            var result = new List<Connection>();

            for (int i = 0; i < connections.Length; i++)
            {
                var connection = connections[i];

                // The first occurrence of an ID is kept unchanged. Only later repeats are
                // replaced.
                if (!seen.Add(connection.ID))
                {
                    var originalID = connection.ID;
                    // A clone gets the new ID, so the original object, which other lists may still
                    // hold, keeps its ID.
                    connection = connection.Clone(false);

                    using (var md5 = System.Security.Cryptography.MD5.Create())
                    {
                        // MD5 gives 16 bytes, exactly what a Guid needs. The text hashed is the
                        // original ID plus ":" plus the list index, so the same ID at index 3 and
                        // at index 5 gets two different IDs. The same list order always yields the
                        // same IDs.
                        connection.ID = new Guid(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(originalID + ":" + i)));
                    }

                    // New IDs are not added to seen. Only the dictionary records them, keyed by
                    // the new ID's text.
                    hashIDToOriginalID[connection.ID.ToString()] = originalID.ToString();
                }

                result.Add(connection);
            }

            return result.ToArray();
        }

        /// <summary>
        /// The entry that a search result names, built from its metadata alone: the search gives
        /// no entry data.
        /// </summary>
        private static Connection ToConnection(this EntryMetadata metadata, Guid dataSourceId, Guid vaultId)
        {
            // The numeric connection type from the metadata is cast straight to ConnectionType.
            // The vault Guid becomes RepositoryID in its default text form.
            return new Connection
            {
                ID = metadata.Id,
                Name = metadata.Name,
                ConnectionType = (ConnectionType)metadata.ConnectionType,
                RepositoryID = vaultId.ToString()
            };
        }
    }
}
