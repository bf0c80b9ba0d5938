/*
 * Describes a main-category VPN type mapping to VPNApplication.Microsoft. Its host, domain, user
 * name and password all live in connection.VPN, with the host stored in the VPN's Name field. When
 * the connection is null, the getters return null and the setters return early. It reports no
 * opened connections. It does not override the protected IsOpened check, so the base reports the
 * VPN as not opened.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Drawing;

namespace Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors
{
    public class MicrosoftVPNTypeDescriptor : VPNTypeDescriptor
    {
        public MicrosoftVPNTypeDescriptor()
            : base(BusinessResources.VPNApplication_Microsoft, SvgNames.MicrosoftVPN)
        {
            this.Category = VPNTypeCategory.Main;
            // Host repository support is copied once, at construction, from
            // HostTypeManager.IsRepositorySupported, so a later change to that value is not seen
            // by this instance.
            this.SupportHostRepository = HostTypeManager.IsRepositorySupported;
        }

        public override VPNApplication Application
        {
            get { return VPNApplication.Microsoft; }
        }

        public override bool SupportCredentials
        {
            get { return true; }
        }

        public override string GetDomain(Connection connection)
        {
            return connection != null ? connection.VPN.Domain : null;
        }

        /// <summary>
        /// The host for this type is the VPN's Name, so SetHost and GetHost round-trip through that
        /// one field.
        /// </summary>
        public override string GetHost(Connection connection)
        {
            return connection != null ? connection.VPN.Name : null;
        }

        public override OpenedConnection[] GetOpenedConnections()
        {
            return new OpenedConnection[0];
        }

        public override string GetPassword(Connection connection)
        {
            return connection != null ? connection.VPN.Password : null;
        }

        public override string GetUserName(Connection connection)
        {
            return connection != null ? connection.VPN.UserName : null;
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
    }
}
