/*
 * Builds the connector for document entries by finding the document type descriptor that matches
 * the entry's document type and subtype, then letting that descriptor create the connector.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Core;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <inheritdoc/>
    public class ConnectionDocumentConnectorDescriptor : ConnectionConnectorDescriptor
    {
        /// <inheritdoc/>
        protected override Business.Connectors.BaseConnector CreateConnector(IConnectorFactory connectorFactory, Connection connection, OpenConnectionMode openConnectionMode)
        {
            // Requires connection.Document to be set; both the type and the subtype take part in
            // the lookup.
            var descriptor = DocumentTypeService.Find(connection.Document.DocumentType, connection.Document.ConnectionSubType);

            if (descriptor != null)
                return descriptor.CreateConnector(connection, openConnectionMode);

            // When no descriptor matches, no connector is returned.
            return null;
        }
    }

}
