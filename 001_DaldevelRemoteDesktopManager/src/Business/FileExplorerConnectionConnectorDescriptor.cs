/*
 * Picks an embedded or external file explorer connector and asks the factory for the one matching
 * Descriptor. External mode always yields a non-embedded connector. In any other mode the
 * connector is embedded when the connection has OpenEmbedded set or the mode is Embedded.
 */
using Core;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Properties;


namespace Daldevel.RemoteDesktopManager.Business
{
    public class FileExplorerConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        public FileExplorerConnectionConnectorDescriptor()
        {
        }

        protected override BaseConnector CreateConnector(IConnectorFactory connectorFactory, Connection connection, OpenConnectionMode openConnectionMode)
        {
            bool isEmbedded = openConnectionMode != OpenConnectionMode.External
                && (connection.OpenEmbedded || openConnectionMode == OpenConnectionMode.Embedded);
            return connectorFactory.ConnectorForConnectionTypeDescriptor(Descriptor, isEmbedded);
        }
    }
}
