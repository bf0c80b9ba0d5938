/*
 * Runs an ordered list of migration actions over connection data, either across a whole data
 * source or for a single connection. The position of each action in the list doubles as a data
 * version. The root connection's DataVersion records how many actions have already been applied.
 * Data-source migration runs the remaining actions in order and saves the new version after each
 * one. Single-connection migration runs every action on the connection and its children, and saves
 * locally only when something changed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;

using Daldevel.DatabaseUpgrade;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers.Migrate;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Configuration;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class MigrationConnectionManager
    {
        /// <summary>
        /// The action at index i brings data to version i + 1, so an action's position decides
        /// whether a stored DataVersion makes it run or be skipped.
        /// </summary>
        private static readonly List<MigrateConnectionAction> _actions;

        /// <summary>
        /// Runs the actions from index nextIndex to the end. For example, with DataVersion 3 and
        /// nine actions, the loop covers versions 4 through 9 and invokes _actions[3] through
        /// _actions[8]. The result is true if any action reported a change. An
        /// UnauthorizedAccessException or IOException stops the remaining steps and forces false.
        /// </summary>
        private static bool MigrateDataSource(ConnectionEngine engine, int nextIndex)
        {
            var nIndexCopy = nextIndex;
            var dsCopy = engine.DataSource;
            var connections = engine.Connections;
            var rootConnection = engine.RootConnection;
            var isSucceed = false;

            Kernel.UIService.ShowWaitProgress(String.Format(Properties.MsgResources.MigratingDataContentToVersionX, nextIndex + 1), _actions.Count - (nextIndex + 1), (waitProgressWindow) =>
             {
                 try
                 {
                     for (var dataVersion = nIndexCopy + 1; dataVersion <= _actions.Count; dataVersion++ )
                     {
                         // The progress window can be null, so progress reporting is optional and
                         // the migration still runs without it.
                         if (waitProgressWindow != null)
                         {
                             waitProgressWindow.SetProgress(dataVersion);
                         }

                         var descr = "v" + dataVersion;
                         LogManager.LogDebug(String.Format(Properties.MsgResources.MigratingDataContentToVersionX, descr), DebugLevel.Warning, false);
                         // Each version step runs in its own batch, and the finally block closes
                         // that batch even when the action throws.
                         dsCopy.BeginBatch();

                         try
                         {
                             // The action is evaluated before || so it always runs, even after an
                             // earlier step has already set isSucceed.
                             isSucceed = _actions[dataVersion - 1].Migrate(engine, connections) || isSucceed;

                             // The version is stored after every step, so a later call reads the
                             // last completed version and resumes at the next unapplied action.
                             if (rootConnection != null)
                             {
                                 rootConnection.Root.DataVersion = dataVersion;
                                 dsCopy.Engine.SaveRoot(rootConnection);
                             }
                         }
                         finally
                         {
                             dsCopy.EndBatch();
                         }
                     }
                 }
                 catch (UnauthorizedAccessException ex)
                 {
                     LogManager.LogDebug(ex, false, true);
                     isSucceed = false;
                 }
                 catch (IOException ex)
                 {
                     LogManager.LogDebug(ex, false, true);
                     isSucceed = false;
                 }
             });


            return isSucceed;
        }

        /// <summary>
        /// Moves a connection to the root group by clearing its Group. It returns true only when
        /// the group actually changed; a null connection or an already empty group returns false.
        /// </summary>
        private static bool CheckForChangeRootGroup(Connection connection)
        {
            if (connection == null || connection.Group == String.Empty)
            {
                return false;
            }

            connection.Group = String.Empty;

            return true;
        }

        /// <summary>
        /// Applies every action to the connection with no short-circuit, so each action gets its
        /// chance. It returns true if any of them modified the connection.
        /// </summary>
        private static bool CheckForChangesInConnection(Connection connection)
        {
            var ret = false;
            foreach (var action in _actions)
            {
                if (action.Migrate(connection))
                {
                    ret = true;
                }
            }
            return ret;
        }

        static MigrationConnectionManager()
        {
            _actions = new List<MigrateConnectionAction>();

            _actions.Add(new MigrateConnectionAction());
            _actions.Add(new MigrateLegacyConnectionAction());
            _actions.Add(new MigrateRtfSecureNoteAction());
            _actions.Add(new MigrateWalletAction());
            _actions.Add(new MigrateAlarmAndCustomAction());
            _actions.Add(new MigrateIntegratedSessionAddOnsAction());
            _actions.Add(new MigrateIntegratedOfficeDocumentAddOnsAction());
            _actions.Add(new MigrateEntryOTPSettingsAction());
            _actions.Add(new MigrateSecretServerSOAPAction());
        }

        public static MigrateConnectionAction[] Actions
        {
            get
            {
                return _actions.ToArray();
            }
        }

        public static void MigrateConnection(ConnectionEngine engine, Connection connection)
        {
            if (connection == null) return;

            // Non-administrators leave the connection unchanged and nothing is saved.
            if (!SecurityManager.IsAdministrator)
            {
                return;
            }

            var isModify = CheckForChangesInConnection(connection);

            connection.Children.ForEach(child =>
            {
                // Each check sits on the left of || so it runs for every child, even when an
                // earlier change already set isModify.
                isModify = CheckForChangesInConnection(child) || isModify;
                isModify = CheckForChangeRootGroup(child) || isModify;
            });

            // Saves only when something changed and an engine with a data source is available. The
            // save targets the local destination.
            if (isModify && engine != null && engine.DataSource != null)
            {
                ConnectionManager.SaveConnection(engine.DataSource, connection, null, ConnectionDataSourceDestination.Local, true, false);
            }
        }

        public static bool MigrateDataSource(ConnectionEngine engine)
        {
            var dataSource = engine.DataSource;
            var root = engine.RootConnection;

            // Any of these conditions leaves the data source untouched and returns false. Private
            // vault mode lets non-administrators migrate.
            if ((!SecurityManager.IsAdministrator && !dataSource.PrivateVaultMode) || !ConnectionManager.IsReady || OfflineManager.IsOffline || dataSource.IsReadOnly || !dataSource.CanMigrateDataSource() || RepositoryManager.IsNoneRepositoryCurrent || RegistrationManager.IsLimitedMode)
            {
                return false;
            }

            // When the root is missing, a supported private vault gets a new private root saved
            // with the engine's repository ID. Otherwise migration fails with a logged warning.
            if (root == null)
            {
                if (dataSource.PrivateVaultMode && dataSource.IsPrivateVaultMigrationSupported)
                {
                    root = Connection.CreateRoot(engine.RepositoryID.ToGuid());

                    root.RepositoryID = engine.RepositoryID;
                    root.IsPrivate = true;
                    engine.SaveRoot(root);
                }
                else
                {
                    LogManager.LogDebug(Properties.MsgResources.FailedToMigrateDataSource, DebugLevel.Warning, false);
                    return false;
                }
            }

            var nextIndex = root.Root.DataVersion;

            // A DataVersion at or beyond the action count means every action has already been
            // applied.
            if (nextIndex >= _actions.Count)
            {
                LogManager.LogDebug(Properties.MsgResources.ConnectionSourceAlreadyMigrated, DebugLevel.Warning, false);
                return false;
            }

            using (var profiler = DebugStopwatchManager.Create("Starting migration to " + nextIndex))
            {
                return MigrateDataSource(engine, nextIndex);
            }
        }

        /// <summary>
        /// Runs each action's personal-credentials migration on the connection. A null connection
        /// returns false; otherwise the result is true if any action made a change.
        /// </summary>
        public static bool MigrateMyPersonnalCredentials(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }

            var isModified = false;

            foreach (var action in _actions)
            {
                if (action.MigrateMyPersonalCredentials(connection))
                {
                    isModified = true;
                }
            }

            return isModified;
        }

        /// <summary>
        /// Runs a single given action over the supplied connections with a null engine. A null
        /// action is ignored.
        /// </summary>
        internal static void MigrateProgressState(Connection[] connectionObjects, MigrateConnectionAction migrateAction)
        {
            if (migrateAction == null)
            {
                return;
            }

            migrateAction.Migrate(null, connectionObjects);
        }
    }
}
