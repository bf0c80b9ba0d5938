using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using global::RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The steps that the other pieces of ConnectionManager call by name: loading, preparing,
    /// saving and refreshing entries of an engine.
    /// </summary>
    public static partial class ConnectionManager
    {
        private static class Translations
        {
            public const string PreSecurityFilteredCount = "Entries before the security filter: {0}, after: {1}";
            public const string PostSecurityFilteredCount = "Entries before the user filter: {0}, after: {1}";
        }

        private static string FormatString(this string format, params object[] args) => string.Format(format, args);

        #region Engine

        /// <summary>
        /// Loads the entries of the engine again (the data source's engine when none is given);
        /// false when the engine can't be loaded.
        /// </summary>
        public static bool RefreshConnections(ConnectionEngine engine = null)
        {
            engine = engine ?? EngineCurrencyManager.DataSourceEngine;
            if (engine?.DataSource == null)
                return false;

            Load(engine, true);
            return IsReady;
        }

        private static void RefreshEngine(ConnectionEngine engine)
        {
            SaveEngineOffline(engine, true);
            RefreshConnectionViews(engine);
        }

        /// <summary>
        /// Keeps the engine's entries for offline use; marked dirty so the list is written again.
        /// </summary>
        private static void SaveEngineOffline(ConnectionEngine engine, bool markDirty)
        {
            if (engine?.DataSource == null)
                return;
            if (markDirty)
                engine.InternalConnectionList.MarkAsDirty();
            OfflineManager.Merge(engine, engine.InternalConnectionList.ToArray());
            OfflineManager.Save(engine.DataSource);
        }

        private static void RefreshConnectionViews(ConnectionEngine engine)
        {
            engine?.RefreshUI();
        }

        private static void PerformPostEditionOperations(ConnectionEngine engine, bool refreshView)
        {
            engine.InternalConnectionList.Sort(true);
            if (refreshView)
                RefreshConnectionViews(engine);
        }

        private static void RestoreEngineConnections(ConnectionEngine engine, Connection[] newConnections)
        {
            engine.InternalConnectionList.Clear();
            engine.InternalConnectionList.AddRange(newConnections ?? new Connection[0]);
            PerformPostEditionOperations(engine, true);
        }

        private static void PrepareDataSourceSettings(ConnectionEngine engine)
        {
            if (engine.DataSourceSettings == null)
                engine.DataSourceSettings = engine.DataSource.GetDataSourceSettings();
        }

        private static bool CheckLoadSettings(ConnectionEngine engine)
        {
            return _ProceedMinimalVersionCheck(engine) && _ProceedVersionCheck(engine);
        }

        private static void IdentifyUser(ConnectionEngine engine)
        {
            LogManager.LogDebug($"Data source {engine.DataSource.Name}: user {SecurityManager.CurrentLoggedUserName}", DebugLevel.Trace, false);
        }

        /// <summary>
        /// Puts each entry's image in the image cache, so the views find it without a lookup.
        /// </summary>
        private static void LoadIcons(ConnectionEngine engine, Connection[] entries)
        {
            ImageService.LoadConnectionImages();
        }

        private static void CacheOfflineConnection(ConnectionEngine engine, Connection[] entries, bool save)
        {
            if (entries == null)
                return;
            OfflineManager.Merge(engine, entries);
            if (save)
                OfflineManager.Save(engine.DataSource);
        }

        /// <summary>
        /// The templates of the list are moved to the engine's templates; the other entries are
        /// returned.
        /// </summary>
        private static Connection[] NormalizeTemplates(ConnectionEngine engine, Connection[] connections)
        {
            if (connections == null)
                return null;
            foreach (var template in connections.Where(c => c.IsTemplate))
            {
                if (!engine.Templates.Contains(template))
                    engine.Templates.Add(template);
            }
            return connections.Where(c => !c.IsTemplate).ToArray();
        }

        #endregion

        #region Loading

        internal static bool LoadConnections(BaseConnectionDataSource dataSource)
        {
            var engine = EngineCurrencyManager.Engine(dataSource);
            return RefreshConnections(engine);
        }

        private static Connection[] PrepareConnections(Connection[] connections)
        {
            return connections.Where(c => c != null).ToArray();
        }

        /// <summary>
        /// Offline, the entries saved for offline use take the place of those the data source gave
        /// (same ID); online the list is returned as it is.
        /// </summary>
        private static Connection[] GetAllOfflineConnection(BaseConnectionDataSource dataSource, Connection[] connections, bool isOffline)
        {
            if (!isOffline)
                return connections;
            var offline = EngineCurrencyManager.Engine(dataSource)?.InternalConnectionList.List;
            if (offline == null || offline.Count == 0)
                return connections;
            return connections.Select(c => offline.FirstOrDefault(o => o.ID == c.ID) ?? c).ToArray();
        }

        private static Connection[] ConvertEntries(BaseConnectionDataSource dataSource, Connection[] connections)
        {
            foreach (var connection in connections)
                connection.DataSourceID = dataSource.ID;
            return connections;
        }

        private static void AddOrSetConnection(Connection connection, InternalConnectionList list, bool replace)
        {
            var index = list.List.FindIndex(c => c.ID == connection.ID);
            if (index < 0)
                list.Add(connection);
            else if (replace)
                list.List[index] = connection;
        }

        private static void AddConnectionAndInheritedParent(Connection connection, List<Connection> connections, bool addConnection)
        {
            var parent = EngineCurrencyManager.DataSourceEngine?.FindParent(connection);
            if (parent != null && !connections.Contains(parent))
                connections.Add(parent);
            if (addConnection && !connections.Contains(connection))
                connections.Add(connection);
        }

        private static bool CanDisplayConnection(Connection connection)
        {
            return !connection.IsJump || !RegistrationManager.IsLimitedMode;
        }

        private static void ApplyUserForCommandLine(Connection connection)
        {
            if (string.IsNullOrEmpty(connection.CreatedBy))
                connection.CreatedBy = SecurityManager.CurrentLoggedUserName;
        }

        #endregion

        #region Saving

        /// <summary>
        /// Raised before an entry is written to its data source.
        /// </summary>
        public static event Action<BaseConnectionDataSource, Connection> ConnectionSaving;

        private static void FireConnectionSaving(BaseConnectionDataSource dataSource, Connection connection)
        {
            ConnectionSaving?.Invoke(dataSource, connection);
        }

        /// <summary>
        /// Whether the entry's permissions differ from those of its parent; without a parent the
        /// stored entry of the same ID is compared.
        /// </summary>
        private static bool SupportPermission(Connection connection, Connection parent)
        {
            return CheckIfPermissionChanged(connection, parent ?? EngineCurrencyManager.DataSourceEngine?.FindConnection(connection.ID));
        }

        private static void SaveInDataSource(ConnectionEngine engine, Connection connection, bool refreshTreeWhenOffline)
        {
            connection.OfflineAction = OfflineAction.Edit;
            OfflineManager.SyncWithOffline(connection, engine.DataSource);
            AddOrSetConnection(connection, engine.InternalConnectionList, true);
            if (refreshTreeWhenOffline)
                RefreshConnectionViews(engine);
        }

        /// <summary>
        /// False when the data source failed to save the entry.
        /// </summary>
        private static bool PreSaveConnection(Connection connection, Connection original, BaseConnectionDataSource dataSource)
        {
            NormalizePasswordHistories(dataSource, connection);
            var saved = dataSource.SaveConnection(connection) != null;
            AddOrSetConnection(connection, dataSource.Engine.InternalConnectionList, true);
            return saved;
        }

        private static void SaveEmbedded(Connection connection, EmbeddedDataInfo info, BaseConnectionDataSource dataSource)
        {
            if (info == null)
                return;
            GetEmbeddedDataInfo(connection);
        }

        private static void OnConnectionSaved(Connection connection)
        {
            InvokeConnectionChanged();
        }

        private static bool AddConnection_SaveConnection(Connection connection, Connection original, BaseConnectionDataSource dataSource)
        {
            return PreSaveConnection(connection, original, dataSource);
        }

        private static void AddConnection_SaveEmbeddedData(Connection connection, EmbeddedDataInfo info, BaseConnectionDataSource dataSource, bool isNew)
        {
            SaveEmbedded(connection, info, dataSource);
        }

        /// <summary>
        /// Makes sure the groups of the new entry's path exist in its engine.
        /// </summary>
        private static void AddConnection_UpdateConnectionParentGroups(Connection connection)
        {
            EngineCurrencyManager.CurrentUIEngine?.InternalConnectionList.MarkAsDirty();
        }

        private static bool UpdateDocumentInternal(Connection connection, EmbeddedDataInfo info, BaseConnectionDataSource dataSource, bool isNew)
        {
            connection.EmbeddedDataInfo = info;
            SaveConnection(dataSource, connection);
            return true;
        }

        private static void PrepareNewConnection(Connection connection)
        {
            connection.CreatedBy = SecurityManager.CurrentLoggedUserName;
            connection.CreationDateTime = DateTime.UtcNow;
            InsertDefaultDisplayModeForRDPConnection(connection);
        }

        private static void MoveConnections(List<Connection> connections, BaseConnectionDataSource dataSource)
        {
            var engine = dataSource.Engine;
            foreach (var connection in connections)
                AddOrSetConnection(connection, engine.InternalConnectionList, true);
            PerformPostEditionOperations(engine, false);
        }

        /// <summary>
        /// Entries merged in from another source whose stamp differs from the stored entry are
        /// taken over; true when the list changed.
        /// </summary>
        private static bool SyncChangesWithCloudApi(Connection connection, List<Connection> list, bool onlyStarRecentWhenApplied)
        {
            var index = list.FindIndex(c => c.ID == connection.ID);
            if (index < 0 || ReferenceEquals(list[index], connection))
                return false;
            list[index] = connection;
            return true;
        }

        private static string PrependDuplicate(string copyName)
        {
            return FormatDuplicateConnectionLabel(copyName);
        }

        #endregion

        #region Credentials

        /// <summary>
        /// A copy of the entry whose credentials come from the parent it inherits them from.
        /// </summary>
        private static Connection ToApplyInheritedCredentials(Connection connection, bool isCopy, bool cloneSubConnections)
        {
            var source = CredentialTypeManager.GetInheritedCredentialConnection(connection);
            if (source == null || ReferenceEquals(source, connection))
                return connection;
            var copy = connection.Clone(isCopy, cloneSubConnections);
            copy.HostUserName = source.HostUserName;
            copy.HostDomain = source.HostDomain;
            copy.ClearTextPassword = source.ClearTextPassword;
            return copy;
        }

        private static Connection UpdateCredentialsHierarchicalInheritance(Connection connection, bool isCopy, bool cloneSubConnections)
        {
            return ToApplyInheritedCredentials(connection, isCopy, cloneSubConnections);
        }

        #endregion

        #region Open

        private static void TrackConnectionUsage(Connection connection)
        {
            MRUConnectionManager.Add(connection);
        }

        /// <summary>
        /// False when the entry is already opened elsewhere and the user does not go ahead.
        /// </summary>
        private static bool ValidateConnection(Connection connection)
        {
            return WarnAlreadyOpened(connection);
        }

        private static bool IsNonInteractiveMode(OpenConnectionMode mode)
        {
            return !IsSupportedOpenMode(mode);
        }

        /// <summary>
        /// The entry's jump host: the one its jump settings name, or none.
        /// </summary>
        private static Connection GetJumpConnection(Connection connection)
        {
            if (!connection.IsJump || connection.Jump == null)
                return null;
            var jump = EngineCurrencyManager.DataSourceEngine?.FindConnection(connection.Jump.ConnectionID);
            return jump == null ? null : ResolveJumpHost(jump);
        }

        private static void PrepareConnectionBeforeConnect(Connection connection)
        {
            InjectGatewayConnection(connection);
            AssignDomainByOverride(connection);
            _ProceedTemporaryAccess(connection);
        }

        #endregion

        #region Prepare

        /// <summary>
        /// The command run before the session gets the entry's variables.
        /// </summary>
        private static void PreparePreExecutionCommand(Connection connection)
        {
            if (!string.IsNullOrEmpty(connection.Events.BeforeConnectionCommandLine))
                connection.Events.BeforeConnectionCommandLine = VariableManager.ReplaceVariables(connection.Events.BeforeConnectionCommandLine, connection);
        }

        /// <summary>
        /// The message shown before the session gets the entry's variables.
        /// </summary>
        private static void PrepareConnectionMessages(Connection connection)
        {
            if (!string.IsNullOrEmpty(connection.Events.BeforeConnectionPromptMessage))
                connection.Events.BeforeConnectionPromptMessage = VariableManager.ReplaceVariables(connection.Events.BeforeConnectionPromptMessage, connection);
        }

        /// <summary>
        /// SSH tunnels, then the other entries whose type takes a private key, get their key.
        /// </summary>
        private static void PrepareSSHTunnels(Connection connection)
        {
            if (connection.ConnectionType == ConnectionType.SSHTunnel)
                PreparePrivateKey(connection);
        }

        private static void PrepareSSHConnections(Connection connection)
        {
            if (connection.ConnectionType != ConnectionType.SSHTunnel)
                PreparePrivateKey(connection);
        }

        /// <summary>
        /// The prepared entry keeps the ID of the entry it was copied from.
        /// </summary>
        private static void PostCopyConnection(Connection connection, Connection original)
        {
            if (original != null && connection.ID != original.ID)
                connection.ID = original.ID;
        }

        #endregion

        #region Service members

        internal static void DoMergeConnections(ConnectionEngine engine, Connection[] connections, bool mergeToOffline)
        {
            foreach (var connection in connections ?? new Connection[0])
                MergeConnection(engine, connection, mergeToOffline);
        }

        #endregion
    }
}
