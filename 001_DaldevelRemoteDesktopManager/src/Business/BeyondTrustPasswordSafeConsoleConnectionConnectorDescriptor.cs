using Core;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class BeyondTrustPasswordSafeConsoleConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
