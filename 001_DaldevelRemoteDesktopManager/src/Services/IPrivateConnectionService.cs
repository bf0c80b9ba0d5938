/*
 * Declares lookups over the private set of connections: find an entry by ID string, search IDs by
 * name with an optional type, and choose one ID from a list, with IsReady and IsCurrent reporting
 * its state.
 */
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the PrivateConnection service, as the callers reach it through Kernel.
    /// </summary>
    public interface IPrivateConnectionService : IService
    {
        Connection[] ConnectionWithSubConnections { get; }
        Connection FindConnection(string connectionId);
        /// <summary>
        /// default(ConnectionType) is the enum's zero value, passed when a caller gives no type.
        /// </summary>
        PrivateSearchStringResult FindConnectionIDByName(string name, ConnectionType connectionType = default(ConnectionType));
        bool IsCurrent { get; }
        bool IsReady { get; }
        string SelectConnectionFromList(List<string> connectionIDs);
    }
}
