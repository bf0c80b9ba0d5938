/*
 * Implements the security sub-data source for the RDMO connection data source. It answers
 * capability questions and reads the logged user and permissions from the parent's cached login
 * info. It forwards user, group, settings and security-provider operations to the parent's web
 * client, mostly through the parent's HandleWebException. State is shared with the parent: GetUser
 * logs in when LoginInfo is null, ResetUserCache clears LoginInfo and IsLogged so the next GetUser
 * logs in again, and SetCachedUserOverrides edits the cached UserInfo that GetUser copies from.
 * Offline mode, read from OfflineManager, changes the user name, the change-password permission
 * and private vault support.
 */
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;

using RemoteDesktopManager.Business.Shared.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class RDMOSecuritySubDataSource : SecuritySubDataSource
    {
        /// <summary>
        /// The "as" cast yields null when Parent is another data source type; some members guard
        /// with "?." for that case, while others dereference DataSource directly.
        /// </summary>
        protected RDMOConnectionDataSource DataSource => this.Parent as RDMOConnectionDataSource;

        /// <summary>
        /// Starts true and is cleared the first time the server call in GetConnectionOverridesHash
        /// throws, so later calls on this instance go straight to the base implementation.
        /// </summary>
        private bool tryGetConnectionOverridesHash = true;

        /// <summary>
        /// Only the OnlyWhenEncrypted setting prompts; every other setting falls through the switch
        /// and accepts without asking.
        /// </summary>
        public override bool ValidateOfflinePassword(SecurityInfo securityInfo)
        {
            switch (DataSource.Engine.DataSourceSettings.PromptForOfflinePassword)
            {
                case PromptForOfflinePassword.OnlyWhenEncrypted:

                    // Under OnlyWhenEncrypted, a null securityInfo means there is no offline hash
                    // to compare against, so validation fails.
                    if (securityInfo != null)
                    {
                        IRDMOLoginResult rdmoLoginResult = null;
                        int failedAttempts = 0;
                        // Allows at most 10 prompts, each entry hashed and compared with the
                        // stored offline hash; for example, ten wrong entries leave failedAttempts
                        // at 10 and the method returns false.
                        while (failedAttempts < 10)
                        {
                            // The dialog is pre-filled with the offline user name and an empty
                            // password, in the mode for validating the offline password.
                            rdmoLoginResult = UIService.ShowRDMOLogin(securityInfo.OfflineUser, string.Empty, RDMOLoginMode.ValidateOfflinePassword, false);

                            // Cancelling ends validation at once with a failure, whatever the
                            // number of attempts so far.
                            if (rdmoLoginResult.Canceled)
                            {
                                return false;
                            }
                            // The typed password is hashed with the same CreateHash call whose
                            // result is compared to OfflineHash, so both sides must be produced by
                            // this method.
                            var offlinePasswordHash = UnsafeEncryptionManager.CreateHash(rdmoLoginResult.Password);

                            if (securityInfo.OfflineHash == offlinePasswordHash)
                            {
                                break;
                            }

                            failedAttempts += 1;
                        }
                        // Reached with failedAttempts below 10 only through the break on a matching hash.
                        if (failedAttempts >= 10)
                        {
                            return false;
                        }
                        return true;
                    }
                    return false;
            }

            return true;
        }

        public override string ConnectionProtocol
        {
            get { return "RDMO"; }
        }

        public override string CurrentLoggedUserName
        {
            get
            {
                if (OfflineManager.IsOffline)
                {
                    return OfflineManager.CurrentOfflineEngine.OfflineUserName;
                }
                // With no bearer token there is nothing to decode, so an empty name is returned
                // instead of failing.
                if (string.IsNullOrEmpty(DataSource?.Client?.DaldevelLoginCredentials?.BearerToken))
                {
                    return string.Empty;
                }
                //Decode token
                var handler = new JwtSecurityTokenHandler();
                // ReadJwtToken only parses the token locally, with no server call.
                var jwtSecurityToken = handler.ReadJwtToken(DataSource.Client.DaldevelLoginCredentials.BearerToken);
                // First throws InvalidOperationException when the token has no "given_name" claim.
                var userName = jwtSecurityToken.Claims.First(claim => claim.Type == "given_name").Value;
                return userName;
            }
        }
        
        /// <summary>
        /// Excluded from XML serialization; it is a runtime flag and also drives IsSupported.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool DataSourceAllowSharing { get; set; }

        public override bool IsChangePasswordAllowed
        {
            // Changing the password needs the server, so it is refused while offline.
            get { return OfflineManager.IsOffline ? false : true; }
        }

        public override bool IsConnectionUserOverrideSupported
        {
            get { return true; }
        }

        public override bool IsContentEncryptionSupported
        {
            get { return true; }
        }

        public override bool IsDatabaseAdministrator
        {
            get
            {
                // Missing parent, login info or user info all mean no administrator rights.
                if (DataSource?.LoginInfo?.UserInfo == null)
{
return false;
}
                return DataSource.LoginInfo.UserInfo.IsOwner;
            }
        }

        public override bool IsDisableUserSupported
        {
            get { return true; }
        }

        public override bool IsMaximumUserReached
        {
            // Asks the server each time the property is read; nothing is cached here.
            get { return DataSource.HandleWebException<bool>(() => DataSource.Client.IsMaximumUserReached().Data); }
        }

        public override bool IsOfflineTwoFactorSupported
        {
            get { return true; }
        }

        public override bool IsPrivateVaultSupported
        {
            get
            {
                // Values not listed in the switch, and RDMCloud when its condition fails, fall to
                // the final false.
                switch (this.Parent.PrivateVaultConnectionType)
                {
                    case PrivateVaultConnectionType.Database:
                        return false;
                    case PrivateVaultConnectionType.File:
                        return false;
                    case PrivateVaultConnectionType.DaldevelOnlineDrive:
                    case PrivateVaultConnectionType.GoogleDrive:
                        return DataSource.PrivateVaultDataSource != null;
                    case PrivateVaultConnectionType.RDMCloud:

                        // The RDMCloud vault is available only online, after login, and once the
                        // parent has a private vault file name.
                        if (!OfflineManager.IsOffline && DataSource.LoginInfo != null)
                        {
                            return !String.IsNullOrEmpty(DataSource.PrivateVaultFileName);
                        }

                        break;
                }

                return false;
            }
        }

        /// <summary>
        /// Support is decided by the DataSourceAllowSharing flag rather than a fixed value.
        /// </summary>
        public override bool IsSupported => DataSourceAllowSharing;


        public override bool IsSystemAdministrator
        {
            get
            {
                // Uses the same owner check as IsDatabaseAdministrator, so an owner holds both
                // rights.
                if (DataSource?.LoginInfo?.UserInfo == null)
{
return false;
}
                return DataSource.LoginInfo.UserInfo.IsOwner;
            }
        }

        public override bool IsUserEmailRequired
        {
            get { return false; }
        }

        public override bool IsUserTemplateSupported
        {
            get { return true; }
        }

        public override bool IsWindowsAuthenticationSupported
        {
            get { return false; }
        }

        /// <summary>
        /// Switches the data source to a new security provider by storing its name and
        /// configuration in the data source settings and sending the connections, converted with
        /// the new provider, to the server in one call.
        /// </summary>
        public override bool ChangeSecurityProvider(ISecurityProvider securityProvider, SecurityProviderConfigurationResult configurationResult)
        {
            var dataSource = DataSource;

            if (dataSource == null || configurationResult == null)
{
return false;
}

            // Runs outside the try block, so an exception while loading connections reaches the
            // caller instead of the error dialog.
            var connections = dataSource.GetConnections();
            DataSourceSettings dataSourceSettings = null;

            try
            {
                dataSourceSettings = dataSource.GetDataSourceSettings();

                if (dataSourceSettings == null)
{
dataSourceSettings = new DataSourceSettings();
}

// The provider is initialized before its Name is stored and before it is passed to the connection
// conversion.
securityProvider.Initialize(Parent, configurationResult);

                dataSourceSettings.SecurityProviderName = securityProvider.Name;
                dataSourceSettings.SecurityProviderSettings = configurationResult.Configuration;

                var connectionInfos = RDMOConnectionDataSource.ToConnectionInfos(Parent, connections, securityProvider);

                // If Client is null the "?." yields null, and the null check below then makes the
                // method return false.
                var saveResult = dataSource.HandleWebException(() => dataSource.Client?.ChangeSecurityProvider(connectionInfos, RDMOConnectionDataSource.ToRDMODataSourceSettings(dataSourceSettings)));

                // Only a successful server save returns true; any other result or a null result
                // ends in the final false.
                if (saveResult != null)
                    return saveResult.Result == SaveResult.Success;
            }
            catch (Exception ex)
            {
                // Any exception in the switch is shown to the user in full and reported as
                // failure.
                DialogManager.ShowErrorMessage(ex.ToString());
            }

            return false;
        }

        public override bool DeleteGroupInfo(Guid groupInfoId)
        {
            return DataSource.HandleWebException(() => DataSource.Client.DeleteGroupInfo(groupInfoId).Result == SaveResult.Success);
        }

        public override bool DeleteUser(UserEntity user)
        {
            return DataSource.HandleWebException(() => DataSource.Client.DeleteUserInfo(user.UserSecurity.ID).Result == SaveResult.Success);
        }

        public override string GetConnectionOverridesHash()
        {
            if (tryGetConnectionOverridesHash)
            {
                try
                {
                    // The cast expects the server to return the hash as a string.
                    return (string)DataSource.HandleWebException(() => DataSource.Client.GetConnectionOverridesHash());
                }
                catch
                {
                    // One failure disables the server call for the rest of this instance's life,
                    // and the base hash is used from then on.
                    tryGetConnectionOverridesHash = false;
                    return base.GetConnectionOverridesHash();
                }
            }

            return base.GetConnectionOverridesHash();
        }

        public override GroupInfoEntity[] GetGroupInfos(Guid userInfoId)
        {
            return DataSource.HandleWebException(() =>
            {
                var groups = DataSource.Client.GetGroupInfosByUserInfoId(userInfoId);
                // A null response is turned into a null array instead of an exception.
                return groups == null ? null : groups.Data;
            });
        }

        public override GroupInfoEntity[] GetGroupInfos()
        {
            return DataSource.HandleWebException(() =>
            {
                var groups = DataSource.Client.GetGroupInfos();
                return groups == null ? null : groups.Data;
            });
        }

        public override string GetPrivateConnections()
        {
            // Only a private data source of the Daldevel Online Drive type can return XML
            // connections; any other type, or none, yields an empty string.
            if (PrivateConnectionManager.GetPrivateDataSource(DataSource) is DaldevelOnlineDriveConnectionDataSource dataSource)
{
return dataSource.GetXmlConnections();
}

            return string.Empty;

        }

        /// <summary>
        /// Builds a UserEntity for the logged user from the parent's cached LoginInfo, logging in
        /// first when nothing is cached.
        /// </summary>
        public override UserEntity GetUser()
        {
            if (DataSource.LoginInfo == null)
            {
                // Without a client no login can be tried, so there is no user.
                if (DataSource.Client == null)
                {
                    return null;
                }

                DataSource.DoLogin(false);
            }

            // DoLogin may leave LoginInfo null, for example when the login fails, in which case no
            // user is returned.
            if (DataSource.LoginInfo == null)
{
return null;
}

            var userInfo = DataSource.LoginInfo.UserInfo;

            // Security flags and account fields are copied one by one, so a new UserInfo field is
            // absent from the entity until it is added here.
            var user = UserEntity.Create();

            user.UserSecurity.ID = userInfo.ID;
            user.UserSecurity.Name = userInfo.Name;
            user.UserSecurity.CanAdd = userInfo.CanAdd;
            user.UserSecurity.CanDelete = userInfo.CanDelete;
            user.UserSecurity.CanEdit = userInfo.CanEdit;
            user.UserSecurity.IsAdministrator = userInfo.IsAdministrator;
            user.UserSecurity.CustomSecurity = userInfo.CustomSecurity;
            user.UserSecurity.IsEnabled = userInfo.IsEnabled;
            user.UserSecurity.HasAccessRDM = userInfo.HasAccessRDM;
            user.UserSecurity.HasAccessWeb = userInfo.HasAccessWeb;
            user.UserSecurity.HasAccessWebLogin = userInfo.HasAccessWebLogin;
            user.UserSecurity.HasAccessLauncher = userInfo.HasAccessLauncher;

            user.UserAccount.FullName = userInfo.FullName;
            user.UserAccount.IsOwner = userInfo.IsOwner;
            // This is the value SetCachedUserOverrides updates, so an edit there shows up in the
            // next GetUser call.
            user.UserAccount.ConnectionOverrides = userInfo.ConnectionOverrides;

            return user;
        }

        public override UserEntity GetUser(Guid userId)
        {
            return DataSource.HandleWebException(() =>
            {
                var user = DataSource.Client.GetUser(userId);
                return user == null ? null : user.Data;
            });
        }

        public override Guid[] GetUserGroupInfos(Guid userInfoID)
        {
            return DataSource.HandleWebException(() =>
            {
                var groups = DataSource.Client.GetUserGroupInfos(userInfoID);
                return groups == null ? null : groups.Data;
            });
        }

        public override UserEntity[] GetUsers()
        {
            return DataSource.HandleWebException(() =>
            {
                var users = DataSource.Client.GetUsers();
                return users == null ? null : users.Data;
            });
        }

        public override void ResetUserCache()
        {
            // Clearing both forces GetUser to call DoLogin again on its next use.
            DataSource.LoginInfo = null;
            DataSource.IsLogged = false;
        }

        public override SaveDataRowResult SaveGroupInfo(GroupInfoEntity groupInfo)
        {
            // The save status is read directly from HandleWebException's return value.
            var result = DataSource.HandleWebException(() => DataSource.Client.SaveGroupInfo(groupInfo.Name, groupInfo.ToRDMGroupInfo())).Result;

            if (result == SaveResult.Success)
            {
                // The check runs only after a successful save; an existing group is reported as
                // Update, otherwise as Insert.
                var groupInfoExists = GroupInfoManager.GroupInfoExists(groupInfo);

                return groupInfoExists ? SaveDataRowResult.Update : SaveDataRowResult.Insert;
            }
            return SaveDataRowResult.Error;
        }

        /// <summary>
        /// Saves the user with its group list, reporting Update or Insert by editMode on success;
        /// the password, customData and saveElement arguments are not sent.
        /// </summary>
        public override SaveDataRowResult SaveUser(UserEntity user, bool editMode, string password, SaveUserInfoCustomData customData, Guid[] userGroupInfos, SaveUserElement saveElement)
        {
            // A null list becomes empty, so the user is saved with no groups instead of keeping
            // earlier ones.
            if (userGroupInfos == null)
{
userGroupInfos = new Guid[0];
}

            // Groups are stored as strings; Guid.ToString() gives the hyphenated 36-character
            // form.
            user.Groups = userGroupInfos.Select(guid => guid.ToString()).ToArray();

            var saveResult = DataSource.HandleWebException(() => DataSource.Client.SaveUser(user));

            if (saveResult.Result == SaveResult.Success)
            {
                    if (editMode)
{
return SaveDataRowResult.Update;
}
                    return SaveDataRowResult.Insert;
            }
            else
            {
                // The failure detail is appended from the result's error message.
                DialogManager.ShowErrorMessage(MsgResources.UnableToSaveTheUser + saveResult.ErrorMessage);
            }

            return SaveDataRowResult.Error;
        }

        public override void SaveUserSettings()
        {
            // The result of the server call is discarded, so callers get no success or failure.
            DataSource.HandleWebException(() => DataSource.Client.SaveUserSettings(SecurityManager.CustomSecurity.UserSettingsValue));
        }

        public override void SetCachedUserOverrides(string value)
        {
            // Without cached user info there is nothing to update, and the call is silently
            // ignored.
            if (DataSource?.LoginInfo?.UserInfo == null)
{
return;
}
            DataSource.LoginInfo.UserInfo.ConnectionOverrides = value;
        }

        public override ServerUserType[] SupportedServerUserTypes()
        {
            return new[] { ServerUserType.Daldevel };
        }

        /// <summary>
        /// Returns true only for a non-empty user name that passes the email check; an invalid
        /// email shows an error and returns false, and an empty name returns false without a
        /// message.
        /// </summary>
        public override bool ValidateUserName(string userName, bool integratedSecurity, bool isNew)
        {
            if (string.IsNullOrEmpty(userName))
{
return false;
}
            else
            {
                if (!ValidationHelper.IsValidEmail(userName))
{
DialogManager.ShowErrorMessage(MsgResources.TheUserNameMustBeAValidEmail);
}
else
{
return true;
}
            }

            return false;
        }
    }
}
