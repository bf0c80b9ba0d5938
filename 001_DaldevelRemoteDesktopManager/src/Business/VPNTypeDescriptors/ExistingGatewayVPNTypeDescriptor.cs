/*
 * Describes an embedded-only entry for reusing an existing gateway. It reports
 * VPNApplication.Gateway, counts as existing and enables credentials. Its getters and setters read
 * and write the domain, user name and password held in connection.VPN. A null connection is
 * treated as absent: the getters return null and the setters do nothing. Open, close and host
 * support come from the base class defaults.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors
{
    public class ExistingGatewayVPNTypeDescriptor : VPNTypeDescriptor
    {
        public ExistingGatewayVPNTypeDescriptor()
            : base(BusinessResources.VPNApplication_Gateway, SvgNames.Gateway)
        {
            this.Category = VPNTypeCategory.Other;
            this.IsEmbeddedOnly = true;
        }

        public override VPNApplication Application
        {
            get { return VPNApplication.Gateway; }
        }

        public override bool Existing
        {
            get { return true; }
        }

        /// <summary>
        /// Overrides the base default of false and pairs with the accessors below, which keep their
        /// values in connection.VPN.
        /// </summary>
        public override bool SupportCredentials
        {
            get { return true; }
        }

        public override string GetDomain(Connection connection)
        {
            return connection != null ? connection.VPN.Domain : null;
        }

        public override string GetPassword(Connection connection)
        {
            return connection != null ? connection.VPN.Password : null;
        }

        public override string GetUserName(Connection connection)
        {
            return connection != null ? connection.VPN.UserName : null;
        }

        /// <summary>
        /// The existing-session descriptor uses these same connection.VPN fields, so a value
        /// written here reads back identically through it.
        /// </summary>
        public override void SetDomain(Connection connection, string domain)
        {
            if (connection == null)
                return;

            connection.VPN.Domain = domain;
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
