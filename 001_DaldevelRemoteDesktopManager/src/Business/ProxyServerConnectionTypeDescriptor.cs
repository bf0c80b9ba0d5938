/*
 * Describes the proxy-server connection type: it registers its name, type value and icons and
 * places it in the remote-connection category. Only the host is mapped, onto the connection's
 * ProxyServer settings. For a null connection, GetHost returns an empty string and SetHost does
 * nothing.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Core;
using Core.Graphics;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager;

namespace Daldevel.RemoteDesktopManager.Business
{
    using Resources = Daldevel.RemoteDesktopManager.Properties.Resources;

    public class ProxyServerConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public ProxyServerConnectionTypeDescriptor() : base("ProxyServer", ConnectionType.DaldevelProxy, Image.ImageNamed(Properties.Resources.SessionProxyServerSmall), Image.ImageNamed(Properties.Resources.SessionProxyServerLarge), Image.ImageNamed(Properties.Resources.SessionProxyServer64x64))
        {
            ConnectionCategory = ConnectionCategory.RemoteConnection;
        }

        public override string GetHost(Connection connection)
        {
            if (connection == null)
            {
                return string.Empty;
            }
            return connection.ProxyServer.Host;
        }

        public override void SetHost(Connection connection, string host)
        {
            if (connection == null)
            {
                return;
            }
            connection.ProxyServer.Host = host;
        }
    }
}
