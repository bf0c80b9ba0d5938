/*
 * Read-side operations for a hub-backed data source, each resolving a hub client from the data
 * source id and turning hub responses into the application's own entities. Small readers fetch
 * shared vaults, attachments, histories, logs and password history. Attachments are decrypted in
 * two steps through an encrypted per-file key. GetConnections is the main path: it gathers the
 * vault, user, permissions, user history and transaction state, converts entries in two passes
 * plus a template pass, adds a root when none exists, and then stores the result in the connection
 * cache.
 */
using Daldevel.Cryptography;
using Daldevel.Hub.Clients;
using Daldevel.Protocols;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Hub;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class DaldevelHubDataSourceManager
    {
        /// <summary>
        /// Keeps only vaults in the SHARED state whose creator is not the current user, so the
        /// caller's own shared vaults are left out.
        /// </summary>
        public static RepositoryEntity[] GetActiveSharedVaults(Guid dataSourceId)
        {
            var vaults = GetHubClient(dataSourceId).GetVaults();
            var currentUser = GetCurrentUser(dataSourceId);
            return vaults.Where(v => v.State == VaultState.SHARED).Where(v => v.CreatorId != currentUser.UserAccount.ID).Select(v => v.ToRemoteDesktopManagerEntity()).ToArray();
        }

        public static byte[] GetAttachmentContent(Guid dataSourceId, Guid repositoryId, Guid connectionId, Guid attachmentId)
        {
            var fileResponse = GetHubClient(dataSourceId).GetAttachmentFile(repositoryId, connectionId, attachmentId);

            // The per-file key arrives encrypted in a response header and is unwrapped with the
            // data source's private key; when the header is absent, an empty string is passed in
            // its place.
            var fileKey = Managed.DecryptWithKey(fileResponse.Headers.ContainsKey(Constants.ControllersHeader.EncryptedFileKey)
                    ? fileResponse.Headers[Constants.ControllersHeader.EncryptedFileKey].First()
                    : string.Empty,
                GetPrivateKey(dataSourceId), null);

            // The body is copied fully into memory because decryption takes a byte array, and it
            // is then decrypted with the unwrapped file key.
            using (var ms = new MemoryStream())
            {
                fileResponse.Stream.CopyTo(ms);
                return Managed.DecryptWithKey(ms.ToArray(), fileKey, null);
            }
        }

        public static IEnumerable<AttachmentItem> GetAttachments(Guid dataSourceID, Guid repositoryID, Guid connectionID)
        {
            // Each attachment's Data string is parsed as JSON into an AttachmentItem; ToList makes
            // the hub call and parsing happen here rather than when the caller enumerates.
            return GetHubClient(dataSourceID).GetAttachments(repositoryID, connectionID).Select(x => x.Data).Select(JsonManager.LoadObjectFromString<AttachmentItem>).ToList();
        }

        public static AuthenticatedUser GetAuthenticatedUser(Guid dataSourceID)
        {
            return GetUserFromCacheOrFetch(dataSourceID);
        }

        /// <summary>
        /// Lazily seeds an empty state, with an empty Vaults dictionary and a new System state, so
        /// the Get below always finds an entry for this data source.
        /// </summary>
        public static TransactionStates GetCachedTransactionStates(Guid dataSourceID)
        {
            if (!AsyncTransactionsResult.Contains(dataSourceID))
            {
                var transactionStates = new TransactionStates();
                transactionStates.Vaults = new Dictionary<string, VaultTransactionState>();
                transactionStates.System = new HubTransactionState();

                AsyncTransactionsResult.Set(dataSourceID, transactionStates);
            }

            return AsyncTransactionsResult.Get(dataSourceID);
        }

        /// <summary>
        /// Every history version is rebuilt as a Connection, using the repository's cached
        /// connections as context, and is paired with the hub's user history for display; the out
        /// value of the cache call is discarded.
        /// </summary>
        public static ConnectionHistoryEntity[] GetConnectionHistories(Guid dataSourceID, Guid repositoryID, Guid connectionID)
        {
            var hubClient = GetHubClient(dataSourceID);
            var connections = GetCachedConnections(dataSourceID, repositoryID, out _).ToArray();
            var usersHistory = hubClient.GetUsersHistory();

            return hubClient.GetEntryHistory(repositoryID, connectionID).Select(h => AsConnectionHistory(h, ToConnection(dataSourceID, repositoryID, h, connections), usersHistory)).ToArray();
        }

        /// <summary>
        /// Single-version form of GetConnectionHistories, using the same conversion and context.
        /// </summary>
        public static ConnectionHistoryEntity GetConnectionHistory(Guid dataSourceID, Guid repositoryID, Guid connectionID, int version)
        {
            var hubClient = GetHubClient(dataSourceID);
            var connections = GetCachedConnections(dataSourceID, repositoryID, out _).ToArray();
            var usersHistory = hubClient.GetUsersHistory();
            var hist = hubClient.GetEntryHistoryVersion(repositoryID, connectionID, version);
            var connection = ToConnection(dataSourceID, repositoryID, hist, connections);
            return AsConnectionHistory(hist, connection, usersHistory);
        }

        public static ConnectionLogEntity[] GetConnectionLogs(Guid dataSourceID, Guid repositoryID, Guid connectionID)
        {
            var hubClient = GetHubClient(dataSourceID);
            var usersHistory = hubClient.GetUsersHistory();

            // Each log line is converted with the hub's user history, which is fetched once and
            // shared by all lines.
            return hubClient.GetEntryLogs(repositoryID, connectionID).Select(l => ToConnectionLog(l, repositoryID, connectionID, usersHistory)).ToArray();
        }

        public static PasswordHistory[] GetConnectionPasswordHistory(Guid dataSourceID, Guid repositoryID, Guid connectionID)
        {
            var hubClient = GetHubClient(dataSourceID);
            var connections = GetCachedConnections(dataSourceID, repositoryID, out _).ToArray();
            var usersHistory = hubClient.GetUsersHistory();

            // Password history is derived from the same per-version history entities that
            // GetConnectionHistories builds, one item per version.
            return hubClient.GetEntryHistory(repositoryID, connectionID).Select(h => h.ToPasswordHistory(AsConnectionHistory(h, ToConnection(dataSourceID, repositoryID, h, connections), usersHistory))).ToArray();
        }

        public static Connection[] GetConnections(Guid dataSourceID, Guid repositoryID, Guid dataSourceVerison, long repositoryVersion)
        {
            const string methodName = nameof(GetConnections);

            // The timer covers the whole build, because it is disposed only when the using block
            // ends.
            using (var debugTimer = DebugStopwatchManager.Create(methodName, true, ProfilerLevel.HIGH))
            {
                var hubClient = GetHubClient(dataSourceID);

                var currentUser = GetAuthenticatedUser(dataSourceID);

                var vault = GetVault(dataSourceID, repositoryID);

                // Vault-level aggregated permissions act as the fallback for the root and for
                // entries that carry none of their own.
                var permissions = vault.AggregatedUserPermissions;
                var usersCache = GetUsersHistoryFromCacheOrFetch(dataSourceID);
                // Transaction state is refreshed and checked against the state cache for this
                // repository before entries are read, using the data source and repository
                // versions passed in.
                var transactionStates = FetchTransactionAndUpdateTransactionCache(dataSourceID);
                ValidateStateCache(dataSourceID, repositoryID, transactionStates);
                var hubEntries = GetEntriesFromVault(hubClient, currentUser, repositoryID, dataSourceVerison, repositoryVersion);

                var hubEntryTemplates = hubClient.GetEntryTemplates();

                // connectionsCache is the result keyed by connection ID; entryParentsChildren maps
                // a shortcut's target id to the shortcut entries pointing at it; hubEntriesIndex
                // holds every entry by id. Add throws on a duplicate id.
                var connectionsCache = new Dictionary<Guid, Connection>();
                var entryParentsChildren = new Dictionary<Guid, HashSet<Entry>>();
                var hubEntriesIndex = new Dictionary<Guid, Entry>();

                bool hasRoot = false;
                // Starts true for vaults below V2, and is also set by any single entry whose
                // metadata version is below V2.
                bool hasSandboxed = vault.Version < VaultVersion.V2;

                foreach (var hubEntry in hubEntries)
                {
                    hubEntriesIndex.Add(hubEntry.Id, hubEntry);

                    // Shortcuts are not converted in this pass. They are grouped under their
                    // target so they can be built after all targets exist, and a shortcut with no
                    // target id is dropped.
                    if (hubEntry.Metadata.Type == EntryType.SHORTCUT)
                    {
                        if (hubEntry.Metadata.TargetEntryId.HasValue)
                        {
                            if (!entryParentsChildren.ContainsKey(hubEntry.Metadata.TargetEntryId.Value))
                            {
                                entryParentsChildren.Add(hubEntry.Metadata.TargetEntryId.Value, new HashSet<Entry>());
                            }

                            entryParentsChildren[hubEntry.Metadata.TargetEntryId.Value].Add(hubEntry);
                        }

                        continue;
                    }

                    var connection = ToConnection(dataSourceID, repositoryID, hubEntry, hubEntries);
                    // Shared templates are accepted only from the template list below, so an entry
                    // that converts to one is logged and skipped.
                    if (connection.SharedTemplate)
                    {
                        LogManager.LogError($"Entry {connection.TemplateName} -> {connection.Name} is not a valid shared entry.");
                        continue;
                    }

                    hasSandboxed |= hubEntry.Metadata.VaultVersion < VaultVersion.V2;

                    // The root always takes vault permissions. Other entries use their own
                    // aggregated permissions when present and the vault's otherwise.
                    if (connection.ConnectionType == ConnectionType.Root)
                    {
                        hasRoot = true;
                        AssignVaultPermission(connection, currentUser, permissions);
                    }
                    else
                    {
                        if (hubEntry.AggregatedUserPermissions is null)
                        {
                            AssignVaultPermission(connection, currentUser, permissions);
                        }
                        else
                        {
                            AssignPermission(connection, currentUser, hubEntry.AggregatedUserPermissions);
                        }
                    }

                    AssignAuditFields(hubEntry, connection, usersCache);

                    // Sensitive fields and passwords are prepared before the connection enters the
                    // cache.
                    connection.PrepareSensitives();
                    connection.PreparePasswords();
                    connectionsCache.Add(connection.ID, connection);
                }

                // Only targets that became connections in the first pass are used; shortcuts to
                // skipped shortcuts, templates or missing entries are ignored.
                foreach (var parentId in entryParentsChildren.Keys)
                {
                    if (!connectionsCache.ContainsKey(parentId)) continue;

                    var parentConnection = connectionsCache[parentId];
                    var parentEntry = hubEntriesIndex[parentId];

                    foreach (var hubEntry in entryParentsChildren[parentId])
                    {
                        // A shortcut is materialised only when its computed group path differs
                        // from the target's Groups value; for example, a shortcut placed in the
                        // target's own folder produces nothing.
                        var groupName = GetConnectionFullPath(connectionsCache, hubEntry, string.Empty);

                        if (!groupName.Equals(parentConnection.Groups))
                        {

                            // The shortcut keeps its own entry id, copies the target's name, is
                            // read-only, and records the target id as a string in SourceID.
                            var connection = ConnectionManager.CreateConnectionInstance(ConnectionType.Shortcut, false);

                            connection.ID = hubEntry.Id;
                            connection.Name = parentConnection.Name;
                            connection.Group = groupName;
                            connection.IsReadOnly = true;

                            connection.Shortcut.SourceID = hubEntry.Metadata.TargetEntryId.ToString();

                            // Audit fields come from the target entry, not from the shortcut
                            // entry.
                            AssignAuditFields(parentEntry, connection, usersCache);

                            // A shortcut grants viewing, plus deletion only when the shortcut's
                            // own entry permissions (or the vault's, when it has none) allow it;
                            // every other right is off, matching IsReadOnly.
                            var permission = new EntryPermission()
                            {
                                ViewEntries = true,
                                ViewEntryLogs = false,
                                ViewEntryHistory = false,
                                DeleteEntries = hubEntry.AggregatedUserPermissions?.DeleteEntries ?? permissions.DeleteEntries,
                                AddEntries = false,
                                EditEntries = false,
                                ManageAttachments = false,
                                ViewPassword = false,
                                ViewPasswordHistory = false,
                                ManageDocumentation = false,
                                ExecuteEntries = false
                            };

                            AssignPermission(connection, currentUser, permission);

                            connectionsCache.Add(connection.ID, connection);
                        }
                    }
                }

                // Each template is converted with the vault entries as context, flagged as a
                // shared template, named from its metadata and keyed by the template's own id.
                foreach (var hubEntryTemplate in hubEntryTemplates)
                {
                    var connection = ToConnection(dataSourceID, repositoryID, hubEntryTemplate, hubEntries);

                    connection.SharedTemplate = true;
                    connection.TemplateName = hubEntryTemplate.Metadata.Name;
                    AssignAuditFields(hubEntryTemplate, connection, usersCache);
                    ResolveEntryTemplateSensitivesAndPasswords(hubEntryTemplate, connection);
                    connectionsCache.Add(hubEntryTemplate.Id, connection);
                }

                if (!hasRoot)
                {
                    // A missing root is synthesised with a null id, and its DataVersion is set to
                    // the number of migration actions.
                    Guid? rootId = null;

                    var rootConnection = Connection.CreateRoot(rootId);
                    rootConnection.Root.DataVersion = MigrationConnectionManager.Actions.Length;

                    AssignVaultPermission(rootConnection, currentUser, permissions);

                    connectionsCache.Add(rootConnection.ID, rootConnection);

                    // The synthesised root is saved to the hub only when the user may add entries;
                    // otherwise it lives only in the returned set and the cache.
                    if (permissions.AddEntries)
                    {
                        SaveConnection(dataSourceID, repositoryID, rootConnection);
                    }
                }

                if (hasSandboxed)
                {
                    // Entries still at the old vault versions are migrated to the current one.
                    MigrateEntries(dataSourceID, repositoryID, connectionsCache, hubEntriesIndex);
                }

                // The full set, including shortcuts, templates and any synthesised root, is
                // cached. The returned array follows dictionary enumeration order, which is not
                // defined.
                SetConnectionCache(dataSourceID, repositoryID, connectionsCache);

                return connectionsCache.Values.ToArray();
            }
        }
    }
}
