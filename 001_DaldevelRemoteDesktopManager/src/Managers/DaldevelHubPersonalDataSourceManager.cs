/*
 * Keeps one HTTP client and one decrypted data key per data source ID in two static dictionaries,
 * and uses them to read and write entries, attachments, handbook pages, favorites and history on
 * the personal hub server. Connect, ConnectFromDeviceKey or ConnectOffline must run first to fill
 * the dictionaries, and Disconnect clears both for an ID. The other server calls fetch their
 * client through GetClient, which throws when none is registered. Outgoing objects are serialized
 * to JSON, encrypted with the stored data key and Base64 encoded; incoming payloads go the reverse
 * way. ConnectOffline can store a data key without registering a client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Core;
using Daldevel.Cryptography;
using Daldevel.Hub.Lucid.Clients;
using Daldevel.HubPersonal.Clients;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connections;
using Daldevel.RemoteDesktopManager.Business.Connections.Attributes;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Extensions;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class DaldevelHubPersonalDataSourceManager
    {
        /// <summary>
        /// Decrypted data key per data source ID, written only by SetDataKey after a connect path
        /// has decrypted it. Every encrypt and decrypt helper reads it through GetDataKey, which
        /// yields null for an ID that is not present.
        /// </summary>
        private static readonly Dictionary<Guid, byte[]> DataKeys = new Dictionary<Guid, byte[]>();
        /// <summary>
        /// Server client per data source ID. GetClient throws for an ID that is not present, so
        /// server calls need a prior online connect for that ID.
        /// </summary>
        private static readonly Dictionary<Guid, HubPersonalClient> Clients = new Dictionary<Guid, HubPersonalClient>();

        public static bool IsCurrentDataSource => ConnectionManager.DataSource is HubPersonalConnectionDataSource;

        // Connection

        public static bool Connect(HubPersonalConnectionDataSource dataSource, string privateKeyBase64Url, byte[] privateKeyBytes)
        {
            // The handler wraps the data source's WebAuthentication, so requests from this client
            // carry that authentication state.
            var newClient = new HubPersonalClient(new HttpClient(new HubPersonalClientDelegate(dataSource.WebAuthentication)))
            {
				BaseUrl = dataSource.Server
            };

            // Registration happens before the user fetch, so a connect that later returns false
            // still leaves this client in Clients, replacing any earlier client for the same ID.
            SetClient(dataSource.ID, newClient);

            User user = null;

            // Failures from GetUser are logged silently and leave user null, so the single null
            // check below reports both a failed call and an empty answer.
            try
            {
                user = newClient.GetUser();
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e);
            }

            if (user == null)
            {
                var error = MsgResources.UnableToGetUserInformation;
				AutoVaultCustomMessageBox.ShowInformation(error);
				return false;
            }

            // An empty DkPrivateKey means the vault has no data key yet, so the user is sent to
            // the website instead of continuing.
            if (string.IsNullOrEmpty(user.DkPrivateKey))
            {
				AutoVaultCustomMessageBox.ShowInformation(MsgResources.PleaseVisitHubPersonalWebsiteToInitializeYourVault);

                return false;
            }

            // The account private key is the Base64Url-decoded privateKeyBase64Url decrypted with
            // privateKeyBytes; it re-encrypts the web authentication and then decrypts
            // DkPrivateKey, which is plain Base64 rather than Base64Url.
            var accountPrivateKey = privateKeyBase64Url.DecodeFromBase64Url().DecryptAsymmetric(privateKeyBytes);

			dataSource.WebAuthentication.ReEncryptWithDeviceKey(accountPrivateKey);
			byte[] dataKey = user.DkPrivateKey.DecodeFromBase64().DecryptAsymmetric(accountPrivateKey);

			if (dataKey == null)
			{
				AutoVaultCustomMessageBox.ShowInformation(MsgResources.UnableToDecryptTheData);
				return false;
			}

	        // After the key is stored, the encryption context and the user are cached as JSON on
	        // the data source; ConnectOffline needs both strings to rebuild the key later.
	        SetDataKey(dataSource.ID, dataKey);
	        dataSource.LucidEncryptionContextJson = JsonManager.SaveObjectToString(GetLucidEncryptionContext(dataSource));
	        dataSource.HubContextJson = JsonManager.SaveObjectToString(user);
		    return true;
        }

        /// <summary>
        /// Reconnects without the caller's private key by using the locally stored device key. It
        /// needs both a device key and a refresh token. Unlike Connect, a failed user fetch returns
        /// false without a message box.
        /// </summary>
        public static bool ConnectFromDeviceKey(HubPersonalConnectionDataSource dataSource)
        {
            var deviceKey = LucidManager.GetDeviceKey();

			if (deviceKey == null || dataSource.WebAuthentication.RefreshToken == null)
			{
				return false;
			}

            var newClient = new HubPersonalClient(new HttpClient(new HubPersonalClientDelegate(dataSource.WebAuthentication)))
            {
				BaseUrl = dataSource.Server
            };

            SetClient(dataSource.ID, newClient);

            User user = null;

            try
            {
                user = newClient.GetUser();
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e);
            }

			if (user == null)
			{
				return false;
			}

			if (string.IsNullOrEmpty(user.DkPrivateKey))
			{
				AutoVaultCustomMessageBox.ShowInformation(MsgResources.PleaseVisitHubPersonalWebsiteToInitializeYourVault);

				return false;
			}

            EncryptionContext lucidContext = null;

            try
            {
                // Failures while fetching the context are logged as errors and handled by the null
                // check below.
                lucidContext = GetLucidEncryptionContext(dataSource);
            }
            catch (Exception e)
            {
                LogManager.LogError(e);
            }

			if (lucidContext == null)
			{
				return false;
			}

			byte[] dataKey = null;

	        try
			{
				// The context's DeviceEncryptedPrivateKey, decrypted with the device key's Key,
				// gives the account private key bytes, which in turn decrypt DkPrivateKey into the
				// data key. Any exception in this chain is logged at debug level and ends in
				// false.
				var privateKeyBytes = lucidContext.DeviceEncryptedPrivateKey.DecodeFromBase64Url().Decrypt(LucidManager.GetDeviceKey().Key.DecodeFromBase64Url());
				dataKey = user.DkPrivateKey.DecodeFromBase64().DecryptAsymmetric(privateKeyBytes);
			}
			catch (Exception e)
			{
                LogManager.LogDebug(e, false, false);

				return false;
			}

			if (dataKey == null)
			{
				AutoVaultCustomMessageBox.ShowInformation(MsgResources.UnableToDecryptTheData);

				return false;
			}

            SetDataKey(dataSource.ID, dataKey);
	        // Both snapshots are refreshed here as well, so a later offline start uses this
	        // context and this user.
	        dataSource.HubContextJson = JsonManager.SaveObjectToString(user);
	        dataSource.LucidEncryptionContextJson = JsonManager.SaveObjectToString(lucidContext);
			return true;
		}

		/// <summary>
		/// Restores the data key without the server. A key already held for this ID counts as
		/// connected. Otherwise the key is rebuilt from the JSON cached by the online connect
		/// paths, which requires both strings to be present.
		/// </summary>
		public static bool ConnectOffline(HubPersonalConnectionDataSource dataSource)
		{
			byte[] dataKey = GetDataKey(dataSource.ID);

			if (dataKey != null)
			{
                return true;
			}

			if (string.IsNullOrEmpty(dataSource.HubContextJson))
			{
				return false;
			}

            if (string.IsNullOrEmpty(dataSource.LucidEncryptionContextJson))
            {
                return false;
            }

			User user = JsonManager.LoadObjectFromString<User>(dataSource.HubContextJson);

            // The cached context must still be valid, and the user must enter the offline
            // password; an expired context or a cancelled prompt ends here with false.
            if (GetLucidEncryptionContextFromCache(JsonManager.LoadObjectFromString<EncryptionContext>(dataSource.LucidEncryptionContextJson), out var privateKeyBytes) == false)
			{
				return false;
			}

			// Only DaldevelCryptoException is turned into false; other exceptions raised here
			// reach the caller.
			try
			{
			    dataKey = user.DkPrivateKey.DecodeFromBase64().DecryptAsymmetric(privateKeyBytes);
		    }
			catch (DaldevelCryptoException)
			{
				return false;
			}

				SetDataKey(dataSource.ID, dataKey);
				return true;
			}

		/// <summary>
		/// Dictionary.Remove does nothing for a missing key, so disconnecting an ID that was never
		/// connected has no effect.
		/// </summary>
		public static void Disconnect(Guid dataSourceID)
		{
			RemoveClient(dataSourceID);
			RemoveDataKey(dataSourceID);
		}

		/// <summary>
		/// Like the other server calls, this throws HubPersonalApiException through GetClient when
		/// the ID has no registered client.
		/// </summary>
		public static void AddRecentlyUsed(Guid dataSourceID, Connection connection)
		{
			var client = GetClient(dataSourceID);
			client.AddRecentlyUsed(connection.ID);
		}

        /// <summary>
        /// The local date is converted to UTC before it is sent. GetClient sits outside the try, so
        /// a missing client throws; only the server call's failures are logged and turned into
        /// false.
        /// </summary>
        public static bool ClearDeletedEntriesBefore(Guid dataSourceID, DateTime date)
        {
			HubPersonalClient client = GetClient(dataSourceID);
			try
			{
				client.ClearDeletedEntriesBeforeDate(date.ToUniversalTime());
				return true;
			}
			catch (Exception ex)
			{
				LogManager.LogSilentError(ex);
			}
			return false;
		}

		public static void ClearRecentlyUsed(Guid dataSourceID)
		{
			var client = GetClient(dataSourceID);
			client.ClearRecentlyUsedEntries();
		}

		/// <summary>
		/// Creating a page goes through the same encrypted PUT as updating one, keyed by the page's
		/// own ID.
		/// </summary>
		public static void CreateHandbookPage(Guid dataSourceID, Guid connectionID, ConnectionHandbookPage handbook)
		{
			UpdateHandbookPage(dataSourceID, connectionID, handbook);
		}

		/// <summary>
		/// Base64 text is decoded, decrypted with the data source's data key, and the plain bytes
		/// are read as UTF-8.
		/// </summary>
		public static String DecryptDataAsUTF8String(Guid dataSourceId, String base64Data)
		{
			return DecryptFromBase64(dataSourceId, base64Data).ByteArrayToUtf8String();
		}

		public static void DeleteAllEntries(Guid dataSourceID)
		{
			HubPersonalClient client = GetClient(dataSourceID);
			client.ClearDeletedEntries();
		}

		public static void DeleteAttachment(Guid dataSourceId, Guid connectionId, Guid attachmentId)
		{
			var client = GetClient(dataSourceId);
			client.DeleteAttachment(connectionId, attachmentId);
		}

		public static void DeleteEntry(Guid dataSourceID, Guid connectionID)
		{
			var client = GetClient(dataSourceID);
			client.DeleteEntry(connectionID);
		}

		public static void DeleteEntryHistory(Guid dataSourceID, Guid connectionID, Guid historyUuid)
		{
			var client = GetClient(dataSourceID);
			client.DeleteEntryHistory(connectionID, historyUuid);
		}

		/// <summary>
		/// Same pattern as ClearDeletedEntriesBefore: UTC conversion, and only the server call's
		/// exceptions become false.
		/// </summary>
		public static bool DeleteEntryHistoryBefore(Guid dataSourceID, DateTime date)
		{
			HubPersonalClient client = GetClient(dataSourceID);
			try
			{
				client.ClearEntryHistoryBefore(date.ToUniversalTime());
				return true;
			}
			catch (Exception ex)
			{
				LogManager.LogSilentError(ex);
			}
			return false;
		}

		public static void DeleteHandbookPage(Guid dataSourceID, Guid connectionID, Guid handbookPageID)
		{
			var client = GetClient(dataSourceID);
			client.DeleteHandbookPage(connectionID, handbookPageID);
		}

		public static void DeleteHandbookPageHistory(Guid dataSourceID, Guid connectionID, Guid handbookPageID, string handbookPageHistoryID)
		{
			var client = GetClient(dataSourceID);
			// The history ID arrives as text and goes through Guid.Parse, which throws
			// FormatException on malformed input.
			client.DeleteHandbookPageHistory(connectionID, handbookPageID, Guid.Parse(handbookPageHistoryID));
		}

    /// <summary>
    /// Returns null when there is no response or no content; otherwise the Base64 content is
    /// decrypted to raw bytes with the data key.
    /// </summary>
    public static byte[] DownLoadAttachment(Guid dataSourceID, Guid attachmentId)
  	{
  		var client = GetClient(dataSourceID);
  		var response = client.DownloadAttachment(attachmentId);
  
  		if (response?.Content == null)
  		{
  			return null;
  		}
  
  		return DecryptFromBase64(dataSourceID, response.Content);
  	}
  
  	public static IEnumerable<AttachmentItem> GetConnectionAttachments(Guid dataSourceId, Connection connection, bool getContent = false)
    {
  		return GetConnectionAttachments(dataSourceId, connection.ID, getContent);
  	}
  
  	public static IEnumerable<AttachmentItem> GetConnectionAttachments(Guid dataSourceId, Guid connectionId, bool getContent = false)
  	{
  		var client = GetClient(dataSourceId);
  		// The Select is deferred: each attachment's MetaData is decrypted and parsed only when the
  		// result is enumerated. ConnectionID is overwritten with the requested ID after
  		// deserialization.
  		return client.GetEntryAttachments(connectionId).Select(attachment =>
  		{
  			var attachementItem = JsonManager.LoadObjectFromString<AttachmentItem>(DecryptDataAsUTF8String(dataSourceId, attachment.MetaData));
  			attachementItem.ConnectionID = connectionId;
  			return attachementItem;
  		});
  	}
  
  	public static List<EntryHistory> GetConnectionHistory(Guid dataSourceID, Guid connectionID)
  	{
  		var client = GetClient(dataSourceID);
  		return client.GetEntryHistory(connectionID).ToList();
  	}

    public static EntryHistory GetConnectionHistory(Guid dataSourceID, Guid connectionID, Guid historyUuid)
  	{
  		var client = GetClient(dataSourceID);
  		return client.GetEntryHistoryItem(connectionID, historyUuid);
  	}
  
  	/// <summary>
  	/// Exceptions raised while building the array are logged and turn into null. An entry that
  	/// cannot be decrypted does not fail the call; GetConnectionsFromEntries drops it.
  	/// </summary>
  	public static Connection[] GetConnections(Guid dataSourceID)
  	{
  		IEnumerable<Entry> entries = GetClient(dataSourceID).GetEntries();
  		try
  		{
  			return GetConnectionsFromEntries(dataSourceID, entries).ToArray();
  		}
  		catch (Exception ex)
  		{
  			LogManager.LogSilentError(ex);
  			return null;
  		}
  	}

		/// <summary>
		/// Returns null both for an unconnected ID and for one disconnected since.
		/// </summary>
		public static byte[] GetDataKey(Guid dataSourceID)
		{
			if ( ! DataKeys.ContainsKey(dataSourceID))
			{
				return null;
			}

			return DataKeys[dataSourceID];
		}

		public static IEnumerable<Entry> GetDeletedEntries(Guid dataSourceID)
		{
			return GetClient(dataSourceID).GetDeletedEntries();
		}

		public static FavoriteFolderContainer GetFavorites(Guid dataSourceID)
		{
			// The favorites payload is a single encrypted blob; its Data is decrypted to UTF-8
			// JSON and then deserialized.
			var result = GetClient(dataSourceID).GetFavorites();
			return JsonManager.LoadObjectFromString<FavoriteFolderContainer>(DecryptDataAsUTF8String(dataSourceID, result.Data));
		}

		public static string GetFavoritesAsXMLString(Guid dataSourceID)
		{
			var favorites = GetFavorites(dataSourceID);
			// Re-serializes with SerializationManager, the same serializer the string overload of
			// SaveFavorites reads back.
			return SerializationManager.SaveObjectToString(favorites);
		}

		public static ConnectionHandbookPageHistory[] GetHandbookPageHistories(Guid dataSourceID, Guid connectionID, Guid handbookPageID)
		{
			var client = GetClient(dataSourceID);
			// Each history item carries an encrypted page snapshot; the name, users and data come
			// from that decrypted snapshot, while ID and date come from the history record. A
			// Delete type maps to "Delete", every other type maps to "Modified", and IsRevertable
			// is always true.
			return client.GetHandbookPageHistory(connectionID, handbookPageID).Select(handbookPageHistory => 
			{
				var handbookPage = JsonManager.LoadObjectFromString<ConnectionHandbookPage>(DecryptDataAsUTF8String(dataSourceID, handbookPageHistory.HandbookPage.Data));
				return new ConnectionHandbookPageHistory()
				{
					ConnectionID = connectionID.ToString(),
					ID = handbookPageHistory.Id.ToString(),
					ConnectionHandbookPageID = handbookPageID.ToString(),
					Name = handbookPage.Name,
					HistoryType = handbookPageHistory.Type == HandbookPageHistoryType.Delete ? "Delete" : "Modified",
					IsRevertable = true,
					ModifiedDate = handbookPageHistory.ModificationDate,
					ModifiedUsername = handbookPage.ModifiedUsername,
					ModifiedLoggedUsername = handbookPage.ModifiedLoggedUsername,
					Data = handbookPage.Data
				};
			}).ToArray();
		}

		public static IEnumerable<ConnectionHandbookPage> GetHandbookPages(Guid dataSourceID, Guid connectionID)
		{
			var client = GetClient(dataSourceID);
			var handbookPages = client.GetHandbookPages(connectionID);
			// Both Selects are deferred, so decryption and JSON parsing happen per page during
			// enumeration.
			return handbookPages.Select(handbookPage => DecryptDataAsUTF8String(dataSourceID, handbookPage.Data)).Select(JsonManager.LoadObjectFromString<ConnectionHandbookPage>);
		}

        /// <summary>
        /// Uses a separate LucidClient against the hub environment's Authority, sharing the data
        /// source's WebAuthentication through a new handler. Without a device key the Id passed is
        /// null.
        /// </summary>
        public static EncryptionContext GetLucidEncryptionContext(HubPersonalConnectionDataSource dataSource)
        {
            var serverConfig = DaldevelHubEnvironmentManager.GetHubEnvironment(true);
            var httpClient = new HttpClient(new HubPersonalClientDelegate(dataSource.WebAuthentication));
            var client = new LucidClient(serverConfig.Authority, httpClient);
            var deviceKey = LucidManager.GetDeviceKey();
            return client.ApiV1AccountEncryptionContext(deviceKey?.Id);
        }

        public static List<MRUConnection> GetRecentlyUsed(Guid dataSourceID)
        {
            // Entries that fail to decrypt come back null and are dropped by the Where. Date keeps
            // only the calendar day of Timestamp, so a timestamp at 14:32 becomes midnight of the
            // same day.
            var recentlyUsed = GetClient(dataSourceID).GetRecentlyUsedEntries().Select(recentlyUsedEntry =>
                {
                    var entry = ConvertEntryToConnection(dataSourceID, recentlyUsedEntry.Entry);
                    return entry == null ? null : new MRUConnection(entry) {Date = recentlyUsedEntry.Timestamp.Date};
                })
                .Where(connection => connection != null);

            return recentlyUsed.ToList();
        }

		public static UserSettings GetUserSettings(Guid dataSourceID)
		{
			return GetClient(dataSourceID).GetUserSettings();
		}

		public static bool HasDataKey(Guid dataSourceID)
		{
			return GetDataKey(dataSourceID) != null;
		}

		/// <summary>
		/// An unencrypted value is returned unchanged. For an encrypted value, a null decryption
		/// result falls back to the stored sensitive Data instead of returning null.
		/// </summary>
		public static String ResolvePassword(Guid dataSourceID, String password)
		{
			var sensitive = Connection.LoadSensitivePropertyFromValue(password);

			if ( ! sensitive.IsEncrypted())
			{
				return password;
			}

			var pass = Cryptography.Managed.DecryptWithKeyAsUtf8String(sensitive.Data, GetDataKey(dataSourceID));

			if (pass == null)
			{
				pass = sensitive.Data;
			}

			return pass;
		}

		/// <summary>
		/// Decrypts the connection's passwords in place with the data key, then rewrites foreign
		/// password properties the same way.
		/// </summary>
		public static void ResolvePasswords(Guid dataSourceID, Connection connection)
		{
			if ( ! connection.IsAnyPasswordEncrypted())
			{
				return;
			}

			connection.DecryptPasswords(GetDataKey(dataSourceID));
			SetProperEncryptedPasswordsAndSensitives(dataSourceID, connection);
		}

        public static void ResolvePasswords(Guid dataSourceID, Connection connection, AttachmentItem attachmentItem)
        {
            // Only encrypted attachment passwords are replaced; plain ones stay as they are.
            if (!Connection.LoadSensitivePropertyFromValue(attachmentItem.Password).IsEncrypted())
            {
                return;
            }

            attachmentItem.Password = ResolvePassword(dataSourceID, attachmentItem.Password);
        }

        public static string ResolveSensitiveOrPassword(Guid dataSourceID, Connection connection, string value)
        {
          SensitiveProperty sensitive = Connection.LoadSensitivePropertyFromValue(value);
          // Unlike ResolvePassword, this decrypts through the Base64 path of
          // DecryptDataAsUTF8String and has no fallback value.
          return sensitive.IsEncrypted() ? DecryptDataAsUTF8String(dataSourceID, sensitive.Data) : sensitive.Data;
        }

		public static void ResolveSensitives(Guid dataSourceID, Connection connection)
		{
			if (!connection.IsAnySensitiveEncrypted())
			{
				return;
			}

			connection.DecryptSensitives(GetDataKey(dataSourceID));
		}

		/// <summary>
		/// Restores each history snapshot as a live entry and returns the count, also given through
		/// restored. Duplicates are skipped. A non-group connection whose group no longer exists in
		/// the current UI engine moves to the root. Only a 200 response counts: with three
		/// snapshots, one duplicate and one rejected by the server, the result is 1.
		/// </summary>
		public static int ResurrectEntries(Guid dataSourceID, ConnectionHistoryEntity[] connectionHistoryEntities, out int restored)
		{
			var client = GetClient(dataSourceID);
			restored = 0;

			for (var i = 0; i < connectionHistoryEntities.Length; i++)
			{
				var connectionHistoryEntity = connectionHistoryEntities[i];
				var connection = SerializationManager.LoadObjectFromString<Connection>(connectionHistoryEntity.Data);

				if (GroupConnectionTypeManager.IsDuplicate(connection, false, true))
				{
					continue;
				}

				if (EngineCurrencyManager.CurrentUIEngine.Groups.All(group => group.Group != connection.Group) && connection.ConnectionType != ConnectionType.Group)
				{
					connection.Group = string.Empty;
				}

				var saveEntriesRequest = new SaveEntriesRequest();
				saveEntriesRequest.EntryId = connection.ID;
				saveEntriesRequest.Data = EncryptToBase64(dataSourceID, connection);
                var response = client.RestoreEntry(saveEntriesRequest);

                if (response.StatusCode != 200)
                {
                    continue;
                }

				restored++;
			}
			return restored;
		}

	/// <summary>
	/// Removes the connection from favorites, then soft-deletes it on the server. Find takes only
	/// the first folder whose ';'-separated IDList contains the ID; for "a;b;c" without b, IDList
	/// becomes "a;c" and the matching payload is dropped. Favorites are saved before the delete, so
	/// a failing delete leaves them already changed. Errors inside the try return false; a missing
	/// client throws from GetClient.
	/// </summary>
	public static bool SafeDelete(Guid dataSourceID, Guid connectionId)
		{
      var client = GetClient(dataSourceID);

      try
      {
  			var favorites = GetFavorites(dataSourceID);
  			var selectedFavoriteFolder = favorites?.Folders.Find(folder => folder.IDList.Split(';').Contains(connectionId.ToString()));

        if (selectedFavoriteFolder != null)
        {
          selectedFavoriteFolder.IDList = string.Join(";", selectedFavoriteFolder.IDList.Split(';').Where(id => id != connectionId.ToString()).ToArray());
          selectedFavoriteFolder.Payloads = selectedFavoriteFolder.Payloads.Where(payload => payload.ID != connectionId.ToString()).ToArray();

          SaveFavorites(dataSourceID, favorites);
        }

        client.SafeDeleteEntry(connectionId);

  			return true;
      }
      catch (Exception ex)
      {
        LogManager.LogSilentError(ex);
        return false;
      }
    }

		/// <summary>A private attachment is saved like any other.</summary>
		public static void SavePrivate(Guid dataSourceID, AttachmentItem attachmentItem, byte[] data)
		{
			SaveAttachment(dataSourceID, attachmentItem, data);
		}

		/// <summary>
		/// Without data only the metadata is updated. The MIME type comes from the file extension,
		/// and the metadata is the attachment item encrypted as JSON.
		/// </summary>
		public static void SaveAttachment(Guid dataSourceID, AttachmentItem attachmentItem, byte[] data = null)
		{
			var request = new UpdateAttachmentRequest
			{
				AttachmentId = attachmentItem.ID,
				EntryId = attachmentItem.ConnectionID,
				MimeType = ScopedStorageHelper.GetMimeType(System.IO.Path.GetExtension(attachmentItem.Filename))
			};

			if (data != null)
			{
				request.Attachment = EncryptToBase64(dataSourceID, data);
			}

			request.MetaData = EncryptToBase64(dataSourceID, JsonManager.SaveObjectToString(attachmentItem));
			GetClient(dataSourceID).UploadAttachment(request);
		}

		public static bool? SaveConnection(Guid dataSourceID, Connection connection)
		{
			// Every type except MetaInformation is also added to recently used. The result is
			// always true once SaveEntry returns without throwing.
			var request = GetEntryRequestFromConnection(dataSourceID, connection, connection.ConnectionType != ConnectionType.MetaInformation);
			GetClient(dataSourceID).SaveEntry(request);
			return true;
		}

		public static bool? SaveConnections(Guid dataSourceID, Connection[] connections)
		{
			// The Select is deferred, so each connection is converted, encrypted and mutated only
			// when SaveEntries enumerates the requests. Unlike SaveConnection, these requests
			// leave AddToRecentlyUsed false.
			var requests = connections.Select(connection => GetEntryRequestFromConnection(dataSourceID, connection));
			GetClient(dataSourceID).SaveEntries(requests);
			return true;
		}

		public static void SaveFavorites(Guid dataSourceID, string cacheID, string data)
		{
			// The string is parsed with SerializationManager, the counterpart of
			// GetFavoritesAsXMLString.
			SaveFavorites(dataSourceID, SerializationManager.LoadObjectFromString<FavoriteFolderContainer>(data));
		}

		public static void UpdateHandbookPage(Guid dataSourceID, Guid connectionID, ConnectionHandbookPage handbook)
		{
			var handbookPage = new HandbookPage();
			// Guid.Parse throws FormatException when the handbook's ID is not a GUID.
			handbookPage.Id = Guid.Parse(handbook.ID);
			handbookPage.Data = EncryptToBase64(dataSourceID, JsonManager.SaveObjectToString(handbook));
			var client = GetClient(dataSourceID);
			client.PutHandbookPage(connectionID, handbookPage.Id, handbookPage);
		}

		/// <summary>
		/// Every loaded connection gets its role and view overrides, permissions and offline
		/// setting reset, so stored entries carry no per-entry security settings into the session.
		/// </summary>
		private static void ApplyConnectionCredentials(Connection connection)
		{
			connection.Security.RoleOverride = SecurityRoleOverride.None;
			connection.Security.ViewOverride = SecurityRoleOverride.None;
			connection.Security.Permissions = new ConnectionPermission[] { };
			connection.Security.AllowOffline = AllowOffline.None;
		}

		/// <summary>
		/// Encrypts the connection in two layers: its sensitive fields and passwords are first
		/// encrypted in place, but only when none is already encrypted, so the caller's object is
		/// mutated. The whole JSON is then encrypted again into Data.
		/// </summary>
		private static Entry ConvertConnectionToEntry(Guid dataSourceID, Connection connection)
		{
			var entry = new Entry
			{
				Id = connection.ID
			};

			if (connection.IsAnySensitiveEncrypted() == false)
			{
				connection.EncryptSensitives(GetDataKey(dataSourceID));
			}

			if (connection.IsAnyPasswordEncrypted() == false)
			{
				connection.EncryptPasswords(GetDataKey(dataSourceID));
			}

			entry.Data = EncryptToBase64(dataSourceID, JsonManager.SaveObjectToString(connection));
			return entry;
		}

		public static Connection ConvertEntryToConnection(Guid dataSourceID, Entry entry)
		{
			try
			{
				return JsonManager.LoadObjectFromString<Connection>(DecryptDataAsUTF8String(dataSourceID, entry.Data));
			}
			catch (Exception ex)
			{
				LogManager.LogSilentError(ex);
				return null;
			}
		}

		private static byte[] DecryptFromBase64(Guid dataSourceId, String base64Data)
		{
			var encryptedBytes = Cryptography.Utils.DecodeFromBase64(base64Data);
			return DecryptFromBytes(dataSourceId, encryptedBytes);
		}

		private static byte[] DecryptFromBytes(Guid dataSourceId, Byte[] bytes)
		{
			// The key is null when the data source is not connected.
			var key = GetDataKey(dataSourceId);
			return Cryptography.Managed.Decrypt(bytes, key);
		}

		private static void SetProperEncryptedPasswordsAndSensitives(Guid dataSourceID, Connection connection)
		{
			// Only foreign properties of the Password type are processed; each value is decrypted
			// with the data key and written back as a string.
			var properties = connection.GetForeignSensitivePropertyDefinitions(SensitivePropertyType.Password);

			foreach (var property in properties)
			{
				connection.SetSensitivePropertyValueFromString(property,
					connection.DecryptForeignSensitiveOrPassword(property.Value, GetDataKey(dataSourceID)));
			}
		}

		private static String EncryptToBase64(Guid dataSourceId, Connection connection)
		{
			// Connection to JSON, then the string overload: UTF-8 bytes, encryption with the data
			// key, Base64.
			String json = JsonManager.SaveObjectToString(connection);
			return EncryptToBase64(dataSourceId, json);
		}

		private static String EncryptToBase64(Guid dataSourceId, String data)
		{
			var bytes = Cryptography.Utils.StringToUtf8ByteArray(data);
			var encryptedBytes = EncryptToBytes(dataSourceId, bytes);
			return Cryptography.Utils.EncodeToBase64String(encryptedBytes);
		}

    private static byte[] EncryptToBytes(Guid dataSourceId, Byte[] data)
    {
      var key = GetDataKey(dataSourceId);
      return Cryptography.Managed.Encrypt(data, key);
    }

    /// <summary>
    /// Used for raw attachment content, skipping the JSON and UTF-8 steps of the other overloads.
    /// </summary>
    private static string EncryptToBase64(Guid dataSourceId, byte[] data)
    {
      return EncryptToBytes(dataSourceId, data).EncodeToBase64String();
    }

		private static HubPersonalClient GetClient(Guid dataSourceID)
		{
			if ( ! Clients.ContainsKey(dataSourceID))
			{
				// The missing client is reported as a HubPersonalApiException with status 500.
				throw new HubPersonalApiException("Client does not exists", 500, String.Empty, null, null);
			}

			return Clients[dataSourceID];
		}

		private static List<Connection> GetConnectionsFromEntries(Guid dataSourceId, IEnumerable<Entry> entries)
		{
			var connections = new List<Connection>();
			using (var enumerator = entries.GetEnumerator())
			{
				// Entries are processed one at a time; an undecryptable entry is logged with its
				// ID and skipped, so the result can be shorter than the input.
				while (enumerator.MoveNext())
				{
					var entry = enumerator.Current;

					LogManager.LogDebug($"Entry Id: {entry.Id}");

					var connection = ConvertEntryToConnection(dataSourceId, entry);

					if (connection == null)
					{
						var message = $"Could not decrypt Id: {entry.Id}";
						LogManager.LogDebug(message);
						continue;
					}

					// Security is reset and sensitive fields and passwords are prepared before the
					// connection is added to the list.
					ApplyConnectionCredentials(connection);
					connection.PrepareSensitives();
					connection.PreparePasswords();
					connections.Add(connection);
				}
			}

			return connections;
		}

		private static void RemoveClient(Guid dataSourceID)
		{
			Clients.Remove(dataSourceID);
		}

		private static void RemoveDataKey(Guid dataSourceID)
		{
			DataKeys.Remove(dataSourceID);
		}

		private static SaveEntriesRequest GetEntryRequestFromConnection(Guid dataSourceID, Connection connection, bool addToRecentlyUsed = false)
		{
			// Conversion encrypts the connection's fields in place as a side effect.
			var entry = ConvertConnectionToEntry(dataSourceID, connection);

			return new SaveEntriesRequest()
			{
				Data = entry.Data,
				EntryId = entry.Id,
				AddToRecentlyUsed = addToRecentlyUsed
			};
		}

		private static void SaveFavorites(Guid dataSourceID, FavoriteFolderContainer favoritefoldercontainer)
		{
			var client = GetClient(dataSourceID);
			var entry = new FavoriteEntry();
			// The container's CacheID becomes the entry ID and must parse as a GUID.
			entry.Id = Guid.Parse(favoritefoldercontainer.CacheID);
			entry.Data = EncryptToBase64(dataSourceID, JsonManager.SaveObjectToString(favoritefoldercontainer));
			client.SaveFavorites(entry);
		}

		private static void SetClient(Guid dataSourceID, HubPersonalClient client)
		{
			Clients[dataSourceID] = client;
		}

		private static void SetDataKey(Guid dataSourceID, byte[] dataKey)
		{
			DataKeys[dataSourceID] = dataKey;
		}

		/// <summary>
		/// Accepts the cached context only when it has a device-encrypted key and an expiry
		/// strictly after the current UTC time; an expiry equal to now counts as expired. The user
		/// then enters the offline password, and the private key bytes come from that prompt;
		/// cancelling yields false with null bytes.
		/// </summary>
		private static bool GetLucidEncryptionContextFromCache(EncryptionContext encryptionContext, out byte[] privateKeyBytes)
        {
			if (encryptionContext.DeviceEncryptedPrivateKey == null ||
			    encryptionContext.ExpiryDate == null ||
			    encryptionContext.ExpiryDate <= DateTime.UtcNow)
			{
			    privateKeyBytes = null;
                return false;
			}

	        var offlinePassword = Kernel.UIService.ShowHubOfflinePassword(encryptionContext);

	        if (offlinePassword.Canceled)
	        {
		        privateKeyBytes = null;
		        return false;
	        }

            privateKeyBytes = offlinePassword.PrivateKeyBytes;

            return true;
        }
  }
}
