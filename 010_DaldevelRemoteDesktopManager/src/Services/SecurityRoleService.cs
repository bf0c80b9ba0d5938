/*
 * Answers role-based access questions by forwarding each call to the static SecurityRoleManager
 * and keeps no state of its own. Rights are checked per connection or for the data source as a
 * whole, and role lists are formatted or tested against a user.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Pass-through to SecurityRoleManager, registered at start as ISecurityRoleService.
    /// </summary>
    public class SecurityRoleService : ISecurityRoleService
    {
        public string ServiceName => "SecurityRoleService";

        public bool CanEdit(Connection connection) => SecurityRoleManager.CanEdit(connection);

        public bool CanEditSecurity(Connection connection) => SecurityRoleManager.CanEditSecurity(connection);

        public bool CanExecuteInventoryReport(Connection connection, bool defaultValue) => SecurityRoleManager.CanExecuteInventoryReport(connection);

        public bool CanExecuteRemoteTools(Connection connection, bool defaultValue) => SecurityRoleManager.CanExecuteRemoteTools(connection);

        public bool CanViewConnectionHistory(Connection connection, bool defaultValue) => SecurityRoleManager.CanViewConnectionHistory(connection);

        public bool CanViewPassword(Connection connection, bool defaultValue) => SecurityRoleManager.CanViewPassword(connection);

        public bool CanViewPasswordHistory(Connection connection, bool defaultValue) => SecurityRoleManager.CanViewPasswordHistory(connection);

        /// <summary>
        /// FormatRoles gets its single string for the whole role array from the manager.
        /// </summary>
        public string FormatRoles(string[] roles) => SecurityRoleManager.FormatRoles(roles);

        /// <summary>
        /// GetInheritedAccessInfo always passes false as the manager's third argument, so callers
        /// of this service get only that variant.
        /// </summary>
        public InheritedRoleInfo GetInheritedAccessInfo(Connection connection, SecurityRoleRight right) => SecurityRoleManager.GetInheritedAccessInfo(connection, right, false);

        public bool HasAccess(SecurityRoleDataSourceRight right, bool defaultValue = false) => SecurityRoleManager.HasAccess(right);

        public bool HasAccess(Connection connection, SecurityRoleRight right, bool defaultValue) => SecurityRoleManager.HasAccess(connection, right);

        /// <summary>
        /// The role list, user info ID and user name reach the manager unchanged, and any matching
        /// rule is decided there.
        /// </summary>
        public bool UserHasRole(string[] roles, string userInfoID, string userName) => SecurityRoleManager.UserHasRole(roles, userInfoID, userName);
    }
}
