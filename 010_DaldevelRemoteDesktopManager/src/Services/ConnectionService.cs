/*
 * Exposes connection handling through the IConnectionService and IService interfaces by forwarding
 * each call to static manager types. Most members go to ConnectionManager, lookups by ID and the
 * cache go to EngineCurrencyManager.DataSourceEngine, and status queries go to
 * ConnectionStatusManager. The class declares no fields, so all the state it reads or writes lives
 * in those static managers, such as the current data source, the ready flags and the loaded
 * connections. That state is shared by every instance and by any code calling the managers
 * directly. ServiceName is the only member that forwards to none of them, and several members are
 * aliases of one another, so a change to one forwarding target may need repeating in its twin.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Forms;

namespace Daldevel.RemoteDesktopManager.Services
{
	public class ConnectionService : Daldevel.RemoteDesktopManager.Services.IConnectionService, Daldevel.RemoteDesktopManager.Services.IService
	{
		public Connection[] Connections
		{
			get
			{
				return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.Connections;
			}
		}
		
		
		/// <summary>
		/// The setter writes straight into ConnectionManager.DataSource, so assigning through any
		/// ConnectionService replaces the object that IsUserLoggedIn reads from for every instance.
		/// </summary>
		public BaseConnectionDataSource DataSource
		{
			get
			{
				return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.DataSource;
			}
			set
			{
				Daldevel.RemoteDesktopManager.Managers.ConnectionManager.DataSource = value;
			}
		}
		
		public string DataSourceID
		{
			get
			{
				return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.DataSourceID;
			}
		}
		
		public Daldevel.RemoteDesktopManager.Business.DataSourceSettings DataSourceSettings
		{
			get
			{
				return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.DataSourceSettings;
			}
		}
		
		
		/// <summary>
		/// Both accessors go to ConnectionManager.IsReady, so setting it here is the same as
		/// setting it on the manager directly.
		/// </summary>
		public bool IsReady
		{
			get
			{
				return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.IsReady;
			}
			set
			{
				Daldevel.RemoteDesktopManager.Managers.ConnectionManager.IsReady = value;
			}
		}
		
		/// <summary>
		/// Gives the same value as IsDataSourceLoaded, which reads the same manager property; keep
		/// the two in step if either one changes.
		/// </summary>
		public bool IsReadyOrOffline
		{
			get
			{
				return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.IsReadyOrOffline;
			}
		}
		
		/// <summary>
		/// Read-only here: it reports the manager's flag and gives no way to set it through this
		/// service.
		/// </summary>
		public bool RefreshingConnections
		{
			get
			{
				return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.RefreshingConnections;
			}
		}
		
		/// <summary>
		/// The name is not a literal in this class; it is the string the call below returns for its
		/// fixed argument, so it cannot be read off from this code.
		/// </summary>
		public string ServiceName
		{
			get
			{
				return global::q.a(30342);
			}
		}
		/// <summary>
		/// Forwards to ConnectionManager.AddConnection exactly as InsertConnection does. The only
		/// difference is that this overload gives forceSharedConnection and
		/// skipPrivateVaultDataSourceCheck defaults of false, while InsertConnection needs all five
		/// arguments.
		/// </summary>
		public void AddConnection(BaseConnectionDataSource connectionDataSource, Connection connection, bool isSharedTemplate, bool forceSharedConnection = false, bool skipPrivateVaultDataSourceCheck = false)
		{
			Daldevel.RemoteDesktopManager.Managers.ConnectionManager.AddConnection(connectionDataSource, connection, isSharedTemplate, forceSharedConnection, skipPrivateVaultDataSourceCheck);
		}
		
		/// <summary>
		/// The save form of AddConnection: it stores an entry that may already exist.
		/// </summary>
		public void AddConnection(BaseConnectionDataSource connectionDataSource, Connection connection, Connection original, Daldevel.RemoteDesktopManager.ConnectionDataSourceDestination destination, bool refreshTreeWhenOffline, bool skipDataSourceDestination)
		{
			// Makes the same call, with the same arguments in the same order, as SaveConnection.
			// Unlike SaveConnection, this overload has no defaults, so original, destination and
			// both flags must be supplied.
			Daldevel.RemoteDesktopManager.Managers.ConnectionManager.SaveConnection(connectionDataSource, connection, original, destination, refreshTreeWhenOffline, skipDataSourceDestination);
		}

		/// <summary>
		/// Adds an entry that the data source does not hold yet.
		/// </summary>
		public void InsertConnection(BaseConnectionDataSource connectionDataSource, Connection connection, bool isSharedTemplate, bool forceSharedConnection, bool skipPrivateVaultDataSourceCheck)
		{
			Daldevel.RemoteDesktopManager.Managers.ConnectionManager.AddConnection(connectionDataSource, connection, isSharedTemplate, forceSharedConnection, skipPrivateVaultDataSourceCheck);
		}

		/// <summary>
		/// Expression-bodied, so it re-reads EngineCurrencyManager.DataSourceEngine on every access
		/// rather than holding the engine; if that engine is replaced, the next read follows the
		/// new one.
		/// </summary>
		public Connection[] ConnectionsCache => Daldevel.RemoteDesktopManager.Managers.EngineCurrencyManager.DataSourceEngine.ConnectionsCache;

		public Connection FindConnection(string connectionID)
		{
			// Looks up by string ID in the current engine through a one-argument call, while the
			// Guid overload below calls a two-argument form.
			return Daldevel.RemoteDesktopManager.Managers.EngineCurrencyManager.DataSourceEngine.FindConnection(connectionID);
		}

		public Connection FindConnection(System.Guid connectionID)
		{
			// Passes null as the second argument to the engine, so this overload never supplies
			// that value.
			return Daldevel.RemoteDesktopManager.Managers.EngineCurrencyManager.DataSourceEngine.FindConnection(connectionID, null);
		}

		/// <summary>
		/// The current data source counts as loaded once it is ready, online or from its offline
		/// copy.
		/// </summary>
		public bool IsDataSourceLoaded => Daldevel.RemoteDesktopManager.Managers.ConnectionManager.IsReadyOrOffline;

		/// <summary>
		/// Whether the user is signed in to the current data source.
		/// </summary>
		public bool IsUserLoggedIn
		{
			// DataSource is dereferenced with no null check, so both accessors throw
			// NullReferenceException when the manager has no data source; set DataSource first.
			// The setter changes IsLogged on that data source object, not on this service.
			get => Daldevel.RemoteDesktopManager.Managers.ConnectionManager.DataSource.IsLogged;
			set => Daldevel.RemoteDesktopManager.Managers.ConnectionManager.DataSource.IsLogged = value;
		}

		/// <summary>
		/// These Can checks take the connections the caller is acting on and return the manager's
		/// verdict unchanged; how an empty or null array is treated is decided by the manager.
		/// </summary>
		public bool CanCloseConnection(Connection[] currentConnections)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.CanCloseConnection(currentConnections);
		}
		
		/// <summary>
		/// Unlike the bool checks around it, this returns a QuickScriptActionState, so callers get
		/// a state value rather than a yes or no.
		/// </summary>
		public Daldevel.RemoteDesktopManager.QuickScriptActionState CanExecuteQuickScript(Connection[] currentConnections)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.CanExecuteQuickScript(currentConnections);
		}
		public bool CanExecuteScript(Connection[] currentConnections)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.CanExecuteScript(currentConnections);
		}
		public bool CanExecuteTerminalScript(Connection[] currentConnections)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.CanExecuteTerminalScript(currentConnections);
		}
		public bool CanFocusConnection(Connection[] currentConnections)
		{
			// The second argument is true exactly when r.c(0) returns a nonzero value: 1 gives
			// true and 0 gives false. That value is read again on each call.
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.CanFocusConnection(currentConnections, global::r.c(0) != 0);
		}
		public bool CanLogOffConnections(Connection[] currentConnections)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.CanLogOffConnections(currentConnections);
		}
		public Connection[] ChangeConnectionsIDs(Connection[] connections, out System.Collections.Generic.Dictionary<string, string> idMapping)
		{
			// idMapping is assigned by the manager before return, as any out parameter must be.
			// The third manager argument is always null from this service.
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.ChangeConnectionsIDs(connections, out idMapping, null);
		}
		public Connection CloneConnection(Connection connection, bool cloneSubConnections)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.CloneConnection(connection, cloneSubConnections);
		}
		public void CloseConnection(Connection connection)
		{
			Daldevel.RemoteDesktopManager.Managers.ConnectionManager.CloseConnection(connection);
		}
		public Connection[] ConnectionsNoMultiGroup()
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.ConnectionsNoMultiGroup();
		}
		public Connection CreateConnectionByTypeName(string connectionTypeName, string subType)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.CreateConnectionByTypeName(connectionTypeName, subType);
		}
		/// <summary>
		/// Both parameters have defaults, so a bare call asks for ConnectionType.RDPConfigured with
		/// useDefaultSettings false.
		/// </summary>
		public Connection CreateConnectionDynamicInstance(Daldevel.RemoteDesktopManager.ConnectionType connectionType = Daldevel.RemoteDesktopManager.ConnectionType.RDPConfigured, bool useDefaultSettings = false)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.CreateConnectionDynamicInstance(connectionType, useDefaultSettings);
		}
		public Connection CreateConnectionInstance(Daldevel.RemoteDesktopManager.ConnectionType connectionType = Daldevel.RemoteDesktopManager.ConnectionType.RDPConfigured, bool useDefaultSettings = false)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.CreateConnectionInstance(connectionType, global::r.c(0) != 0, global::r.c(1) != 0);
		}
		public Connection CreateDataEntryConnection(Daldevel.RemoteDesktopManager.IConnectionSource source)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.CreateDataEntryConnection(source);
		}
		public Connection CreateGroupConnection(string currentGroup)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.CreateGroupConnection(currentGroup);
		}
		public Connection CreateNewConnection(string currentGroup, string templateId, Daldevel.RemoteDesktopManager.ConnectionType connectionType)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.CreateNewConnection(currentGroup, templateId, connectionType);
		}
		public string CreateStamp(Connection[] connectionToStamps)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.CreateStamp(connectionToStamps);
		}
		public Connection CreateVirtualGroupConnection(string currentGroup)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.CreateVirtualGroupConnection(currentGroup);
		}
		/// <summary>
		/// The data source to delete from is passed in explicitly rather than taken from
		/// DataSource, and the manager's bool is returned unchanged.
		/// </summary>
		public bool DeleteConnection(BaseConnectionDataSource connectionDataSource, Connection connection)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.DeleteConnection(connectionDataSource, connection);
		}
		public string[] DistinctGroupList(Connection[] items)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.DistinctGroupList(items);
		}
		/// <summary>
		/// This forwards to the manager's member DoMergeConnections. mergeToOffline defaults to true, so callers
		/// that omit it merge into offline storage.
		/// </summary>
		public void DoMergeConnections(Daldevel.RemoteDesktopManager.Managers.ConnectionEngine engine, Connection[] connectionList, bool mergeToOffline = true)
		{
			Daldevel.RemoteDesktopManager.Managers.ConnectionManager.DoMergeConnections(engine, connectionList, mergeToOffline);
		}
		public bool Exists(System.Guid id)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.Exists(id);
		}
		/// <summary>
		/// bypassCanCopyPassword defaults to false here and in ExtractPassword, so callers must opt
		/// in to the bypass explicitly.
		/// </summary>
		public global::RemoteDesktopManager.AddOn.CredentialInfo ExtractCredentials(Connection connection, bool applyCredentials, bool resolve, bool bypassCanCopyPassword = false)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.ExtractCredentials(connection, applyCredentials, resolve, bypassCanCopyPassword);
		}
		public string ExtractDomain(Connection connection, bool applyCredentials)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.ExtractDomain(connection, applyCredentials);
		}
		public string ExtractHostName(Connection connection, bool applyCredentials)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.ExtractHostName(connection, applyCredentials);
		}
		public string ExtractPassword(Connection connection, bool applyCredentials, bool bypassCanCopyPassword = false)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.ExtractPassword(connection, applyCredentials, bypassCanCopyPassword);
		}
		public string ExtractUserName(Connection connection, bool applyCredentials)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.ExtractUserName(connection, applyCredentials);
		}
		public string FormatCopyName(string connectionName, Daldevel.RemoteDesktopManager.ConnectionType connectionType, string destinationGroup, ConnectionEngine engine = null)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.FormatCopyName(connectionName, connectionType, destinationGroup, engine);
		}
		public Daldevel.RemoteDesktopManager.ConnectionStatusBehavior GetConnectionStatusBehavior(Connection connection)
		{
			// Status members go to ConnectionStatusManager rather than ConnectionManager;
			// IsDefaultStatus below is backed by the same manager under the name IsDefault.
			return Daldevel.RemoteDesktopManager.Managers.ConnectionStatusManager.GetConnectionStatusBehavior(connection);
		}
		public string GetConnectionStatusText(string status)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionStatusManager.GetConnectionStatusText(status);
		}
		public Daldevel.RemoteDesktopManager.Business.OpenSessionComment GetMessageOpenSessionFormBrowserExtension(Connection connection, out bool cancel)
		{
			// cancel is an out flag the manager sets alongside the returned comment, so a caller
			// gets both values from one call.
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.GetMessageOpenSessionFormBrowserExtension(connection, out cancel);
		}
		public Daldevel.RemoteDesktopManager.Business.OpenSessionComment GetMessagePasswordViewed(Connection connection)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.GetMessagePasswordViewed(connection);
		}
		public bool IsDefaultStatus(string status)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionStatusManager.IsDefault(status);
		}
		public bool IsExcludedType(Daldevel.RemoteDesktopManager.Business.IConnectionTypeDescriptor descriptor)
		{
			// Only descriptor.TypeID reaches the manager. A null descriptor throws
			// NullReferenceException here before anything is forwarded.
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.IsExcludedType(descriptor.TypeID);
		}
		public bool LoadConnections(BaseConnectionDataSource dataSource)
		{
			// Named LoadConnections here but calls LoadDataSourceConnections for the data source
			// passed in, which need not be the current DataSource.
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.LoadDataSourceConnections(dataSource);
		}
		public void LoadDataSourceSettingsFromOffline(ConnectionEngine engine)
		{
			Daldevel.RemoteDesktopManager.Managers.ConnectionManager.LoadDataSourceSettingsFromOffline(engine);
		}
		public void LoadDataSourceSettingsFromOfflineIfNotYetLoaded(BaseConnectionDataSource dataSource)
		{
			Daldevel.RemoteDesktopManager.Managers.ConnectionManager.LoadDataSourceSettingsFromOfflineIfNotYetLoaded(dataSource);
		}
		/// <summary>
		/// This forwards to the manager's member DisplayCacheMessagesIfNeeded.
		/// </summary>
		public void LogConnectionCacheInfo(BaseConnectionDataSource dataSource)
		{
			Daldevel.RemoteDesktopManager.Managers.ConnectionManager.DisplayCacheMessagesIfNeeded(dataSource);
		}
		public void Logoff(bool clearAuthContext = true)
		{
			// clearAuthContext defaults to true, so a plain Logoff() passes true to the manager.
			Daldevel.RemoteDesktopManager.Managers.ConnectionManager.Logoff(clearAuthContext);
		}
		/// <summary>
		/// Two overloads: this one takes an OpenConnectionMode, and the next takes an
		/// OpenConnectionParameter plus an optional undocked window that is null when omitted.
		/// </summary>
		public ConnectionResult OpenConnection(Connection connection, Daldevel.RemoteDesktopManager.OpenConnectionMode mode)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.OpenConnection(connection, mode);
		}
		public ConnectionResult OpenConnection(Connection connection, Daldevel.RemoteDesktopManager.Business.OpenConnectionParameter parameter, IForm undockedWindow = null)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.OpenConnection(connection, parameter, undockedWindow);
		}
		public Connection[] Prepare(Connection[] connectionList, bool applyCredentials, bool applyAlternate, bool applyVPN, bool applyOverrideCredentials)
		{
			// The array overload has no defaults and does not expose copy, isOverrideCredentials
			// or credentialResolveMode; the single-item overload below does.
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.Prepare(connectionList, applyCredentials, applyAlternate, applyVPN, applyOverrideCredentials);
		}
		public Connection Prepare(Connection connection, bool applyCredentials, bool applyAlternate, bool applyVPN, bool copy = true, bool applyOverrideCredentials = true, bool isOverrideCredentials = false, Daldevel.RemoteDesktopManager.CredentialResolveMode credentialResolveMode = Daldevel.RemoteDesktopManager.CredentialResolveMode.Default)
		{
			// Defaults are copy true, applyOverrideCredentials true, isOverrideCredentials false
			// and CredentialResolveMode.Default. The manager's final argument is always null from
			// this service.
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.Prepare(connection, applyCredentials, applyAlternate, applyVPN, copy, applyOverrideCredentials, isOverrideCredentials, credentialResolveMode, null);
		}
		/// <summary>
		/// Three overloads: the one with an optional engine, null by default, returns bool, while
		/// the Connection and Connection[] forms return a RefreshConnectionResult.
		/// </summary>
		public bool RefreshConnections(ConnectionEngine engine = null)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.RefreshConnections(engine);
		}
		public RefreshConnectionResult RefreshConnections(Connection connection)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.RefreshConnections(connection);
		}
		public RefreshConnectionResult RefreshConnections(Connection[] connectionList)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.RefreshConnections(connectionList);
		}
		public void RefreshDataSourceSettings()
		{
			// Always passes null to the manager, so callers of this service cannot choose that
			// argument.
			Daldevel.RemoteDesktopManager.Managers.ConnectionManager.RefreshDataSourceSettings(null);
		}
		/// <summary>
		/// This forwards to the manager's member RemoveConnection. engine may be null, as in RefreshConnections.
		/// </summary>
		public void RemoveConnectionByID(System.Guid id, ConnectionEngine engine = null)
		{
			Daldevel.RemoteDesktopManager.Managers.ConnectionManager.RemoveConnection(id, engine);
		}
		/// <summary>
		/// This forwards to the manager's member RemoveGroupChildren. result is a caller-owned list that the manager
		/// fills. dispose defaults to false, so removed entries are left undisposed unless a caller
		/// asks otherwise.
		/// </summary>
		public bool RemoveConnectionsInGroup(Connection connectionGroup, System.Collections.Generic.List<Connection> result, bool dispose = false)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.RemoveGroupChildren(connectionGroup, result, dispose);
		}
		public void ResetCache()
		{
			// Like RefreshDataSourceSettings, this passes a fixed null that callers cannot
			// override.
			Daldevel.RemoteDesktopManager.Managers.ConnectionManager.ResetCache(null);
		}
		public void RestoreConnections(Connection[] newConnections, ConnectionEngine engine = null)
		{
			// engine defaults to null, following the same convention as RefreshConnections and
			// RemoveConnectionByID.
			Daldevel.RemoteDesktopManager.Managers.ConnectionManager.RestoreConnections(newConnections, engine);
		}
		public void SaveConnection(BaseConnectionDataSource connectionDataSource, Connection connection, Connection original = null, Daldevel.RemoteDesktopManager.ConnectionDataSourceDestination destination = Daldevel.RemoteDesktopManager.ConnectionDataSourceDestination.Default, bool refreshTreeWhenOffline = true, bool skipDataSourceDestination = false)
		{
			// With these defaults, the short form SaveConnection(source, connection) is valid. It
			// uses no original, the Default destination, refreshTreeWhenOffline true and
			// skipDataSourceDestination false.
			Daldevel.RemoteDesktopManager.Managers.ConnectionManager.SaveConnection(connectionDataSource, connection, original, destination, refreshTreeWhenOffline, skipDataSourceDestination);
		}
		public int SortConnection(Connection x, Connection y)
		{
			// Its signature matches Comparison<Connection>, so it can be passed as a method group
			// to List<Connection>.Sort or Array.Sort.
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.SortConnection(x, y);
		}
		public bool TryResolveConnectionOTP(Connection connection, out Connection otpCredential, out bool canceled)
		{
			// Follows the Try pattern: a bool result plus two out values, otpCredential and
			// canceled, all of them set by the manager.
			return Daldevel.RemoteDesktopManager.Managers.ConnectionManager.TryResolveConnectionOTP(connection, out otpCredential, out canceled);
		}
	}
}
