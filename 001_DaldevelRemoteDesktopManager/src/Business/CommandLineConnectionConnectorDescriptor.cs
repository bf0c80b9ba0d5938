using Core;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;

namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class CommandLineConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
