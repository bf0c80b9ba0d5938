/*
 * Wraps the server's security and two-factor HTTP routes for users, groups, roles, repositories,
 * subscriptions, roaming settings and validation codes. Most operations come in pairs: a
 * synchronous method that hands its async counterpart to RunSynchronous, and an async method that
 * builds a route or a body (a JObject, a model or the entity itself) and passes it to the
 * inherited request helpers. Two-factor data, user passwords and validation secret keys go through
 * SessionEncrypt before they are placed in a body. The validation-code overloads all end in
 * private methods that take a ValidationCodeParameters object.
 */
using Daldevel.RemoteDesktopManager;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Daldevel.RemoteDesktopManager.Business.Entities;
using System.Linq;
using Newtonsoft.Json.Linq;
using Daldevel.Server.ApiWrapper.Models;
using Daldevel.Server.Models;
using Daldevel.RemoteDesktopManager.Business.Twilio.Model;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Models;
using Daldevel.RemoteDesktopManager.Managers;
using DPSBusiness = Daldevel.Server.Business;
using Newtonsoft.Json;
using System.Security.Cryptography;
using Daldevel.RemoteDesktopManager.Secure.SymmeticKeyAlgo;

namespace Daldevel.Server.ApiWrapper
{
    public partial class RDMSWebClient : RestClient
    {
        #region Security

        /// <summary>
        /// Issues a GET on the supported-types route and returns the helper's list wrapper
        /// unchanged.
        /// </summary>
        public async Task<InfoMultipleDataEntity<TwoFactorAuthenticationType>> GetTwoFactorSupportedTypeAsync()
        {
            return await this.GetInfoMultipleDataRequest<TwoFactorAuthenticationType>("/security/twofactorsupportedtype").ConfigureAwait(false);
        }

        /// <summary>
        /// Synchronous form of GetUserAsync. Like every non-async public member here, it gives the
        /// task to RunSynchronous and returns its result, so the request and its result both come
        /// from the async method.
        /// </summary>
        public InfoDataEntity<UserEntity> GetUser(Guid userId)
        {
            return RunSynchronous(GetUserAsync(userId));
        }

        public async Task<InfoDataEntity<UserEntity>> GetUserAsync(Guid userId)
        {
            // The Guid is formatted into the path with its default string form, for example
            // 8-4-4-4-12 hex digits separated by hyphens.
            return await this.GetInfoDataRequest<UserEntity>(string.Format("/security/user/{0}", userId)).ConfigureAwait(false);
        }

        public InfoMultipleDataEntity<Guid> GetUserGroupInfos(Guid userInfoId)
        {
            return RunSynchronous(GetUserGroupInfosAsync(userInfoId));
        }

        public async Task<InfoMultipleDataEntity<Guid>> GetUserGroupInfosAsync(Guid userInfoId)
        {
            // Returns only the Guids linked to the given user info id, not full group entities.
            return await this.GetInfoMultipleDataRequest<Guid>(string.Format("/security/usergroupinfos/{0}", userInfoId)).ConfigureAwait(false);
        }

        public InfoMultipleDataEntity<UserInfoHistoryEntity> GetUserInfoHistories(Guid userInfoID)
        {
            return RunSynchronous(GetUserInfoHistoriesAsync(userInfoID));
        }

        public async Task<InfoMultipleDataEntity<UserInfoHistoryEntity>> GetUserInfoHistoriesAsync(Guid userInfoID)
        {
            // Lists the history entries for one user info id. GetUserInfoHistoryDataAsync then
            // loads the data of a single entry by its integer id.
            return await this.GetInfoMultipleDataRequest<UserInfoHistoryEntity>(string.Format("/security/userinfo/history/all/{0}", userInfoID)).ConfigureAwait(false);
        }

        public InfoDataEntity<string> GetUserInfoHistoryData(Int32 historyID)
        {
            return RunSynchronous(GetUserInfoHistoryDataAsync(historyID));
        }

        public async Task<InfoDataEntity<string>> GetUserInfoHistoryDataAsync(Int32 historyID)
        {
            // The history id is an Int32 placed in the path, and the payload comes back as a
            // string.
            return await this.GetInfoDataRequest<string>(string.Format("/security/userinfo/history/data/{0}", historyID)).ConfigureAwait(false);
        }

