namespace Daldevel.RemoteDesktopManager.Business
{
	using System;
	using System.Xml.Serialization;
	using Daldevel.RemoteDesktopManager.Managers;
	using global::RemoteDesktopManager.AddOn;

	/// <summary>
	/// The members other parts read an entry by: its place in the tree, its state, the kind checks
	/// and the credentials as they stand once variables are replaced.
	/// </summary>
	public partial class Connection
	{
		/// <summary>Starts the type id of a folder kind, so that it never equals the id of an entry kind.</summary>
		public const string TypeIDGroupPrefix = "Group";

		private BRAROVANPamDashboardConnection brarovanPamDashboard;
		private CyberArkDashboardConnection cyberArkDashboard;
		private CyberArkPSMConnection cyberArkPSM;
		private RDGatewayConsoleConnection rdGateway;
		private EmbeddedDataInfo offlineEmbeddedDataInfo;

		/// <summary>The copy of the embedded document kept for the offline cache (made on first use).</summary>
		public EmbeddedDataInfo OfflineEmbeddedDataInfo
		{
			get { return this.offlineEmbeddedDataInfo ?? (this.offlineEmbeddedDataInfo = new EmbeddedDataInfo()); }
			set { this.offlineEmbeddedDataInfo = value; }
		}

		[XmlIgnore]
		public bool HasOfflineEmbeddedDataInfo => this.offlineEmbeddedDataInfo != null;

		public bool ShouldSerializeOfflineEmbeddedDataInfo() => this.HasOfflineEmbeddedDataInfo;

		public RDGatewayConsoleConnection RDGateway
		{
			get { return this.rdGateway ?? (this.rdGateway = new RDGatewayConsoleConnection { Cid = ID }); }
			set { this.rdGateway = value; }
		}

		public bool ShouldSerializeRDGateway() => this.ConnectionType == ConnectionType.RDGatewayConsole;

		public BRAROVANPamDashboardConnection BrarovanPamDashboard
		{
			get { return this.brarovanPamDashboard ?? (this.brarovanPamDashboard = new BRAROVANPamDashboardConnection { Cid = ID }); }
			set { this.brarovanPamDashboard = value; }
		}

		public CyberArkDashboardConnection CyberArkDashboard
		{
			get { return this.cyberArkDashboard ?? (this.cyberArkDashboard = new CyberArkDashboardConnection { Cid = ID }); }
			set { this.cyberArkDashboard = value; }
		}

		public CyberArkPSMConnection CyberArkPSM
		{
			get { return this.cyberArkPSM ?? (this.cyberArkPSM = new CyberArkPSMConnection { Cid = ID }); }
			set { this.cyberArkPSM = value; }
		}

		public bool ShouldSerializeBrarovanPamDashboard() => this.ConnectionType == ConnectionType.BRAROVANPamDashboard;

		public bool ShouldSerializeCyberArkDashboard() => this.ConnectionType == ConnectionType.CyberArkDashboard;

		public bool ShouldSerializeCyberArkPSM() => this.ConnectionType == ConnectionType.CyberArkPSM || this.ConnectionType == ConnectionType.CyberArkJump;

		[System.ComponentModel.DefaultValue(HostSourceMode.Manual)]
		public HostSourceMode HostSourceMode { get; set; }

		/// <summary>The host entry the host is read from when HostSourceMode is Linked.</summary>
		[System.ComponentModel.DefaultValue("")]
		public string HostConnectionID { get; set; } = string.Empty;


		/// <summary>The comment the user gives for reading this entry's secrets, asked once before they are copied.</summary>
		public OpenSessionComment GetOpenSessionComment()
		{
			return Kernel.ConnectionService.GetMessagePasswordViewed(this);
		}

		/// <summary>
		/// Whether the entry may be reached through the protocol gateway. This host opens every
		/// entry directly (no gateway stands between them), so it always may.
		/// </summary>
		public bool IsProtocolGatewayUtilizable(bool showMessage)
		{
			return true;
		}

		/// <summary>The entry's fields that a server keeps in clear beside its encrypted data.</summary>
		public Entities.ConnectionMetaDataEntity ToMetaDataEntity()
		{
			return new Entities.ConnectionMetaDataEntity
			{
				Name = Name,
				ConnectionType = ConnectionType,
				ConnectionSubType = ConnectionSubType,
				Description = Description,
				Group = Group,
				GroupMain = GroupMain,
				ImageName = ImageName,
				Url = Url,
				Host = Host,
				Security = Security.Clone(),
				Status = Status,
				StatusMessage = StatusMessage,
				Keywords = MetaInformation.Keywords,
				Expiration = MetaInformation.Expiration
			};
		}

		/// <summary>The id of the entry this one was copied from when it moved to the user vault.</summary>
		public Guid UserVaultMigrationID { get; set; }

		/// <summary>A private key in clear text, as an import file gives it; the import moves it into the kind's settings.</summary>
		[System.ComponentModel.DefaultValue("")]
		public string ClearTextPrivateKeyData { get; set; } = string.Empty;

		/// <summary>Set on a folder whose children the current user may not see all of.</summary>
		[XmlIgnore]
		public bool IsProtectedGroup { get; set; }

		/// <summary>Set on an entry that may be viewed but not saved.</summary>
		[XmlIgnore]
		public bool IsReadOnly { get; set; }

		/// <summary>The database folder this entry is listed under, when it is; the entry list sorts by it first.</summary>
		[XmlIgnore]
		public GroupDatabaseConnection Database { get; set; }

		/// <summary>Set on an entry of the old data source that already exists elsewhere, so a rename is not carried to the new one.</summary>
		[XmlIgnore]
		public bool IsAlreadyExistNotOnNewDatasource { get; set; }

