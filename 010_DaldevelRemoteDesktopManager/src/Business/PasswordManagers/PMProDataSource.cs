/*
 * Shapes of JSON documents that are read into objects with Newtonsoft.Json. Each JsonProperty
 * attribute maps an exact JSON key, often upper-case and containing spaces, to a property. A
 * password response nests operation, then name, result (status and message) and Details (the
 * password). Account and resource-account-detail records describe entries and their custom fields.
 * Every leaf value, including flags, statuses and times, is kept as a string, so any conversion is
 * left to the caller.
 */
namespace Daldevel.RemoteDesktopManager.Business.PasswordManagers
{
	using Newtonsoft.Json;
	using Daldevel.Protocols;
	using Daldevel.RemoteDesktopManager.Business.Entities;
	using Daldevel.RemoteDesktopManager.Properties;

	/// <summary>
	/// One account entry, identified by AccountID and linked to its password through PasswordID.
	/// </summary>
	public class PMProAccount
	{
		private string accountID;
		private string accountName;
		private string isFavPass;
		private string passwordID;

		/// <summary>
		/// The key contains a space, so it can only be bound through this attribute, not from the
		/// property name.
		/// </summary>
		[JsonProperty("ACCOUNT ID")]
		public string AccountID
		{
			get
			{
				return this.accountID;
			}
			set
			{
				this.accountID = value;
			}
		}

		[JsonProperty("ACCOUNT NAME")]
		public string AccountName
		{
			get
			{
				return this.accountName;
			}
			set
			{
				this.accountName = value;
			}
		}

		/// <summary>
		/// Held as raw text, not a bool, so whatever value the JSON carries is kept unchanged.
		/// </summary>
		[JsonProperty("ISFAVPASS")]
		public string IsFavPass
		{
			get
			{
				return this.isFavPass;
			}
			set
			{
				this.isFavPass = value;
			}
		}

		[JsonProperty("PASSWDID")]
		public string PasswordID
		{
			get
			{
				return this.passwordID;
			}
			set
			{
				this.passwordID = value;
			}
		}

		/// <summary>
		/// Uses the same "PASSWORD STATUS" key as PMProResourceAccountDetail.
		/// </summary>
		[JsonProperty("PASSWORD STATUS")]
		public string PasswordStatus { get; set; }
	}

	/// <summary>
	/// One custom field. Its value stays a string whatever CustomFieldType says, so typed use needs
	/// explicit parsing.
	/// </summary>
	public class PMProCustomField
	{
		private string customFieldColumnName;
		private string customFieldLabel;

		private string customFieldType;

		private string customFieldValue;

		[JsonProperty("CUSTOMFIELDCOLUMNNAME")]
		public string CustomFieldColumnName
		{
			get
			{
				return this.customFieldColumnName;
			}
			set
			{
				this.customFieldColumnName = value;
			}
		}

		[JsonProperty("CUSTOMFIELDLABEL")]
		public string CustomFieldLabel
		{
			get
			{
				return this.customFieldLabel;
			}
			set
			{
				this.customFieldLabel = value;
			}
		}

		[JsonProperty("CUSTOMFIELDTYPE")]
		public string CustomFieldType
		{
			get
			{
				return this.customFieldType;
			}
			set
			{
				this.customFieldType = value;
			}
		}

		[JsonProperty("CUSTOMFIELDVALUE")]
		public string CustomFieldValue
		{
			get
			{
				return this.customFieldValue;
			}
			set
			{
				this.customFieldValue = value;
			}
		}
	}

	/// <summary>
	/// Status and message of an operation. Unlike most keys in this file, these JSON keys are
	/// lower-case.
	/// </summary>
	public class PMProOperationResult
	{
		private string message;

		private string status;

		[JsonProperty("message")]
		public string Message
		{
			get
			{
				return this.message;
			}
			set
			{
				this.message = value;
			}
		}

		[JsonProperty("status")]
		public string Status
		{
			get
			{
				return this.status;
			}
			set
			{
				this.status = value;
			}
		}
	}

	/// <summary>
	/// Innermost level of a password response. The password is read into a plain string.
	/// </summary>
	public class PMProPasswordDetail
	{
		private string password;

		[JsonProperty("PASSWORD")]
		public string Password
		{
			get
			{
				return this.password;
			}
			set
			{
				this.password = value;
			}
		}
	}

	/// <summary>
	/// Middle level of a password response. Details or Result stay null when their key is absent
	/// from the JSON.
	/// </summary>
	public class PMProPasswordOperation
	{
		private PMProPasswordDetail details;

		private string name;

		private PMProOperationResult result;

		[JsonProperty("Details")]
		public PMProPasswordDetail Details
		{
			get
			{
				return this.details;
			}
			set
			{
				this.details = value;
			}
		}

		[JsonProperty("name")]
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		[JsonProperty("result")]
		public PMProOperationResult Result
		{
			get
			{
				return this.result;
			}
			set
			{
				this.result = value;
			}
		}
	}

	/// <summary>
	/// Outermost object of a password response. The password is reached through Operation, then
	/// Details, then Password, and any of these may be null.
	/// </summary>
	public class PMProPasswordResponse
	{
		private PMProPasswordOperation operation;

		[JsonProperty("operation")]
		public PMProPasswordOperation Operation
		{
			get
			{
				return this.operation;
			}
			set
			{
				this.operation = value;
			}
		}
	}

	/// <summary>
	/// Extra details for one account, joined to PMProAccount by the shared "PASSWDID" key.
	/// </summary>
	public class PMProResourceAccountDetail
	{
		private PMProCustomField[] customFields;

		private string description;

		private string lastAccessTime;

		private string lastModifiedTime;

		private string passwordID;

		private string passwordStatus;

		/// <summary>
		/// Null when the key is missing from the JSON, and an empty array when the JSON list is
		/// empty.
		/// </summary>
		[JsonProperty("CUSTOM FIELD")]
		public PMProCustomField[] CustomFields
		{
			get
			{
				return this.customFields;
			}
			set
			{
				this.customFields = value;
			}
		}

		[JsonProperty("DESCRIPTION")]
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}

		/// <summary>
		/// Timestamps are stored as received, without any date parsing.
		/// </summary>
		[JsonProperty("LAST ACCESSED TIME")]
		public string LastAccessTime
		{
			get
			{
				return this.lastAccessTime;
			}
			set
			{
				this.lastAccessTime = value;
			}
		}

		[JsonProperty("LAST MODIFIED TIME")]
		public string LastModifiedTime
		{
			get
			{
				return this.lastModifiedTime;
			}
			set
			{
				this.lastModifiedTime = value;
			}
		}

		[JsonProperty("PASSWDID")]
		public string PasswordID
		{
			get
			{
				return this.passwordID;
			}
			set
			{
				this.passwordID = value;
			}
		}

		[JsonProperty("PASSWORD STATUS")]
		public string PasswordStatus
		{
			get
			{
				return this.passwordStatus;
			}
			set
			{
				this.passwordStatus = value;
			}
		}
	}
}
