/*
 * Serves as the security layer for a server-backed connection data source. It answers capability
 * questions and forwards user, role, group, repository and license operations to the parent data
 * source's Client. Save and delete calls block on the client's Result and turn the returned
 * SaveResult into a bool or a SaveDataRowResult. Several reads and writes use the base class
 * implementation instead when ServerInfo flags say the server lacks a feature. Two pieces of
 * instance state persist between calls: a list of supported server user types cached for 30
 * seconds, and a flag that turns off the server call for the connection overrides hash after its
 * first failure.
 */
using Daldevel.IdentityModel.Authentication;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Models;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Server.ApiWrapper;
using Daldevel.Server.ApiWrapper.Models;
using Daldevel.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// Nearly every member reaches the server through DataSource.Client. Offline checks go through
    /// OfflineManager.IsOffline, so those members never contact the server while offline.
    /// </summary>
    public class RDMSSecuritySubDataSource : SecuritySubDataSource
    {
        /// <summary>
        /// Result of the last SupportedServerUserTypes server call. While it is null, the next call
        /// always goes to the server.
        /// </summary>
        private ServerUserType[] cachedSupportedServerUserTypes;
        /// <summary>
        /// UTC time of the last fetch into cachedSupportedServerUserTypes. The 30-second lifetime
        /// is measured from this time.
        /// </summary>
        private DateTime cacheSupportedServerUserTypesTimeStamp;
        /// <summary>
        /// Starts true and is only ever cleared. Once one server call for the overrides hash
        /// throws, every later call on this instance uses the base implementation.
        /// </summary>
        private bool tryGetConnectionOverridesHash = true;

        /// <summary>
        /// The as cast yields null when Parent is any other type. GetUser, GetUserLicenseType and
        /// SetCachedUserOverrides check for that case.
        /// </summary>
        protected RDMSConnectionDataSource DataSource => Parent as RDMSConnectionDataSource;

        public override string ConnectionProtocol => Uri.TryCreate(DataSource.Server, UriKind.Absolute, out var uri) ? uri?.Scheme.ToUpper() : string.Empty;

        public override string CurrentLoggedUserName
        {
            get
            {
                // In private vault mode, uses the name from the parent data source's security when
                // that parent exists and supports security. Otherwise, and outside private vault
                // mode, uses the data source's own LoggedUserName.
                return DataSource.PrivateVaultMode ? (DataSource.PrivateVaultParentDataSource?.IsSecuritySupported ?? false ? DataSource.PrivateVaultParentDataSource.Security.CurrentLoggedUserName : DataSource.LoggedUserName) : DataSource.LoggedUserName;
            }
        }

        /// <summary>
        /// True only when the server reports a non-empty domain name. A null DataSource or
        /// ServerInfo gives false rather than throwing.
        /// </summary>
        public override bool IsActiveDirectoryRoleSupported => (!string.IsNullOrEmpty(DataSource?.ServerInfo?.DomainName));

        public override bool IsAdministratorChangePasswordAllowed
        {
            get
            {
                // Goes through the 30-second cache, so repeated reads of this property within that
                // window make at most one server call.
                var serverUserTypes = SupportedServerUserTypes();
                return serverUserTypes.Contains(ServerUserType.LocalWindows) || serverUserTypes.Contains(ServerUserType.Builtin);
            }
        }

        public override bool IsAllowShortcutSupported => true;

        public override bool IsConnectionUserOverrideSupported => true;

        public override bool IsContentEncryptionSupported => true;

        public override bool IsCreateDatabaseLoginSupported => true;

        public override bool IsCustomRoleSupported => true;

        public override bool IsCustomUserPasswordPolicySupported => true;

        public override bool IsDatabaseAdministrator
        {
            get
            {
                // Offline gives false. Online, GetUser is called twice and each call may touch the
                // proxy. A missing user gives false; otherwise the result is the user's IsOwner
                // flag.
                return OfflineManager.IsOffline ? false : GetUser() != null ? GetUser().UserAccount.IsOwner : false;
            }
        }

        public override bool IsDefaultTagsSupported => true;

        public override bool IsDisableUserSupported => true;

        public override bool IsEditMyAccountInfoSupported => true;

        public override bool IsForcePublicIPValidationSupported => true;

        public override bool IsGetRepositoryNameSupported => true;

        public override bool IsHasAccessSupported => true;
        public override bool IsInstalledAddOnsSupported => true;

        public override bool IsLoginEmailSupported => DataSource.ServerInfo.LoginEmailEnabled;

        public override bool IsMultiVaultImportSupported => true;

        public override bool IsOfflineTwoFactorSupported => false;

        public override bool IsPasswordPwnedUsageRequiredSupported => true;

        /// <summary>
        /// Offline always counts as supported. Online, it depends on whether a login has been
        /// established.
        /// </summary>
        public override bool IsPrivateVaultDatabaseSupported => OfflineManager.IsOffline ? true : DataSource.LoginInfo != null;

        public override bool IsPromptRefreshAllVaultsOnStartupSupported => true;

        public override bool IsRepositorySupported { get { return true; } }

        public override bool IsRepositoryNotificationSupported => true;

        public override bool IsRepositorySwitchSupported => true;

        public override bool IsSecurityHistorySupported => true;

        public override bool IsSupported => true;

        public override bool IsSystemAdministrator
        {
            get
            {
                // Follows the same rule as IsDatabaseAdministrator: false offline or without a
                // user, otherwise the user's IsOwner flag.
                return OfflineManager.IsOffline ? false : GetUser() != null ? GetUser().UserAccount.IsOwner : false;
            }
        }

        public override bool IsTransferRepositorySupported => true;

        public override bool IsTwoFactorServerSideSupported => true;

        public override bool IsUnlockUsersSupported => true;

        /// <summary>
        /// Tied to IsUserProfileSupported, so changing that property changes this one too.
        /// </summary>
        public override bool IsUserAccountSupported => IsUserProfileSupported;

        public override bool IsUserEmailInviteSupported => true;

        /// <summary>
        /// The result depends on the server version check in IsSupportedSinceVersion. GetWebUIUrl
        /// uses it to pick between two repository page routes.
        /// </summary>
        public override bool IsUserGroupsURLSupported => DataSource.IsSupportedSinceVersion("2021.1.2", true);

        public override bool IsUserLicenceTypeModeSupported => DataSource.ServerInfo.SupportsUserLicenceTypeMode;

        public override bool IsUserMustChangePasswordAtNextLogonSupported => true;

        public override bool IsUserProfileJobTitleSupported => true;

        public override bool IsUserProfileSupported => true;

        public override bool IsUserRenameSupported => true;

        public override bool IsUserRoleSupported => true;

        public override bool IsUserTemplateSupported => true;

        public override bool IsWindowsAuthenticationSupported => true;

        public override string OfflinePasswordValidationWarning => UIResources.lblPromptForCredentialsOfflineWarningDPS;

        public override bool SupportLoadUserNotFoundSecurity => false;

        public override bool DeleteGroupInfo(Guid groupInfoId)
        {
            // Blocks on the client call's result; only SaveResult.Success counts as deleted,
            // and any other result gives false.
            return DataSource.Client.DeleteGroupInfo(groupInfoId).Result == SaveResult.Success;
        }

        public override bool DeleteGroupInfoHistory(int historyID)
        {
            return DataSource.Client.DeleteGroupInfoHistory(historyID).Result == SaveResult.Success;
        }

        public override void DeleteLicenseFromUsers(DataSourceLicense license)
        {
        }

        public override bool DeleteRepository(Guid repositoryId, Guid? newRepositoryID)
        {
            return DataSource.Client.DeleteRepository(repositoryId, newRepositoryID).Result == SaveResult.Success;
        }

        public override bool DeleteRole(RoleEntity role)
        {
            // A role is deleted by its UserAccount.ID, while DeleteUser below uses
            // UserSecurity.ID.
            return DataSource.Client.DeleteRoleInfo(role.UserAccount.ID).Result == SaveResult.Success;
        }

        public override bool DeleteUser(UserEntity user)
        {
            return DataSource.Client.DeleteUserInfo(user.UserSecurity.ID).Result == SaveResult.Success;
        }

        public override bool DeleteUserInfoHistory(int historyID)
        {
            return DataSource.Client.DeleteUserInfoHistory(historyID).Result == SaveResult.Success;
        }

        public override bool ForcePublicIPValidation()
        {
            // Returns false while offline without contacting the server.
            if (OfflineManager.IsOffline)
                return false;

            if (IsForcePublicIPValidationSupported)
            {
                try
                {
                    // The server's answer is returned directly when the call succeeds.
                    return DataSource.Client.GetForcePublicIPValidation();
                }
                catch (Exception e)
                {
                    // This isn't an exception. It's normal user behavior
                    if (e.IsAny(typeof(UserCancelConnectionException)))
                        throw;
                }
            }
            return false;
        }

        public override string GetConnectionOverridesHash()
        {
            if (!tryGetConnectionOverridesHash)
                return base.GetConnectionOverridesHash();

            try
            {
                // If this throws, the flag is cleared, and this and all later calls return the
                // base hash for the rest of this instance's life.
                return DataSource.Client.GetConnectionOverridesHash();
            }
            catch
            {
                tryGetConnectionOverridesHash = false;
                return base.GetConnectionOverridesHash();
            }
        }


        public override GroupInfoHistoryEntity[] GetGroupInfoHistories(Guid groupInfoID)
        {
            return DataSource.Client.GetGroupInfoHistories(groupInfoID);
        }

        public override string GetGroupInfoHistoryData(int historyID)
        {
            return DataSource.Client.GetGroupInfoHistoryData(historyID);
        }

        public override GroupInfoEntity[] GetGroupInfos(Guid userInfoId)
        {
            return DataSource.Client.GetGroupInfosByUserInfoId(userInfoId);
        }

        public override GroupInfoEntity[] GetGroupInfos()
        {
            return DataSource.Client.GetGroupInfos();
        }

        public override RepositoryEntity[] GetRepositories(bool includeDefault = false)
        {
            var repositories = DataSource.Client.GetRepositories();

            // When the server's database version is at or above this threshold, the server list is
            // treated as already holding the default repository. That entry is filtered out by ID
            // unless includeDefault asks for it.
            if (DataSource.ServerInfo.DatabaseVersion >= 5000311)
            {
                if (includeDefault)
                {
                    return repositories;
                }
                else
                {
                    return repositories.Where(repository => repository.ID != ConnectionDefinitionManager.DefaultRepositoryID).ToArray();
                }
            }

            // Below the threshold, the server list does not hold the default repository. It is
            // appended as a locally built entry only when includeDefault is true.
            if (includeDefault)
            {
                var list = repositories.ToList();
                // The built entry uses DateTime.MinValue dates and "-" for both modifier names,
                // because it has no server-side record to draw them from.
                list.Add(new RepositoryEntity() { ID = ConnectionDefinitionManager.DefaultRepositoryID, Name = UIResources.lblDefault, CreationDate = DateTime.MinValue, ModifiedDate = DateTime.MinValue, ModifiedLoggedUserName = "-", ModifiedUserName = "-" });
                return list.ToArray();
            }

            return repositories;
        }

        public override RepositoryEntity GetRepository(string repositoryID)
        {
            // A string that is not a Guid, such as "abc", returns null without a server call.
            if (!StringUtils.IsGuid(repositoryID))
                return null;

            return DataSource.Client.GetRepository(new Guid(repositoryID));
        }

        public override string GetRepositoryName(Guid repositoryID)
        {
            return DataSource.Client.GetRepositoryName(repositoryID);
        }

        public override RepositoryAssignmentEntity[] GetRepositoryRoles(Guid repositoryId, RoleEntity[] roles = null)
        {
            return DataSource.Client.GetRepositoryRoles(repositoryId);
        }

        public override RepositoryAssignmentEntity[] GetRepositoryUsers(Guid repositoryId, UserEntity[] users = null)
        {
            return DataSource.Client.GetRepositoryUsers(repositoryId);
        }

        public override RoleAssignment[] GetRoleAssignments(Guid roleId, UserEntity[] users = null)
        {
            // When the server reports support, assignments come from the server. Otherwise the
            // base implementation builds them, using the optional users array.
            return DataSource.ServerInfo.SupportsRoleAssignment ? DataSource.Client.GetRoleAssignments(roleId) : base.GetRoleAssignments(roleId, users);
        }

        public override RoleEntity[] GetRoles()
        {
            return DataSource.Client.GetRoles();
        }

        public override RoleEntity[] GetRolesSummaries()
        {
            var summaries = DataSource.Client.GetRoleSummaries();
            // A null server reply is treated as no roles, so callers get an empty array rather
            // than null.
            if (summaries == null)
                summaries = Array.Empty<RoleBaseReference>();

            return summaries.Select(summary =>
            {
                RoleEntity role = RoleEntity.Create();
                role.UserSecurity.ID = summary.Id;
                role.UserSecurity.Name = summary.Name;
                role.UserSecurity.IsAdministrator = summary.IsAdministrator;
                // The summary's description is stored in UserAccount.FullName, so code that reads
                // role summaries finds the description there.
                role.UserAccount.FullName = summary.Description;

                return role;
            }).ToArray();
        }

        public override SecurityGroupAssignment[] GetSecurityGroupAssignments(Guid securityGroupId, UserEntity[] users = null)
        {
            return DataSource.ServerInfo.SupportsSecurityGroupAssignment ? DataSource.Client.GetSecurityGroupAssignments(securityGroupId) : base.GetSecurityGroupAssignments(securityGroupId, users);
        }

        public override UserEntity GetUser()
        {
            // Returns null, rather than throwing, when the parent is not the expected data source
            // type.
            if (DataSource == null)
                return null;

            if (DataSource.LoginInfo == null)
            {
                // With no login yet, touching the proxy may establish one. The user is returned
                // only if LoginInfo is set after a successful touch; otherwise the result is null.
                if (DataSource.Client.TouchProxy())
                {
                    if (DataSource.LoginInfo == null)
                        return null;
                }
                else
                {
                    return null;
                }
            }

            if (DataSource.LoginInfo.User == null)
                return null;

            // Returns a Clone of the stored logged user rather than the instance held in
            // LoginInfo.
            return (UserEntity)DataSource.LoginInfo.User.Clone();
        }

        public override UserEntity GetUser(Guid userId)
        {
            return DataSource.Client.GetUser(userId);
        }

        public override int GetUserCount()
        {
            // Counts whatever GetUsersList returns, whether it came from the server or the base
            // list. A null list counts as 0.
            var user = GetUsersList();

            return user == null ? 0 : user.Count();
        }

        public override Guid[] GetUserGroupInfos(Guid userInfoID)
        {
            return DataSource.Client.GetUserGroupInfos(userInfoID);
        }

        public override UserInfoHistoryEntity[] GetUserInfoHistories(Guid userInfoID)
        {
            return DataSource.Client.GetUserInfoHistories(userInfoID);
        }

        public override string GetUserInfoHistoryData(int historyID)
        {
            return DataSource.Client.GetUserInfoHistoryData(historyID);
        }

        public override Daldevel.RemoteDesktopManager.UserLicenceTypeMode GetUserLicenseType()
        {
            // With no data source or no login, the license type falls back to Default.
            if (DataSource == null)
                return Daldevel.RemoteDesktopManager.UserLicenceTypeMode.Default;

            if (DataSource.LoginInfo == null)
                return Daldevel.RemoteDesktopManager.UserLicenceTypeMode.Default;

            return DataSource.LoginInfo.UserLicenseType;
        }

        public override UserEntity[] GetUsers()
        {
            return DataSource.Client.GetUsers();
        }

        public override IEnumerable<UserListItem> GetUsersList()
        {
            // Uses the server's lightweight user list when supported, and the base implementation
            // otherwise.
            if (DataSource.ServerInfo.SupportsUserListItem)
                return DataSource.Client.GetUsersList();
            else
                return base.GetUsersList();
        }

        public override Guid[] GetUsersWithSubscription()
        {
            return DataSource.Client.GetUsersWithSubscription();
        }

        public override string[] GetUsersLocked()
        {
            return DataSource.Client.GetUsersLocked();
        }

        public override UserInfoTemplate[] GetUserTemplates()
        {
            // The server's template endpoint is used only when ServerInfo reports the new data
            // source settings API.
            if (DataSource.ServerInfo.SupportsNewDataSourceSettingsAPI)
                return DataSource.Client.GetUserTemplates();
            else
                return base.GetUserTemplates();
        }

        public override bool IsRepositoryEmpty(Guid repositoryID)
        {
            return DataSource.Client.IsRepositoryEmpty(repositoryID);
        }

        public override bool ResetPassword(UserEntity user, string newPassword)
        {
            return DataSource.Client.ResetPassword(user, newPassword);
        }

        public override void ResetServerCache(ServerCacheElement cacheElement)
        {
            DataSource.Client.ResetServerCache(cacheElement);
        }

        public override SaveDataRowResult SaveGroupInfo(GroupInfoEntity groupInfo)
        {
            // Existence is checked before saving, so the result can tell a new group from an
            // edited one. An existing group gives Modified, a new one Success, and any failed save
            // Error.
            bool exists = GroupInfoManager.GroupInfoExists(groupInfo);

            if (DataSource.Client.SaveGroupInfo(groupInfo.Name, groupInfo).Result == SaveResult.Success)
            {
                if (exists)
                    return SaveDataRowResult.Modified;
                else
                    return SaveDataRowResult.Success;
            }
            else
            {
                return SaveDataRowResult.Error;
            }
        }

        public override SaveDataRowResult SaveRepository(RepositoryEntity repository, Business.Connection template = null)
        {
            bool exists = false;
            var repositoryID = Guid.Empty;
            // The name is checked through RepositoryManager, passing the repository's own ID. A
            // clash shows an error message and returns Error before any server call.
            if (RepositoryManager.RepositoryNameExists(repository.Name, repository.ID.ToString(), SecurityManager.DefaultManager))
            {
                UIManager.ShowErrorMessage(MsgResources.TheRepositoryAlreadyExists);
                return SaveDataRowResult.Error;
            }

            repositoryID = repository.ID;
            // Existence is captured before the save, so a successful save of a repository that
            // already existed reports Modified.
            exists = RepositoryManager.RepositoryExists(repositoryID.ToString(), SecurityManager.DefaultManager);

            switch (DataSource.Client.SaveRepository(repository).Result)
            {
                case SaveResult.Success:
                    if (!exists)
                        return SaveDataRowResult.Success;
                    else
                        return SaveDataRowResult.Modified;
                default:
                    return SaveDataRowResult.Error;
            }
        }

        public override SaveDataRowResult SaveRole(RoleEntity role, Guid[] userGroupInfos, SaveRoleElement saveElement)
        {
            // Existence is first taken from RoleManager. After a successful save, a non-null
            // Exists from the server overrides it; for example, a local false with a server true
            // gives Modified.
            var exists = RoleManager.RoleExists(role);

            // A null userGroupInfos leaves role.Groups as it was. Otherwise the group Guids are
            // written as strings.
            if (userGroupInfos != null)
                role.Groups = userGroupInfos.Select(x => x.ToString()).ToArray();

            var result = DataSource.Client.SaveRole(role, SaveRoleElement.Role);

            if (result.Result != SaveResult.Success)
                return SaveDataRowResult.Error;
            else
                exists = result.Exists ?? exists;

            if (!exists)
                return SaveDataRowResult.Success;
            else
                return SaveDataRowResult.Modified;
        }

        public override SaveDataRowResult SaveUser(UserEntity user, bool editMode, string password, SaveUserInfoCustomData customData, Guid[] userGroupInfos, SaveUserElement saveElement)
        {
            // Unlike SaveRole, a null group list becomes empty here, so the user's Groups is
            // cleared rather than kept.
            if (userGroupInfos == null)
            {
                userGroupInfos = Array.Empty<Guid>();
            }

            user.Groups = userGroupInfos.Select(x => x.ToString()).ToArray();

            // Edit mode saves the selected element of an existing user. Otherwise a new user is
            // added with the given password, and saveElement is not passed.
            var result = editMode ? DataSource.Client.SaveUser(user, saveElement) : DataSource.Client.AddUser(user, password);

            if (result.Result == SaveResult.Success)
            {
                return editMode ? SaveDataRowResult.Modified : SaveDataRowResult.Success;
            }
            else
            {
                // A duplicate login email shows its own message. Any other failure shows a general
                // message with the server's ErrorMessage and returns Error.
                if (result.Result == SaveResult.DuplicateLoginEmail)
                {
                    UIManager.ShowErrorMessage(MsgResources.UnableToSaveUserDuplicateLoginEmail);
                    return SaveDataRowResult.Modified;
                }
                else
                {
                    UIManager.ShowErrorMessage(MsgResources.UnableToSaveTheUser, result.ErrorMessage);
                }

                return SaveDataRowResult.Error;
            }
        }

        public override void SaveUserSettings()
        {
            // Sends the current settings value held by SecurityManager.CustomSecurity, so that
            // value must be up to date before this call.
            DataSource.Client.SaveUserSettings(SecurityManager.CustomSecurity.UserSettingsValue);
        }

        public override void SetCachedUserOverrides(string value)
        {
            // Does nothing when there is no data source, no login or no logged user. In those
            // cases the value is dropped silently.
            if (DataSource == null)
                return;

            if (DataSource.LoginInfo == null)
                return;

            if (DataSource.LoginInfo.User != null)
            {
                // Written onto the stored user, so later GetUser clones carry the new overrides.
                DataSource.LoginInfo.User.UserAccount.ConnectionOverrides = value;
            }
        }

        public override ServerUserType[] SupportedServerUserTypes()
        {
            // Cache rule: a fetch at t=0 is reused for a call at t=20 s, and a call at t=31 s
            // fetches again. A null server reply is stored as null, so the next call fetches
            // again.
            if (cachedSupportedServerUserTypes != null
                && (DateTime.UtcNow - cacheSupportedServerUserTypesTimeStamp).TotalMilliseconds < 30000)
                return cachedSupportedServerUserTypes;

            cachedSupportedServerUserTypes = DataSource.Client.SupportedServerUserTypes();
            cacheSupportedServerUserTypesTimeStamp = DateTime.UtcNow;
            return cachedSupportedServerUserTypes;
        }

        public override SaveDataRowResult UnlockUsers(string[] users)
        {
            // A successful unlock reports Modified and any other result reports Error. Nothing is
            // reported as new.
            if (DataSource.Client.UnlockUsers(users).Result == SaveResult.Success)
                return SaveDataRowResult.Modified;
            else
                return SaveDataRowResult.Error;
        }

        public override void UpdateLicenseUsers(string serial, IEnumerable<LicenseAssignmentEntity> licenseAssigment, UserEntity[] allUsers = null)
        {
            // A null assignment sequence is passed on as a null array rather than an empty one.
            DataSource.Client.SaveLicenseUsers(licenseAssigment?.ToArray());
        }

        public override void UpdateRepositoryRoles(Guid repositoryId, IEnumerable<RepositoryAssignmentEntity> roleAssignment, RoleEntity[] roles = null)
        {
            // ToArray is called directly, so a null roleAssignment throws an ArgumentNullException
            // before any server call; the same holds for UpdateRepositoryUsers.
            DataSource.Client.SaveRepositoryRoles(repositoryId, roleAssignment.ToArray());
        }

        public override void UpdateRepositoryUsers(Guid repositoryId, IEnumerable<RepositoryAssignmentEntity> userAssignment, UserEntity[] users = null)
        {
            DataSource.Client.SaveRepositoryUsers(repositoryId, userAssignment.ToArray());
        }

        public override void UpdateRoleUsers(Guid roleId, RoleAssignment[] assignments, UserEntity[] users = null)
        {
            // Like GetRoleAssignments, this writes through the server only when ServerInfo reports
            // role assignment support. Otherwise the base implementation handles it with the users
            // array.
            if (DataSource.ServerInfo.SupportsRoleAssignment)
                DataSource.Client.SaveRoleAssignments(roleId, assignments);
            else
                base.UpdateRoleUsers(roleId, assignments, users);
        }

        public override void UpdateSecurityGroupUsers(Guid securityGroupId, IEnumerable<SecurityGroupAssignment> assignments, UserEntity[] users = null)
        {
            // The server path is taken only when security group assignments are supported.
            // Otherwise the base implementation receives the original sequence.
            if (DataSource.ServerInfo.SupportsSecurityGroupAssignment)
                DataSource.Client.SaveSecurityGroupsAssignments(securityGroupId, assignments.ToArray());
            else
                base.UpdateSecurityGroupUsers(securityGroupId, assignments, users);
        }

        public override bool UpdateUserName(UserEntity user)
        {
            // Any exception, including a failed or cancelled call, is reported as false, the same
            // as a non-success result.
            try
            {
                return DataSource.Client.UpdateUserName(user).Result == SaveResult.Success;
            }
            catch
            {
                return false;
            }

        }

        public override bool ValidateUserName(string userName, bool integratedSecurity, bool isNew)
        {
            return base.ValidateUserName(userName, integratedSecurity, isNew);
        }

        protected override string GetWebUIUrl(SecurityManagementOpenMode mode)
        {
            var rdmsDataSource = Parent as RDMSConnectionDataSource;
            var uri = rdmsDataSource?.Server;

            // A null or empty server address gives null, so no URL is built.
            if (uri == null)
                return null;

            if (string.IsNullOrEmpty(uri))
                return null;

            uri += (uri.EndsWith("/") ? string.Empty : "/");

            switch (mode)
            {
                case SecurityManagementOpenMode.AddUser:
                    return uri + WebUrl.MenuUsers + WebUrl.sAdd;
                case SecurityManagementOpenMode.AddRole:
                    return uri + WebUrl.MenuRoles + WebUrl.sAdd;
                case SecurityManagementOpenMode.Repository:
                    // The repository page route depends on IsUserGroupsURLSupported, which changes
                    // with the server version.
                    return uri + (IsUserGroupsURLSupported ? WebUrl.RolesRepositories : WebUrl.RepositoriesRoles);
                case SecurityManagementOpenMode.User:
                    return uri + WebUrl.MenuUsers;
                case SecurityManagementOpenMode.Role:
                    return uri + WebUrl.MenuRoles;
            }

            // Any mode not listed above gives null.
            return null;
        }
    }
}
