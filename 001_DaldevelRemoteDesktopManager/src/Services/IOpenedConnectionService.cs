using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Managers;
using System;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the OpenedConnection service, as the callers reach it through Kernel.
    /// </summary>
    public interface IOpenedConnectionService : IService
    {
        void Close(Guid connectionId);
        ConnectionWatcher Find(Guid id);
        OpenedConnection[] OpenedConnections { get; }
        void UpdateOpenedConnections();
    }
}
