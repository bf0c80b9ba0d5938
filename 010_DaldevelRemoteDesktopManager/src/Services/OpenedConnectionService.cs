/*
 * Tracks the connections currently open, and the one opened last, by passing every call to the
 * static OpenedConnectionManager. All properties are read again on each access, so they show the
 * manager's current list rather than a copy taken earlier.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Managers;
using System;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class OpenedConnectionService : IOpenedConnectionService
    {
        public bool IsCurrent => OpenedConnectionManager.IsCurrent;
        public Connection LastOpenConnection => OpenedConnectionManager.LastOpenConnection;
        /// <summary>
        /// Maps to the manager's OpenedConnectionProcesses array.
        /// </summary>
        public OpenedConnection[] OpenedConnections => OpenedConnectionManager.OpenedConnectionProcesses;

        public bool AllowMultipleConnection(Connection connection)
        {
            return OpenedConnectionManager.AllowMultipleConnection(connection);
        }

        public void ClearLastOpenConnection()
        {
            OpenedConnectionManager.ClearLastOpenConnection();
        }

        /// <summary>
        /// Closes by connection ID, while Find looks up the watcher by ID.
        /// </summary>
        public void Close(Guid connectionId)
        {
            OpenedConnectionManager.Close(connectionId);
        }

        public ConnectionWatcher Find(Guid id)
        {
            return OpenedConnectionManager.Find(id);
        }

        public bool IsOpened(Connection connection)
        {
            return OpenedConnectionManager.IsOpened(connection);
        }

        /// <summary>
        /// Refreshes the manager's shared list, which the properties above then report.
        /// </summary>
        public void UpdateOpenedConnections()
        {
            OpenedConnectionManager.UpdateOpenedConnections();
        }

        public string ServiceName => "Opened Connection Service";
        
    }
}
