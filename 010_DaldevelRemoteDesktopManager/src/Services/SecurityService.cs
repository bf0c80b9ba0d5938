/*
 * Gives callers of ISecurityService the current user's permissions, the security features on offer
 * and user administration, reading nearly every value from the static SecurityManager on each
 * access rather than caching it. Only OfflineHash and OfflineUserName are kept on the instance
 * itself. GetSecurityGroupName resolves a group's name locally from a DataTable of group rows.
 * Results therefore follow whichever data source and user SecurityManager holds at the moment of
 * the call.
 */
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using System.Collections.Generic;
using System.Data;
using System;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Pass-through to SecurityManager, registered at start as ISecurityService.
    /// </summary>
    public class SecurityService : ISecurityService
    {
        public string ServiceName => "SecurityService";

        /// <summary>
        /// The Allow, Can and Is properties are getters read on each access, so a caller that keeps
        /// a value sees a later change only when it reads the property again.
        /// </summary>
        public bool AllowAdd { get => SecurityManager.AllowAdd; }

        public bool AllowDelete { get => SecurityManager.AllowDelete; }

        public bool AllowDragAndDrop { get => SecurityManager.AllowDragAndDrop; }

        public bool AllowEdit { get => SecurityManager.AllowEdit; }

        public bool AllowOfflineMode { get => SecurityManager.AllowOfflineMode; }

        /// <summary>
        /// AllowRevealPassword is the only property here that calls a manager method, with null and
        /// true as arguments, instead of reading a manager property.
        /// </summary>
        public bool AllowRevealPassword { get => SecurityManager.AllowRevealPassword(null, true); }

        public bool AllowSendKeyPassword { get => SecurityManager.AllowSendKeyPassword; }

        public bool CanExport { get => SecurityManager.CanExport; }

        public bool CanImport { get => SecurityManager.CanImport; }

        public bool CanMove { get => SecurityManager.CanMove; }

        public bool CanViewInformations { get => SecurityManager.CanViewInformations; }

        public string CurrentLoggedUserName { get => SecurityManager.CurrentLoggedUserName; }

        public string CurrentWindowsUserName { get => SecurityManager.CurrentWindowsUserName; }

        public CustomSecurity CustomSecurity { get => SecurityManager.CustomSecurity; }

        public ISecurityManager DefaultManager { get => SecurityManager.DefaultManager; }

        public bool IsActiveDirectoryRoleSupported { get => SecurityManager.IsActiveDirectoryRoleSupported; }

        public bool IsAdministrator { get => SecurityManager.IsAdministrator; }

        public bool IsCreateDatabaseLoginSupported { get => SecurityManager.IsCreateDatabaseLoginSupported; }

        public bool IsChangePasswordAllowed { get => SecurityManager.IsChangePasswordAllowed; }

        public bool IsCustomRoleSupported { get => SecurityManager.IsCustomRoleSupported; }

        public bool IsDataSourceExpired { get => SecurityManager.IsDataSourceExpired; }

        public bool IsDisableUserSupported { get => SecurityManager.IsDisableUserSupported; }

        public bool IsFixSqlLoginSupported { get => SecurityManager.IsFixSqlLoginSupported; }

        public bool IsLoginEmailSupported { get => SecurityManager.IsLoginEmailSupported; }

        public bool IsMaximumUserReached { get => SecurityManager.IsMaximumUserReached; }

        public bool IsReadOnly { get => SecurityManager.IsReadOnly; }

        public bool IsResetPasswordAllowed { get => SecurityManager.IsResetPasswordAllowed; }

        public bool IsRoleSupported { get => SecurityManager.IsRoleSupported; }

        public bool IsSecurityHistorySupported { get => SecurityManager.IsSecurityHistorySupported; }

        public bool IsSQLWindowsAuthenticationSupported { get => SecurityManager.IsSQLWindowsAuthenticationSupported; }

        public bool IsTwoFactorSupported { get => SecurityManager.IsTwoFactorSupported; }

        public bool IsUnlockUsersSupported { get => SecurityManager.IsUnlockUsersSupported; }

        public bool IsUserProfilePhoneNumbersSupported { get => SecurityManager.IsUserProfilePhoneNumbersSupported; }

        public bool IsUserProfileSupported { get => SecurityManager.IsUserProfileSupported; }

        public bool IsUserRenameSupported { get => SecurityManager.IsUserRenameSupported; }

        public bool IsWindowsAuthenticationSupported { get => SecurityManager.IsWindowsAuthenticationSupported; }

        /// <summary>
        /// OfflineHash and OfflineUserName are auto-properties stored on this instance, not in
        /// SecurityManager. A value set here is seen only through this same service object.
        /// </summary>
        public string OfflineHash { get; set; }

        public string OfflineUserName { get; set; }

        public bool RevealPasswordDisabled { get => SecurityManager.RevealPasswordDisabled; }

        public SecuritySubDataSource SecurityDataSource { get => SecurityManager.SecurityDataSource; }

        /// <summary>
        /// UserInfoID is a nullable Guid, while UserInfoIDValue is a string from the manager;
        /// neither is converted here.
        /// </summary>
        public Guid? UserInfoID { get => SecurityManager.UserInfoID; }

        public string UserInfoIDValue { get => SecurityManager.UserInfoIDValue; }

        /// <summary>
        /// The per-connection and per-group Can methods return a CanSaveResult, whereas CanDelete
        /// over an array returns a plain bool. In every case SecurityManager decides the result.
        /// </summary>
        public CanSaveResult CanAdd(Connection connection) => SecurityManager.CanAdd(connection);

        public CanSaveResult CanAddInGroup(string group) => SecurityManager.CanAddInGroup(group);

        public bool CanDelete(Connection[] connections) => SecurityManager.CanDelete(connections);

        public CanSaveResult CanDelete(Connection connection) => SecurityManager.CanDelete(connection);

        public CanSaveResult CanDeleteInGroup(string group) => SecurityManager.CanDeleteInGroup(group);

        public CanSaveResult CanEdit(Connection connection) => SecurityManager.CanEdit(connection);

        public CanSaveResult CanEditInGroup(string group) => SecurityManager.CanEditInGroup(group);

        public bool CanViewPassword(Connection connection) => SecurityManager.CanViewPassword(connection);

        public bool ChangePassword(string oldPassword, string newPassword) => default;

        public bool EnableAdd(Connection connection, bool isRoot) => SecurityManager.EnableAdd(connection, isRoot);

        public bool EnableDelete(Connection connection) => SecurityManager.EnableDelete(connection);

        public bool EnableEdit(Connection connection) => SecurityManager.EnableEdit(connection);

        public bool FixSqlLogin(UserEntity user) => SecurityManager.FixSqlLogin(user);

        public UserEntity GetCurrentLoggedInUser() => default;

        public string GetDeletePermissions(Connection connection) => SecurityManager.GetDeletePermissions(connection);

        public string GetEditPermissions(Connection connection) => SecurityManager.GetEditPermissions(connection);

        /// <summary>
        /// A null or empty securityId yields an empty string without touching groupInfos. Otherwise
        /// new Guid parses it, which throws FormatException for text that is not a GUID, and the
        /// Guid overload does the lookup. For example, "" gives "" and "abc" throws.
        /// </summary>
        public string GetSecurityGroupName(string securityId, System.Data.DataTable groupInfos) => string.IsNullOrEmpty(securityId) ? string.Empty : GetSecurityGroupName(new Guid(securityId), groupInfos);

        /// <summary>
        /// Returns an empty string when groupInfos is null. Otherwise it scans the rows in order
        /// and casts each row's ID column to Guid, which throws InvalidCastException on DBNull or a
        /// non-Guid value. It returns the NAME column of the first match as a string, or null when
        /// no row matches or the name is not a string. So a missing table gives "" but a table
        /// without the ID gives null.
        /// </summary>
        public string GetSecurityGroupName(Guid securityId, System.Data.DataTable groupInfos) => groupInfos == null ? string.Empty : groupInfos.Rows.Cast<DataRow>().Where(r => (Guid)r[GroupInfoEntity._ID] == securityId).Select(r => r[GroupInfoEntity._NAME] as string).FirstOrDefault();

        /// <summary>
        /// The separator, ", " unless one is given, goes to the manager along with the connection.
        /// </summary>
        public string GetSecurityGroupNames(Connection connection, string separator = ", ") => SecurityManager.GetSecurityGroupNames(connection, separator);

        /// <summary>
        /// The two-factor members take the user's ID in different forms: a Guid for
        /// GetTwoFactorInfo, strings for SaveTwoFactorInfo and SetResetTwoFactor.
        /// </summary>
        public TwoFactorInfo GetTwoFactorInfo(Guid userInfoID) => SecurityManager.GetTwoFactorInfo(userInfoID);

        public Guid[] GetUserGroupInfos(Guid userInfoID) => SecurityManager.GetUserGroupInfos(userInfoID);

        public System.Data.DataTable GetUserGroupInfosForAdministration() => SecurityManager.GetUserGroupInfosForAdministration();

        /// <summary>
        /// GetUsersLocked and UnlockUsers both carry users as string arrays. UnlockUsers reports
        /// through a SaveDataRowResult rather than a bool.
        /// </summary>
        public string[] GetUsersLocked() => SecurityManager.GetUsersLocked();

        public string GetViewPermissions(Connection connection) => SecurityManager.GetViewPermissions(connection);

        public bool HasSecurityManagement() => SecurityManager.HasSecurityManagement();

        /// <summary>
        /// IsDenied uses the caller's isAdministrator argument rather than reading IsAdministrator,
        /// so the caller decides which user's rights are checked.
        /// </summary>
        public bool IsDenied(string securityGroup, bool isAdministrator, IEnumerable<string> denyList) => SecurityManager.IsDenied(securityGroup, isAdministrator, denyList);

        public bool ResetPassword(UserEntity user, string newPassword) => SecurityManager.ResetPassword(user, newPassword);

        public bool SaveTwoFactorInfo(string userSecurityEntityID, TwoFactorInfo twoFactorInfo) => SecurityManager.SaveTwoFactorInfo(userSecurityEntityID, twoFactorInfo);

        public void SetResetTwoFactor(string userID, bool resetTwoFactor) => SecurityManager.SetResetTwoFactor(userID, resetTwoFactor);

        public ServerUserType[] SupportedServerUserTypes() => SecurityManager.SupportedServerUserTypes();

        public SaveDataRowResult UnlockUsers(string[] users) => SecurityManager.UnlockUsers(users);

        public bool UpdateUserName(UserEntity user) => SecurityManager.UpdateUserName(user);

        public bool UserHasAccess(UserEntity user, UserHasAccessMode hasAccessMode) => SecurityManager.UserHasAccess(user, hasAccessMode);

        /// <summary>
        /// The rules for Windows-authentication names and for new users are left entirely to the
        /// manager.
        /// </summary>
        public bool ValidateUserName(string userName, bool isWindowsAuthentication, bool isNew) => SecurityManager.ValidateUserName(userName, isWindowsAuthentication, isNew);
    }
}
