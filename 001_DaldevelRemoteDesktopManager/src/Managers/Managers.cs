/*
 * Exposes the application's kernel services to the rest of the program through internal static
 * facade classes, grouped by area: connections, overrides, connection and entry types, data
 * sources, diagnostics, errors, files, import and export, localization, tokens and notifications.
 * Nearly every method and property hands its arguments unchanged to the member of the same name on
 * the matching Kernel service and returns that member's result. None of these classes declares a
 * field, so all shared state lives in the kernel services, and each setter here writes straight
 * through to the kernel. The facade adds no checks, locking or caching, so any required order of
 * calls, and any handling of null or failing input, is whatever the kernel code does.
 */
namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Facade over Kernel.ConnectionService for creating, loading, saving, merging, opening and
    /// removing connection entries. Every default value declared here is passed explicitly to the
    /// kernel, so the kernel's own parameter defaults never apply on this path. C# compiles
    /// defaults into each call site, so changing a default here only affects callers once they are
    /// rebuilt.
    /// </summary>
    internal static class ConnectionManager
    {
        /// <summary>
        /// Unlike SaveConnection below, addConnectionToFolder has no default here, so every caller
        /// must choose it. setDateEdited and forceNewDateCreated are both false unless the caller
        /// passes them.
        /// </summary>
        internal static void AddConnection(Daldevel.RemoteDesktopManager.Business.DataSources.BaseConnectionDataSource source, Daldevel.RemoteDesktopManager.Business.Connection connection, bool addConnectionToFolder, bool setDateEdited = false, bool forceNewDateCreated = false) { Daldevel.RemoteDesktopManager.Kernel.ConnectionService.AddConnection(source, connection, addConnectionToFolder, setDateEdited, forceNewDateCreated); }
        /// <summary>
        /// The type is chosen by a name string rather than by the ConnectionType enum that the two
        /// factory methods below take. An unknown name gets whatever result the kernel produces for
        /// it, since nothing is validated here.
        /// </summary>
        internal static Daldevel.RemoteDesktopManager.Business.Connection CreateConnectionByTypeName(string typeName, string connectionName) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.CreateConnectionByTypeName(typeName, connectionName); }
        /// <summary>
        /// When called with no arguments, this asks for an RDPConfigured connection with
        /// initializeProperties false. Those two values are written into the call, so the kernel's
        /// defaults do not apply.
        /// </summary>
        internal static Daldevel.RemoteDesktopManager.Business.Connection CreateConnectionDynamicInstance(Daldevel.RemoteDesktopManager.ConnectionType connectionType = Daldevel.RemoteDesktopManager.ConnectionType.RDPConfigured, bool initializeProperties = false) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.CreateConnectionDynamicInstance(connectionType, initializeProperties); }
        /// <summary>
        /// Uses the same defaults as CreateConnectionDynamicInstance above (RDPConfigured,
        /// initializeProperties false), but reaches a different kernel factory. Callers choose
        /// between the two by method name, not by any flag.
        /// </summary>
        internal static Daldevel.RemoteDesktopManager.Business.Connection CreateConnectionInstance(Daldevel.RemoteDesktopManager.ConnectionType connectionType = Daldevel.RemoteDesktopManager.ConnectionType.RDPConfigured, bool initializeProperties = false) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.CreateConnectionInstance(connectionType, initializeProperties); }
        /// <summary>
        /// This and CreateVirtualGroupConnection take only a group name. They differ solely in
        /// which kernel factory they reach.
        /// </summary>
        internal static Daldevel.RemoteDesktopManager.Business.Connection CreateGroupConnection(string groupName) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.CreateGroupConnection(groupName); }
        internal static Daldevel.RemoteDesktopManager.Business.Connection CreateVirtualGroupConnection(string groupName) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.CreateVirtualGroupConnection(groupName); }
        /// <summary>
        /// Returns the kernel's bool unchanged. A false result is not turned into an exception
        /// here, so callers must check it themselves.
        /// </summary>
        internal static bool DeleteConnection(Daldevel.RemoteDesktopManager.Business.DataSources.BaseConnectionDataSource dataSource, Daldevel.RemoteDesktopManager.Business.Connection connection) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.DeleteConnection(dataSource, connection); }
        /// <summary>
        /// showMergeAlert defaults to true, so a caller that wants no alert must pass false.
        /// </summary>
        internal static void DoMergeConnections(Daldevel.RemoteDesktopManager.Business.ConnectionEngine connectionEngine, Daldevel.RemoteDesktopManager.Business.Connection[] connections, bool showMergeAlert = true) { Daldevel.RemoteDesktopManager.Kernel.ConnectionService.DoMergeConnections(connectionEngine, connections, showMergeAlert); }
        /// <summary>
        /// The CredentialInfo type is written with global:: because an unqualified
        /// RemoteDesktopManager, seen from inside namespace Daldevel.RemoteDesktopManager.Managers,
        /// would resolve to Daldevel.RemoteDesktopManager first. forcePrivateCredential defaults to
        /// false.
        /// </summary>
        internal static global::RemoteDesktopManager.AddOn.CredentialInfo ExtractCredentials(Daldevel.RemoteDesktopManager.Business.Connection connection, bool withConstantExpand, bool findCredentialID, bool forcePrivateCredential = false) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.ExtractCredentials(connection, withConstantExpand, findCredentialID, forcePrivateCredential); }
        internal static string ExtractDomain(Daldevel.RemoteDesktopManager.Business.Connection connection, bool withConstantExpand) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.ExtractDomain(connection, withConstantExpand); }
        internal static string ExtractHostName(Daldevel.RemoteDesktopManager.Business.Connection connection, bool withConstantExpand) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.ExtractHostName(connection, withConstantExpand); }
        /// <summary>
        /// Unlike ExtractDomain, ExtractHostName and ExtractUserName, this method takes no
        /// withConstantExpand flag. Its second parameter, findCredentialID, has the same name as
        /// the one on ExtractCredentials.
        /// </summary>
        internal static string ExtractPassword(Daldevel.RemoteDesktopManager.Business.Connection connection, bool findCredentialID, bool forcePrivateCredential = false) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.ExtractPassword(connection, findCredentialID, forcePrivateCredential); }
        internal static string ExtractUserName(Daldevel.RemoteDesktopManager.Business.Connection connection, bool withConstantExpand) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.ExtractUserName(connection, withConstantExpand); }
        /// <summary>
        /// connectionEngine defaults to null, and that null is forwarded to the kernel as is.
        /// </summary>
        internal static string FormatCopyName(string connectionName, Daldevel.RemoteDesktopManager.ConnectionType connectionType, string host, Daldevel.RemoteDesktopManager.Business.ConnectionEngine connectionEngine = null) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.FormatCopyName(connectionName, connectionType, host, connectionEngine); }
        /// <summary>
        /// The out parameter cancel is passed straight through as an out argument. That satisfies
        /// C#'s rule that an out parameter is assigned before the method returns, and the caller
        /// sees whatever value the kernel set.
        /// </summary>
        internal static Daldevel.RemoteDesktopManager.Business.OpenSessionComment GetMessageOpenSessionFormBrowserExtension(Daldevel.RemoteDesktopManager.Business.Connection connection, out bool cancel) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.GetMessageOpenSessionFormBrowserExtension(connection, out cancel); }
        internal static Daldevel.RemoteDesktopManager.Business.OpenSessionComment GetMessagePasswordViewed(Daldevel.RemoteDesktopManager.Business.Connection connection) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.GetMessagePasswordViewed(connection); }
        /// <summary>
        /// Returns the kernel's bool unchanged, so a failed load is reported only through this
        /// value.
        /// </summary>
        internal static bool LoadConnections(Daldevel.RemoteDesktopManager.Business.DataSources.BaseConnectionDataSource source) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.LoadConnections(source); }
        internal static void LoadDataSourceSettingsFromOffline(Daldevel.RemoteDesktopManager.Business.ConnectionEngine connectionEngine) { Daldevel.RemoteDesktopManager.Kernel.ConnectionService.LoadDataSourceSettingsFromOffline(connectionEngine); }
        internal static void LogConnectionCacheInfo(Daldevel.RemoteDesktopManager.Business.DataSources.BaseConnectionDataSource source) { Daldevel.RemoteDesktopManager.Kernel.ConnectionService.LogConnectionCacheInfo(source); }
        /// <summary>
        /// clearLogoffAccount defaults to true, so a plain Logoff() call asks the kernel to clear
        /// it.
        /// </summary>
        internal static void Logoff(bool clearLogoffAccount = true) { Daldevel.RemoteDesktopManager.Kernel.ConnectionService.Logoff(clearLogoffAccount); }
        /// <summary>
        /// This overload selects the behaviour with an OpenConnectionMode value. The overload below
        /// takes an OpenConnectionParameter object instead, and C# picks between them by the type
        /// of the second argument.
        /// </summary>
        internal static Daldevel.RemoteDesktopManager.Business.Connectors.Results.ConnectionResult OpenConnection(Daldevel.RemoteDesktopManager.Business.Connection connection, Daldevel.RemoteDesktopManager.OpenConnectionMode openConnectionMode) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.OpenConnection(connection, openConnectionMode); }
        /// <summary>
        /// Reaches the kernel's three-argument OpenConnection. The third argument is
        /// default(IForm), the default value of that type, so callers of this overload cannot
        /// supply a form.
        /// </summary>
        internal static Daldevel.RemoteDesktopManager.Business.Connectors.Results.ConnectionResult OpenConnection(Daldevel.RemoteDesktopManager.Business.Connection connection, Daldevel.RemoteDesktopManager.Business.OpenConnectionParameter param) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.OpenConnection(connection, param, default(Daldevel.RemoteDesktopManager.Forms.IForm)); }
        /// <summary>
        /// Takes eight arguments. The five optional ones default to changeConnectionData true,
        /// setConnectionID true, forceLoadHubVaultEntry false and CredentialResolveMode.Default,
        /// and all eight are forwarded in the same order.
        /// </summary>
        internal static Daldevel.RemoteDesktopManager.Business.Connection Prepare(Daldevel.RemoteDesktopManager.Business.Connection connection, bool withConstantExpand, bool executableExpand, bool refreshOfflineData, bool changeConnectionData = true, bool setConnectionID = true, bool forceLoadHubVaultEntry = false, Daldevel.RemoteDesktopManager.CredentialResolveMode credentialResolveMode = Daldevel.RemoteDesktopManager.CredentialResolveMode.Default) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.Prepare(connection, withConstantExpand, executableExpand, refreshOfflineData, changeConnectionData, setConnectionID, forceLoadHubVaultEntry, credentialResolveMode); }
        /// <summary>
        /// With no argument, null is passed as connectionEngine, and the returned bool is the
        /// kernel's.
        /// </summary>
        internal static bool RefreshConnections(Daldevel.RemoteDesktopManager.Business.ConnectionEngine connectionEngine = null) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.RefreshConnections(connectionEngine); }
        internal static void RefreshDataSourceSettings() { Daldevel.RemoteDesktopManager.Kernel.ConnectionService.RefreshDataSourceSettings(); }
        /// <summary>
        /// The connection is identified by Guid, not by object. connectionEngine defaults to null,
        /// as in RefreshConnections and RestoreConnections.
        /// </summary>
        internal static void RemoveConnectionByID(System.Guid connectionID, Daldevel.RemoteDesktopManager.Business.ConnectionEngine connectionEngine = null) { Daldevel.RemoteDesktopManager.Kernel.ConnectionService.RemoveConnectionByID(connectionID, connectionEngine); }
        /// <summary>
        /// ignoreMerging defaults to false. The list is handed to the kernel by reference, so any
        /// change the kernel makes to it is visible to the caller.
        /// </summary>
        internal static bool RemoveConnectionsInGroup(Daldevel.RemoteDesktopManager.Business.Connection connection, System.Collections.Generic.List<Daldevel.RemoteDesktopManager.Business.Connection> connections, bool ignoreMerging = false) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.RemoveConnectionsInGroup(connection, connections, ignoreMerging); }
        internal static void RestoreConnections(Daldevel.RemoteDesktopManager.Business.Connection[] restoredConnections, Daldevel.RemoteDesktopManager.Business.ConnectionEngine connectionEngine = null) { Daldevel.RemoteDesktopManager.Kernel.ConnectionService.RestoreConnections(restoredConnections, connectionEngine); }
        /// <summary>
        /// Four of the six parameters are optional: oldConnection null, destination
        /// ConnectionDataSourceDestination.Default, addConnectionToFolder true and
        /// forceNewDateCreated false. So a two-argument call adds to the folder, while
        /// AddConnection requires that choice explicitly.
        /// </summary>
        internal static void SaveConnection(Daldevel.RemoteDesktopManager.Business.DataSources.BaseConnectionDataSource source, Daldevel.RemoteDesktopManager.Business.Connection connection, Daldevel.RemoteDesktopManager.Business.Connection oldConnection = null, Daldevel.RemoteDesktopManager.ConnectionDataSourceDestination destination = Daldevel.RemoteDesktopManager.ConnectionDataSourceDestination.Default, bool addConnectionToFolder = true, bool forceNewDateCreated = false) { Daldevel.RemoteDesktopManager.Kernel.ConnectionService.SaveConnection(source, connection, oldConnection, destination, addConnectionToFolder, forceNewDateCreated); }
        /// <summary>
        /// Takes two connections and returns an int, which matches
        /// System.Comparison&lt;Connection&gt;. It can therefore be passed as a method group to
        /// List&lt;Connection&gt;.Sort, with the kernel's result deciding the order.
        /// </summary>
        internal static int SortConnection(Daldevel.RemoteDesktopManager.Business.Connection c1, Daldevel.RemoteDesktopManager.Business.Connection c2) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.SortConnection(c1, c2); }
        /// <summary>
        /// The out dictionary is assigned by the kernel call, and the kernel's array result is
        /// returned as is.
        /// </summary>
        internal static Daldevel.RemoteDesktopManager.Business.Connection[] ChangeConnectionsIDs(Daldevel.RemoteDesktopManager.Business.Connection[] connections, out System.Collections.Generic.Dictionary<string, string> idlist) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.ChangeConnectionsIDs(connections, out idlist); }
        /// <summary>
        /// Each read goes to the kernel again and nothing is cached here, so two reads can return
        /// different arrays if the kernel's state changes between them.
        /// </summary>
        internal static Daldevel.RemoteDesktopManager.Business.Connection[] Connections
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.Connections; }
        }
        /// <summary>
        /// Readable and writable. The setter stores into Kernel.ConnectionService.DataSource, which
        /// is a different member from the read-only DataSourceManager.DataSource below, which reads
        /// Kernel.DataSourceService.
        /// </summary>
        internal static Daldevel.RemoteDesktopManager.Business.DataSources.BaseConnectionDataSource DataSource
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.DataSource; }
            set { Daldevel.RemoteDesktopManager.Kernel.ConnectionService.DataSource = value; }
        }
        internal static string DataSourceID
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.DataSourceID; }
        }
        internal static Daldevel.RemoteDesktopManager.Business.DataSourceSettings DataSourceSettings
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.DataSourceSettings; }
        }
        /// <summary>
        /// Writable here, whereas DataSourceManager.IsReady is read-only and reads a different
        /// service. Setting this flag changes only ConnectionService's value.
        /// </summary>
        internal static bool IsReady
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.IsReady; }
            set { Daldevel.RemoteDesktopManager.Kernel.ConnectionService.IsReady = value; }
        }
        /// <summary>
        /// Read-only, with no setter. Its value comes from the kernel and is not derived here from
        /// IsReady.
        /// </summary>
        internal static bool IsReadyOrOffline
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.ConnectionService.IsReadyOrOffline; }
        }
    }
    /// <summary>
    /// Facade over Kernel.ConnectionOverrideService for reading and applying connection overrides.
    /// </summary>
    internal static class ConnectionOverrideManager
    {
        /// <summary>
        /// withCredential defaults to true, so a two-argument call asks the kernel to include
        /// credentials.
        /// </summary>
        internal static void ApplyOverride(Daldevel.RemoteDesktopManager.Business.Connection connection, Daldevel.RemoteDesktopManager.OverrideMode overrideMode, bool withCredential = true) { Daldevel.RemoteDesktopManager.Kernel.ConnectionOverrideService.ApplyOverride(connection, overrideMode, withCredential); }
        internal static Daldevel.RemoteDesktopManager.Business.BaseConnectionOverride GetConnectionOverride(Daldevel.RemoteDesktopManager.Business.Connection connection, Daldevel.RemoteDesktopManager.OverrideMode mode) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionOverrideService.GetConnectionOverride(connection, mode); }
        /// <summary>
        /// Both Has methods default mode to OverrideMode.All, while ApplyOverride and
        /// GetConnectionOverride require the mode explicitly.
        /// </summary>
        internal static bool HasCredentialsOverride(Daldevel.RemoteDesktopManager.Business.Connection connection, Daldevel.RemoteDesktopManager.OverrideMode mode = Daldevel.RemoteDesktopManager.OverrideMode.All) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionOverrideService.HasCredentialsOverride(connection, mode); }
        internal static bool HasOverride(Daldevel.RemoteDesktopManager.Business.Connection connection, Daldevel.RemoteDesktopManager.OverrideMode mode = Daldevel.RemoteDesktopManager.OverrideMode.All) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionOverrideService.HasOverride(connection, mode); }
        /// <summary>
        /// The array is handed over by reference, as is the array in SetUserConnectionOverrides.
        /// The getters below return whatever the kernel holds, and the facade keeps nothing of its
        /// own.
        /// </summary>
        internal static void SetLocalConnectionOverrides(Daldevel.RemoteDesktopManager.Business.BaseConnectionOverride[] connectionLocalOverrides) { Daldevel.RemoteDesktopManager.Kernel.ConnectionOverrideService.SetLocalConnectionOverrides(connectionLocalOverrides); }
        internal static void SetUserConnectionOverrides(Daldevel.RemoteDesktopManager.Business.BaseConnectionOverride[] connectionUserOverrides) { Daldevel.RemoteDesktopManager.Kernel.ConnectionOverrideService.SetUserConnectionOverrides(connectionUserOverrides); }
        internal static Daldevel.RemoteDesktopManager.Business.BaseConnectionOverride[] ConnectionLocalOverrides
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.ConnectionOverrideService.ConnectionLocalOverrides; }
        }
        internal static Daldevel.RemoteDesktopManager.Business.BaseConnectionOverride[] ConnectionUserOverrides
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.ConnectionOverrideService.ConnectionUserOverrides; }
        }
        /// <summary>
        /// A string-valued property with a getter and a setter, both passing straight through to
        /// the kernel property of the same name.
        /// </summary>
        internal static string ConnectionUserOverridesSaverString
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.ConnectionOverrideService.ConnectionUserOverridesSaverString; }
            set { Daldevel.RemoteDesktopManager.Kernel.ConnectionOverrideService.ConnectionUserOverridesSaverString = value; }
        }
    }
    /// <summary>
    /// Facade over Kernel.ConnectionTypeService for per-type lookups such as descriptors, hosts,
    /// ports, host credentials and private keys.
    /// </summary>
    internal static class ConnectionTypeManager
    {
        /// <summary>
        /// Find returns a ConnectionTypeDescriptor, while GetDescriptor below returns a
        /// BaseConnectionTypeDescriptor. Callers pick between them by the return type they need.
        /// </summary>
        internal static Daldevel.RemoteDesktopManager.Business.ConnectionTypeDescriptor Find(Daldevel.RemoteDesktopManager.Business.Connection connection) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionTypeService.Find(connection); }
        internal static int GetDefaultPort(Daldevel.RemoteDesktopManager.Business.Connection connection) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionTypeService.GetDefaultPort(connection); }
        internal static Daldevel.RemoteDesktopManager.Business.BaseConnectionTypeDescriptor GetDescriptor(Daldevel.RemoteDesktopManager.Business.Connection connection) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionTypeService.GetDescriptor(connection); }
        internal static string GetHost(Daldevel.RemoteDesktopManager.Business.Connection connection) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionTypeService.GetHost(connection); }
        /// <summary>
        /// In this class withConstantExpand defaults to true on GetHostCredentialInfo,
        /// GetHostDomain, GetHostPassword and GetHostUserName. The ConnectionManager.Extract
        /// methods, by contrast, force callers to state it.
        /// </summary>
        internal static global::RemoteDesktopManager.AddOn.CredentialInfo GetHostCredentialInfo(Daldevel.RemoteDesktopManager.Business.Connection connection, bool withConstantExpand = true) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionTypeService.GetHostCredentialInfo(connection, withConstantExpand); }
        internal static string GetHostDomain(Daldevel.RemoteDesktopManager.Business.Connection connection, bool withConstantExpand = true) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionTypeService.GetHostDomain(connection, withConstantExpand); }
        internal static bool GetHostHasPromptForCredentials(Daldevel.RemoteDesktopManager.Business.Connection connection) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionTypeService.GetHostHasPromptForCredentials(connection); }
        internal static string GetHostPassword(Daldevel.RemoteDesktopManager.Business.Connection connection, bool withConstantExpand = true) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionTypeService.GetHostPassword(connection, withConstantExpand); }
        internal static string GetHostUserName(Daldevel.RemoteDesktopManager.Business.Connection connection, bool withConstantExpand = true) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionTypeService.GetHostUserName(connection, withConstantExpand); }
        internal static string GetHostWithPort(Daldevel.RemoteDesktopManager.Business.Connection connection) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionTypeService.GetHostWithPort(connection); }
        /// <summary>
        /// executableExpand defaults to true. SetPrivateKey below is the matching write path
        /// through the same kernel service.
        /// </summary>
        internal static Daldevel.RemoteDesktopManager.Business.DataPrivateKey GetPrivateKey(Daldevel.RemoteDesktopManager.Business.Connection connection, bool executableExpand = true) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionTypeService.GetPrivateKey(connection, executableExpand); }
        internal static string GetTypeName(Daldevel.RemoteDesktopManager.Business.Connection connection) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionTypeService.GetTypeName(connection); }
        internal static void SetPrivateKey(Daldevel.RemoteDesktopManager.Business.Connection connection, Daldevel.RemoteDesktopManager.Business.DataPrivateKey privateKey) { Daldevel.RemoteDesktopManager.Kernel.ConnectionTypeService.SetPrivateKey(connection, privateKey); }
        internal static bool SupportNavigateTo(Daldevel.RemoteDesktopManager.Business.Connection connection) { return Daldevel.RemoteDesktopManager.Kernel.ConnectionTypeService.SupportNavigateTo(connection); }
        /// <summary>
        /// A read-only array taken from the kernel on each access.
        /// </summary>
        internal static Daldevel.RemoteDesktopManager.Business.ConnectionTypeDescriptor[] Descriptors
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.ConnectionTypeService.Descriptors; }
        }
    }
    /// <summary>
    /// Like DataEntryConnectionTypeManager and DocumentTypeManager, this exposes a Descriptors
    /// array read from its kernel service on every access.
    /// </summary>
    internal static class ContactTypeManager
    {
        internal static Daldevel.RemoteDesktopManager.Business.ContactTypeDescriptor[] Descriptors
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.ContactTypeService.Descriptors; }
        }
    }
    /// <summary>
    /// Facade over Kernel.DataEntryConnectionTypeService, covering its descriptor list and calls
    /// that take an OpenSessionComment.
    /// </summary>
    internal static class DataEntryConnectionTypeManager
    {
        internal static Daldevel.RemoteDesktopManager.Business.DataEntryConnectionTypeDescriptor[] Descriptors
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.DataEntryConnectionTypeService.Descriptors; }
        }
        /// <summary>
        /// Both this method and TouchLoginCredentials require an OpenSessionComment argument.
        /// TouchCopyCustomData below makes that argument optional.
        /// </summary>
        internal static void SuppliedLoginCredentials(Daldevel.RemoteDesktopManager.Business.Connection connection, Daldevel.RemoteDesktopManager.Business.OpenSessionComment comments) { Daldevel.RemoteDesktopManager.Kernel.DataEntryConnectionTypeService.SuppliedLoginCredentials(connection, comments); }
        /// <summary>
        /// comments defaults to null and is forwarded as null. customDataName is passed through
        /// unchanged.
        /// </summary>
        internal static void TouchCopyCustomData(Daldevel.RemoteDesktopManager.Business.Connection connection, string customDataName, Daldevel.RemoteDesktopManager.Business.OpenSessionComment comments = null) { Daldevel.RemoteDesktopManager.Kernel.DataEntryConnectionTypeService.TouchCopyCustomData(connection, customDataName, comments); }
        internal static void TouchLoginCredentials(Daldevel.RemoteDesktopManager.Business.Connection connection, Daldevel.RemoteDesktopManager.Business.OpenSessionComment comments) { Daldevel.RemoteDesktopManager.Kernel.DataEntryConnectionTypeService.TouchLoginCredentials(connection, comments); }
    }
    /// <summary>
    /// Facade over Kernel.DataSourceService for finding data sources, session states, settings and
    /// status flags. Every property in this class is read-only.
    /// </summary>
    internal static class DataSourceManager
    {
        /// <summary>
        /// Adding takes a DataSourceSessionState object, but RemoveSessionState below takes a data
        /// source id string. Callers therefore need the id to undo an add.
        /// </summary>
        internal static void AddSessionState(Daldevel.RemoteDesktopManager.Business.DataSourceSessionState sessionState) { Daldevel.RemoteDesktopManager.Kernel.DataSourceService.AddSessionState(sessionState); }
        internal static Daldevel.RemoteDesktopManager.Business.DataSourceSettings CreateNewDataSourceSettings() { return Daldevel.RemoteDesktopManager.Kernel.DataSourceService.CreateNewDataSourceSettings(); }
        /// <summary>
        /// This string overload reaches FindDataSourceByDataSourceID, not a FindDataSource kernel
        /// method. It therefore behaves exactly like FindDataSourceByDataSourceID below, and C#
        /// chooses it over the Guid overload when the argument is a string.
        /// </summary>
        internal static Daldevel.RemoteDesktopManager.Business.DataSources.BaseConnectionDataSource FindDataSource(string dataSourceId) { return Daldevel.RemoteDesktopManager.Kernel.DataSourceService.FindDataSourceByDataSourceID(dataSourceId); }
        /// <summary>
        /// Only this Guid overload reaches the kernel's FindDataSource. For example,
        /// FindDataSource(someGuid) ends up here, while FindDataSource("abc") ends up in
        /// FindDataSourceByDataSourceID.
        /// </summary>
        internal static Daldevel.RemoteDesktopManager.Business.DataSources.BaseConnectionDataSource FindDataSource(System.Guid ID) { return Daldevel.RemoteDesktopManager.Kernel.DataSourceService.FindDataSource(ID); }
        internal static Daldevel.RemoteDesktopManager.Business.DataSources.BaseConnectionDataSource FindDataSourceByDataSourceID(string dataSourceID) { return Daldevel.RemoteDesktopManager.Kernel.DataSourceService.FindDataSourceByDataSourceID(dataSourceID); }
        /// <summary>
        /// Maps a dbid string to a data source id string. FindPowerShellCredentials below also
        /// takes a dbid.
        /// </summary>
        internal static string FindDataSourceIDByDBID(string dbid) { return Daldevel.RemoteDesktopManager.Kernel.DataSourceService.FindDataSourceIDByDBID(dbid); }
        internal static Daldevel.RemoteDesktopManager.Business.DataSourcePowerShellCredentials FindPowerShellCredentials(string dbid) { return Daldevel.RemoteDesktopManager.Kernel.DataSourceService.FindPowerShellCredentials(dbid); }
        internal static Daldevel.RemoteDesktopManager.Business.DataSources.BaseConnectionDataSource GetCurrentDataSource() { return Daldevel.RemoteDesktopManager.Kernel.DataSourceService.GetCurrentDataSource(); }
        internal static Daldevel.RemoteDesktopManager.Business.DataSources.BaseConnectionDataSource GetDefaultDataSource() { return Daldevel.RemoteDesktopManager.Kernel.DataSourceService.GetDefaultDataSource(); }
        internal static string ProcessDataSourceSettingSerial() { return Daldevel.RemoteDesktopManager.Kernel.DataSourceService.ProcessDataSourceSettingSerial(); }
        internal static void RemoveSessionState(string dataSourceId) { Daldevel.RemoteDesktopManager.Kernel.DataSourceService.RemoveSessionState(dataSourceId); }
        /// <summary>
        /// Takes the target data source explicitly instead of using the current one.
        /// CreateNewDataSourceSettings above produces a settings object that can be passed in here.
        /// </summary>
        internal static void SaveDataSourceSettings(Daldevel.RemoteDesktopManager.Business.DataSources.BaseConnectionDataSource dataSource, Daldevel.RemoteDesktopManager.Business.DataSourceSettings settings) { Daldevel.RemoteDesktopManager.Kernel.DataSourceService.SaveDataSourceSettings(dataSource, settings); }
        internal static void SaveUserSettings() { Daldevel.RemoteDesktopManager.Kernel.DataSourceService.SaveUserSettings(); }
        internal static bool AllowDataSourceSettingsHistory
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.DataSourceService.AllowDataSourceSettingsHistory; }
        }
        internal static Daldevel.RemoteDesktopManager.Business.DataSourceSessionState CurrentSessionState
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.DataSourceService.CurrentSessionState; }
        }
        /// <summary>
        /// Reads Kernel.DataSourceService.DataSource and has no setter. Writes go through
        /// ConnectionManager.DataSource, which is a member of a different kernel service.
        /// </summary>
        internal static Daldevel.RemoteDesktopManager.Business.DataSources.BaseConnectionDataSource DataSource
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.DataSourceService.DataSource; }
        }
        internal static Daldevel.RemoteDesktopManager.Business.DataSources.BaseConnectionDataSource[] DataSources
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.DataSourceService.DataSources; }
        }
        internal static string DBID
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.DataSourceService.DBID; }
        }
        internal static bool IsAdvancedDataSource
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.DataSourceService.IsAdvancedDataSource; }
        }
        internal static bool IsHub
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.DataSourceService.IsHub; }
        }
        internal static bool IsReadOnly
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.DataSourceService.IsReadOnly; }
        }
        /// <summary>
        /// Reads DataSourceService.IsReady. This is distinct from ConnectionManager.IsReady, which
        /// reads and writes ConnectionService.IsReady.
        /// </summary>
        internal static bool IsReady
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.DataSourceService.IsReady; }
        }
        internal static bool IsReadyOrOffline
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.DataSourceService.IsReadyOrOffline; }
        }
        internal static Daldevel.RemoteDesktopManager.Business.DataSourceUserSettings UserSettings
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.DataSourceService.UserSettings; }
        }
    }
    /// <summary>
    /// Exposes one kernel diagnostic call.
    /// </summary>
    internal static class DiagnosticManager
    {
        /// <summary>
        /// The sequence is returned as it comes from the kernel, without being turned into a list
        /// here. Any deferred work in it runs only when the caller enumerates it, and it runs again
        /// each time it is enumerated.
        /// </summary>
        internal static System.Collections.Generic.IEnumerable<Daldevel.RemoteDesktopManager.Business.Connection> AnalyseDuplicateGroups() { return Daldevel.RemoteDesktopManager.Kernel.DiagnosticService.AnalyseDuplicateGroups(); }
    }
    internal static class DocumentTypeManager
    {
        internal static Daldevel.RemoteDesktopManager.Business.DocumentTypeDescriptor[] Descriptors
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.DocumentTypeService.Descriptors; }
        }
    }
    /// <summary>
    /// Facade over Kernel.ErrorService for classifying and handling exceptions.
    /// </summary>
    internal static class ErrorManager
    {
        /// <summary>
        /// The constraint limits T to System.Exception or a derived type at compile time. params
        /// lets callers pass zero or more pattern strings, which reach the kernel as an array; a
        /// call with no patterns passes an empty array.
        /// </summary>
        internal static T AsException<T>(System.Exception ex, params string[] pattern)
            where T : System.Exception { return Daldevel.RemoteDesktopManager.Kernel.ErrorService.AsException<T>(ex, pattern); }
        /// <summary>
        /// Returns the kernel's bool. The facade neither rethrows nor logs the exception.
        /// </summary>
        internal static bool HandleError(System.Exception ex) { return Daldevel.RemoteDesktopManager.Kernel.ErrorService.HandleError(ex); }
        /// <summary>
        /// Has the same constraint and params shape as AsException, but returns a bool instead of
        /// the typed exception.
        /// </summary>
        internal static bool IsException<T>(System.Exception ex, params string[] pattern)
            where T : System.Exception { return Daldevel.RemoteDesktopManager.Kernel.ErrorService.IsException<T>(ex, pattern); }
        internal static bool IsSqlConnectionTypeException(System.Exception ex) { return Daldevel.RemoteDesktopManager.Kernel.ErrorService.IsSqlConnectionTypeException(ex); }
        /// <summary>
        /// One of two IsSQLException overloads. This one matches on string patterns, and the next
        /// one matches on int error numbers. C# picks between them by the type of the extra
        /// arguments.
        /// </summary>
        internal static bool IsSQLException(System.Exception ex, params string[] pattern) { return Daldevel.RemoteDesktopManager.Kernel.ErrorService.IsSQLException(ex, pattern); }
        internal static bool IsSQLException(System.Exception ex, params int[] error) { return Daldevel.RemoteDesktopManager.Kernel.ErrorService.IsSQLException(ex, error); }
    }
    /// <summary>
    /// Facade over Kernel.FileService for file helpers and application and data-source directory
    /// paths. Every property here is read-only and fetched from the kernel on each access.
    /// </summary>
    internal static class FileManager
    {
        internal static string GetDataSourceDirectory(Daldevel.RemoteDesktopManager.Business.DataSources.BaseConnectionDataSource dataSource) { return Daldevel.RemoteDesktopManager.Kernel.FileService.GetDataSourceDirectory(dataSource); }
        /// <summary>
        /// Takes a path and returns a string. Reading the file and any I/O errors are left to the
        /// kernel.
        /// </summary>
        internal static string GetFileMD5Hash(string path) { return Daldevel.RemoteDesktopManager.Kernel.FileService.GetFileMD5Hash(path); }
        /// <summary>
        /// Both input and output are decimal. The parameter is named bytes, and the conversion
        /// itself is done entirely by the kernel.
        /// </summary>
        internal static decimal GetFileSizeInMB(decimal bytes) { return Daldevel.RemoteDesktopManager.Kernel.FileService.GetFileSizeInMB(bytes); }
        internal static string GetFullPath(string relativePath) { return Daldevel.RemoteDesktopManager.Kernel.FileService.GetFullPath(relativePath); }
        internal static string GetImageNameFromDefaultDirectory(string image) { return Daldevel.RemoteDesktopManager.Kernel.FileService.GetImageNameFromDefaultDirectory(image); }
        internal static string GetMIMEType(string filename) { return Daldevel.RemoteDesktopManager.Kernel.FileService.GetMIMEType(filename); }
        /// <summary>
        /// dataSource defaults to null and is passed on as null. How a null is treated is decided
        /// by the kernel.
        /// </summary>
        internal static string GetOfflineDataDirectory(Daldevel.RemoteDesktopManager.Business.DataSources.BaseConnectionDataSource dataSource = null) { return Daldevel.RemoteDesktopManager.Kernel.FileService.GetOfflineDataDirectory(dataSource); }
        internal static string[] GetOfflineDataFileNames() { return Daldevel.RemoteDesktopManager.Kernel.FileService.GetOfflineDataFileNames(); }
        /// <summary>
        /// account defaults to null and dataSourceIDFallback defaults to false, and both are
        /// forwarded as given.
        /// </summary>
        internal static string GetOfflineFileName(Daldevel.RemoteDesktopManager.Business.DataSources.BaseConnectionDataSource dataSource, string account = null, bool dataSourceIDFallback = false) { return Daldevel.RemoteDesktopManager.Kernel.FileService.GetOfflineFileName(dataSource, account, dataSourceIDFallback); }
        internal static string ReplaceInvalidChars(string filename) { return Daldevel.RemoteDesktopManager.Kernel.FileService.ReplaceInvalidChars(filename); }
        internal static string ApplicationDirectory
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.FileService.ApplicationDirectory; }
        }
        internal static string CurrentDataSourceDirectory
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.FileService.CurrentDataSourceDirectory; }
        }
        internal static string CurrentOptionFileName
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.FileService.CurrentOptionFileName; }
        }
        internal static string DataSourceDefaultDirectory
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.FileService.DataSourceDefaultDirectory; }
        }
        internal static string DefaultConfigurationFileName
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.FileService.DefaultConfigurationFileName; }
        }
        internal static string LocalApplicationDirectory
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.FileService.LocalApplicationDirectory; }
        }
        internal static string HtmlAssetPath
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.FileService.HtmlAssetPath; }
        }
        internal static string OfflineDataDirectory
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.FileService.OfflineDataDirectory; }
        }
        internal static string RepositoriesFileName
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.FileService.RepositoriesFileName; }
        }
        internal static string TempDirectory
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.FileService.TempDirectory; }
        }
    }
    /// <summary>
    /// Facade over Kernel.ImportExportService for building connections from RDP text and for
    /// reading and writing exports.
    /// </summary>
    internal static class ImportExportManager
    {
        /// <summary>
        /// Declared public, but the enclosing class is internal, so the method is still reachable
        /// only inside this assembly.
        /// </summary>
        public static Daldevel.RemoteDesktopManager.Business.Connection BuildRDPConnection(string rdpString) { return Daldevel.RemoteDesktopManager.Kernel.ImportExportService.BuildRDPConnection(rdpString); }
        internal static string ExportToRDMString(Daldevel.RemoteDesktopManager.Business.Connection[] connections, Daldevel.RemoteDesktopManager.Business.ConnectionExportSettings settings, bool hideFullPath = true) { return Daldevel.RemoteDesktopManager.Kernel.ImportExportService.ExportToRDMString(connections, settings, hideFullPath); }
        /// <summary>
        /// Takes twelve arguments, all forwarded in order. Calls that omit the optional ones get
        /// password null, expandConstants false, removeCertificateFileContent false,
        /// setRemoteFileSize false, SerializationFormat.Xml and RDMExportVersion.Version2. The
        /// password arrives as a SecureString, whereas ReadConnectionsFromRDMFile takes a plain
        /// string.
        /// </summary>
        internal static void ExportToRDMFile(string filename, Daldevel.RemoteDesktopManager.Business.Connection[] connections, bool withSensitiveInformation, bool withCredentialProperty, bool withHistory, bool withPrivateOfflineData, System.Security.SecureString password = null, bool expandConstants = false, bool removeCertificateFileContent = false, bool setRemoteFileSize = false, Daldevel.RemoteDesktopManager.SerializationFormat format = Daldevel.RemoteDesktopManager.SerializationFormat.Xml, Daldevel.RemoteDesktopManager.Business.RDMExportVersion exportVersion = Daldevel.RemoteDesktopManager.Business.RDMExportVersion.Version2) { Daldevel.RemoteDesktopManager.Kernel.ImportExportService.ExportToRDMFile(filename, connections, withSensitiveInformation, withCredentialProperty, withHistory, withPrivateOfflineData, password, expandConstants, removeCertificateFileContent, setRemoteFileSize, format, exportVersion); }
        /// <summary>
        /// password defaults to null, so a one-argument call passes no password to the kernel.
        /// </summary>
        internal static Daldevel.RemoteDesktopManager.Business.Connection[] ReadConnectionsFromRDMFile(string filename, string password = null) { return Daldevel.RemoteDesktopManager.Kernel.ImportExportService.ReadConnectionsFromRDMFile(filename, password); }
        /// <summary>
        /// Both arguments are plain strings, passed on in order with the protected value first and
        /// the key second.
        /// </summary>
        internal static string Unprotect(string securestring, string encryptionKey) { return Daldevel.RemoteDesktopManager.Kernel.ImportExportService.Unprotect(securestring, encryptionKey); }
    }
    /// <summary>
    /// Facade over Kernel.LocalizationService for enum text and culture and source information.
    /// </summary>
    internal static class LocalizationManager
    {
        /// <summary>
        /// T has no constraint, so any type compiles, including non-enum types. What the kernel
        /// returns for such a type is up to the kernel.
        /// </summary>
        internal static string GetEnumText<T>(T e) { return Daldevel.RemoteDesktopManager.Kernel.LocalizationService.GetEnumText<T>(e); }
        internal static System.Globalization.CultureInfo OriginalCultureInfo
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.LocalizationService.OriginalCultureInfo; }
        }
        internal static Daldevel.RemoteDesktopManager.Localizations.LocalizationSource Source
        {
            get { return Daldevel.RemoteDesktopManager.Kernel.LocalizationService.Source; }
        }
    }
    /// <summary>
    /// Facade over Kernel.LucidService for device keys and refresh tokens stored per account ID.
    /// </summary>
    internal static class LucidManager
    {
        /// <summary>
        /// Tokens are stored per accountID. GetRefreshToken and RemoveRefreshToken below take the
        /// same key.
        /// </summary>
        internal static void AddRefreshToken(string accountID, string refreshToken) { Daldevel.RemoteDesktopManager.Kernel.LucidService.AddRefreshToken(accountID, refreshToken); }
        internal static Daldevel.RemoteDesktopManager.Business.LucidDeviceKey GetDeviceKey() { return Daldevel.RemoteDesktopManager.Kernel.LucidService.GetDeviceKey(); }
        /// <summary>
        /// This and GetDeviceKey reach different kernel methods. Callers choose between them by
        /// name only.
        /// </summary>
        internal static Daldevel.RemoteDesktopManager.Business.LucidDeviceKey GetOrSetDeviceKey() { return Daldevel.RemoteDesktopManager.Kernel.LucidService.GetOrSetDeviceKey(); }
        internal static string GetRefreshToken(string accountID) { return Daldevel.RemoteDesktopManager.Kernel.LucidService.GetRefreshToken(accountID); }
        internal static void RemoveRefreshToken(string accountID) { Daldevel.RemoteDesktopManager.Kernel.LucidService.RemoveRefreshToken(accountID); }
    }
    /// <summary>
    /// Exposes one parameterless kernel call, with no arguments and no result.
    /// </summary>
    internal static class NotificationManager
    {
        internal static void Refresh() { Daldevel.RemoteDesktopManager.Kernel.NotificationService.Refresh(); }
    }
}
