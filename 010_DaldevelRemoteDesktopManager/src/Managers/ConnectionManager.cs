/*
 * Holds the shared static state for the current data source's connection list, and answers whether
 * actions such as close, focus, log off or running scripts apply to a selection of entries. The
 * selection checks ask OpenedConnectionManager, PolicyManager and SecurityManager; on null or
 * empty input they return false, except the quick-script check, which returns Available. The event
 * accessors swap the shared delegate with a compare-and-exchange loop, so handlers can be added or
 * removed from several threads without losing one. AddConnections sends each new entry to the
 * engine list, to the offline store or to MoveConnections, depending on the offline and private
 * modes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Timers;

using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ConnectionManager
    {

        #region Fields / Constructors

        private static readonly object refreshTimerLock = new object();
        /// <summary>
        /// The interval is in milliseconds, so 1000 is one second.
        /// </summary>
        private static readonly System.Timers.Timer refreshTimer = new System.Timers.Timer(1000);
        private static BaseConnectionDataSource _dataSource = null;
        private static Guid logoffSessionDataSourceID = Guid.Empty;
        private static Action currentConnectionChanged;
        private static bool refreshRequested = false;
        private static bool isInLogOffState = false;
        private static bool _isReady = false;
        /// <summary>
        /// Keyed by data source instance, so each source has at most one loaded flag.
        /// </summary>
        private static readonly Dictionary<BaseConnectionDataSource, bool> dataSourceLoadedStates = new Dictionary<BaseConnectionDataSource, bool>();
        private static Guid lastRefreshDataSourceID = Guid.Empty;
        private static bool isRefreshing = false;
        private static Guid loadedDataSourceID;
        private static bool loading;
        #endregion

        #region Properties

        public static event Action CurrentConnectionChanged
        {
            add
            {
                Action preValue;
                Action handler = currentConnectionChanged;
                do
                {
                    preValue = handler;
                    Action newValue = (Action)Delegate.Combine(preValue, value);
                    // CompareExchange stores newValue only if the field still holds preValue, and
                    // returns what the field actually held; if another thread changed it in
                    // between, the loop retries with that fresher delegate.
                    handler = Interlocked.CompareExchange(ref currentConnectionChanged, newValue, preValue);
                    
                } while (preValue != handler);
            }
            remove
            {
                Action preValue;
                Action handler = currentConnectionChanged;

                do
                {
                    preValue = handler;
                    // Delegate.Remove returns the original list when value is not subscribed, so
                    // removing an unknown handler stores the same delegate again.
                    Action newValue = (Action)Delegate.Remove(preValue, value);
                    handler = Interlocked.CompareExchange(ref currentConnectionChanged, newValue, preValue);

                } while (preValue != handler);
            }
        }

        /// <summary>
        /// Returns a new array, so callers can't add to or remove from the engine's list through
        /// it, though the Connection objects are shared.
        /// </summary>
        public static Connection[] Connections
        {
            get
            {
                // The list is sorted before copying only outside a batch; during a batch the copy
                // keeps the list's current order.
                if (DataSource == null || !DataSource.IsInBatch)
                {
                    var engine = EngineCurrencyManager.Engine(DataSource);

                    if (engine == null)
                    {
                        return new Connection[0];
                    }

                    engine.InternalConnectionList.Sort(false);
                }

                return EngineCurrencyManager.Engine(DataSource).InternalConnectionList.ToArray();
            }
        }

        public static BaseConnectionDataSource CurrentDataSource => DataSource;

        public static string DataSourceID => DataSource?.ID.ToString();

        public static Guid? DataSourceIDGuid => DataSource?.ID;

        /// <summary>
        /// Falls back to a fresh settings object when no engine is loaded, so callers never get
        /// null.
        /// </summary>
        public static DataSourceSettings DataSourceSettings => EngineCurrencyManager.DataSourceEngine?.DataSourceSettings ?? new DataSourceSettings();

        public static bool DisableRefreshTimer { get; set; } = false;

        public static bool IsInLogOffState { get => isInLogOffState; private set => isInLogOffState = value; }

        public static bool IsReady { get => _isReady; set => _isReady = value; }

        /// <summary>
        /// Registration must be ready, and then either the connection list is ready or the
        /// application is offline.
        /// </summary>
        public static bool IsReadyOrOffline => RegistrationManager.IsReady && (IsReady || OfflineManager.IsOffline);

        public static bool RefreshTimerRunning { get; private set; } = false;

        #endregion

        #region Methods
  
        /// <summary>
        /// Entries from different data sources with the same ID are never equal; same-instance
        /// references short-circuit to true.
        /// </summary>
        public static bool AreEquals(Connection c1, Connection c2)
        {
            if (c1 == null || c2 == null)
                return false;

            if (object.ReferenceEquals(c1, c2))
                return true;

            if (c1.DataSourceID != c2.DataSourceID)
                return false;

            if (c1.ID != c2.ID)
                return false;

            // When each entry sits in exactly one group, equal IDs are enough, even if those
            // groups differ; otherwise the main group must match too.
            if (c1.Groups.Length == 1 && c2.Groups.Length == 1)
                return true;

            return c1.GroupMain == c2.GroupMain;
        }
        public static bool CanCloseConnection(Connection connection)
        {
            return CanCloseConnection(new[] { connection });
        }
        /// <summary>
        /// Only the first entry is examined; an entry that isn't open can still be closed if it is
        /// a command-line type.
        /// </summary>
        public static bool CanCloseConnection(Connection[] currentConnections)
        {
            if (currentConnections == null || currentConnections.Length < 1)
                return false;

            if (!OpenedConnectionManager.IsOpened(currentConnections[0], false))
            {
                return currentConnections[0].ConnectionType == ConnectionType.CommandLine;
            }

            return true;
        }
        /// <summary>
        /// True as soon as any one entry in the selection is open.
        /// </summary>
        public static bool CanCloseConnections(Connection[] currentConnections)
        {
            if (currentConnections == null || currentConnections.Length < 1)
            {
                return false;
            }

            foreach (var connection in currentConnections)
            {
                if (OpenedConnectionManager.IsOpened(connection, false))
                {
                    return true;
                }
            }

            return false;
        }

        public static bool CanEditOnOpen(Connection connection)
        {
            if (connection == null)
                return false;
            return SecurityManager.EnableEdit(connection);
        }
        /// <summary>
        /// An empty or null selection counts as Available; a single non-terminal, non-PowerShell
        /// entry makes the whole selection invalid.
        /// </summary>
        public static QuickScriptActionState CanExecuteQuickScript(Connection[] currentConnections)
        {
            if (ArrayUtils.IsNullOrEmpty(currentConnections))
                return QuickScriptActionState.Available;

            if (currentConnections.Any(c => !c.IsTypeTerminalOrPowershell))
                return QuickScriptActionState.InvalidTypeOfConnection;

            return QuickScriptActionState.Available;
        }
        public static bool CanExecuteScript(Connection[] currentConnections)
        {
            if (currentConnections == null || currentConnections.Length < 1)
            {
                return false;
            }

            return currentConnections.Any(c => c.IsTypeScript);
        }

        public static bool CanExecuteTerminalScript(Connection[] currentConnections)
        {

            // At least one terminal or PowerShell entry is enough, but the policy can still veto
            // the action.
            if (currentConnections != null && currentConnections.Length >= 1 && currentConnections.Any(c => c.IsTypeTerminalOrPowershell))
            {
                return (PolicyManager.Policy.DisableExecuteScriptsViaTerminal == false);
            }

            return false;
        }
        public static bool CanFocusConnection(Connection currentConnection)
        {
            if (currentConnection == null)
            {
                return false;
            }

            return CanFocusConnection(new[] { currentConnection }, false);
        }
        public static bool CanFocusConnection(Connection[] currentConnections, bool checkForConnectionType = false)
        {
            // A null array gives a null Length, which is not 1, so it returns false like any
            // selection of two or more.
            if (currentConnections?.Length == 1)
            {
                if (OpenedConnectionManager.IsOpened(currentConnections[0], checkForConnectionType))
                {
                    // Embedded entries are excluded even when open.
                    return (currentConnections[0].ConnectionType != ConnectionType.Embedded);
                }
            }
            return false;
        }

        public static bool CanLogOffConnections(Connection[] currentConnections)
        {
            if (currentConnections == null || currentConnections.Length == 0)
            {
                return false;
            }
            else
            {
                // True if at least one selected entry can log off.
                return currentConnections.Any(c => c.CanLogoff == true);
            }
        }
        /// <summary>
        /// Loads from the data source what the entries leave out until it is needed (their
        /// sensitive fields and passwords), so that an export holds the whole entries.
        /// </summary>
        public static void AddConnectionFromDataSource(IEnumerable<Connection> connections)
        {
            ActionService.ResolveSensitivesAndPasswords(connections);
        }

        /// <summary>
        /// Entries added offline skip the checks below, because of the continue at the end of
        /// that branch; without offline edit rights they are not added at all.
        /// </summary>
        public static void AddConnections(BaseConnectionDataSource dataSource, List<Connection> connections)
        {
            var logoffConnections = new List<Connection>();

            // The engine is taken from the data source passed in, before the loop may switch
            // dataSource to the private one, so shared entries still land in the original engine.
            ConnectionEngine engine = dataSource.Engine;
            foreach (var connection in connections)
            {
                // The switch persists for later entries and for the final MoveConnections call,
                // since dataSource is never restored.
                if (PrivateConnectionManager.IsCurrent && !connection.SharedTemplate)
                {
                    dataSource = PrivateConnectionManager.PrivateDataSource;
                }

                if (OfflineManager.IsOffline)
                {
                    if (!OfflineManager.AllowOfflineEdit)
                        continue;

                    // Offline-created entries are stamped and flagged with OfflineAction.Create so
                    // the offline layer can tell they are new.
                    connection.CreatedBy = SecurityManager.CurrentWindowsUserName;
                    connection.CreationDateTime = DateTime.UtcNow;
                    connection.OfflineAction = OfflineAction.Create;

                    if (PrivateConnectionManager.IsCurrent && !(connection.SharedTemplate))
                    {
                        // Private non-template entries are not added to the engine here; they are
                        // collected and handed to MoveConnections at the end.
                        logoffConnections.Add(connection);
                    }
                    else
                    {
                        PrepareNewConnection(connection);
                        OfflineManager.SyncWithOffline(connection, dataSource);

                        engine.InternalConnectionList.Add(connection);
                        // The view is refreshed after each offline add, and again once after the
                        // loop.
                        UIService.FrmMain.RefreshView(false);
                    }
                    continue;
                }

                // Reached only when online.
                if (!IsReady)
                    continue;
                
                if (dataSource.IsExpired)
                {
                    UIService.ShowExpiredSubscriptionMessage();
                    continue;
                }

                // Re-adding an ID that is already in the engine replaces the old object: for
                // example, importing an entry with an existing ID removes and disposes the old one
                // before the new one is added below.
                var existing = engine.FindConnection(connection.ID);
                // Make sure there's no duplicate ID
                if (existing != null)
                {
                    engine.InternalConnectionList.Remove(existing);
                    existing.Dispose();
                }

                connection.CreatedBy = SecurityManager.CurrentWindowsUserName;
                connection.CreationDateTime = DateTime.UtcNow;

                // Shared templates are not put in the visible list, but they are still passed to
                // OfflineManager.Merge.
                if (PrivateConnectionManager.IsCurrent == false)
                {
                    // Normal Shared connection
                    if (!connection.SharedTemplate)
                    {
                        engine.InternalConnectionList.Add(connection);
                    }
                    OfflineManager.Merge(engine, connection);
                }
                else
                {
                    // Online private entries, templates included, are collected for
                    // MoveConnections rather than added to the engine here.
                    logoffConnections.Add(connection);
                }
            }
            // Only the private entries collected above go to MoveConnections.
            MoveConnections(logoffConnections, dataSource);
            UIService.FrmMain.RefreshView(false);
        }

        public static Connection[] ChangeConnectionsIDs(Connection[] connections, RDMImport rdmImport = null)
        {
            // Keeps the overload that takes an out parameter, discards that out value, and returns
            // only the re-identified entries.
            return ChangeConnectionsIDs(connections, out var _, rdmImport);
        }
        #endregion
    }
}
