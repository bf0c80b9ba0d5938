/*
 * Wraps the server's REST routes for login, password reset, users, security groups, roles,
 * repositories, roaming settings, subscriptions and two-factor and Duo data. Most operations come
 * as a pair: a synchronous method that passes its async twin to RunSynchronous and blocks on it,
 * and an async method that builds a route string and hands it to a shared request helper such as
 * PutRequest, DeleteRequest, GetInfoDataRequest, GetInfoMultipleDataRequest or a body-request
 * variant. LoginAsync writes client state by setting TokenId from the reply and replacing
 * SessionKey. A few methods reshape the reply before returning it: they drop private repositories,
 * convert subscription models to entities, or decrypt the Duo settings and two-factor payloads.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Http;
using Daldevel.RemoteDesktopManager.Business.Http.Requests;
using Microsoft.IdentityModel.Tokens;
using Daldevel.RemoteDesktopManager.Business.Models;
using Daldevel.RemoteDesktopManager.Business.Http.Models;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.Server.ApiWrapper
{
    public partial class RDMSWebClient : RestClient
    {
        #region "Login and Password Section"

        /***************************
        * swagger_doc: SwaggerRoute_Login
        **************************/
        private async Task<InfoDataEntity<LoginEntity>> LoginAsync(string route, string userName, Models.LoginParameters parameters, CancellationToken? cancellationToken = null)
        {
            // A null argument is replaced with a default instance so that EncryptPassword,
            // CleanLoginParameters and JObject.FromObject always get an object.
            // GetCurrentUserAsync clones its parameters first, but no clone is made here, so
            // whatever those two calls do to the object also applies to the caller's instance.
            if (parameters == null) parameters = new Models.LoginParameters();

            // The value EncryptPassword returns becomes the new session key. It is only stored in
            // SessionKey after the request has completed, so the login request itself is sent
            // while SessionKey still holds its previous value.
            var newSessionKey = EncryptPassword(parameters);

            // This must come after EncryptPassword, because the new session key has to be derived
            // from the parameters before they are cleaned.
            CleanLoginParameters(parameters);

            // The body has the shape {"userName": ..., "LoginParameters": {...}}. Both property
            // names come from nameof, so renaming the parameter or the type would change the JSON
            // the server receives.
            var parameterObject = new JObject();
            parameterObject.Add(nameof(userName), userName);
            parameterObject.Add(nameof(Models.LoginParameters), JObject.FromObject(parameters));

            var info = await GetInfoDataFromBodyRequest<JObject, LoginEntity>(route, parameterObject, cancellationToken);
            
            // TokenId is only replaced when the reply carries data. A reply without data leaves
            // the previous TokenId in place.
            if (info.Data != null)
            {
                TokenId = info.Data.TokenId;
            }

            // The new key is stored whether or not the reply carried data. After a reply without
            // data, the client therefore holds the new SessionKey together with the old TokenId.
            SessionKey = newSessionKey;
            
            return info;
        }

        /***************************
        * swagger_doc: SwaggerRoute_ResetPassword
        **************************/
        private SaveInfoEntity ResetPassword(JObject request)
        {
            // Blocks the calling thread until the PUT started by ResetPasswordAsync has finished.
            return RunSynchronous(ResetPasswordAsync(request));
        }

        private async Task<SaveInfoEntity> ResetPasswordAsync(JObject request)
        {
            // The caller's JObject is sent unchanged as the PUT body. It is neither validated nor
            // encrypted here.
            return await PutRequest("/resetpassword", request);
        }

        private async Task<InfoDataEntity<LoginEntity>> GetLoginInfoData()
        {
            // No body object is passed. The Models.LoginParameters type argument only fixes the
            // declared body type for the helper.
            return await GetInfoDataFromBodyRequest<Models.LoginParameters, LoginEntity>("/info_entity", null);
        }
        #endregion

        #region "API"

        /// <summary>
        /// Adds a user the database. If the sensitive fields signature is enabled, then we need the data signature value along with it.
        /// </summary>
        /// <param name="user">The user to add, with all of the info filled</param>
        /// <param name="password">the password for the user that's going to be crypted for the database</param>
        /// <returns>Success or not</returns>
        public BaseResultEntity AddUser(UserEntity user, string password)
        {
            // Blocks on AddUserAsync, so the same side effects on the passed entity happen here as
            // well.
            return RunSynchronous(AddUserAsync(user, password));
        }

        /// <summary>
        /// Adds a user the database. If the sensitive fields signature is enabled, then we need the data signature value along with it.
        /// </summary>
        /// <param name="user">The user to add, with all of the info filled</param>
        /// <param name="password">the password for the user that's going to be crypted for the database</param>
        /// <returns>Success or not</returns>
        public async Task<BaseResultEntity> AddUserAsync(UserEntity user, string password)
        {
            // This writes into the caller's entity, so the caller's object carries the password
            // afterwards. Both user and user.UserAccount must be non-null, or this line throws
            // before any request is made.
            user.UserAccount.Password = password;
            // Order matters here: the password has to be on the account before EncryptUserFields
            // processes the entity, since the same entity object is then sent as the body.
            EncryptUserFields(user);

            // The whole entity, as processed by EncryptUserFields, is the PUT body.
            return await PutRequest("/security/user/add", user);
        }

        /***************************
        * swagger_doc: SwaggerRoute_DeleteGroupInfo
        **************************/
        public BaseResultEntity DeleteGroupInfo(Guid groupInfoId)
        {
            return RunSynchronous(DeleteGroupInfoAsync(groupInfoId));
        }

        /***************************
        * swagger_doc: SwaggerRoute_DeleteGroupInfo
        **************************/
        public async Task<BaseResultEntity> DeleteGroupInfoAsync(Guid groupInfoId)
        {
            // The group id is placed in the path in the default Guid format, and the request has
            // no body.
            return await DeleteRequest($"/security/groupinfo/delete/{groupInfoId}");
        }

        /***************************
        * swagger_doc: SwaggerRoute_DeleteGroupInfoHistory
        **************************/
        public BaseResultEntity DeleteGroupInfoHistory(int historyID)
        {
            return RunSynchronous(DeleteGroupInfoHistoryAsync(historyID));
        }

        /***************************
        * swagger_doc: SwaggerRoute_DeleteGroupInfoHistory
        **************************/
        public async Task<BaseResultEntity> DeleteGroupInfoHistoryAsync(int historyID)
        {
            // The history id is an int, not a Guid, and goes straight into the path.
            return await DeleteRequest($"/security/groupInfo/history/delete/{historyID}");
        }

        /***************************
        * swagger_doc: SwaggerRoute_DeleteRepository
        **************************/
        public BaseResultEntity DeleteRepository(Guid repositoryId, Guid? newRepositoryID)
        {
            return RunSynchronous(DeleteRepositoryAsync(repositoryId, newRepositoryID));
        }

        /***************************
        * swagger_doc: SwaggerRoute_DeleteRepository
        **************************/
        public async Task<BaseResultEntity> DeleteRepositoryAsync(Guid repositoryId, Guid? newRepositoryID)
        {
            // The base route deletes the repository alone. When a second id is given it is
            // appended, so that id becomes part of the delete request.
            var route = $"/security/repositories/{repositoryId}";

            // Example: repositoryId A and newRepositoryID B give "/security/repositories/A/B",
            // while a null newRepositoryID leaves "/security/repositories/A".
            if (newRepositoryID.HasValue)
            {
                route += $"/{newRepositoryID.ToString()}";
            }

            return await DeleteRequest(route);
        }

        /***************************
         * swagger_doc: SwaggerRoute_DeleteRoleInfo
         **************************/
        public BaseResultEntity DeleteRoleInfo(Guid roleInfoId)
        {
            return RunSynchronous(DeleteRoleInfoAsync(roleInfoId));
        }

        /***************************
         * swagger_doc: SwaggerRoute_DeleteRoleInfo
         **************************/
        public async Task<BaseResultEntity> DeleteRoleInfoAsync(Guid roleInfoId)
        {
            // Same pattern as the group and user deletes: the id goes in the path and the request
            // has no body.
            return await DeleteRequest($"/security/roleinfo/delete/{roleInfoId}");
        }

        /***************************
        * swagger_doc: SwaggerRoute_DeleteUserInfo
        **************************/
        public BaseResultEntity DeleteUserInfo(Guid userInfoId)
        {
            return RunSynchronous(DeleteUserInfoAsync(userInfoId));
        }

        /***************************
        * swagger_doc: SwaggerRoute_DeleteUserInfo
        **************************/
        public async Task<BaseResultEntity> DeleteUserInfoAsync(Guid userInfoId)
        {
            return await DeleteRequest($"/security/userinfo/delete/{userInfoId}");
        }

        /***************************
        * swagger_doc: SwaggerRoute_DeleteUserInfoHistory
        **************************/
        public BaseResultEntity DeleteUserInfoHistory(int historyID)
        {
            return RunSynchronous(DeleteUserInfoHistoryAsync(historyID));
        }

        /***************************
        * swagger_doc: SwaggerRoute_DeleteUserInfoHistory
        **************************/
        public async Task<BaseResultEntity> DeleteUserInfoHistoryAsync(int historyID)
        {
            // This works like DeleteUserInfoAsync but takes an int history id instead of a Guid.
            return await DeleteRequest($"/security/userinfo/history/delete/{historyID}");
        }

        /***************************
        * swagger_doc: SwaggerRoute_DeleteUserRoamingSetting
        **************************/
        public BaseResultEntity DeleteUserRoamingSetting(Guid settingID)
        {
            return RunSynchronous(DeleteUserRoamingSettingAsync(settingID));
        }

        /***************************
        * swagger_doc: SwaggerRoute_DeleteUserRoamingSetting
        **************************/
        public async Task<BaseResultEntity> DeleteUserRoamingSettingAsync(Guid settingID)
        {
            // The setting id is the last path segment under the user roaming-settings collection.
            return await DeleteRequest($"/security/users/roaming-settings/{settingID}");
        }

        /***************************
        * swagger_doc: SwaggerRoute_GenerateAlternateBackupCodes
        **************************/
        public InfoDataEntity<string[]> GenerateAlternateBackupCodes()
        {
            return RunSynchronous(GenerateAlternateBackupCodesAsync());
        }

        /***************************
         * swagger_doc: SwaggerRoute_GenerateAlternateBackupCodes
         **************************/
        public async Task<InfoDataEntity<string[]>> GenerateAlternateBackupCodesAsync()
        {
            // The route takes no arguments. The reply data is the array of generated codes, or
            // whatever the helper returns when the reply holds no data.
            return await GetInfoDataRequest<string[]>($"/security/2fa/generate-alternate-backup-codes");
        }

        /***************************
        * swagger_doc: SwaggerRoute_TwoFactor
        **************************/
        public InfoDataEntity<TwoFactorEntity> GetBaseUserTwoFactorEntity(Guid userID, TwoFactorAuthenticationType type)
        {
            return RunSynchronous(GetBaseUserTwoFactorEntityAsync(userID, type));
        }

        /***************************
        * swagger_doc: SwaggerRoute_TwoFactor
        **************************/
        public async Task<InfoDataEntity<TwoFactorEntity>> GetBaseUserTwoFactorEntityAsync(Guid userID, TwoFactorAuthenticationType type)
        {
            // The enum is cast to its underlying int for the path, so an enum member whose value
            // is 2 gives "/2fa/{userID}/2". Unlike most routes in this class, this one has no
            // "/security" prefix.
            return await GetInfoDataRequest<TwoFactorEntity>($"/2fa/{userID}/{(int)type}");
        }

        /***************************
         * swagger_doc: SwaggerRoute_GetConnectionOverridesHash
         **************************/
        public InfoDataEntity<String> GetConnectionOverridesHash()
        {
            return RunSynchronous(GetConnectionOverridesHashAsync());
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetConnectionOverridesHash
        **************************/
        public async Task<InfoDataEntity<String>> GetConnectionOverridesHashAsync()
        {
            // A plain GET whose data is the hash as a string.
            return await GetInfoDataRequest<String>("/security/connectionoverrides/hash");
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetCurrentUser
        **************************/
        public InfoDataEntity<UserEntity> GetCurrentUser(Models.LoginParameters parameters)
        {
            return RunSynchronous(GetCurrentUserAsync(parameters));
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetCurrentUser
        **************************/
        public async Task<InfoDataEntity<UserEntity>> GetCurrentUserAsync(Models.LoginParameters parameters)
        {
            // The clone keeps the caller's parameters untouched by EncryptPassword. A null
            // parameters argument throws here, because, unlike LoginAsync, no default is
            // substituted.
            var cloned = (Models.LoginParameters)parameters.Clone();

            // The key EncryptPassword returns is discarded, so unlike LoginAsync this call leaves
            // SessionKey unchanged.
            EncryptPassword(cloned);

            var jsonObject = new JObject();
            // The body is {"LoginParameters": {...}}, with no userName property, unlike the login
            // body.
            jsonObject.Add(nameof(Models.LoginParameters), JObject.FromObject(cloned));

            return await GetInfoDataFromBodyRequest<JObject, UserEntity>("/security/currentuser", jsonObject);
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetDuoDevices
        **************************/
        public InfoMultipleDataEntity<DuoDevice> GetDuoDevices(string username)
        {
            return RunSynchronous(GetDuoDevicesAsync(username));
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetDuoDevices
        **************************/
        public async Task<InfoMultipleDataEntity<DuoDevice>> GetDuoDevicesAsync(string username)
        {
            // The username goes into the URL path as it is given. GetDuoDevicesFromBodyAsync sends
            // it in the request body to the base route instead.
            return await GetInfoMultipleDataRequest<DuoDevice>($"/security/duodevices/{username}");
        }

        /***************************
         * swagger_doc: SwaggerRoute_GetDuoDevices
         **************************/
        public InfoMultipleDataEntity<DuoDevice> GetDuoDevicesFromBody(string username)
        {
            return RunSynchronous(GetDuoDevicesFromBodyAsync(username));
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetDuoDevices
        **************************/
        public async Task<InfoMultipleDataEntity<DuoDevice>> GetDuoDevicesFromBodyAsync(string username)
        {
            // The username is sent as the request body to "/security/duodevices" without any path
            // suffix.
            return await GetInfoMultipleFromBodyDataRequest<string, DuoDevice>("/security/duodevices", username);
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetDuoSettings
        **************************/
        public InfoDataEntity<DuoSettingsEntity> GetDuoSettings(bool supportsEncryption)
        {
            return RunSynchronous(GetDuoSettingsAsync(supportsEncryption));
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetDuoSettings
        **************************/
        public async Task<InfoDataEntity<DuoSettingsEntity>> GetDuoSettingsAsync(bool supportsEncryption)
        {
            InfoDataEntity<DuoSettingsEntity> duoSettings;

            // The flag picks between two routes. Only the encrypted route's reply is decrypted
            // before it is returned.
            if (supportsEncryption == false)
            {
                duoSettings = await GetInfoDataRequest<DuoSettingsEntity>("/security/duosettings");
            }
            else
            {
                // The reply data is decrypted in place by DecryptSensitiveData, so the same
                // duoSettings object is returned with its data already decrypted.
                duoSettings = await GetInfoDataRequest<DuoSettingsEntity>("/security/duosettingsencrypted");
                DecryptSensitiveData(duoSettings.Data);
            }

            return duoSettings;
        }

        /***************************
        * swagger_doc: SwaggerRoute_Get2FAInfo
        **************************/
        public InfoDataEntity<TwoFactorInfo> GetEncrypted2FAInfo(Guid userID)
        {
            return RunSynchronous(GetEncrypted2FAInfoAsync(userID));
        }

        /***************************
        * swagger_doc: SwaggerRoute_Get2FAInfo
        **************************/
        public async Task<InfoDataEntity<TwoFactorInfo>> GetEncrypted2FAInfoAsync(Guid userID)
        {
            // The server returns the two-factor info as an opaque byte array that has to be
            // decrypted and then deserialized on the client.
            InfoDataEntity<byte[]> encryptedBytes = await GetInfoDataRequest<byte[]>($"/2fa/{userID}");

            // On any result other than Success, the byte reply is wrapped into a TwoFactorInfo
            // result without trying to decrypt it.
            if (encryptedBytes.Result != SaveResult.Success)
            {
                return  new InfoDataEntity<TwoFactorInfo>(encryptedBytes);
            }

            // Decryption uses the client's current session through SessionDecrypt, so it depends
            // on the state LoginAsync sets.
            byte[] decryptDataInfo = SessionDecrypt(encryptedBytes.Data);
            
#pragma warning disable CS0618 // Type or member is obsolete
            // The deserializer is marked obsolete, and the warning is suppressed only around this
            // call. The "as" cast yields null if the bytes do not load as a TwoFactorInfo.
            TwoFactorInfo twoFactorInfo = SerializationManager.LoadObjectFromBytes(decryptDataInfo, typeof(TwoFactorInfo)) as TwoFactorInfo;
#pragma warning restore CS0618 // Type or member is obsolete

            // A payload that does not deserialize into a TwoFactorInfo is reported as
            // SaveResult.Error instead of being returned as null data.
            if (twoFactorInfo == null)
            {
                return new InfoDataEntity<TwoFactorInfo>(SaveResult.Error);
            }

            return new InfoDataEntity<TwoFactorInfo>(twoFactorInfo);
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetForcePublicIPValidation
        **************************/
        public InfoDataEntity<bool> GetForcePublicIPValidation()
        {
            return RunSynchronous(GetForcePublicIPValidationAsync());
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetForcePublicIPValidation
        **************************/
        public async Task<InfoDataEntity<bool>> GetForcePublicIPValidationAsync()
        {
            // The reply data is a bool.
            return await GetInfoDataRequest<bool>($"/security/forcepublicipvalidation");
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetGroupInfoHistories
        **************************/
        public InfoMultipleDataEntity<GroupInfoHistoryEntity> GetGroupInfoHistories(Guid groupInfoID)
        {
            return RunSynchronous(GetGroupInfoHistoriesAsync(groupInfoID));
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetGroupInfoHistories
        **************************/
        public async Task<InfoMultipleDataEntity<GroupInfoHistoryEntity>> GetGroupInfoHistoriesAsync(Guid groupInfoID)
        {
            // Returns every history entry for one group. GetGroupInfoHistoryDataAsync then fetches
            // the data for a single entry by its int id.
            return await GetInfoMultipleDataRequest<GroupInfoHistoryEntity>($"/security/groupinfo/history/all/{groupInfoID}");
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetGroupInfoHistoryData
        **************************/
        public InfoDataEntity<String> GetGroupInfoHistoryData(int historyID)
        {
            return RunSynchronous(GetGroupInfoHistoryDataAsync(historyID));
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetGroupInfoHistoryData
        **************************/
        public async Task<InfoDataEntity<String>> GetGroupInfoHistoryDataAsync(int historyID)
        {
            // The entry's data comes back as a string.
            return await GetInfoDataRequest<String>($"/security/groupinfo/history/data/{historyID}");
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetGroupInfos
        **************************/
        public InfoMultipleDataEntity<GroupInfoEntity> GetGroupInfos()
        {
            return RunSynchronous(GetGroupInfosAsync());
        }


        /***************************
        * swagger_doc: SwaggerRoute_GetGroupInfos
        **************************/
        public InfoMultipleDataEntity<GroupInfoEntity> GetGroupInfos(Guid userInfoId)
        {
            // This overload blocks on the per-user variant, which reads the groups for one user
            // info id.
            return RunSynchronous(GetGroupInfosAsync(userInfoId));
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetGroupInfos
        **************************/
        public async Task<InfoMultipleDataEntity<GroupInfoEntity>> GetGroupInfosAsync()
        {
            // Without an id, this reads the whole group collection.
            return await GetInfoMultipleDataRequest<GroupInfoEntity>("/security/groupinfos");
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetGroupInfos
        **************************/
        public async Task<InfoMultipleDataEntity<GroupInfoEntity>> GetGroupInfosAsync(Guid userInfoId)
        {
            // With a user info id, the id is added as a path segment to the same collection route.
            return await GetInfoMultipleDataRequest<GroupInfoEntity>($"/security/groupinfos/{userInfoId}");
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetRepositories
        **************************/
        public InfoMultipleDataEntity<RepositoryEntity> GetRepositories()
        {
            return RunSynchronous(GetRepositoriesAsync());
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetRepositories
        **************************/
        public async Task<InfoMultipleDataEntity<RepositoryEntity>> GetRepositoriesAsync()
        {
            var repositories = await GetInfoMultipleDataRequest<RepositoryEntity>("/security/repositories");
            // Repositories flagged IsPrivate are removed on the client. For example, three
            // returned repositories with one private give an array of two. Null data stays null
            // because of the ?. operator. GetRepositoryAsync does not apply this filter.
            repositories.Data = repositories.Data?.Where(d => !d.IsPrivate).ToArray();
            return repositories;
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetRepository
        **************************/
        public InfoDataEntity<RepositoryEntity> GetRepository(Guid repositoryID)
        {
            return RunSynchronous(GetRepositoryAsync(repositoryID));
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetRepository
        **************************/
        public async Task<InfoDataEntity<RepositoryEntity>> GetRepositoryAsync(Guid repositoryID)
        {
            // A single repository is fetched by id and returned as it comes, without the IsPrivate
            // filter used by GetRepositoriesAsync.
            return await GetInfoDataRequest<RepositoryEntity>($"/security/repositories/{repositoryID}");
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetRoleAssignments
        **************************/
        public InfoMultipleDataEntity<RoleAssignment> GetRoleAssignments(Guid roleId)
        {
            return RunSynchronous(GetRoleAssignmentsAsync(roleId));
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetRoleAssignments
        **************************/
        public async Task<InfoMultipleDataEntity<RoleAssignment>> GetRoleAssignmentsAsync(Guid roleId)
        {
            // Lists the users assigned to one role.
            return await GetInfoMultipleDataRequest<RoleAssignment>($"/security/roles/{roleId}/users");
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetRoles
        **************************/
        public InfoMultipleDataEntity<RoleEntity> GetRoles()
        {
            return RunSynchronous(GetRolesAsync());
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetRoles
        **************************/
        public async Task<InfoMultipleDataEntity<RoleEntity>> GetRolesAsync()
        {
            // Reads the full role entities. GetRolesBasicAsync reads the lighter reference list
            // from the "/basic" route.
            return await GetInfoMultipleDataRequest<RoleEntity>("/security/roles");
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetRolesBasic
        **************************/
        public InfoMultipleDataEntity<Models.RoleBaseReference> GetRolesBasic()
        {
            return RunSynchronous(GetRolesBasicAsync());
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetRolesBasic
        **************************/
        public async Task<InfoMultipleDataEntity<Models.RoleBaseReference>> GetRolesBasicAsync()
        {
            return await GetInfoMultipleDataRequest<Models.RoleBaseReference>("/security/roles/basic");
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetSecurityGroupAssignments
        **************************/
        public InfoMultipleDataEntity<SecurityGroupAssignment> GetSecurityGroupAssignments(Guid securityGroupId)
        {
            return RunSynchronous(GetSecurityGroupAssignmentsAsync(securityGroupId));
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetSecurityGroupAssignments
        **************************/
        public async Task<InfoMultipleDataEntity<SecurityGroupAssignment>> GetSecurityGroupAssignmentsAsync(Guid securityGroupId)
        {
            // Lists the users assigned to one security group.
            return await GetInfoMultipleDataRequest<SecurityGroupAssignment>($"/security/groupinfo/{securityGroupId}/users");
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetSubscriptions
        **************************/
        public InfoMultipleDataEntity<SubscriptionEntity> GetSubscriptions(Guid userId)
        {
            return RunSynchronous(GetSubscriptionsAsync(userId));
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetSubscriptions
        **************************/
        public async Task<InfoMultipleDataEntity<SubscriptionEntity>> GetSubscriptionsAsync(Guid userId)
        {
            // The server reply is read as SubscriptionModel and then converted, so the caller
            // receives SubscriptionEntity objects instead.
            var subscriptions = await GetInfoMultipleDataRequest<SubscriptionModel>($"/security/subscriptions/{userId}");
            SubscriptionEntity[] subscriptionEntity = null;

            // When the reply has no data, subscriptionEntity stays null and the conversion below
            // is skipped.
            if (subscriptions.Data != null)
            {
                // Each model is converted with the client's JsonSerializerSettings, and the result
                // keeps the server's order.
                subscriptionEntity = subscriptions.Data.Select(s => SubscriptionModel.ToEntity(s, JsonSerializerSettings)).ToArray();
            }

            // The converted array is paired with the original reply, which is passed to the
            // constructor alongside the new data.
            return new InfoMultipleDataEntity<SubscriptionEntity>(subscriptionEntity, subscriptions);
        }

        /***************************
        * swagger_doc: SwaggerRoute_GetTwoFactorEmailInterval
        **************************/
        public InfoDataEntity<Int32> GetTwoFactorEmailInterval()
        {
            return RunSynchronous(GetTwoFactorEmailIntervalAsync());
        }

        /***************************
         * swagger_doc: SwaggerRoute_GetTwoFactorEmailInterval
         **************************/
        public async Task<InfoDataEntity<Int32>> GetTwoFactorEmailIntervalAsync()
        {
            // The reply data is an Int32. The route is a "get..." path, unlike the noun-style
            // routes used elsewhere in this class.
            return await GetInfoDataRequest<Int32>("/security/gettwofactoremailinterval");
        }

        /***************************
        * swagger_doc: SwaggerRoute_Get2FASupportedType
        **************************/
        public InfoMultipleDataEntity<TwoFactorAuthenticationType> GetTwoFactorSupportedType()
        {
            // Blocks until GetTwoFactorSupportedTypeAsync completes and returns its list of
            // supported two-factor types.
            return RunSynchronous(GetTwoFactorSupportedTypeAsync());
        }
        #endregion
    }
}
