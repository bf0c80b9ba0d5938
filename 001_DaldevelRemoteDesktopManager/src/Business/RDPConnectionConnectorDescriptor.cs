/*
 * Picks an embedded or external connector for RDP entries, and adds a console admin row to the
 * HTML export. Three checks in turn can set the embedded flag, and a last check can clear it, so
 * that last check wins.
 */
using System;
using Newtonsoft.Json;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Managers;
using Core;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for RDP Connection 
	/// </summary>
	public class RDPConnectionConnectorDescriptor : ConnectionConnectorDescriptor
	{
		protected override BaseConnector CreateConnector(IConnectorFactory connectorFactory, Connection connection, OpenConnectionMode openConnectionMode)
		{
			var hasFile = !string.IsNullOrEmpty(connection.RDPFileName) || !string.IsNullOrEmpty(connection.DataFileName);
			var useEmbedded = false;

			if (connection.RDP.RDPType == RDPType.Normal)
			{
				useEmbedded = true;
			}

			if (openConnectionMode == OpenConnectionMode.Embedded && !hasFile)
			{
				useEmbedded = true;
			}

			if (connection.OpenEmbedded)
			{
				useEmbedded = true;
			}

			// This runs last, so a linked RDP or data file, or an External request, forces an
			// external connector even for the Normal type or OpenEmbedded; for example, Normal
			// with an RDPFileName gives false.
			if (openConnectionMode == OpenConnectionMode.External || hasFile)
			{
				useEmbedded = false;
			}

			return connectorFactory.ConnectorForConnectionTypeDescriptor(Descriptor, useEmbedded);
		}

		protected override OverviewRow[] ExportToHtmlCustom(Connection connection, HtmlExportParameters parameters)
		{
			// Entries without console admin add no row, and get an empty array rather than null.
			if (!connection.Console)
				return Array.Empty<OverviewRow>();

			return new OverviewRow[]
			{
			new OverviewRow { ClassName = "ConsoleAdmin", Label = UIResources.lblConsoleAdmin, Value = BusinessManager.LocalizationService.GetYesNo(connection.Console) }
			};
		}
	}
}
