/*
 * Service for listing, saving, validating and deleting the connections of a Wayk data source given
 * by ID, and for disconnecting it.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IWaykDataSourceService : IService
    {
        Connection[] GetConnections(Guid dataSourceID);
        bool SaveConnection(Guid dataSourceID, Connection toSave);
        bool ValidateConnection(Guid dataSourceID, Connection connection, out string message);
        void Disconnect(Guid dataSourceID);
        bool DeleteConnection(Guid dataSourceID, Guid connectionId);
    }
}
