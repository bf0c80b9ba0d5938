/*
 * Builds connectors for add-on connection types and lets the add-on react after a session closes.
 * CreateConnector picks embedded or external hosting from the requested mode, the connection's own
 * setting and the descriptor's support flags, then asks the factory for a connector bound to the
 * add-on descriptor. AfterClose runs the base handling first, then passes the closed connection's
 * add-on properties to the add-on's ISessionAddOn2 hook when it has one.
 */
using Core;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business.Connectors
{
    public class AddOnConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        #region Properties

        /// <summary>
        /// The as-cast yields null when the base Descriptor is some other descriptor type.
        /// </summary>
        public AddOnConnectionTypeDescriptor AddOnDescriptor
        {
            get { return this.Descriptor as AddOnConnectionTypeDescriptor; }
        }

        #endregion

        #region Methods

        public override void AfterClose(Connectors.Results.ConnectionResult connectionResult)
        {
            base.AfterClose(connectionResult);

            // A missing result or a result without a connection ends the method after the base
            // handling has already run.
            if (connectionResult?.Connection is null)
                return;

            ISessionAddOn2 sessionAddon = this.AddOnDescriptor.SessionAddOn2;
            if (sessionAddon == null)
                return;

            sessionAddon.AfterClose(connectionResult.Connection.AddOn.Properties);
        }

        protected override BaseConnector CreateConnector(IConnectorFactory connectorFactory, Connection connection,
            OpenConnectionMode openConnectionMode)
        {
            // Embedded and Custom give an embedded connector only if the descriptor supports it.
            // External gives an external connector only if supported. Default follows
            // connection.OpenEmbedded. Every unsupported case breaks out to the external fallback
            // below, so a connector is always requested. For example, mode Embedded with
            // SupportEmbedded false ends with an external connector.
            switch (openConnectionMode)
            {
                case OpenConnectionMode.Embedded:
                    if (this.Descriptor.SupportEmbedded)
                        return connectorFactory.ConnectorForAddOnConnectionTypeDescriptor(this.AddOnDescriptor, true, null);
                    break;
                case OpenConnectionMode.Default:
                    if (connection.OpenEmbedded)
                    {
                        if (this.Descriptor.SupportEmbedded)
                            return connectorFactory.ConnectorForAddOnConnectionTypeDescriptor(this.AddOnDescriptor, true, null);
                        // When the connection asks for embedded but the descriptor cannot embed,
                        // it goes external without checking SupportExternal.
                        return connectorFactory.ConnectorForAddOnConnectionTypeDescriptor(this.AddOnDescriptor, false, null);
                    }

                    if (this.Descriptor.SupportExternal)
                        return connectorFactory.ConnectorForAddOnConnectionTypeDescriptor(this.AddOnDescriptor, false, null);
                    break;
                case OpenConnectionMode.External:
                    if (this.Descriptor.SupportExternal)
                        return connectorFactory.ConnectorForAddOnConnectionTypeDescriptor(this.AddOnDescriptor, false, null);
                    break;
                case OpenConnectionMode.Custom:
                    if (this.Descriptor.SupportEmbedded)
                        return connectorFactory.ConnectorForAddOnConnectionTypeDescriptor(this.AddOnDescriptor, true, null);
                    break;
            }

            return connectorFactory.ConnectorForAddOnConnectionTypeDescriptor(this.AddOnDescriptor, false, null);
        }

        #endregion
    }
}
