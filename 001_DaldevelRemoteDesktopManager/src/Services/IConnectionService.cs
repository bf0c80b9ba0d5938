/*
 * Declares the entry store as callers see it. It exposes the loaded Connection arrays and the
 * current data source, with calls to create, clone, add, insert, save, delete, find, prepare, open
 * and refresh entries, and to extract user name, password and domain from them. Most writes name
 * the BaseConnectionDataSource they target, and the engine-based calls take an optional
 * ConnectionEngine. State flags such as IsReady, IsUserLoggedIn and IsDataSourceLoaded sit beside
 * these calls; callers can set the first two.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Forms;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Connection service, as the callers reach it through Kernel.
    /// </summary>
    public interface IConnectionService : IService
    {
        /// <summary>
        /// The two AddConnection overloads carry different options. This one takes the
        /// shared-template and private-vault flags; the other takes the original entry, a
        /// destination and tree-refresh options, none of which have defaults.
        /// </summary>
        void AddConnection(BaseConnectionDataSource connectionDataSource, Connection connection, bool isSharedTemplate, bool forceSharedConnection = false, bool skipPrivateVaultDataSourceCheck = false);
        void AddConnection(BaseConnectionDataSource connectionDataSource, Connection connection, Connection original, Daldevel.RemoteDesktopManager.ConnectionDataSourceDestination destination, bool refreshTreeWhenOffline, bool skipDataSourceDestination);
        Connection CloneConnection(Connection connection, bool cloneSubConnections);
        Connection[] Connections { get; }
        Connection[] ConnectionsCache { get; }
        Connection CreateConnectionByTypeName(string connectionTypeName, string subType);
        /// <summary>
        /// Both factory methods default to ConnectionType.RDPConfigured with useDefaultSettings
        /// false when called without arguments.
        /// </summary>
        Connection CreateConnectionDynamicInstance(Daldevel.RemoteDesktopManager.ConnectionType connectionType = Daldevel.RemoteDesktopManager.ConnectionType.RDPConfigured, bool useDefaultSettings = false);
        Connection CreateConnectionInstance(Daldevel.RemoteDesktopManager.ConnectionType connectionType = Daldevel.RemoteDesktopManager.ConnectionType.RDPConfigured, bool useDefaultSettings = false);
        Connection CreateGroupConnection(string currentGroup);
        BaseConnectionDataSource DataSource { get; set; }
        Daldevel.RemoteDesktopManager.Business.DataSourceSettings DataSourceSettings { get; }
        bool DeleteConnection(BaseConnectionDataSource connectionDataSource, Connection connection);
        /// <summary>
        /// mergeToOffline defaults to true when omitted.
        /// </summary>
        void DoMergeConnections(Daldevel.RemoteDesktopManager.Managers.ConnectionEngine engine, Connection[] connectionList, bool mergeToOffline = true);
        /// <summary>
        /// FindConnection is overloaded for a string ID and a Guid ID.
        /// </summary>
        Connection FindConnection(string connectionID);
        Connection FindConnection(System.Guid connectionID);
        void InsertConnection(BaseConnectionDataSource connectionDataSource, Connection connection, bool isSharedTemplate, bool forceSharedConnection, bool skipPrivateVaultDataSourceCheck);
        bool IsDataSourceLoaded { get; }
        bool IsUserLoggedIn { get; set; }
        bool LoadConnections(BaseConnectionDataSource dataSource);
        string ExtractDomain(Connection connection, bool applyCredentials);
        /// <summary>
        /// bypassCanCopyPassword is false unless the caller passes true.
        /// </summary>
        string ExtractPassword(Connection connection, bool applyCredentials, bool bypassCanCopyPassword = false);
        string ExtractUserName(Connection connection, bool applyCredentials);
        Daldevel.RemoteDesktopManager.ConnectionStatusBehavior GetConnectionStatusBehavior(Connection connection);
        string GetConnectionStatusText(string status);
        OpenSessionComment GetMessagePasswordViewed(Connection connection);
        bool IsDefaultStatus(string status);
        /// <summary>
        /// IsReady can be set by callers, while IsReadyOrOffline below is read-only.
        /// </summary>
        bool IsReady { get; set; }
        bool IsReadyOrOffline { get; }
        void LoadDataSourceSettingsFromOfflineIfNotYetLoaded(BaseConnectionDataSource dataSource);
        void Logoff(bool clearAuthContext = true);
        /// <summary>
        /// When omitted, mode is the enum's zero value.
        /// </summary>
        ConnectionResult OpenConnection(Connection connection, Daldevel.RemoteDesktopManager.OpenConnectionMode mode = default);
        /// <summary>
        /// undockedWindow is optional and null by default.
        /// </summary>
        ConnectionResult OpenConnection(Connection connection, Daldevel.RemoteDesktopManager.Business.OpenConnectionParameter parameter, IForm undockedWindow = null);
        /// <summary>
        /// The array overload has no defaults. The single-entry overload defaults copy and
        /// applyOverrideCredentials to true, isOverrideCredentials to false, and
        /// credentialResolveMode to CredentialResolveMode.Default.
        /// </summary>
        Connection[] Prepare(Connection[] connectionList, bool applyCredentials, bool applyAlternate, bool applyVPN, bool applyOverrideCredentials);
        Connection Prepare(Connection connection, bool applyCredentials, bool applyAlternate, bool applyVPN, bool copy = true, bool applyOverrideCredentials = true, bool isOverrideCredentials = false, Daldevel.RemoteDesktopManager.CredentialResolveMode credentialResolveMode = Daldevel.RemoteDesktopManager.CredentialResolveMode.Default);
        /// <summary>
        /// RefreshConnections has three overloads: this one takes an optional engine (null by
        /// default) and returns bool, while the others take one entry or an array and return
        /// RefreshConnectionResult.
        /// </summary>
        bool RefreshConnections(ConnectionEngine engine = null);
        /// <summary>
        /// With only a data source and an entry, this passes original null, the Default
        /// destination, refreshTreeWhenOffline true and skipDataSourceDestination false.
        /// </summary>
        void SaveConnection(BaseConnectionDataSource connectionDataSource, Connection connection, Connection original = null, Daldevel.RemoteDesktopManager.ConnectionDataSourceDestination destination = Daldevel.RemoteDesktopManager.ConnectionDataSourceDestination.Default, bool refreshTreeWhenOffline = true, bool skipDataSourceDestination = false);
        RefreshConnectionResult RefreshConnections(Connection connection);
        RefreshConnectionResult RefreshConnections(Connection[] connectionList);
        bool RefreshingConnections { get; }
        /// <summary>
        /// engine is optional and null by default.
        /// </summary>
        void RemoveConnectionByID(System.Guid id, ConnectionEngine engine = null);
        string ServiceName { get; }
        /// <summary>
        /// Its shape matches Comparison&lt;Connection&gt;, so the method group can be passed to
        /// Array.Sort or List&lt;Connection&gt;.Sort.
        /// </summary>
        int SortConnection(Connection x, Connection y);
    }
}
