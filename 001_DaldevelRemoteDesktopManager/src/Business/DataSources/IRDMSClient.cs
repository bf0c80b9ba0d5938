/*
 * Declares one wide client contract covering sign-in and two-factor setup, connection saves, locks
 * and check-outs, histories, handbook pages, attachments, users, groups, roles, repositories,
 * logs, backups and remote commands. Most Add, Save and Update members and several Delete members
 * return BaseResultEntity. Other deletes return bool and a few calls return nothing, so each
 * caller must read the outcome the way that member's return type allows. Connections are mostly
 * addressed by Guid, but the attachment listing and embedded-attachment calls take the connection
 * ID as a string.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.Connections;
using Daldevel.RemoteDesktopManager.Business.Entities;
 
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public interface IRDMSClient
    {
        /// <summary>
        /// This is the only property, and it is settable, so both callers and implementations can
        /// change it between calls.
        /// </summary>
        Boolean UserCanceled { get; set; }
 
        BaseResultEntity AddLogEntry(LogEntryEntity logEntry);
		/// <summary>
		/// The password is a separate string argument rather than part of the UserEntity.
		/// </summary>
		BaseResultEntity AddUser(UserEntity user, string password);
		void BackupNow();
		/// <summary>
		/// There are two overloads: one identifies the change by a Guid, the other requires the old
		/// password. Both take the new password as a plain string.
		/// </summary>
		BaseResultEntity ChangePassword(Guid changePasswordID, string newPassword);
		BaseResultEntity ChangePassword(string oldPassword, string newPassword);
        BaseResultEntity CheckIn(Guid connectionID);
		/// <summary>
		/// CheckOut adds a comment and a nullable expiration date, while CheckIn needs only the
		/// connection Guid. GetCheckOut reads the resulting state detail back for that same Guid.
		/// </summary>
		BaseResultEntity CheckOut(Guid connectionID, string comment, DateTime? expirationDate);
		/// <summary>
		/// Create and Update return a ConnectionHandbookPage instead of a status result, so callers
		/// get the page object back.
		/// </summary>
		ConnectionHandbookPage CreateConnectionHandbookPage(ConnectionHandbookPage connectionHandbookPage);
		BaseResultEntity DeleteAttachment(RDMOAttachmentItem attachment);
		bool DeleteConnection(Connection connection);
		/// <summary>
		/// The other history deletes take an int id, but handbook history uses a string id.
		/// </summary>
		bool DeleteConnectionHandbookHistory(string historyID);
		bool DeleteConnectionHandbookPage(Guid pageID);
		bool DeleteDataSourceSettingHistory(int historyId);
		BaseResultEntity DeleteGroupInfo(Guid securityGroupId);
		BaseResultEntity DeleteGroupInfoHistory(int historyID);
		/// <summary>
		/// All three filters are nullable, so any combination may be passed. How nulls narrow the
		/// deletion is up to the implementation. EntriesDeleteHistory has the identical parameter
		/// list.
		/// </summary>
		void DeleteHistory(Guid? connectionID, int? historyID, DateTime? date);
		/// <summary>
		/// Because newRepositoryID is nullable, a repository can be deleted without passing a
		/// second repository id.
		/// </summary>
		BaseResultEntity DeleteRepository(Guid repositoryId, Guid? newRepositoryID);
		BaseResultEntity DeleteRoleInfo(Guid id);
		BaseResultEntity DeleteUserInfo(Guid id);
		BaseResultEntity DeleteUserInfoHistory(int historyID);
		/// <summary>
		/// Attachment content moves as raw byte arrays keyed by attachment Guid, both here and in
		/// UploadAttachmentDocument.
		/// </summary>
		Byte[] DownloadAttachmentDocument(Guid attachmentID);
		void EntriesDeleteHistory(Guid? connectionID, int? historyID, DateTime? date);
		RemoteCommandBatchResult ExecuteBatchRemoteCommands(RemoteCommandBatchInput input);
		RemoteCommandResult ExecuteRemoteCommand(string commandName, RemoteCommandInput input);
		string[] GenerateAlternateBackupCodes();
		bool GenerateAndSendAlternateEmailValidationCode();
		AccountInfoEntity GetAccountInfo();
        Daldevel.RemoteDesktopManager.Business.Results.ConnectionStateInformation[] GetAllConnectionStates();
		RDMOAttachmentItem[] GetAttachments(string connectionID);
		AuthAnvilSettingsEntity GetAuthAnvilSettings();
		BackupJobEntity GetBackupJob();
        Daldevel.RemoteDesktopManager.Business.Results.ConnectionStateInformationDetail GetCheckOut(Guid connectionID);
		CacheValues GetConnectionCacheIDAndVersion(Guid dataSourceID);
		ConnectionHandbookPage GetConnectionHandbookPage(Guid connectionID, Guid pageID);
		ConnectionHandbookPage[] GetConnectionHandbookPages(Guid connectionID);
		string GetConnectionOverridesHash();
		ConnectionHandbookPageHistory[] GetConnectionWikiHistories(Guid connectionID);
		UserEntity GetCurrentUser(string safePassword);
		/// <summary>
		/// version is a byte array, the same type GetMaxSessionVersion returns and
		/// GetServerVersions returns an array of. repositoryID is passed as a string, not a Guid.
		/// </summary>
		RDMODataSourceSettings GetData(string proxyConnectionCacheID, byte[] version, string repositoryID);
		Entities.BackupLogEntity[] GetDatabaseBackupLogs(string backupLogId);
		RDMODataSourceInfo GetDataSourceInfo();
		DataSourceSettingHistoryEntity[] GetDataSourceSettingHistories();
		string GetDataSourceSettingHistoryData(int historyData);
		DuoDevice[] GetDuoDevices(string username);
		DuoSettingsEntity GetDuoSettings();
		String GetEmbeddedAttachment(String connectionID, PrivateAttachmentType privateAttachmentType);
		bool GetForcePublicIPValidation();
		GroupInfoHistoryEntity[] GetGroupInfoHistories(Guid groupInfoID);
		string GetGroupInfoHistoryData(int historyID);
		RDMOGroupInfo[] GetGroupInfos();
		RDMOGroupInfo[] GetGroupInfosByUserInfoId(Guid userInfoId);
		string[] GetGroupNames();
		ConnectionHistoryEntity[] GetHistory(Guid connectionID);
		string GetHistoryData(Guid connectionID, int historyID);
		Entities.ConnectionHistoryEntity[] GetHistoryDeleted();
        Daldevel.RemoteDesktopManager.Business.Results.ConnectionStateInformationDetail GetLockEdit(Guid connectionID);
		Entities.LogEntryEntity[] GetLogEntries(Entities.LogFilterEntity logFilter);
		LoginAttemptEntity[] GetLoginAttempt(LoginAttemptFilterEntity filter);
		LogMessageEntity[] GetLogMessages(LogServerFilter filter);
		string[] GetLogProfilers();
		string[] GetMachineNames();
		byte[] GetMaxSessionVersion(Guid dataSourceID);
		ConnectionLogEntity[] GetOpenedConnectionInfo(Guid connectionID);
		ConnectionLogEntity[] GetOpenedConnections();
		string GetPersonalConnectionCacheID();
		string GetPersonalConnections();
		RDMOAttachmentItem[] GetPrivateAttachments(string connectionID, PrivateAttachmentType privateAttachmentType);
		RepositoryEntity[] GetRepositories();
		RepositoryEntity GetRepository(Guid repositoryID);
		string GetRepositoryName(Guid repositoryID);
		RDMORoleInfo[] GetRoleInfos();
		RoleEntity[] GetRoles();
		byte[][] GetServerVersions();
		SubscriptionEntity[] GetSubscriptions(Guid userId);
		RemoteCommandDefinition[] GetSupportedRemoteCommands();
		TodoEntity[] GetTodoData(RDMSTodoFilter todoFilter);
		int GetTwoFactorEmailInterval();
		TwoFactorInfo GetTwoFactorInfo(string userSecurityEntityID);
		TwoFactorAuthenticationType[] GetTwoFactorSupportedType();
		UserEntity GetUser(Guid userId);
		Guid[] GetUserGroupInfos(Guid userInfoId);
		UserInfoHistoryEntity[] GetUserInfoHistories(Guid userInfoID);
		string GetUserInfoHistoryData(int historyId);
		RDMOUserInfo[] GetUserInfos();
		string[] GetUserNames();
		/// <summary>
		/// Takes a setting type and a cache id and returns the model type that
		/// SaveUserRoamingSetting accepts.
		/// </summary>
		Daldevel.Server.Models.UserRoamingSettingModel GetUserRoamingSettings(UserRoamingSettingType settingType, string cacheId);
		UserEntity[] GetUsers();
		/// <summary>
		/// Returns a string array, the same type UnlockUsers takes.
		/// </summary>
		string[] GetUsersLocked();
		Guid[] GetUsersWithSubscription();
		bool IsRemoteCommandSupported(string commandName);
		bool IsRepositoryEmpty(Guid repositoryID);
		void KeepAlive();
		/// <summary>
		/// LockEdit, ReleaseLockEdit and GetLockEdit all take only the connection Guid.
		/// </summary>
		BaseResultEntity LockEdit(Guid connectionID);
		RDMSLoginInfo Login(string userName, RDMOLoginParameters parameters);
		void LogOff();
		BaseResultEntity MarkAsClosed(Guid connectionID);
		BaseResultEntity MarkAsClosedRunnings(Guid connectionID);
		void PrepareLogin();
		BaseResultEntity ReleaseLockEdit(Guid connectionID);
		bool ResetPassword(UserEntity user, string newPassword);
        void ResetServerCache(ServerCacheElement cacheElement);
		void ResetWebClient();
        bool SafeNetValidation(string accountName, string passCode);
        BaseResultEntity SaveAccount(Models.UserProfileModel accountInfo);
		BaseResultEntity SaveAttachment(RDMOAttachmentItem attachment);
		BaseResultEntity SaveBackupJob(BackupJobEntity backupJob);
		/// <summary>
		/// Single and batch saves take RDMOConnectionInfo, while DeleteConnection takes a
		/// Connection and returns bool instead of BaseResultEntity.
		/// </summary>
		BaseResultEntity SaveConnection(RDMOConnectionInfo connection);
		BaseResultEntity SaveConnectionOverride(RDMOConnectionOverrideInfo connectionOverride);
		BaseResultEntity SaveConnections(RDMOConnectionInfo[] connectionInfos);
		BaseResultEntity SaveDataSourceSettings(RDMODataSourceSettings dataSourceSettings);
		BaseResultEntity SaveGroupInfo(string originalName, RDMOGroupInfo groupInfo);
		void SavePersonalConnections(string content);
		BaseResultEntity SaveRepository(RepositoryEntity repository);
		BaseResultEntity SaveRole(RoleEntity role, SaveRoleElement saveElement);
		/// <summary>
		/// Unlike the other Save members, this returns a SaveInfoItem array rather than one
		/// BaseResultEntity.
		/// </summary>
		SaveInfoItem[] SaveSubscriptions(SubscriptionEntity[] subscriptions);
		BaseResultEntity SaveTodo(TodoEntity todo);
		BaseResultEntity SaveTodoUsers(RDMSTodoUsers todoUsers);
		/// <summary>
		/// There are two overloads: one targets a given user security entity id passed as a string,
		/// the other takes only the info.
		/// </summary>
		BaseResultEntity SaveTwoFactorInfo(string userSecurityEntityID, TwoFactorInfo twoFactorInfo);
		BaseResultEntity SaveTwoFactorInfo(TwoFactorInfo twoFactorInfo);
		BaseResultEntity SaveUser(UserEntity user, SaveUserElement saveElement);
		BaseResultEntity SaveUserRoamingSetting(Daldevel.Server.Models.UserRoamingSettingModel model);
		BaseResultEntity SaveUserSettings(string xml);
		/// <summary>
		/// The email and SMS senders each come in three overloads: no arguments, recipient plus
		/// secret key, and user Guid plus recipient plus secret key. Email returns
		/// BaseResultEntity, while SMS returns a Twilio Message model.
		/// </summary>
		BaseResultEntity SendValidationCodeEmail();
		BaseResultEntity SendValidationCodeEmail(Guid userID, string receipient, string secretKey);
		BaseResultEntity SendValidationCodeEmail(string receipient, string secretKey);
		Daldevel.RemoteDesktopManager.Business.Twilio.Model.Message SendValidationCodeSms();
		Daldevel.RemoteDesktopManager.Business.Twilio.Model.Message SendValidationCodeSms(Guid userID, string receipient, string secretKey);
		Daldevel.RemoteDesktopManager.Business.Twilio.Model.Message SendValidationCodeSms(string receipient, string secretKey);
        /// <summary>
        /// The user id is a string here, whereas GetUser, GetSubscriptions and DeleteUserInfo take
        /// a Guid.
        /// </summary>
        void SetResetTwoFactor(string userID, bool resetTwoFactor);
		ServerUserType[] SupportedServerUserTypes();
		bool TouchProxy();
		void TruncateHistory(DateTime date);
		BaseResultEntity UnlockUsers(String[] users);
		ConnectionHandbookPage UpdateConnectionHandbookPage(ConnectionHandbookPage connectionHandbookPage);
		BaseResultEntity UpdateLogEntry(LogEntryEntity logEntry);
        BaseResultEntity UpdateLogEntryEnd(LogConnectionClosedInfo logEntryId, DateTime endDateTime, string closePrompt);
		BaseResultEntity UpdateUserName(UserEntity user);
		BaseResultEntity UploadAttachmentDocument(Guid attachmentID, Byte[] data);
    }
}
