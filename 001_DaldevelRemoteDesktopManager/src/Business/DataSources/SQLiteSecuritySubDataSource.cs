/*
 * Answers the base class's capability queries for a SQLite store with fixed values, except license
 * support, which follows the registered edition.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class SQLiteSecuritySubDataSource : DatabaseSecuritySubDataSource
    {
        /// <summary>
        /// Evaluated on every read, so this reflects the edition at the time of the query.
        /// </summary>
        public override bool IsLicensesSupported => RegistrationManager.IsEnterpriseEdition;
        public override bool IsOfflineTwoFactorSupported => true;
        public override bool IsSecurityGroupSupported => false;
        public override bool IsSupported => false;
        /// <summary>
        /// Returns true unconditionally, with no user lookup.
        /// </summary>
        public override bool IsSystemAdministrator => true;
        public override bool IsUserSupported => false;
        public override bool IsWindowsAuthenticationSupported => false;
    }
}
