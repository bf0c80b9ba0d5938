/*
 * Creates the connector by asking the factory for the one matching this descriptor's Descriptor,
 * passing true. The connection and open mode arguments go unused.
 */
using Core;
using Core.Managers;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Properties;


namespace Daldevel.RemoteDesktopManager.Business
{
    
    public class NativeTelnetConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        protected override BaseConnector CreateConnector(IConnectorFactory connectorFactory, Connection connection, OpenConnectionMode openConnectionMode)
        {
            return connectorFactory.ConnectorForConnectionTypeDescriptor(Descriptor, true);
        }
    }

}