        public InfoDataEntity<UserRoamingSettingModel> GetUserRoamingSettings(UserRoamingSettingType settingType, String cacheId)
        {
            return RunSynchronous(GetUserRoamingSettingsAsync(settingType, cacheId));
        }

        public async Task<InfoDataEntity<UserRoamingSettingModel>> GetUserRoamingSettingsAsync(UserRoamingSettingType settingType, String cacheId)
        {
            // The setting type is sent as its enum member name through ToString, not as its
            // number. A null cacheId becomes a JSON null.
            var content = new JObject
            {
                ["settingType"] = settingType.ToString(),
                ["cacheId"] = cacheId
            };
            // Sends the criteria in a request body through GetInfoDataFromBodyRequest rather than
            // in the path, and the route has no leading slash.
            return await this.GetInfoDataFromBodyRequest<JObject, UserRoamingSettingModel>("security/users/roaming-settings", content).ConfigureAwait(false);
        }

        public InfoMultipleDataEntity<UserEntity> GetUsers()
        {
            return RunSynchronous(GetUsersAsync());
        }

        public async Task<InfoMultipleDataEntity<UserEntity>> GetUsersAsync()
        {
            return await this.GetInfoMultipleDataRequest<UserEntity>("/security/users").ConfigureAwait(false);
        }

        public InfoMultipleDataEntity<UserListItem> GetUsersList()
        {
            return RunSynchronous(GetUsersListAsync());
        }

        public async Task<InfoMultipleDataEntity<UserListItem>> GetUsersListAsync()
        {
            // Uses a route separate from GetUsersAsync and returns UserListItem records instead of
            // UserEntity objects.
            return await this.GetInfoMultipleDataRequest<UserListItem>("/security/users/list").ConfigureAwait(false);
        }

        public InfoMultipleDataEntity<string> GetUsersLocked()
        {
            return RunSynchronous(GetUsersLockedAsync());
        }

        public async Task<InfoMultipleDataEntity<string>> GetUsersLockedAsync()
        {
            // Locked users come back as strings. UnlockUsersAsync takes a string array to release
            // them.
            return await this.GetInfoMultipleDataRequest<string>("/security/userslocked").ConfigureAwait(false);
        }

        public InfoMultipleDataEntity<Guid> GetUsersWithSubscription()
        {
            return RunSynchronous(GetUsersWithSubscriptionAsync());
        }

        public async Task<InfoMultipleDataEntity<Guid>> GetUsersWithSubscriptionAsync()
        {
            // Returns the Guids of users that have a subscription, with no subscription details.
            return await this.GetInfoMultipleDataRequest<Guid>("/security/subscriptions/HasSubscription").ConfigureAwait(false);
        }

        public InfoMultipleDataEntity<UserInfoTemplate> GetUserTemplates()
        {
            return RunSynchronous(GetUserTemplatesAsync());
        }

        public async Task<InfoMultipleDataEntity<UserInfoTemplate>> GetUserTemplatesAsync()
        {
            return await this.GetInfoMultipleDataRequest<UserInfoTemplate>("/security/users/templates").ConfigureAwait(false);
        }

        public InfoDataEntity<bool> IsRepositoryEmpty(Guid repositoryID)
        {
            return RunSynchronous(IsRepositoryEmptyAsync(repositoryID));
        }

        public async Task<InfoDataEntity<bool>> IsRepositoryEmptyAsync(Guid repositoryID)
        {
            // The repository id goes in the path, and the boolean answer comes wrapped in an
            // InfoDataEntity.
            return await this.GetInfoDataRequest<bool>(string.Format("/security/repositories/{0}/isempty", repositoryID)).ConfigureAwait(false);
        }

        public BaseResultEntity SaveGroupInfo(String oldName, GroupInfoEntity groupInfo)
        {
            return RunSynchronous(SaveGroupInfoAsync(oldName, groupInfo));
        }

        public async Task<BaseResultEntity> SaveGroupInfoAsync(String oldName, GroupInfoEntity groupInfo)
        {
            // Pairs the previous name with the whole group converted by JObject.FromObject, so
            // both go in one PUT body.
            var content = new JObject
            {
                ["OldName"] = oldName,
                ["GroupInfo"] = JObject.FromObject(groupInfo)
            };
            return await this.PutRequest("/security/groupinfo/save", content).ConfigureAwait(false);
        }

        public BaseResultEntity SaveRepository(RepositoryEntity repository)
        {
            return RunSynchronous(SaveRepositoryAsync(repository));
        }

