/*
 * Chooses whether an SSH shell connection opens embedded or external when its connector is
 * created.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class NativeSshShellConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        protected override BaseConnector CreateConnector(Core.IConnectorFactory connectorFactory, Connection connection, OpenConnectionMode openConnectionMode)
        {
            // Embedded mode always embeds and External never does; any other mode embeds only when
            // connection.OpenEmbedded is true.
            return connectorFactory.ConnectorForConnectionTypeDescriptor(Descriptor, openConnectionMode == OpenConnectionMode.Embedded ||                                                                                    connection.OpenEmbedded && openConnectionMode != OpenConnectionMode.External);
        }
    }
}
