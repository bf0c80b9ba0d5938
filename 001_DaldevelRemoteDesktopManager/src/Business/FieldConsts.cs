/*
 * Keeps the field names of the program's business entities as compile-time string constants, each
 * under a comment header naming the entity, so code that reads or writes a field refers to one
 * shared name instead of repeating a literal. Every member is a public const string read as
 * FieldConsts.NAME, and there is no state, no behaviour and no order of calls. Constant names take
 * the form ENTITY_FIELD in upper case, while the values hold the field name in mixed case. Many
 * values recur across entities, such as "ID", "Name" or "CreationDate", so two constants with
 * equal values match as strings but still belong to different entities.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// Being static, the class cannot be instantiated or inherited and holds only constants. C#
	/// copies a const value into every assembly that references it when that assembly is compiled,
	/// so a changed value reaches another assembly only after that assembly is rebuilt against this
	/// one; until then it keeps the old text. Renaming a constant breaks callers at compile time,
	/// while changing only its value breaks nothing at compile time and silently changes the key
	/// they use.
	/// </summary>
	public static class FieldConsts
	{
		// Fields of ConnectionsState
		public const string CONNECTIONS_STATE_COMMENT = "Comment";
		/// <summary>
		/// Each value is the exact field name, and casing is part of it. This block writes
		/// "CreationUsername" with a lower-case n, while AppSettings writes "CreatedByUserName"
		/// with an upper-case N. Under StringComparer.Ordinal or the == operator,
		/// "CreationUsername" and "CreationUserName" are different keys, and only a
		/// case-insensitive comparer such as StringComparer.OrdinalIgnoreCase would treat them as
		/// one.
		/// </summary>
		public const string CONNECTIONS_STATE_CONNECTION_ID = "ConnectionID";
		/// <summary>
		/// "CreationDate" is also the value of USER_INFO_CREATION_DATE, ATTACHMENT_CREATION_DATE,
		/// CONNECTIONS_CREATION_DATE and many others. The constants compare equal, so a switch
		/// statement cannot give two of them their own case labels: the compiler rejects the
		/// duplicate value even though the constant names differ.
		/// </summary>
		public const string CONNECTIONS_STATE_CREATION_DATE = "CreationDate";
		/// <summary>
		/// CreationLoggedUserName and CreationUsername are two separate keys kept side by side. The
		/// same pairing of a logged user name with a plain user name comes back for creation and
		/// modification in many later blocks, and in every such pair both keys stay distinct
		/// strings.
		/// </summary>
		public const string CONNECTIONS_STATE_CREATION_LOGGED_USER_NAME = "CreationLoggedUserName";
		public const string CONNECTIONS_STATE_CREATION_USERNAME = "CreationUsername";
		public const string CONNECTIONS_STATE_EXPIRATION_DATE = "ExpirationDate";
		public const string CONNECTIONS_STATE_MACHINE_NAME = "MachineName";
		/// <summary>
		/// "RepositoryID" is shared with the ConnectionHistory, ConnectionLog, Connections,
		/// LogMessage and RepositoryHistory blocks, which use the same text.
		/// </summary>
		public const string CONNECTIONS_STATE_REPOSITORY_ID = "RepositoryID";
		/// <summary>
		/// "State" is also the value of INVENTORY_SCAN_STATE, INVENTORY_SERVICE_STATE and
		/// USER_PROFILE_STATE. Only the constant name ties a use to one entity, because the string
		/// alone cannot tell them apart.
		/// </summary>
		public const string CONNECTIONS_STATE_STATE = "State";
		public const string CONNECTIONS_STATE_USER_ID = "UserID";
		// Fields of UserGroupInfo
		public const string USER_GROUP_INFO_ADD = "Add";
		/// <summary>
		/// The UserGroupInfo header appears twice. This first group holds the bare verbs "Add",
		/// "Delete", "Edit" and "View", and the second, near the end, holds "CanAdd", "CanDelete"
		/// and "CanEdit". Under an ordinal comparison "Add" and "CanAdd" are different keys, so
		/// USER_GROUP_INFO_ADD cannot stand in for USER_GROUP_INFO_CAN_ADD.
		/// </summary>
		public const string USER_GROUP_INFO_DELETE = "Delete";
		public const string USER_GROUP_INFO_EDIT = "Edit";
		/// <summary>
		/// "View" has no Can-prefixed counterpart in UserGroupInfo, UserInfo or UserSecurity, where
		/// the Can sets cover only add, edit and delete.
		/// </summary>
		public const string USER_GROUP_INFO_VIEW = "View";
		// Fields of UserInfo
		public const string USER_INFO_CALC_IS_MEMBER = "IsMember";
		/// <summary>
		/// The nine Can keys from CanAdd to CanEditDataEntry form three verbs times three forms:
		/// the bare verb, the verb plus Credentials, and the verb plus DataEntry. The UserSecurity
		/// block repeats all nine values, so, for example, USER_INFO_CAN_ADD_CREDENTIALS and
		/// USER_SECURITY_CAN_ADD_CREDENTIALS both equal "CanAddCredentials".
		/// </summary>
		public const string USER_INFO_CAN_ADD = "CanAdd";
		public const string USER_INFO_CAN_ADD_CREDENTIALS = "CanAddCredentials";
		public const string USER_INFO_CAN_ADD_DATA_ENTRY = "CanAddDataEntry";
		public const string USER_INFO_CAN_DELETE = "CanDelete";
		public const string USER_INFO_CAN_DELETE_CREDENTIALS = "CanDeleteCredentials";
		public const string USER_INFO_CAN_DELETE_DATA_ENTRY = "CanDeleteDataEntry";
		public const string USER_INFO_CAN_EDIT = "CanEdit";
		public const string USER_INFO_CAN_EDIT_CREDENTIALS = "CanEditCredentials";
		public const string USER_INFO_CAN_EDIT_DATA_ENTRY = "CanEditDataEntry";
		/// <summary>
		/// "ConnectionOverrides" is shared with USER_ACCOUNT_CONNECTION_OVERRIDES. UserAccount also
		/// has "ConnectionOverridesCacheID", which this block has no constant for.
		/// </summary>
		public const string USER_INFO_CONNECTION_OVERRIDES = "ConnectionOverrides";
		public const string USER_INFO_CREATION_DATE = "CreationDate";
		public const string USER_INFO_CUSTOM_SECURITY = "CustomSecurity";
		/// <summary>
		/// "DataSourceID" recurs in Attachment, ConnectionHistory, ConnectionLog, Connections,
		/// GroupInfo, UserGroupInfo and UserSecurity with the same spelling. DataSource's own key
		/// is the bare "ID".
		/// </summary>
		public const string USER_INFO_DATA_SOURCE_ID = "DataSourceID";
		public const string USER_INFO_EMAIL = "Email";
		/// <summary>
		/// FailedPasswordAttemptCount and FailedPasswordAttemptWindowStart share their first four
		/// words. A prefix test on "FailedPasswordAttempt" matches both, so lookups have to compare
		/// whole strings. UserSecurity repeats both values.
		/// </summary>
		public const string USER_INFO_FAILED_PASSWORD_ATTEMPT_COUNT = "FailedPasswordAttemptCount";
		public const string USER_INFO_FAILED_PASSWORD_ATTEMPT_WINDOW_START = "FailedPasswordAttemptWindowStart";
		public const string USER_INFO_FULL_NAME = "FullName";
		/// <summary>
		/// The bare "ID" names the key of a large number of blocks, from UserInfo to UserSecurity.
		/// References from one entity to another carry the other entity's name instead, as in
		/// "UserInfoID" or "GroupInfoID", so "ID" alone never says which entity a row belongs to.
		/// </summary>
		public const string USER_INFO_ID = "ID";
		/// <summary>
		/// IsAdministrator, IsEnabled and IsLockedOut recur with the same values in UserSecurity.
		/// BackupJob also uses "IsEnabled".
		/// </summary>
		public const string USER_INFO_IS_ADMINISTRATOR = "IsAdministrator";
		public const string USER_INFO_IS_ENABLED = "IsEnabled";
		public const string USER_INFO_IS_LOCKED_OUT = "IsLockedOut";
		/// <summary>
		/// "IsOwner" is shared with UserAccount. "IsTemplate" below is shared with UserAccount,
		/// Connections and ConnectionHistory.
		/// </summary>
		public const string USER_INFO_IS_OWNER = "IsOwner";
		public const string USER_INFO_IS_TEMPLATE = "IsTemplate";
		/// <summary>
		/// LastLockoutDate, LastLoginDate and LastPasswordChangedDate each start with "Last" and
		/// end with "Date". UserSecurity keeps LastLockoutDate, and UserAccount keeps the other
		/// two.
		/// </summary>
		public const string USER_INFO_LAST_LOCKOUT_DATE = "LastLockoutDate";
		public const string USER_INFO_LAST_LOGIN_DATE = "LastLoginDate";
		public const string USER_INFO_LAST_PASSWORD_CHANGED_DATE = "LastPasswordChangedDate";
		public const string USER_INFO_NAME = "Name";
		/// <summary>
		/// Password and PasswordSalt are separate keys. UserAccount repeats both and adds
		/// "PasswordFormat", which this block has no constant for.
		/// </summary>
		public const string USER_INFO_PASSWORD = "Password";
		public const string USER_INFO_PASSWORD_SALT = "PasswordSalt";
		/// <summary>
		/// PersonalConnectionCacheID and PersonalConnections recur in UserAccount with identical
		/// text. As with the other pairs in the file, a prefix match on "PersonalConnection" would
		/// hit both.
		/// </summary>
		public const string USER_INFO_PERSONAL_CONNECTION_CACHE_ID = "PersonalConnectionCacheID";
		public const string USER_INFO_PERSONAL_CONNECTIONS = "PersonalConnections";
		/// <summary>
		/// "UserType" is shared with USER_SECURITY_USER_TYPE.
		/// </summary>
		public const string USER_INFO_USER_TYPE = "UserType";
		// Fields of AppSettings
		public const string APP_SETTINGS_CREATED_BY_LOGGED_USER_NAME = "CreatedByLoggedUserName";
		/// <summary>
		/// AppSettings uses the "CreatedBy" form ("CreatedByUserName", "CreatedByLoggedUserName"),
		/// while ConnectionsState and BackupJob use the "Creation" form ("CreationUsername"). Code
		/// that builds a key from a pattern has to follow the block it serves, because neither form
		/// produces the other.
		/// </summary>
		public const string APP_SETTINGS_CREATED_BY_USER_NAME = "CreatedByUserName";
		public const string APP_SETTINGS_CREATION_DATE = "CreationDate";
		/// <summary>
		/// Apart from the creation and modification metadata, AppSettings has three keys: Encrypt,
		/// Name and Value.
		/// </summary>
		public const string APP_SETTINGS_ENCRYPT = "Encrypt";
		public const string APP_SETTINGS_MODIFIED_DATE = "ModifiedDate";
		public const string APP_SETTINGS_MODIFIED_LOGGED_USER_NAME = "ModifiedLoggedUserName";
		public const string APP_SETTINGS_MODIFIED_USER_NAME = "ModifiedUserName";
		public const string APP_SETTINGS_NAME = "Name";
		public const string APP_SETTINGS_VALUE = "Value";
		// Fields of Attachment
		public const string ATTACHMENT_ASSET_ELEMENT_INTERNAL_ID = "AssetElementInternalID";
		/// <summary>
		/// "AttachmentData" and "Data" are two different keys in this block, so
		/// ATTACHMENT_ATTACHMENT_DATA and ATTACHMENT_DATA must not be swapped.
		/// </summary>
		public const string ATTACHMENT_ATTACHMENT_DATA = "AttachmentData";
		public const string ATTACHMENT_CONNECTION_ID = "ConnectionID";
		public const string ATTACHMENT_CREATION_DATE = "CreationDate";
		/// <summary>
		/// This block holds both "CreationDate" and "CreationDateTime" as distinct keys. A prefix
		/// match on "CreationDate" would hit both.
		/// </summary>
		public const string ATTACHMENT_CREATION_DATE_TIME = "CreationDateTime";
		public const string ATTACHMENT_CUSTOMER_ID = "CustomerID";
		public const string ATTACHMENT_DATA = "Data";
		/// <summary>
		/// CustomerID, DataSourceID, Description and GroupName match the keys of the same names in
		/// Connections and ConnectionLog.
		/// </summary>
		public const string ATTACHMENT_DATA_SOURCE_ID = "DataSourceID";
		public const string ATTACHMENT_DESCRIPTION = "Description";
		public const string ATTACHMENT_ENCRYPTION_KEY = "EncryptionKey";
		public const string ATTACHMENT_FILE_SIZE = "FileSize";
		public const string ATTACHMENT_FLAGS = "Flags";
		public const string ATTACHMENT_GROUP_NAME = "GroupName";
		public const string ATTACHMENT_HISTORY_ID = "HistoryID";
		public const string ATTACHMENT_ID = "ID";
		public const string ATTACHMENT_IS_PRIVATE = "IsPrivate";
		public const string ATTACHMENT_PRIVATE_SUB_TYPE = "PrivateSubType";
		public const string ATTACHMENT_SECURITY_GROUP = "SecurityGroup";
		public const string ATTACHMENT_TODO_ID = "TodoID";
		/// <summary>
		/// "Username" here has a lower-case n, the same as CONNECTION_LOG_USERNAME, while
		/// LOG_MESSAGE_USER_NAME and the login blocks use "UserName".
		/// </summary>
		public const string ATTACHMENT_USERNAME = "Username";
		// Fields of BackupJob
		public const string BACKUP_JOB_COPY_ONLY = "CopyOnly";
		/// <summary>
		/// BackupJob mixes the "Creation" form of ConnectionsState with the lower-case "Username"
		/// ending for both creation and modification. The logged-name keys, however, end in
		/// "UserName" with an upper-case N.
		/// </summary>
		public const string BACKUP_JOB_CREATION_DATE = "CreationDate";
		public const string BACKUP_JOB_CREATION_LOGGED_USER_NAME = "CreationLoggedUserName";
		public const string BACKUP_JOB_CREATION_USERNAME = "CreationUsername";
		public const string BACKUP_JOB_FAILURE_NOTIFICATION = "FailureNotification";
		public const string BACKUP_JOB_HISTORY_LENGTH = "HistoryLength";
		public const string BACKUP_JOB_ID = "ID";
		/// <summary>
		/// Interval and StartDateTime are separate keys, and the file holds no constant that
		/// combines them.
		/// </summary>
		public const string BACKUP_JOB_INTERVAL = "Interval";
		public const string BACKUP_JOB_IS_ENABLED = "IsEnabled";
		/// <summary>
		/// IsEnabled and IsEnabledDatabase, like Path and PathDatabase below, are pairs in which
		/// one key is the other plus the suffix "Database". A StartsWith test on "Path" matches
		/// "PathDatabase" too, so only a whole-string comparison tells them apart.
		/// </summary>
		public const string BACKUP_JOB_IS_ENABLED_DATABASE = "IsEnabledDatabase";
		public const string BACKUP_JOB_MODIFIED_DATE = "ModifiedDate";
		public const string BACKUP_JOB_MODIFIED_LOGGED_USER_NAME = "ModifiedLoggedUserName";
		public const string BACKUP_JOB_MODIFIED_USERNAME = "ModifiedUsername";
		public const string BACKUP_JOB_PATH = "Path";
		public const string BACKUP_JOB_PATH_DATABASE = "PathDatabase";
		/// <summary>
		/// The value begins with upper-case "SQL", as in "SQLBackupTimeout", and an ordinal lookup
		/// for "SqlBackupTimeout" would miss it.
		/// </summary>
		public const string BACKUP_JOB_SQLBACKUP_TIMEOUT = "SQLBackupTimeout";
		public const string BACKUP_JOB_START_DATE_TIME = "StartDateTime";
		public const string BACKUP_JOB_SUCCESS_NOTIFICATION = "SuccessNotification";
		public const string BACKUP_JOB_TRUNCATE_LOG = "TruncateLog";
		// Fields of BackupLog
		public const string BACKUP_LOG_ARCHIVED = "Archived";
		/// <summary>
		/// BackupLog refers to its job through "BackupJobID", while the BackupJob block's own key
		/// is the bare "ID". The strings differ, so BACKUP_JOB_ID cannot be used in place of
		/// BACKUP_LOG_BACKUP_JOB_ID.
		/// </summary>
		public const string BACKUP_LOG_BACKUP_JOB_ID = "BackupJobID";
		/// <summary>
		/// DatabaseFileName and FileName are two keys, and they pair with PathDatabase and Path in
		/// BackupJob.
		/// </summary>
		public const string BACKUP_LOG_DATABASE_FILE_NAME = "DatabaseFileName";
		public const string BACKUP_LOG_END_DATE = "EndDate";
		public const string BACKUP_LOG_FILE_NAME = "FileName";
		public const string BACKUP_LOG_ID = "ID";
		public const string BACKUP_LOG_NOTES = "Notes";
		/// <summary>
		/// BackupLog uses "StartDate" and "EndDate", while BackupJob uses "StartDateTime". These
		/// are different strings.
		/// </summary>
		public const string BACKUP_LOG_START_DATE = "StartDate";
		public const string BACKUP_LOG_SUCCESS = "Success";
		// Fields of ConnectionGroup
		public const string CONNECTION_GROUP_CONNECTION_ID = "ConnectionID";
		/// <summary>
		/// ConnectionGroup has three keys: its own ID, the ConnectionID it refers to, and
		/// GroupName.
		/// </summary>
		public const string CONNECTION_GROUP_GROUP_NAME = "GroupName";
		public const string CONNECTION_GROUP_ID = "ID";
		// Fields of ConnectionHistory
		public const string CONNECTION_HISTORY_CATEGORY = "Category";
		public const string CONNECTION_HISTORY_CONNECTION_ID = "ConnectionID";
		/// <summary>
		/// ConnectionMasterSubType, ConnectionSubType and ConnectionType share the "Connection"
		/// prefix and the "Type" ending. Each must be matched in full.
		/// </summary>
		public const string CONNECTION_HISTORY_CONNECTION_MASTER_SUB_TYPE = "ConnectionMasterSubType";
		public const string CONNECTION_HISTORY_CONNECTION_SUB_TYPE = "ConnectionSubType";
		public const string CONNECTION_HISTORY_CONNECTION_TYPE = "ConnectionType";
		public const string CONNECTION_HISTORY_CREATION_DATE = "CreationDate";
		public const string CONNECTION_HISTORY_CUSTOMER_ID = "CustomerID";
		public const string CONNECTION_HISTORY_DATA = "Data";
		public const string CONNECTION_HISTORY_DATA_SOURCE_ID = "DataSourceID";
		public const string CONNECTION_HISTORY_DEPARTMENT = "Department";
		public const string CONNECTION_HISTORY_DESCRIPTION = "Description";
		public const string CONNECTION_HISTORY_DESCRIPTION_RTF = "DescriptionRTF";
		public const string CONNECTION_HISTORY_EVENT_PROCESSED = "EventProcessed";
		public const string CONNECTION_HISTORY_EXPIRATION = "Expiration";
		public const string CONNECTION_HISTORY_GROUP_NAME = "GroupName";
		public const string CONNECTION_HISTORY_GROUPS = "Groups";
		public const string CONNECTION_HISTORY_HISTORY_TYPE = "HistoryType";
		public const string CONNECTION_HISTORY_ID = "ID";
		public const string CONNECTION_HISTORY_IMAGE = "Image";
		public const string CONNECTION_HISTORY_IS_SUB_CONNECTION = "IsSubConnection";
		public const string CONNECTION_HISTORY_IS_TEMPLATE = "IsTemplate";
		public const string CONNECTION_HISTORY_KEYWORDS = "Keywords";
		public const string CONNECTION_HISTORY_META_DATA = "MetaData";
		public const string CONNECTION_HISTORY_MODIFIED_DATE = "ModifiedDate";
		/// <summary>
		/// As in Connections, this block spells "ModifiedLoggedUserName" with an upper-case N and
		/// "ModifiedUsername" with a lower-case n, two casings within one entity.
		/// </summary>
		public const string CONNECTION_HISTORY_MODIFIED_LOGGED_USER_NAME = "ModifiedLoggedUserName";
		public const string CONNECTION_HISTORY_MODIFIED_USERNAME = "ModifiedUsername";
		public const string CONNECTION_HISTORY_NAME = "Name";
		/// <summary>
		/// "OriginalRepositoryID" is shared with CONNECTION_LOG_ORIGINAL_REPOSITORY_ID, and
		/// "RepositoryID" below is a separate key.
		/// </summary>
		public const string CONNECTION_HISTORY_ORIGINAL_REPOSITORY_ID = "OriginalRepositoryID";
		public const string CONNECTION_HISTORY_PERMISSION_CACHE_ID = "PermissionCacheID";
		public const string CONNECTION_HISTORY_REPOSITORY_ID = "RepositoryID";
		public const string CONNECTION_HISTORY_SECURITY_GROUP = "SecurityGroup";
		public const string CONNECTION_HISTORY_SORT_PRIORITY = "SortPriority";
		public const string CONNECTION_HISTORY_STATUS = "Status";
		public const string CONNECTION_HISTORY_STATUS_MESSAGE = "StatusMessage";
		public const string CONNECTION_HISTORY_UNSAFE_PASSWORD = "UnsafePassword";
		public const string CONNECTION_HISTORY_URL_LINK = "UrlLink";
		public const string CONNECTION_HISTORY_VERSION = "Version";
		// Fields of ConnectionLog
		public const string CONNECTION_LOG_ACTIVE_TIME = "ActiveTime";
		/// <summary>
		/// ActiveTime and ActivityDuration are two distinct keys with different stems, and neither
		/// is derived from the other in this file.
		/// </summary>
		public const string CONNECTION_LOG_ACTIVITY_DURATION = "ActivityDuration";
		public const string CONNECTION_LOG_APPLICATION = "Application";
		public const string CONNECTION_LOG_ASSET_ELEMENT_ID = "AssetElementID";
		/// <summary>
		/// CloseMode and ClosePrompt share the "Close" prefix, and OpenMode and Prompt further down
		/// are separate keys, so a prefix match on "Close" hits two entries.
		/// </summary>
		public const string CONNECTION_LOG_CLOSE_MODE = "CloseMode";
		public const string CONNECTION_LOG_CLOSE_PROMPT = "ClosePrompt";
		public const string CONNECTION_LOG_COMMENT = "Comment";
		public const string CONNECTION_LOG_CONNECTION_ID = "ConnectionID";
		public const string CONNECTION_LOG_CONNECTION_NAME = "ConnectionName";
		public const string CONNECTION_LOG_CONNECTION_TYPE_NAME = "ConnectionTypeName";
		public const string CONNECTION_LOG_CONNECTION_USERNAME = "ConnectionUsername";
		public const string CONNECTION_LOG_COST = "Cost";
		public const string CONNECTION_LOG_CREATION_DATE = "CreationDate";
		public const string CONNECTION_LOG_CREDENTIAL_CONNECTION_ID = "CredentialConnectionID";
		public const string CONNECTION_LOG_CUSTOM_FIELD1 = "CustomField1";
		public const string CONNECTION_LOG_CUSTOM_FIELD2 = "CustomField2";
		public const string CONNECTION_LOG_CUSTOM_FIELD3 = "CustomField3";
		public const string CONNECTION_LOG_CUSTOMER_ID = "CustomerID";
		public const string CONNECTION_LOG_DATA = "Data";
		public const string CONNECTION_LOG_DATA_SOURCE_ID = "DataSourceID";
		public const string CONNECTION_LOG_DETAILS = "Details";
		/// <summary>
		/// "Details" and "DetailsID" are both keys here, and a prefix match on "Details" hits both.
		/// </summary>
		public const string CONNECTION_LOG_DETAILS_ID = "DetailsID";
		public const string CONNECTION_LOG_END_DATE_TIME = "EndDateTime";
		/// <summary>
		/// EndDateTime and EndDateTimeUTC are separate keys, and the suffix is upper-case "UTC", so
		/// an ordinal lookup for "EndDateTimeUtc" misses it. StartDateTime and StartDateTimeUTC
		/// below follow the same rule.
		/// </summary>
		public const string CONNECTION_LOG_END_DATE_TIME_UTC = "EndDateTimeUTC";
		public const string CONNECTION_LOG_GROUP_NAME = "GroupName";
		/// <summary>
		/// "HostName" has an upper-case N, while INVENTORY_DEVICE_HOSTNAME is "Hostname", so the
		/// two differ under ordinal comparison.
		/// </summary>
		public const string CONNECTION_LOG_HOST_NAME = "HostName";
		public const string CONNECTION_LOG_ID = "ID";
		public const string CONNECTION_LOG_IS_EMBEDDED = "IsEmbedded";
		public const string CONNECTION_LOG_IS_PRIVATE = "IsPrivate";
		public const string CONNECTION_LOG_LOGGED_USER_NAME = "LoggedUserName";
		public const string CONNECTION_LOG_MACHINE_NAME = "MachineName";
		/// <summary>
		/// ManualClosedBy and ManualEndDateTime are separate from the plain EndDateTime key.
		/// </summary>
		public const string CONNECTION_LOG_MANUAL_CLOSED_BY = "ManualClosedBy";
		public const string CONNECTION_LOG_MANUAL_END_DATE_TIME = "ManualEndDateTime";
		public const string CONNECTION_LOG_MESSAGE = "Message";
		public const string CONNECTION_LOG_MESSAGE_TYPE = "MessageType";
		public const string CONNECTION_LOG_OPEN_MODE = "OpenMode";
		public const string CONNECTION_LOG_ORIGINAL_REPOSITORY_ID = "OriginalRepositoryID";
		/// <summary>
		/// PrivateUserID, together with IsPrivate above, gives this block two Private keys.
		/// "UserInfoID" below is a third user reference, distinct from both.
		/// </summary>
		public const string CONNECTION_LOG_PRIVATE_USER_ID = "PrivateUserID";
		public const string CONNECTION_LOG_PROMPT = "Prompt";
		public const string CONNECTION_LOG_REPOSITORY_ID = "RepositoryID";
		public const string CONNECTION_LOG_REPOSITORY_NAME = "RepositoryName";
		public const string CONNECTION_LOG_SECURITY_GROUP = "SecurityGroup";
		public const string CONNECTION_LOG_START_DATE_TIME = "StartDateTime";
		public const string CONNECTION_LOG_START_DATE_TIME_UTC = "StartDateTimeUTC";
		public const string CONNECTION_LOG_STATUS = "Status";
		public const string CONNECTION_LOG_SUPPORT_CLOSE = "SupportClose";
		public const string CONNECTION_LOG_USER_INFO_ID = "UserInfoID";
		/// <summary>
		/// This block has both "Username" and "ConnectionUsername", and the first is a suffix of
		/// the second. Only an EndsWith test would confuse them.
		/// </summary>
		public const string CONNECTION_LOG_USERNAME = "Username";
		public const string CONNECTION_LOG_VERSION = "Version";
		// Fields of Connections
		public const string CONNECTIONS_ATTACHMENT_COUNT = "AttachmentCount";
		public const string CONNECTIONS_ATTACHMENT_PRIVATE_COUNT = "AttachmentPrivateCount";
		public const string CONNECTIONS_CATEGORY = "Category";
		public const string CONNECTIONS_CONNECTION_MASTER_SUB_TYPE = "ConnectionMasterSubType";
		public const string CONNECTIONS_CONNECTION_SUB_TYPE = "ConnectionSubType";
		public const string CONNECTIONS_CONNECTION_TYPE = "ConnectionType";
		public const string CONNECTIONS_CREATION_DATE = "CreationDate";
		public const string CONNECTIONS_CUSTOMER_ID = "CustomerID";
		public const string CONNECTIONS_DATA = "Data";
		public const string CONNECTIONS_DATA_SOURCE_ID = "DataSourceID";
		public const string CONNECTIONS_DEPARTMENT = "Department";
		public const string CONNECTIONS_DESCRIPTION = "Description";
		public const string CONNECTIONS_DESCRIPTION_RTF = "DescriptionRTF";
		public const string CONNECTIONS_EXPIRATION = "Expiration";
		public const string CONNECTIONS_GROUP_NAME = "GroupName";
		public const string CONNECTIONS_GROUPS = "Groups";
		public const string CONNECTIONS_HANDBOOK_COUNT = "HandbookCount";
		public const string CONNECTIONS_ID = "ID";
		public const string CONNECTIONS_IMAGE = "Image";
		public const string CONNECTIONS_INVENTORY_REPORT_COUNT = "InventoryReportCount";
		public const string CONNECTIONS_IS_SUB_CONNECTION = "IsSubConnection";
		public const string CONNECTIONS_IS_TEMPLATE = "IsTemplate";
		public const string CONNECTIONS_KEYWORDS = "Keywords";
		public const string CONNECTIONS_META_DATA = "MetaData";
		public const string CONNECTIONS_MODIFIED_DATE = "ModifiedDate";
		public const string CONNECTIONS_MODIFIED_LOGGED_USER_NAME = "ModifiedLoggedUserName";
		/// <summary>
		/// Connections spells "ModifiedLoggedUserName" above with an upper-case N and
		/// "ModifiedUsername" here with a lower-case n. Both casings have to be kept as written.
		/// </summary>
		public const string CONNECTIONS_MODIFIED_USERNAME = "ModifiedUsername";
		public const string CONNECTIONS_NAME = "Name";
		public const string CONNECTIONS_PERMISSION_CACHE_ID = "PermissionCacheID";
		public const string CONNECTIONS_REPOSITORY_ID = "RepositoryID";
		public const string CONNECTIONS_SECURITY_GROUP = "SecurityGroup";
		public const string CONNECTIONS_SORT_PRIORITY = "SortPriority";
		public const string CONNECTIONS_STATUS = "Status";
		public const string CONNECTIONS_STATUS_MESSAGE = "StatusMessage";
		public const string CONNECTIONS_TODO_OPEN_COUNT = "TodoOpenCount";
		public const string CONNECTIONS_UNSAFE_PASSWORD = "UnsafePassword";
		public const string CONNECTIONS_URL_LINK = "UrlLink";
		public const string CONNECTIONS_VERSION = "Version";
		// Fields of Credential
		public const string CREDENTIAL_ID = "ID";
		// Fields of DataSource
		public const string DATA_SOURCE_BAD_PASSWORDS = "BadPasswords";
		/// <summary>
		/// ConnectionCacheID and IntelligentCacheID are separate keys. PermissionCacheID in
		/// Connections and CacheID in UserRoamingSettings are different strings again.
		/// </summary>
		public const string DATA_SOURCE_CONNECTION_CACHE_ID = "ConnectionCacheID";
		/// <summary>
		/// The DataSourceSetting keys carry the extra words "DataSourceSetting" before the usual
		/// ModifiedLoggedUserName and ModifiedUserName, so they do not equal the plain modification
		/// keys of other blocks.
		/// </summary>
		public const string DATA_SOURCE_DATA_SOURCE_SETTING_MODIFIED_LOGGED_USER_NAME = "DataSourceSettingModifiedLoggedUserName";
		public const string DATA_SOURCE_DATA_SOURCE_SETTING_MODIFIED_USER_NAME = "DataSourceSettingModifiedUserName";
		/// <summary>
		/// "DataVersion" and "DatabaseVersion" differ by the letters "base", so they are different
		/// keys.
		/// </summary>
		public const string DATA_SOURCE_DATA_VERSION = "DataVersion";
		public const string DATA_SOURCE_DATABASE_VERSION = "DatabaseVersion";
		public const string DATA_SOURCE_ID = "ID";
		public const string DATA_SOURCE_INTELLIGENT_CACHE_ID = "IntelligentCacheID";
		public const string DATA_SOURCE_SERVER_SETTINGS = "ServerSettings";
		// Fields of DataSourceSettingsHistory
		public const string DATA_SOURCE_SETTING_HISTORY_DATA = "Data";
		/// <summary>
		/// DataSourceSettingsHistory has Data, EventProcessed, ID and the modification keys, but no
		/// HistoryType and no reference to a DataSource key.
		/// </summary>
		public const string DATA_SOURCE_SETTING_HISTORY_EVENT_PROCESSED = "EventProcessed";
		public const string DATA_SOURCE_SETTING_HISTORY_ID = "ID";
		public const string DATA_SOURCE_SETTING_HISTORY_MODIFIED_DATE = "ModifiedDate";
		public const string DATA_SOURCE_SETTING_HISTORY_MODIFIED_LOGGED_USER_NAME = "ModifiedLoggedUserName";
		public const string DATA_SOURCE_SETTING_HISTORY_MODIFIED_USER_NAME = "ModifiedUserName";
		/// <summary>
		/// DATA_SOURCE_SETTINGS sits among the history keys but has its own prefix, and its value
		/// "Settings" equals USER_GROUP_INFO_SETTINGS.
		/// </summary>
		public const string DATA_SOURCE_SETTINGS = "Settings";
		// Fields of GroupInfo
		public const string GROUP_INFO_CREATED_BY_LOGGED_USER_NAME = "CreatedByLoggedUserName";
		/// <summary>
		/// GroupInfo uses the "CreatedBy" form for creation and "ModifiedUserName" with an
		/// upper-case N. Its ID, ModifiedDate, modification names and Name appear after the
		/// GroupInfoHistory keys, under the GROUP_INFO prefix.
		/// </summary>
		public const string GROUP_INFO_CREATED_BY_USER_NAME = "CreatedByUserName";
		public const string GROUP_INFO_CREATION_DATE = "CreationDate";
		public const string GROUP_INFO_DATA = "Data";
		public const string GROUP_INFO_DATA_SOURCE_ID = "DataSourceID";
		public const string GROUP_INFO_DESCRIPTION = "Description";
		// Fields of GroupInfoHistory
		public const string GROUP_INFO_HISTORY_DATA = "Data";
		public const string GROUP_INFO_HISTORY_EVENT_PROCESSED = "EventProcessed";
		/// <summary>
		/// "GroupInfoID" refers to a GroupInfo entry, and UserGroupInfo uses the same value.
		/// </summary>
		public const string GROUP_INFO_HISTORY_GROUP_INFO_ID = "GroupInfoID";
		public const string GROUP_INFO_HISTORY_HISTORY_TYPE = "HistoryType";
		public const string GROUP_INFO_HISTORY_ID = "ID";
		public const string GROUP_INFO_HISTORY_MODIFIED_DATE = "ModifiedDate";
		public const string GROUP_INFO_HISTORY_MODIFIED_LOGGED_USER_NAME = "ModifiedLoggedUserName";
		public const string GROUP_INFO_HISTORY_MODIFIED_USER_NAME = "ModifiedUserName";
		/// <summary>
		/// From here the GROUP_INFO prefix returns. The constant name, not the header above it,
		/// tells which entity a constant belongs to.
		/// </summary>
		public const string GROUP_INFO_ID = "ID";
		public const string GROUP_INFO_MODIFIED_DATE = "ModifiedDate";
		public const string GROUP_INFO_MODIFIED_LOGGED_USER_NAME = "ModifiedLoggedUserName";
		public const string GROUP_INFO_MODIFIED_USER_NAME = "ModifiedUserName";
		public const string GROUP_INFO_NAME = "Name";
		// Fields of InventoryAccount
		public const string INVENTORY_ACCOUNT_CAPTION = "Caption";
		/// <summary>
		/// Most inventory blocks carry both "DeviceID" and "ScanID". InventoryClient,
		/// InventoryPort, InventoryScanConfiguration, InventoryScan and InventoryTag have neither.
		/// InventoryDevice and InventoryVideoInstalledDriver have only ScanID, and InventoryLog has
		/// only DeviceID.
		/// </summary>
		public const string INVENTORY_ACCOUNT_CLASS_NAME = "ClassName";
		public const string INVENTORY_ACCOUNT_DESCRIPTION = "Description";
		public const string INVENTORY_ACCOUNT_DEVICE_ID = "DeviceID";
		public const string INVENTORY_ACCOUNT_DOMAIN = "Domain";
		public const string INVENTORY_ACCOUNT_ID = "ID";
		public const string INVENTORY_ACCOUNT_INSTALL_DATE_TIME = "InstallDateTime";
		public const string INVENTORY_ACCOUNT_LOCAL_ACCOUNT = "LocalAccount";
		public const string INVENTORY_ACCOUNT_NAME = "Name";
		public const string INVENTORY_ACCOUNT_SCAN_ID = "ScanID";
		/// <summary>
		/// "SID" and "SIDType" use upper-case SID, and a prefix match on "SID" hits both.
		/// </summary>
		public const string INVENTORY_ACCOUNT_SID = "SID";
		public const string INVENTORY_ACCOUNT_SIDTYPE = "SIDType";
		public const string INVENTORY_ACCOUNT_STATUS = "Status";
		// Fields of InventoryAutoStart
		public const string INVENTORY_AUTO_START_COMMAND = "Command";
		/// <summary>
		/// InventoryAutoStart has Command, Location and User besides the common ID, Name, DeviceID
		/// and ScanID keys.
		/// </summary>
		public const string INVENTORY_AUTO_START_DEVICE_ID = "DeviceID";
		public const string INVENTORY_AUTO_START_ID = "ID";
		public const string INVENTORY_AUTO_START_LOCATION = "Location";
		public const string INVENTORY_AUTO_START_NAME = "Name";
		public const string INVENTORY_AUTO_START_SCAN_ID = "ScanID";
		public const string INVENTORY_AUTO_START_USER = "User";
		// Fields of InventoryBios
		public const string INVENTORY_BIOS_CAPTION = "Caption";
		public const string INVENTORY_BIOS_DEVICE_ID = "DeviceID";
		public const string INVENTORY_BIOS_ID = "ID";
		public const string INVENTORY_BIOS_MANUFACTURER = "Manufacturer";
		public const string INVENTORY_BIOS_RELEASE_DATE_TIME = "ReleaseDateTime";
		public const string INVENTORY_BIOS_SCAN_ID = "ScanID";
		public const string INVENTORY_BIOS_SERIAL_NUMBER = "SerialNumber";
		/// <summary>
		/// "SMBiosBiosVersion" keeps its mixed casing exactly, with upper-case SM and lower-case
		/// "ios" twice.
		/// </summary>
		public const string INVENTORY_BIOS_SMBIOS_BIOS_VERSION = "SMBiosBiosVersion";
		// Fields of InventoryCDRom
		public const string INVENTORY_CDROM_DESCRIPTION = "Description";
		public const string INVENTORY_CDROM_DEVICE_ID = "DeviceID";
		/// <summary>
		/// Drive, MediaLoaded and MediaType are separate keys, and a prefix match on "Media" hits
		/// two of them.
		/// </summary>
		public const string INVENTORY_CDROM_DRIVE = "Drive";
		public const string INVENTORY_CDROM_ID = "ID";
		public const string INVENTORY_CDROM_MANUFACTURER = "Manufacturer";
		public const string INVENTORY_CDROM_MEDIA_LOADED = "MediaLoaded";
		public const string INVENTORY_CDROM_MEDIA_TYPE = "MediaType";
		public const string INVENTORY_CDROM_NAME = "Name";
		public const string INVENTORY_CDROM_SCAN_ID = "ScanID";
		// Fields of InventoryClient
		public const string INVENTORY_CLIENT_ID = "ID";
		public const string INVENTORY_CLIENT_NAME = "Name";
		// Fields of InventoryDevice
		public const string INVENTORY_DEVICE_CLIENT_ID = "ClientID";
		/// <summary>
		/// "DeviceTypeDescription" and "DeviceTypeID" carry the full words, while
		/// INVENTORY_DEVICE_TYPE_DESCRIPTION and INVENTORY_DEVICE_TYPE_ID further down are the bare
		/// "Description" and "ID".
		/// </summary>
		public const string INVENTORY_DEVICE_DEVICE_TYPE_DESCRIPTION = "DeviceTypeDescription";
		public const string INVENTORY_DEVICE_DEVICE_TYPE_ID = "DeviceTypeID";
		public const string INVENTORY_DEVICE_DISTINGUISHED_NAME = "DistinguishedName";
		public const string INVENTORY_DEVICE_DOMAIN = "Domain";
		/// <summary>
		/// "Hostname" has a lower-case n, unlike ConnectionLog's "HostName".
		/// </summary>
		public const string INVENTORY_DEVICE_HOSTNAME = "Hostname";
		public const string INVENTORY_DEVICE_ID = "ID";
		/// <summary>
		/// "IPAddress" is shared with INVENTORY_NETWORK_INTERFACE_IPADDRESS.
		/// </summary>
		public const string INVENTORY_DEVICE_IPADDRESS = "IPAddress";
		public const string INVENTORY_DEVICE_MANUFACTURER = "Manufacturer";
		public const string INVENTORY_DEVICE_MODEL = "Model";
		public const string INVENTORY_DEVICE_NUMBER_OF_PROCESSORS = "NumberOfProcessors";
		public const string INVENTORY_DEVICE_SCAN_ID = "ScanID";
		public const string INVENTORY_DEVICE_STATUS = "Status";
		public const string INVENTORY_DEVICE_SYSTEM_TYPE = "SystemType";
		/// <summary>
		/// INVENTORY_DEVICE_TAG_DEVICE_ID and INVENTORY_DEVICE_TAG_TAG_ID hold "DeviceID" and
		/// "TagID", and the word "Tag" in the constant name is not part of the first value.
		/// INVENTORY_SERVICE_TAG_ID is "TagId", with a lower-case d, and differs from "TagID" under
		/// ordinal comparison.
		/// </summary>
		public const string INVENTORY_DEVICE_TAG_DEVICE_ID = "DeviceID";
		public const string INVENTORY_DEVICE_TAG_TAG_ID = "TagID";
		public const string INVENTORY_DEVICE_TIME_ZONE = "TimeZone";
		/// <summary>
		/// The DEVICE_TYPE constants use plain values: "Description", "ID", "Keyword" and "Name".
		/// </summary>
		public const string INVENTORY_DEVICE_TYPE_DESCRIPTION = "Description";
		public const string INVENTORY_DEVICE_TYPE_ID = "ID";
		public const string INVENTORY_DEVICE_TYPE_KEYWORD = "Keyword";
		public const string INVENTORY_DEVICE_TYPE_NAME = "Name";
		// Fields of InventoryDrive
		public const string INVENTORY_DRIVE_COMPRESSED = "Compressed";
		public const string INVENTORY_DRIVE_DESCRIPTION = "Description";
		public const string INVENTORY_DRIVE_DEVICE_ID = "DeviceID";
		public const string INVENTORY_DRIVE_DRIVE_TYPE = "DriveType";
		/// <summary>
		/// "DriveTypeMac" is "DriveType" plus the suffix "Mac". The same suffix pattern appears in
		/// IPAddressMac, CurrentClockSpeedMac, L2CacheSizeMac and L3CacheSizeMac, and each suffixed
		/// key is distinct from its unsuffixed sibling.
		/// </summary>
		public const string INVENTORY_DRIVE_DRIVE_TYPE_MAC = "DriveTypeMac";
		public const string INVENTORY_DRIVE_FILE_SYSTEM = "FileSystem";
		public const string INVENTORY_DRIVE_FREE_SPACE = "FreeSpace";
		public const string INVENTORY_DRIVE_ID = "ID";
		public const string INVENTORY_DRIVE_IS_BOOT_VOLUME = "IsBootVolume";
		/// <summary>
		/// The drive flags Compressed, IsBootVolume, SupportsDiskQuotas,
		/// SupportsFileBasedCompression and VolumeDirty do not share a prefix, so no prefix test
		/// selects them as a group.
		/// </summary>
		public const string INVENTORY_DRIVE_MAXIMUM_COMPONENT_LENGTH = "MaximumComponentLength";
		public const string INVENTORY_DRIVE_NAME = "Name";
		public const string INVENTORY_DRIVE_SCAN_ID = "ScanID";
		public const string INVENTORY_DRIVE_SIZE = "Size";
		public const string INVENTORY_DRIVE_SUPPORTS_DISK_QUOTAS = "SupportsDiskQuotas";
		public const string INVENTORY_DRIVE_SUPPORTS_FILE_BASED_COMPRESSION = "SupportsFileBasedCompression";
		public const string INVENTORY_DRIVE_VOLUME_DIRTY = "VolumeDirty";
		public const string INVENTORY_DRIVE_VOLUME_SERIAL_NUMBER = "VolumeSerialNumber";
		// Fields of InventoryHistory
		public const string INVENTORY_HISTORY_DATA = "Data";
		public const string INVENTORY_HISTORY_DEVICE_ID = "DeviceID";
		public const string INVENTORY_HISTORY_ID = "ID";
		/// <summary>
		/// InventoryHistory records "ReportDateTime" alongside Data, DeviceID and ScanID.
		/// </summary>
		public const string INVENTORY_HISTORY_REPORT_DATE_TIME = "ReportDateTime";
		public const string INVENTORY_HISTORY_SCAN_ID = "ScanID";
		// Fields of InventoryKeyboard
		public const string INVENTORY_KEYBOARD_DESCRIPTION = "Description";
		public const string INVENTORY_KEYBOARD_DEVICE_ID = "DeviceID";
		public const string INVENTORY_KEYBOARD_ID = "ID";
		public const string INVENTORY_KEYBOARD_NAME = "Name";
		public const string INVENTORY_KEYBOARD_SCAN_ID = "ScanID";
		// Fields of InventoryLog
		public const string INVENTORY_LOG_DATE_TIME = "DateTime";
		/// <summary>
		/// INVENTORY_LOG_DEVICE_DEVICE_ID and INVENTORY_LOG_DEVICE_LOG_ID hold "DeviceID" and
		/// "LogID", and the log entry's own key is "ID".
		/// </summary>
		public const string INVENTORY_LOG_DEVICE_DEVICE_ID = "DeviceID";
		public const string INVENTORY_LOG_DEVICE_LOG_ID = "LogID";
		public const string INVENTORY_LOG_ID = "ID";
		public const string INVENTORY_LOG_MESSAGE = "Message";
		public const string INVENTORY_LOG_PRIORITY_LEVEL = "PriorityLevel";
		public const string INVENTORY_LOG_STATUS = "Status";
		public const string INVENTORY_LOG_TYPE = "Type";
		// Fields of InventoryMemoryBank
		public const string INVENTORY_MEMORY_BANK_LABEL = "BankLabel";
		/// <summary>
		/// The memory constants use the INVENTORY_MEMORY prefix under the InventoryMemoryBank
		/// header, and the first of them holds "BankLabel".
		/// </summary>
		public const string INVENTORY_MEMORY_CAPACITY = "Capacity";
		public const string INVENTORY_MEMORY_DESCRIPTION = "Description";
		public const string INVENTORY_MEMORY_DEVICE_ID = "DeviceID";
		public const string INVENTORY_MEMORY_DEVICE_LOCATOR = "DeviceLocator";
		public const string INVENTORY_MEMORY_FORM_FACTOR = "FormFactor";
		public const string INVENTORY_MEMORY_ID = "ID";
		/// <summary>
		/// InterleaveDataDepth and InterleavePosition both start with "Interleave".
		/// </summary>
		public const string INVENTORY_MEMORY_INTERLEAVE_DATA_DEPTH = "InterleaveDataDepth";
		public const string INVENTORY_MEMORY_INTERLEAVE_POSITION = "InterleavePosition";
		public const string INVENTORY_MEMORY_MANUFACTURER = "Manufacturer";
		public const string INVENTORY_MEMORY_MEMORY_TYPE = "MemoryType";
		public const string INVENTORY_MEMORY_NAME = "Name";
		public const string INVENTORY_MEMORY_SCAN_ID = "ScanID";
		public const string INVENTORY_MEMORY_SERIAL_NUMBER = "SerialNumber";
		public const string INVENTORY_MEMORY_SPEED = "Speed";
		// Fields of InventoryMonitor
		public const string INVENTORY_MONITOR_AVAILABILITY = "Availability";
		public const string INVENTORY_MONITOR_BANDWIDTH = "Bandwidth";
		public const string INVENTORY_MONITOR_DEVICE_ID = "DeviceID";
		public const string INVENTORY_MONITOR_ID = "ID";
		public const string INVENTORY_MONITOR_MANUFACTURER = "Manufacturer";
		public const string INVENTORY_MONITOR_NAME = "Name";
		public const string INVENTORY_MONITOR_SCAN_ID = "ScanID";
		/// <summary>
		/// ScreenHeight and ScreenWidth are separate keys. InventoryVideoAdapter's "ScreenInfo" is
		/// different again.
		/// </summary>
		public const string INVENTORY_MONITOR_SCREEN_HEIGHT = "ScreenHeight";
		public const string INVENTORY_MONITOR_SCREEN_WIDTH = "ScreenWidth";
		// Fields of InventoryMotherBoard
		public const string INVENTORY_MOTHERBOARD_DEVICE_ID = "DeviceID";
		public const string INVENTORY_MOTHERBOARD_ID = "ID";
		public const string INVENTORY_MOTHERBOARD_MANUFACTURER = "Manufacturer";
		public const string INVENTORY_MOTHERBOARD_MODEL = "Model";
		public const string INVENTORY_MOTHERBOARD_NAME = "Name";
		/// <summary>
		/// Model, Name, Product, SerialNumber and Version are separate motherboard keys.
		/// "SerialNumber" is shared with Bios and Memory.
		/// </summary>
		public const string INVENTORY_MOTHERBOARD_PRODUCT = "Product";
		public const string INVENTORY_MOTHERBOARD_SCAN_ID = "ScanID";
		public const string INVENTORY_MOTHERBOARD_SERIAL_NUMBER = "SerialNumber";
		public const string INVENTORY_MOTHERBOARD_VERSION = "Version";
		// Fields of InventoryNetworkInterface
		public const string INVENTORY_NETWORK_INTERFACE_DATABASE_PATH = "DatabasePath";
		/// <summary>
		/// "DatabasePath" appears only in this block. DHCPEnabled and IPEnabled below end in
		/// "Enabled" but are separate keys.
		/// </summary>
		public const string INVENTORY_NETWORK_INTERFACE_DESCRIPTION = "Description";
		public const string INVENTORY_NETWORK_INTERFACE_DEVICE_ID = "DeviceID";
		public const string INVENTORY_NETWORK_INTERFACE_DHCPENABLED = "DHCPEnabled";
		public const string INVENTORY_NETWORK_INTERFACE_ID = "ID";
		public const string INVENTORY_NETWORK_INTERFACE_IPADDRESS = "IPAddress";
		/// <summary>
		/// "IPAddressMac" writes "Mac" in mixed case, while "MACAddress" below writes "MAC" in
		/// upper case, so the letters must be kept exactly as shown.
		/// </summary>
		public const string INVENTORY_NETWORK_INTERFACE_IPADDRESS_MAC = "IPAddressMac";
		public const string INVENTORY_NETWORK_INTERFACE_IPENABLED = "IPEnabled";
		public const string INVENTORY_NETWORK_INTERFACE_IPSUBNET = "IPSubnet";
		public const string INVENTORY_NETWORK_INTERFACE_IS_ADAPTER = "IsAdapter";
		public const string INVENTORY_NETWORK_INTERFACE_MACADDRESS = "MACAddress";
		public const string INVENTORY_NETWORK_INTERFACE_NAME = "Name";
		public const string INVENTORY_NETWORK_INTERFACE_SCAN_ID = "ScanID";
		// Fields of InventoryOs
		public const string INVENTORY_OS_BUILD_NUMBER = "BuildNumber";
		/// <summary>
		/// "CSDVersion" and "CSName" start with upper-case CS. "CSName" is shared with
		/// InventoryQuickFixEngineering.
		/// </summary>
		public const string INVENTORY_OS_CSDVERSION = "CSDVersion";
		public const string INVENTORY_OS_CSNAME = "CSName";
		public const string INVENTORY_OS_DEVICE_ID = "DeviceID";
		public const string INVENTORY_OS_FREE_PHYSICAL_MEMORY = "FreePhysicalMemory";
		public const string INVENTORY_OS_FREE_VIRTUAL_MEMORY = "FreeVirtualMemory";
		public const string INVENTORY_OS_ID = "ID";
		public const string INVENTORY_OS_INSTALL_DATE_TIME = "InstallDateTime";
		public const string INVENTORY_OS_LAST_BOOT_UP_DATE_TIME = "LastBootUpDateTime";
		public const string INVENTORY_OS_LOCALE = "Locale";
		public const string INVENTORY_OS_MANUFACTURER = "Manufacturer";
		public const string INVENTORY_OS_NAME = "Name";
		public const string INVENTORY_OS_OSTYPE = "OSType";
		public const string INVENTORY_OS_SCAN_ID = "ScanID";
		/// <summary>
		/// ServicePackMajorVersion and ServicePackMinorVersion differ only in "Major" and "Minor".
		/// QuickFixEngineering's "ServicePackInEffect" is a third, separate key.
		/// </summary>
		public const string INVENTORY_OS_SERVICE_PACK_MAJOR_VERSION = "ServicePackMajorVersion";
		public const string INVENTORY_OS_SERVICE_PACK_MINOR_VERSION = "ServicePackMinorVersion";
		/// <summary>
		/// The OS memory keys, FreePhysicalMemory, FreeVirtualMemory, SizeStoredInPagingFiles,
		/// TotalVirtualMemorySize and TotalVisibleMemorySize, are all separate strings.
		/// </summary>
		public const string INVENTORY_OS_SIZE_STORED_IN_PAGING_FILES = "SizeStoredInPagingFiles";
		public const string INVENTORY_OS_TOTAL_VIRTUAL_MEMORY_SIZE = "TotalVirtualMemorySize";
		public const string INVENTORY_OS_TOTAL_VISIBLE_MEMORY_SIZE = "TotalVisibleMemorySize";
		public const string INVENTORY_OS_VERSION = "Version";
		public const string INVENTORY_OS_WINDOWS_DIRECTORY = "WindowsDirectory";
		// Fields of InventoryPointingDevice
		public const string INVENTORY_POINTING_DEVICE_DESCRIPTION = "Description";
		public const string INVENTORY_POINTING_DEVICE_DEVICE_ID = "DeviceID";
		public const string INVENTORY_POINTING_DEVICE_ID = "ID";
		public const string INVENTORY_POINTING_DEVICE_MANUFACTURER = "Manufacturer";
		public const string INVENTORY_POINTING_DEVICE_NAME = "Name";
		public const string INVENTORY_POINTING_DEVICE_SCAN_ID = "ScanID";
		// Fields of InventoryPort
		public const string INVENTORY_PORT_NETWORK_INTERFACE_ID = "NetworkInterfaceID";
		/// <summary>
		/// InventoryPort has no ID, DeviceID or ScanID. It refers to its network interface through
		/// "NetworkInterfaceID" alongside Number, Protocol and Status.
		/// </summary>
		public const string INVENTORY_PORT_NUMBER = "Number";
		public const string INVENTORY_PORT_PROTOCOL = "Protocol";
		public const string INVENTORY_PORT_STATUS = "Status";
		// Fields of InventoryPrinter
		public const string INVENTORY_PRINTER_ATTRIBUTES = "Attributes";
		/// <summary>
		/// InventoryPrinter has 74 constants, more than any other block.
		/// </summary>
		public const string INVENTORY_PRINTER_AVAILABILITY = "Availability";
		public const string INVENTORY_PRINTER_AVERAGE_PAGES_PER_MINUTE = "AveragePagesPerMinute";
		public const string INVENTORY_PRINTER_CAPTION = "Caption";
		public const string INVENTORY_PRINTER_COMMENT = "Comment";
		/// <summary>
		/// ConfigManagerErrorCode and ConfigManagerUserConfig share the "ConfigManager" prefix.
		/// </summary>
		public const string INVENTORY_PRINTER_CONFIG_MANAGER_ERROR_CODE = "ConfigManagerErrorCode";
		public const string INVENTORY_PRINTER_CONFIG_MANAGER_USER_CONFIG = "ConfigManagerUserConfig";
		public const string INVENTORY_PRINTER_CREATION_CLASS_NAME = "CreationClassName";
		/// <summary>
		/// The Current keys and the Default keys come in parallel sets, for example CurrentLanguage
		/// and DefaultLanguage, or CurrentMimeType and DefaultMimeType. Each is its own key.
		/// </summary>
		public const string INVENTORY_PRINTER_CURRENT_CHAR_SET = "CurrentCharSet";
		public const string INVENTORY_PRINTER_CURRENT_LANGUAGE = "CurrentLanguage";
		public const string INVENTORY_PRINTER_CURRENT_MIME_TYPE = "CurrentMimeType";
		public const string INVENTORY_PRINTER_CURRENT_NATURAL_LANGUAGE = "CurrentNaturalLanguage";
		public const string INVENTORY_PRINTER_CURRENT_PAPER_TYPE = "CurrentPaperType";
		public const string INVENTORY_PRINTER_DEFAULT_COPIES = "DefaultCopies";
		public const string INVENTORY_PRINTER_DEFAULT_LANGUAGE = "DefaultLanguage";
		public const string INVENTORY_PRINTER_DEFAULT_MIME_TYPE = "DefaultMimeType";
		/// <summary>
		/// DefaultNumberUp and MaxNumberUp end in "NumberUp", and DefaultCopies and MaxCopies end
		/// in "Copies".
		/// </summary>
		public const string INVENTORY_PRINTER_DEFAULT_NUMBER_UP = "DefaultNumberUp";
		public const string INVENTORY_PRINTER_DEFAULT_PAPER_TYPE = "DefaultPaperType";
		public const string INVENTORY_PRINTER_DEFAULT_PRINTER = "DefaultPrinter";
		public const string INVENTORY_PRINTER_DEFAULT_PRIORITY = "DefaultPriority";
		public const string INVENTORY_PRINTER_DESCRIPTION = "Description";
		public const string INVENTORY_PRINTER_DETECTED_ERROR_STATE = "DetectedErrorState";
		public const string INVENTORY_PRINTER_DEVICE_ID = "DeviceID";
		/// <summary>
		/// "DeviceIdentification" differs from "DeviceID" above and from "PNPDeviceIdentification"
		/// further down. An EndsWith test on "DeviceIdentification" matches two of them.
		/// </summary>
		public const string INVENTORY_PRINTER_DEVICE_IDENTIFICATION = "DeviceIdentification";
		public const string INVENTORY_PRINTER_DIRECT = "Direct";
		public const string INVENTORY_PRINTER_DO_COMPLETE_FIRST = "DoCompleteFirst";
		public const string INVENTORY_PRINTER_DRIVER_NAME = "DriverName";
		public const string INVENTORY_PRINTER_ENABLE_BIDI = "EnableBIDI";
		public const string INVENTORY_PRINTER_ENABLE_DEV_QUERY_PRINT = "EnableDevQueryPrint";
		public const string INVENTORY_PRINTER_ERROR_CLEARED = "ErrorCleared";
		public const string INVENTORY_PRINTER_ERROR_DESCRIPTION = "ErrorDescription";
		/// <summary>
		/// DetectedErrorState and ExtendedDetectedErrorState, and ExtendedPrinterStatus and
		/// PrinterStatus, are pairs in which one key is the other with a prefix added.
		/// </summary>
		public const string INVENTORY_PRINTER_EXTENDED_DETECTED_ERROR_STATE = "ExtendedDetectedErrorState";
		public const string INVENTORY_PRINTER_EXTENDED_PRINTER_STATUS = "ExtendedPrinterStatus";
		public const string INVENTORY_PRINTER_HIDDEN = "Hidden";
		public const string INVENTORY_PRINTER_HORIZONTAL_RESOLUTION = "HorizontalResolution";
		public const string INVENTORY_PRINTER_ID = "ID";
		public const string INVENTORY_PRINTER_INSTALL_DATE_TIME = "InstallDateTime";
		public const string INVENTORY_PRINTER_JOB_COUNT_SINCE_LAST_RESET = "JobCountSinceLastReset";
		public const string INVENTORY_PRINTER_KEEP_PRINTED_JOBS = "KeepPrintedJobs";
		public const string INVENTORY_PRINTER_LAST_ERROR_CODE = "LastErrorCode";
		public const string INVENTORY_PRINTER_LAST_RESET_DATE_TIME = "LastResetDateTime";
		public const string INVENTORY_PRINTER_LOCAL = "Local";
		public const string INVENTORY_PRINTER_LOCATION = "Location";
		public const string INVENTORY_PRINTER_MARKING_TECHNOLOGY = "MarkingTechnology";
		public const string INVENTORY_PRINTER_MAX_COPIES = "MaxCopies";
		public const string INVENTORY_PRINTER_MAX_NUMBER_UP = "MaxNumberUp";
		public const string INVENTORY_PRINTER_NAME = "Name";
		public const string INVENTORY_PRINTER_NETWORK = "Network";
		public const string INVENTORY_PRINTER_PARAMETERS = "Parameters";
		public const string INVENTORY_PRINTER_PNPDEVICE_IDENTIFICATION = "PNPDeviceIdentification";
		public const string INVENTORY_PRINTER_PORT_NAME = "PortName";
		public const string INVENTORY_PRINTER_POWER_MANAGEMENT_SUPPORTED = "PowerManagementSupported";
		public const string INVENTORY_PRINTER_PRINT_JOB_DATA_TYPE = "PrintJobDataType";
		public const string INVENTORY_PRINTER_PRINT_PROCESSOR = "PrintProcessor";
		public const string INVENTORY_PRINTER_PRINTER_STATE = "PrinterState";
		public const string INVENTORY_PRINTER_PRINTER_STATUS = "PrinterStatus";
		public const string INVENTORY_PRINTER_PRIORITY = "Priority";
		public const string INVENTORY_PRINTER_PUBLISHED = "Published";
		public const string INVENTORY_PRINTER_QUEUED = "Queued";
		public const string INVENTORY_PRINTER_RAW_ONLY = "RawOnly";
		public const string INVENTORY_PRINTER_SCAN_ID = "ScanID";
		public const string INVENTORY_PRINTER_SEPARATOR_FILE = "SeparatorFile";
		public const string INVENTORY_PRINTER_SERVER_NAME = "ServerName";
		public const string INVENTORY_PRINTER_SHARE_NAME = "ShareName";
		public const string INVENTORY_PRINTER_SHARED = "Shared";
		public const string INVENTORY_PRINTER_SPOOL_ENABLED = "SpoolEnabled";
		public const string INVENTORY_PRINTER_START_DATE_TIME = "StartDateTime";
		public const string INVENTORY_PRINTER_STATUS = "Status";
		public const string INVENTORY_PRINTER_STATUS_INFO = "StatusInfo";
		public const string INVENTORY_PRINTER_SYSTEM_CREATION_CLASS_NAME = "SystemCreationClassName";
		public const string INVENTORY_PRINTER_SYSTEM_NAME = "SystemName";
		public const string INVENTORY_PRINTER_UNTIL_DATE_TIME = "UntilDateTime";
		/// <summary>
		/// HorizontalResolution and VerticalResolution are separate keys.
		/// </summary>
		public const string INVENTORY_PRINTER_VERTICAL_RESOLUTION = "VerticalResolution";
		public const string INVENTORY_PRINTER_WORK_OFFLINE = "WorkOffline";
		// Fields of InventoryProcessor
		public const string INVENTORY_PROCESSOR_ADDRESS_WIDTH = "AddressWidth";
		public const string INVENTORY_PROCESSOR_ARCHITECTURE = "Architecture";
		public const string INVENTORY_PROCESSOR_CPU_STATUS = "CpuStatus";
		public const string INVENTORY_PROCESSOR_CURRENT_CLOCK_SPEED = "CurrentClockSpeed";
		public const string INVENTORY_PROCESSOR_CURRENT_CLOCK_SPEED_MAC = "CurrentClockSpeedMac";
		public const string INVENTORY_PROCESSOR_CURRENT_VOLTAGE = "CurrentVoltage";
		public const string INVENTORY_PROCESSOR_DESCRIPTION = "Description";
		public const string INVENTORY_PROCESSOR_DEVICE_ID = "DeviceID";
		public const string INVENTORY_PROCESSOR_EXT_CLOCK = "ExtClock";
		public const string INVENTORY_PROCESSOR_ID = "ID";
		public const string INVENTORY_PROCESSOR_L2_CACHE_SIZE = "L2CacheSize";
		public const string INVENTORY_PROCESSOR_L2_CACHE_SIZE_MAC = "L2CacheSizeMac";
		public const string INVENTORY_PROCESSOR_L2_CACHE_SPEED = "L2CacheSpeed";
		public const string INVENTORY_PROCESSOR_L3_CACHE_SIZE = "L3CacheSize";
		public const string INVENTORY_PROCESSOR_L3_CACHE_SIZE_MAC = "L3CacheSizeMac";
		public const string INVENTORY_PROCESSOR_L3_CACHE_SPEED = "L3CacheSpeed";
		public const string INVENTORY_PROCESSOR_MANUFACTURER = "Manufacturer";
		public const string INVENTORY_PROCESSOR_MAX_CLOCK_SPEED = "MaxClockSpeed";
		public const string INVENTORY_PROCESSOR_NAME = "Name";
		/// <summary>
		/// NumberOfCores and NumberOfLogicalProcessors are processor keys. "NumberOfProcessors" in
		/// InventoryDevice is a third, separate string.
		/// </summary>
		public const string INVENTORY_PROCESSOR_NUMBER_OF_CORES = "NumberOfCores";
		public const string INVENTORY_PROCESSOR_NUMBER_OF_LOGICAL_PROCESSORS = "NumberOfLogicalProcessors";
		public const string INVENTORY_PROCESSOR_SCAN_ID = "ScanID";
		public const string INVENTORY_PROCESSOR_SOCKET_DESIGNATION = "SocketDesignation";
		// Fields of InventoryQuickFixEngineering
		public const string INVENTORY_QUICK_FIX_ENGINEERING_CAPTION = "Caption";
		/// <summary>
		/// InventoryQuickFixEngineering shares Caption, Description and Status with other inventory
		/// blocks.
		/// </summary>
		public const string INVENTORY_QUICK_FIX_ENGINEERING_CSNAME = "CSName";
		public const string INVENTORY_QUICK_FIX_ENGINEERING_DESCRIPTION = "Description";
		public const string INVENTORY_QUICK_FIX_ENGINEERING_DEVICE_ID = "DeviceID";
		public const string INVENTORY_QUICK_FIX_ENGINEERING_FIX_COMMENTS = "FixComments";
		public const string INVENTORY_QUICK_FIX_ENGINEERING_FIX_STATUS = "FixStatus";
		public const string INVENTORY_QUICK_FIX_ENGINEERING_HOT_FIX_IDENTIFIER = "HotFixIdentifier";
		public const string INVENTORY_QUICK_FIX_ENGINEERING_ID = "ID";
		/// <summary>
		/// InstallDateTime, InstalledBy and InstalledOn are three distinct keys, and the last two
		/// share the "Installed" prefix.
		/// </summary>
		public const string INVENTORY_QUICK_FIX_ENGINEERING_INSTALL_DATE_TIME = "InstallDateTime";
		public const string INVENTORY_QUICK_FIX_ENGINEERING_INSTALLED_BY = "InstalledBy";
		public const string INVENTORY_QUICK_FIX_ENGINEERING_INSTALLED_ON = "InstalledOn";
		public const string INVENTORY_QUICK_FIX_ENGINEERING_NAME = "Name";
		public const string INVENTORY_QUICK_FIX_ENGINEERING_SCAN_ID = "ScanID";
		public const string INVENTORY_QUICK_FIX_ENGINEERING_SERVICE_PACK_IN_EFFECT = "ServicePackInEffect";
		public const string INVENTORY_QUICK_FIX_ENGINEERING_STATUS = "Status";
		// Fields of InventoryScanConfiguration
		public const string INVENTORY_SCAN_CONFIGURATION_ACTIVE = "Active";
		/// <summary>
		/// The scan configuration credential keys use the same values as the configuration's own
		/// keys: "ClientID", "CreatedDate", "ID" and the Created and Modified user names appear in
		/// both sets. Only the constant name says which one is meant.
		/// </summary>
		public const string INVENTORY_SCAN_CONFIGURATION_CLIENT_ID = "ClientID";
		public const string INVENTORY_SCAN_CONFIGURATION_CREATED_DATE = "CreatedDate";
		/// <summary>
		/// This block uses "CreatedLoggedUsername" and "CreatedUsername", with a lower-case n and
		/// without "By" or "Creation". These strings equal none of the creation keys in the blocks
		/// outside the inventory ones.
		/// </summary>
		public const string INVENTORY_SCAN_CONFIGURATION_CREATED_LOGGED_USERNAME = "CreatedLoggedUsername";
		public const string INVENTORY_SCAN_CONFIGURATION_CREATED_USERNAME = "CreatedUsername";
		public const string INVENTORY_SCAN_CONFIGURATION_CREDENTIAL_AUTHENTICATION_TYPE = "AuthenticationType";
		public const string INVENTORY_SCAN_CONFIGURATION_CREDENTIAL_CLIENT_ID = "ClientID";
		public const string INVENTORY_SCAN_CONFIGURATION_CREDENTIAL_CREATED_DATE = "CreatedDate";
		public const string INVENTORY_SCAN_CONFIGURATION_CREDENTIAL_CREATED_LOGGED_USERNAME = "CreatedLoggedUsername";
		public const string INVENTORY_SCAN_CONFIGURATION_CREDENTIAL_CREATED_USERNAME = "CreatedUsername";
		public const string INVENTORY_SCAN_CONFIGURATION_CREDENTIAL_DOMAIN = "Domain";
		public const string INVENTORY_SCAN_CONFIGURATION_CREDENTIAL_ID = "ID";
		public const string INVENTORY_SCAN_CONFIGURATION_CREDENTIAL_MODIFIED_DATE = "ModifiedDate";
		public const string INVENTORY_SCAN_CONFIGURATION_CREDENTIAL_MODIFIED_LOGGED_USERNAME = "ModifiedLoggedUsername";
		public const string INVENTORY_SCAN_CONFIGURATION_CREDENTIAL_MODIFIED_USERNAME = "ModifiedUsername";
		/// <summary>
		/// "Password" is shared with USER_INFO_PASSWORD and USER_ACCOUNT_PASSWORD. "Username" below
		/// equals CONNECTION_LOG_USERNAME.
		/// </summary>
		public const string INVENTORY_SCAN_CONFIGURATION_CREDENTIAL_PASSWORD = "Password";
		public const string INVENTORY_SCAN_CONFIGURATION_CREDENTIAL_PRIORITY_LEVEL = "PriorityLevel";
		public const string INVENTORY_SCAN_CONFIGURATION_CREDENTIAL_USERNAME = "Username";
		/// <summary>
		/// FrequencyUnit and FrequencyValue are separate keys. IPRange and PortRange below both end
		/// in "Range".
		/// </summary>
		public const string INVENTORY_SCAN_CONFIGURATION_FREQUENCY_UNIT = "FrequencyUnit";
		public const string INVENTORY_SCAN_CONFIGURATION_FREQUENCY_VALUE = "FrequencyValue";
		public const string INVENTORY_SCAN_CONFIGURATION_ID = "ID";
		public const string INVENTORY_SCAN_CONFIGURATION_IPRANGE = "IPRange";
		public const string INVENTORY_SCAN_CONFIGURATION_MODIFIED_DATE = "ModifiedDate";
		public const string INVENTORY_SCAN_CONFIGURATION_MODIFIED_LOGGED_USERNAME = "ModifiedLoggedUsername";
		public const string INVENTORY_SCAN_CONFIGURATION_MODIFIED_USERNAME = "ModifiedUsername";
		public const string INVENTORY_SCAN_CONFIGURATION_PORT_RANGE = "PortRange";
		/// <summary>
		/// The two long constants hold "ScanConfigurationCredentialID" and "ScanConfigurationID".
		/// The second equals INVENTORY_SCAN_SCAN_CONFIGURATION_ID.
		/// </summary>
		public const string INVENTORY_SCAN_CONFIGURATION_SCAN_CONFIGURATION_CREDENTIAL_SCAN_CONFIGURATION_CREDENTIAL_ID = "ScanConfigurationCredentialID";
		public const string INVENTORY_SCAN_CONFIGURATION_SCAN_CONFIGURATION_CREDENTIAL_SCAN_CONFIGURATION_ID = "ScanConfigurationID";
		public const string INVENTORY_SCAN_CONFIGURATION_SCAN_TYPE = "ScanType";
		public const string INVENTORY_SCAN_CONFIGURATION_START_DATE_TIME = "StartDateTime";
		// Fields of InventoryScanDevice
		public const string INVENTORY_SCAN_DEVICE_DEVICE_ID = "DeviceID";
		/// <summary>
		/// InventoryScanDevice has only DeviceID and ScanID.
		/// </summary>
		public const string INVENTORY_SCAN_DEVICE_SCAN_ID = "ScanID";
		// Fields of InventoryScan
		public const string INVENTORY_SCAN_ID = "ID";
		/// <summary>
		/// InventoryScan refers to its configuration through "ScanConfigurationID" and holds
		/// StartDateTime, State and StopDateTime.
		/// </summary>
		public const string INVENTORY_SCAN_SCAN_CONFIGURATION_ID = "ScanConfigurationID";
		public const string INVENTORY_SCAN_START_DATE_TIME = "StartDateTime";
		public const string INVENTORY_SCAN_STATE = "State";
		public const string INVENTORY_SCAN_STOP_DATE_TIME = "StopDateTime";
		// Fields of InventoryService
		public const string INVENTORY_SERVICE_ACCEPT_PAUSE = "AcceptPause";
		public const string INVENTORY_SERVICE_ACCEPT_STOP = "AcceptStop";
		public const string INVENTORY_SERVICE_CAPTION = "Caption";
		public const string INVENTORY_SERVICE_CHECK_POINT = "CheckPoint";
		public const string INVENTORY_SERVICE_CREATION_CLASS_NAME = "CreationClassName";
		/// <summary>
		/// INVENTORY_SERVICE_TABLE holds "InventoryService", the entity name in its header, while
		/// its neighbours hold field names.
		/// </summary>
		public const string INVENTORY_SERVICE_TABLE = "InventoryService";
		public const string INVENTORY_SERVICE_DESCRIPTION = "Description";
		public const string INVENTORY_SERVICE_DESKTOP_INTERACT = "DesktopInteract";
		public const string INVENTORY_SERVICE_DEVICE_ID = "DeviceID";
		public const string INVENTORY_SERVICE_DISPLAY_NAME = "DisplayName";
		public const string INVENTORY_SERVICE_ERROR_CONTROL = "ErrorControl";
		public const string INVENTORY_SERVICE_EXIT_CODE = "ExitCode";
		public const string INVENTORY_SERVICE_ID = "ID";
		public const string INVENTORY_SERVICE_INSTALL_DATE = "InstallDate";
		public const string INVENTORY_SERVICE_NAME = "Name";
		public const string INVENTORY_SERVICE_PATH_NAME = "PathName";
		/// <summary>
		/// "ProcessId" ends in lower-case "d", unlike the many keys in this file that end in "ID".
		/// "TagId" below follows the same casing.
		/// </summary>
		public const string INVENTORY_SERVICE_PROCESS_ID = "ProcessId";
		public const string INVENTORY_SERVICE_SCAN_ID = "ScanID";
		public const string INVENTORY_SERVICE_SERVICE_SPECIFIC_EXIT_CODE = "ServiceSpecificExitCode";
		public const string INVENTORY_SERVICE_SERVICE_TYPE = "ServiceType";
		public const string INVENTORY_SERVICE_START_MODE = "StartMode";
		public const string INVENTORY_SERVICE_START_NAME = "StartName";
		public const string INVENTORY_SERVICE_STARTED = "Started";
		public const string INVENTORY_SERVICE_STATE = "State";
		public const string INVENTORY_SERVICE_STATUS = "Status";
		public const string INVENTORY_SERVICE_SYSTEM_CREATION_CLASS_NAME = "SystemCreationClassName";
		public const string INVENTORY_SERVICE_SYSTEM_NAME = "SystemName";
		public const string INVENTORY_SERVICE_TAG_ID = "TagId";
		public const string INVENTORY_SERVICE_WAIT_HINT = "WaitHint";
		// Fields of InventoryShare
		public const string INVENTORY_SHARE_ALLOW_MAXIMUM = "AllowMaximum";
		/// <summary>
		/// INVENTORY_SHARE_TABLE holds "InventoryShare", the entity name in its header.
		/// </summary>
		public const string INVENTORY_SHARE_TABLE = "InventoryShare";
		public const string INVENTORY_SHARE_CAPTION = "Caption";
		public const string INVENTORY_SHARE_DESCRIPTION = "Description";
		public const string INVENTORY_SHARE_DEVICE_ID = "DeviceID";
		public const string INVENTORY_SHARE_ID = "ID";
		/// <summary>
		/// "MaximumAllowed" and "AllowMaximum" above use the same two words in opposite order, and
		/// they are separate keys.
		/// </summary>
		public const string INVENTORY_SHARE_MAXIMUM_ALLOWED = "MaximumAllowed";
		public const string INVENTORY_SHARE_NAME = "Name";
		public const string INVENTORY_SHARE_PATH = "Path";
		public const string INVENTORY_SHARE_SCAN_ID = "ScanID";
		public const string INVENTORY_SHARE_STATUS = "Status";
		public const string INVENTORY_SHARE_TYPE = "Type";
		// Fields of InventorySimpleDevice
		public const string INVENTORY_SIMPLE_DEVICE_DEVICE_ID = "DeviceID";
		public const string INVENTORY_SIMPLE_DEVICE_ID = "ID";
		public const string INVENTORY_SIMPLE_DEVICE_NAME = "Name";
		public const string INVENTORY_SIMPLE_DEVICE_SCAN_ID = "ScanID";
		// Fields of InventorySoftware
		public const string INVENTORY_SOFTWARE_ASSIGNMENT_TYPE = "AssignmentType";
		public const string INVENTORY_SOFTWARE_CAPTION = "Caption";
		public const string INVENTORY_SOFTWARE_DESCRIPTION = "Description";
		public const string INVENTORY_SOFTWARE_DEVICE_ID = "DeviceID";
		public const string INVENTORY_SOFTWARE_HELP_LINK = "HelpLink";
		public const string INVENTORY_SOFTWARE_HELP_TELEPHONE = "HelpTelephone";
		public const string INVENTORY_SOFTWARE_ID = "ID";
		public const string INVENTORY_SOFTWARE_IDENTIFYING_NUMBER = "IdentifyingNumber";
		public const string INVENTORY_SOFTWARE_INSTALL_DATE_TIME = "InstallDateTime";
		/// <summary>
		/// "InstallDate2" and "InstallDateTime" are separate keys. Like "CustomField1", the digit
		/// is part of the value.
		/// </summary>
		public const string INVENTORY_SOFTWARE_INSTALL_DATE2 = "InstallDate2";
		public const string INVENTORY_SOFTWARE_INSTALL_LOCATION = "InstallLocation";
		public const string INVENTORY_SOFTWARE_INSTALL_SOURCE = "InstallSource";
		public const string INVENTORY_SOFTWARE_INSTALL_STATE = "InstallState";
		public const string INVENTORY_SOFTWARE_LANGUAGE = "Language";
		public const string INVENTORY_SOFTWARE_LOCAL_PACKAGE = "LocalPackage";
		public const string INVENTORY_SOFTWARE_NAME = "Name";
		public const string INVENTORY_SOFTWARE_PACKAGE_CACHE = "PackageCache";
		public const string INVENTORY_SOFTWARE_PACKAGE_CODE = "PackageCode";
		public const string INVENTORY_SOFTWARE_PACKAGE_NAME = "PackageName";
		public const string INVENTORY_SOFTWARE_PRODUCT_IDENTIFIER = "ProductIdentifier";
		public const string INVENTORY_SOFTWARE_REG_COMPANY = "RegCompany";
		public const string INVENTORY_SOFTWARE_REG_OWNER = "RegOwner";
		public const string INVENTORY_SOFTWARE_SCAN_ID = "ScanID";
		public const string INVENTORY_SOFTWARE_SIZE = "Size";
		/// <summary>
		/// "SKUNumber" and "URLInfoAbout" below keep their upper-case prefixes.
		/// </summary>
		public const string INVENTORY_SOFTWARE_SKUNUMBER = "SKUNumber";
		public const string INVENTORY_SOFTWARE_TRANSFORMS = "Transforms";
		public const string INVENTORY_SOFTWARE_URLINFO_ABOUT = "URLInfoAbout";
		public const string INVENTORY_SOFTWARE_VENDOR = "Vendor";
		public const string INVENTORY_SOFTWARE_VERSION = "Version";
		public const string INVENTORY_SOFTWARE_WORD_COUNT = "WordCount";
		// Fields of InventorySoundAdapter
		public const string INVENTORY_SOUND_ADAPTER_DEVICE_ID = "DeviceID";
		/// <summary>
		/// "DMABufferSize" starts with upper-case DMA.
		/// </summary>
		public const string INVENTORY_SOUND_ADAPTER_DMABUFFER_SIZE = "DMABufferSize";
		public const string INVENTORY_SOUND_ADAPTER_ID = "ID";
		public const string INVENTORY_SOUND_ADAPTER_MANUFACTURER = "Manufacturer";
		public const string INVENTORY_SOUND_ADAPTER_NAME = "Name";
		public const string INVENTORY_SOUND_ADAPTER_SCAN_ID = "ScanID";
		// Fields of InventoryTag
		public const string INVENTORY_TAG_CLIENT_ID = "ClientID";
		/// <summary>
		/// InventoryTag uses "CreatedDateTime" and "ModifiedDateTime", where
		/// InventoryScanConfiguration uses "CreatedDate" and "ModifiedDate".
		/// </summary>
		public const string INVENTORY_TAG_CREATED_DATE_TIME = "CreatedDateTime";
		public const string INVENTORY_TAG_CREATED_LOGGED_USERNAME = "CreatedLoggedUsername";
		public const string INVENTORY_TAG_CREATED_USERNAME = "CreatedUsername";
		public const string INVENTORY_TAG_ID = "ID";
		public const string INVENTORY_TAG_MODIFIED_DATE_TIME = "ModifiedDateTime";
		public const string INVENTORY_TAG_MODIFIED_LOGGED_USERNAME = "ModifiedLoggedUsername";
		public const string INVENTORY_TAG_MODIFIED_USERNAME = "ModifiedUsername";
		public const string INVENTORY_TAG_NAME = "Name";
		// Fields of InventoryVideoAdapter
		public const string INVENTORY_VIDEO_ADAPTER_ADAPTER_COMPATIBILITY = "AdapterCompatibility";
		public const string INVENTORY_VIDEO_ADAPTER_ADAPTER_DACTYPE = "AdapterDACType";
		/// <summary>
		/// "AdapterRam" writes Ram in mixed case, and AdapterCompatibility and AdapterDACType share
		/// the "Adapter" prefix with it.
		/// </summary>
		public const string INVENTORY_VIDEO_ADAPTER_ADAPTER_RAM = "AdapterRam";
		public const string INVENTORY_VIDEO_ADAPTER_AVAILABILITY = "Availability";
		public const string INVENTORY_VIDEO_ADAPTER_DEVICE_ID = "DeviceID";
		public const string INVENTORY_VIDEO_ADAPTER_DRIVER_VERSION = "DriverVersion";
		public const string INVENTORY_VIDEO_ADAPTER_ID = "ID";
		public const string INVENTORY_VIDEO_ADAPTER_MANUFACTURER = "Manufacturer";
		public const string INVENTORY_VIDEO_ADAPTER_NAME = "Name";
		public const string INVENTORY_VIDEO_ADAPTER_REFRESH_RATE = "RefreshRate";
		public const string INVENTORY_VIDEO_ADAPTER_SCAN_ID = "ScanID";
		public const string INVENTORY_VIDEO_ADAPTER_SCREEN_INFO = "ScreenInfo";
		public const string INVENTORY_VIDEO_ADAPTER_STATUS = "Status";
		public const string INVENTORY_VIDEO_ADAPTER_VIDEO_ARCHITECTURE = "VideoArchitecture";
		public const string INVENTORY_VIDEO_ADAPTER_VIDEO_MEMORY_TYPE = "VideoMemoryType";
		// Fields of InventoryVideoInstalledDriver
		public const string INVENTORY_VIDEO_INSTALLED_DRIVER_ID = "ID";
		/// <summary>
		/// InventoryVideoInstalledDriver refers to its adapter through "InventoryVideoAdapterID"
		/// and carries ScanID but not DeviceID.
		/// </summary>
		public const string INVENTORY_VIDEO_INSTALLED_DRIVER_INSTALLED_DRIVER = "InstalledDriver";
		public const string INVENTORY_VIDEO_INSTALLED_DRIVER_INVENTORY_VIDEO_ADAPTER_ID = "InventoryVideoAdapterID";
		public const string INVENTORY_VIDEO_INSTALLED_DRIVER_SCAN_ID = "ScanID";
		// Fields of LogMessage
		public const string LOG_MESSAGE_CATEGORY = "Category";
		/// <summary>
		/// LogMessage keeps "ContextID", "Title", "ServerName" and "IsArchived". BackupLog uses
		/// "Archived" without "Is", a different string.
		/// </summary>
		public const string LOG_MESSAGE_CONTEXT_ID = "ContextID";
		public const string LOG_MESSAGE_CREATION_DATE = "CreationDate";
		public const string LOG_MESSAGE_ID = "ID";
		public const string LOG_MESSAGE_IS_ARCHIVED = "IsArchived";
		public const string LOG_MESSAGE_MESSAGE = "Message";
		public const string LOG_MESSAGE_MESSAGE_TYPE = "MessageType";
		public const string LOG_MESSAGE_REPOSITORY_ID = "RepositoryID";
		public const string LOG_MESSAGE_SERVER_NAME = "ServerName";
		public const string LOG_MESSAGE_TITLE = "Title";
		public const string LOG_MESSAGE_USER_ID = "UserID";
		public const string LOG_MESSAGE_USER_NAME = "UserName";
		// Fields of LoginAttempt
		public const string LOGIN_ATTEMPT_CREATION_DATE = "CreationDate";
		/// <summary>
		/// LoginAttempt records "FailType" and "IP". "Platform" and "Source" recur in LoginHistory.
		/// </summary>
		public const string LOGIN_ATTEMPT_FAIL_TYPE = "FailType";
		public const string LOGIN_ATTEMPT_ID = "ID";
		public const string LOGIN_ATTEMPT_IP = "IP";
		public const string LOGIN_ATTEMPT_PLATFORM = "Platform";
		public const string LOGIN_ATTEMPT_SOURCE = "Source";
		public const string LOGIN_ATTEMPT_USER_NAME = "UserName";
		// Fields of LoginHistory
		public const string LOGIN_HISTORY_CREATION_DATE = "CreationDate";
		/// <summary>
		/// LoginHistory has no "ID" constant. Its keys include Token, TokenExpirationDate and
		/// TokenInfo, which all start with "Token".
		/// </summary>
		public const string LOGIN_HISTORY_LAST_UPDATE_DATE = "LastUpdateDate";
		public const string LOGIN_HISTORY_LOGIN_NAME = "LoginName";
		public const string LOGIN_HISTORY_PLATFORM = "Platform";
		public const string LOGIN_HISTORY_SOURCE = "Source";
		public const string LOGIN_HISTORY_TOKEN = "Token";
		public const string LOGIN_HISTORY_TOKEN_EXPIRATION_DATE = "TokenExpirationDate";
		public const string LOGIN_HISTORY_TOKEN_INFO = "TokenInfo";
		public const string LOGIN_HISTORY_USER_NAME = "UserName";
		// Fields of Report
		public const string REPORT_FILTER = "Filter";
		/// <summary>
		/// Report has Filter, ID, LastRun, Name, NextRun, Recipients, ReportType and Scheduling.
		/// Subscription also uses "Filter".
		/// </summary>
		public const string REPORT_ID = "ID";
		public const string REPORT_LAST_RUN = "LastRun";
		public const string REPORT_NAME = "Name";
		public const string REPORT_NEXT_RUN = "NextRun";
		public const string REPORT_RECIPIENTS = "Recipients";
		public const string REPORT_REPORT_TYPE = "ReportType";
		public const string REPORT_SCHEDULING = "Scheduling";
		// Fields of Repository
		public const string REPOSITORY_CREATION_DATE = "CreationDate";
		/// <summary>
		/// Repository's remaining constants, Icon, ID, the modification names, Name and
		/// RepositoryType, appear after the RepositoryHistory keys.
		/// </summary>
		public const string REPOSITORY_DESCRIPTION = "Description";
		// Fields of RepositoryHistory
		public const string REPOSITORY_HISTORY_DESCRIPTION = "Description";
		/// <summary>
		/// RepositoryHistory links to its repository through "RepositoryID" and repeats
		/// Description, Icon, Name and RepositoryType.
		/// </summary>
		public const string REPOSITORY_HISTORY_EVENT_PROCESSED = "EventProcessed";
		public const string REPOSITORY_HISTORY_HISTORY_TYPE = "HistoryType";
		public const string REPOSITORY_HISTORY_ICON = "Icon";
		public const string REPOSITORY_HISTORY_ID = "ID";
		public const string REPOSITORY_HISTORY_MODIFIED_DATE = "ModifiedDate";
		public const string REPOSITORY_HISTORY_MODIFIED_LOGGED_USER_NAME = "ModifiedLoggedUserName";
		public const string REPOSITORY_HISTORY_MODIFIED_USER_NAME = "ModifiedUserName";
		public const string REPOSITORY_HISTORY_NAME = "Name";
		public const string REPOSITORY_HISTORY_REPOSITORY_ID = "RepositoryID";
		public const string REPOSITORY_HISTORY_REPOSITORY_TYPE = "RepositoryType";
		/// <summary>
		/// From here the REPOSITORY prefix returns, and these constants belong to the Repository
		/// block.
		/// </summary>
		public const string REPOSITORY_ICON = "Icon";
		public const string REPOSITORY_ID = "ID";
		public const string REPOSITORY_MODIFIED_DATE = "ModifiedDate";
		public const string REPOSITORY_MODIFIED_LOGGED_USER_NAME = "ModifiedLoggedUserName";
		public const string REPOSITORY_MODIFIED_USER_NAME = "ModifiedUserName";
		public const string REPOSITORY_NAME = "Name";
		public const string REPOSITORY_REPOSITORY_TYPE = "RepositoryType";
		// Fields of SubscriptionEvent
		public const string SUBSCRIPTION_EVENT_DATE = "Date";
		/// <summary>
		/// SubscriptionEvent holds "Date", a shorter key than the DateTime forms elsewhere, along
		/// with HistoryID, ItemID and SubscriptionID.
		/// </summary>
		public const string SUBSCRIPTION_EVENT_EVENT_PROCESSED = "EventProcessed";
		public const string SUBSCRIPTION_EVENT_HISTORY_ID = "HistoryID";
		public const string SUBSCRIPTION_EVENT_ID = "ID";
		public const string SUBSCRIPTION_EVENT_ITEM_ID = "ItemID";
		public const string SUBSCRIPTION_EVENT_SUBSCRIPTION_ID = "SubscriptionID";
		// Fields of Subscription
		public const string SUBSCRIPTION_FILTER = "Filter";
		/// <summary>
		/// "Filter" and "FilterID" are separate keys. IsAdd, IsDelete and IsEdit below differ from
		/// the "Add" and "CanAdd" values of UserGroupInfo.
		/// </summary>
		public const string SUBSCRIPTION_FILTER_ID = "FilterID";
		public const string SUBSCRIPTION_ID = "ID";
		public const string SUBSCRIPTION_IS_ACTIVE = "IsActive";
		public const string SUBSCRIPTION_IS_ADD = "IsAdd";
		public const string SUBSCRIPTION_IS_DELETE = "IsDelete";
		public const string SUBSCRIPTION_IS_EDIT = "IsEdit";
		public const string SUBSCRIPTION_SUBSCRIPTION_TYPE = "SubscriptionType";
		public const string SUBSCRIPTION_USER_ID = "UserID";
		// Fields of Todo
		public const string TODO_ASSIGNED_TO_USER_ID = "AssignedToUserID";
		public const string TODO_CLOSED_DATE = "ClosedDate";
		public const string TODO_COMMENT = "Comment";
		public const string TODO_CONNECTION_ID = "ConnectionID";
		public const string TODO_CREATED_BY_LOGGED_USER_NAME = "CreatedByLoggedUserName";
		public const string TODO_CREATED_BY_USER_NAME = "CreatedByUserName";
		public const string TODO_CREATION_DATE = "CreationDate";
		public const string TODO_CUSTOM_FIELD1 = "CustomField1";
		public const string TODO_CUSTOM_FIELD2 = "CustomField2";
		public const string TODO_CUSTOM_FIELD3 = "CustomField3";
		public const string TODO_CUSTOMER_ID = "CustomerID";
		public const string TODO_DATA = "Data";
		public const string TODO_DUE_DATE = "DueDate";
		// Fields of TodoHistory
		public const string TODO_HISTORY_ASSIGNED_TO_USER_ID = "AssignedToUserID";
		public const string TODO_HISTORY_CLOSED_DATE = "ClosedDate";
		public const string TODO_HISTORY_COMMENT = "Comment";
		public const string TODO_HISTORY_CONNECTION_ID = "ConnectionID";
		public const string TODO_HISTORY_CREATED_BY_LOGGED_USER_NAME = "CreatedByLoggedUserName";
		public const string TODO_HISTORY_CREATED_BY_USER_NAME = "CreatedByUserName";
		public const string TODO_HISTORY_CREATION_DATE = "CreationDate";
		public const string TODO_HISTORY_CUSTOM_FIELD1 = "CustomField1";
		public const string TODO_HISTORY_CUSTOM_FIELD2 = "CustomField2";
		public const string TODO_HISTORY_CUSTOM_FIELD3 = "CustomField3";
		public const string TODO_HISTORY_DATA = "Data";
		public const string TODO_HISTORY_DUE_DATE = "DueDate";
		public const string TODO_HISTORY_EVENT_PROCESSED = "EventProcessed";
		public const string TODO_HISTORY_HISTORY_TYPE = "HistoryType";
		public const string TODO_HISTORY_ID = "ID";
		public const string TODO_HISTORY_IS_PRIVATE = "IsPrivate";
		public const string TODO_HISTORY_MODIFIED_DATE = "ModifiedDate";
		public const string TODO_HISTORY_MODIFIED_LOGGED_USER_NAME = "ModifiedLoggedUserName";
		public const string TODO_HISTORY_MODIFIED_USERNAME = "ModifiedUsername";
		public const string TODO_HISTORY_NAME = "Name";
		public const string TODO_HISTORY_PRIMARY_TODO_USERS_ID = "PrimaryTodoUsersID";
		public const string TODO_HISTORY_PRIORITY = "Priority";
		public const string TODO_HISTORY_SECURITY_GROUP = "SecurityGroup";
		public const string TODO_HISTORY_STATUS = "Status";
		public const string TODO_HISTORY_TODO_ID = "TodoID";
		public const string TODO_HISTORY_USER_INFO_ID = "UserInfoID";
		public const string TODO_ID = "ID";
		public const string TODO_IS_PRIVATE = "IsPrivate";
		public const string TODO_MODIFIED_DATE = "ModifiedDate";
		public const string TODO_MODIFIED_LOGGED_USER_NAME = "ModifiedLoggedUserName";
		public const string TODO_MODIFIED_USERNAME = "ModifiedUsername";
		public const string TODO_NAME = "Name";
		public const string TODO_PRIMARY_TODO_USERS_ID = "PrimaryTodoUsersID";
		public const string TODO_PRIORITY = "Priority";
		public const string TODO_SECURITY_GROUP = "SecurityGroup";
		public const string TODO_STATUS = "Status";
		public const string TODO_USER_INFO_ID = "UserInfoID";
		public const string TODO_USERS_TODO_USERS_COMMENT = "TodoUsersComment";
		public const string TODO_USERS_TODO_USERS_CONNECTION_ID = "TodoUsersConnectionID";
		public const string TODO_USERS_TODO_USERS_CREATION_DATE = "TodoUsersCreationDate";
		public const string TODO_USERS_TODO_USERS_ID = "TodoUsersID";
		public const string TODO_USERS_TODO_USERS_MODIFIED_DATE = "TodoUsersModifiedDate";
		public const string TODO_USERS_TODO_USERS_STATUS = "TodoUsersStatus";
		public const string TODO_USERS_TODO_USERS_TODO_ID = "TodoUsersTodoID";
		public const string TODO_USERS_TODO_USERS_USER_INFO_ID = "TodoUsersUserInfoID";
		// Fields of UserAccount
		public const string USER_ACCOUNT_CONNECTION_OVERRIDES = "ConnectionOverrides";
		/// <summary>
		/// UserAccount holds "ConnectionOverridesCacheID" next to "ConnectionOverrides", and a
		/// prefix match on the shorter key hits both.
		/// </summary>
		public const string USER_ACCOUNT_CONNECTION_OVERRIDES_CACHE_ID = "ConnectionOverridesCacheID";
		public const string USER_ACCOUNT_CREATED_BY_LOGGED_USER_NAME = "CreatedByLoggedUserName";
		public const string USER_ACCOUNT_CREATED_BY_USER_NAME = "CreatedByUserName";
		public const string USER_ACCOUNT_CREATION_DATE = "CreationDate";
		public const string USER_ACCOUNT_DATA = "Data";
		public const string USER_ACCOUNT_EMAIL = "Email";
		public const string USER_ACCOUNT_FULL_NAME = "FullName";
		public const string USER_ACCOUNT_ID = "ID";
		public const string USER_ACCOUNT_IS_OWNER = "IsOwner";
		public const string USER_ACCOUNT_IS_TEMPLATE = "IsTemplate";
		public const string USER_ACCOUNT_LAST_LOGIN_DATE = "LastLoginDate";
		public const string USER_ACCOUNT_LAST_PASSWORD_CHANGED_DATE = "LastPasswordChangedDate";
		public const string USER_ACCOUNT_MODIFIED_DATE = "ModifiedDate";
		public const string USER_ACCOUNT_MODIFIED_LOGGED_USER_NAME = "ModifiedLoggedUserName";
		public const string USER_ACCOUNT_MODIFIED_USER_NAME = "ModifiedUserName";
		public const string USER_ACCOUNT_PASSWORD = "Password";
		/// <summary>
		/// "PasswordFormat" appears only in this block. "SecurityKey" below is shared with
		/// UserSecurity.
		/// </summary>
		public const string USER_ACCOUNT_PASSWORD_FORMAT = "PasswordFormat";
		public const string USER_ACCOUNT_PASSWORD_SALT = "PasswordSalt";
		public const string USER_ACCOUNT_PERSONAL_CONNECTION_CACHE_ID = "PersonalConnectionCacheID";
		public const string USER_ACCOUNT_PERSONAL_CONNECTIONS = "PersonalConnections";
		/// <summary>
		/// ResetTwoFactor and UserMustChangePasswordAtNextLogon are flag keys that appear only in
		/// UserAccount.
		/// </summary>
		public const string USER_ACCOUNT_RESET_TWO_FACTOR = "ResetTwoFactor";
		public const string USER_ACCOUNT_SECURITY_KEY = "SecurityKey";
		public const string USER_ACCOUNT_USER_MUST_CHANGE_PASSWORD_AT_NEXT_LOGON = "UserMustChangePasswordAtNextLogon";
		// Fields of UserGroupInfo
		public const string USER_GROUP_INFO_CAN_ADD = "CanAdd";
		/// <summary>
		/// This second UserGroupInfo group holds the Can verbs. "Settings" below equals
		/// DATA_SOURCE_SETTINGS, and "GroupInfoID" and "UserInfoID" link to the two sides.
		/// </summary>
		public const string USER_GROUP_INFO_CAN_DELETE = "CanDelete";
		public const string USER_GROUP_INFO_CAN_EDIT = "CanEdit";
		public const string USER_GROUP_INFO_CREATION_DATE = "CreationDate";
		public const string USER_GROUP_INFO_DATA_SOURCE_ID = "DataSourceID";
		public const string USER_GROUP_INFO_GROUP_INFO_ID = "GroupInfoID";
		public const string USER_GROUP_INFO_ID = "ID";
		public const string USER_GROUP_INFO_SETTINGS = "Settings";
		public const string USER_GROUP_INFO_USER_INFO_ID = "UserInfoID";
		// Fields of UserInfoHistory
		public const string USER_INFO_HISTORY_DATA = "Data";
		/// <summary>
		/// UserInfoHistory refers to its user through "UserInfoID" and spells "ModifiedUserName"
		/// with an upper-case N.
		/// </summary>
		public const string USER_INFO_HISTORY_EVENT_PROCESSED = "EventProcessed";
		public const string USER_INFO_HISTORY_HISTORY_TYPE = "HistoryType";
		public const string USER_INFO_HISTORY_ID = "ID";
		public const string USER_INFO_HISTORY_MODIFIED_DATE = "ModifiedDate";
		public const string USER_INFO_HISTORY_MODIFIED_LOGGED_USER_NAME = "ModifiedLoggedUserName";
		public const string USER_INFO_HISTORY_MODIFIED_USER_NAME = "ModifiedUserName";
		public const string USER_INFO_HISTORY_USER_INFO_ID = "UserInfoID";
		// Fields of UserProfile
		public const string USER_PROFILE_ADDRESS = "Address";
		/// <summary>
		/// UserProfile keeps CellPhone, Phone and Workphone as three keys. "Workphone" has a
		/// lower-case p, so it differs from "WorkPhone" under ordinal comparison.
		/// </summary>
		public const string USER_PROFILE_CELL_PHONE = "CellPhone";
		public const string USER_PROFILE_COMPANY_NAME = "CompanyName";
		public const string USER_PROFILE_COUNTRY_CODE = "CountryCode";
		public const string USER_PROFILE_COUNTRY_NAME = "CountryName";
		public const string USER_PROFILE_CREATION_DATE = "CreationDate";
		public const string USER_PROFILE_CULTURE = "Culture";
		public const string USER_PROFILE_DEPARTMENT = "Department";
		public const string USER_PROFILE_FAX = "Fax";
		public const string USER_PROFILE_FIRST_NAME = "FirstName";
		/// <summary>
		/// "GravatarEmail" differs from the "Email" key of UserInfo and UserAccount.
		/// </summary>
		public const string USER_PROFILE_GRAVATAR_EMAIL = "GravatarEmail";
		public const string USER_PROFILE_ID = "ID";
		public const string USER_PROFILE_JOB_TITLE = "JobTitle";
		public const string USER_PROFILE_LAST_NAME = "LastName";
		public const string USER_PROFILE_NAME = "Name";
		public const string USER_PROFILE_PHONE = "Phone";
		/// <summary>
		/// "Serial" here is shorter than the "SerialNumber" used by the inventory blocks.
		/// </summary>
		public const string USER_PROFILE_SERIAL = "Serial";
		public const string USER_PROFILE_STATE = "State";
		public const string USER_PROFILE_SUBSCRIBE_TO_NEWSLETTER = "SubscribeToNewsletter";
		public const string USER_PROFILE_USER_ID = "UserID";
		public const string USER_PROFILE_WORKPHONE = "Workphone";
		// Fields of UserRoamingSettings
		public const string USER_ROAMING_SETTINGS_CACHE_ID = "CacheID";
		/// <summary>
		/// UserRoamingSettings keys its cache as plain "CacheID". "Setting" and "SettingType" are
		/// singular, unlike "Settings" elsewhere.
		/// </summary>
		public const string USER_ROAMING_SETTINGS_CREATED_BY_LOGGED_USER_NAME = "CreatedByLoggedUserName";
		public const string USER_ROAMING_SETTINGS_CREATED_BY_USER_NAME = "CreatedByUserName";
		public const string USER_ROAMING_SETTINGS_CREATION_DATE = "CreationDate";
		public const string USER_ROAMING_SETTINGS_ID = "ID";
		public const string USER_ROAMING_SETTINGS_MODIFIED_DATE = "ModifiedDate";
		public const string USER_ROAMING_SETTINGS_MODIFIED_LOGGED_USER_NAME = "ModifiedLoggedUserName";
		public const string USER_ROAMING_SETTINGS_MODIFIED_USER_NAME = "ModifiedUserName";
		public const string USER_ROAMING_SETTINGS_SETTING = "Setting";
		public const string USER_ROAMING_SETTINGS_SETTING_TYPE = "SettingType";
		public const string USER_ROAMING_SETTINGS_USER_ID = "UserID";
		// Fields of UserSecurity
		public const string USER_SECURITY_ACCOUNT_SETTINGS = "AccountSettings";
		/// <summary>
		/// "AuthenticationType" equals INVENTORY_SCAN_CONFIGURATION_CREDENTIAL_AUTHENTICATION_TYPE.
		/// "AccountSettings" above appears only in this block.
		/// </summary>
		public const string USER_SECURITY_AUTHENTICATION_TYPE = "AuthenticationType";
		public const string USER_SECURITY_CAN_ADD = "CanAdd";
		public const string USER_SECURITY_CAN_ADD_CREDENTIALS = "CanAddCredentials";
		public const string USER_SECURITY_CAN_ADD_DATA_ENTRY = "CanAddDataEntry";
		public const string USER_SECURITY_CAN_DELETE = "CanDelete";
		public const string USER_SECURITY_CAN_DELETE_CREDENTIALS = "CanDeleteCredentials";
		public const string USER_SECURITY_CAN_DELETE_DATA_ENTRY = "CanDeleteDataEntry";
		public const string USER_SECURITY_CAN_EDIT = "CanEdit";
		public const string USER_SECURITY_CAN_EDIT_CREDENTIALS = "CanEditCredentials";
		public const string USER_SECURITY_CAN_EDIT_DATA_ENTRY = "CanEditDataEntry";
		public const string USER_SECURITY_CREATED_BY_LOGGED_USER_NAME = "CreatedByLoggedUserName";
		public const string USER_SECURITY_CREATED_BY_USER_NAME = "CreatedByUserName";
		public const string USER_SECURITY_CREATION_DATE = "CreationDate";
		public const string USER_SECURITY_CUSTOM_SECURITY = "CustomSecurity";
		public const string USER_SECURITY_DATA_SOURCE_ID = "DataSourceID";
		/// <summary>
		/// Departments and Repositories are plural keys. Connections and UserProfile use the
		/// singular "Department".
		/// </summary>
		public const string USER_SECURITY_DEPARTMENTS = "Departments";
		public const string USER_SECURITY_FAILED_PASSWORD_ATTEMPT_COUNT = "FailedPasswordAttemptCount";
		public const string USER_SECURITY_FAILED_PASSWORD_ATTEMPT_WINDOW_START = "FailedPasswordAttemptWindowStart";
		/// <summary>
		/// The four HasAccess keys share that prefix, and "HasAccessWeb" is a prefix of
		/// "HasAccessWebLogin", so only whole-string comparison separates them.
		/// </summary>
		public const string USER_SECURITY_HAS_ACCESS_PVM = "HasAccessPVM";
		public const string USER_SECURITY_HAS_ACCESS_RDM = "HasAccessRDM";
		public const string USER_SECURITY_HAS_ACCESS_WEB = "HasAccessWeb";
		public const string USER_SECURITY_HAS_ACCESS_WEB_LOGIN = "HasAccessWebLogin";
		public const string USER_SECURITY_ID = "ID";
		public const string USER_SECURITY_IS_ADMINISTRATOR = "IsAdministrator";
		public const string USER_SECURITY_IS_ENABLED = "IsEnabled";
		public const string USER_SECURITY_IS_LOCKED_OUT = "IsLockedOut";
		public const string USER_SECURITY_LAST_LOCKOUT_DATE = "LastLockoutDate";
		/// <summary>
		/// "LoginEmail" differs from the "Email" of UserInfo and UserAccount.
		/// </summary>
		public const string USER_SECURITY_LOGIN_EMAIL = "LoginEmail";
		public const string USER_SECURITY_MODIFIED_DATE = "ModifiedDate";
		public const string USER_SECURITY_MODIFIED_LOGGED_USER_NAME = "ModifiedLoggedUserName";
		public const string USER_SECURITY_MODIFIED_USER_NAME = "ModifiedUserName";
		public const string USER_SECURITY_NAME = "Name";
		public const string USER_SECURITY_REPOSITORIES = "Repositories";
		public const string USER_SECURITY_SECURITY_KEY = "SecurityKey";
		/// <summary>
		/// "UPN" is all upper case.
		/// </summary>
		public const string USER_SECURITY_UPN = "UPN";
		/// <summary>
		/// "UserLicenceTypeMode" must be matched character for character as written.
		/// </summary>
		public const string USER_SECURITY_USER_LICENCE_TYPE_MODE = "UserLicenceTypeMode";
		public const string USER_SECURITY_USER_TYPE = "UserType";
	}
}
