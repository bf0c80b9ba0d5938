/*
 * Describes a main-category native SSH type (VPNApplication.SSHNative) that supports credentials
 * and a dynamic port. Host, domain, user name and password are not kept in connection.VPN. They
 * live on a TerminalConnection chosen by GetTerminalConnection from the VPN's UseUnifiedVPN flag.
 * SetDynamicPort, by contrast, writes straight to the first port forward of connection.Terminal.
 * The credential and host accessors skip null connections.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors
{
    public class NativeSshVPNTypeDescriptor : VPNTypeDescriptor
    {
        public NativeSshVPNTypeDescriptor()
            : base(BusinessResources.VPNApplication_SSHNative, SvgNames.Ssh)
        {
            this.Category = VPNTypeCategory.Main;
            this.SupportHostRepository = HostTypeManager.IsRepositorySupported;
        }

        public override VPNApplication Application
        {
            get { return VPNApplication.SSHNative; }
        }

        public override bool SupportCredentials
        {
            get { return true; }
        }

        public override bool SupportDynamicPort
        {
            get { return true; }
        }

        public override string GetDomain(Connection connection)
        {
            return connection != null ? GetTerminalConnection(connection).Domain : null;
        }

        public override string GetHost(Connection connection)
        {
            return connection != null ? GetTerminalConnection(connection).Host : null;
        }

        public override OpenedConnection[] GetOpenedConnections()
        {
            return new OpenedConnection[0];
        }

        public override string GetPassword(Connection connection)
        {
            return connection != null ? GetTerminalConnection(connection).Password : null;
        }

        public override string GetUserName(Connection connection)
        {
            return connection != null ? GetTerminalConnection(connection).Username : null;
        }

        public override void SetDomain(Connection connection, string domain)
        {
            if (connection == null)
                return;

            GetTerminalConnection(connection).Domain = domain;
        }

        /// <summary>
        /// Ignores zero or negative ports and connections whose PortForwards array is null or
        /// empty. Otherwise only the first forward's SourcePort changes: for example, port 1080
        /// with two forwards sets PortForwards[0].SourcePort to 1080 and leaves PortForwards[1]
        /// untouched.
        /// </summary>
        public override void SetDynamicPort(Connection vpn, int port)
        {
            if (port <= 0) return;
            if (ArrayUtils.IsNullOrEmpty(vpn.Terminal.PortForwards)) return;
            vpn.Terminal.PortForwards[0].SourcePort = port;
        }

        public override void SetHost(Connection connection, string host)
        {
            if (connection == null)
                return;

            GetTerminalConnection(connection).Host = host;
        }

        public override void SetPassword(Connection connection, string password)
        {
            if (connection == null)
                return;

            GetTerminalConnection(connection).Password = password;
        }

        public override void SetUserName(Connection connection, string userName)
        {
            if (connection == null)
                return;

            GetTerminalConnection(connection).Username = userName;
        }

        /// <summary>
        /// With UseUnifiedVPN off the settings come from TerminalMac, and with it on they come from
        /// Terminal. So toggling the flag makes GetHost, GetUserName and the others read a
        /// different object's fields.
        /// </summary>
        private TerminalConnection GetTerminalConnection(Connection connection)
        {
            if (!connection.VPN.UseUnifiedVPN) return connection.TerminalMac;
            return connection.Terminal;
        }
    }
}
