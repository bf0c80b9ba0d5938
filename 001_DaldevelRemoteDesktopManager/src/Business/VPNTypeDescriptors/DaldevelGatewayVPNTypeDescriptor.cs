/*
 * Describes an embedded-only gateway entry that maps to VPNApplication.Gateway, counts as
 * existing, and declines both opening and closing a VPN. Credentials written through it go onto
 * the Connection itself rather than onto its VPN settings.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Drawing;

namespace Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors
{
    public class DaldevelGatewayVPNTypeDescriptor : VPNTypeDescriptor
    {
        public DaldevelGatewayVPNTypeDescriptor()
            : base(BusinessResources.VPNApplication_DaldevelGateway, SvgNames.DaldevelGateway)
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

        public override bool SupportVPNClose
        {
            get { return false; }
        }

        public override bool SupportVPNOpen
        {
            get { return false; }
        }

        /// <summary>
        /// Forwards to Connection.SetPassword, so the value lands on the connection's own
        /// credentials and not on connection.VPN. GetPassword is not overridden here, so reading it
        /// back through this descriptor yields the base null.
        /// </summary>
        public override void SetPassword(Connection connection, string password)
        {
            connection.SetPassword(password);
        }

        public override void SetUserName(Connection connection, string userName)
        {
            connection.SetUserName(userName);
        }
    }
}
