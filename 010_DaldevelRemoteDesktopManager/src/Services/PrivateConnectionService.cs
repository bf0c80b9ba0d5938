/*
 * Gives IPrivateConnectionService callers the private vault held by PrivateConnectionManager: its
 * connection lists, engine, state flags and data source, plus lookup, load, save and refresh
 * calls. Every member but FindConnection forwards to a PrivateConnectionManager member of the same
 * name; FindConnection asks the Engine property instead. No state is kept here, so each read
 * reflects PrivateConnectionManager at that moment.
 */
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class PrivateConnectionService : IPrivateConnectionService
    {
        /// <summary>
        /// Connections and ConnectionWithSubConnections are two separate arrays from the manager;
        /// this class neither merges nor copies them.
        /// </summary>
        public Connection[] Connections => PrivateConnectionManager.Connections;

        public Connection[] ConnectionWithSubConnections => PrivateConnectionManager.ConnectionWithSubConnections;

        public ConnectionEngine Engine => PrivateConnectionManager.Engine;

        public bool IsCurrent => PrivateConnectionManager.IsCurrent;

        public bool IsReadOnly => PrivateConnectionManager.IsReadOnly;

        public bool IsReady => PrivateConnectionManager.IsReady;

        public BaseConnectionDataSource PrivateDataSource => PrivateConnectionManager.PrivateDataSource;

        public string ServiceName => nameof(PrivateConnectionService);

        public Connection[] ConnectionsNoMultiGroup()
        {
            return PrivateConnectionManager.ConnectionsNoMultiGroup();
        }

        /// <summary>
        /// A default ConnectionType is forwarded unchanged, and the manager decides whether that
        /// means any type.
        /// </summary>
        /// <summary>
        /// Null when the private vault is not loaded or holds no entry with this id.
        /// </summary>
        public Connection FindConnection(string connectionId)
        {
            return PrivateConnectionManager.Engine?.FindConnection(connectionId);
        }

        /// <summary>
        /// The result comes back as the manager built it; nothing here checks name for null or
        /// empty.
        /// </summary>
        public PrivateSearchStringResult FindConnectionIDByName(string name, ConnectionType connectionType = default(ConnectionType))
        {
            return PrivateConnectionManager.FindConnectionIDByName(name, connectionType);
        }

        public string GetPrivateConnectionCacheID()
        {
            return PrivateConnectionManager.GetPrivateConnectionCacheID();
        }

        /// <summary>
        /// Returns the data source that PrivateConnectionManager pairs with the one given; the
        /// mapping is the manager's.
        /// </summary>
        public BaseConnectionDataSource GetPrivateDataSource(BaseConnectionDataSource dataSource)
        {
            return PrivateConnectionManager.GetPrivateDataSource(dataSource);
        }

        /// <summary>
        /// A null data source, the default, reaches the manager unchanged, as it does in Refresh.
        /// </summary>
        public bool IsSupported(BaseConnectionDataSource dataSource = null)
        {
            return PrivateConnectionManager.IsSupported(dataSource);
        }

        /// <summary>
        /// Both arguments reach the manager untouched; nullIfNotChanged defaults to false.
        /// </summary>
        public string LoadConnectionContent(string cacheID, bool nullIfNotChanged = false)
        {
            return PrivateConnectionManager.LoadConnectionContent(cacheID, nullIfNotChanged);
        }

        public void Refresh(BaseConnectionDataSource dataSource = null)
        {
            PrivateConnectionManager.Refresh(dataSource);
        }

        public void SaveConnectionContent(string content)
        {
            PrivateConnectionManager.SaveConnectionContent(content);
        }

        /// <summary>
        /// The list is handed to the manager as is; which id comes back, and what happens for an
        /// empty list, is up to the manager.
        /// </summary>
        public string SelectConnectionFromList(List<string> connectionIDs)
        {
            return PrivateConnectionManager.SelectConnectionFromList(connectionIDs);
        }
    }
}
