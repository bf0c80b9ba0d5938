/*
 * Describes an embedded-only entry that reuses an existing session, reporting
 * VPNApplication.ExistingSession, counting as existing and enabling credentials. Domain, user name
 * and password are read from and written to connection.VPN. A null connection makes the getters
 * return null and the setters return without change. Opening, closing and host handling fall back
 * to the base class defaults.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors
{
    public class ExistingSessionVPNTypeDescriptor : VPNTypeDescriptor
    {
        public ExistingSessionVPNTypeDescriptor()
            : base(BusinessResources.VPNApplication_ExistingSession, SvgNames.Existing)
        {
            this.Category = VPNTypeCategory.Other;
            this.IsEmbeddedOnly = true;
        }

        public override VPNApplication Application
        {
            get { return VPNApplication.ExistingSession; }
        }

        public override bool Existing
        {
            get { return true; }
        }

        /// <summary>
        /// Overrides the base default of false; the accessors below give the credentials storage in
        /// connection.VPN.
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

        public override void SetDomain(Connection connection, string domain)
        {
            if (connection == null)
                return;

            // These are the same connection.VPN fields that the existing-gateway descriptor uses,
            // so a value set through one reads back through the other.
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
