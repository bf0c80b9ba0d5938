namespace Daldevel.RemoteDesktopManager.Business;

using Daldevel.RemoteDesktopManager.Business.Connectors;
using Core;

public class VNCConnectionConnectorDescriptor : ConnectionConnectorDescriptor
{
    /// <summary>
    /// Standalone always wins: with OpenEmbedded set and Standalone requested, the viewer is still
    /// standalone. Otherwise either the entry's setting or Embedded mode alone is enough.
    /// </summary>
    protected override BaseConnector CreateConnector(IConnectorFactory connectorFactory, Connection connection, OpenConnectionMode openConnectionMode)
    {
        // Force embedded mode when the connection or the open mode asks for it, except in standalone mode
        var forceEmbedded = openConnectionMode != OpenConnectionMode.External && (connection.OpenEmbedded || openConnectionMode == OpenConnectionMode.Embedded);

        return connectorFactory.ConnectorForConnectionTypeDescriptor(this.Descriptor, forceEmbedded);
    }
}
