/*
 * Describes SSH tunnel connections for HTML export and for opening. ExportToHtmlCustom lists the
 * host first, then one group of rows for each port forward. CreateConnector asks the factory for a
 * connector based on the descriptor.
 */
using System;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class NativeSshTunnelConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        /// <summary>
        /// Each forward adds a source row and, unless it is dynamic, a mode row and a destination
        /// row. Example: one local forward and one dynamic forward give 1 + 3 + 1 = 5 rows.
        /// </summary>
        protected override OverviewRow[] ExportToHtmlCustom(Connection connection, HtmlExportParameters parameters)
        {
            if (connection == null || parameters == null)
            {
                // An empty array rather than null, so callers can enumerate the result without a
                // check.
                return Array.Empty<OverviewRow>();
            }
            
            var result = new List<OverviewRow>();

            result.Add(new OverviewRow
            {
                ClassName = IOFile.HostClassName, 
                Label = UIResources.lblHost,
                Value = connection.Host
            });

            var portForwards = connection.Terminal.PortForwards;
                for (var index = 0; index < portForwards.Length; index++)
                {
                    var portForward = portForwards[index];
                    
                    result.Add(new OverviewRow
                    {
                        ClassName = IOFile.SourceClassName, 
                        Label = UIResources.gbSource,
                        Value = string.Format(IOFile.HostPortFormat, portForward.Source, portForward.SourcePort)
                    });
                    // A dynamic forward has no fixed destination, so only its source is shown.
                    if (portForward.Mode != PortForwardMode.Dynamic)
                    {
                        result.Add(new OverviewRow
                        {
                            ClassName = IOFile.ModeClassName,
                            Label = UIResources.gbMode,
                            Value = Kernel.LocalizationService.GetEnumText(portForward.Mode)
                        });
                        result.Add(new OverviewRow
                        {
                            ClassName = IOFile.DestinationClassName,
                            Label = UIResources.gbDestination,
                            Value = string.Format(IOFile.HostPortFormat, portForward.Destination, portForward.DestinationPort)
                        });
                    }
                }

                return result.ToArray();
        }

        /// <summary>
        /// The connector depends only on Descriptor. The same call is made for every connection and
        /// open mode.
        /// </summary>
        protected override BaseConnector CreateConnector(Core.IConnectorFactory connectorFactory, Connection connection, OpenConnectionMode openConnectionMode)
        {
            return connectorFactory.ConnectorForConnectionTypeDescriptor(Descriptor, true, null);
        }
    }
}
