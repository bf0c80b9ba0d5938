/*
 * Kinds of activity log messages. Members without a value take the previous value plus one.
 * PasswordChanged (44) and ResetPassword (53) jump the count, and the members after each one
 * follow on from it. The aliases at the end reuse existing values, so several names share one
 * number. A member added after them without a value would take 23, one past MacroScriptTool, and
 * would clash with ExportedDocuments.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum ConnectionLogMessage
	{
		Unknown,
		Info,
		Warning,
		Error,
		OpenConnection,
		AddConnection,
		EditConnection,
		DeleteConnection,

		OpenVPN,
		CloseVPN,

		CredentialsSentToPlugin,

		Comment,

		ExportedConnection,
		UserAdded,
		UserDeleted,
		UserEdited,

		SecurityGroupAdded,
		SecurityGroupDeleted,
		SecurityGroupEdited,

		RoleAdded,
		RoleDeleted,
		RoleEdited,

		MacroScriptTool,
		ExportedDocuments,
		KeyAgentKeyUsed,

		ReportOpened,

		RepositoryAdded,
		RepositoryDeleted,
		RepositoryEdited,

		AttachmentAdded,
		AttachmentDeleted,
		AttachmentEdited,
		AttachmentFileUploaded,
		AttachmentFileOpened,
		/// <summary>
		/// Set to 44, so no member takes 34 to 43; AttachmentOpened and PasswordHistoredCleared
		/// follow as 45 and 46.
		/// </summary>
		PasswordChanged = 44,

		AttachmentOpened,
		PasswordHistoredCleared,
		/// <summary>
		/// Set to 53, so no member takes 47 to 52; Checkout through Validation become 54 to 57.
		/// </summary>
		ResetPassword = 53,
		Checkout,
		Checkin,
		PermissionChanged,

		Validation,

		// Audit entries that the log writes beside the ones above.
		ActivityLogCleared,
		/// <summary>
		/// ActivityLogCleared above is 58, so this member is 59, and the block runs on to
		/// VaultMasterPasswordChanged at 77.
		/// </summary>
		ConnectionHistoryVersionReset,
		ViewedConnection,
		DeletedEntryCleared,
		UpdatedDocument,
		UpdatedAttachment,
		EntryHistoryCleared,
		EntryResurrectionFailed,
		OPENEXPORTALLFILE,
		GroupAdded,
		GroupDeleted,
		GroupEdited,
		LicenseAdded,
		LicenseDeleted,
		LicenseEdited,
		TemporaryAccessRequestSent,
		TemporaryAccessRequestApproved,
		TemporaryAccessRequestDenied,
		TemporaryAccessRequestCancelled,
		VaultMasterPasswordChanged,
		// Names that the callers use and that none of the members above stands for.
		ConnectionStringViewed,
		/// <summary>
		/// ConnectionStringViewed above is 78; this block runs on to RemoteRecordingInterrupted at
		/// 94.
		/// </summary>
		CopyCustomData,
		CopyDomain,
		CopyOneTimePassword,
		CopyUsername,
		ExecuteQuickConnect,
		SensitiveDataViewed,
		Copied,
		Shortcut,
		ShortcutDeleted,
		RecordingInterrupted,
		DB_ADM_CONNECTED,
		DB_ADM_DISCONNECTED,
		DB_ADM_LOGIN_ONLY,
		DB_ADM_LOGOUT,
		RDCProcessInvoked,
		RemoteRecordingInterrupted,
		// Names the callers use for the members above.
		ConnectionAdded = AddConnection,
		ConnectionEdited = EditConnection,
		ConnectionDeleted = DeleteConnection,
		/// <summary>
		/// ConnectionOpened, LogOpened, Opened and RDMConnectionOpened all equal OpenConnection
		/// (4), so ToString on 4 may give any of these names.
		/// </summary>
		ConnectionOpened = OpenConnection,
		LogOpened = OpenConnection,
		CheckIn = Checkin,
		CheckOut = Checkout,
		CommentUpdated = Comment,
		Exported = ExportedConnection,
		PasswordHistoryCleared = PasswordHistoredCleared,
		CredentialsSent = CredentialsSentToPlugin,
		VPNOpened = OpenVPN,
		VPNClosed = CloseVPN,
		MacroScriptToolExecution = MacroScriptTool,
		Opened = OpenConnection,
		RDMConnectionOpened = OpenConnection,
		RDMOpenVPNConnection = OpenVPN,
		RDMClosedVPNConnection = CloseVPN,
		RDMMacroScriptUsed = MacroScriptTool
	}
}
