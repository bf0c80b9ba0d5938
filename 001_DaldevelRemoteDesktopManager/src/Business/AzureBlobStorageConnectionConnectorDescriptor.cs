/*
 * Builds the connector for Azure Blob Storage entries by asking the factory for this descriptor's
 * embedded connector.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Newtonsoft.Json.Linq;
using Daldevel.RemoteDesktopManager.Services;
using Core;

namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class AzureBlobStorageConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        /// <inheritdoc/>
        protected override Business.Connectors.BaseConnector CreateConnector(IConnectorFactory connectorFactory, Connection connection, OpenConnectionMode openConnectionMode)
        {
            // The connection and open mode are ignored; passing true requests the embedded variant
            // even when OpenConnectionMode asks otherwise.
            return connectorFactory.ConnectorForConnectionTypeDescriptor(this.Descriptor, true);
        }
    }
}
