/*
 * Describes the Custom VPN type as a connection-broker category with credential support. It maps
 * host, domain, user name and password onto the generic fields of the connection's VPN element.
 * Getters return null and setters do nothing for a null connection, and it reports no opened
 * connections.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors
{
    public class CustomVPNTypeDescriptor : VPNTypeDescriptor
    {
        public CustomVPNTypeDescriptor()
            : base(BusinessResources.VPNApplication_Custom, SvgNames.CustomVPN)
        {
            this.Category = VPNTypeCategory.ConnectionBroker;
            // Host repository support is taken from HostTypeManager, as for the Apple type.
            this.SupportHostRepository = HostTypeManager.IsRepositorySupported;

        }

        public override VPNApplication Application
        {
            get
            {
                return VPNApplication.Custom;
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
        /// Reads the generic Domain field, the same one the Apple descriptor uses.
        /// </summary>
        public override string GetDomain(Connection connection)
        {
            if (connection == null)
                return null;

            return connection.VPN.Domain;
        }

        /// <summary>
        /// SetHost writes the same Name field, so the host and the VPN's name are one value.
        /// </summary>
        public override string GetHost(Connection connection)
        {
            if (connection == null)
                return null;

            return connection.VPN.Name;
        }

        /// <summary>
        /// Always an empty array, never null.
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

        /// <summary>
        /// Writes the generic Password field; a null connection is ignored rather than treated as
        /// an error.
        /// </summary>
        public override void SetPassword(Connection connection, string password)
        {
            if (connection == null)
                return;

            connection.VPN.Password = password;
        }

        /// <summary>
        /// Stores into the generic UserName field, which the Cisco descriptor does not use.
        /// </summary>
        public override void SetUserName(Connection connection, string userName)
        {
            if (connection == null)
                return;

            connection.VPN.UserName = userName;
        }
    }

}
