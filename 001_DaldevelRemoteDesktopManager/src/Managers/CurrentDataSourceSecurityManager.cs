/*
 * Implements ISecurityManager for the data source that is currently open, holding no state of its
 * own. Each member passes straight through to a static manager (SecurityManager, UserManager,
 * RoleManager, RepositoryManager, GroupInfoManager, LogManager or DataSourceManager), or reads the
 * engine that EngineCurrencyManager.DataSourceEngine holds at the moment of the call. Only three
 * members add steps of their own: repositories are refreshed before they are read, a password
 * reset is followed by a log entry, and a null two-factor record is treated as saved without
 * calling the manager.
 */
namespace Daldevel.RemoteDesktopManager.Managers
{
    using Daldevel.RemoteDesktopManager.Business;
    using Daldevel.RemoteDesktopManager.Business.Entities;
    using Daldevel.RemoteDesktopManager.Managers;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The class has no fields, so every call resolves its target when it runs and follows
    /// whichever engine is current at that moment.
    /// </summary>
    public class CurrentDataSourceSecurityManager : ISecurityManager
    {
        /// <summary>
        /// Uses a get accessor body, yet it behaves like the arrow members below: SecurityManager
        /// is read afresh on every access and nothing is cached.
        /// </summary>
        public bool CanUserSaveAzureADUser { get => SecurityManager.CanUserSaveAzureADUser; }

        /// <summary>
        /// Members that read through EngineCurrencyManager walk the DataSourceEngine, DataSource or
        /// DataSourceSettings chain again on each read, so the value reflects the engine current at
        /// that time.
        /// </summary>
        public DataSourceType DataSourceType => EngineCurrencyManager.DataSourceEngine.DataSource.DataSourceType;

        public TwoFactorAuthenticationType DefaultTwoFactorAuthentication => EngineCurrencyManager.DataSourceEngine.DataSourceSettings.DefaultTwoFactorAuthentication;

        public bool IsActiveDirectoryRoleSupported => SecurityManager.IsActiveDirectoryRoleSupported;

        /// <summary>
        /// The interface name differs from the manager's: this returns
        /// SecurityManager.IsHasAccessSupported.
        /// </summary>
        public bool IsApplicationAccessSupported => SecurityManager.IsHasAccessSupported;

        public bool IsContainedDatabaseUserSupported => SecurityManager.IsContainedDatabaseUserSupported;

        public bool IsCreateDatabaseLoginSupported => SecurityManager.IsCreateDatabaseLoginSupported;

        public bool IsCustomRoleSupported => SecurityManager.IsCustomRoleSupported;

        public bool IsDataSourceExpired => SecurityManager.IsDataSourceExpired;

        /// <summary>
        /// Comes from the data source object itself rather than from SecurityManager, unlike most
        /// of the support flags around it.
        /// </summary>
        public bool IsDisableSqlUserManagementSupported => EngineCurrencyManager.DataSourceEngine.DataSource.IsDisableSqlUserManagementSupported;

        public bool IsDisableUserSupported => SecurityManager.IsDisableUserSupported;

        public bool IsEntryExpiringNotificationSupported => SecurityManager.IsEntryExpiringNotificationSupported;

        public bool IsFixSqlLoginSupported => SecurityManager.IsFixSqlLoginSupported;

        public bool IsGetRepositoryNameSupported => RepositoryManager.IsGetRepositoryNameSupported;

        /// <summary>
        /// Maps to SecurityManager.IsUserProfileJobTitleSupported, so the interface name and the
        /// manager name do not match.
        /// </summary>
        public bool IsJobTitleSupported => SecurityManager.IsUserProfileJobTitleSupported;

        /// <summary>
        /// Read from the data source's Security object, not from SecurityManager.
        /// </summary>
        public bool IsLicensesSupported => EngineCurrencyManager.DataSourceEngine.DataSource.Security.IsLicensesSupported;

        public bool IsLoginEmailSupported => SecurityManager.IsLoginEmailSupported;

        public bool IsMaximumUserReached => SecurityManager.IsMaximumUserReached;

        public bool IsRepositorySupported => RepositoryManager.IsSupported;

        public bool IsResetPasswordAllowed => SecurityManager.IsResetPasswordAllowed;

