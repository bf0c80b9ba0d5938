/*
 * Security contract for the application. It exposes flags for what the current user may do, flags
 * for what the security source supports, and checks on single connections or groups. The add, edit
 * and delete checks come in two kinds: CanAdd, CanEdit, CanDelete and their InGroup forms return a
 * CanSaveResult, while EnableAdd, EnableEdit and EnableDelete return a plain bool. The contract
 * also covers user administration, locked users, two-factor data and offline login values.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using System.Data;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Services
{
	public interface ISecurityService : IService
	{
		/// <summary>
		/// Every property here is get-only except OfflineHash and OfflineUserName, which also have
		/// setters.
		/// </summary>
		bool AllowAdd { get; }
		bool AllowDelete { get; }
		bool AllowDragAndDrop { get; }
		bool AllowEdit { get; }
		bool AllowOfflineMode { get; }
		bool AllowRevealPassword { get; }
		bool AllowSendKeyPassword { get; }
		bool CanExport { get; }
		bool CanImport { get; }
		bool CanMove { get; }
		bool CanViewInformations { get; }
		string CurrentLoggedUserName { get; }
		string CurrentWindowsUserName { get; }
		CustomSecurity CustomSecurity { get; }
		ISecurityManager DefaultManager { get; }
		bool IsActiveDirectoryRoleSupported { get; }
		bool IsAdministrator { get; }
		bool IsCreateDatabaseLoginSupported { get; }
		bool IsChangePasswordAllowed { get; }
		bool IsCustomRoleSupported { get; }
		bool IsDataSourceExpired { get; }
		bool IsDisableUserSupported { get; }
		bool IsFixSqlLoginSupported { get; }
		bool IsLoginEmailSupported { get; }
		bool IsMaximumUserReached { get; }
		bool IsReadOnly { get; }
		bool IsResetPasswordAllowed { get; }
		bool IsRoleSupported { get; }
		bool IsSecurityHistorySupported { get; }
		bool IsSQLWindowsAuthenticationSupported { get; }
		bool IsTwoFactorSupported { get; }
		bool IsUnlockUsersSupported { get; }
		bool IsUserProfilePhoneNumbersSupported { get; }
		bool IsUserProfileSupported { get; }
		bool IsUserRenameSupported { get; }
		bool IsWindowsAuthenticationSupported { get; }
		string OfflineHash { get; set; }
		string OfflineUserName { get; set; }
		bool RevealPasswordDisabled { get; }
		SecuritySubDataSource SecurityDataSource { get; }
		Guid? UserInfoID { get; }
		string UserInfoIDValue { get; }
		CanSaveResult CanAdd(Connection connection);
		CanSaveResult CanAddInGroup(string group);
		/// <summary>
		/// CanDelete is overloaded: the array form returns a plain bool, while the
		/// single-connection form returns a CanSaveResult.
		/// </summary>
		bool CanDelete(Connection[] connections);
		CanSaveResult CanDelete(Connection connection);
		CanSaveResult CanDeleteInGroup(string group);
		CanSaveResult CanEdit(Connection connection);
		CanSaveResult CanEditInGroup(string group);
		bool CanViewPassword(Connection connection);
		bool ChangePassword(string oldPassword, string newPassword);
		/// <summary>
		/// Only EnableAdd takes an isRoot flag; EnableEdit and EnableDelete take the connection
		/// alone.
		/// </summary>
		bool EnableAdd(Connection connection, bool isRoot);
		bool EnableDelete(Connection connection);
		bool EnableEdit(Connection connection);
		bool FixSqlLogin(UserEntity user);
		UserEntity GetCurrentLoggedInUser();
		string GetDeletePermissions(Connection connection);
		string GetEditPermissions(Connection connection);
		/// <summary>
		/// GetSecurityGroupName has a string overload and a Guid overload, and both take a
		/// caller-supplied DataTable of group information.
		/// </summary>
		string GetSecurityGroupName(string securityId, System.Data.DataTable groupInfos);
		string GetSecurityGroupName(Guid securityId, System.Data.DataTable groupInfos);
		/// <summary>
		/// The separator defaults to a comma followed by a space, so callers can omit it.
		/// </summary>
		string GetSecurityGroupNames(Connection connection, string separator = ", ");
		TwoFactorInfo GetTwoFactorInfo(Guid userInfoID);
		Guid[] GetUserGroupInfos(Guid userInfoID);
		System.Data.DataTable GetUserGroupInfosForAdministration();
		string[] GetUsersLocked();
		string GetViewPermissions(Connection connection);
		bool HasSecurityManagement();
		/// <summary>
		/// IsDenied receives the group, an administrator flag and a deny list as explicit inputs
		/// instead of reading the current user.
		/// </summary>
		bool IsDenied(string securityGroup, bool isAdministrator, IEnumerable<string> denyList);
		bool ResetPassword(UserEntity user, string newPassword);
		/// <summary>
		/// SaveTwoFactorInfo and SetResetTwoFactor identify the user by string, while
		/// GetTwoFactorInfo takes a Guid.
		/// </summary>
		bool SaveTwoFactorInfo(string userSecurityEntityID, TwoFactorInfo twoFactorInfo);
		void SetResetTwoFactor(string userID, bool resetTwoFactor);
		ServerUserType[] SupportedServerUserTypes();
		/// <summary>
		/// UnlockUsers returns a SaveDataRowResult, unlike the other administration methods, which
		/// return bool.
		/// </summary>
		SaveDataRowResult UnlockUsers(string[] users);
		bool UpdateUserName(UserEntity user);
		bool UserHasAccess(UserEntity user, UserHasAccessMode hasAccessMode);
		bool ValidateUserName(string userName, bool isWindowsAuthentication, bool isNew);
	}
}
