/*
 * Holds one data source's connections in memory and answers queries over them. Most typed lists
 * filter InternalConnectionList.List directly. Others read ConnectionsCache, which first refreshes
 * a private vault that is not loaded yet, or ConnectionWithSubConnections, which also adds
 * children. Nearly all of these log a failure and return an empty array. The data source is held
 * through a weak reference and looked up again by ID when needed. In private vault mode, settings
 * and the security provider come from the parent data source's engine or from user settings. Group
 * lookups keep weak references in two dictionaries, each locked on itself, and the root connection
 * is created lazily under its own lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Exceptions;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
	/// <summary>
	/// Built only through the internal constructor, which receives the data source to serve.
	/// </summary>
	public class ConnectionEngine : IConnectionEngine
	{
		/// <summary>
		/// Cached logged-in user. Logoff clears it, and so does any User read while offline, so the
		/// next online read fetches the user again.
		/// </summary>
		protected UserEntity user;
		/// <summary>
		/// A single static instance returned by DataSourceSettings whenever no settings are
		/// assigned. Every engine without settings gets this same object.
		/// </summary>
		internal static readonly DataSourceSettings emptyDataSourceSettings = new DataSourceSettings
		{
			UseLegacySecurity = false
		};
		/// <summary>
		/// Created once in the constructor. The Stats getter regenerates its figures on every read.
		/// </summary>
		private readonly ConnectionEngineStats stats;

		/// <summary>
		/// Maps a group name to a weak reference to its group connection. FindConnectionGroup fills
		/// it and Reset clears it. SafeGetRefValue drops an entry once its target is collected.
		/// </summary>
		private readonly Dictionary<string, WeakReference> groupsDictionary = new Dictionary<string, WeakReference>();
		private readonly InternalConnectionList internalConnectionList = new InternalConnectionList();
		private DataSourceSettings dataSourceSettings;

		/// <summary>
		/// Holds the settings string last read or generated by SecurityProviderSettings in private
		/// vault mode.
		/// </summary>
		private string privateVaultSecurityProviderSettings;
		/// <summary>
		/// Created lazily by the SecurityProvider getter from SecurityProviderName.
		/// ClearDataSourceSettings nulls it so the next read builds it again.
		/// </summary>
		private ISecurityProvider securityProvider;

		/// <summary>
		/// Exposed as Templates. LoadTemplates fills it, and Reset empties it when clearTemplates
		/// is true.
		/// </summary>
		private readonly SortableBindingList<Connection> sharedTemplates = new SortableBindingList<Connection>();

		/// <summary>
		/// Weak, so the engine does not keep its data source alive. The DataSource getter finds it
		/// again by DataSourceID after it is collected.
		/// </summary>
		private WeakReference<BaseConnectionDataSource> weakDataSource;

		/// <summary>
		/// Taken by every write to rootConnection: the setter, InitRootConnection, SaveRoot and
		/// ClearRoot. Reads in HasRootConnection, HasCredentialRoot and EnsureRootConnectionExists
		/// do not take it.
		/// </summary>
		private readonly object rootConnectionLock = new object();
		/// <summary>
		/// True from InitRootConnection until SaveRoot runs or the RootConnection setter assigns a
		/// root. SaveRoot uses it to choose between inserting the root and updating it.
		/// </summary>
		private bool isNew;
		private Connection rootConnection;
		/// <summary>
		/// Weak references to group connections made up by GetVirtualGroupConnection for names that
		/// have no real group entry.
		/// </summary>
		private readonly Dictionary<string, WeakReference> virtualGroupsDictionary = new Dictionary<string, WeakReference>();

		internal ConnectionEngine(BaseConnectionDataSource dataSource)
		{
			this.weakDataSource = new WeakReference<BaseConnectionDataSource>(dataSource);
			this.stats = new ConnectionEngineStats(this);
			// ID and RepositoryID are copied here so the data source can still be found by ID
			// after the weak reference loses its target.
			this.DataSourceID = dataSource.ID;
			this.RepositoryID = dataSource.RepositoryID;
		}

		/// <summary>
		/// When the filter throws, the exception is only logged at debug level and an empty array
		/// is returned, so callers never get null. The other typed lists follow the same pattern.
		/// </summary>
		public Connection[] ApplicationTools
		{
			get
			{
				try
				{
					return (from t in this.InternalConnectionList.List
					where ConnectionDefinitionManager.IsApplicationTool(t, true)
					select t).ToArray<Connection>();
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
				}
				return new Connection[0];
			}
		}

		public Connection[] Computers
		{
			get
			{
				try
				{
					// Skips null entries and shared templates.
					return (from t in this.InternalConnectionList.List
					where t != null && t.ConnectionType == ConnectionType.Computer && !t.SharedTemplate
					select t).ToArray<Connection>();
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
				}
				return new Connection[0];
			}
		}

		/// <summary>
		/// Sorts the internal list in place before copying it, except while the data source is in a
		/// batch. An unresolved data source still triggers the sort.
		/// </summary>
		public Connection[] Connections
		{
			get
			{
				BaseConnectionDataSource dataSource = this.DataSource;
				if (dataSource == null || !dataSource.IsInBatch)
				{
					this.InternalConnectionList.Sort(false);
				}
				return this.InternalConnectionList.ToArray();
			}
		}

		/// <summary>
		/// Returns the list unsorted. In private vault mode it first refreshes through
		/// PrivateConnectionManager when IsLoaded is false. If the refresh or the data source
		/// lookup throws, the exception is logged and the current list is returned anyway.
		/// </summary>
		public Connection[] ConnectionsCache
		{
			get
			{
				try
				{
					if (this.DataSource.PrivateVaultMode && !this.IsLoaded)
					{
						PrivateConnectionManager.Refresh(this.DataSource);
					}
					return this.InternalConnectionList.ToArray();
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
				}
				return this.InternalConnectionList.ToArray();
			}
		}

		public Connection[] ConnectionStrings
		{
			get
			{
				try
				{
					// Matches credential entries whose credential type is a connection string,
					// leaving out shared templates.
					return (from t in this.InternalConnectionList.List
					where t.ConnectionType == ConnectionType.Credential && t.Credentials.CredentialType == CredentialResolverConnectionType.ConnectionString && !t.SharedTemplate
					select t).ToArray<Connection>();
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
				}
				return new Connection[0];
			}
		}

		/// <summary>
		/// Top-level entries come first, then the ChildrenSorted of each entry that has children,
		/// in the order of their parents. For example, a cache of [A (children a1, a2), B] gives
		/// [A, B] followed by A's children. Nothing here catches exceptions, so a failure reaches
		/// the caller.
		/// </summary>
		public Connection[] ConnectionWithSubConnections
		{
			get
			{
				List<Connection> list = new List<Connection>();
				Connection[] connectionsCache = this.ConnectionsCache;
				list.AddRange(connectionsCache);
				using (var enumerator = (from t in connectionsCache
				where t != null && t.HasChildren
				select t).GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						Connection connection = enumerator.Current;
						list.AddRange(connection.ChildrenSorted);
					}
				}
				return list.ToArray();
			}
		}

		public Connection[] Contacts
		{
			get
			{
				try
				{
					return (from t in this.InternalConnectionList.List
					where ConnectionDefinitionManager.IsContactType(t, true)
					select t).ToArray<Connection>();
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
				}
				return new Connection[0];
			}
		}

		public Connection[] Credentials
		{
			get
			{
				try
				{
					return (from t in this.InternalConnectionList.List
					where ConnectionDefinitionManager.IsCredentialType(t, true)
					select t).ToArray<Connection>();
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
				}
				return new Connection[0];
			}
		}

		public Connection[] CredentialsAndCredentialDataEntries
		{
			get
			{
				try
				{
					// Includes children. A data entry counts only when it has the Credential data
					// entry type.
					return (from t in this.ConnectionWithSubConnections
					where !t.SharedTemplate && (t.ConnectionType == ConnectionType.Credential || (t.ConnectionType == ConnectionType.DataEntry && t.DataEntry.HasType(DataEntryConnectionType.Credential)))
					select t).ToArray<Connection>();
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
				}
				return new Connection[0];
			}
		}

		public Connection[] CredentialsWithSubConnections
		{
			get
			{
				try
				{
					return (from t in this.ConnectionWithSubConnections
					where ConnectionDefinitionManager.IsCredentialType(t, true)
					select t).ToArray<Connection>();
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
				}
				return new Connection[0];
			}
		}

		public Connection[] DataEntries
		{
			get
			{
				try
				{
					return (from t in this.InternalConnectionList.List
					where ConnectionDefinitionManager.IsDataEntryType(t, true)
					select t).ToArray<Connection>();
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
				}
				return new Connection[0];
			}
		}

		/// <summary>
		/// Null when the data source cannot be resolved.
		/// </summary>
		public string DataSourceName => this.DataSource?.Name;

		public DataSourceFilters Filters => this.DataSource?.Filters;


		/// <summary>
		/// First tries the weak target. If that is gone, it searches
		/// DataSourceService.AvailableDataSources by ID, then searches hub data sources whose
		/// UserVaultId equals the ID. A match is stored as a new weak target. When nothing is found
		/// it returns null, and the many members that dereference it directly will throw.
		/// </summary>
		public BaseConnectionDataSource DataSource
		{
			get
			{
				BaseConnectionDataSource dataSource;

				if (!this.weakDataSource.TryGetTarget(out dataSource))
				{
					dataSource = ((from t in DataSourceService.AvailableDataSources
					where t.ID == this.DataSourceID
					select t).FirstOrDefault<BaseConnectionDataSource>() ?? (from t in DataSourceService.AvailableDataSources.OfType<HubConnectionDataSource>()
					where t.UserVaultId == this.DataSourceID
					select t).FirstOrDefault<HubConnectionDataSource>());
					if (dataSource != null)
					{
						this.SetDataSource(dataSource);
					}
				}
				return dataSource;
			}
		}

		public Guid DataSourceID { get; private set; }

		/// <summary>
		/// In private vault mode both get and set go to the parent data source's engine. Otherwise,
		/// unassigned settings read as the shared empty instance with UseLegacySecurity false.
		/// </summary>
		public DataSourceSettings DataSourceSettings
		{
			get
			{
				if (this.DataSource.PrivateVaultMode)
				{
					return this.DataSource.PrivateVaultParentDataSource.Engine.DataSourceSettings;
				}
				if (this.dataSourceSettings == null)
				{
					return ConnectionEngine.emptyDataSourceSettings;
				}
				return this.dataSourceSettings;
			}
			set
			{
				if (this.DataSource.PrivateVaultMode)
				{
					this.DataSource.PrivateVaultParentDataSource.Engine.DataSourceSettings = value;
					return;
				}
				this.dataSourceSettings = value;
				// Runs after the field is stored, so SecurityManager sees the new settings.
				SecurityManager.ApplyDataSourceSettings(this);
			}
		}

		public Connection[] Documents
		{
			get
			{
				try
				{
					return (from t in this.InternalConnectionList.List
					where ConnectionDefinitionManager.IsDocumentType(t, true)
					select t).ToArray<Connection>();
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
				}
				return new Connection[0];
			}
		}

		/// <summary>
		/// Looks at each entry that is not a shared template and not SSH, whose VPN mode is not the
		/// default and whose existing session ID is set. It resolves that ID through the string
		/// overload of FindConnection and adds each resolved session once. IDs that fail to parse
		/// resolve to null and are skipped. For example, two sessions that both point at VPN V give
		/// [V].
		/// </summary>
		public Connection[] ExistingSessionAsVPNs
		{
			get
			{
				List<Connection> vpnSessions = new List<Connection>();
				foreach (Connection connection in this.InternalConnectionList.List)
				{
					if (connection.SharedTemplate || connection.ConnectionType == ConnectionType.SSH)
					{
						continue;
					}
					if (connection.VPN.Mode == default(VPNMode) || string.IsNullOrEmpty(connection.VPN.ExistingSessionID))
					{
						continue;
					}
					Connection vpnSession = this.FindConnection(connection.VPN.ExistingSessionID);
					if (vpnSession != null && vpnSessions.IndexOf(vpnSession) < 0)
					{
						vpnSessions.Add(vpnSession);
					}
				}
				return vpnSessions.ToArray();
			}
		}

		public Connection[] Groups
		{
			get
			{
				try
				{
					return (from t in this.InternalConnectionList.List
					where ConnectionDefinitionManager.IsGroupType(t, true)
					select t).ToArray<Connection>();
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
				}
				return new Connection[0];
			}
		}

		/// <summary>
		/// Served straight from the internal list's cache.
		/// </summary>
		public Dictionary<string, Connection> GroupsCached
		{
			get
			{
				return this.InternalConnectionList.GroupsCached;
			}
		}

		public Connection[] Hosts
		{
			get
			{
				try
				{
					// Includes children of entries and leaves out shared templates.
					return (from t in this.ConnectionWithSubConnections
					where !t.SharedTemplate && t.ConnectionType == ConnectionType.Host
					select t).ToArray<Connection>();
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
				}
				return new Connection[0];
			}
		}

		public bool IsOffline
		{
			get
			{
				BaseConnectionDataSource dataSource = this.DataSource;
				// False when the data source cannot be resolved.
				return dataSource != null && dataSource.IsOffline;
			}
		}

		public Connection[] MacroOrScriptOnly
		{
			get
			{
				try
				{
					return (from t in this.InternalConnectionList.List
					where !t.SharedTemplate && SessionToolManager.IsMacroOrScriptOnly(t)
					select t).ToArray<Connection>();
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
				}
				return new Connection[0];
			}
		}

		public Connection[] Macros
		{
			get
			{
				try
				{
					return (from t in this.InternalConnectionList.List
					where !t.SharedTemplate && SessionToolManager.IsMacro(t)
					select t).ToArray<Connection>();
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
				}
				return new Connection[0];
			}
		}

		public Connection[] MacroScriptTools
		{
			get
			{
				try
				{
					return (from t in this.InternalConnectionList.List
					where !t.SharedTemplate && SessionToolManager.IsMacroScriptTool(t)
					select t).ToArray<Connection>();
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
				}
				return new Connection[0];
			}
		}

		public BaseOfflineEngine OfflineEngine
		{
			get
			{
				return this.DataSource.OfflineEngine;
			}
		}

		public Connection[] OTPCredentials
		{
			get
			{
				try
				{
					// A credential entry, child entries included, counts when any of these holds:
					// its type is OneTimePassword, its type is the default and an OTP key is set,
					// or OTP retrieval is allowed.
					return (from t in this.ConnectionWithSubConnections
					where !t.SharedTemplate && t.ConnectionType == ConnectionType.Credential && (t.Credentials.CredentialType == CredentialResolverConnectionType.OneTimePassword || (t.Credentials.CredentialType == default(CredentialResolverConnectionType) && !string.IsNullOrEmpty(t.Credentials.OTPKey)) || t.Credentials.AllowOTPRetrieval)
					select t).ToArray<Connection>();
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
				}
				return new Connection[0];
			}
		}

		public Dictionary<Guid, Connection> Parents
		{
			get
			{
				// Child ID to parent map kept by the internal list. FindParent uses it when an
				// entry's Parent is not set.
				return this.InternalConnectionList.ParentsCached;
			}
		}

		public Connection[] Phonebooks
		{
			get
			{
				try
				{
					// Phone book documents only, leaving out shared templates.
					return (from t in this.InternalConnectionList.List
					where !t.SharedTemplate && t.ConnectionType == ConnectionType.Document && t.Document.DocumentType == DocumentConnectionType.PhoneBook
					select t).ToArray<Connection>();
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
				}
				return new Connection[0];
			}
		}

		public Connection[] QuickScriptSupportedOnly
		{
			get
			{
				try
				{
					// Unlike most lists here, this one does not leave out shared templates.
					return (from t in this.InternalConnectionList.List
					where SessionToolTypeService.IsQuickScriptSupported(t)
					select t).ToArray<Connection>();
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
				}
				return new Connection[0];
			}
		}

		public string RepositoryID { get; private set; }

		/// <summary>
		/// Created on first read from SecurityProviderName and kept until ClearDataSourceSettings.
		/// The setter stores the provider and then writes its name through SecurityProviderName. In
		/// private vault mode that write saves user settings.
		/// </summary>
		public ISecurityProvider SecurityProvider
		{
			get
			{
				ISecurityProvider result;
				if ((result = this.securityProvider) == null)
				{
					result = (this.securityProvider = SecurityProviderManager.CreateSecurityProvider(this.SecurityProviderName));
				}
				return result;
			}
			set
			{
				this.securityProvider = value;
				this.SecurityProviderName = value.Name;
			}
		}

		/// <summary>
		/// Outside private vault mode this reads the settings field itself rather than the
		/// DataSourceSettings property, so it returns null when nothing is assigned. In private
		/// vault mode it returns the default provider name when the data source does not support a
		/// vault provider. Otherwise it returns the user-settings name, or the data source's
		/// default vault provider when that name is empty.
		/// </summary>
		public string SecurityProviderName
		{
			get
			{
				if (!this.DataSource.PrivateVaultMode)
				{
					DataSourceSettings dataSourceSettings = this.dataSourceSettings;
					if (dataSourceSettings == null)
					{
						return null;
					}
					return dataSourceSettings.SecurityProviderName;
				}
				else
				{
					if (!this.DataSource.Security.IsPrivateVaultSecurityProviderSupported)
					{
						return DefaultSecurityProvider.ProviderName;
					}
					DataSourceUserSettings userSettings;
					string securityProviderName;
					if ((userSettings = DataSourceService.UserSettings) == null)
					{
						securityProviderName = null;
					}
					else
					{
						securityProviderName = userSettings.SecurityProviderName;
					}
					if (string.IsNullOrEmpty(securityProviderName))
					{
						return this.DataSource.DefaultPrivateVaultSecurityProvider;
					}
					return securityProviderName;
				}
			}
			// Outside private vault mode the value is dropped when no settings are assigned. In
			// private vault mode it is written to user settings and saved at once, unless there
			// are no user settings.
			set
			{
				if (!this.DataSource.PrivateVaultMode)
				{
					DataSourceSettings dataSourceSettings = this.dataSourceSettings;
					if (dataSourceSettings == null)
					{
						return;
					}
					dataSourceSettings.SecurityProviderName = value;
					return;
				}
				else
				{
					if (DataSourceService.UserSettings == null)
					{
						return;
					}
					DataSourceService.UserSettings.SecurityProviderName = value;
					DataSourceService.SaveUserSettings();
					return;
				}
			}
		}

		/// <summary>
		/// Outside private vault mode this reads the effective DataSourceSettings. When vault
		/// providers are unsupported it returns an empty string. Otherwise the first read with
		/// blank user settings generates a shared-password configuration from the lowercased user
		/// info ID, stores it with the shared-password provider name, and saves user settings.
		/// Later reads return the stored value.
		/// </summary>
		public string SecurityProviderSettings
		{
			get
			{
				if (!this.DataSource.PrivateVaultMode)
				{
					return this.DataSourceSettings.SecurityProviderSettings;
				}
				if (!this.DataSource.Security.IsPrivateVaultSecurityProviderSupported)
				{
					return string.Empty;
				}
				// Refreshed from user settings on every read, so edits made elsewhere are picked
				// up.
				this.privateVaultSecurityProviderSettings = DataSourceService.UserSettings.SecurityProviderSettings;
				if (!string.IsNullOrWhiteSpace(this.privateVaultSecurityProviderSettings))
				{
					return this.privateVaultSecurityProviderSettings;
				}
				// The lowercase step makes the generated value independent of the ID's letter
				// case, matching UserPassphraseSalt.
				this.privateVaultSecurityProviderSettings = SerializationManager.SaveObjectToString(new SharedPasswordSecurityProviderConfiguration(this.UserIdentifiableValueSalt.ToLower(), false));
				DataSourceService.UserSettings.SecurityProviderSettings = this.privateVaultSecurityProviderSettings;
				DataSourceService.UserSettings.SecurityProviderName = SharedPasswordSecurityProvider.ProviderName;
				DataSourceService.SaveUserSettings();
				return this.privateVaultSecurityProviderSettings;
			}
		}

		public Connection[] Sessions
		{
			get
			{
				try
				{
					return (from t in this.InternalConnectionList.List
					where ConnectionDefinitionManager.IsSessionType(t, true)
					select t).ToArray<Connection>();
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
				}
				return new Connection[0];
			}
		}

		public Connection[] SessionTools
		{
			get
			{
				try
				{
					return (from t in this.InternalConnectionList.List
					where t != null && t.ConnectionType == ConnectionType.PowerShell && !t.SharedTemplate
					select t).ToArray<Connection>();
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
				}
				return new Connection[0];
			}
		}

		public Connection[] Sync
		{
			get
			{
				try
				{
					return (from t in this.InternalConnectionList.List
					where ConnectionDefinitionManager.IsSyncType(t, true)
					select t).ToArray<Connection>();
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
				}
				return new Connection[0];
			}
		}

		/// <summary>
		/// The same list instance for the engine's lifetime. Clearing and refilling it keeps any
		/// bindings to it.
		/// </summary>
		public SortableBindingList<Connection> Templates
		{
			get
			{
				return this.sharedTemplates;
			}
		}

		/// <summary>
		/// Rebuilds the template list from the entries the engine holds.
		/// </summary>
		public void LoadTemplates(bool keepCurrent)
		{
			if (!keepCurrent)
			{
				this.Templates.Clear();
			}

			// Reading Connections sorts the internal list, so templates are added in that order.
			// The Contains check keeps repeated calls with keepCurrent from adding an entry twice.
			foreach (Connection template in this.Connections.Where(x => x.IsTemplate && !this.Templates.Contains(x)))
			{
				this.Templates.Add(template);
			}
		}


		/// <summary>
		/// While offline it drops the cached user and returns the offline engine's user. A data
		/// source that is not ready gives null and caches nothing. Otherwise it fetches the user
		/// once and caches it until Logoff.
		/// </summary>
		public UserEntity User
		{
			get
			{
				if (this.IsOffline)
				{
					this.user = null;
					return this.OfflineEngine.User;
				}
				if (!this.DataSource.IsReady)
				{
					return null;
				}
				UserEntity result;
				if ((result = this.user) == null)
				{
					result = (this.user = SecurityManager.GetCurrentLoggedInUserNotCached(this.DataSource));
				}
				return result;
			}
		}

		public Connection[] VPNs
		{
			get
			{
				try
				{
					return (from t in this.InternalConnectionList.List
					where ConnectionDefinitionManager.IsVPNType(t, true)
					select t).ToArray<Connection>();
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
				}
				return new Connection[0];
			}
		}

		public Dictionary<string, WeakReference> GroupsDictionary
		{
			get
			{
				return this.groupsDictionary;
			}
		}

		public InternalConnectionList InternalConnectionList
		{
			get
			{
				return this.internalConnectionList;
			}
		}

		/// <summary>
		/// ConnectionsCache checks this to decide whether a private vault still needs its refresh.
		/// </summary>
		public bool IsLoaded { get; set; }

		/// <summary>
		/// Created once by FindConnectionGroup for a null group name when null results are not
		/// allowed. Reset does not clear it.
		/// </summary>
		public Connection NullGroupConnection { get; private set; }

		public ConnectionEngineStats Stats
		{
			get
			{
				ConnectionEngineStats connectionEngineStats = this.stats;
				if (connectionEngineStats != null)
				{
					connectionEngineStats.GenerateStats();
				}
				return this.stats;
			}
		}

		public bool PromptedVersionManagement { get; set; }

		public Dictionary<string, WeakReference> VirtualGroupsDictionary
		{
			get
			{
				return this.virtualGroupsDictionary;
			}
		}

		/// <summary>
		/// Turns the lowercased user info ID into a passphrase. GetPassphrase and
		/// InitializePrivateVaultSecurityProvider use it.
		/// </summary>
		private string UserPassphraseSalt
		{
			get
			{
				return SharedPasswordSecurityProvider.PreparePassphrase(this.UserIdentifiableValueSalt.ToLower());
			}
		}

		/// <summary>
		/// Identifies the current user. It goes into the private vault security file name and into
		/// the generated provider settings.
		/// </summary>
		private string UserIdentifiableValueSalt
		{
			get
			{
				return SecurityManager.UserInfoIDValue;
			}
		}

		/// <summary>
		/// Reads the field without creating a root. It is true when the root names a credential
		/// connection, or has a root user name, or has a root password.
		/// </summary>
		public bool HasCredentialRoot
		{
			get
			{
				if (this.rootConnection == null)
				{
					return false;
				}
				if (!string.IsNullOrEmpty(this.rootConnection.CredentialConnectionID))
				{
					return true;
				}
				if (!string.IsNullOrEmpty(this.rootConnection.Root.UserName))
				{
					return true;
				}
				return !string.IsNullOrEmpty(this.rootConnection.Root.Password);
			}
		}

		public bool HasRootConnection
		{
			get
			{
				// Unlike RootConnection, this never creates a root.
				return this.rootConnection != null;
			}
		}

		/// <summary>
		/// The getter may create a root through EnsureRootConnectionExists. The setter ignores the
		/// current root and any non-Root entry. It accepts null, which clears the root. It resets
		/// isNew so a later SaveRoot updates the root rather than inserting it.
		/// </summary>
		public Connection RootConnection
		{
			get
			{
				this.EnsureRootConnectionExists();
				return this.rootConnection;
			}
			set
			{
				if (value == this.rootConnection)
				{
					return;
				}
				if (value != null && value.ConnectionType != ConnectionType.Root)
				{
					return;
				}
				this.isNew = false;
				lock (this.rootConnectionLock)
				{
					this.rootConnection = value;
				}
			}
		}

		/// <summary>
		/// Afterwards DataSourceSettings reads the shared empty instance. The next SecurityProvider
		/// read builds a provider from SecurityProviderName, which is null outside private vault
		/// mode.
		/// </summary>
		public void ClearDataSourceSettings()
		{
			this.dataSourceSettings = null;
			this.securityProvider = null;
		}

		/// <summary>
		/// Only the shared-password provider in private vault mode gets a passphrase, derived from
		/// the current user. Every other case gets null.
		/// </summary>
		public SecureString GetPassphrase(ISecurityProvider provider)
		{
			if (provider is SharedPasswordSecurityProvider && this.DataSource.PrivateVaultMode)
			{
				return StringUtils.ToSecureString(this.UserPassphraseSalt);
			}
			return null;
		}

		/// <summary>
		/// Runs only in private vault mode when the user has no saved provider settings. The
		/// provider is built straight from the user passphrase, without looking it up by name.
		/// </summary>
		public void InitializePrivateVaultSecurityProvider()
		{
			if (!this.DataSource.PrivateVaultMode || !string.IsNullOrWhiteSpace(DataSourceService.UserSettings.SecurityProviderSettings))
			{
				return;
			}
			this.securityProvider = this.DataSource.CreateSecurityProvider(this.UserPassphraseSalt);
		}

		/// <summary>
		/// Names the entry on each of its encrypted values, so each is resolved later with this
		/// entry's key.
		/// </summary>
		public void LoadEncryptedPropertiesFromConnection(Connection connection)
		{
			connection.PreparePasswords();
			connection.PrepareSensitives();
		}

		/// <summary>
		/// The next User read fetches the user again.
		/// </summary>
		public void Logoff()
		{
			this.user = null;
		}

		/// <summary>
		/// Always empties the internal list, disposing its items when disposeInternalList is true,
		/// and empties both group caches. Templates and root are cleared only when their flags are
		/// set. With the defaults, everything is cleared.
		/// </summary>
		public void Reset(bool disposeInternalList = true, bool clearTemplates = true, bool clearRoot = true)
		{
			using (DebugStopwatch stopwatch = DebugStopwatchManager.Create(string.Concat(new string[]
			{
				"ConnectionEngine::Reset", 
				clearTemplates ? "_Connections" : "", 
				clearTemplates ? "_Root" : "", 
				clearTemplates ? "_Templates" : ""
			}), true, ProfilerLevel.NetworkOps))
			{
				stopwatch.ForceOutput = disposeInternalList | clearTemplates | clearRoot;
				this.InternalConnectionList.Clear(disposeInternalList);
				this.groupsDictionary.Clear();
				this.virtualGroupsDictionary.Clear();
				if (clearTemplates)
				{
					this.Templates.Clear();
				}
				if (clearRoot)
				{
					this.ClearRoot();
				}
			}
		}

		/// <summary>
		/// The virtual group of the name becomes a real group, saved to the data source.
		/// </summary>
		public void RenameGroupConnections(string groupName, string parentGroup, ConnectionDataSourceDestination destination)
		{
			// Reuses a cached virtual group or creates one, so there is always a connection to
			// save.
			Connection group = this.GetVirtualGroupConnection(groupName);
			group.GroupDetails.IsVirtual = false;
			ConnectionService.AddConnection(this.DataSource, group, null, destination, true, false);
		}

		public void RefreshUI()
		{
			UIService.RefreshView(true);
		}

		public void SaveConnection(Connection connection)
		{

			// Private entries go to the private vault, and all others go to the user's home.
			ConnectionService.AddConnection(this.DataSource, connection, null, connection.IsPrivate ? ConnectionDataSourceDestination.PrivateVault : ConnectionDataSourceDestination.UserHome, true, false);
		}

		/// <summary>
		/// In private vault mode the name is made of the data source ID and the user info ID, so
		/// each user gets a separate file. Otherwise it is just the data source ID.
		/// </summary>
		public string SecurityProviderFileName()
		{
			if (this.DataSource.PrivateVaultMode)
			{
				return string.Format("Shared_{0}_{1}", this.DataSource.ID, this.UserIdentifiableValueSalt);
			}
			return this.DataSource.ID.ToString();
		}

		/// <summary>
		/// Does nothing outside private vault mode. Every top-level entry gets the data source's
		/// repository ID and is marked private. Children are only marked private; their repository
		/// ID is left as it is.
		/// </summary>
		public void SetConnectionsPrivateVaultModeIfRequired()
		{
			if (this.DataSource == null || !this.DataSource.PrivateVaultMode)
			{
				return;
			}
			using (List<Connection>.Enumerator enumerator = this.InternalConnectionList.List.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Connection connection = enumerator.Current;
					connection.RepositoryID = this.DataSource.RepositoryID;
					connection.IsPrivate = true;
					Connection[] children = connection.Children;
					if (children != null)
					{
						(from t in children
						where !t.IsPrivate
						select t).ForEach(delegate(Connection t)
						{
							t.IsPrivate = true;
						});
					}
				}
			}
		}

		/// <summary>
		/// Null or empty input gives Guid.Empty. Non-empty text that is not a GUID makes the Guid
		/// constructor throw FormatException.
		/// </summary>
		internal static Guid ParseGuid(string value)
		{
			if (!string.IsNullOrEmpty(value))
			{
				return new Guid(value);
			}
			return Guid.Empty;
		}

		internal void SetDataSource(BaseConnectionDataSource dataSource)
		{
			this.weakDataSource = new WeakReference<BaseConnectionDataSource>(dataSource);
		}

		/// <summary>
		/// Searches in this order: the root, each cached top-level entry and its direct children,
		/// the private vault engine, then AutoOpenManager's linked connections and their children.
		/// The groupMain filter applies only to top-level cached entries and is passed on to the
		/// vault engine. Only NullReferenceException is caught, and it gives null.
		/// </summary>
		public Connection FindConnection(Guid connectionId, string groupMain = null)
		{
			try
			{
				if (this.HasRootConnection && this.RootConnection.ID == connectionId)
				{
					return this.RootConnection;
				}
				foreach (Connection connection in this.ConnectionsCache)
				{
					if (connection == null)
					{
						continue;
					}
					if (connection.ID == connectionId && (groupMain == null || connection.GroupMain == groupMain))
					{
						return connection;
					}
					if (connection.Children != null)
					{
						Connection[] children = connection.Children;
						for (int i = 0; i < children.Length; i++)
						{
							Connection child = children[i];
							if (child != null && child.ID == connectionId)
							{
								return child;
							}
						}
					}
				}
				// This step is skipped when the engine is itself in private vault mode or the data
				// source does not support a private vault.
				if (PrivateConnectionManager.IsSupported(this.DataSource) && !this.DataSource.PrivateVaultMode)
				{
					ConnectionEngine privateVaultEngineFromDataSource = EngineCurrencyManager.GetPrivateVaultEngineFromDataSource(this.DataSource);
					Connection privateVaultConnection = (privateVaultEngineFromDataSource != null) ? privateVaultEngineFromDataSource.FindConnection(connectionId, groupMain) : null;
					if (privateVaultConnection != null)
					{
						return privateVaultConnection;
					}
				}
				Connection[] linkedConnections = AutoOpenManager.LinkedConnections;
				if (linkedConnections == null)
				{
					return null;
				}
				foreach (Connection linkedConnection in linkedConnections)
				{
					if (linkedConnection == null)
					{
						continue;
					}
					if (linkedConnection.ID == connectionId)
					{
						return linkedConnection;
					}
					if (linkedConnection.Children != null)
					{
						Connection[] children = linkedConnection.Children;
						for (int j = 0; j < children.Length; j++)
						{
							Connection child = children[j];
							if (child != null && child.ID == connectionId)
							{
								return child;
							}
						}
					}
				}
				return null;
			}
			catch (NullReferenceException ex)
			{
				LogManager.LogDebug(ex, false, true);
				return null;
			}
		}

		/// <summary>
		/// A null ID gives null.
		/// </summary>
		public Connection FindConnection(Guid? connectionId)
		{
			if (connectionId == null)
			{
				return null;
			}
			return this.FindConnection(connectionId.Value, null);
		}

		/// <summary>
		/// Null, empty or malformed text gives null instead of throwing.
		/// </summary>
		public Connection FindConnection(string connectionId)
		{
			Guid key;
			if (!Guid.TryParse(connectionId, out key))
			{
				return null;
			}
			return this.FindConnection(key, null);
		}

		/// <summary>
		/// A null name gives null, or the shared NullGroupConnection when allowNull is false.
		/// Otherwise it tries the weak cache, then the list's group cache, and caches a hit weakly.
		/// A name with no group gives null, or a virtual group when allowNull is false. Any
		/// exception is logged and gives null.
		/// </summary>
		public Connection FindConnectionGroup(string groupName, bool allowNull = true)
		{
			try
			{
				if (groupName == null)
				{
					if (allowNull)
					{
						return null;
					}
					if (this.NullGroupConnection == null)
					{
						this.NullGroupConnection = ConnectionService.CreateGroupConnection(null);
					}
					return this.NullGroupConnection;
				}
				Connection connection = ConnectionEngine.SafeGetRefValue(this.GroupsDictionary, groupName);
				if (connection != null)
				{
					return connection;
				}
				Dictionary<string, Connection> groupsCached;
				try
				{
					groupsCached = this.InternalConnectionList.GroupsCached;
				}
				catch (Exception ex)
				{
					LogManager.LogDebug(ex, false, true);
					return null;
				}
				if (groupsCached.ContainsKey(groupName))
				{
					connection = groupsCached[groupName];
				}
				if (connection == null)
				{
					if (allowNull)
					{
						return null;
					}
					return this.GetVirtualGroupConnection(groupName);
				}
				ConnectionEngine.SafeUpdateReference(this.GroupsDictionary, groupName, connection);
				return connection;
			}
			catch (Exception ex)
			{
				LogManager.LogDebug(ex, false, true);
				return null;
			}
		}

		/// <summary>
		/// Matches group entries whose GroupMain equals the name exactly, so subgroups deeper in
		/// the path are not included.
		/// </summary>
		public Connection[] FindConnectionGroups(string groupName)
		{
			Connection[] result;
			try
			{
				Connection[] connectionsCache = this.ConnectionsCache;
				if (ArrayUtils.IsNullOrEmpty(connectionsCache))
				{
					result = new Connection[0];
				}
				else
				{
					List<Connection> groups = new List<Connection>();
					for (int i = 0; i < connectionsCache.Length; i++)
					{
						Connection connection = connectionsCache[i];
						if (connection != null && connection.ConnectionType == ConnectionType.Group && connection.GroupMain == groupName)
						{
							groups.Add(connection);
						}
					}
					result = groups.ToArray();
				}
			}
			catch (Exception ex)
			{
				LogManager.LogDebug(ex, false, true);
				result = new Connection[0];
			}
			return result;
		}

		/// <summary>
		/// Looks up the parent's ID through FindConnection first. If that fails, it scans for an
		/// entry that lists the item among its children. It scans the private vault engine's cache
		/// for private items and this engine's cache otherwise. The instance returned comes from
		/// that search, not from item.Parent.
		/// </summary>
		public Connection FindConnectionParent(Connection item)
		{
			Connection parent = (item == null) ? null : item.Parent;
			if (parent == null)
			{
				return null;
			}
			Connection connection = this.FindConnection(item.Parent.ID, null);
			if (connection != null)
			{
				return connection;
			}
			Connection[] connections = item.IsPrivate ? PrivateConnectionManager.Engine.ConnectionsCache : this.ConnectionsCache;
			if (connections == null)
			{
				return null;
			}
			foreach (Connection candidate in from t in connections
			where t != null && t.HasChildren
			select t)
			{
				foreach (Connection child in candidate.Children)
				{
					if (child != null && child.ID == item.ID)
					{
						return candidate;
					}
				}
			}
			return null;
		}

		public Connection[] FindConnections(ConnectionContent connectionContent)
		{
			// LocalTemplates and Sync come from services rather than this engine's list; the Sync
			// case does not read this engine's Sync property. Unknown values give an empty array.
			switch (connectionContent)
			{
			case ConnectionContent.All:
				return this.Connections;
			case ConnectionContent.Sessions:
				return this.Sessions;
			case ConnectionContent.LocalTemplates:
				return TemplateService.LocalTemplates.ToArray();
			case ConnectionContent.Templates:
				return this.Templates.ToArray();
			case ConnectionContent.Credentials:
				return this.Credentials;
			case ConnectionContent.CredentialsAndCredentialDataEntries:
				return this.CredentialsAndCredentialDataEntries;
			case ConnectionContent.CredentialsWithSubConnections:
				return this.CredentialsWithSubConnections;
			case ConnectionContent.ConnectionStrings:
				return this.ConnectionStrings;
			case ConnectionContent.VPNs:
				return this.VPNs;
			case ConnectionContent.Groups:
				return this.Groups;
			case ConnectionContent.SessionTools:
				return this.SessionTools;
			case ConnectionContent.ApplicationTools:
				return this.ApplicationTools;
			case ConnectionContent.Contacts:
				return this.Contacts;
			case ConnectionContent.DataEntries:
				return this.DataEntries;
			case ConnectionContent.Computers:
				return this.Computers;
			case ConnectionContent.MacroOrScriptOnly:
				return this.MacroOrScriptOnly;
			case ConnectionContent.Macros:
				return this.Macros;
			case ConnectionContent.Documents:
				return this.Documents;
			case ConnectionContent.Phonebooks:
				return this.Phonebooks;
			case ConnectionContent.Sync:
				return SyncTypeService.SyncConnections.ToArray<Connection>();
			case ConnectionContent.MacroScriptTools:
				return this.MacroScriptTools;
			case ConnectionContent.Hosts:
				return this.Hosts;
			default:
				return new Connection[0];
			}
		}

		/// <summary>
		/// An empty name returns the whole cache. Otherwise it matches the group itself and every
		/// path below it: "A" matches "A" and "A\B" but not "AB". Failures are logged as silent
		/// errors and give an empty array.
		/// </summary>
		public Connection[] FindConnectionsInGroup(string groupName)
		{
			try
			{
				Connection[] connectionsCache = this.ConnectionsCache;
				if (ArrayUtils.IsNullOrEmpty(connectionsCache))
				{
					return new Connection[0];
				}
				if (string.IsNullOrEmpty(groupName))
				{
					return connectionsCache;
				}
				return (from t in connectionsCache
				where t != null && t.GroupMain != null && (t.GroupMain == groupName || t.GroupMain.StartsWith(string.Concat(groupName, "\\")))
				select t).ToArray<Connection>();
			}
			catch (Exception ex)
			{
				LogManager.LogSilentErrorWithoutErrorHandling(ex);
			}
			return new Connection[0];
		}

		/// <summary>
		/// Checks private vault connections first, then this engine's sorted Connections, each with
		/// its direct children. Each candidate is added at most once, with the origin that matched.
		/// </summary>
		public LinkedConnectionInfo[] FindLinkedConnections(Connection connection)
		{
			if (connection == null)
			{
				return new LinkedConnectionInfo[0];
			}
			List<LinkedConnectionInfo> linkedConnections = new List<LinkedConnectionInfo>();
			Connection[] privateConnections = PrivateConnectionManager.Connections;
			if (privateConnections != null)
			{
				foreach (Connection privateConnection in privateConnections)
				{
					if (privateConnection == null)
					{
						continue;
					}
					ConnectionEngine.RetrieveLinkedConnection(connection, privateConnection, linkedConnections);
					if (privateConnection.Children != null)
					{
						foreach (Connection child in privateConnection.Children)
						{
							ConnectionEngine.RetrieveLinkedConnection(connection, child, linkedConnections);
						}
					}
				}
			}
			foreach (Connection engineConnection in this.Connections)
			{
				if (engineConnection == null)
				{
					continue;
				}
				ConnectionEngine.RetrieveLinkedConnection(connection, engineConnection, linkedConnections);
				if (engineConnection.Children != null)
				{
					Connection[] children = engineConnection.Children;
					for (int i = 0; i < children.Length; i++)
					{
						Connection child = children[i];
						ConnectionEngine.RetrieveLinkedConnection(connection, child, linkedConnections);
					}
				}
			}
			return linkedConnections.ToArray();
		}

		/// <summary>
		/// Every branch returns on the first pass, so the loop only guards against a null argument.
		/// For a group with followGroup true, it returns the second-to-last inherited group. For
		/// example, [G1, G2, G3] gives G2, and a single group gives null. Other entries use Parent,
		/// then the Parents map.
		/// </summary>
		public Connection FindParent(Connection connection, bool followGroup = false)
		{
			while (connection != null)
			{
				if (connection.ConnectionType == ConnectionType.Group)
				{
					if (!followGroup)
					{
						return null;
					}
					Connection[] inheritedGroups = GroupConnectionTypeManager.GetInheritedGroups(connection, true);
					if (ArrayUtils.IsNullOrEmpty(inheritedGroups))
					{
						return null;
					}
					return Enumerable.FirstOrDefault<Connection>(Enumerable.Skip<Connection>(Enumerable.Reverse<Connection>(inheritedGroups), 1));
				}
				else
				{
					if (connection.Parent != null)
					{
						return connection.Parent;
					}
					Dictionary<Guid, Connection> parents = this.Parents;
					if (parents == null || parents.Count == 0)
					{
						return null;
					}
					if (parents.ContainsKey(connection.ID))
					{
						return parents[connection.ID];
					}
					return null;
				}
			}
			return null;
		}

		public string FindParentGroup(string currentGroup)
		{
			// Null or empty input comes back unchanged.
			if (string.IsNullOrEmpty(currentGroup))
			{
				return currentGroup;
			}
			// Empty segments are dropped, so leading, trailing or doubled backslashes are ignored.
			// For example, "\A\\B\" has segments [A, B] and yields "A".
			string[] segments = currentGroup.Split(new string[]
			{
				"\\"
			}, StringSplitOptions.RemoveEmptyEntries);
			// A path with a single segment counts as top level and yields an empty parent, so
			// deeper paths lose their last segment; for example "A\B\C\D" gives "A\B\C" and
			// "A" gives "".
			if (segments.Length <= 1)
			{
				return string.Empty;
			}
			List<string> parentSegments = new List<string>(segments);
			parentSegments.RemoveAt(parentSegments.Count - 1);
			return StringUtils.Concat(parentSegments.ToArray(), "\\");
		}

		public Connection[] FindVPNLinkedConnections(Connection connection)
		{
			if (connection == null)
			{
				return new Connection[0];
			}
			// Includes children. It compares against the Guid's default string form, so a stored
			// link ID counts only when its text matches that form exactly.
			return (from t in this.ConnectionWithSubConnections
			where t.VPN.ExistingSessionID == connection.ID.ToString() || t.VPN.VPNLinkWindowsID == connection.ID.ToString() || t.VPN.VPNLinkMacID == connection.ID.ToString()
			select t).ToArray<Connection>();
		}

		/// <summary>
		/// The result is ordered as the root (when present), then the groups along the path, then
		/// the parent (only with includeParent). With includeParent, the path is the parent's
		/// GroupMain when a parent is found and the connection's own otherwise. Without it, only a
		/// child's parent path is used, and other entries get an empty path.
		/// </summary>
		public Connection[] GetInheritedGroups(Connection connection, bool includeParent)
		{
			if (connection == null)
			{
				return new Connection[0];
			}
			List<Connection> groups = new List<Connection>();
			if (this.HasRootConnection)
			{
				groups.Add(this.RootConnection);
			}
			Connection parent = null;
			string groupMain = string.Empty;
			if (includeParent)
			{
				parent = this.FindConnectionParent(connection);
				if (parent != null)
				{
					connection = parent;
				}
				groupMain = connection.GroupMain;
			}
			else if (connection.IsChild)
			{
				parent = this.FindConnectionParent(connection);
				if (parent != null)
				{
					groupMain = parent.GroupMain;
				}
			}
			Connection[] pathGroups = GroupConnectionManager.SplitInGroupConnections(this, groupMain, false, false);
			groups.AddRange(pathGroups);
			// The non-short-circuit & gives the same result as && here.
			if (parent != null & includeParent)
			{
				groups.Add(parent);
			}
			return groups.ToArray();
		}

		public Connection[] GetSecureConnectionGroups()
		{
			// Takes the cached top-level entries flagged as secure groups.
			return (from t in this.ConnectionsCache
			where t.IsSecureGroup
			select t).ToArray<Connection>();
		}

		/// <summary>
		/// Because the cache is weak, a new instance is created once nothing else holds the old
		/// one. A null name skips the cache and creates an uncached group.
		/// </summary>
		public Connection GetVirtualGroupConnection(string groupName)
		{
			Connection connection = ConnectionEngine.SafeGetRefValue(this.VirtualGroupsDictionary, groupName);
			if (connection != null)
			{
				return connection;
			}
			connection = ConnectionService.CreateGroupConnection(groupName);
			ConnectionEngine.SafeUpdateReference(this.VirtualGroupsDictionary, groupName, connection);
			return connection;
		}

		/// <summary>
		/// Vault-mode roots take the repository ID as their ID. Setting isNew makes the next
		/// SaveRoot insert the root instead of updating it.
		/// </summary>
		public void InitRootConnection()
		{
			lock (this.rootConnectionLock)
			{
				this.isNew = true;
				this.rootConnection = Connection.CreateRoot(this.DataSource.PrivateVaultMode ? new Guid?(ExtensionUtils.ToGuid(this.RepositoryID)) : default(Guid?));
			}
		}

		public void SaveRoot(Connection connection)
		{
			lock (this.rootConnectionLock)
			{
				// Stores a copy, so later edits to the caller's object do not reach the engine's
				// root until it is saved again.
				this.rootConnection = connection.Copy(null);
				if (string.IsNullOrEmpty(this.rootConnection.RepositoryID))
				{
					this.rootConnection.RepositoryID = ConnectionDefinitionManager.DefaultRepositoryID.ToString();
				}
				// A new root is inserted once, and the flag is cleared; later saves go through
				// AddConnection to the user's home.
				if (this.isNew)
				{
					ConnectionService.InsertConnection(this.DataSource, this.rootConnection, false, false, false);
					this.isNew = false;
					return;
				}
				ConnectionService.AddConnection(this.DataSource, this.rootConnection, null, ConnectionDataSourceDestination.UserHome, true, false);
			}
		}

		/// <summary>
		/// Does nothing when a root exists or the data source cannot be resolved. Data sources that
		/// support dynamic creation always get a new root. Otherwise a login is needed, and vault
		/// roots are created as private with the repository ID. Any other case throws RootException
		/// in debug builds; in other builds it logs a warning and creates the root anyway.
		/// </summary>
		public void EnsureRootConnectionExists()
		{
			if (this.rootConnection != null)
			{
				return;
			}
			if (this.DataSource == null)
			{
				return;
			}
			if (!this.DataSource.SupportDynamicRootCreation)
			{
				if (!this.DataSource.IsLogged)
				{
					return;
				}
				if (this.DataSource.SupportPrivateVaultRootCreation && this.DataSource.PrivateVaultMode)
				{
					this.InitRootConnection();
					// The root was just set, so this getter returns it without trying to create it
					// again.
					this.RootConnection.RepositoryID = this.RepositoryID;
					this.RootConnection.IsPrivate = true;
					return;
				}
				if (SystemUtils.IsDebug)
				{
					throw new RootException("Root connection is missing.");
				}
				LogManager.LogDebug("Root connection is missing.", DebugLevel.Warning, false);
			}
			this.InitRootConnection();
		}

		protected void ClearRoot()
		{
			lock (this.rootConnectionLock)
			{
				this.rootConnection = null;
			}
		}

		/// <summary>
		/// Locks the dictionary itself, matching SafeUpdateReference. An entry whose reference is
		/// null or dead is removed on lookup, so the caller rebuilds it.
		/// </summary>
		private static Connection SafeGetRefValue(Dictionary<string, WeakReference> dict, string groupName)
		{
			if (dict == null || groupName == null)
			{
				return null;
			}
			lock (dict)
			{
				try
				{
					WeakReference weakReference;
					if (dict.TryGetValue(groupName, out weakReference))
					{
						if (weakReference != null && weakReference.IsAlive)
						{
							return weakReference.Target as Connection;
						}
						dict.Remove(groupName);
					}
				}
				catch (KeyNotFoundException)
				{
				}
			}
			return null;
		}

		/// <summary>
		/// First, when an override credential applies, it matches the resolved credential or
		/// personal credential ID. Otherwise it checks nine credential, key, contact and personal
		/// ID fields. For example, a PrivateKeyConnectionID equal to the connection's ID adds one
		/// entry with origin Connection.
		/// </summary>
		private static void RetrieveLinkedConnection(Connection connection, Connection parentCon, List<LinkedConnectionInfo> linkedConnectionInfos)
		{
			if (connection == null || parentCon == null || linkedConnectionInfos == null)
			{
				return;
			}
			if (parentCon.OverrideCred(OverrideMode.Override))
			{
				if (parentCon.ResolveCredential(OverrideMode.Override).CredentialConnectionID == connection.ID.ToString() || parentCon.ResolveCredential(OverrideMode.Override).PersonalCredentialConnectionID == connection.ID.ToString())
				{
					linkedConnectionInfos.Add(new LinkedConnectionInfo(parentCon, LinkedConnectionInfoOrigin.Override));
					return;
				}
			}
			if (parentCon.CredentialConnectionID != connection.ID.ToString() && parentCon.Tools.CredentialConnectionID != connection.ID.ToString() && parentCon.Tools.IntelAMTCredentialConnectionID != connection.ID.ToString() && parentCon.Tools.IntelAMTKVMCredentialConnectionID != connection.ID.ToString() && parentCon.Tools.ILOCredentials.CredentialConnectionID != connection.ID.ToString() && parentCon.Tools.SpiceworksCredentials.CredentialConnectionID != connection.ID.ToString() && parentCon.PrivateKeyConnectionID != connection.ID.ToString() && parentCon.MetaInformation.ContactLinkID != connection.ID.ToString() && parentCon.PersonalConnectionID != connection.ID.ToString())
			{
				return;
			}
			linkedConnectionInfos.Add(new LinkedConnectionInfo(parentCon, LinkedConnectionInfoOrigin.Connection));
		}

		/// <summary>
		/// Any old entry is replaced with a fresh weak reference under the same lock as
		/// SafeGetRefValue.
		/// </summary>
		private static void SafeUpdateReference(Dictionary<string, WeakReference> dict, string groupName, Connection connection)
		{
			if (dict == null || groupName == null)
			{
				return;
			}
			lock (dict)
			{
				if (dict.ContainsKey(groupName))
				{
					dict.Remove(groupName);
				}
				dict.Add(groupName, new WeakReference(connection));
			}
		}
	}
}