        public bool IsRoleSupported => SecurityManager.IsRoleSupported;

        public bool IsSecurityGroupSupported => EngineCurrencyManager.DataSourceEngine.DataSource.Security.IsSecurityGroupSupported;

        public bool IsSecurityHistorySupported => SecurityManager.IsSecurityHistorySupported;

        public bool IsSQLPermissionsForUserSupported => SecurityManager.IsSQLPermissionsForUserSupported;

        public bool IsSQLWindowsAuthenticationSupported => SecurityManager.IsSQLWindowsAuthenticationSupported;

        public bool IsTlsOptionSupported => SecurityManager.IsTlsOptionSupported;

        public bool IsTwoFactorSupported => SecurityManager.IsTwoFactorSupported;

        public bool IsUnlockUsersSupported => SecurityManager.IsUnlockUsersSupported;

        public bool IsUserEmailInviteSupported => SecurityManager.IsUserEmailInviteSupported;

        public bool IsUserEmailRequired => SecurityManager.IsUserEmailRequired;

        public bool IsUserLicenceTypeModeSupported => SecurityManager.IsUserLicenceTypeModeSupported;

        public bool IsUserMustChangePasswordAtNextLogonSupported => SecurityManager.IsUserMustChangePasswordAtNextLogonSupported;

        public bool IsUserProfilePhoneNumbersSupported => SecurityManager.IsUserProfilePhoneNumbersSupported;

        public bool IsUserProfileSupported => SecurityManager.IsUserProfileSupported;

        public bool IsUserRenameSupported => SecurityManager.IsUserRenameSupported;

        public bool IsUserSupported => SecurityManager.IsUserSupported;

        public bool IsWindowsAuthenticationSupported => SecurityManager.IsWindowsAuthenticationSupported;

        /// <summary>
        /// Comes from the data source settings, not from the data source type, so it can vary
        /// between data sources of the same type.
        /// </summary>
        public bool UseLegacySecurity => EngineCurrencyManager.DataSourceEngine.DataSourceSettings.UseLegacySecurity;

        /// <summary>
        /// A constant that does not consult any manager.
        /// </summary>
        public bool IsDPSConsole => false;

        public bool DeleteGroupInfo(Guid groupInfoID) => GroupInfoManager.DeleteGroupInfo(groupInfoID);

        public bool DeleteLicense(DataSourceLicense license) => SecurityManager.DeleteLicense(license);

        public bool DeleteRepository(Guid repositoryID, Guid? newRepositoryID) => RepositoryManager.DeleteRepository(repositoryID, newRepositoryID);

        public bool DeleteRole(RoleEntity role) => RoleManager.DeleteRole(role);

        public bool DeleteUser(UserEntity user) => UserManager.DeleteUser(user);

        public bool FixSqlLogin(UserEntity user) => SecurityManager.FixSqlLogin(user);

        public GroupInfoEntity[] GetAllGroupInfos() => GroupInfoManager.GetAllGroupInfos();

        public RepositoryEntity[] GetAllRepositories() => RepositoryManager.GetAllRepositories(true);

        public RoleEntity[] GetAllRoles(bool checkWithDomain = false, bool getAllRoleInformation = true) => RoleManager.GetAllRoles(getAllRoleInformation, false);

        /// <summary>
        /// useCache is passed through unchanged; its default of true lets callers take the
        /// manager's cached list unless they ask otherwise.
        /// </summary>
        public UserEntity[] GetAllUsers(bool useCache = true) => UserManager.GetAllUsers(useCache);

        /// <summary>
        /// Returns the Licenses array held in the current settings directly, with no call to
        /// SecurityManager, so it reflects whatever those settings hold now.
        /// </summary>
        public DataSourceLicense[] GetLicenses() => EngineCurrencyManager.DataSourceEngine.DataSourceSettings.Licenses;

        public LicenseAssignmentEntity[] GetLicenseUsers(string serial) => UserManager.GetLicenseUsers(serial);

        public RepositoryEntity[] GetMyRepositories()
        {
            // Refresh runs first so that the Repositories property read next holds the reloaded
            // list rather than what the manager held before this call.
            RepositoryManager.Refresh(false);
            return RepositoryManager.Repositories;
        }

