/*
 * Describes the VPN link type in the remote management category. It writes the password and user
 * name straight onto the connection's VPN settings and ignores a null connection.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors
{
    public class VPNLinkTypeDescriptor : VPNTypeDescriptor
    {
        /// <summary>
        /// Uses the custom VPN icon and sets only the category; everything not overridden here
        /// comes from VPNTypeDescriptor.
        /// </summary>
        public VPNLinkTypeDescriptor()
            : base(BusinessResources.VPNApplication_VPNLink, SvgNames.CustomVPN)
        {
            Category = VPNTypeCategory.remoteManagement;
        }

        public override VPNApplication Application => VPNApplication.VPNLink;

        public override void SetPassword(Connection connection, string password)
        {
            if (connection == null) return;

            connection.VPN.Password = password;
        }

        public override void SetUserName(Connection connection, string userName)
        {
            if (connection == null) return;

            connection.VPN.UserName = userName;
        }
    }
}
