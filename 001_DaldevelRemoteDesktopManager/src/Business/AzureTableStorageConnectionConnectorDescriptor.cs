using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Newtonsoft.Json.Linq;
using Daldevel.RemoteDesktopManager.Business.Extension;
using Core;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class AzureTableStorageConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
