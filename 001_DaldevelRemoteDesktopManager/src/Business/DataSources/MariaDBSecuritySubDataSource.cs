/*
 * MySQL security sub data source whose only change is an empty offline password validation
 * warning.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.Security.Password;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class MariaDBSecuritySubDataSource : MySQLSecuritySubDataSource
    {
        public override String OfflinePasswordValidationWarning => String.Empty;
    }
}
