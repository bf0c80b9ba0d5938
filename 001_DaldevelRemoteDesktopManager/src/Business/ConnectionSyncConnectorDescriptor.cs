using Core;
using Core.Enum;
using Core.Interface;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class ConnectionSyncConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