        public async Task<BaseResultEntity> SaveRepositoryAsync(RepositoryEntity repository)
        {          
            // The repository entity itself is serialized as the PUT body, with no wrapper.
            return await this.PutRequest("/security/repositories", repository).ConfigureAwait(false);
        }

        public BaseResultEntity SaveRole(RoleEntity role, SaveRoleElement saveElement)
        {
            return RunSynchronous(SaveRoleAsync(role, saveElement));
        }

        public BaseResultEntity SaveRoleAssignments(Guid roleId, RoleAssignment[] assignments)
        {
            return RunSynchronous(SaveRoleAssignmentsAsync(roleId, assignments));
        }

        public async Task<BaseResultEntity> SaveRoleAssignmentsAsync(Guid roleId, RoleAssignment[] assignments)
        {
            // The role id goes in the path and the assignments array is the body.
            return await this.PutRequest(string.Format("/security/roles/{0}/users", roleId), assignments).ConfigureAwait(false);
        }

        public async Task<BaseResultEntity> SaveRoleAsync(RoleEntity role, SaveRoleElement saveElement)
        {
            // A single role is wrapped in a one-element Roles array and sent together with the
            // element to save.
            var content = new RoleSaveModel
            {
                Roles = new[] { role },
                SavedElement = saveElement
            };
            return await this.PutRequest("security/roles", content).ConfigureAwait(false);
        }

        public BaseResultEntity SaveSecurityGroupAssignments(Guid securityGroupId, SecurityGroupAssignment[] assignments)
        {
            return RunSynchronous(SaveSecurityGroupAssignmentsAsync(securityGroupId, assignments));
        }

        public async Task<BaseResultEntity> SaveSecurityGroupAssignmentsAsync(Guid securityGroupId, SecurityGroupAssignment[] assignments)
        {
            // Same shape as the role assignment save, with the security group id in the path.
            return await this.PutRequest(string.Format("/security/groupinfo/{0}/users", securityGroupId), assignments).ConfigureAwait(false);
        }
      
        public InfoMultipleDataEntity<SaveInfoItem> SaveSubscriptions(SubscriptionEntity[] subscriptions)
        {
            return RunSynchronous(SaveSubscriptionsAsync(subscriptions));
        }

        public async Task<InfoMultipleDataEntity<SaveInfoItem>> SaveSubscriptionsAsync(SubscriptionEntity[] subscriptions)
        {
            // When subscriptions is null, models stays null and the Subscriptions property is
            // given a null value, so no conversion is attempted.
            SubscriptionModel[] models = null;
            if (subscriptions != null)
            {
                // Each entity is converted with SubscriptionModel.FromEntity, using the client's
                // JsonSerializerSettings.
                models = subscriptions.Select(s =>  SubscriptionModel.FromEntity(s, JsonSerializerSettings) ).ToArray();
            }

            var content = new JObject
            {
                ["Subscriptions"] = models != null ? JArray.FromObject(models) : null,
            };
            // The response is a list of SaveInfoItem entries rather than a single result.
            return await this.PutInfoMultipleFromBodyDataRequest<JObject, SaveInfoItem>("/security/subscriptions/save", content).ConfigureAwait(false);
        }

        public BaseResultEntity SaveTwoFactorInfo(TwoFactorInfo twoFactorInfo)
        {
            return RunSynchronous(SaveTwoFactorInfoAsync(twoFactorInfo));
        }

        public BaseResultEntity SaveTwoFactorInfo(string userSecurityEntityID, TwoFactorInfo twoFactorInfo)
        {
            return RunSynchronous(SaveTwoFactorInfoAsync(userSecurityEntityID, twoFactorInfo));
        }

        public async Task<BaseResultEntity> SaveTwoFactorInfoAsync(TwoFactorInfo twoFactorInfo)
        {
            // Passes a null id, which takes the branch that leaves UserSecurityEntityID out of the
            // body.
            return await SaveTwoFactorInfoAsync(null, twoFactorInfo).ConfigureAwait(false);
        }

