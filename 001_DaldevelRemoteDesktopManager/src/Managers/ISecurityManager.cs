/*
 * Declares what a data source's security layer must offer: get-only flags that report which
 * security features are available, and methods to read, save, delete and log users, roles,
 * security groups, repositories and licences. Only signatures are declared here, so behaviour,
 * caching and error handling belong to each implementing class.
 */
namespace Daldevel.RemoteDesktopManager.Managers
{
    using Daldevel.RemoteDesktopManager.Business;
    using Daldevel.RemoteDesktopManager.Business.Entities;
    using Daldevel.RemoteDesktopManager.Managers;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// What the security screens and services ask of a data source's security: which features it
    /// supports, and its users, roles, groups, repositories and licences.
    /// </summary>
    public interface ISecurityManager
    {
        /// <summary>
        /// Every property here is get-only, so implementations decide the values and callers cannot
        /// set them through this interface.
        /// </summary>
        bool CanUserSaveAzureADUser { get; }
        DataSourceType DataSourceType { get; }
        TwoFactorAuthenticationType DefaultTwoFactorAuthentication { get; }
        bool IsActiveDirectoryRoleSupported { get; }
        bool IsApplicationAccessSupported { get; }
        bool IsContainedDatabaseUserSupported { get; }
        bool IsCreateDatabaseLoginSupported { get; }
        bool IsCustomRoleSupported { get; }
        bool IsDataSourceExpired { get; }
        bool IsDisableSqlUserManagementSupported { get; }
        bool IsDisableUserSupported { get; }
        bool IsEntryExpiringNotificationSupported { get; }
        bool IsFixSqlLoginSupported { get; }
        bool IsGetRepositoryNameSupported { get; }
        bool IsJobTitleSupported { get; }
        bool IsLicensesSupported { get; }
        bool IsLoginEmailSupported { get; }
        bool IsMaximumUserReached { get; }
        bool IsRepositorySupported { get; }
        bool IsResetPasswordAllowed { get; }
        bool IsRoleSupported { get; }
        bool IsSecurityGroupSupported { get; }
        bool IsSecurityHistorySupported { get; }
        bool IsSQLPermissionsForUserSupported { get; }
        bool IsSQLWindowsAuthenticationSupported { get; }
        bool IsTlsOptionSupported { get; }
        bool IsTwoFactorSupported { get; }
        bool IsUnlockUsersSupported { get; }
        bool IsUserEmailInviteSupported { get; }
        bool IsUserEmailRequired { get; }
        bool IsUserLicenceTypeModeSupported { get; }
        bool IsUserMustChangePasswordAtNextLogonSupported { get; }
        bool IsUserProfilePhoneNumbersSupported { get; }
        bool IsUserProfileSupported { get; }
        bool IsUserRenameSupported { get; }
        bool IsUserSupported { get; }
        bool IsWindowsAuthenticationSupported { get; }
        bool UseLegacySecurity { get; }
        bool IsDPSConsole { get; }
        /// <summary>
        /// Deletions report their outcome as a bool. DeleteRepository also takes a nullable second
        /// repository id, which may be null.
        /// </summary>
        bool DeleteGroupInfo(Guid groupInfoID);
        bool DeleteLicense(DataSourceLicense license);
        bool DeleteRepository(Guid repositoryID, Guid? newRepositoryID);
        bool DeleteRole(RoleEntity role);
        bool DeleteUser(UserEntity user);
        bool FixSqlLogin(UserEntity user);
        GroupInfoEntity[] GetAllGroupInfos();
        RepositoryEntity[] GetAllRepositories();
        /// <summary>
        /// Both flags have defaults, so a bare call passes checkWithDomain false and
        /// getAllRoleInformation true.
        /// </summary>
        RoleEntity[] GetAllRoles(bool checkWithDomain = false, bool getAllRoleInformation = true);
        /// <summary>
        /// useCache defaults to true here and in GetUserGroupInfos, GetUsersList and
        /// GetUsersWithSubscription; a caller has to pass false explicitly to change it.
        /// </summary>
        UserEntity[] GetAllUsers(bool useCache = true);
        DataSourceLicense[] GetLicenses();
        /// <summary>
        /// Licence users are keyed by the licence serial string, while repository, role and
        /// security group assignments are keyed by Guid.
        /// </summary>
        LicenseAssignmentEntity[] GetLicenseUsers(string serial);
        RepositoryEntity[] GetMyRepositories();
        RepositoryAssignmentEntity[] GetRepositoryRoles(Guid repositoryId);
        RepositoryAssignmentEntity[] GetRepositoryUsers(Guid repositoryId);
        RoleAssignment[] GetRoleAssignments(Guid roleId);
        SecurityGroupAssignment[] GetSecurityGroupAssignments(Guid securityGroupId);
        SQLPermissionEntity GetSQLPermissionsForUser(string username);
        TwoFactorInfo GetTwoFactorInfo(Guid userInfoID);
        Guid[] GetUserGroupInfos(Guid userInfoID, bool useCache = true);
        IEnumerable<Business.Models.UserListItem> GetUsersList(bool useCache = true);
        string[] GetUsersLocked();
        Guid[] GetUsersWithSubscription(bool useCache = true);
        UserInfoTemplate[] GetUserTemplates();
        bool IsRepositoryEmpty(Guid repositoryID);
        /// <summary>
        /// The Log methods return nothing, so the caller gets no signal about whether an entry was
        /// written. The Save and Delete signatures take no logging argument, so logging is a
        /// separate call.
        /// </summary>
        void LogGroupAdded(GroupInfoEntity groupInfo);
        void LogGroupDeleted(GroupInfoEntity groupInfo);
        void LogGroupEdited(GroupInfoEntity groupInfo);
        void LogLicenseAdded(DataSourceLicense license);
        void LogLicenseDeleted(DataSourceLicense license);
        void LogLicenseEdited(DataSourceLicense license);
        void LogRepositoryAdded(RepositoryEntity repository);
        void LogRepositoryDeleted(RepositoryEntity repository);
        void LogRepositoryEdited(RepositoryEntity repository);
        void LogRoleAdded(RoleEntity role);
        void LogRoleDeleted(RoleEntity role);
        void LogRoleEdited(RoleEntity role);
        void LogUserAdded(UserEntity user, string details = null);
        void LogUserDeleted(UserEntity user);
        void LogUserEdited(UserEntity user);
        string ProcessDataSourceSettingSerial();
        bool ResetPassword(UserEntity user, string newPassword);
        /// <summary>
        /// Saves return a SaveDataRowResult, whereas deletions, ResetPassword and SaveTwoFactorInfo
        /// return a bool.
        /// </summary>
        SaveDataRowResult SaveGroupInfo(GroupInfoEntity groupInfo);
        SaveDataRowResult SaveLicense(DataSourceLicense license);
        /// <summary>
        /// template defaults to null, so a repository can be saved without passing a Connection.
        /// </summary>
        SaveDataRowResult SaveRepository(RepositoryEntity repository, Connection template = null);
        /// <summary>
        /// SaveRole and SaveUser each take the user-group ids together with a SaveRoleElement or
        /// SaveUserElement value in the same call.
        /// </summary>
        SaveDataRowResult SaveRole(RoleEntity role, Guid[] userGroupInfos, SaveRoleElement saveElement);
        bool SaveTwoFactorInfo(Guid userInfoID, TwoFactorInfo info);
        /// <summary>
        /// customData uses the SaveUserInfoCustomData type nested in SecuritySubDataSource;
        /// editMode and password travel alongside the user.
        /// </summary>
        SaveDataRowResult SaveUser(UserEntity user, bool editMode, string password, Business.DataSources.SecuritySubDataSource.SaveUserInfoCustomData customData, Guid[] userGroupInfos, SaveUserElement saveElement);
        void SetResetTwoFactor(string userID, bool resetTwoFactor);
        ServerUserType[] SupportedServerUserTypes();
        SaveDataRowResult UnlockUsers(string[] users);
        /// <summary>
        /// Each Update call takes a collection of assignments for one licence serial, repository,
        /// role or security group in a single call, rather than one assignment at a time.
        /// </summary>
        void UpdateLicenseUsers(string serial, LicenseAssignmentEntity[] itemList);
        void UpdateRepositoryRoles(Guid repositoryId, IEnumerable<RepositoryAssignmentEntity> itemList);
        void UpdateRepositoryUsers(Guid repositoryId, IEnumerable<RepositoryAssignmentEntity> itemList);
        void UpdateRoleUsers(Guid roleId, IEnumerable<RoleAssignment> itemList);
        void UpdateSecurityGroupUsers(Guid securityGroupId, IEnumerable<SecurityGroupAssignment> assignments);
        bool UpdateUserName(UserEntity user);
        /// <summary>
        /// Returns a bool and also receives whether the name is for Windows authentication and
        /// whether the user is new.
        /// </summary>
        bool ValidateUserName(string userName, bool isWindowsAuthentication, bool isNew);
    }
}