        public RepositoryAssignmentEntity[] GetRepositoryRoles(Guid repositoryId) => SecurityManager.GetRepositoryRoles(repositoryId);

        public RepositoryAssignmentEntity[] GetRepositoryUsers(Guid repositoryId) => SecurityManager.GetRepositoryUsers(repositoryId);

        public RoleAssignment[] GetRoleAssignments(Guid roleId) => SecurityManager.GetRoleAssignments(roleId);

        public SecurityGroupAssignment[] GetSecurityGroupAssignments(Guid securityGroupId) => SecurityManager.GetSecurityGroupAssignments(securityGroupId);

        public SQLPermissionEntity GetSQLPermissionsForUser(string username) => SecurityManager.GetSQLPermissionsForUser(username);

        public TwoFactorInfo GetTwoFactorInfo(Guid userInfoID) => SecurityManager.GetTwoFactorInfo(userInfoID);

        public Guid[] GetUserGroupInfos(Guid userInfoID, bool useCache = true) => SecurityManager.GetUserGroupInfos(userInfoID, useCache);

        /// <summary>
        /// Passed as a named argument, so only useCache is set and any other optional parameters of
        /// UserManager.GetUsersList keep their defaults.
        /// </summary>
        public IEnumerable<Business.Models.UserListItem> GetUsersList(bool useCache = true) => UserManager.GetUsersList(useCache: useCache);

        public string[] GetUsersLocked() => SecurityManager.GetUsersLocked();

        public Guid[] GetUsersWithSubscription(bool useCache = true) => UserManager.GetUsersWithSubscription(useCache);

        /// <summary>
        /// Templates come from the data source's Security object, the same source as
        /// IsLicensesSupported and IsSecurityGroupSupported.
        /// </summary>
        public UserInfoTemplate[] GetUserTemplates() => EngineCurrencyManager.DataSourceEngine.DataSource.Security.GetUserTemplates();

        public bool IsRepositoryEmpty(Guid repositoryID) => RepositoryManager.IsRepositoryEmpty(repositoryID);

        /// <summary>
        /// Every Log member below only forwards its entity to LogManager; the matching Save or
        /// Delete call does not log by itself, so callers must make the log call.
        /// </summary>
        public void LogGroupAdded(GroupInfoEntity groupInfo) => LogManager.LogGroupAdded(groupInfo);

        public void LogGroupDeleted(GroupInfoEntity groupInfo) => LogManager.LogGroupDeleted(groupInfo);

        public void LogGroupEdited(GroupInfoEntity groupInfo) => LogManager.LogGroupEdited(groupInfo);

        public void LogLicenseAdded(DataSourceLicense license) => LogManager.LogLicenseAdded(license);

        public void LogLicenseDeleted(DataSourceLicense license) => LogManager.LogLicenseDeleted(license);

        public void LogLicenseEdited(DataSourceLicense license) => LogManager.LogLicenseEdited(license);

        public void LogRepositoryAdded(RepositoryEntity repository) => LogManager.LogRepositoryAdded(repository);

        public void LogRepositoryDeleted(RepositoryEntity repository) => LogManager.LogRepositoryDeleted(repository);

        public void LogRepositoryEdited(RepositoryEntity repository) => LogManager.LogRepositoryEdited(repository);

        public void LogRoleAdded(RoleEntity role) => LogManager.LogRoleAdded(role);

        public void LogRoleDeleted(RoleEntity role) => LogManager.LogRoleDeleted(role);

        public void LogRoleEdited(RoleEntity role) => LogManager.LogRoleEdited(role);

        /// <summary>
        /// details defaults to null and is passed on unchanged when the caller gives none.
        /// </summary>
        public void LogUserAdded(UserEntity user, string details = null) => LogManager.LogUserAdded(user, details);

        public void LogUserDeleted(UserEntity user) => LogManager.LogUserDeleted(user);

        public void LogUserEdited(UserEntity user) => LogManager.LogUserEdited(user);

        /// <summary>
        /// Delegates to DataSourceManager, the only member that uses that manager.
        /// </summary>
        public string ProcessDataSourceSettingSerial() => DataSourceManager.ProcessDataSourceSettingSerial();

