using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Services;

namespace Core
{
    /// <summary>
    /// Registered by the platform: gives the connector that opens entries of a type, embedded or
    /// external.
    /// </summary>
    public interface IConnectorFactory : IService
    {
        BaseConnector ConnectorForAddOnConnectionTypeDescriptor(AddOnConnectionTypeDescriptor descriptor, bool embedded, object parameters);

        BaseConnector ConnectorForConnectionTypeDescriptor(BaseConnectionTypeDescriptor descriptor, bool embedded = false, object parameters = null);
    }
}
