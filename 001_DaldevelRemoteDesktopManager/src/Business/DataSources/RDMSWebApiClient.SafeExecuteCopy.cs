/*
 * Gives this part of RDMSWebApiClient its query, save, lock and validation-code operations, each a
 * thin pass-through to an inner client. Every method builds a lambda around one call on either the
 * cy_ field or the webClient field. It hands that lambda to SafeExecute and returns whatever
 * SafeExecute yields. Six webClient calls are wrapped twice, first in SafeExecuteWithLimitedScope
 * and then in SafeExecute; all other calls go straight to SafeExecute. Because the lambdas capture
 * their arguments, any conversion of them, such as a string parsed to a Guid, runs only when
 * SafeExecute invokes the lambda.
 */
using System;
using System.Threading;
using Daldevel.Server.ApiWrapper;
using Daldevel.Server.ApiWrapper.Models;
using Daldevel.Server.Models;
using Daldevel.Server.ApiWrapper.Paging;
using Daldevel.RemoteDesktopManager.Business.Entities;
using T = Daldevel.Server.Pam.Dto.PamDashboard;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Business.Twilio.Model;
using Daldevel.Server.EntryNextAction;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public sealed partial class RDMSWebApiClient
	{

		/// <summary>
		/// Unlike the other cy_ methods here, this one allows cy_ to be unset. It reads the field
		/// once into a local and returns null from the lambda when there is none. Otherwise it asks
		/// that same instance for the log entries of one opened connection.
		/// </summary>
		public InfoMultipleDataEntity<ConnectionLogEntity> GetOpenedConnectionInfo(Guid connectionId)
		{
			return SafeExecute(() =>
			{
				// Copying the field makes the null test and the call below act on one reference,
				// even if the field is reassigned between them.
				RDMSWebClient client = cy_;
				if (client == null)
					return null;

				return client.GetOpenedConnectionInfo(connectionId);
			});
		}

		public InfoMultipleDataEntity<ConnectionLogEntity> GetOpenedConnections(Guid repositoryId)
		{
			// cy_ is read when SafeExecute runs the lambda, not when this method is entered,
			// because the lambda captures this rather than the field's current value.
			return SafeExecute(() => cy_.GetOpenedConnections(repositoryId));
		}
		/// <summary>
		/// T is the alias for Daldevel.Server.Pam.Dto.PamDashboard declared above, so
		/// T.PamAccountViewModel is qualified through it, as are the query parameter and view model
		/// types used further down.
		/// </summary>
		public InfoDataEntity<T.PamAccountViewModel> GetPamAccount(Guid entryId)
		{
			return SafeExecute(() => cy_.GetPamAccount(entryId));
		}


		public InfoDataEntity<Daldevel.Server.Pam.Dto.PamCheckout> GetPamCheckoutById(Guid id)
		{
			return SafeExecute(() => cy_.GetPamCheckoutById(id));
		}

		public InfoDataEntity<Daldevel.Server.EntryNextAction.EntryNextAction> GetPamCredentialNextAction(Guid entryId)
		{
			return SafeExecute(() => cy_.GetPamCredentialNextAction(entryId));
		}

		public InfoDataEntity<Daldevel.Server.Pam.Dto.PamCredentialForBrokering> GetPamCredentialsForBrokeringById(string id)
		{
			// The string id becomes a Guid through the ToGuid extension inside the lambda, so that
			// conversion only happens once SafeExecute invokes it.
			return SafeExecute(() => cy_.GetPamCredentialsForBrokeringById(id.ToGuid()));
		}

		public InfoDataEntity<Daldevel.Server.EntryNextAction.EntryNextAction> GetPamNextAction(Guid credentialId)
		{
			return SafeExecute(() => cy_.GetPamNextAction(credentialId));
		}
		public InfoDataEntity<System.Security.SecureString> GetPamPassword(string entryId)
		{
			// Like GetPamCredentialsForBrokeringById, this takes the entry id as text and converts
			// it with ToGuid inside the lambda before reaching cy_.
			return SafeExecute(() => cy_.GetPamPassword(entryId.ToGuid()));
		}
		public InfoMultipleDataEntity<AttachmentItem> GetPrivateAttachments(string sessionId, PrivateAttachmentType type)
		{
			// AttachmentManager.ToPrivateAttachmentTypeString maps the enum value to a string, and
			// the inner call receives the type in that form alongside the session id.
			return SafeExecute(() => cy_.GetPrivateAttachments(sessionId, AttachmentManager.ToPrivateAttachmentTypeString(type)));
		}

		public InfoDataEntity<PagedResult<T.PamAccountViewModel>> GetPrivilegedAccounts(T.PamAccountQueryParameters args)
		{
			return SafeExecute(() => cy_.GetPrivilegedAccounts(args));
		}
		public InfoDataEntity<RepositoryEntity> GetRepository(Guid repositoryId)
		{
			return SafeExecute(() => cy_.GetRepository(repositoryId));
		}

		public InfoDataEntity<string> GetRepositoryName(Guid repositoryId)
		{
			// The webClient call runs inside SafeExecuteWithLimitedScope, and that whole call is
			// the lambda given to SafeExecute. The outer wrapper therefore sees whatever the inner
			// one returns or lets escape.
			return this.SafeExecute(() => this.SafeExecuteWithLimitedScope(() => webClient.GetRepositoryName(repositoryId)));
		}

		public InfoMultipleDataEntity<RepositoryAssignmentEntity> GetRepositoryRoles(Guid repositoryId)
		{
			return SafeExecute(() => cy_.GetRepositoryRoles(repositoryId));
		}

		public InfoMultipleDataEntity<RepositoryAssignmentEntity> GetRepositoryUsers(Guid repositoryId)
		{
			return SafeExecute(() => cy_.GetRepositoryUsers(repositoryId));
		}

		public InfoMultipleDataEntity<RoleAssignment> GetRoleAssignments(Guid securityGroupId)
		{
			return SafeExecute(() => cy_.GetRoleAssignments(securityGroupId));
		}

		public InfoMultipleDataEntity<SecurityGroupAssignment> GetSecurityGroupAssignments(Guid userId)
		{
			return SafeExecute(() => cy_.GetSecurityGroupAssignments(userId));
		}
		public InfoDataEntity<string> GetServerTime(Guid repositoryId)
		{
			return SafeExecute(() => cy_.GetServerTime(repositoryId));
		}

		public InfoDataEntity<PagedResult<T.PamTeamFolderViewModel>> GetTeamFolders(T.PamTeamFolderQueryParameters args)
		{
			return SafeExecute(() => cy_.GetTeamFolders(args));
		}
		public InfoMultipleDataEntity<TodoEntity> GetTodoData(RDMSTodoFilter args)
		{
			return SafeExecute(() => cy_.GetTodoData(args));
		}
		public InfoDataEntity<TwoFactorInfo> GetEncrypted2FAInfo(string loginName)
		{
			// Guid.Parse needs loginName in a Guid format. Null raises ArgumentNullException and
			// other text raises FormatException, both thrown inside the lambda when SafeExecute
			// runs it rather than here.
			return SafeExecute(() => cy_.GetEncrypted2FAInfo(Guid.Parse(loginName)));
		}
		public InfoDataEntity<UserEntity> GetUser(Guid userId)
		{
			return this.SafeExecute(() => cy_.GetUser(userId));
		}
		public InfoMultipleDataEntity<Guid> GetUserGroupInfos(Guid userId)
		{
			return SafeExecute(() => cy_.GetUserGroupInfos(userId));
		}
		public InfoMultipleDataEntity<UserInfoHistoryEntity> GetUserInfoHistories(Guid userId)
		{
			return SafeExecute(() => cy_.GetUserInfoHistories(userId));
		}
		public InfoDataEntity<string> GetUserInfoHistoryData(int dataId)
		{
			return SafeExecute(() => cy_.GetUserInfoHistoryData(dataId));
		}

		public InfoDataEntity<UserRoamingSettingModel> GetUserRoamingSettings(UserRoamingSettingType type, string packageName)
		{
			return SafeExecute(() => cy_.GetUserRoamingSettings(type, packageName));
		}
		public InfoDataEntity<bool> IsRepositoryEmpty(Guid repositoryId)
		{
			return SafeExecute(() => cy_.IsRepositoryEmpty(repositoryId));
		}
		public SaveInfoEntity LockAccessRequest(Guid requestId)
		{
			return SafeExecute(() => cy_.LockAccessRequest(requestId));
		}
		public SaveInfoEntity LockEdit(Guid entityId)
		{
			return SafeExecute(() => cy_.LockEdit(entityId));
		}
		public InfoDataEntity<LoginEntity> LoginWithPartial(string username, LoginParameters login, CancellationToken? token)
		{
			// This goes to webClient instead of cy_, without the limited-scope wrapper, and passes
			// the optional token through as given, null included.
			return SafeExecute(() => webClient.LoginWithPartial(username, login, token));
		}
		public SaveInfoEntity MarkAsClosed(Guid entityId)
		{
			return SafeExecute(() => cy_.MarkAsClosed(entityId));
		}
		public SaveInfoEntity MarkAsClosedRunnings(Guid credentialId)
		{
			return SafeExecute(() => cy_.MarkAsClosedRunnings(credentialId));
		}
		public SaveInfoEntity ReleaseLockEdit(Guid entityId)
		{
			return SafeExecute(() => cy_.ReleaseLockEdit(entityId));
		}
		public SaveInfoEntity ResetPassword(UserEntity currentUser, string password)
		{
			// Like LoginWithPartial, this calls webClient directly inside SafeExecute, handing
			// over the user entity and new password without checking either.
			return SafeExecute(() => webClient.ResetPassword(currentUser, password));
		}
		public SaveInfoEntity SaveAccessRequest(AccessRequestEntity request)
		{
			return SafeExecute(() => cy_.SaveAccessRequest(request));
		}
		public SaveInfoEntity SaveAccount(Models.UserProfileModel account)
		{
			// This uses the same two-layer wrapping as GetRepositoryName, applied to saving the
			// profile model through webClient.
			return this.SafeExecute(() => this.SafeExecuteWithLimitedScope(() => webClient.SaveAccount(account)));
		}
		public SaveInfoEntity SaveAttachment(AttachmentItem attachment, CancellationToken? token)
		{
			return SafeExecute(() => cy_.SaveAttachment(attachment, token));
		}
		public SaveInfoEntity SaveConnection(ConnectionInfoEntity connection)
		{
			return SafeExecute(() => cy_.SaveConnection(connection));
		}
		public SaveInfoEntity SaveConnectionOverride(ConnectionOverrideInfoEntity overrideInfo)
		{
			return SafeExecute(() => cy_.SaveConnectionOverride(overrideInfo));
		}
		public SaveInfoEntity SaveConnections(ConnectionInfoEntity[] connections)
		{
			// The whole array goes to cy_ in one call with no per-item handling here, so an empty
			// or null array reaches cy_ exactly as given.
			return SafeExecute(() => cy_.SaveConnections(connections));
		}

		public SaveInfoEntity SaveDataSourceSettings(DataSourceSettingsEntity settings)
		{
			return SafeExecute(() => cy_.SaveDataSourceSettings(settings));
		}
		public BaseResultEntity SaveGroupInfo(string groupPath, GroupInfoEntity info)
		{
			return SafeExecute(() => cy_.SaveGroupInfo(groupPath, info));
		}
		public InfoDataEntity<SaveResult> SaveLicenses(DataSourceLicense[] licenses)
		{
			// This returns a SaveResult inside InfoDataEntity rather than a SaveInfoEntity, as do
			// SaveLicenseUsers and the repository role and user saves below.
			return SafeExecute(() => cy_.SaveLicenses(licenses));
		}
		public InfoDataEntity<SaveResult> SaveLicenseUsers(LicenseAssignmentEntity[] users)
		{
			return SafeExecute(() => cy_.SaveLicenseUsers(users));
		}
		public SaveInfoEntity SaveDataSourcePermissions(DataSourcePermissionModel permission)
		{
			return SafeExecute(() => cy_.SaveDataSourcePermissions(permission));
		}
		public BaseResultEntity SaveRepository(RepositoryEntity repository)
		{
			return SafeExecute(() => cy_.SaveRepository(repository));
		}
		public InfoDataEntity<SaveResult> SaveRepositoryRoles(Guid repositoryId, RepositoryAssignmentEntity[] roles)
		{
			return SafeExecute(() => cy_.SaveRepositoryRoles(repositoryId, roles));
		}
		public InfoDataEntity<SaveResult> SaveRepositoryUsers(Guid repositoryId, RepositoryAssignmentEntity[] users)
		{
			return SafeExecute(() => cy_.SaveRepositoryUsers(repositoryId, users));
		}
		public BaseResultEntity SaveRole(RoleEntity role, SaveRoleElement saveRoleInfo)
		{
			return SafeExecute(() => cy_.SaveRole(role, saveRoleInfo));
		}
		public BaseResultEntity SaveRoleAssignments(Guid securityGroupId, RoleAssignment[] roles)
		{
			return SafeExecute(() => cy_.SaveRoleAssignments(securityGroupId, roles));
		}
		public BaseResultEntity SaveSecurityGroupAssignments(Guid userId, SecurityGroupAssignment[] securityGroups)
		{
			return SafeExecute(() => cy_.SaveSecurityGroupAssignments(userId, securityGroups));
		}
		public SaveInfoEntity SaveTodo(TodoEntity todo)
		{
			return SafeExecute(() => cy_.SaveTodo(todo));
		}
		public BaseResultEntity SaveUser(UserEntity user, SaveUserElement userInfo)
		{
			return SafeExecute(() => cy_.SaveUser(user, userInfo));
		}

		public BaseResultEntity SaveUserRoamingSetting(UserRoamingSettingModel setting)
		{
			// This is the only call in this file that uses the SafeExecute overload taking a
			// second argument; the local just names the true value passed to it.
			bool enableSkip = true;
			return SafeExecute(() => cy_.SaveUserRoamingSetting(setting), enableSkip);
		}
		public BaseResultEntity SaveUserSettings(string groupPath)
		{
			return SafeExecute(() => cy_.SaveUserSettings(groupPath));
		}
		public BaseResultEntity SendValidationCodeEmail(Guid userId, string email, string language)
		{
			// Both SendValidationCodeEmail overloads use the two-layer wrapping on webClient. This
			// one identifies the user by id with an explicit address; the other uses only a
			// username.
			return this.SafeExecute(() => this.SafeExecuteWithLimitedScope(() => webClient.SendValidationCodeEmail(userId, email, language)));
		}
		public BaseResultEntity SendValidationCodeEmail(string username, string language)
		{
			return this.SafeExecute(() => this.SafeExecuteWithLimitedScope(() => webClient.SendValidationCodeEmail(username, language)));
		}
		public InfoDataEntity<Message> SendValidationCodeSms(string username, string language)
		{
			return this.SafeExecute(() => this.SafeExecuteWithLimitedScope(() => webClient.SendValidationCodeSms(username, language)));
		}
		/// <summary>
		/// Like the email pair, the two SMS overloads differ only in naming the user by id plus
		/// phone number or by username alone. Both return the Message wrapped in InfoDataEntity.
		/// </summary>
		public InfoDataEntity<Message> SendValidationCodeSms(Guid userId, string phoneNumber, string language)
		{
			return this.SafeExecute(() => this.SafeExecuteWithLimitedScope(() => webClient.SendValidationCodeSms(userId, phoneNumber, language)));
		}
	}
}
