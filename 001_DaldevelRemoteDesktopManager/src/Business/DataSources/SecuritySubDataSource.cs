/*
 * Defines the default security behaviour of a data source, for derived data sources to override.
 * It has a large set of virtual capability flags, most of them off. Its virtual user, role, group,
 * repository and license operations mostly return null, false, empty or SaveDataRowResult.None
 * here. The concrete bulk-assignment methods share one flow: load every user or role through
 * UserManager or RoleManager unless the caller passes a list, then match each incoming assignment
 * by ID. They edit that entity's security data in memory, call the virtual SaveUser or SaveRole,
 * and hand the outcome to ProcessSave, which logs success or shows an error box. The read-side
 * helpers build assignment rows from the same fields the update methods rewrite: custom roles,
 * deny lists, group IDs, repositories and serials.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Events;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using System.Linq;
using System.Xml.Linq;
using System.Security;
using Daldevel.RemoteDesktopManager.Business.Models;
using Daldevel.RemoteDesktopManager.Helpers;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

using RemoteDesktopManager.Business.Shared.Managers;
using SecurityManager = Daldevel.RemoteDesktopManager.Managers.SecurityManager;
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// Each virtual member is a default that a concrete data source overrides. The non-virtual
    /// helpers are built on the virtual ones: IsRoleSupported on two flags, UserID on GetUser, and
    /// IsWebUISupported and OpenWebUI on GetWebUIUrl.
    /// </summary>
    public class SecuritySubDataSource : SubDataSource
    {
        /// <summary>The suffix of the server roles (QUERY_ROLE_..., EXEC_ROLE_...) a standard user gets.</summary>
        public virtual string StandardRole => "STANDARD";

        /// <summary>
        /// Save options passed as the custom-data argument of SaveUser. The base SaveUser ignores
        /// them, and every save made inside this class passes a fresh instance built with the
        /// parameterless constructor, so both flags are false.
        /// </summary>
        public class SaveUserInfoAdvancedCustomData : SaveUserInfoCustomData
        {
            public SaveUserInfoAdvancedCustomData()
            {

            }

            /// <summary>
            /// Sets both flags at once; the parameterless constructor leaves both at false.
            /// </summary>
            public SaveUserInfoAdvancedCustomData(bool createLogin, bool integratedSecurity)
            {
                this.CreateLogin = createLogin;
                this.IntegratedSecurity = integratedSecurity;
            }

            private bool _createLogin;
            public bool CreateLogin
            {
                get { return this._createLogin; }
                set { this._createLogin = value; }
            }


            private bool _integratedSecurity;
            public bool IntegratedSecurity
            {
                get { return this._integratedSecurity; }
                set { this._integratedSecurity = value; }
            }
        }

        /// <summary>
        /// Base type of the custom-data argument to SaveUser and holds no data itself. An override
        /// that needs the login flags has to cast the argument to SaveUserInfoAdvancedCustomData.
        /// </summary>
        public class SaveUserInfoCustomData
        {
            public SaveUserInfoCustomData()
            {
            }
        }

        /// <summary>
        /// Overrides text and owning user ID recorded by the last GetConnectionOverridesHash call
        /// that found the user. Both are stored even when the text is null.
        /// </summary>
        private string savedConnectionOverrides;
        private Guid? savedConnectionOverridesUserID;

        /// <summary>
        /// Capability flags follow. Each value is the default for a data source without server-side
        /// security, and a derived data source turns on what it implements. A few are computed from
        /// other flags rather than constant.
        /// </summary>
        public virtual bool CanUserSaveAzureADUser => false;

        public virtual string ConnectionProtocol => string.Empty;

        public virtual bool CreateDynamicUserIntegratedSecurity => false;

        public virtual string CurrentLoggedUserName => EnvironmentUtils.UserName;

        public bool DisableSaveFailedCommands { get; set; }

        public virtual ServerUserType DynamicUserServerType => ServerUserType.WindowsUserType;

        public virtual bool IsActiveDirectoryRoleSupported => false;

        public virtual bool IsAdministratorChangePasswordAllowed => false;

        public virtual bool IsAllowShortcutSupported => true;

        public virtual bool IsAuthenticationTypeSupported => false;

        public virtual bool IsChangePasswordAllowed => false;

        public virtual bool IsConnectionSecured => false;

        public virtual bool IsConnectionUserOverrideSupported => false;

        public virtual bool IsContainedDatabaseUserSupported => false;

        public virtual bool IsContentEncryptionSupported => false;

        public virtual bool IsCreateDatabaseLoginSupported => false;

        /// <summary>
        /// With the base values, IsSupported is false, so IsUserSupported is false, and
        /// IsWindowsAuthenticationSupported is true, so this yields true. An override that sets
        /// IsSupported to true turns it off unless IsUserSupported is also overridden.
        /// </summary>
        public virtual bool IsCreateDynamicUserSupported => !this.IsUserSupported && this.IsWindowsAuthenticationSupported;

        public virtual bool IsCustomRoleSupported => false;

        public virtual bool IsCustomUserPasswordPolicySupported => true;

        public virtual bool IsDatabaseAdministrator => true;

        public virtual bool IsDefaultTagsSupported => true;

        public virtual bool IsDisableUserSupported => false;

        public virtual bool IsEditMyAccountInfoSupported => false;

        public virtual bool IsFixSqlLoginSupported => false;

        public virtual bool IsForcePublicIPValidationSupported => false;

        public virtual bool IsGetRepositoryNameSupported => false;

        public virtual bool IsHasAccessSupported => false;

        public virtual bool IsInstalledAddOnsSupported => true;

        public virtual bool IsLicensesSupported => false;

        public virtual bool IsLoginEmailSupported => false;

        public virtual bool IsMaximumUserReached => false;

        public virtual bool IsMultiVaultImportSupported => false;

        public virtual bool IsOfflinePasswordValidationSupported => false;

        public virtual bool IsOfflineTwoFactorSupported => false;

        public virtual bool IsPasswordListRoleSupported => false;

        public virtual bool IsPasswordPwnedUsageRequiredSupported => true;

        public virtual bool IsPermissionChangedSupported => false;

        public virtual bool IsPrivateVaultAsRepositorySupported => false;

        public virtual bool IsPrivateVaultDatabaseSupported => false;

        public virtual bool IsPrivateVaultSecurityProviderSupported => false;

        /// <summary>
        /// Depends on where the private vault lives. A remote SQL vault defers to
        /// IsPrivateVaultDatabaseSupported, and a local vault needs a non-empty file name on the
        /// parent. Both repository kinds are always supported, and any other connection type is
        /// not.
        /// </summary>
        public virtual bool IsPrivateVaultSupported
        {
            get
            {
                switch (this.Parent.PrivateVaultConnectionTypeResolved)
                {
                    case PrivateVaultConnectionType.RemoteSql:
                        return this.IsPrivateVaultDatabaseSupported;
                    case PrivateVaultConnectionType.Local:
                        return !String.IsNullOrEmpty(this.Parent.PrivateVaultFileName);
                    case PrivateVaultConnectionType.Repository:
                    case PrivateVaultConnectionType.SecurityProviderRepository:
                        return true;
                    default:
                        return false;
                }

            }
        }

        public virtual bool IsPromptRefreshAllVaultsOnStartupSupported => false;

        public virtual bool IsRepositoryAccessServerSide => false;

        public virtual bool IsRepositoryNotificationSupported => false;

        public virtual bool IsRepositorySupported => false;

        public virtual bool IsRepositorySwitchSupported => false;

        /// <summary>
        /// Not virtual, so a derived class changes it only through the two flags it combines.
        /// </summary>
        public bool IsRoleSupported => this.IsCustomRoleSupported || this.IsActiveDirectoryRoleSupported;

        /// <summary>
        /// Follows IsSupported unless overridden, so a data source that only turns on IsSupported
        /// gets security groups with it.
        /// </summary>
        public virtual bool IsSecurityGroupSupported => this.IsSupported;

        public virtual bool IsSecurityHistorySupported => false;

        public virtual bool IsSQLPermissionsForUserSupported => false;

        public virtual bool IsSQLWindowsAuthenticationSupported => false;

        public virtual bool IsSupported => false;

        public virtual bool IsSystemAdministrator => true;

        public virtual bool IsTlsOptionSupported => false;

        public virtual bool IsTransferRepositoryRemote => false;

        public virtual bool IsTransferRepositorySupported => false;

        public virtual bool IsTwoFactorServerSideSupported => false;

        public virtual bool IsTwoFactorSupported => false;

        public virtual bool IsUnlockUsersSupported => false;

        public virtual bool IsUserAccountSupported => false;

        public virtual bool IsUserEmailInviteSupported => false;

        public virtual bool IsUserEmailRequired => true;

        public virtual bool IsUserGroupsURLSupported => false;

        public virtual bool IsUserLicenceTypeModeSupported => false;

        public virtual bool IsUserMustChangePasswordAtNextLogonSupported => false;

        public virtual bool IsUserProfileJobTitleSupported => false;

        public virtual bool IsUserProfilePhoneNumbersSupported => false;

        public virtual bool IsUserProfileSupported => false;

        public virtual bool IsUserRenameSupported => false;

        public virtual bool IsUserRoleSupported => false;

        /// <summary>
        /// Also feeds IsCreateDynamicUserSupported, so turning user support on turns dynamic user
        /// creation off unless that flag is overridden too.
        /// </summary>
        public virtual bool IsUserSupported => this.IsSupported;

        public virtual bool IsUserTemplateSupported => false;

        public virtual bool IsWindowsAuthenticationSupported => true;

        public virtual string OfflinePasswordValidationWarning => String.Empty;

        public virtual bool SupportLoadUserNotFoundSecurity => true;

        /// <summary>
        /// Lazily caches the current user's account ID as upper-case text. While GetUser returns
        /// null, the field stays null and the lookup runs again on each read. Once a value is
        /// found, nothing in this class clears it, so the first value is kept for the lifetime of
        /// the instance.
        /// </summary>
        public string UserID
        {
            get
            {
                if (this.userID == null)
                {
                    UserEntity user = this.GetUser();
                    if (user != null)
                    {
                        // Guid.ToString gives lower-case hex digits; ToUpperInvariant turns them
                        // upper case the same way under every culture.
                        this.userID = user.UserAccount.ID.ToString().ToUpperInvariant();
                    }
                }

                return this.userID;
            }
            
        }
        private string userID;

        public virtual void ApplyPermissions(DataSourcePermission[] permissions, UserNeedingPermission[] userRoles = null)
        {
            return;
        }

        /// <summary>
        /// The base version refuses every change: message is set to null and false is returned, in
        /// line with IsChangePasswordAllowed being false.
        /// </summary>
        public virtual bool ChangePassword(UserEntity userEntity, SecureString oldPassword, SecureString newPassword, out string message)
        {
            message = null;
            return false;
        }

        public virtual bool ChangeSecurityProvider(ISecurityProvider securityProvider, SecurityProviderConfigurationResult configurationResult)
        {
            return false;
        }

        public virtual bool CreateInternalUserInfo()
        {
            return false;
        }

        public virtual bool DeleteGroupInfo(Guid groupInfoId)
        {
            return false;
        }

        public virtual bool DeleteGroupInfoHistory(int historyID)
        {
            return false;
        }

        /// <summary>
        /// Removes the license's serial from every user that holds it and saves those users; users
        /// without the serial are neither edited nor saved.
        /// </summary>
        public virtual void DeleteLicenseFromUsers(DataSourceLicense license)
        {
            UserEntity[] users = UserManager.GetAllUsers(true);
            for (int i = 0; i < users.Length; i++)
            {
                UserEntity user = users[i];
                List<UserSerial> serials = user.UserSecurity.GetSerials().ToList();

                // True when any of the user's serials equals the license serial. Example: serials
                // A and B with license B pass, and the next line stores only A, dropping every
                // copy of B.
                if (!serials.All(s => !license.Serial.Equals(s.Serial)))
                {
                    user.UserSecurity.SaveSerials(serials.Where(s => !license.Serial.Equals(s.Serial)).ToArray());

                    // Saves through the virtual SaveUser, passing the user's current group IDs
                    // from GetUserGroupInfos with the edited entity. ProcessSave then logs the
                    // edit or shows the unable-to-save message.
                    this.ProcessSave(user, this.SaveUser(user, true, null, new SaveUserInfoAdvancedCustomData(), this.GetUserGroupInfos(user.ID), SaveUserElement.Password));
                }
            }
        }

        public virtual bool DeleteRepository(Guid repositoryId, Guid? newRepositoryID)
        {
            return false;
        }

        public virtual bool DeleteRole(RoleEntity role)
        {
            return false;
        }
        public virtual bool DeleteUser(UserEntity user)
        {
            return false;
        }

        public virtual bool DeleteUserInfoHistory(int historyID)
        {
            return false;
        }

        public virtual bool FixSqlLogin(UserEntity user)
        {
            return false;
        }

        public virtual bool ForcePublicIPValidation()
        {
            return false;
        }

        public virtual DataTable GetAllUserGroupInfos()
        {
            return null;
        }

        /// <summary>
        /// The current user's stored entry overrides as saved text; null where the data source
        /// keeps none for its users.
        /// </summary>
        public virtual string GetConnectionOverrides()
        {
            return null;
        }

        /// <summary>
        /// Builds a change key for the current user's overrides. GetUser finds the logged-on user,
        /// then the user is loaded again by UserSecurity.ID and the overrides are read from that
        /// second entity. Null is returned when either lookup finds nothing or the overrides text
        /// is null.
        /// </summary>
        public virtual string GetConnectionOverridesHash()
        {
            var user = this.GetUser();
            if (user == null)
                return null;

            user = this.GetUser(user.UserSecurity.ID);
            if (user == null)
                return null;

            // Recorded before the null check, so the two fields reflect the latest read even when
            // the user has no overrides.
            this.savedConnectionOverrides = user.UserAccount.ConnectionOverrides;
            this.savedConnectionOverridesUserID = user.UserAccount.ID;

            if (user.UserAccount.ConnectionOverrides == null)
                return null;

            // The 32-bit value from StringUtils.GetHashCode32 is returned as decimal text, which
            // starts with a minus sign when the value is negative.
            int key = StringUtils.GetHashCode32(this.savedConnectionOverrides);

            return key.ToString();
        }

        public virtual GroupInfoHistoryEntity[] GetGroupInfoHistories(Guid groupInfoID)
        {
            return null;
        }

        public virtual string GetGroupInfoHistoryData(int historyID)
        {
            return string.Empty;
        }

        public virtual GroupInfoEntity[] GetGroupInfos()
        {
            return null;
        }

        public virtual GroupInfoEntity[] GetGroupInfos(Guid userInfoId)
        {
            return null;
        }

        /// <summary>
        /// Unlike most members here, the default returns real data, read through UserManager.
        /// </summary>
        public virtual LicenseAssignmentEntity[] GetLicenseUsers(string serial)
        {
            return UserManager.GetLicenseUsers(serial);
        }

        public virtual string GetPrivateConnectionCacheID()
        {
            return null;
        }

        public virtual string GetPrivateConnections()
        {
            return null;
        }

        /// <summary>
        /// Without includeDefault, the base source has no repositories and returns null. With it,
        /// the result holds a single built-in entry whose ID is Guid.Empty, named from
        /// UIResources.lblDefault, with both dates set to DateTime.MinValue.
        /// </summary>
        public virtual RepositoryEntity[] GetRepositories(bool includeDefault = false)
        {
            if (includeDefault)
            {
                return new RepositoryEntity[]
                {
                    new RepositoryEntity()
                    {
                        ID = Guid.Empty,
                        Name = UIResources.lblDefault,
                        CreationDate = DateTime.MinValue,
                        ModifiedDate = DateTime.MinValue,
                        ModifiedLoggedUserName = "This is a trick",
                        ModifiedUserName = "This is a trick"
                    }
                };
            }

            return null;
        }

        public virtual RepositoryEntity GetRepository(string repositoryID)
        {
            return null;
        }

        /// <summary>
        /// Counts with the default entry included, so the base class reports 1, not 0. The 0 branch
        /// covers overrides that return null or an empty array.
        /// </summary>
        public virtual int GetRepositoryCount()
        {
            var repositories = this.GetRepositories(true);
            if (ArrayUtils.IsNullOrEmpty(repositories))
            {
                return 0;
            }
            return repositories.Length;
        }

        public virtual string GetRepositoryName(Guid repositoryID)
        {
            return string.Empty;
        }

        /// <summary>
        /// Loads every role through RoleManager when none are passed, then hands them to
        /// CreateRepositoryAssignmentEntities. The role array is accepted where users are expected,
        /// so roles are reported with the same fields and membership test as users.
        /// </summary>
        public virtual RepositoryAssignmentEntity[] GetRepositoryRoles(Guid repositoryId, Entities.RoleEntity[] roles = null)
        {
            if (roles == null)
            {
                roles = RoleManager.GetAllRoles(true, false);
            }

            return this.CreateRepositoryAssignmentEntities(repositoryId, roles);
        }

        /// <summary>
        /// One assignment per user or role, a member where the vault is among its repositories.
        /// </summary>
        protected RepositoryAssignmentEntity[] CreateRepositoryAssignmentEntities(Guid repositoryId, UserEntity[] users)
        {
            // IsMember is true when any of the entity's repositories has this ID. Description is
            // null for an entity whose UserAccount is null.
            return users.Select(user => new RepositoryAssignmentEntity
            {
                RepositoryId = repositoryId,
                UserId = user.ID,
                Name = user.Display,
                Description = user.UserAccount?.FullName,
                IsAdministrator = user.UserSecurity.IsAdministrator,
                IsMember = user.UserSecurity.GetRepositories().Any(repository => repository.ID == repositoryId)
            }).ToArray();
        }

        /// <summary>
        /// When users is null, every user is loaded through UserManager. A caller building rows for
        /// several repositories can load one array and pass it to each call.
        /// </summary>
        public virtual RepositoryAssignmentEntity[] GetRepositoryUsers(Guid repositoryId, UserEntity[] users = null)
        {
            if (users == null)
            {
                users = UserManager.GetAllUsers(true);
            }

            return this.CreateRepositoryAssignmentEntities(repositoryId, users);
        }

        /// <summary>
        /// Obtiens les users associés à un role spécifique. L'usage d'une liste partagé entre plusieurs appel est possible
        /// </summary>
        public virtual RoleAssignment[] GetRoleAssignments(Guid roleId, UserEntity[] users = null)
        {
            if (users == null)
            {
                users = UserManager.GetAllUsers(true);
            }

            List<RoleAssignment> roleAssignments = new List<RoleAssignment>();

            // One row per user passed in, member or not; only IsMember tells them apart.
            foreach (UserEntity user in users)
            {
                RoleAssignment item;

                item = new RoleAssignment();
                item.Name = user.Display;
                item.FullName = user.UserAccount.FullName;
                item.Email = user.UserAccount.Email;
                item.UserId = user.ID;
                item.GravatarEmail = user.UserProfile.GravatarEmail;
                item.IsAdministrator = user.UserSecurity.IsAdministrator;
                item.IsRole = user.UserSecurity.UserType == (short)UserTypes.Role;

                CustomSecurity x = user.UserSecurity.GetCustomSecurityObject();
                // A user belongs to the role when its custom roles contain the role ID text,
                // compared without regard to case. An upper-case stored ID therefore still matches
                // the lower-case form from Guid.ToString.
                item.IsMember = x.CustomRoles.Contains(roleId.ToString(), StringComparer.OrdinalIgnoreCase);

                roleAssignments.Add(item);
            }

            return roleAssignments.ToArray();
        }

        public virtual RoleEntity[] GetRoles()
        {
            return null;
        }

        public virtual RoleEntity[] GetRolesSummaries()
        {
            return null;
        }

        /// <summary>
        /// Obtiens les users associés à un groupe de sécurité spécifique. L'usage d'une liste partagé entre plusieurs appel est possible
        /// </summary>
        public virtual SecurityGroupAssignment[] GetSecurityGroupAssignments(Guid securityGroupId, UserEntity[] users = null)
        {
            if (users == null)
            {
                users = UserManager.GetAllUsers(true);
            }

            List<SecurityGroupAssignment> lst = new List<SecurityGroupAssignment>();

            foreach (UserEntity user in users)
            {
                SecurityGroupAssignment item = new SecurityGroupAssignment();
                item.UserId = user.ID;
                item.Name = user.Display;
                item.IsAdministrator = user.UserSecurity.IsAdministrator;
                item.IsRole = user.UserSecurity.UserType == (int)UserTypes.Role;
                item.Email = user.UserAccount.Email;
                item.GravatarEmail = user.UserProfile.GravatarEmail;
                // Group IDs come from the virtual GetUserGroupInfos, looked up separately for each
                // user.
                Guid[] infos = this.GetUserGroupInfos(item.UserId);

                // Rights are decided in order. Administrators get all four whatever their groups.
                // Group members can always view, and get add, edit and delete unless
                // SecurityManager.IsDenied flags the group ID in the matching deny list. Everyone
                // else gets none.
                if (item.IsAdministrator)
                {
                    item.View = true;
                    item.Add = true;
                    item.Edit = true;
                    item.Delete = true;
                }
                else if (infos.Contains(securityGroupId))
                {
                    String currentRoleIdString = securityGroupId.ToString();
                    CustomSecurity x = user.UserSecurity.GetCustomSecurityObject();
                    item.View = true;
                    item.Edit = !SecurityManager.IsDenied(currentRoleIdString, false, x.DenyEdit);
                    item.Add = !SecurityManager.IsDenied(currentRoleIdString, false, x.DenyAdd);
                    item.Delete = !SecurityManager.IsDenied(currentRoleIdString, false, x.DenyDelete);
                }
                else
                {
                    item.View = false;
                    item.Add = false;
                    item.Edit = false;
                    item.Delete = false;
                }

                lst.Add(item);
            }
            return lst.ToArray();
        }

        public virtual SQLPermissionEntity GetSQLPermissionsForUser(String username)
        {
            return null;
        }

        public virtual TwoFactorInfo GetTwoFactorInfo(Guid userInfoID)
        {
            return null;
        }

        public virtual UserEntity GetUser()
        {
            return null;
        }

        public virtual UserEntity GetUser(Guid userId)
        {
            return null;
        }

        public virtual int GetUserCount()
        {
            // Counts from GetUsers and reports 0 for a null or empty result.
            UserEntity[] users = this.GetUsers();
            if (ArrayUtils.IsNullOrEmpty(users))
            {
                return 0;
            }
            return users.Length;
        }

        public virtual Guid[] GetUserGroupInfos(Guid userInfoID)
        {
            return null;
        }

        public virtual Guid[] GetUserGroupInfos()
        {
            return null;
        }

        public virtual UserInfoHistoryEntity[] GetUserInfoHistories(Guid userInfoID)
        {
            return null;
        }

        public virtual string GetUserInfoHistoryData(int historyID)
        {
            return string.Empty;
        }

        public virtual UserLicenceTypeMode GetUserLicenseType()
        {
            return UserLicenceTypeMode.All;
        }

        public virtual UserLoginData GetUserLoginData(string userName)
        {
            return null;
        }

        public virtual UserEntity[] GetUsers()
        {
            return null;
        }

        /// <summary>
        /// Returns null when GetUsers does; otherwise returns a deferred projection.
        /// UserListItem.Create runs for each user only as the sequence is enumerated, and again on
        /// every enumeration.
        /// </summary>
        public virtual IEnumerable<UserListItem> GetUsersList()
        {
            var users = this.GetUsers();

            if (users == null)
                return null;

            return users.Select(x => UserListItem.Create(x));
        }

        public virtual String[] GetUsersLocked()
        {
            return null;
        }

        public virtual Guid[] GetUsersWithSubscription()
        {
            return null;
        }

        public virtual UserInfoTemplate[] GetUserTemplates()
        {
            // Unlike most members here, the default returns real data, read from
            // Parent.Engine.DataSourceSettings.
            return this.Parent.Engine.DataSourceSettings.UserTemplatesArray;
        }

        public virtual bool IsRepositoryEmpty(Guid repositoryID)
        {
            return true;
        }

        /// <summary>
        /// A mode is supported when GetWebUIUrl yields a non-empty URL. The base GetWebUIUrl
        /// returns null, so every mode is unsupported until a derived class supplies URLs.
        /// </summary>
        public bool IsWebUISupported(SecurityManagementOpenMode mode)
        {
            return !string.IsNullOrEmpty(this.GetWebUIUrl(mode));
        }

        /// <summary>
        /// Opens the GetWebUIUrl result without checking it, so IsWebUISupported for the same mode
        /// should be true before calling.
        /// </summary>
        public void OpenWebUI(SecurityManagementOpenMode mode)
        {
            TrackingManager.OpenUrlNoTracking(this.GetWebUIUrl(mode));
        }
        
        public virtual bool ResetPassword(UserEntity user, string newPassword)
        {
            return false;
        }

        public virtual void ResetServerCache(ServerCacheElement cacheElement)
        {

        }

        public virtual void ResetUserCache()
        {
        }

        public virtual SaveDataRowResult SaveGroupInfo(GroupInfoEntity groupInfo)
        {
            return SaveDataRowResult.None;
        }

        public virtual bool SavePersonalConnections(string content)
        {
            return false;
        }

        public virtual SaveDataRowResult SaveRepository(RepositoryEntity repository, Connection template = null)
        {
            return SaveDataRowResult.None;
        }

        public virtual SaveDataRowResult SaveRole(RoleEntity role, Guid[] userGroupInfos, SaveRoleElement saveElement)
        {
            return SaveDataRowResult.None;
        }

        public virtual bool SaveTwoFactorInfo(String userSecurityEntityID, TwoFactorInfo twoFactorInfo)
        {
            return false;
        }

        /// <summary>
        /// The base save does nothing and returns None, which the user overload of ProcessSave
        /// turns into the unable-to-save message. Every bulk update in this class therefore shows
        /// that message per saved user until a derived class overrides this method.
        /// </summary>
        public virtual SaveDataRowResult SaveUser(
            UserEntity user, bool editMode, string password,
            SaveUserInfoCustomData saveUserInfoCustomData, Guid[] userGroupInfos, SaveUserElement saveElement)
        {
            return SaveDataRowResult.None;
        }

        public virtual void SaveUserSettings()
        {

        }

        public virtual void SetCachedUserOverrides(string value)
        {
        }

        public virtual void SetResetTwoFactor(String userid, bool resetTwoFactor)
        {

        }

        /// <summary>
        /// Reports exactly one supported type: the ServerUserType value 0, assigned through the
        /// constant zero, which converts to any enum.
        /// </summary>
        public virtual ServerUserType[] SupportedServerUserTypes()
        {
            var result = new ServerUserType[1];
            result[0] = 0;
            return result;
        }

        public virtual void TransferConnectionsRemotely(Connection[] connectionsToTransfer, Guid sourceRepositoryID, Guid destinationRepositoryID)
        {
        }

        public virtual SaveDataRowResult UnlockUsers(string[] users)
        {
            return SaveDataRowResult.None;
        }

        /// <summary>
        /// Users are matched on UserSecurity.ID here, not on the entity ID the repository methods
        /// use, and items with no matching user are skipped. A matched user is saved after
        /// UpdateLicenseUser even when that helper left the serials unchanged.
        /// </summary>
        public virtual void UpdateLicenseUsers(string serial, IEnumerable<LicenseAssignmentEntity> itemList, UserEntity[] allUsers = null)
        {
            if (allUsers == null)
            {
                allUsers = UserManager.GetAllUsers(true);
            }

            foreach (var item in itemList)
            {
                UserEntity user = allUsers.FirstOrDefault(x => x.UserSecurity.ID == item.UserId);

                if (user != null)
                {
                    UpdateLicenseUser(user, item);
                    this.ProcessSave(user, this.SaveUser(user, true, null, new SaveUserInfoAdvancedCustomData(), this.GetUserGroupInfos(user.ID), SaveUserElement.Password));
                }
            }
        }
        
        /// <summary>
        /// Roles are matched by casting each to UserEntity and comparing its ID. Repository
        /// membership is edited by the same helper as for users, then the role is saved with
        /// SaveRoleElement.Repositories and the result goes to the role overload of ProcessSave.
        /// </summary>
        public virtual void UpdateRepositoryRoles(Guid repositoryId, IEnumerable<RepositoryAssignmentEntity> itemList, RoleEntity[] allRoles = null)
        {
            if (allRoles == null)
            {
                allRoles = RoleManager.GetAllRoles(true, false);
            }

            foreach (var item in itemList)
            {
                RoleEntity role = allRoles.FirstOrDefault(x => ((UserEntity)x).ID == item.UserId);

                if (role != null)
                {
                    UpdateRepositoryUser(repositoryId, role, item);
                    this.ProcessSave(role, this.SaveRole(role, this.GetUserGroupInfos(((UserEntity)role).ID), SaveRoleElement.Repositories));
                }
            }
        }

        /// <summary>
        /// Each item whose UserId equals a loaded user's ID updates that user's repository list.
        /// The user is then saved with SaveUserElement.Repository whether or not the list changed;
        /// unmatched items are ignored.
        /// </summary>
        public virtual void UpdateRepositoryUsers(Guid repositoryId, IEnumerable<RepositoryAssignmentEntity> itemList, UserEntity[] allUsers = null)
        {
            if (allUsers == null)
            {
                allUsers = UserManager.GetAllUsers(true);
            }

            foreach (var item in itemList)
            {
                UserEntity user = allUsers.FirstOrDefault(x => x.ID == item.UserId);

                if (user != null)
                {
                    UpdateRepositoryUser(repositoryId, user, item);
                    this.ProcessSave(user, this.SaveUser(user, true, null, new SaveUserInfoAdvancedCustomData(), this.GetUserGroupInfos(user.ID), SaveUserElement.Repository));
                }
            }
        }

        /// <summary>
        /// Modifie l'assignation d'un role à tous les users spécifiés
        /// </summary>
        public virtual void UpdateRoleUsers(Guid roleId, Entities.RoleAssignment[] assignments, UserEntity[] users = null)
        {
            if (users == null)
            {
                users = UserManager.GetAllUsers(true);
            }

            // Formatted once, in Guid.ToString's default lower-case hyphenated form, and used for
            // every add and remove below.
            String roleIdString = roleId.ToString();

            foreach (UserEntity user in users)
            {
                // Users with no assignment keep their roles and are not saved.
                Entities.RoleAssignment assignment = assignments.FirstOrDefault(x => x.UserId == user.ID);

                if (assignment != null)
                {
                    var customSecurity = user.UserSecurity.GetCustomSecurityObject();
                    if (assignment.IsMember)
                    {
                        // The distinct add means a user already in the role gets no duplicate
                        // entry.
                        customSecurity.CustomRoles = ArrayUtils.AddToArrayDistinct(customSecurity.CustomRoles, roleIdString);
                    }
                    else
                    {
                        customSecurity.CustomRoles = ArrayUtils.Remove(customSecurity.CustomRoles, roleIdString);
                    }

                    // The user is saved only when the serialised custom security differs from the
                    // stored text, so an assignment that produces identical text causes no save.
                    String cs = SerializationManager.SaveObjectToString(customSecurity);

                    if (user.UserSecurity.CustomSecurity != cs)
                    {
                        user.UserSecurity.CustomSecurity = cs;
                        this.ProcessSave(user, this.SaveUser(user, true, null, new SaveUserInfoAdvancedCustomData(), this.GetUserGroupInfos(user.ID), SaveUserElement.Role));
                    }
                }
            }
        }

        /// <summary>
        /// Modifie l'assignation d'un groupe de sécurité à tous les users spécifiés
        /// </summary>
        public virtual void UpdateSecurityGroupUsers(Guid securityGroupId, IEnumerable<SecurityGroupAssignment> assignments, UserEntity[] users = null)
        {
            if (users == null)
            {
                users = UserManager.GetAllUsers(true);
            }

            // Materialises the assignments once, reusing the array when the caller already passed
            // one, so the per-user lookup below never enumerates a lazy sequence repeatedly.
            var assignmentsEnumerables = assignments as SecurityGroupAssignment[];

            if (!(assignments is Entities.SecurityGroupAssignment[]))
            {
                assignmentsEnumerables = assignments.ToArray();
            }

            // All saves run inside a UserSaveFailedCommandsDisabler scope, which is disposed when
            // the loop ends or throws.
            using (new UserSaveFailedCommandsDisabler())
            {
                foreach (UserEntity user in users)
                {
                    // Administrators are skipped and keep their data untouched, matching
                    // GetSecurityGroupAssignments, which reports them with every right.
                    if (!user.UserSecurity.IsAdministrator)
                    {
                        SecurityGroupAssignment item = (from a in assignmentsEnumerables where (a.UserId == user.ID) select a).FirstOrDefault();
                        if (item != null)
                        {
                            Guid[] infos = this.GetUserGroupInfos(user.ID);
                            // Group list serialised before any edit, compared afterwards to decide
                            // whether a save is needed.
                            String originalInfos = SerializationManager.SaveObjectToString(infos);
                            String currentRoleIdString = securityGroupId.ToString();
                            CustomSecurity x = user.UserSecurity.GetCustomSecurityObject();

                            // Any granted right makes the user a group member. Add, edit and
                            // delete are then each set by removing the group ID from the matching
                            // deny list when granted, or adding it when withheld. Example: View
                            // alone adds the group and puts its ID in DenyAdd, DenyEdit and
                            // DenyDelete.
                            if (item.View || item.Add || item.Edit || item.Delete)
                            {
                                infos = ArrayUtils.AddToArrayDistinct(infos, securityGroupId);
                                if (item.Add)
                                {
                                    x.DenyAdd = ArrayUtils.Remove(x.DenyAdd, currentRoleIdString);
                                    // Granting a right also turns on the user's general CanAdd,
                                    // CanEdit or CanDelete flag; withholding a right never turns
                                    // that flag off here.
                                    user.UserSecurity.CanAdd = true;
                                }
                                else
                                {
                                    x.DenyAdd = ArrayUtils.AddToArrayDistinct(x.DenyAdd, currentRoleIdString);
                                }

                                if (item.Edit)
                                {
                                    x.DenyEdit = ArrayUtils.Remove(x.DenyEdit, currentRoleIdString);
                                    user.UserSecurity.CanEdit = true;
                                }
                                else
                                {
                                    x.DenyEdit = ArrayUtils.AddToArrayDistinct(x.DenyEdit, currentRoleIdString);
                                }

                                if (item.Delete)
                                {
                                    x.DenyDelete = ArrayUtils.Remove(x.DenyDelete, currentRoleIdString);
                                    user.UserSecurity.CanDelete = true;
                                }
                                else
                                {
                                    x.DenyDelete = ArrayUtils.AddToArrayDistinct(x.DenyDelete, currentRoleIdString);
                                }
                            }
                            else
                            {
                                // No rights at all removes the membership and clears the group ID
                                // from all three deny lists, so a later re-add starts with no
                                // denials.
                                infos = ArrayUtils.Remove(infos, securityGroupId);
                                x.DenyAdd = ArrayUtils.Remove(x.DenyAdd, currentRoleIdString);
                                x.DenyEdit = ArrayUtils.Remove(x.DenyEdit, currentRoleIdString);
                                x.DenyDelete = ArrayUtils.Remove(x.DenyDelete, currentRoleIdString);
                            }

                            String cs = SerializationManager.SaveObjectToString(x);
                            String info = SerializationManager.SaveObjectToString(infos);

                            // Skipped when neither the serialised custom security nor the group
                            // list changed. Otherwise the edited group list is passed to SaveUser
                            // directly instead of being read again.
                            if (user.UserSecurity.CustomSecurity == cs &&
                                info == originalInfos)
                            {
                                continue;
                            }
                            user.UserSecurity.CustomSecurity = cs;
                            this.ProcessSave(user, this.SaveUser(user, true, null, new SaveUserInfoAdvancedCustomData(), infos, SaveUserElement.GroupInfo));
                        }
                    }
                }
            }
        }

        public virtual bool UpdateUserName(UserEntity user)
        {
            return false;
        }

        public virtual bool ValidateOfflinePassword(SecurityInfo securityInfo)
        {
            // The base overload accepts every SecurityInfo.
            return true;
        }

        public virtual bool ValidateOfflinePassword(string offlineHash, SecureString password)
        {
            // Returns false for an empty hash or an empty password. Otherwise the password is
            // turned into plain text, hashed with UnsafeEncryptionManager.CreateHash and compared
            // with the stored hash as exact, case-sensitive text.
            if (String.IsNullOrEmpty(offlineHash)) 
                return false;

            if (StringUtils.IsNullOrEmpty(password)) 
                return false;

            return (offlineHash == UnsafeEncryptionManager.CreateHash(StringUtils.FromSecureString(password)));
        }
        
        public virtual bool ValidateUserName(string userName, bool integratedSecurity, bool isNew)
        {
            return true;
        }

        protected virtual string GetWebUIUrl(SecurityManagementOpenMode mode)
        {
            return null;
        }

        /// <summary>
        /// Empty serial entries are filtered out first, so any save from here drops them. A member
        /// item whose serial is already held returns with no change, a member item otherwise
        /// appends the serial, and a non-member item removes every copy. Example: serials A, empty
        /// and B with a non-member item B save only A; a non-member item C saves nothing and the
        /// empty entry stays.
        /// </summary>
        private static void UpdateLicenseUser(UserEntity user, LicenseAssignmentEntity item)
        {
            var needsUpdate = false;
            var serialList = user.UserSecurity.GetSerials().Where(s => !string.IsNullOrEmpty(s.Serial)).ToList();

            var blockedAlert = item.IsMember;

            // blockedAlert is item.IsMember, so this is the case of a member item whose serial is
            // already assigned.
            if (blockedAlert && serialList.Exists(s => s.Serial == item.Serial))
            {
                return;
            }

            if (item.IsMember)
            {
                serialList.Add(new UserSerial { Serial = item.Serial });
                needsUpdate = true;
            }
            else
            {
                var matches = serialList.Where(s => s.Serial == item.Serial).ToList();
                if (matches.Exists(s => s.Serial == item.Serial))
                {
                    matches.ForEach(s => { needsUpdate = true; serialList.Remove(s); });
                }
            }

            if (needsUpdate)
            { 
                user.UserSecurity.SaveSerials(serialList.ToArray());
            }
        }

        private static void UpdateRepositoryUser(Guid repositoryId, UserEntity user, RepositoryAssignmentEntity item)
        {
            // Adds the repository when the item is a member and it is missing, or removes its
            // first matching entry when the item is not. SaveRepositories is called even when the
            // list did not change.
            List<Repository> repositories = user.UserSecurity.GetRepositories().ToList();

            if (item.IsMember)
            {
                if (!repositories.Exists(x => x.ID == repositoryId))
                {
                    repositories.Add(new Repository(repositoryId));
                }
            }
            else
            {
                int index = repositories.FindIndex(x => x.ID == repositoryId);

                if (index >= 0)
                {
                    repositories.RemoveAt(index);
                }
            }

            user.UserSecurity.SaveRepositories(repositories.ToArray());
        }

        private void ProcessSave(RoleEntity role, SaveDataRowResult result)
        {
            // Unlike the user overload, results other than None, Add and Update pass here without
            // a log entry or message.
            switch (result)
            {
                default:
                    return;
                case SaveDataRowResult.None:
                    MessageBoxHelper.ShowErrorMessage(MsgResources.UnableToSaveRole);
                    return;
                case SaveDataRowResult.Add:
                    LogManager.LogRoleAdded(role);
                    return;
                case SaveDataRowResult.Update:
                    LogManager.LogRoleEdited(role);
                    return;
            }
        }

        /// <summary>
        /// Add, Update and ResetPassword are logged. Every other result, None included, shows the
        /// unable-to-save message.
        /// </summary>
        private void ProcessSave(UserEntity user, SaveDataRowResult result)
        {
            if (result == SaveDataRowResult.Add)
            {
                LogManager.LogUserAdded(user);
            }
            else if (result == SaveDataRowResult.Update || result == SaveDataRowResult.ResetPassword)
            {
                LogManager.LogUserEdited(user);
            }
            else
            {
                MessageBoxHelper.ShowErrorMessage(MsgResources.UnableToSaveUser);
            }
        }
    }
}
