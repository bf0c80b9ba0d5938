/*
 * Describes the proxy tunnel VPN type, whose host, credentials and local port are stored on the
 * connection's ProxyTunnel settings rather than its VPN settings. It supports credentials and a
 * dynamic local port, and reports no opened connections.
 */
using Daldevel.RemoteDesktopManager.Business.VPNOpeners;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors
{
    public class ProxyTunnelVPNTypeDescriptor : VPNTypeDescriptor
    {
        #region Constructors

        public ProxyTunnelVPNTypeDescriptor()
            : base(BusinessResources.VPNApplication_ProxyTunnel, SvgNames.ProxyTunnel)
        {
            Category = VPNTypeCategory.infrastructureSoftware;
            // Read once when the descriptor is built, so this instance keeps the value
            // HostTypeManager gave at that moment.
            SupportHostRepository = HostTypeManager.IsRepositorySupported;
        }

        #endregion

        public override VPNApplication Application => VPNApplication.ProxyTunnel;

        public override bool SupportCredentials => true;

        public override bool SupportDynamicPort => true;

        #region Public Methods

        /// <summary>
        /// A null connection gives null; otherwise the host comes straight from ProxyTunnel.
        /// </summary>
        public override string GetHost(Connection connection)
        {
            if (connection == null) return null;

            return connection.ProxyTunnel.Host;
        }

        public override OpenedConnection[] GetOpenedConnections()
        {
            // Returns a new empty array on each call, so this type never lists running tunnels to
            // its callers.
            return new OpenedConnection[0];
        }

        public override string GetPassword(Connection connection)
        {
            if (connection == null) return null;

            return connection.ProxyTunnel.Password;
        }

        public override string GetUserName(Connection connection)
        {
            if (connection == null) return null;

            return connection.ProxyTunnel.Username;
        }

        /// <summary>
        /// Zero or negative ports are ignored and the existing LocalPort is kept. For example, port
        /// 0 leaves it unchanged, while 8080 sets LocalPort to 8080.
        /// </summary>
        public override void SetDynamicPort(Connection vpn, int port)
        {
            if (port <= 0) return;

            vpn.ProxyTunnel.LocalPort = port;
        }

        public override void SetHost(Connection connection, string host)
        {
            if (connection == null) return;

            connection.ProxyTunnel.Host = host;
        }

        public override void SetPassword(Connection connection, string password)
        {
            if (connection == null) return;

            connection.ProxyTunnel.Password = password;
        }

        public override void SetUserName(Connection connection, string userName)
        {
            if (connection == null) return;

            connection.ProxyTunnel.Username = userName;
        }

        #endregion
    }
}
