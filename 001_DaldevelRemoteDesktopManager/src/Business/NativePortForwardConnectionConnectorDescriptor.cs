/*
 * Describes the native port-forward connection for HTML export and for opening. The export
 * produces a host row and a table with one line per forward, taken from the connection's Terminal
 * settings. Opening asks the connector factory for the connector that belongs to this descriptor.
 */
using Core;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class NativePortForwardConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        protected override OverviewRow[] ExportToHtmlCustom(Connection connection, HtmlExportParameters parameters)
        {
            // Without Terminal settings or export parameters, nothing is exported rather than a
            // partial overview.
            if (connection?.Terminal == null || parameters == null)
            {
                return Array.Empty<OverviewRow>();
            }

            List<OverviewRow> overviewRows = new List<OverviewRow>();
            overviewRows.Add(new OverviewRow { ClassName = IOFile.HostClassName, Label = UIResources.lblHost, Value = connection.Terminal.Host });
            // Each forward becomes mode, "source:port" and "destination:port". A Dynamic forward
            // from "localhost" port 1080 gives its localized mode, "localhost:1080" and an empty
            // destination. With no forwards, Rows is null or empty and Value is empty, so the
            // tooltip text appears only when a forward exists.
            overviewRows.Add(new OverviewTable
            {
                Headers = new[]
                {
                    UIResources.gbMode, 
                    UIResources.gbSource, 
                    UIResources.gbDestination
                },
                Rows = connection.Terminal.PortForwards?.Select(r => new[]
                {
                    new OverviewTable.Entry(Kernel.LocalizationService.GetEnumText(r.Mode)),
                    new OverviewTable.Entry($"{r.Source}:{r.SourcePort}"),
                    new OverviewTable.Entry(r.Mode == PortForwardMode.Dynamic ? string.Empty : $"{r.Destination}:{r.DestinationPort}")
                }).ToArray(),
                Value = connection.Terminal.PortForwards?.Any() == true ? UIResources.tooltip_terminal_portForwardingExportHtmlIE : string.Empty
            });

            return overviewRows.ToArray();
        }

        protected override BaseConnector CreateConnector(IConnectorFactory connectorFactory, Connection connection, OpenConnectionMode openConnectionMode)
        {
            // The factory chooses the connector from the descriptor alone, with the flag set to
            // true.
            return connectorFactory.ConnectorForConnectionTypeDescriptor(Descriptor, true);
        }
    }
}
