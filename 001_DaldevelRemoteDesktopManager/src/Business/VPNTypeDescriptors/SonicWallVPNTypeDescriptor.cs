/*
 * Describes a main-category VPN type mapping to VPNApplication.SonicWall that supports credentials
 * but no domain. The user name and password are kept in the dedicated SonicUserName and
 * SonicPassword fields of connection.VPN, not in the shared UserName and Password fields. They
 * therefore stay separate from values set through the other descriptors. A null connection yields
 * null from the getters and no change from the setters.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Drawing;

namespace Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors
{
    public class SonicWallVPNTypeDescriptor : VPNTypeDescriptor
    {
        public const string APPLICATION_NAME = "SonicWALL Mobile Connect";

        public SonicWallVPNTypeDescriptor()
            : base(BusinessResources.VPNApplication_SonicWall, SvgNames.SonicWall)
        {
            Category = VPNTypeCategory.Main;
        }

        public override VPNApplication Application
        {
            get { return VPNApplication.SonicWall; }
        }

        public override bool SupportCredentials
        {
            get { return true; }
        }

        /// <summary>
        /// Domain is not part of this type's credentials: it reads as null, and SetDomain below
        /// discards the value.
        /// </summary>
        public override string GetDomain(Connection connection)
        {
            return null;
        }

        public override string GetPassword(Connection connection)
        {
            return connection != null ? connection.VPN.SonicPassword : null;
        }

        public override string GetUserName(Connection connection)
        {
            return connection != null ? connection.VPN.SonicUserName : null;
        }

        public override void SetDomain(Connection connection, string domain)
        {}

        public override void SetPassword(Connection connection, string password)
        {
            if (connection == null)
                return;

            connection.VPN.SonicPassword = password;
        }

        public override void SetUserName(Connection connection, string userName)
        {
            if (connection == null)
                return;

            connection.VPN.SonicUserName = userName;
        }        
    }
}
