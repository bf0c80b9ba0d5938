/*
 * Adapts a connection type descriptor to the connector interface. It builds connectors through the
 * kernel's factory, picks the embedded or external connector by open mode, and gathers host
 * credentials for HTML export. The public CreateConnector passes Kernel.ConnectorFactory to a
 * protected virtual overload, so subclasses can change how connectors are created. The after-close
 * and after-connect hooks do nothing here, and the custom export returns no rows.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Exceptions;
using Daldevel.RemoteDesktopManager.Managers;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class ConnectionConnectorDescriptor : IConnectionConnectorDescriptor
    {
        private ConnectionTypeDescriptor _descriptor;
        public ConnectionTypeDescriptor Descriptor
        {
            get { return _descriptor; }
            set { _descriptor = value; }
        }

        public string HtmlStyleName
        {
            get
            {
                // Joins ConnectionType with SubType, so Descriptor must be set and must be a
                // BaseConnectionTypeDescriptor, or the access or cast throws.
                return this.Descriptor.ConnectionType + ((BaseConnectionTypeDescriptor)this.Descriptor).SubType;
            }
        }

        public virtual void AfterClose(ConnectionResult connectionResult)
        {

        }

        public void AfterConnect(Connection connection)
        {

        }

        public BaseConnector CreateConnector(Connection connection, OpenConnectionMode openConnectionMode)
        {
            return CreateConnector(Kernel.ConnectorFactory, connection, openConnectionMode);
        }

        public CredentialInfo GetCredentialInfo(Connection connection, HtmlExportMode exportMode)
        {
            CredentialInfo credentialInfo = new CredentialInfo();

            // In overview export with credential resolution turned on, the processed credentials
            // are returned as they come, which skips the checks below.
            if (exportMode == HtmlExportMode.Overview && BusinessManager.DataSourceService.DataSourceSettings.ResolveCredentialsInOverview)
            {
                return CredentialTypeManager.GetProcessedCredentials(connection, DataEntryConnectionType.Credential);
            }

            CredentialResolverConnectionTypeDescriptor subTypeDescriptor = CredentialTypeManager.Find(connection.Credentials.CredentialType, connection.Credentials.ConnectionSubType);
            // A null descriptor makes this comparison false and falls through. External resolvers
            // return a new CredentialInfo with none of the host values filled in, rather than
            // null.
            if (subTypeDescriptor?.Category == CredentialCategory.External)
            {
                return credentialInfo;
            }

            credentialInfo.UserName = Kernel.ConnectionTypeService.GetHostUserName(connection, false);
            credentialInfo.Password = Kernel.ConnectionTypeService.GetHostPassword(connection, false);
            credentialInfo.Domain = Kernel.ConnectionTypeService.GetHostDomain(connection, false);

            // Null is returned only when user name, domain and password are all null or empty. A
            // single non-empty value returns the object.
            if (string.IsNullOrEmpty(credentialInfo.UserName) && string.IsNullOrEmpty(credentialInfo.Domain) && string.IsNullOrEmpty(credentialInfo.Password))
            {
                return null;
            }

            return credentialInfo;
        }

        public BaseConnector SelectConnector(Connection connection, OpenConnectionMode openConnectionMode, BaseConnector externalConnector, BaseConnector embeddedConnector)
        {
            switch (openConnectionMode)
            {
                case OpenConnectionMode.ForceEmbedded:
                    return embeddedConnector;
                case OpenConnectionMode.ForceExternal:

                    return externalConnector;
                default:

                    // Any other mode follows the connection's OpenEmbedded flag: true returns
                    // embeddedConnector, false returns externalConnector, either one as passed.
                    return connection.OpenEmbedded?embeddedConnector: externalConnector;
            }
        }

        protected virtual BaseConnector CreateConnector(Core.IConnectorFactory connectorFactory, Connection connection, OpenConnectionMode openConnectionMode)
        {
            // The connection and mode are not used here; the connector comes from Descriptor
            // alone, with false and null passed to the factory.
            return connectorFactory.ConnectorForConnectionTypeDescriptor(Descriptor, false, null);
        }

        protected virtual OverviewRow[] ExportToHtmlCustom(Connection connection, HtmlExportParameters parameters)
        {
            return Array.Empty<OverviewRow>();
        }


    }
}