        public async Task<BaseResultEntity> SaveTwoFactorInfoAsync(string userSecurityEntityID, TwoFactorInfo twoFactorInfo)
        {
            // The object is serialized to bytes first and then encrypted. Only the encrypted bytes
            // go in the body, and Newtonsoft writes a byte array as a base64 string.
            byte[] data = SerializationManager.SaveObjectToBytes(twoFactorInfo);
            byte[] safeData = SessionEncrypt(data);

            JObject content;
            // A null, empty or whitespace-only id leaves the property out of the body entirely
            // rather than sending it blank.
            if (string.IsNullOrWhiteSpace(userSecurityEntityID))
            {
                content = new JObject
                {
                    ["safeTwoFactorInfo"] = safeData
                };
            }
            else
            {
                content = new JObject
                {
                    ["UserSecurityEntityID"] = userSecurityEntityID,
                    ["safeTwoFactorInfo"] = safeData
                };
            }

            return await this.PutRequest("/security/twofactor/save", content).ConfigureAwait(false);
        }

        public BaseResultEntity SaveUser(UserEntity user, SaveUserElement saveElement)
        {
            return RunSynchronous(SaveUserAsync(user, saveElement));
        }

        public async Task<BaseResultEntity> SaveUserAsync(UserEntity user, SaveUserElement saveElement)
        {
            // Changes the caller's UserEntity in place, so after the call its UserAccount.Password
            // holds the encrypted value.
            EncryptUserFields(user);

            // The single user is wrapped in a one-element array, together with the element being
            // saved.
            var content = new UserSaveModel
            {
                UserEntity = new[] { user },
                SavedElement = saveElement
            };

            return await this.PutRequest("/security/users", content).ConfigureAwait(false);
        }

        public BaseResultEntity SaveUserRoamingSetting(UserRoamingSettingModel roamingSetting)
        {
            return RunSynchronous(SaveUserRoamingSettingAsync(roamingSetting));
        }

        public async Task<BaseResultEntity> SaveUserRoamingSettingAsync(UserRoamingSettingModel roamingSetting)
        {
            // The roaming setting model is the PUT body. GetUserRoamingSettingsAsync reads
            // settings back by type and cache id.
            return await this.PutRequest("security/users/roaming-settings/save", roamingSetting).ConfigureAwait(false);
        }

        public BaseResultEntity SaveUserSettings(string xml)
        {
            return RunSynchronous(SaveUserSettingsAsync(xml));
        }

        public async Task<BaseResultEntity> SaveUserSettingsAsync(string xml)
        {
            // The XML string is passed as the PUT body without further processing in this method.
            return await this.PutRequest("security/usersettings/", xml).ConfigureAwait(false);
        }

        public BaseResultEntity SendValidationCodeEmail()
        {
            // The null literal resolves to the private overload taking ValidationCodeParameters,
            // the only one-parameter overload. The request therefore carries null parameters, with
            // no recipient, key or user id.
            return SendValidationCodeEmail(null);
        }

        public BaseResultEntity SendValidationCodeEmail(String recipient, string secretKey)
        {
            // Guid.Empty stands in for the user id when only a recipient and a key are given.
            return SendValidationCodeEmail(Guid.Empty, recipient, secretKey);
        }

        public BaseResultEntity SendValidationCodeEmail(Guid userID, String recipient, string secretKey)
        {
            // Only the secret key is encrypted with SessionEncrypt. The recipient goes as given,
            // under the property name Receipient.
            var parameters = new ValidationCodeParameters()
            {
                Receipient = recipient,
                SecretKey = SessionEncrypt(secretKey),
                UserID = userID
            };
            return SendValidationCodeEmail(parameters);
        }

        public InfoDataEntity<Message> SendValidationCodeSms()
        {
            // Synchronous form of the parameterless SMS send, which likewise ends with null
            // parameters.
            return RunSynchronous(SendValidationCodeSmsAsync());
        }

        public InfoDataEntity<Message> SendValidationCodeSms(string recipient, string secretKey)
        {
            return RunSynchronous(SendValidationCodeSmsAsync(recipient, secretKey));
        }

        public InfoDataEntity<Message> SendValidationCodeSms(Guid userID, string recipient, string secretKey)
        {
            return RunSynchronous(SendValidationCodeSmsAsync(userID, recipient, secretKey));
        }

        public async Task<InfoDataEntity<Message>> SendValidationCodeSmsAsync()
        {
            // As with the email variant, null binds to the private overload taking
            // ValidationCodeParameters, the only one-parameter async overload.
            return await SendValidationCodeSmsAsync(null).ConfigureAwait(false);
        }

