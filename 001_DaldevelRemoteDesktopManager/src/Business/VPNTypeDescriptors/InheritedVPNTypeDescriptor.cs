/*
 * Describes the Inherited VPN type, which always exists and keeps no settings of its own. It is
 * embedded only, supports no credentials and creates no opener, so callers of CreateOpener must
 * accept null. Its credential getters return empty strings and its setters ignore their input.
 */
using Daldevel.RemoteDesktopManager.Business.VPNOpeners;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors
{
    public class InheritedVPNTypeDescriptor : VPNTypeDescriptor
    {
        #region Constructors

        public InheritedVPNTypeDescriptor()
            : base(BusinessResources.VPNApplication_Inherited, SvgNames.Inherited)
        {
            Category = VPNTypeCategory.infrastructureSoftware;
            IsEmbeddedOnly = true;
        }

        #endregion

        public override VPNApplication Application => VPNApplication.Inherited;

        public override bool Existing => true;

        public override bool SupportCredentials => false;

        #region Public Methods

        public override VPNOpener CreateOpener() => null;

        /// <summary>
        /// Gives an empty string for any connection, null included, whereas the other descriptors
        /// here return null for a null connection.
        /// </summary>
        public override string GetDomain(Connection connection) => string.Empty;

        public override string GetPassword(Connection connection) => string.Empty;

        public override string GetUserName(Connection connection) => string.Empty;

        public override void SetDomain(Connection connection, string domain)
        {
        }

        public override void SetPassword(Connection connection, string password)
        {
        }

        public override void SetUserName(Connection connection, string userName)
        {
        }

        #endregion
    }
}
