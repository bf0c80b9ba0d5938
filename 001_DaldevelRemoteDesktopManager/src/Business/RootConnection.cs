namespace Daldevel.RemoteDesktopManager.Business
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Xml.Serialization;

	using Daldevel.RemoteDesktopManager.Managers;
	using Daldevel.Utils;

	/// <summary>
	/// Represents protocol specific settings for a root connection in a RDM data source.
	/// </summary>
	[Serializable]
	[AngularModelGenerator]
	public class RootConnection : BaseConnection
	{
		private List<DataSourcePermission> permissions = new List<DataSourcePermission>();

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RootConnection"/> class.
		/// </summary>
		public RootConnection()
		{
			// Strings start empty, not null, to match their DefaultValue("") so the serializer
			// omits them when unchanged.
			this.UserName = String.Empty;
			this.Domain = String.Empty;
			this.SafePassword = String.Empty;

			// This matches DefaultValue(true), so a new instance is not serialized with this flag.
			this.AllowClearPasswordHistory = true;
			this.CustomProxyServerHost = String.Empty;
			// This must stay equal to the DefaultValue(8999) on the property, or the default would
			// be written or misread during serialization.
			this.CustomProxyServerPort = 8999;

			this.TreeViewCustomField1ColumnLabel = String.Empty;
			this.TreeViewCustomField2ColumnLabel = String.Empty;
			this.TreeViewCustomField3ColumnLabel = String.Empty;
		}

		#endregion

		#region Properties

		/// <summary>
		/// XmlSerializer reads the *Specified pattern to skip empty arrays. The setter is empty so
		/// deserialization can assign it without effect.
		/// </summary>
		[XmlIgnore]
		public bool HandbookStyleSheetsSpecified
		{
			get
			{
				return this.ShouldSerializeHandbookStyleSheets();
			}
			set { }
		}

		/// <summary>
		/// Same pattern as HandbookStyleSheetsSpecified: it is omitted from XML when there are no
		/// templates.
		/// </summary>
		[XmlIgnore]
		public bool HandbookTemplatesSpecified
		{
			get
			{
				return this.ShouldSerializeHandbookTemplates();
			}
			set { }
		}

		/// <summary>
		/// Same pattern, so an empty permission list is not written to XML.
		/// </summary>
		[XmlIgnore]
		public bool PermissionsSpecified
		{
			get
			{
				return this.ShouldSerializePermissions();
			}
			set { }
		}

		/// <summary>
		/// Gets or sets a value to indicate whether to allow users to clear password history.
		/// </summary>
		[DefaultValue(true)]
		public bool AllowClearPasswordHistory { get; set; }

		/// <summary>
		/// Gets or sets a value to indicate if data entries can be multi-selected.
		/// </summary>
		[DefaultValue(false)]
		public bool AllowDataEntryMultiSelect { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether information notes are allowed for the data source.
		/// </summary>
		[DefaultValue(false)]
		public bool AllowInformationNote { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether rtf are allowed for the data source.
		/// </summary>
		[DefaultValue(false)]
		public bool AllowRTF { get; set; }

		/// <summary>
		/// Gets or sets the custom proxy server host name or IP address.
		/// </summary>
		[DefaultValue("")]
		public string CustomProxyServerHost { get; set; }

		/// <summary>
		/// Gets or sets the custom proxy server port.
		/// </summary>
		[DefaultValue(8999)]
		public int CustomProxyServerPort { get; set; }

		/// <summary>
		/// Gets or sets the data version of the data source.
		/// </summary>
		[DefaultValue(0)]
		public int DataVersion { get; set; }

		/// <summary>
		/// Gets or sets the domain name to use to open all data entries.
		/// </summary>
		[DefaultValue("")]
		public string Domain { get; set; }

		/// <summary>
		/// Gets or sets the by default template used for the handbook
		/// </summary>
		[DefaultValue("")]
		public string HandbookDefaultCustomTemplateID { get; set; }

		/// <summary>
		/// Gets or sets the handbook style sheets.
		/// </summary>
		public HandbookStyleSheet[] HandbookStyleSheets { get; set; }

		/// <summary>
		/// The handbook templates store in the data source
		/// </summary>
		public HandbookTemplate[] HandbookTemplates { get; set; }

		/// <summary>
		/// Gets or sets the default type of Templates that are being used for the HandbookGenerator
		/// </summary>
		[DefaultValue(HandbookTemplateType.Tutorial)]
		public HandbookTemplateType HandbookTemplateType { get; set; }

		/// <summary>
		/// Gets or sets the password to use to open all data entries. This is a decrypted property that extracts the true password stored in the protected property "SafePassword".
		/// </summary>
		/// <remarks>
		/// Do not use this property unless you have a particular business case where you absolutely need the unencrypted password because the data is stored in memory un-encrypted.
		/// Setting this property will encrypt the target password into SafePassword
		/// </remarks>
		[XmlIgnore]
		public string Password
		{
			get
			{
				// A null or empty SafePassword reads as an empty string and is never passed to the
				// decryptor.
				if (String.IsNullOrEmpty(this.SafePassword))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(this.SafePassword, GetEncryptionPassword());
			}
			set
			{
				// Null and empty values both store an empty SafePassword rather than an encrypted
				// empty string.
				if (String.IsNullOrEmpty(value))
				{
					this.SafePassword = String.Empty;
				}
				else
				{
					this.SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionPassword());
				}
			}
		}

		/// <summary>
		/// Gets or sets the permissions.
		/// </summary>
		public DataSourcePermission[] Permissions
		{
			get
			{
				// This returns a new array each call, so changing its items in place does not
				// alter the stored list.
				return this.permissions.ToArray();
			}
			set
			{
				// Null or empty input leaves the list cleared rather than throwing. Duplicate
				// rights are added as given.
				this.permissions.Clear();

				if (value.IsNullOrEmpty())
				{
					return;
				}

				this.permissions.AddRange(value);
			}
		}

		/// <summary>
		/// Gets or sets the password for the Domain.
		/// </summary>
		[DefaultValue("")]
		public string SafePassword { get; set; }

		/// <summary>
		/// Gets or sets the TreeViewCustomField1 Column Label.
		/// </summary>
		[DefaultValue("")]
		public string TreeViewCustomField1ColumnLabel { get; set; }

		/// <summary>
		/// Gets or sets the TreeViewCustomField2 Column Label.
		/// </summary>
		[DefaultValue("")]
		public string TreeViewCustomField2ColumnLabel { get; set; }

		/// <summary>
		/// Gets or sets the TreeViewCustomField3 Column Label.
		/// </summary>
		[DefaultValue("")]
		public string TreeViewCustomField3ColumnLabel { get; set; }

		/// <summary>
		/// Gets or sets the user-name to use to open all data entries.
		/// </summary>
		[DefaultValue("")]
		public string UserName { get; set; }

		/// <summary>
		/// The vault's own variables, resolved before the global and data source ones.
		/// </summary>
		public VaultVariable[] Variables { get; set; } = new VaultVariable[0];

		/// <summary>
		/// Names of the system variables, most used first, so lookups try them in that order.
		/// </summary>
		public List<string> VariablePriorityList { get; set; } = new List<string>();

		#endregion

		public RootConnection Clone()
		{
			// MemberwiseClone copies the object shallowly, so only the permission list is rebuilt
			// with cloned items. The handbook arrays and other reference members stay shared
			// between the original and the clone.
			var clone = this.MemberwiseClone() as RootConnection;
			if (clone != null)
			{
				clone.permissions = this.Cloneable_Clone();
			}

			return clone;
		}

		/// <summary>
		/// With no stored entry for the right, the result is a fresh info for that right with its
		/// constructor defaults. With duplicates, the first entry wins.
		/// </summary>
		public PermissionDataSourceSecurityRoleInfo GetPermissions(SecurityRoleDataSourceRight right)
		{
			PermissionDataSourceSecurityRoleInfo roleInfo = new PermissionDataSourceSecurityRoleInfo(right);

			// This iterates a snapshot array from the getter, not the backing list.
			foreach (var permission in this.Permissions)
			{
				if (permission.Right == right)
				{
					roleInfo.Override = permission.Override;
					roleInfo.Roles = permission.Roles;
					break;
				}
			}

			return roleInfo;
		}

		public void SetPermissions(PermissionDataSourceSecurityRoleInfo roleInfo)
		{
			if (roleInfo == null)
			{
				return;
			}

			// This mutates the caller's roleInfo. A Custom override with no roles is turned into
			// Default before it is stored, so the stored form never holds Custom with an empty
			// role list.
			if (roleInfo.Override == SecurityRoleOverride.Custom)
			{
				if (roleInfo.Roles.IsEmpty())
				{
					roleInfo.Override = SecurityRoleOverride.Default;
				}
			}

			this.SetPermissionsByRight(roleInfo);
		}

		public bool ShouldSerializeHandbookStyleSheets()
		{
			return !this.HandbookStyleSheets.IsNullOrEmpty();
		}

		public bool ShouldSerializeHandbookTemplates()
		{
			return !this.HandbookTemplates.IsNullOrEmpty();
		}

		public bool ShouldSerializePermissions()
		{
			return !this.permissions.IsNullOrEmpty();
		}

		/// <summary>
		/// This returns false, leaving Domain unchanged, for non-root types or null input. An empty
		/// string is accepted and stored.
		/// </summary>
		protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string domain)
		{
			if (connectionTypeValue != ConnectionType.Root)
			{
				return false;
			}

			if (domain == null)
			{
				return false;
			}

			this.Domain = domain;
			return true;
		}

		/// <summary>
		/// This rejects non-root types and null. An empty password is accepted and clears
		/// SafePassword through the Password setter.
		/// </summary>
		protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
		{
			if (connectionTypeValue != ConnectionType.Root)
			{
				return false;
			}

			if (password == null)
			{
				return false;
			}

			this.Password = password;
			return true;
		}

		/// <summary>
		/// Non-root types and null are rejected. An empty user name is accepted.
		/// </summary>
		protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
		{
			if (connectionTypeValue != ConnectionType.Root)
			{
				return false;
			}

			if (userName == null)
			{
				return false;
			}

			this.UserName = userName;
			return true;
		}

		#region Private Methods

		private static string GetEncryptionPassword()
		{
			return "ENCRYPTION_PASSWORD_PLACEHOLDER";
		}

		/// <summary>
		/// At most one entry per right is kept when permissions change through here: any existing
		/// entry for the right is removed first, then the new one is added only if it is not empty.
		/// An empty roleInfo therefore just deletes the right's entry.
		/// </summary>
		private void SetPermissionsByRight(PermissionDataSourceSecurityRoleInfo roleInfo)
		{
			if (roleInfo == null)
			{
				return;
			}

			// remove old value if present
			this.RemovePermissionsByRight(roleInfo.Right);

			var dataSourcePermission = roleInfo.ToPermission();

			if (dataSourcePermission.IsEmpty)
			{
				return;
			}

			this.permissions.Add(dataSourcePermission);
		}

		private List<DataSourcePermission> Cloneable_Clone()
		{
			var clone = new List<DataSourcePermission>();

			foreach (var permission in this.permissions)
			{
				clone.Add(permission.Clone());
			}

			return clone;
		}

		/// <summary>
		/// Only the first entry with a matching right is removed. If the Permissions setter loaded
		/// duplicates, later ones stay.
		/// </summary>
		private void RemovePermissionsByRight(SecurityRoleDataSourceRight right)
		{
			for (int i = 0; i < this.permissions.Count; ++i)
			{
				if (this.permissions[i].Right == right)
				{
					this.permissions.RemoveAt(i);
					return;
				}
			}
		}

		#endregion
	}
}
