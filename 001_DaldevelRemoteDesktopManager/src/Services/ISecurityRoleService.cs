/*
 * Answers access questions on connections and the data source. It covers edit and security-edit
 * rights, feature rights that take a fallback defaultValue, general HasAccess checks, inherited
 * access info and role membership.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public interface ISecurityRoleService : IService
    {
		bool CanEdit(Connection connection);
		bool CanEditSecurity(Connection connection);
		bool CanExecuteInventoryReport(Connection connection, bool defaultValue);
		bool CanExecuteRemoteTools(Connection connection,bool defaultValue);
		bool CanViewConnectionHistory(Connection connection, bool defaultValue);
		bool CanViewPassword(Connection connection, bool defaultValue);
		bool CanViewPasswordHistory(Connection connection, bool defaultValue);
		string FormatRoles(string[] roles);
		InheritedRoleInfo GetInheritedAccessInfo(Connection connection, SecurityRoleRight right);
		/// <summary>
		/// The data-source overload has an optional defaultValue that is false when omitted, while
		/// the connection overload below requires it.
		/// </summary>
		bool HasAccess(SecurityRoleDataSourceRight right, bool defaultValue = false);
		bool HasAccess(Connection connection, SecurityRoleRight right, bool defaultValue);
		/// <summary>
		/// Takes both a user info ID and a user name alongside the role list.
		/// </summary>
		bool UserHasRole(string[] roles, string userInfoID, string userName);
	}
}
