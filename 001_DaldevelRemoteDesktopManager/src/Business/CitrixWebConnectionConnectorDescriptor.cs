/*
 * Builds the Citrix Web connector as embedded or external, according to the open mode and the
 * entry's preference.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Newtonsoft.Json.Linq;
using Core;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class CitrixWebConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        /// <inheritdoc/>
        protected override Business.Connectors.BaseConnector CreateConnector(IConnectorFactory connectorFactory, Connection connection, OpenConnectionMode openConnectionMode)
        {
            // Example: Default mode with OpenEmbedded false gives false; Embedded mode gives true
            // regardless of the entry; any other mode gives false.
            bool openEmbedded = openConnectionMode == OpenConnectionMode.Embedded || (openConnectionMode == OpenConnectionMode.Default && connection.OpenEmbedded);

            return connectorFactory.ConnectorForConnectionTypeDescriptor(this.Descriptor, openEmbedded);
        }
    }
}
