/*
 * Converts between this program's connections and hub entries. It moves a set of connections
 * between vaults in one hub request. It encrypts handbook pages, opened-entry logs and overrides
 * with the data source's private key before upload. It maps user and vault permissions onto a
 * connection's security settings, and it rebuilds group paths, audit fields and history records
 * from hub entries. Each hub call and key lookup is tied to a data source ID through GetHubClient
 * and GetPrivateKey.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.Hub.Clients;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connections;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Newtonsoft.Json;
using Daldevel.Cryptography;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static partial class DaldevelHubDataSourceManager
	{
		/// <summary>
		/// Sends every connection in a single MoveRequest. After duplicates are removed, the first
		/// connection becomes the main entry and the rest become destination entries, so an empty
		/// array makes First throw InvalidOperationException.
		/// </summary>
		public static void TransferConnectionsRemotely(Guid dataSourceID, Daldevel.RemoteDesktopManager.Business.Connection[] connectionsToTransfer, Guid sourceRepositoryID, Guid destinationRepositoryID)
		{
			var hubClient = GetHubClient(dataSourceID);

			MoveRequest moveRequest;
			EntryRequest mainConnection;
			Daldevel.RemoteDesktopManager.Business.Connection mainConnectionObject;
			Guid mainConnectionOriginalID;
			Dictionary<string, string> hashIDToOriginalIDDictionary;
			
			// The returned dictionary maps hash IDs to original IDs as strings, and Guid.Parse
			// throws FormatException if either side is not a GUID.
			connectionsToTransfer = RemoveDuplicateConnectionsFromConnectionsListAndReturnsHashConnectionIDDictionary(connectionsToTransfer, out hashIDToOriginalIDDictionary);
			var hashIDToOriginalIDDictionaryWithGuid = hashIDToOriginalIDDictionary.ToDictionary(kvp => Guid.Parse(kvp.Key), kvp => Guid.Parse(kvp.Value));
			
			moveRequest = new MoveRequest();
			moveRequest.SourceVaultId = sourceRepositoryID;
			moveRequest.DestinationVaultId = destinationRepositoryID;
			mainConnectionObject = connectionsToTransfer.First();
			mainConnectionOriginalID = connectionsToTransfer.First().ID;
			moveRequest.MainEntryRequest = new EntryRequest();
			// The main entry's OriginalId is its own ID; only the remaining connections are looked
			// up in the hash map.
			moveRequest.MainEntryRequest.OriginalId = mainConnectionOriginalID;
			moveRequest.MainEntryRequest.Entry = CreateEntry(dataSourceID, sourceRepositoryID, destinationRepositoryID, mainConnectionObject, true, null);
			moveRequest.DestinationEntryRequests = new List<EntryRequest>();

			foreach (var connectionToTransfer in connectionsToTransfer.Skip(1))
			{
				mainConnection = new EntryRequest();
				// A connection whose ID is a hash ID is sent with its original ID; any other keeps
				// its own ID.
				mainConnection.OriginalId = hashIDToOriginalIDDictionaryWithGuid.ContainsKey(connectionToTransfer.ID) ? hashIDToOriginalIDDictionaryWithGuid[connectionToTransfer.ID] : connectionToTransfer.ID;
				// The whole deduplicated array is passed so CreateEntry can see the other
				// connections in the same transfer.
				mainConnection.Entry = CreateEntry(dataSourceID, sourceRepositoryID, destinationRepositoryID, connectionToTransfer, true, connectionsToTransfer);
				moveRequest.DestinationEntryRequests.Add(mainConnection);
			}

			hubClient.MoveEntry(moveRequest);
		}

		/// <summary>
		/// Serializes the whole handbook to compact JSON and encrypts it into Data as a base64
		/// string before the PUT. Guid.Parse throws FormatException if handbook.ID is not a GUID.
		/// </summary>
		public static void UpdateHandbookPage(Guid dataSourceID, Guid repositoryID, Guid connectionID, ConnectionHandbookPage handbook)
        {
            var handbookPage = new HandbookPage();

            handbookPage.Id = Guid.Parse(handbook.ID);
            handbookPage.Name = handbook.Name;
            handbookPage.Data = JsonManager.SaveObjectToString(handbook, Formatting.None);

            var encryptionKey = GetPrivateKey(dataSourceID);

            var encryptedHandbookPageJson = Cryptography.Managed.EncryptWithKeyAsBase64String(handbookPage.Data, encryptionKey,
                CipherTextVersion.Latest);
            
            // The plain JSON is replaced, so only ciphertext leaves this method.
            handbookPage.Data = encryptedHandbookPageJson;

            var client = GetHubClient(dataSourceID);

            client.PutHandbookPage(repositoryID, connectionID, handbookPage.Id, handbookPage);
        }

		/// <summary>
		/// Does nothing when no engine is cached for the data source and repository, so the
		/// connection is simply not added locally.
		/// </summary>
		private static void InsertConnectionToCachedConnectionsList(Guid dataSourceID, Guid repositoryID, Daldevel.RemoteDesktopManager.Business.Connection connection)
		{
			var connectionsEngine = GetDataSourceEngine(dataSourceID, repositoryID);
			if (connectionsEngine == null)
			{
				return;
			}

			connectionsEngine.InternalConnectionList.Add(connection);
		}

		/// <summary>
		/// Copies audit dates as they are and resolves user IDs to names. An ID missing from
		/// userDictionary gives an empty name instead of throwing.
		/// </summary>
		private static void AssignAuditFields(Entry entry, Daldevel.RemoteDesktopManager.Business.Connection connection, Dictionary<Guid, UserHistory> userDictionary)
		{

			connection.CreatedBy = userDictionary.ContainsKey(entry.Audit.CreatedBy) ? userDictionary[entry.Audit.CreatedBy].Name : string.Empty;
			connection.CreationDateTime = entry.Audit.CreatedDate;
			connection.UpdatedBy = userDictionary.ContainsKey(entry.Audit.ModifiedBy) ? userDictionary[entry.Audit.ModifiedBy].Name : string.Empty;
			connection.UpdateDateTime = entry.Audit.ModifiedDate;
		}

		/// <summary>
		/// AssignPermission replaces the whole permissions array, so the three vault-level
		/// permissions must be appended after it runs. Run follows EditEntries, and
		/// EnforcePermissions follows ViewActivityLogs.
		/// </summary>
		private static void AssignVaultPermission(Daldevel.RemoteDesktopManager.Business.Connection connection, User user, VaultPermission vaultPermission)
		{
			AssignPermission(connection, user, vaultPermission.ToEntryPermission());

			var currentSecurityPermissions = connection.Security.Permissions;
			connection.Security.Permissions = currentSecurityPermissions.Concat(
				new ConnectionPermission[]
				{
					CreatePermission(SecurityRoleRight.Export, vaultPermission.ExportEntries, user.Id, SecurityRoleOverride.Override),
					CreatePermission(SecurityRoleRight.Run, vaultPermission.EditEntries, user.Id, SecurityRoleOverride.Override),
					CreatePermission(SecurityRoleRight.EnforcePermissions, vaultPermission.ViewActivityLogs, user.Id, SecurityRoleOverride.Override)
				}
			).ToArray();
            
		}

		/// <summary>
		/// Overwrites the connection's security settings from one user's entry permission. Offline
		/// access is Full or Disabled depending on the user's CanAccessOffline flag.
		/// </summary>
		private static void AssignPermission(Daldevel.RemoteDesktopManager.Business.Connection connection, User user, EntryPermission permission)
		{
			connection.Security.RoleOverride = SecurityRoleOverride.Everyone;

			connection.Security.ViewOverride = SecurityRoleOverride.Custom;

			connection.Security.AllowOffline = user.CanAccessOffline ? AllowOffline.Full : AllowOffline.Disabled;

			// Password lists override their per-right settings; every other connection type
			// inherits them.
			var roleOverride = connection.ConnectionType == ConnectionType.PasswordList
				? SecurityRoleOverride.Override
				: SecurityRoleOverride.Inherit;

			// This bool is the everyone flag of the add permission. It is false for markdown
			// documentation and password lists.
			var isReadOnlyCredentialsSet = connection.ConnectionType != ConnectionType.DocumentationMarkdown && connection.ConnectionType != ConnectionType.PasswordList;

			// This array replaces any permissions already on the connection. Connect,
			// ModifyRequirements and CannotChangeValues are always granted, and Credential is
			// always denied.
			connection.Security.Permissions = new[]
			{
				CreatePermission(SecurityRoleRight.Connect, true, user.Id, roleOverride),
				CreateRolePermission(SecurityRoleRight.AddConnection, permission.AddEntries, user.Id, isReadOnlyCredentialsSet),
				CreatePermission(SecurityRoleRight.Logs, permission.ViewEntryHistory, user.Id, roleOverride),
				CreatePermission(SecurityRoleRight.EditDelete, permission.DeleteEntries, user.Id, roleOverride),
				CreatePermission(SecurityRoleRight.Edit, permission.EditEntries, user.Id, roleOverride),
				CreatePermission(SecurityRoleRight.Attachment, permission.ManageAttachments, user.Id, roleOverride),
				CreatePermission(SecurityRoleRight.ManagePermissions, permission.EditEntries, user.Id, roleOverride),
				CreatePermission(SecurityRoleRight.EnterCredentials, permission.ManageDocumentation, user.Id, roleOverride),
				CreatePermission(SecurityRoleRight.Credential, false, user.Id, roleOverride),
				CreatePermission(SecurityRoleRight.ManageTemplates, permission.EditEntries, user.Id, roleOverride),
				CreatePermission(SecurityRoleRight.ActiveX, permission.ExecuteEntries, user.Id, roleOverride),
				CreatePermission(SecurityRoleRight.ModifyRequirements, true, user.Id, roleOverride),
				CreatePermission(SecurityRoleRight.CannotChangeValues, true, user.Id, roleOverride),
				CreatePermission(SecurityRoleRight.Access, permission.ViewPassword, user.Id, roleOverride),
				CreatePermission(SecurityRoleRight.PasswordHistory, permission.ViewPasswordHistory, user.Id, roleOverride),
				CreatePermission(SecurityRoleRight.Credential, false, user.Id, roleOverride)
			};
		}


		/// <summary>
		/// Vaults at V1 or older return the given groupName unchanged. Newer entries without a
		/// parent get an empty path. Otherwise the path is the parent's Group from the dictionary,
		/// plus "\Name" for Connection entries. For example, parent Group "Servers" and connection
		/// "Web01" give "Servers\Web01". An unknown parent gives "\Web01".
		/// </summary>
		private static string GetConnectionFullPath(IReadOnlyDictionary<Guid, Daldevel.RemoteDesktopManager.Business.Connection> dictionary, Entry entry, string groupName)
		{
			if (entry.Metadata.VaultVersion <= VaultVersion.V1)
			{
				return groupName;
			}

			if (!entry.Metadata.ParentId.HasValue)
			{
				return string.Empty;
			}

			var parentName = dictionary.ContainsKey(entry.Metadata.ParentId.Value) ? dictionary[entry.Metadata.ParentId.Value].Group : string.Empty;
			var subGroup = parentName + ( entry.Metadata.Type == EntryType.Connection ? ( "\\" + entry.Metadata.Name ) : string.Empty );
			return subGroup;
		}

		/// <summary>
		/// Builds the full path by walking up the parent chain through entries and prepending each
		/// ancestor's name. For example, connection "Web01" under "Prod", which is under the root
		/// folder "Servers", gives "Servers\Prod\Web01".
		/// </summary>
		private static string GetParentFullPath(ICollection<Entry> entries, Entry entry, string groupName)
		{
			if (entry.Metadata.VaultVersion <= VaultVersion.V1)
			{
				return groupName;
			}

			// Only Connection entries start the path with their own name; other types start empty.
			string currentFullGroupName = entry.Metadata.Type == EntryType.Connection ? entry.Metadata.Name : string.Empty;
			string parenName = currentFullGroupName;
			Guid? parentId = entry.Metadata.ParentId;
			int depth = 0;

			// depth only increases while a parent exists, so after walking n ancestors depth
			// equals n. This caps the walk on cyclic or very deep chains.
			while (parentId.HasValue && depth++ <= 74)
			{
				// ToList copies the collection on every step, so each lookup is a linear scan.
				var parentOrNull = entries.ToList().Find(e => e.Id == parentId);
				if (parentOrNull == null)
				{
					// A parent that is missing from entries ends the walk and returns the path
					// built so far.
					return currentFullGroupName;
				}

				currentFullGroupName = string.IsNullOrEmpty(currentFullGroupName) ? parentOrNull.Metadata.Name : parentOrNull.Metadata.Name + "\\" + currentFullGroupName;
				parentId = parentOrNull.Metadata.ParentId;
			}

			// Once 74 or more ancestors have been walked, including any cycle, the result falls
			// back to the entry's own name, or to empty for entries that are not connections.
			if (depth >= 74)
			{
				return parenName;
			}

			return currentFullGroupName;
		}

		/// <summary>
		/// Serializes the log to compact JSON, encrypts it with the data source key and
		/// base64-encodes it. A null connection or repository ID is sent as Guid.Empty.
		/// </summary>
		private static OpenedEntry CreateOpenedEntry(Guid dataSourceId, ConnectionLogEntity connectionLog)
		{
			var key = GetPrivateKey(dataSourceId);

			var operationInfoTokenEncrypted = Cryptography.Utils.EncodeToBase64String(Cryptography.Managed.EncryptWithKey(JsonManager.SaveObjectToString(connectionLog, Formatting.None), key, CipherTextVersion.Latest));

			return new OpenedEntry
			{
				Id = connectionLog.ID,
				EntryId = connectionLog.ConnectionID ?? Guid.Empty,
				VaultId = connectionLog.RepositoryID ?? Guid.Empty,
				Data = operationInfoTokenEncrypted,
				Name = connectionLog.ConnectionName
			};

		}

		/// <summary>
		/// Same scheme as CreateOpenedEntry, but the JSON is first converted explicitly to UTF-8
		/// bytes before encryption.
		/// </summary>
		private static EntryOverride CreateEntryOverride(Guid dataSourceId, Guid vaultId, BaseConnectionOverride connection)
		{
			var key = GetPrivateKey(dataSourceId);

			var data = Cryptography.Utils.EncodeToBase64String(
				Cryptography.Managed.EncryptWithKey(
					Cryptography.Utils.StringToUtf8ByteArray(JsonManager.SaveObjectToString(connection, Formatting.None))
					, key
					, CipherTextVersion.Latest));

			return new EntryOverride
			{
				Data = data,
				EntryId = connection.ConnectionID,
				VaultId = vaultId
			};
		}

		/// <summary>
		/// Uses the entry version as the history ID. The record is labelled "Created" only when the
		/// created and modified timestamps are equal. users.First throws InvalidOperationException
		/// if the modifying user is absent, unlike AssignAuditFields. Guid.Parse also throws if
		/// RepositoryID is not a GUID.
		/// </summary>
		private static ConnectionHistoryEntity AsConnectionHistory(Entry entry, Daldevel.RemoteDesktopManager.Business.Connection connection, ICollection<UserHistory> users)
		{
			var entity = new ConnectionHistoryEntity
			{
				ID = (int)entry.Metadata.Version,
				ConnectionID = connection.ID,
				RepositoryID = Guid.Parse(connection.RepositoryID),
				HistoryType = (entry.Audit.CreatedDate == entry.Audit.ModifiedDate) ? "Created" : "Modified",
				ConnectionType = (int)connection.ConnectionType,
				ConnectionSubType = connection.ConnectionSubType,
				GroupName = connection.Group,
				Name = connection.Name,
				CreationDate = connection.CreationDateTime.GetValueOrDefault(),
				Description = connection.Description,
				ModifiedDate = entry.Audit.ModifiedDate.ToLocalTime(),
				ModifiedUsername = users.First(u => u.Id == entry.Audit.ModifiedBy).Name,
				ModifiedLoggedUserName = users.First(u => u.Id == entry.Audit.ModifiedBy).Name,
				Data = SerializationManager.SaveObjectToString(connection)
			};

			return entity;
		}

		/// <summary>
		/// Passes null as the destination repository, so the entry is built for a single repository
		/// and not for a move.
		/// </summary>
		private static Entry AsEntry(Guid dataSourceID, Guid repositoryID, Daldevel.RemoteDesktopManager.Business.Connection connection, bool setGroupToConnection, Daldevel.RemoteDesktopManager.Business.Connection[] allTransferedConnections)
		{
			return CreateEntry(dataSourceID, repositoryID, null, connection, setGroupToConnection, allTransferedConnections);
		}
		
	}
}
