/*
 * Methods in this part of the class talk to a hub server for each data source. They fetch and
 * cache vaults, read vault logs, and check whether the system or a vault has changed since a
 * version the caller holds, using a throttled transaction-state cache. LogOff drops the cached
 * state for a data source, and OpenConnection records opened connections. The Resolve methods
 * parse a stored value with Connection.LoadSensitivePropertyFromValue and return it as-is when it
 * is not encrypted. Otherwise they base64-decode a key fetched for the owning repository and
 * entry, then decrypt.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Converters;
using Daldevel.Hub.Clients;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Hub;
using Daldevel.RemoteDesktopManager.Business.Connections.Attributes;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Cryptography;
using Daldevel.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.DataSources.Hub;
using Daldevel.Hub.Clients.Utils;
using Attribute = Daldevel.Hub.Clients.Attribute;
using File = Daldevel.Hub.Clients.File;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class DaldevelHubDataSourceManager
    {
        /// <summary>
        /// On a cache miss the vault is fetched and stored in VaultCache. The result is always read
        /// back from the cache, so a repeat call with the same data source and repository makes no
        /// request.
        /// </summary>
        public static Vault GetVault(Guid dataSourceId, Guid currentRepositoryID)
        {
            if (!VaultCache.Contains(dataSourceId, currentRepositoryID))
            {
                var vault = GetHubClient(dataSourceId).GetVault(currentRepositoryID);
                VaultCache.Set(dataSourceId, currentRepositoryID, vault);
            }

            return VaultCache.Get(dataSourceId, currentRepositoryID);
        }

        public static ConnectionLogEntity[] GetVaultLogs(Guid dataSourceID, Guid repositoryID)
        {
            HubClient client = GetHubClient(dataSourceID);
            // User histories are fetched once and shared by every log conversion below, rather
            // than requested per log entry.
            var userHistories = client.GetUsersHistory();

            return client.GetVaultLogs(repositoryID).Select(log => ToConnectionLog(log, repositoryID, userHistories)).ToArray();
        }

        public static bool HasClient(Guid dataSourceID)
        {
            return AsyncHubClient.Contains(dataSourceID);
        }

        public static bool HasHubKey(Guid dataSourceID)
        {
            return GetPrivateKey(dataSourceID) != null;
        }

        /// <summary>
        /// Returns true when the server's current system id differs from the dataSourceVersionId
        /// the caller last saw.
        /// </summary>
        public static bool HasSystemChanged(Guid dataSourceID, Guid dataSourceVersionId)
        {
            var timespan = DateTime.Now - AsyncTransactionStates.UpdatedOn;
            // Re-queries the server only when the cached timestamp state is older than
            // Constants.TimestampsThrottlingInMs, so frequent change checks within that window
            // reuse AsyncTransactionStates instead of issuing a request each time.
            var tss = timespan.TotalMilliseconds > Constants.TimestampsThrottlingInMs ? FetchTransactionAndUpdateTransactionCache(dataSourceID) : AsyncTransactionStates;
            var currentSystemId = tss.System.Id;
            return currentSystemId.Equals(dataSourceVersionId) == false;
        }

        public static bool HasVaultChanged(Guid dataSourceID, Guid repositoryID, long repositoryVersion)
        {
            var timespan = DateTime.Now - AsyncTransactionStates.UpdatedOn;
            // Uses the same throttling as HasSystemChanged, so both checks can share one recent
            // fetch.
            var tss = timespan.TotalMilliseconds > Constants.TimestampsThrottlingInMs ? FetchTransactionAndUpdateTransactionCache(dataSourceID) : AsyncTransactionStates;
            var key = repositoryID.ToString();

            // A repository absent from the transaction state counts as tick 0. For example, with
            // repositoryVersion 5 and no entry, 0 > 5 is false, so the vault is reported
            // unchanged.
            var repositoryCheckTimestamp = tss.Vaults.ContainsKey(key) ? tss.Vaults[key].Tick : 0;

            // Only a strictly newer server tick means a change; an equal tick does not.
            return repositoryCheckTimestamp > repositoryVersion;
        }

        public static bool IsSupportedByServerSince(Guid dataSourceID, Version sinceVersion)
        {
            // Equal versions count as supported. For example, a hub at 2.0 with sinceVersion 2.0
            // returns true.
            return GetHubVersion(dataSourceID) >= sinceVersion;
        }

        public static void LogOff(Guid dataSourceId)
        {
            // Only local caches keyed by this data source are cleared; no server call is made
            // here. The next GetVault or state check must refetch.
            AsyncHubContext.Remove(dataSourceId);
            AsyncHubVersion.Remove(dataSourceId);
            AsyncTransactionsResult.Remove(dataSourceId);
            AsyncGroups.Remove(dataSourceId);
            VaultCache.Clear(dataSourceId);
            AsyncHubClient.Remove(dataSourceId);
            AsyncUserConnectionOverrides.Remove(dataSourceId);
            AsyncUserHistories.Remove(dataSourceId);
            UserInfo.Remove(dataSourceId);
            AsyncPasswords.Clear(dataSourceId);
            AsyncSecurePasswords.Clear(dataSourceId);
        }

        public static void OpenConnection(Guid dataSourceID, LogConnectionOpenedInfo info)
        {
            // Without a result id nothing is sent to the server; the user sees an error instead.
            if (info.ResultID == null)
            {
                DialogManager.ShowErrorMessage(MsgResources.NoConnectionIDSpecified);
                return;
            }

            // The id of the built log entry doubles as the key passed to PutOpenEntry.
            var log = CreateOpenedEntry(dataSourceID, info.ToConnectionLogEntity());

            GetHubClient(dataSourceID).PutOpenEntry(log.Id, log);
        }

        public static void ResolveEntryTemplateSensitivesAndPasswords(Entry entry, Connection connection)
        {
            // The keys come from the entry's own metadata rather than from a server request. A
            // null or malformed value makes Convert.FromBase64String throw.
            byte[] keySensitive = Convert.FromBase64String(entry.Metadata.SensitiveKey);
            connection.DecryptSensitives(keySensitive);

            byte[] keyPasswords = Convert.FromBase64String(entry.Metadata.PasswordKey);
            connection.DecryptPasswords(keyPasswords);
        }

        public static string ResolvePassword(Guid dataSourceID, string password)
        {
            var sp = Connection.LoadSensitivePropertyFromValue(password);

            if (sp.IsEncrypted())
            {
                // The source repository and connection ids are read from the stored value itself,
                // so the key belongs to the entry the value came from. Unparsable ids make
                // Guid.Parse throw.
                var repositoryId = Guid.Parse(sp.SourceRepositoryId);
                var connectionId = Guid.Parse(sp.SourceConnectionId);

                // The null fallback keeps Convert.FromBase64String from receiving null.
                var key = (GetEntryPassword(dataSourceID, repositoryId, connectionId).PasswordKey ?? string.Empty);
                var keyBytes = Convert.FromBase64String(key);

                // If decryption yields null, the stored ciphertext is returned instead.
                return Managed.DecryptWithKeyAsUtf8String(sp.Data, keyBytes, (ILegacyDecryptor)null) ?? sp.Data;
            }

            return password;
        }

        public static void ResolvePasswords(Guid dataSourceID, Connection connection)
        {
            // The foreign password value is set before the encryption check, so it is applied even
            // when nothing needs decrypting.
            SetForeignPasswordPropertyValue(dataSourceID, connection);

            // When no password is encrypted, the method returns without requesting a key.
            if (!connection.IsAnyPasswordEncrypted())
            {
                return;
            }

            var repositoryId = Guid.Parse(connection.RepositoryID);
            // The key is looked up by the connection's own repository and id, not by ids stored in
            // the values.
            var key = (GetEntryPassword(dataSourceID, repositoryId, connection.ID).PasswordKey ?? string.Empty);
            var keyBytes = Convert.FromBase64String(key);
            connection.DecryptPasswords(keyBytes);
        }

        public static void ResolvePasswords(Guid dataSourceID, Connection connection, AttachmentItem attachmentItem)
        {
            var sp = Connection.LoadSensitivePropertyFromValue(attachmentItem.Password);

            // Empty stored data clears the attachment password and skips any key request.
            if (string.IsNullOrEmpty(sp.Data)) {
                attachmentItem.Password = string.Empty;
                return;
            }

            if (sp.IsEncrypted())
            {
                var repositoryId = Guid.Parse(connection.RepositoryID);
                // The key is specific to the attachment, identified by repository, connection and
                // attachment id.
                var result = GetHubClient(dataSourceID).GetAttachmentPasswordKey(repositoryId, attachmentItem.ConnectionID, attachmentItem.ID);
                // The fetched key is checked before decryption.
                PostDecrypt(result, attachmentItem);
                var key = Convert.FromBase64String(result.PasswordKey);

                // Unlike ResolvePassword, there is no fallback to sp.Data; the decryption result
                // is assigned directly.
                attachmentItem.Password = Managed.DecryptWithKeyAsUtf8String(sp.Data, key, (ILegacyDecryptor)null);
            }
        }

        public static string ResolveSensitive(Guid dataSourceId, string sensitive)
        {
            var sp = Connection.LoadSensitivePropertyFromValue(sensitive);

            if (sp.IsEncrypted())
            {
                var repositoryId = Guid.Parse(sp.SourceRepositoryId);
                var connectionId = Guid.Parse(sp.SourceConnectionId);

                var key = (GetEntrySensitive(dataSourceId, repositoryId, connectionId).SensitiveKey ?? string.Empty);
                var keyBytes = Convert.FromBase64String(key);

                return Managed.DecryptWithKeyAsUtf8String(sp.Data, keyBytes, (ILegacyDecryptor)null) ?? sp.Data;
            }

            return sensitive;
        }

        public static string ResolveSensitiveOrPassword(Guid dataSourceID, string value)
        {
            // Only the Sensitive type takes the sensitive path; every other type is resolved as a
            // password.
            var type = Connection.LoadSensitivePropertyFromValue(value).Type;

            if (type == SensitivePropertyType.Sensitive)
            {
                return ResolveSensitive(dataSourceID, value);
            }
            else
            {
                return ResolvePassword(dataSourceID, value);
            }
        }

        /// <summary>
        /// Decrypts a value from an older entry version. Keys come from the entry history at that
        /// version, with the repository and entry taken from the connection rather than from the
        /// value.
        /// </summary>
        public static string ResolveSensitiveOrPassword(Guid dataSourceID, Connection connection, string value, int version)
        {
            var sp = Connection.LoadSensitivePropertyFromValue(value);

            if (sp.IsEncrypted())
            {
                Guid repositoryId = Guid.Parse(connection.RepositoryID);
                Guid connectionId = connection.ID;

                byte[] keyBytes;

                if (sp.Type == SensitivePropertyType.Sensitive)
                {
                    var result = GetHubClient(dataSourceID).GetEntryHistorySensitiveKey(repositoryId, connectionId, version);
                    // The check runs on the fetched history key before it is decoded.
                    PostDecryptSensitiveCheck(result, connection);

                    keyBytes = Convert.FromBase64String(result.SensitiveKey);
                }
                else
                {
                    var result = GetHubClient(dataSourceID).GetEntryHistoryPasswordKey(repositoryId, connectionId, version);
                    PostDecryptPasswordCheck(result, connection);
                    keyBytes = Convert.FromBase64String(result.PasswordKey);
                }

                return Managed.DecryptWithKeyAsUtf8String(sp.Data, keyBytes, (ILegacyDecryptor)null);
            }

            // Non-encrypted input returns sp.Data, not the raw value as the two-argument overload
            // does.
            return sp.Data;
        }

        /// <summary>
        /// Same as the versioned overload, but it uses the entry's current keys through
        /// GetEntrySensitive or GetEntryPassword.
        /// </summary>
        public static string ResolveSensitiveOrPassword(Guid dataSourceID, Connection connection, string value)
        {
            var sp = Connection.LoadSensitivePropertyFromValue(value);

            if (sp.IsEncrypted())
            {
                var repositoryId = Guid.Parse(connection.RepositoryID);
                var connectionId = connection.ID;

                var key = sp.Type == SensitivePropertyType.Sensitive
                    ? (GetEntrySensitive(dataSourceID, repositoryId, connectionId).SensitiveKey ?? string.Empty)
                    : (GetEntryPassword(dataSourceID, repositoryId, connectionId).PasswordKey ?? string.Empty);

                var keyBytes = Convert.FromBase64String(key);

                return Managed.DecryptWithKeyAsUtf8String(sp.Data, keyBytes, (ILegacyDecryptor)null);
            }

            return sp.Data;
        }

        public static void ResolveSensitives(Guid dataSourceID, Connection connection)
        {
            // Mirrors ResolvePasswords: the foreign sensitive value is set first, and a key is
            // fetched only if some sensitive field is encrypted.
            SetForeignSensitivePropertyValue(dataSourceID, connection);

            if (!connection.IsAnySensitiveEncrypted())
            {
                return;
            }

            var repositoryId = Guid.Parse(connection.RepositoryID);
            var key = (GetEntrySensitive(dataSourceID, repositoryId, connection.ID).SensitiveKey ?? string.Empty);
            var keyBytes = Convert.FromBase64String(key);
            connection.DecryptSensitives(keyBytes);
        }

        public static bool RestoreDeletedEntry(Guid dataSourceID, Guid repositoryID, Guid connectionID)
        {
            // Success means an HTTP status below 400. For example, 204 gives true and 404 gives
            // false.
            return GetHubClient(dataSourceID).RestoreDeletedEntry(repositoryID, connectionID).StatusCode < 400;
        }

        public static void RestoreEntry(Guid dataSourceID, Guid repositoryID, Guid connectionID, int version)
        {
            // The server response is not inspected, so the caller gets no success indication.
            GetHubClient(dataSourceID).RestoreEntry(repositoryID, connectionID, version);
        }
    }
}
