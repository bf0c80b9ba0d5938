/*
 * Plain data holders for working with a secret server: a record describing one secret, parameters
 * for a secret search, connection settings, a compact listing entry and a credentials result. The
 * record's nullable members let an absent value stay distinct from false or zero. Only the
 * configuration has behaviour, which builds the login name from the domain and the username. The
 * other types just carry values set through their constructors or setters.
 */
using System;
using System.Security;
using System.Data.Common;

using Android.OS;

namespace Daldevel.RemoteDesktopManager.Business.SecretServer
{
	/// <summary>
	/// Every scalar member is nullable, so a field that was never set reads as null rather than
	/// false or 0. Reading .Value on such a field throws, so callers check HasValue or use a
	/// default first.
	/// </summary>
	public class SecretModel
	{
		public int? AccessRequestWorkflowMapID { get; set; }
		public bool? Active { get; set; }
		public bool? AllowOwnersUnrestrictedSshCommands { get; set; }
		public bool? AutoChangeEnabled { get; set; }
		public string AutoChangeNextPassword { get; set; }
		public bool? CheckedOut { get; set; }
		public bool? CheckOutChangePasswordEnabled { get; set; }
		public bool? CheckOutEnabled { get; set; }
		public int? CheckOutIntervalMinutes { get; set; }
		public int? CheckOutMinutesRemaining { get; set; }
		public string CheckOutUserDisplayName { get; set; }
		public int? CheckOutUserID { get; set; }
		public int? DoubleLockID { get; set; }
		public bool? EnableInheritPermissions { get; set; }
		public bool? EnableInheritSecretPolicy { get; set; }
		public int? FailedPasswordChangeAttempts { get; set; }
		public int? FolderID { get; set; }
		public int? ID { get; set; }
		public bool? IsDoubleLock { get; set; }
		public bool? IsOutOfSync { get; set; }
		public bool? IsRestricted { get; set; }
		/// <summary>
		/// Null until assigned, so code that iterates it needs a null check.
		/// </summary>
		public RestSecretItem[] Items { get; set; }
		public DateTime? LastHeartBeatCheck { get; set; }
		public string LastHeartBeatStatus { get; set; }
		public DateTime? LastPasswordChangeAttempt { get; set; }
		public int? LauncherConnectAsSecretID { get; set; }
		public string Name { get; set; }
		public string OutOfSyncReason { get; set; }
		public int? PasswordTypeWebScriptID { get; set; }
		public bool? ProxyEnabled { get; set; }
		public bool? RequiresApprovalForAccess { get; set; }
		public bool? RequiresComment { get; set; }
		public string[] ResponseCodes { get; set; }
		public bool? RestrictSshCommands { get; set; }
		public int? SecretPolicyID { get; set; }
		public int? SecretTemplateID { get; set; }
		public string SecretTemplateName { get; set; }
		public bool? SessionRecordingEnabled { get; set; }
		public int? SiteID { get; set; }
	}

	/// <summary>
	/// IncludeSubFolders and IsExactMatch start false. FolderID, SearchText and Slug start null, so
	/// only the fields a caller sets carry a value.
	/// </summary>
	public class SecretRequestParameters
	{
		public int? FolderID { get; set; }
		public bool IncludeSubFolders { get; set; } = false;
		public bool IsExactMatch { get; set; } = false;
		public string SearchText { get; set; }
		public string Slug { get; set; }
	}

	public class SecretServerConfiguration
	{
		/// <summary>
		/// Only host is required. Omitted arguments give an empty username and domain, a null
		/// password, no two-factor mode and both flags false. The SecureString reference is stored
		/// as passed, so disposing it elsewhere affects this configuration.
		/// </summary>
		public SecretServerConfiguration(string host,
			string username = "",
			string domain = "",
			SecureString password = null,
			SecretServerTwoFactorMode twoFactorMode = SecretServerTwoFactorMode.None,
		    bool alwaysAskPassword = false,
		    bool useWindowsAuthentication = false)
		{
			Host = host;
			Username = username;
			Domain = domain;
			Password = password;
			TwoFactorMode = twoFactorMode;
		    AlwaysAskPassword = alwaysAskPassword;
		    UseWindowsAuthentication = useWindowsAuthentication;
		}

	    public bool AlwaysAskPassword { get; set; }
		public string Domain { get; set; }
		public string Host { get; set; }
		public SecureString Password { get; set; }
		public SecretServerTwoFactorMode TwoFactorMode { get; set; }

		public string Username { get; set; }
	    public bool UseWindowsAuthentication { get; set; }

		public string GetUsername(bool ignoreDomain = false)
		{
			// The domain is prefixed with a backslash only when ignoreDomain is false and Domain
			// is non-empty. For example, Domain "LAB" and Username "admin" give "LAB\admin". With
			// ignoreDomain true, or with Domain null or "", the result is "admin".
			return !ignoreDomain && !string.IsNullOrEmpty(Domain) ? $"{Domain}\\{Username}" : Username;
		}
	}

	public class SecretServerEntry
	{
		public SecretServerEntry(int secretId, int folderId, string secretName, int secretTypeId, string secretTypeName, string folderName)
		{
			SecretId = secretId;
			FolderId = folderId;
			SecretName = secretName;
			SecretTypeId = secretTypeId;
			SecretTypeName = secretTypeName;
			FolderName = folderName;
		}

		public int FolderId { get; set; }
		public string FolderName { get; set; }
		public int SecretId { get; set; }
		public string SecretName { get; set; }
		public int SecretTypeId { get; set; }
		public string SecretTypeName { get; set; }
	}

	public class SecretServerGetCredentialsResult
	{
		/// <summary>
		/// Every string starts empty rather than null, so a consumer can test ErrorMessage or read
		/// the credential fields without a null check, unless a setter later assigns null.
		/// </summary>
		public SecretServerGetCredentialsResult()
		{
			ErrorMessage = string.Empty;
			Domain = string.Empty;
			Username = string.Empty;
			this.Password = string.Empty;
			PrivateKey = string.Empty;
			PrivateKeyPassword = string.Empty;
		}

		public string Domain { get; set; }
		public string ErrorMessage { get; set; }
		public string Password { get; set; }
		public string PrivateKey { get; set; }
		public string PrivateKeyPassword { get; set; }
		public string Username { get; set; }
	}
}
