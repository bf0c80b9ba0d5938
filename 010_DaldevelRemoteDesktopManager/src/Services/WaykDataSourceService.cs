/*
 * Exposes Wayk data source operations through IWaykDataSourceService by forwarding every call
 * unchanged to the static WaykDataSourceManager. The service keeps no state of its own, so every
 * result comes straight from the manager.
 */
using System;
using Core;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class WaykDataSourceService : IWaykDataSourceService
    {
        public string ServiceName => global::o.a(15874);

        /// <summary>
        /// Connect takes the data source object itself, while the other operations identify it only
        /// by its ID.
        /// </summary>
        public bool Connect(WaykConnectionDataSource dataSource)
        {
            return WaykDataSourceManager.Connect(dataSource);
        }

        public bool DeleteConnection(Guid dataSourceID, Guid connectionId)
        {
            return WaykDataSourceManager.DeleteConnection(dataSourceID, connectionId);
        }

        public void Disconnect(Guid dataSourceID)
        {
            WaykDataSourceManager.Disconnect(dataSourceID);
        }

        /// <summary>
        /// Get all the connections of the data source
        /// </summary>
        public Connection[] GetConnections(Guid dataSourceID)
        {
            return WaykDataSourceManager.GetConnections(dataSourceID);
        }

        public bool SaveConnection(Guid dataSourceID, Connection toSave)
        {
            return WaykDataSourceManager.SaveConnection(dataSourceID, toSave);
        }

        public bool ValidateConnection(Guid dataSourceID, Connection connection, out string message)
        {
            // The message out value is whatever the manager assigns, returned alongside its
            // validity result.
            return WaykDataSourceManager.ValidateConnection(dataSourceID, connection, out message);
        }
    }
}
