/*
 * Turns the requested open mode into an embedded flag and asks the factory for a connector for
 * this descriptor.
 */
using Core;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Business.Connectors
{
    public class AppleRemoteDesktopConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        /// <summary>
        /// Embedded forces true and External forces false. Default, Custom and any other value
        /// defer to connection.OpenEmbedded. Unlike the add-on descriptor, no support flags are
        /// checked here.
        /// </summary>
        protected override BaseConnector CreateConnector(IConnectorFactory connectorFactory, Connection connection, OpenConnectionMode openConnectionMode)
        {
            bool openEmbedded;
            switch (openConnectionMode)
            {
                case OpenConnectionMode.Embedded:
                    openEmbedded = true;
                    break;
                case OpenConnectionMode.External:
                    openEmbedded = false;
                    break;
                default:
                    openEmbedded = connection.OpenEmbedded;
                    break;
            }
            return connectorFactory.ConnectorForConnectionTypeDescriptor(this.Descriptor, openEmbedded, null);
        }
    }
}