        public async Task<InfoDataEntity<Message>> SendValidationCodeSmsAsync(string recipient, string secretKey)
        {
            // Uses Guid.Empty as the user id, matching the two-argument email overload.
            return await SendValidationCodeSmsAsync(Guid.Empty, recipient, secretKey).ConfigureAwait(false);
        }

        public async Task<InfoDataEntity<Message>> SendValidationCodeSmsAsync(Guid userID, string recipient, string secretKey)
        {
            // Builds the same parameters as the email path. The SMS route differs only in
            // returning a Message.
            var parameters = new ValidationCodeParameters()
            {
                Receipient = recipient,
                SecretKey = SessionEncrypt(secretKey),
                UserID = userID
            };
            return await SendValidationCodeSmsAsync(parameters).ConfigureAwait(false);
        }

        public BaseResultEntity SetResetTwoFactor(string userID, bool resetTwoFactor)
        {
            return RunSynchronous(SetResetTwoFactorAsync(userID, resetTwoFactor));
        }

        public async Task<BaseResultEntity> SetResetTwoFactorAsync(string userID, bool resetTwoFactor)
        {
            // The user id is sent as a string together with the reset flag. This call uses POST,
            // where the two-factor save uses PUT.
            var content = new JObject
            {
                ["UserID"] = userID,
                ["ResetTwoFactor"] = resetTwoFactor
            };
            return await this.PostRequest("/security/twofactor/reset", content).ConfigureAwait(false);
        }

        public InfoMultipleDataEntity<ServerUserType> SupportedServerUserTypes()
        {
            return RunSynchronous(SupportedServerUserTypesAsync());
        }

        public async Task<InfoMultipleDataEntity<ServerUserType>> SupportedServerUserTypesAsync()
        {
            return await this.GetInfoMultipleDataRequest<ServerUserType>("/security/supportedserverusertypes").ConfigureAwait(false);
        }

        public BaseResultEntity UnlockUsers(string[] users)
        {
            return RunSynchronous(UnlockUsersAsync(users));
        }

        public async Task<BaseResultEntity> UnlockUsersAsync(string[] users)
        {
            // The array of user names is converted to a JArray under the Users key.
            var content = new JObject
            {
                ["Users"] = JArray.FromObject(users)
            };
            return await this.PutRequest("/security/unlockusers", content).ConfigureAwait(false);
        }

        public BaseResultEntity UpdateUserName(UserEntity user)
        {
            return RunSynchronous(UpdateUserNameAsync(user));
        }

        public async Task<BaseResultEntity> UpdateUserNameAsync(UserEntity user)
        {
            // The entity is sent whole to the rename route, with no field encryption, unlike
            // SaveUserAsync.
            return await this.PutRequest("/security/user/rename", user).ConfigureAwait(false);
        }

        /// <summary>
        /// Called by SaveUserAsync before the user is serialized. A null UserAccount throws a
        /// NullReferenceException here.
        /// </summary>
        private void EncryptUserFields(UserEntity user)
        {
            // The plaintext password is replaced with the output of SessionEncrypt, so the body
            // never carries the original string.
            user.UserAccount.Password = SessionEncrypt(user.UserAccount.Password);
        }

        private BaseResultEntity SendValidationCodeEmail(ValidationCodeParameters parameters)
        {
            // Every public email overload ends here, so each of them runs synchronously.
            return RunSynchronous(SendValidationCodeEmailAsync(parameters));
        }

        private async Task<BaseResultEntity> SendValidationCodeEmailAsync(ValidationCodeParameters parameters)
        {
            // POSTs the parameters and returns only a BaseResultEntity. The SMS route also returns
            // a Message.
            return await this.PostRequest("2fa/send-validation-code-email", parameters).ConfigureAwait(false);
        }

        private InfoDataEntity<Message> SendValidationCodeSms(ValidationCodeParameters parameters)
        {
            return RunSynchronous(SendValidationCodeSmsAsync(parameters));
        }

        private async Task<InfoDataEntity<Message>> SendValidationCodeSmsAsync(ValidationCodeParameters parameters)
        {
            // Sends the parameters as the body through GetInfoDataFromBodyRequest and returns the
            // Message from the response.
            return await this.GetInfoDataFromBodyRequest<ValidationCodeParameters, Message>("2fa/send-validation-code-sms", parameters).ConfigureAwait(false);
        }
        #endregion
    }
}
