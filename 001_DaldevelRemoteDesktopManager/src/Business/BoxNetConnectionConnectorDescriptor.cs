using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Newtonsoft.Json.Linq;
using Core;

namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class BoxNetConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
