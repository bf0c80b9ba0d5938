/*
 * Declares a named connection store, identified by a Guid, that lists, saves and deletes
 * Connection objects and exposes its engine.
 */
using System;
 
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public interface IConnectionDataSource
    {
        Guid ID { get; set; }
        string Name { get; set; }
        IConnectionEngine Engine { get; }
        bool DeleteConnection(Connection connection);
        Connection[] GetConnections();
        bool? SaveConnection(Connection connection);
    }
}
