/*
 * Describes an embedded-only jump-host entry that reports VPNApplication.JumpHost and counts as
 * existing, but keeps no credentials of its own. Domain, password and user name read as null, and
 * setting them has no effect. Unlike the other embedded entries here, it leaves Category
 * unassigned, so Category keeps the enum's default value.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors
{
    public class JumpHostVPNTypeDescriptor : VPNTypeDescriptor
    {
        public JumpHostVPNTypeDescriptor()
            : base(BusinessResources.VPNApplication_JumpHost, SvgNames.Jump)
        {
            this.IsEmbeddedOnly = true;
        }

        public override VPNApplication Application
        {
            get { return VPNApplication.JumpHost; }
        }

        public override bool Existing
        {
            get { return true; }
        }

        public override string GetDomain(Connection connection)
        {
            return null;
        }

        public override string GetPassword(Connection connection)
        {
            return null;
        }

        public override string GetUserName(Connection connection)
        {
            return null;
        }

        public override void SetDomain(Connection connection, string domain)
        {
        }

        public override void SetPassword(Connection connection, string password)
        {
        }

        public override void SetUserName(Connection connection, string userName)
        {
        }
    }
}
