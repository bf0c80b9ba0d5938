/*
 * Picks the embedded or external connector for VMRC entries from the entry's OpenEmbedded setting
 * and the requested open mode.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Managers;
using Core;


namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for VMRC Connection 
	/// </summary>
	public class VMwareVmrcConnectionConnectorDescriptor : ConnectionConnectorDescriptor
	{
		protected override BaseConnector CreateConnector(IConnectorFactory connectorFactory, Connection connection, OpenConnectionMode openConnectionMode)
		{
			var useEmbedded = connection.OpenEmbedded && openConnectionMode != OpenConnectionMode.External;

			// An Embedded request overrides the entry's setting, while External has already
			// cleared it above.
			if (openConnectionMode == OpenConnectionMode.Embedded)
			{
				useEmbedded = true;
			}

			return connectorFactory.ConnectorForConnectionTypeDescriptor(Descriptor, useEmbedded);
		}
	}
}