        public bool ResetPassword(UserEntity user, string newPassword)
        {
            // The result is held in r so the reset log entry can be written after the reset call
            // and before the result is returned.
            var r = SecurityManager.ResetPassword(user, newPassword);
            // LogManager is called here whatever value r holds, so the entry records the attempt
            // and not only a success.
            LogManager.LogUserResetPassword(user);
            return r;
        }

        public SaveDataRowResult SaveGroupInfo(GroupInfoEntity groupInfo) => GroupInfoManager.SaveGroupInfo(groupInfo);

        public SaveDataRowResult SaveLicense(DataSourceLicense license) => SecurityManager.SaveLicense(license);

        public SaveDataRowResult SaveRepository(RepositoryEntity repository, Connection template = null) => RepositoryManager.SaveRepository(repository, template);

        public SaveDataRowResult SaveRole(RoleEntity role, Guid[] userGroupInfos, SaveRoleElement saveElement) => RoleManager.SaveRole(role, userGroupInfos, saveElement);

        public bool SaveTwoFactorInfo(Guid userInfoID, TwoFactorInfo info)
        {
            // A null record counts as success: it returns true and SecurityManager is never
            // reached, so nothing is written for that user.
            if (info == null)
                return true;

            // SecurityManager takes the user id as a string, so the Guid is converted with
            // ToString, which gives the default hyphenated form.
            return SecurityManager.SaveTwoFactorInfo(userInfoID.ToString(), info);
        }

        /// <summary>
        /// Every argument is forwarded unchanged, so editMode, password, customData, userGroupInfos
        /// and saveElement keep whatever meaning UserManager.SaveUser gives them.
        /// </summary>
        public SaveDataRowResult SaveUser(UserEntity user, bool editMode, string password, Business.DataSources.SecuritySubDataSource.SaveUserInfoCustomData customData, Guid[] userGroupInfos, SaveUserElement saveElement) => UserManager.SaveUser(user, editMode, password, customData, userGroupInfos, saveElement);

        /// <summary>
        /// Takes the user id as a string, unlike GetTwoFactorInfo and SaveTwoFactorInfo, which take
        /// a Guid.
        /// </summary>
        public void SetResetTwoFactor(string userID, bool resetTwoFactor) => SecurityManager.SetResetTwoFactor(userID, resetTwoFactor);

        public ServerUserType[] SupportedServerUserTypes() => SecurityManager.SupportedServerUserTypes();

        /// <summary>
        /// Unlocks all the given user names in one call and returns a single SaveDataRowResult for
        /// the whole batch.
        /// </summary>
        public SaveDataRowResult UnlockUsers(string[] users) => SecurityManager.UnlockUsers(users);

        public void UpdateLicenseUsers(string serial, LicenseAssignmentEntity[] itemList) => SecurityManager.UpdateLicenseUsers(serial, itemList);

        /// <summary>
        /// The Update members take the full item list for one repository, role, security group or
        /// license serial and hand it to SecurityManager in a single call.
        /// </summary>
        public void UpdateRepositoryRoles(Guid repositoryId, IEnumerable<RepositoryAssignmentEntity> itemList) => SecurityManager.UpdateRepositoryRoles(repositoryId, itemList);

        public void UpdateRepositoryUsers(Guid repositoryId, IEnumerable<RepositoryAssignmentEntity> itemList) => SecurityManager.UpdateRepositoryUsers(repositoryId, itemList);

        public void UpdateRoleUsers(Guid roleId, IEnumerable<RoleAssignment> itemList) => SecurityManager.UpdateRoleUsers(roleId, itemList);

        public void UpdateSecurityGroupUsers(Guid securityGroupId, IEnumerable<SecurityGroupAssignment> assignments) => SecurityManager.UpdateSecurityGroupUsers(securityGroupId, assignments);

        public bool UpdateUserName(UserEntity user) => SecurityManager.UpdateUserName(user);

        /// <summary>
        /// isWindowsAuthentication and isNew go to SecurityManager unchanged, so how a name is
        /// checked depends on the login kind and on whether the user already exists.
        /// </summary>
        public bool ValidateUserName(string userName, bool isWindowsAuthentication, bool isNew) => SecurityManager.ValidateUserName(userName, isWindowsAuthentication, isNew);
    }
}
