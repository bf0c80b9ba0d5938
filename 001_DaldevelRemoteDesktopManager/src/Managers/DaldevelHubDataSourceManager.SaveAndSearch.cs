/*
 * Saves attachments, connections, password templates, vaults and entry templates to a hub data
 * source through the client from GetHubClient, and searches entries across vaults. Attachment
 * bytes are encrypted with a fresh per-upload key, and that key is stored only in a form encrypted
 * with the data source's private key. SaveConnection first turns each level of the connection's
 * group path into a group entry in the cached connection list, then saves the connection against
 * that enlarged list. Search results are kept only for the requested vaults and are mapped back to
 * Connection objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Daldevel.Cryptography;
using Daldevel.Hub.Clients;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connections.Attributes;
using Daldevel.RemoteDesktopManager.Business.Credentials;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Hub;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Server.ApiWrapper.AccessControlListManager;
using Daldevel.Utils;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class DaldevelHubDataSourceManager
    {
        public static void SaveAttachment(Guid dataSourceID, Guid repositoryID, Guid connectionID, Guid attachmentID, AttachmentItem attachmentItem, string fileName, byte[] data)
        {
            Attachment attachment = new Attachment
            {
                Id = attachmentItem.ID,
                Metadata = new AttachmentMetadata
                {
                    Name = attachmentItem.Title,
                    FileSize = attachmentItem.Size,
                    Filename = attachmentItem.Filename,
                }
            };

            // If data is null or empty, an empty payload is uploaded and the metadata keeps the
            // item's existing size and filename.
            byte[] dataToSave = Array.Empty<byte>();

            if (data != null && data.Length > 0)
            {
                attachmentItem.Size = data.Length;

                attachmentItem.Filename = Path.GetFileName(fileName);

                attachment.Metadata.FileSize = attachmentItem.Size;
                attachment.Metadata.Filename = attachmentItem.Filename;
                attachment.Metadata.MimeType = ScopedStorageHelper.GetMimeType(Path.GetExtension(attachmentItem.Filename));

                // A new 32-byte key is made for each upload; DataKey holds it only after
                // encryption with the private key.
                byte[] dataKey = Cryptography.Managed.GenerateKey(32);
                attachment.Metadata.DataKey = Convert.ToBase64String(Cryptography.Managed.EncryptWithKey(dataKey, GetPrivateKey(dataSourceID)));

                dataToSave = Cryptography.Managed.EncryptWithKey(data, dataKey);
            }

            // A password without a text-encryption header is encrypted with its own key and
            // replaced by a serialized SensitiveProperty. This changes the caller's
            // attachmentItem, and the key goes into PasswordKey.
            if (!Cryptography.Utils.ValidateHeaderFromBase64(attachmentItem.Password, DataType.DataTypeText))
            {
                byte[] key = Cryptography.Managed.GenerateKey(32);
                string encrypted = Cryptography.Managed.EncryptWithKeyAsBase64String(attachmentItem.Password, key);

                SensitiveProperty attSensy = new SensitiveProperty { Data = encrypted, Type = SensitivePropertyType.ProtectedString };
                attachment.Metadata.PasswordKey = Convert.ToBase64String(key);
                attachmentItem.Password = JsonManager.SaveObjectToString(attSensy, Formatting.None);
            }

            // The item is serialized after the password has been replaced, and the whole string is
            // then encrypted with the private key.
            attachment.Data = JsonManager.SaveObjectToString(attachmentItem, Formatting.None);
            attachment.Data = Cryptography.Managed.EncryptWithKeyAsBase64String(attachment.Data, GetPrivateKey(dataSourceID));

            // When no filename is known, for example because no data was given and the item had
            // none, the attachment id is used instead.
            if (string.IsNullOrEmpty(attachment.Metadata.Filename))
            {
                attachment.Metadata.Filename = attachment.Id.ToString();
            }

            GetHubClient(dataSourceID).PutAttachment(repositoryID, connectionID, attachmentItem.ID, attachment, dataToSave);
        }

        public static bool SaveConnection(Guid dataSourceID, Guid repositoryID, Connection toSave)
        {
            List<Connection> connections;
            bool wasCachePresent;

            // wasCachePresent is used below to decide whether toSave must be added to the cache.
            connections = GetCachedConnections(dataSourceID, repositoryID, out wasCachePresent);

            ConnectionEngine engine = EngineCurrencyManager.Engine(dataSourceID);

            // A missing engine is only logged; saving goes on.
            if (engine == null)
                LogManager.LogDebug("SaveConnection : The Engine was not found for the DataSourceId : " + dataSourceID);

            // A path such as "A\B\C" yields the parts "A", "B" and "C".
            List<string> groupParts = toSave.Group.Split('\\').ToList();

            foreach (var s in groupParts)
            {
                // Each group returned for this part is marked as not virtual, saved, and added
                // both to the cache and to the local list, so that later parts and the final
                // UpdateEntry can see it.
                var groups = GroupConnectionManager.SplitInGroupConnections(connections, s, toSave.ConnectionType == ConnectionType.Group);

                foreach (Connection connection in groups.Where(x=>x.ConnectionType == ConnectionType.Group))
                {
                    connection.GroupDetails.IsVirtual = false;
                    UpdateEntry(dataSourceID, repositoryID, connection, connections.ToArray());
                    InsertConnectionToCachedConnectionsList(dataSourceID, repositoryID, connection);
                    connections.Add(connection);
                }
            }

            // The first part is skipped, so for "A\B\C" entries are built and put only for "B" and
            // "C".
            foreach (var s in groupParts.Skip(1))
            {
                var newItem = GetEntryFromConnection(connections, toSave, s);
                GetHubClient(dataSourceID).PutEntry(repositoryID, newItem.Id, newItem);
            }

            // The connection is saved under the full group path, for example "A\B\C".
            toSave.Group = string.Join("\\", groupParts);

            // Validated against the list, which now includes the groups created above.
            bool res = UpdateEntry(dataSourceID, repositoryID, toSave, connections.ToArray());

            if (!wasCachePresent)
                InsertConnectionToCachedConnectionsList(dataSourceID, repositoryID, toSave);

            return res;
        }

        /// <summary>
        /// The returned id comes from the configuration, not from templateID.
        /// </summary>
        public static string SavePasswordTemplate(Guid dataSourceID, Guid templateID, PasswordConfiguration passwordConfiguration)
        {
            GetHubClient(dataSourceID).PutPasswordTemplate(templateID, ToPasswordTemplate(passwordConfiguration));

            return passwordConfiguration.ID;
        }

        public static bool SaveRepository(Guid dataSourceID, RepositoryEntity vault)
        {
            // A null vault returns false without calling the hub.
            if (vault == null)
                return false;

            var hubClient = GetHubClient(dataSourceID);
            var hubVault = ToVault(vault);
            var result = hubClient.PutVault(hubVault.Id, hubVault);
            // Returns true only when the returned audit has equal created and modified dates.
            return result.Audit.CreatedDate.Equals(result.Audit.ModifiedDate);
        }

        public static bool SaveTemplate(Guid dataSourceID, Connection toSave)
        {
            // Built with an empty repository id and no sibling connections.
            var connection = AsEntry(dataSourceID, Guid.Empty, toSave, false, Array.Empty<Connection>());

            EntryTemplate template = new EntryTemplate
            {
                Audit = connection.Audit,
                Data = connection.Data,
                Id = connection.Id,
                Metadata = connection.Metadata
            };

            // The entry's name is replaced by the template name before upload.
            template.Metadata.Name = toSave.TemplateName;

            Entry result = GetHubClient(dataSourceID).PutEntryTemplate(toSave.ID, template);

            // Runs after the upload and fills toSave from the built entry; the method returns true
            // whenever no exception is thrown.
            ResolveEntryTemplateSensitivesAndPasswords(connection, toSave);

            return true;
        }

        public static Connection[] SearchMultiVault(Guid dataSourceID, Guid[] vaultIDs, MultiVaultSearchItemParameters parameters)
        {
            var client = GetHubClient(dataSourceID);

            var criteria = new EntrySearchCriteria();

            // Only Name items set a criterion, and a later Name item overwrites an earlier one;
            // every other search item type is ignored.
            for (var index = 0; index < parameters.Data.Length; index++)
            {
                var searchItemData = parameters.Data[index];
                switch (searchItemData.SearchItemType)
                {
                    case SearchItemType.Name:
                        criteria.Name = searchItemData.Value;
                        break;
                }
            }

            var results = client.SearchEntries(criteria);

            List<Connection> connections = new List<Connection>();

            // Results are keyed by vault id as a string, and each key is converted back to a Guid
            // for the filter below.
            foreach (var setId in results.Keys)
            {
                var vId = setId.ToGuid();

                if (!vaultIDs.Contains(vId)) continue;

                var entries = results[setId];
                // Only entries of GenericEntryType become connections.
                var entriesMatchFilter = entries.Where(e => e.Type == GenericEntryType);

                connections.AddRange(entriesMatchFilter.Select(x=> x.ToConnection(dataSourceID, vId)));
            }

            return connections.ToArray();
        }

        public static void SetConnectionCache(Guid dataSourceID, Guid repositoryID, Dictionary<Guid, Connection> connections)
        {
            // Stores the given dictionary as the connection cache for this data source and
            // repository.
            AsyncConnections.Set(dataSourceID, repositoryID, connections);
        }
    }
}
