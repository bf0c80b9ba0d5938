/*
 * Helpers for ConnectionManager that run around loading, saving and opening connections. They
 * rewrite user names to the configured format and expand connections listed in several groups into
 * one copy per allowed group before loading. After a save they log the outcome, update the recent
 * list and refresh views, and they mark connection lists dirty or push offline edits. Other
 * helpers handle offline-mode processing, the close mode used for connection logs, and the
 * per-type transform applied before connecting. Methods with an optional engine use the current UI
 * engine when none is passed.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ConnectionManager
    {
        /// <summary>
        /// Mutates the connection in place so its user names follow connection.UserNameFormat,
        /// using DomainManager.ReplaceDomain. Azure Bastion connections to an Azure AD host go to
        /// the V2 path instead, and the Default format leaves every name untouched.
        /// </summary>
        private static void EnsureCurrentUpnIsUsedForAuthentication(Connection connection)
        {
            if (connection.ConnectionType == ConnectionType.AzureBastion && connection.RDP.IsAzureADHost)
            {
                EnsureCurrentUpnIsUsedForAuthenticationV2(connection);
                return;
            }

            if (connection.UserNameFormat == ConnectionUserNameFormat.Default)
            {
                return;
            }

            string userName;

            // For SSH with a password list, each entry is rewritten with its own Domain and
            // entries with an empty User are skipped. HostUserName is not touched in this branch
            // because it returns.
            if (connection.ConnectionType == ConnectionType.SSH && connection.Credentials != null && connection.Credentials.CredentialType == CredentialResolverConnectionType.PasswordList)
            {
                if (connection.Credentials.PasswordList == null)
                {
                    return;
                }

                foreach (var password in connection.Credentials.PasswordList)
                {
                    if (string.IsNullOrEmpty(password.User))
                    {
                        continue;
                    }

                    password.User = DomainManager.ReplaceDomain(password.User, password.Domain, connection.UserNameFormat);
                }

                return;
            }

            // All other cases rewrite HostUserName with HostDomain, and an empty name stays as it
            // is.
            userName = connection.HostUserName;

            if (string.IsNullOrEmpty(userName))
            {
                return;
            }

            connection.HostUserName = DomainManager.ReplaceDomain(userName, connection.HostDomain, connection.UserNameFormat);
        }

        private static void EnsureCurrentUpnIsUsedForAuthenticationV2(Connection connection)
        {
        }

        /// <summary>
        /// Returns null, not an empty array, for null or empty input, so callers must handle null.
        /// Null entries are dropped and the result keeps the input order.
        /// </summary>
        private static Connection[] CleanupConnectionsToLoad(IEnumerable<Connection> allConnections)
        {
            if (allConnections == null)
            {
                return null;
            }

            var arrayConnections = allConnections.ToArray();

            if (!arrayConnections.Any())
            {
                return null;
            }

            var connections = new List<Connection>();
            // The non-null connections are passed to IsGroupAllowed as context for each group
            // check.
            var filteredConnections = arrayConnections.Where(z => z != null).ToList();

            foreach (var c in arrayConnections)
            {
                if (c == null)
                {
                    continue;
                }

                // A non-template connection in more than one group is replaced by one copy per
                // allowed group, and the original is not added. For example, Groups of length 3
                // with two allowed groups yields two copies, each with GroupMain set to its group.
                // If no group is allowed, the connection is left out entirely.
                if (c.Groups.Length > 1 && !c.SharedTemplate)
                {
                    var previousItemCopyParameters = new ConnectionCopyParameters()
                    {
                        ResetGroupName = true,
                    };

                    foreach (var group in c.Groups)
                    {
                        if (!IsGroupAllowed(group, filteredConnections))
                        {
                            continue;
                        }

                        // The same copy parameters object, which resets the group name, is reused
                        // for every copy.
                        var channge = c.Copy(previousItemCopyParameters);
                        channge.GroupMain = group;
                        connections.Add(channge);
                    }

                    continue;
                }

                // Connections in one group or none, and shared templates, are kept as the same
                // object.
                connections.Add(c);
            }

            // Gathers every connection with a non-empty GroupMain, ordered group by group. This
            // list only drives logging and ApplyUserForCommandLine. Since it holds the same
            // objects as connections, those changes show up in the returned array.
            var groupedConnections = (from x in connections
                                      where !string.IsNullOrEmpty(x.GroupMain)
                                      group x by x.GroupMain into g
                                      select g as IEnumerable<Connection>).SelectMany(x => x).ToList();

            if (groupedConnections.Count > 0)
            {
                // Per-connection details are logged only at the PasswordManagement debug level.
                if (OptionManager.Options.IsDebugLevel(DebugLevel.PasswordManagement))
                {
                    groupedConnections.ForEach(x =>
                    {
                        LogManager.LogInfo($"ConnectionManager.CleanupConnectionsToLoad: [Connection] Id '{x.ID}', Name '{x.Name}', to '{x.Group}' from '{x.HostWithPort}'");
                    });
                }
                groupedConnections.ForEach(ApplyUserForCommandLine);
            }

            return connections.ToArray();
        }

        private static void LogSaveConnectionLogResult(SaveConnectionLogResult saveConnectionLogResult, Connection connection, ConnectionEngine engine = null)
        {
            engine = engine ?? EngineCurrencyManager.CurrentUIEngine;

            // None returns at once, skipping the recent list and the view refresh. Both edit cases
            // also log a permission change when PermissionChanged is set.
            switch (saveConnectionLogResult)
            {
                case SaveConnectionLogResult.None:
                    return;
                case SaveConnectionLogResult.Add:
                    LogManager.LogConnectionAdded(connection);
                    break;
                case SaveConnectionLogResult.Edit:
                    LogManager.LogConnectionEdited(connection);

                    if (connection.PermissionChanged)
                    {
                        LogManager.LogConnectionPermissionsChanged(connection);
                    }

                    break;
                case SaveConnectionLogResult.PasswordChanged:
                    LogManager.LogConnectionPasswordChanged(connection);
                    break;
                case SaveConnectionLogResult.EditAndPasswordChanged:
                    LogManager.LogConnectionEdited(connection);
                    LogManager.LogConnectionPasswordChanged(connection);

                    if (connection.PermissionChanged)
                    {
                        LogManager.LogConnectionPermissionsChanged(connection);
                    }

                    break;
            }

            // Adds to the recent list unless this is an Add of a connection that has a
            // CreationSource.
            if (string.IsNullOrEmpty(connection.CreationSource) || saveConnectionLogResult != SaveConnectionLogResult.Add)
            {
                MRUConnectionManager.Add(connection);
            }

            RefreshConnectionViews(engine);
        }

        private static void SaveDirtyConnections(Connection connection, InternalConnectionList internalConnectionList, bool onlyStarRecentWhenApplied = false)
        {
            // The list is marked dirty only when the cloud sync reports that something was
            // applied.
            if (SyncChangesWithCloudApi(connection, internalConnectionList.List, onlyStarRecentWhenApplied))
            {
                internalConnectionList.MarkAsDirty();
            }
        }

        private static void SaveDirtyConnectionList(ConnectionEngine engine = null)
        {
            engine = engine ?? EngineCurrencyManager.CurrentUIEngine;

            // Skips marking while the data source is in a batch, and skips a list that is already
            // dirty.
            if (!DataSource.IsInBatch && !engine.InternalConnectionList.IsDirty)
            {
                engine.InternalConnectionList.MarkAsDirty();
            }
        }

        private static void SyncOfflineChanges(ConnectionEngine engine, Connection connection, bool updateDbLastUpdateData)
        {
            // Does nothing unless the app is offline and offline edits are allowed.
            if (!OfflineManager.IsOffline)
            {
                return;
            }

            if (!OfflineManager.AllowOfflineEdit)
            {
                return;
            }

            // A connection added offline keeps its Add action. Others are stamped with the current
            // time and user and flagged as Edit.
            if (connection.OfflineAction != OfflineAction.Add)
            {
                connection.UpdateDateTime = DateTime.Now;
                connection.UpdatedBy = UserManager.FormatConnectionLogUser(EngineCurrencyManager.DataSourceEngine.DataSourceSettings.ConnectionLogUserType);
                connection.OfflineAction = OfflineAction.Edit;
            }

            OfflineManager.SyncWithOffline(connection, engine.DataSource);
            OpenedConnectionManager.UpdateConnectionInfo(connection);

            // Post-edit operations run unless a private vault is current and its resolved type is
            // not Ferret.
            if (!PrivateConnectionManager.IsCurrent || engine.DataSource.PrivateVaultConnectionTypeResolved == PrivateVaultConnectionType.Ferret)
            {
                PerformPostEditionOperations(engine, true);
            }

            // Reloads the whole connection view only when the caller asks for it.
            if (updateDbLastUpdateData)
            {
                UIService.LoadAllConnectionView(true);
            }
        }

        private static void AutoRefreshLastUpdate()
        {
            if (!DataSource.IsAutoRefreshSupported)
            {
                return;
            }

            var autoRefreshInterval = DataSource.AutoRefreshInterval;

            // Thread.Sleep takes milliseconds, so the interval is floored at 3 seconds. A
            // configured 1000 becomes 3000, while 5000 stays 5000.
            if (autoRefreshInterval < 3000)
            {
                autoRefreshInterval = 3000;
            }

            ThreadManager.Invoke(() =>
            {
                Thread.Sleep(autoRefreshInterval);
            }, false);
        }

        /// <summary>
        /// Yields External unless there is a connection that is not excluded from opened sessions
        /// and a result that is not closed. In that case the type manager decides from the type and
        /// subtype.
        /// </summary>
        private static ConnectionLogCloseMode GetConnectionLogCloseMode(Connection connection, ConnectionResult result)
        {
            if (connection == null)
            {
                return ConnectionLogCloseMode.External;
            }

            if (result == null || connection.ExludeFromOpenedSession)
            {
                return ConnectionLogCloseMode.External;
            }

            if (!result.IsClosed)
            {
                return ConnectionTypeManager.SupportLogCloseEmbedded(connection.ConnectionType, connection.ConnectionSubType);
            }

            return ConnectionLogCloseMode.External;
        }

        private static void DoOfflineMode(List<OfflineChange> items, ConnectionEngine engine = null)
        {
            // Does nothing until the manager is ready.
            if (!IsReady)
            {
                return;
            }

            try
            {
                if (items is not null)
                {
                    // Queued changes are synced first, when given, and then offline data is
                    // processed.
                    OfflineManager.SyncOfflineChanges(items, true);
                }

                OfflineManager.ProcessOfflineData();
            }
            catch (Exception ex)
            {
                // On user cancel, the engine is reset, the manager is marked not ready and a new
                // random LoadedDataSourceID is assigned. Any other exception is rethrown with its
                // stack trace kept.
                if (ErrorManager.IsException<UserCancelConnectionException>(ex))
                {
                    engine = engine ?? EngineCurrencyManager.CurrentUIEngine;
                    engine.Reset(true, true, true);
                    IsReady = false;
                    LoadedDataSourceID = Guid.NewGuid();
                    return;
                }

                throw;
            }
        }

        private static Connection GetConnectionBeforeConnect(Connection connection)
        {
            // Without a descriptor for the type and subtype, the connection is returned unchanged.
            // Otherwise the descriptor's transformed connection is returned.
            var descriptor = ConnectionTypeManager.Find(connection.ConnectionType, connection.ConnectionSubType);

            switch (descriptor)
            {
                case null:
                    return connection;
                default:
                    return descriptor.TransformBeforeConnect(connection);
            }
        }
    }
}
