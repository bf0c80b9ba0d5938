using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The sessions that are open: each opened entry is watched (ConnectionWatcher) from the moment
    /// its connector returns until its session is closed.
    /// </summary>
    public static class OpenedConnectionManager
    {
        private static readonly object syncRoot = new object();
        private static readonly List<ConnectionWatcher> watchers = new List<ConnectionWatcher>();

        /// <summary>
        /// Whether the entry shown as current in the UI is one of the open sessions.
        /// </summary>
        public static bool IsCurrent => LastOpenConnection != null && IsOpened(LastOpenConnection);

        public static Connection LastOpenConnection { get; private set; }

        public static Connection[] OpenedConnections
        {
            get
            {
                UpdateOpenedConnections();
                lock (syncRoot)
                {
                    return watchers.Select(w => w.ConnectionResult.Connection).ToArray();
                }
            }
        }

        /// <summary>
        /// The opened sessions that run in a process of their own, each closed through it.
        /// </summary>
        public static OpenedConnection[] OpenedConnectionProcesses
        {
            get
            {
                UpdateOpenedConnections();
                lock (syncRoot)
                {
                    return watchers.Where(w => w.ConnectionResult.Process != null)
                                   .Select(w => (OpenedConnection)new OpenedConnectionProcess(w.ConnectionResult.Connection.ID, w.ConnectionResult.Connection.ConnectionType, w.ConnectionResult.Connection.ConnectionSubType, w.ConnectionResult.Connection.Name, OpenedMode.External, w.StartDate, w.ConnectionResult.Process))
                                   .ToArray();
                }
            }
        }

        public static void AddOpenedConnection(ConnectionWatcher watcher)
        {
            lock (syncRoot)
            {
                watchers.Add(watcher);
            }

            LastOpenConnection = watcher.ConnectionResult.Connection;
        }

        /// <summary>
        /// A session of the entry may be opened again while one is open when the entry, or the
        /// options for entries that keep the default, allow it.
        /// </summary>
        public static bool AllowMultipleConnection(Connection connection)
        {
            switch (connection.MetaInformation.AllowMultipleConnections)
            {
                case DefaultBoolean.True:
                    return true;
                case DefaultBoolean.False:
                    return false;
                default:
                    return OptionManager.Options.AllowMultipleConnectionPerSession;
            }
        }

        public static void ClearLastOpenConnection()
        {
            LastOpenConnection = null;
        }

        public static void Close(Guid connectionId)
        {
            foreach (var watcher in FindAll(w => w.ConnectionResult.Connection?.ID == connectionId))
            {
                CloseWatcher(watcher);
            }
        }

        public static void Close(SessionID sessionID)
        {
            foreach (var watcher in FindAll(w => w.ConnectionResult.Connection != null && sessionID.Equals(SessionID.FromConnection(w.ConnectionResult.Connection))))
            {
                CloseWatcher(watcher);
            }
        }

        public static ConnectionWatcher Find(Guid id)
        {
            return FindAll(w => w.ConnectionResult.Connection?.ID == id).FirstOrDefault();
        }

        public static ConnectionWatcher FindByConnectionType(Guid id, ConnectionType connectionType)
        {
            return FindAll(w => w.ConnectionResult.Connection?.ID == id && w.ConnectionResult.ConnectionType == connectionType).FirstOrDefault();
        }

        /// <summary>
        /// Brings the open session of the entry (in the given group) to the front.
        /// </summary>
        public static void Focus(Guid connectionID, ConnectionType connectionType, string groupMain)
        {
            var sessionID = new SessionID(connectionID, groupMain);
            var watcher = FindAll(w => w.ConnectionResult.Connection != null && w.ConnectionResult.ConnectionType == connectionType && sessionID.Equals(SessionID.FromConnection(w.ConnectionResult.Connection))).FirstOrDefault();
            watcher?.ConnectionResult.Focus();
        }

        public static bool IsOpened(Connection connection)
        {
            return IsOpened(connection, false);
        }

        /// <summary>
        /// With checkForConnectionType, a session counts only when it was opened as the entry's
        /// current kind.
        /// </summary>
        public static bool IsOpened(Connection connection, bool checkForConnectionType)
        {
            if (connection == null)
                return false;

            UpdateOpenedConnections();
            return FindAll(w => w.ConnectionResult.Connection?.ID == connection.ID && (!checkForConnectionType || w.ConnectionResult.ConnectionType == connection.ConnectionType)).Any();
        }

        /// <summary>
        /// A saved entry replaces the copy that its open sessions show.
        /// </summary>
        public static void UpdateConnectionInfo(Connection connection)
        {
            if (connection == null)
                return;

            foreach (var watcher in FindAll(w => w.ConnectionResult.Connection?.ID == connection.ID))
            {
                watcher.ConnectionResult.Connection.Name = connection.Name;
                watcher.ConnectionResult.Connection.Group = connection.Group;
            }

            if (LastOpenConnection?.ID == connection.ID)
                LastOpenConnection = connection;
        }

        /// <summary>
        /// Drops the sessions that have closed since the last look.
        /// </summary>
        public static void UpdateOpenedConnections()
        {
            lock (syncRoot)
            {
                watchers.RemoveAll(w => w.ConnectionResult.IsClosed);
            }
        }

        private static void CloseWatcher(ConnectionWatcher watcher)
        {
            watcher.ConnectionResult.Close();
            watcher.ConnectionResult.IsClosed = true;

            lock (syncRoot)
            {
                watchers.Remove(watcher);
            }
        }

        private static ConnectionWatcher[] FindAll(Func<ConnectionWatcher, bool> match)
        {
            lock (syncRoot)
            {
                return watchers.Where(match).ToArray();
            }
        }
    }
}
