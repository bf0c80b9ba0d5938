/*
 * Describes the Apple VPN type as a connection-broker category that supports credentials, reading
 * and writing host, domain, user name and password on the connection's VPN element. Each accessor
 * returns null or does nothing when the connection is null. It reports no opened connections and
 * treats every VPN as not opened.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors
{
    public class AppleVPNTypeDescriptor : VPNTypeDescriptor
    {
        public AppleVPNTypeDescriptor()
            : base(BusinessResources.VPNApplication_Apple, SvgNames.AppleVPN)
        {
            this.Category = VPNTypeCategory.ConnectionBroker;
            // Host repository support follows HostTypeManager's setting rather than being fixed.
            this.SupportHostRepository = HostTypeManager.IsRepositorySupported;
        }

        public override VPNApplication Application
        {
            get
            {
                return VPNApplication.Apple;
            }
        }

        public override bool SupportCredentials
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Unlike the other getters, this one also returns null when the connection has no VPN
        /// element.
        /// </summary>
        public override string GetDomain(Connection connection)
        {
            if (connection == null)
                return null;

            var vpnElement = connection.VPN;
            if (vpnElement == null)
                return null;

            return vpnElement.Domain;
        }

        /// <summary>
        /// The host is stored in the VPN element's Name.
        /// </summary>
        public override string GetHost(Connection connection)
        {
            if (connection == null)
                return null;

            return connection.VPN.Name;
        }

        /// <summary>
        /// Returns a fresh empty array, so callers always get a non-null, empty result.
        /// </summary>
        public override OpenedConnection[] GetOpenedConnections()
        {
            return new OpenedConnection[0];
        }

        public override string GetPassword(Connection connection)
        {
            if (connection == null)
                return null;

            return connection.VPN.Password;
        }

        public override string GetUserName(Connection connection)
        {
            if (connection == null)
                return null;

            return connection.VPN.UserName;
        }

        public override void SetDomain(Connection connection, string domain)
        {
            if (connection == null)
                return;

            connection.VPN.Domain = domain;
        }

        public override void SetHost(Connection connection, string host)
        {
            if (connection == null)
                return;

            connection.VPN.Name = host;
        }

        public override void SetPassword(Connection connection, string password)
        {
            if (connection == null)
                return;

            connection.VPN.Password = password;
        }

        public override void SetUserName(Connection connection, string userName)
        {
            if (connection == null)
                return;

            connection.VPN.UserName = userName;
        }

        /// <summary>
        /// Always false, so no Apple VPN is ever reported as already open.
        /// </summary>
        protected override bool IsOpened(VPNConnection vpn)
        {
            return false;
        }
    }

}
