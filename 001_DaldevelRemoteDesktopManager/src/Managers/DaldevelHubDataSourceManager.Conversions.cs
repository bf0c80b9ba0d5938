/*
 * Converts between the app's local models (connections, vaults, users, logs, password settings,
 * permissions) and hub records. Going out, CreateEntry fills an entry's metadata and, for
 * non-shortcuts, sets per-entry sensitive and password keys and encrypts the secrets. It then
 * serialises the whole connection and encrypts it with the data source's private key. Coming back,
 * DecryptConnection undoes that last step, and the ToConnection overloads add the group path from
 * either a connection array or an entry collection. GetPrivateKey(dataSourceId) is the key shared
 * by every encrypt and decrypt step here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Daldevel.Cryptography;
using Daldevel.Hub.Clients;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Hub;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Managers;

public static partial class DaldevelHubDataSourceManager
{
	/// <summary>
	/// Changes the passed connection in place (RepositoryID, Hub keys and encrypted fields), so
	/// callers see those changes after the call.
	/// </summary>
	private static Entry CreateEntry(Guid dataSourceId, Guid vaultId, Guid? targetVaultId, Connection connection, bool skipEncryption, Connection[] connections)
	{
		// RepositoryID is set to the source vault first, so that PrepareConnectionForMigration and the name and type mapping
		// see the source vault; it may be overwritten with targetVaultId further down.
		connection.RepositoryID = vaultId.ToString();
		PrepareConnectionForMigration(connection);
		Entry entry = new Entry();
		entry.Id = connection.ID;
		entry.Metadata = new EntryMetadata();
		// An empty or null name falls back to the enum member name of the connection type, for
		// example "Folder".
		entry.Metadata.Name = ((!string.IsNullOrEmpty(connection.Name)) ? connection.Name : connection.ConnectionType.ToString());
		// Folder maps to Group, Shortcut to Shortcut, and every other connection type to
		// Connection.
		entry.Metadata.Type = ((connection.ConnectionType == ConnectionType.Folder) ? EntryType.Group : ((connection.ConnectionType != ConnectionType.Shortcut) ? EntryType.Connection : EntryType.Shortcut));
		entry.Metadata.ConnectionType = (int)connection.ConnectionType;
		entry.Metadata.VaultVersion = VaultVersion.WithEmbeddedPassword;
		entry.Metadata.ProtectPermissions = true;
		if (connection.Hub.HasPasswordChanged)
		{
			entry.Metadata.PasswordChanged = DateTime.Now;
		}
		if (targetVaultId.HasValue)
		{
			connection.RepositoryID = targetVaultId.Value.ToString();
		}
		// The parent is only resolved when a connection array is supplied; otherwise the entry has
		// no parent.
		entry.Metadata.ParentId = ((connections != null) ? GetIdFromGroup(connections, connection) : ((Guid?)null));
		// Shortcut entries return here with metadata and target only: no keys are made and Data is
		// left unset.
		if (entry.Metadata.Type == EntryType.Shortcut)
		{
			entry.Metadata.TargetEntryId = connection.Shortcut.SourceID.ToGuid();
			return entry;
		}
		if (!skipEncryption)
		{
			// RepositoryID is reset to the target vault above when one is given, so the
			// existing-entry lookup and the key reads below use the target vault, while
			// GetEntrySensitive and GetEntryPassword still read from vaultId.
			Guid guid = connection.RepositoryID.ToGuid();
			Dictionary<Guid, Connection> dictionary = AsyncConnections.Contains(dataSourceId, guid) ? AsyncConnections.Get(dataSourceId, guid) : new Dictionary<Guid, Connection>();
			// Fresh keys are made when the entry is not in the cached connections for this data
			// source and vault, or when it is a shared template. Otherwise the stored keys are
			// read back and the stored secrets resolved, so the re-encrypted values use the same
			// keys.
			if (!dictionary.ContainsKey(connection.ID) || connection.SharedTemplate)
			{
				connection.Hub.SensitiveKey = Cryptography.Managed.GenerateKey();
				connection.Hub.PasswordKey = Cryptography.Managed.GenerateKey();
				entry.Metadata.SensitiveKey = Cryptography.Utils.EncodeToBase64String(connection.Hub.SensitiveKey);
				entry.Metadata.PasswordKey = Cryptography.Utils.EncodeToBase64String(connection.Hub.PasswordKey);
			}
			else
			{
				EntrySensitive entrySensitive = GetEntrySensitive(dataSourceId, vaultId, connection.ID);
				connection.Hub.SensitiveKey = Cryptography.Utils.Base64StringToByteArray(entrySensitive.SensitiveKey ?? string.Empty);
				ResolveSensitives(dataSourceId, connection);
				EntryPassword entryPassword = GetEntryPassword(dataSourceId, vaultId, connection.ID);
				connection.Hub.PasswordKey = Cryptography.Utils.Base64StringToByteArray(entryPassword.PasswordKey ?? string.Empty);
				ResolvePasswords(dataSourceId, connection);
			}
			// Both branches have set both keys by this point, so encryption always runs with the
			// keys written to connection.Hub.
			connection.EncryptSensitives(connection.Hub.SensitiveKey);
			connection.EncryptPasswords(connection.Hub.PasswordKey);
		}
		// The whole connection, including secrets already encrypted with their per-entry keys when
		// encryption was not skipped, becomes compact JSON. That JSON is encrypted with the data
		// source private key, which is what DecryptConnection reverses.
		string data = JsonManager.SaveObjectToString(connection, Formatting.None);
		entry.Data = Cryptography.Managed.EncryptWithKeyAsBase64String(data, GetPrivateKey(dataSourceId));
		return entry;
	}

	private static ConnectionHistoryEntity CreateDeletedEntryHistory(DeletedEntry deletedEntry, Guid vaultId, ICollection<UserHistory> users)
	{
		// First throws InvalidOperationException if no user matches either the creator or the last
		// modifier; otherwise it takes the first user whose id equals either one.
		UserHistory userHistory = users.First((UserHistory history) => history.Id == deletedEntry.Audit.CreatedBy || history.Id == deletedEntry.Audit.ModifiedBy);
		// The int ID is the entry Guid's hash code, so the same deleted entry always yields the
		// same ID; ConnectionType is fixed at 0.
		return new ConnectionHistoryEntity
		{
			ID = deletedEntry.EntryId.GetHashCode(),
			HistoryType = "DeletedEntry",
			ConnectionID = deletedEntry.EntryId,
			RepositoryID = vaultId,
			Name = deletedEntry.Name,
			ConnectionType = 0,
			CreationDate = deletedEntry.Audit.CreatedDate,
			ModifiedUsername = userHistory.Name,
			ModifiedLoggedUserName = userHistory.Email,
			ModifiedDate = deletedEntry.Audit.ModifiedDate
		};
	}

	private static BaseConnectionOverride ToConnectionOverride(Guid dataSourceId, EntryOverride entryOverride)
	{
		byte[] key = GetPrivateKey(dataSourceId);
		// Data is base64-decoded, decrypted with the private key and read as UTF-8 JSON;
		// ConnectionID then comes from the override record, not from the payload.
		string s = Cryptography.Utils.ByteArrayToUtf8String(Cryptography.Managed.DecryptWithKey(Cryptography.Utils.Base64StringToByteArray(entryOverride.Data), key));
		BaseConnectionOverride baseConnectionOverride = JsonManager.LoadObjectFromString<BaseConnectionOverride>(s);
		baseConnectionOverride.ConnectionID = entryOverride.EntryId;
		return baseConnectionOverride;
	}

	private static Connection DecryptConnection(Guid dataSourceId, Guid vaultId, Entry entry)
	{
		// Values from the entry (ID, vault, name) overwrite whatever the decrypted payload held.
		Connection connection = JsonManager.LoadObjectFromString<Connection>(Cryptography.Managed.DecryptWithKeyAsUtf8String(entry.Data, GetPrivateKey(dataSourceId)));
		connection.RepositoryID = vaultId.ToString();
		connection.ID = entry.Id;
		connection.Name = ((!string.IsNullOrEmpty(entry.Metadata.Name)) ? entry.Metadata.Name : connection.ConnectionType.ToString());
		connection.IsPrivate = PrivateConnectionManager.IsCurrent;
		// The plain per-entry keys held in the metadata are stored only in encrypted form, through
		// EncryptWithVaultKey.
		connection.Hub.EncryptedPasswordKey = EncryptWithVaultKey(dataSourceId, entry.Metadata.PasswordKey);
		connection.Hub.EncryptedSensitiveKey = EncryptWithVaultKey(dataSourceId, entry.Metadata.SensitiveKey);
		return connection;
	}

	private static Connection ToConnection(Guid dataSourceId, Guid vaultId, Entry entry, Connection[] connections)
	{
		Connection connection = DecryptConnection(dataSourceId, vaultId, entry);
		// ToDictionary throws ArgumentException if the connection array holds two items with the
		// same ID.
		connection.Group = GetConnectionFullPath(connections.ToDictionary((Connection item) => item.ID), entry, connection.Group);
		return connection;
	}

	private static Connection ToConnection(Guid dataSourceId, Guid vaultId, Entry entry, ICollection<Entry> entries)
	{
		Connection connection = DecryptConnection(dataSourceId, vaultId, entry);
		connection.Group = GetParentFullPath(entries, entry, connection.Group);
		return connection;
	}

	private static Connection ToConnection(Guid dataSourceId, Guid vaultId, Entry entry)
	{
		return DecryptConnection(dataSourceId, vaultId, entry);
	}

	private static ConnectionLogEntity ToConnectionLog(Log log, Guid vaultId, ICollection<UserHistory> users)
	{
		// Passing Guid.Empty makes the other overload give the log a new random ConnectionID.
		return ToConnectionLog(log, vaultId, Guid.Empty, users);
	}

	private static ConnectionLogEntity ToConnectionLog(Log log, Guid vaultId, Guid connectionId, ICollection<UserHistory> users)
	{
		// Start and end are the same instant, since a log has a single timestamp; log.DateTime is
		// taken as UTC. The message is the translated format filled with the arguments, so "Opened
		// {0}" with "Server1" gives "Opened Server1". First throws if no user matches AffectedId.
		return new ConnectionLogEntity
		{
			RepositoryID = vaultId,
			ConnectionID = ((connectionId.Equals(Guid.Empty)) ? Guid.NewGuid() : connectionId),
			ID = log.Id,
			StartDateTime = log.DateTime.ToLocalTime(),
			StartDateTimeUTC = log.DateTime,
			EndDateTime = log.DateTime.ToLocalTime(),
			EndDateTimeUTC = log.DateTime,
			Message = string.Format(log.Message.Translate(), log.Arguments.Select((string argument) => (object)argument).ToArray()),
			Username = users.First((UserHistory userHistory) => userHistory.Id == log.AffectedId).Name,
			CanModify = false
		};
	}

	private static ConnectionLogEntity ToOpenedEntryLog(Guid dataSourceId, OpenedEntry openedEntry, Dictionary<Guid, UserHistory> users)
	{
		byte[] key = GetPrivateKey(dataSourceId);
		ConnectionLogEntity connectionLogEntity = JsonManager.LoadObjectFromString<ConnectionLogEntity>(Cryptography.Utils.ByteArrayToUtf8String(Cryptography.Managed.DecryptWithKey(Cryptography.Utils.Base64StringToByteArray(openedEntry.Data), key)));
		// Unlike ToConnectionLog, an unknown creator does not throw; it leaves LoggedUserName
		// null.
		UserHistory userHistory = (users.ContainsKey(openedEntry.Audit.CreatedBy) ? users[openedEntry.Audit.CreatedBy] : null);
		connectionLogEntity.ID = openedEntry.Id;
		connectionLogEntity.ConnectionID = openedEntry.EntryId;
		connectionLogEntity.RepositoryID = openedEntry.VaultId;
		connectionLogEntity.CreationDate = openedEntry.Audit.CreatedDate;
		// CreatedDate is UTC, so the local start time is derived from it with ToLocalTime.
		connectionLogEntity.StartDateTime = openedEntry.Audit.CreatedDate.ToLocalTime();
		connectionLogEntity.StartDateTimeUTC = openedEntry.Audit.CreatedDate.ToUniversalTime();
		connectionLogEntity.LoggedUserName = ((userHistory != null) ? userHistory.Email : null);
		return connectionLogEntity;
	}

	private static PasswordTemplate ToPasswordTemplate(PasswordConfiguration configuration)
	{
		// Each minimum count is null when its character class is off. For example, IncludeDigits
		// false gives a null MinDigitCharCount even if DigitsMin is 3. The custom count depends on
		// CustomCharacters being non-empty, and Guid.Parse throws FormatException when ID is not a
		// Guid.
		PasswordTemplate passwordTemplate = new PasswordTemplate
		{
			Id = Guid.Parse(configuration.ID),
			Name = configuration.Name,
			MinPasswordLength = configuration.Length,
			LowercaseCharUsage = configuration.IncludeLowerCase,
			MinLowercaseLetterCount = (configuration.IncludeLowerCase ? new int?(configuration.LowerCaseMin) : ((int?)null)),
			UppercaseCharUsage = configuration.IncludeUpperCase,
			MinUppercaseLetterCount = (configuration.IncludeUpperCase ? new int?(configuration.UpperCaseMin) : ((int?)null)),
			DigitCharUsage = configuration.IncludeDigits,
			MinDigitCharCount = (configuration.IncludeDigits ? new int?(configuration.DigitsMin) : ((int?)null)),
			CustomChars = configuration.CustomCharacters,
			MinCustomCharCount = ((!string.IsNullOrEmpty(configuration.CustomCharacters)) ? new int?(configuration.CustomCharactersMin) : ((int?)null)),
			ExcludedChars = configuration.ExcludeCharacters,
			MinSymbolCharCount = (configuration.IncludeSpecialChar ? new int?(configuration.Symbols) : ((int?)null))
		};
		return passwordTemplate;
	}

	private static MRUConnection ToMRUConnection(Guid dataSourceId, RecentEntry recentEntry)
	{
		// Uses the decrypt-only ToConnection overload, so the recent entry gets no group path; the
		// date is shown in local time.
		return new MRUConnection(ToConnection(dataSourceId, recentEntry.VaultId, recentEntry.Entry))
		{
			Date = recentEntry.Date.ToLocalTime()
		};
	}

	private static Vault ToVault(RepositoryEntity repository)
	{
		// A null repository yields null rather than an empty vault.
		if (repository == null)
		{
			return null;
		}
		// State, type and version are fixed, whatever the repository holds.
		return new Vault
		{
			Id = repository.ID,
			Name = repository.Name,
			Description = repository.Description,
			State = VaultState.Active,
			Type = VaultType.Shared,
			Version = VaultVersion.WithEmbeddedPassword
		};
	}

	private static UserEntity ToUserEntity(User user)
	{
		// The hub's single name fills FullName, FirstName and the security Name, with LastName
		// left empty. Add, edit and delete are always granted, and offline access becomes NoAccess
		// or Password depending on CanAccessOffline.
		return new UserEntity
		{
			UserAccount = new UserAccountEntity
			{
				ID = user.Id,
				Email = user.Email,
				FullName = user.Name,
				HasPrivateVault = true,
				CreationDate = user.Audit.CreatedDate.ToLocalTime(),
				ModifiedDate = user.Audit.ModifiedDate.ToLocalTime()
			},
			UserProfile = new UserProfileEntity
			{
				ID = user.Id,
				CreationDate = user.Audit.CreatedDate.ToLocalTime(),
				UserID = user.Id,
				FirstName = user.Name,
				LastName = string.Empty
			},
			UserSecurity = new UserSecurityEntity
			{
				ID = user.Id,
				LoginEmail = user.Email,
				Name = user.Name,
				IsAdministrator = user.IsAdministrator,
				CanAdd = true,
				CanEdit = true,
				CanDelete = true,
				CustomSecurityEntity = new CustomSecurity
				{
					OfflineMode = ((!user.CanAccessOffline) ? OfflineMode.NoAccess : OfflineMode.Password)
				}
			}
		};
	}

	/// <summary>
	/// When useRole is true the override is Role and securityOverride is ignored; the roles array
	/// always holds exactly this one role.
	/// </summary>
	private static ConnectionPermission CreatePermission(SecurityRoleRight right, bool useRole, Guid roleId, SecurityRoleOverride securityOverride)
	{
		return new ConnectionPermission
		{
			Right = right,
			Override = ((!useRole) ? securityOverride : SecurityRoleOverride.Role),
			Roles = new string[1] { roleId.ToString() }
		};
	}

	/// <summary>
	/// Without an override the right is Inherited; with one it is Everyone or Role depending on
	/// isEveryone.
	/// </summary>
	private static ConnectionPermission CreateRolePermission(SecurityRoleRight right, bool isOverridden, Guid roleId, bool isEveryone)
	{
		return new ConnectionPermission
		{
			Right = right,
			Override = (isOverridden ? (isEveryone ? SecurityRoleOverride.Everyone : SecurityRoleOverride.Role) : SecurityRoleOverride.Inherited),
			Roles = new string[1] { roleId.ToString() }
		};
	}

	private static HttpClient CreateHttpClient(HubConnectionDataSource dataSource)
	{
		// Every request goes through HubClientDelegate, built from the data source's web
		// authentication.
		HttpClient httpClient = new HttpClient(new HubClientDelegate(dataSource.WebAuthentication));
		// The default user agent is cleared so that only the single product token added next is
		// sent.
		httpClient.DefaultRequestHeaders.UserAgent.Clear();
		httpClient.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue(UIResources.lblRDM, System.Windows.Forms.Application.ProductVersion));
		return httpClient;
	}
}
