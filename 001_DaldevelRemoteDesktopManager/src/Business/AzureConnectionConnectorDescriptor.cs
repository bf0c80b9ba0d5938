using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Newtonsoft.Json.Linq;
using Core;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class AzureConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