		[XmlIgnore]
		public Guid? ParentID => this.Parent?.ID;

		[XmlIgnore]
		public string PamCredentialID { get; set; }

		[XmlIgnore]
		public string PamCredentialName { get; set; }

		[XmlIgnore]
		public bool HasChildren => this.children != null && this.children.Count > 0;

		/// <summary>The children in the order of the tree (Children sorts its copy).</summary>
		[XmlIgnore]
		public Connection[] ChildrenSorted => this.Children;

		[XmlIgnore]
		public int ChildrenCount => this.children == null ? 0 : this.children.Count;

		[XmlIgnore]
		public bool IsGroup => this.ConnectionType == ConnectionType.Group;

		/// <summary>The folder path above the entry, ending with the separator (empty at the root).</summary>
		[XmlIgnore]
		public string PathWithSeparator => string.IsNullOrEmpty(this.Group) ? string.Empty : this.Group + GroupConnection.GroupSeparator;

		/// <summary>The path of a folder, or the folder path followed by the name of an entry.</summary>
		[XmlIgnore]
		public string FullPath => this.ConnectionType == ConnectionType.Group ? this.Group : this.PathWithSeparator + this.Name;

		[XmlIgnore]
		public string ParentGroup => GroupConnectionTypeManager.GetParentGroup(this.GroupMain);

		[XmlIgnore]
		public bool IsExpired => this.MetaInformation.IsExpired;

		[XmlIgnore]
		public bool IsExpiredWarranty => this.MetaInformation.IsExpiredWarranty;

		[XmlIgnore]
		public bool IsExpiredPassport => this.DataEntry.IsExpiredPassport;

		[XmlIgnore]
		public bool IsExpiredSoftwareRenewal => this.DataEntry.IsExpiredSoftwareRenewal;

		[XmlIgnore]
		public bool IsExpiringSoftwareRenewal => this.DataEntry.IsExpiringSoftwareRenewal;

		/// <summary>Whether the entry's kind can take credentials checked out of the privileged access manager.</summary>
		[XmlIgnore]
		public bool SupportPAMCredential => ConnectionTypeManager.Find(this)?.SupportPAMCredential == true;

		public BaseConnectionTypeDescriptor GetTypeDescriptor() => ConnectionTypeManager.GetDescriptor(this);

		/// <summary>The vector image the entry's kind is drawn with.</summary>
		[XmlIgnore]
		public string SvgName => this.GetTypeDescriptor()?.GetSvgName(this.ConnectionSubType);

		/// <summary>The name of the entry's kind, as the reports show it.</summary>
		public string GetTypeWithoutPrefix() => BusinessManager.ConnectionService.GetTypeName(this);

		[XmlIgnore]
		public bool IsDisabled => BusinessManager.ConnectionService.GetConnectionStatusBehavior(this) == ConnectionStatusBehavior.Disabled;

		public bool IsGroupType(bool checkForTemplate) => ConnectionDefinitionManager.IsGroupType(this, checkForTemplate);

		public bool IsSessionType(bool checkForTemplate) => ConnectionDefinitionManager.IsSessionType(this, checkForTemplate);

		public bool IsDataEntryType(bool checkForTemplate) => ConnectionDefinitionManager.IsDataEntryType(this, checkForTemplate);

		public bool IsCredentialType(bool checkForTemplate) => ConnectionDefinitionManager.IsCredentialType(this, checkForTemplate);

		public string GetUserName() => BusinessManager.ConnectionService.GetHostUserName(this);

		public string GetPassword() => BusinessManager.ConnectionService.GetHostPassword(this);

		public string GetLogin(bool resolving) => BusinessManager.ConnectionService.GetHostUserName(this, resolving);

		public string GetDomain(bool resolving) => BusinessManager.ConnectionService.GetHostDomain(this, resolving);

		/// <summary>The user name with the entry's variables replaced.</summary>
		public string GetUserNameProcessed(bool resolving) => VariableManager.ReplaceVariables(this.GetLogin(resolving), this);

		public string GetDomainProcessed(bool resolving) => VariableManager.ReplaceVariables(this.GetDomain(resolving), this);

		public string GetPasswordProcessed(bool resolving) => VariableManager.ReplaceVariables(BusinessManager.ConnectionService.GetHostPassword(this, resolving), this);

		/// <summary>Whether the entry asks for its credentials when it is used.</summary>
		public bool PromptForCredential() => BusinessManager.ConnectionService.GetHostHasPromptForCredentials(this);

		/// <summary>
		/// The credential link in force: the entry's override when one applies in the given mode,
		/// else the entry's own link.
		/// </summary>
		public BaseConnectionOverride ResolveCredential(OverrideMode mode)
		{
			return ConnectionOverrideManager.GetConnectionOverride(this, mode) ?? new BaseConnectionOverride { CredentialConnectionID = this.CredentialConnectionID, PersonalCredentialConnectionID = this.PersonalConnectionID };
		}

		/// <summary>Whether an override that replaces the credentials applies in the given mode.</summary>
		public bool OverrideCred(OverrideMode mode)
		{
			return ConnectionOverrideManager.GetConnectionOverride(this, mode)?.OverrideCredential == true;
		}

		/// <summary>Expiration dates are kept as text in the entry's sortable date form.</summary>
		public static DateTime? FromExpirationDateTimeString(string value) => ParseDateTime(value);

		public static string ToExpirationDateTimeString(DateTime? value) => FormatDateTime(value);

		/// <summary>A name that is empty takes the entry's host.</summary>
		private string FormatHostForName(string name)
		{
			return string.IsNullOrEmpty(name) ? BusinessManager.ConnectionService.GetHost(this) : name;
		}
	}
}
