using System.Security;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the DataEntryConnectionType service, as the callers reach it through Kernel.
    /// </summary>
    public interface IDataEntryConnectionTypeService : IBaseConnectionTypeService<DataEntryConnectionType, DataEntryConnectionTypeDescriptor>
    {
        ConnectionCustomAction[] GetEnabledClipboardCustomAction(Connection connection);
        string GetTypeID(DataEntryConnectionType connectionType, string connectionSubType);
        void TouchCopyCustomData(Connection connection, string customDataLabel, OpenSessionComment prompt = null);
    }
}
