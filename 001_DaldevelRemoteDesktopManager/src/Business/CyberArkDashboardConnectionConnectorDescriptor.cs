using Core;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Newtonsoft.Json.Linq;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <inheritdoc/>
    public class CyberArkDashboardConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
