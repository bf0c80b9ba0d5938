/*
 * Overrides connector creation so FTP connections always get the non-embedded connector for
 * Descriptor, whatever the open mode or the connection's own embedding setting.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using Core;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class FtpConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        protected override BaseConnector CreateConnector(IConnectorFactory connectorFactory, Connection connection, RemoteDesktopManager.OpenConnectionMode openConnectionMode)
        {
            return connectorFactory.ConnectorForConnectionTypeDescriptor(Descriptor, false);
        }
    }
}
