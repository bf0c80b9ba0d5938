/*
 * Describes an embedded-only entry for an existing SSH connection, reporting
 * VPNApplication.ExistingSSH and counting as existing. It keeps no credentials: the three getters
 * return null whatever connection is passed, and the domain, password and user-name setters
 * discard their arguments. SupportCredentials keeps the base value of false.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors
{
    public class ExistingSSHVPNTypeDescriptor : VPNTypeDescriptor
    {
        public ExistingSSHVPNTypeDescriptor()
            : base(BusinessResources.VPNApplication_SSH, SvgNames.Ssh)
        {
            this.Category = VPNTypeCategory.Other;
            this.IsEmbeddedOnly = true;
        }

        public override VPNApplication Application
        {
            get { return VPNApplication.ExistingSSH; }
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
        {}

        /// <summary>
        /// SetPassword and SetUserName are abstract in the base, so these empty overrides are
        /// required; any value passed is dropped.
        /// </summary>
        public override void SetPassword(Connection connection, string password)
        {}

        public override void SetUserName(Connection connection, string userName)
        {}
    }
}
