using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the SyncType service, as the callers reach it through Kernel.
    /// </summary>
    public interface ISyncTypeService : IBaseConnectionTypeService<SyncConnectionType, SyncTypeDescriptor>
    {
        new SyncTypeDescriptor[] Descriptors { get; }
        string GetTypeID(SyncConnectionType connectionType, string connectionSubType);
        Connection[] SyncConnections { get; }
    }
}
