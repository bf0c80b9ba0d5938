/*
 * Lists the password lists from the current data source that the logged-in user may see.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using System.Collections.Generic;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialConnectorDescriptor : ConnectionConnectorDescriptor
    {
        public List<PasswordListItem> GetValidPasswordLists()
        {
            // Lists whose roles are null or empty are kept for everyone; for any other list,
            // SecurityRoleManager decides using the current user's ID and name.
            return DataSourceService.DataSource.GetPasswordLists()
                .Where(item => item.Roles == null || item.Roles.Length == 0 || SecurityRoleManager.UserHasRole(item.Roles, SecurityManager.UserInfoIDValue, SecurityManager.CurrentLoggedUserName))
                .ToList();
        }
    }
}
