/*
 * Supplies the connector for serial connections by asking the connector factory for a connector
 * matched to this descriptor's Descriptor. The result depends only on the descriptor, not on the
 * connection or the open mode passed to CreateConnector.
 */
using Core;
using Daldevel.Connectors.Core;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Common.Attributes.Descriptor;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.Windows.Presentation.Data;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class NativeSerialConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        protected override Daldevel.RemoteDesktopManager.Business.Connectors.BaseConnector CreateConnector(IConnectorFactory connectorFactory, Connection connection, RemoteDesktopManager.OpenConnectionMode openConnectionMode)
        {
            return connectorFactory.ConnectorForConnectionTypeDescriptor(Descriptor, true, null);
        }
    }
}
