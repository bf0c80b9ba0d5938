/*
 * Holds the settings of a tool connection: how it runs, the credentials it uses for itself and for
 * Intel AMT, iLO and Spiceworks, and some per-type options such as the database query, AutoHotKey
 * switches and the WMI query. It is written and read with XmlSerializer. The DefaultValue
 * attributes, the *Specified properties and the ShouldSerialize methods decide which members are
 * written. Each plain-text password property is a front for a Safe* string that holds the
 * encrypted value, and only that Safe* string is stored. Override, clone and clear operations act
 * on these same fields.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
	public class ToolConnection : BaseConnection
	{
		/// <summary>
		/// Backing field for ILOCredentials. It is created on first read of the property and set
		/// back to null by DisposeContent.
		/// </summary>
		private CredentialModeInfo iloCredentials;
		
        private CredentialModeInfo spiceworksCredentials;
		
        /// <summary>
        /// Each value set here matches the member's DefaultValue attribute, so a new instance
        /// writes none of them to XML. The Prepared* values are XmlIgnore and live only at run
        /// time. Setting Password and IntelAMTPassword to empty goes through their setters, which
        /// store an empty Safe* string and do not call the encryption service.
        /// </summary>
        public ToolConnection()
		{
			PreparedPassword = string.Empty;
			PreparedDomain = string.Empty;
			PreparedUserName = string.Empty;
            Host = string.Empty;
			Password = string.Empty;
			Domain = string.Empty;
			UserName = string.Empty;
			ConnectionSubType = string.Empty;
			CredentialSource = ToolCredentialSource.None;
			TemplateID = string.Empty;
			TemplateName = string.Empty;
			OtherParameters = string.Empty;
			CredentialConnectionID = string.Empty;
			CredentialConnectionGroup = string.Empty;
			CredentialDynamicValue = string.Empty;
			CredentialDynamicDescription = string.Empty;
			AvailableInDashboard = true;
			IntelAMTDisplayMode = ConnectionDisplayMode.Default;
			IntelAMTWebSecurityType = IntelAMTWebSecurityType.Default;
            IntelAMTAuthMethodType = IntelAMTAuthMethodType.Default;
			IntelAMTCredentialSource = ToolCredentialSource.None;
			IntelAMTPassword = string.Empty;
			IntelAMTUserName = string.Empty;
			IntelAMTCredentialConnectionID = string.Empty;
			IntelAMTCredentialDynamicValue = string.Empty;
			IntelAMTCredentialDynamicDescription = string.Empty;
			IntelAMTCredentialConnectionGroup = string.Empty;
			IntelAMTSafePassword = string.Empty;
			IntelAMTPromptForCredentials = false;
			IntelAMTKVMDisplayMode = ConnectionDisplayMode.Default;
			IntelAMTKVMRedirectionType = IntelAMTKVMRedirectionType.Default;
			IntelAMTKVMVNCType = VNCType.Configured;
			IntelAMTKVMCredentialSource = ToolCredentialSource.SameAsManagement;
			IntelAMTKVMUserName = string.Empty;
			IntelAMTKVMPassword = string.Empty;
			IntelAMTKVMPromptForPassword = false;
			IntelAMTKVMCredentialConnectionID = string.Empty;
			IntelAMTKVMCredentialDynamicValue = string.Empty;
			IntelAMTKVMCredentialDynamicDescription = string.Empty;
			IntelAMTKVMCredentialConnectionGroup = string.Empty;
			IntelAMTKVMSafePassword = string.Empty;
			IntelAMTKVMPromptForCredentials = false;
			ILODisplayMode = ConnectionDisplayMode.Default;
			DatabaseQuery = string.Empty;
			DatabaseQueryExpectedResult = DatabaseQueryExpectedResultType.DataReport;
			AutoHotKeyErrorStdOut = false;
            AutoHotKeyForce = true;
            AutoHotKeyRestart = false;

			WMIQuery = string.Empty;
			WMINamespace = @"root\cimv2";
		}

		/// <summary>
		/// XmlSerializer reads a public bool named after a member plus "Specified" to decide
		/// whether that member is written. The getter delegates to the matching ShouldSerialize
		/// method. The setter is empty, so a value the serializer assigns while reading is
		/// discarded.
		/// </summary>
		[XmlIgnore]
		public bool
		ControlUpSpecified
		{
			get { return ShouldSerializeControlUp(); }
			// ReSharper disable ValueParameterNotUsed
			set { }
			// ReSharper restore ValueParameterNotUsed
		}

		/// <summary>
		/// Written only when iLO is supported and the credentials are not empty, as decided by
		/// ShouldSerializeILOCredentials.
		/// </summary>
		[XmlIgnore]
		public bool ILOCredentialsSpecified
		{
			get { return ShouldSerializeILOCredentials(); }
			// ReSharper disable ValueParameterNotUsed
			set { }
			// ReSharper restore ValueParameterNotUsed
		}

		[XmlIgnore]
		public bool RDCommanderSpecified
		{
			get { return ShouldSerializeRDCommander(); }
			// ReSharper disable ValueParameterNotUsed
			set { }
			// ReSharper restore ValueParameterNotUsed
		}

		[XmlIgnore]
		public bool SpiceworksSpecified
		{
			get { return ShouldSerializeSpiceworks(); }
			// ReSharper disable ValueParameterNotUsed
			set { }
			// ReSharper restore ValueParameterNotUsed
		}

		/// <summary>
		/// Follows the same rule as ILOCredentialsSpecified: SpiceworksIsSupported must be true and
		/// SpiceworksCredentials must not be empty.
		/// </summary>
		[XmlIgnore]
		public bool SpiceworksCredentialsSpecified
		{
			get { return ShouldSerializeSpiceworksCredentials(); }
			// ReSharper disable ValueParameterNotUsed
			set { }
			// ReSharper restore ValueParameterNotUsed
		}

		[DefaultValue(false)]
        public bool AllowBatchExecute { get; set; }

        [DefaultValue(false)]
        public bool AllowCredentialsToToolsAddOn { get; set; }

        [DefaultValue(false)]
        public bool AllowRunViaAgent { get; set; }
        
        /// <summary>
        /// Computed from ConnectionType and never stored. It is true only for PSExec, PowerShell,
        /// WMI and SSHCommandLine. For example, CommandLine or any other type gives false.
        /// </summary>
        [XmlIgnore]
		public bool AlwaysRequireHost
		{
			get
			{
				switch (ConnectionType)
				{
					case SessionToolConnectionType.PSExec:
					case SessionToolConnectionType.PowerShell:
					case SessionToolConnectionType.WMI:
					case SessionToolConnectionType.SSHCommandLine:
						return true;
				}
				return false;
			}
		}

		[DefaultValue(ApplicationToolConnectionType.CommandLine)]
		public ApplicationToolConnectionType ApplicationToolConnectionType { get; set; }

		[DefaultValue(false)]
		public bool AutoHotKeyErrorStdOut { get; set; }

		[DefaultValue(true)]
		public bool AutoHotKeyForce { get; set; }

		[DefaultValue(false)]
		public bool AutoHotKeyRestart { get; set; }

		[DefaultValue(false)]
		public bool AutomaticallyOpenTargetConnection { get; set; }

		[DefaultValue(true)]
		public bool AvailableInDashboard { get; set; }

		[DefaultValue(false)]
		public bool CloseTargetConnectionAfterExecution { get; set; }

		[DefaultValue("")]
		public string ConnectionSubType { get; set; }

		[DefaultValue(SessionToolConnectionType.CommandLine)]
		public SessionToolConnectionType ConnectionType { get; set; }

		[DefaultValue(false)]
		public bool ControlUpIsSupported { get; set; }

		[DefaultValue("")]
		public string CredentialConnectionGroup { get; set; }

		[DefaultValue("")]
		public string CredentialConnectionID { get; set; }

		[DefaultValue("")]
		public string CredentialDynamicDescription { get; set; }

		[DefaultValue("")]
		public string CredentialDynamicValue { get; set; }

		[DefaultValue(ToolCredentialSource.None)]
		public ToolCredentialSource CredentialSource { get; set; }

		[DefaultValue("")]
		public string DatabaseQuery { get; set; }

		[DefaultValue(DatabaseQueryExpectedResultType.DataReport)]
		public DatabaseQueryExpectedResultType DatabaseQueryExpectedResult { get; set; }

		[DefaultValue("")]
		public string Domain { get; set; }

		[DefaultValue(false)]
		public bool ExecuteInPreviousWindow { get; set; }

		[DefaultValue(ExecuteMacroScriptMode.Default)]
		public ExecuteMacroScriptMode ExecutionMode { get; set; }

		[DefaultValue(false)]
		public bool ForceRunAsAdministratorIfSupported { get; set; }

		[DefaultValue("")]
		public string Host { get; set; }

		/// <summary>
		/// The getter never returns null. It creates an empty CredentialModeInfo on first read, so
		/// callers and the serializer can use the property without a null check. Assigning null
		/// only clears the field, and the next read makes a new instance.
		/// </summary>
		public CredentialModeInfo ILOCredentials
		{
			get { return iloCredentials ?? (iloCredentials = new CredentialModeInfo()); }
			set { iloCredentials = value; }
		}

		[DefaultValue(ConnectionDisplayMode.Default)]
		public ConnectionDisplayMode ILODisplayMode { get; set; }

		[DefaultValue(false)]
		public bool ILOIsSupported { get; set; }

		[DefaultValue(false)]
		public bool ILOSuppressScriptErrors { get; set; }

		[DefaultValue(IntelAMTAuthMethodType.Default)]
		public IntelAMTAuthMethodType IntelAMTAuthMethodType { get; set; }

		[DefaultValue("")]
		public string IntelAMTCredentialConnectionGroup { get; set; }

		[DefaultValue("")]
		public string IntelAMTCredentialConnectionID { get; set; }

		[DefaultValue("")]
		public string IntelAMTCredentialDynamicDescription { get; set; }

		[DefaultValue("")]
		public string IntelAMTCredentialDynamicValue { get; set; }

		[DefaultValue(ToolCredentialSource.None)]
		public ToolCredentialSource IntelAMTCredentialSource { get; set; }

		[DefaultValue(ConnectionDisplayMode.Default)]
		public ConnectionDisplayMode IntelAMTDisplayMode { get; set; }

		[DefaultValue(false)]
		public bool IntelAMTIsSupported { get; set; }

		[DefaultValue("")]
		public string IntelAMTKVMCredentialConnectionGroup { get; set; }

		[DefaultValue("")]
		public string IntelAMTKVMCredentialConnectionID { get; set; }

		[DefaultValue("")]
		public string IntelAMTKVMCredentialDynamicDescription { get; set; }

		[DefaultValue("")]
		public string IntelAMTKVMCredentialDynamicValue { get; set; }

		/// <summary>
		/// The default here is SameAsManagement, unlike the None used for the other credential
		/// sources. The constructor sets the same value, so an unchanged KVM source is never
		/// written.
		/// </summary>
		[DefaultValue(ToolCredentialSource.SameAsManagement)]
		public ToolCredentialSource IntelAMTKVMCredentialSource { get; set; }

		[DefaultValue(ConnectionDisplayMode.Default)]
		public ConnectionDisplayMode IntelAMTKVMDisplayMode { get; set; }

		/// <summary>
		/// Only IntelAMTKVMSafePassword is persisted. The getter decrypts it with the KeyStrings
		/// key. Null or empty input to the setter stores an empty string instead of calling the
		/// encryption service, and an empty stored value reads back as empty.
		/// </summary>
		[XmlIgnore]
		public string IntelAMTKVMPassword
		{
			get
			{
				return string.IsNullOrEmpty(IntelAMTKVMSafePassword) ? string.Empty
					: BusinessManager.EncryptionService.DecryptBasic(IntelAMTKVMSafePassword, KeyStrings);
			}
			set
			{
				if (string.IsNullOrEmpty(value))
					IntelAMTKVMSafePassword = string.Empty;
				else
					IntelAMTKVMSafePassword = BusinessManager.EncryptionService.EncryptBasic(value, KeyStrings);
			}
		}

		[DefaultValue(false)]
		public bool IntelAMTKVMPromptForCredentials { get; set; }

		[DefaultValue(false)]
		public bool IntelAMTKVMPromptForPassword { get; set; }

		[DefaultValue(IntelAMTKVMRedirectionType.Default)]
		public IntelAMTKVMRedirectionType IntelAMTKVMRedirectionType { get; set; }

		[DefaultValue("")]
		public string IntelAMTKVMSafePassword { get; set; }

		[DefaultValue("")]
		public string IntelAMTKVMUserName { get; set; }

		[DefaultValue(VNCType.Configured)]
		public VNCType IntelAMTKVMVNCType { get; set; }

		/// <summary>
		/// Works like IntelAMTKVMPassword, but over IntelAMTSafePassword.
		/// </summary>
		[XmlIgnore]
		public string IntelAMTPassword
		{
			get
			{
				return string.IsNullOrEmpty(IntelAMTSafePassword) ? string.Empty
					: BusinessManager.EncryptionService.DecryptBasic(IntelAMTSafePassword, KeyStrings);
			}
			set
			{
				if (string.IsNullOrEmpty(value))
					IntelAMTSafePassword = string.Empty;
				else
					IntelAMTSafePassword = BusinessManager.EncryptionService.EncryptBasic(value, KeyStrings);
			}
		}

		[DefaultValue(false)]
		public bool IntelAMTPromptForCredentials { get; set; }

		[DefaultValue("")]
		public string IntelAMTSafePassword { get; set; }

		[DefaultValue("")]
		public string IntelAMTUserName { get; set; }

		[DefaultValue(IntelAMTWebSecurityType.Default)]
		public IntelAMTWebSecurityType IntelAMTWebSecurityType { get; set; }

		/// <summary>
		/// True only when visibility, connection type and credential source are at their defaults
		/// and none of the VPN, Intel AMT, Spiceworks, iLO, ControlUp or RDCommander flags is set.
		/// Other fields, such as Host, UserName or the queries, do not count. A connection with
		/// only Host filled in still reports empty.
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				return (Visibility == MacroScriptToolVisibility.Default && ConnectionType == SessionToolConnectionType.CommandLine && CredentialSource == ToolCredentialSource.None
					&& !OpenVPNBeforeExecutingTool && !IntelAMTIsSupported && !SpiceworksIsSupported && !ILOIsSupported && !ControlUpIsSupported && !RDCommanderIsSupported);
			}
		}

		[DefaultValue(false)]
		public bool KeepTemplateDomain { get; set; }

		[DefaultValue(false)]
		public bool KeepTemplateHost { get; set; }

		[DefaultValue(false)]
		public bool KeepTemplatePassword { get; set; }

		[DefaultValue(false)]
		public bool KeepTemplateUsername { get; set; }

		[DefaultValue(ConnectionManagementMode.ILO)]
		public ConnectionManagementMode ManagementMode { get; set; }

		[DefaultValue(false)]
		public bool OpenVPNBeforeExecutingTool { get; set; }

		[DefaultValue("")]
		public string OtherParameters { get; set; }

		/// <summary>
		/// The main tool password, kept encrypted in SafePassword. Reads and writes follow the same
		/// empty-string rule as the Intel AMT passwords.
		/// </summary>
		[XmlIgnore]
		public string Password
		{
			get
			{
				return string.IsNullOrEmpty(SafePassword) ? string.Empty
					: BusinessManager.EncryptionService.DecryptBasic(SafePassword, KeyStrings);
			}
			set
			{
				if (string.IsNullOrEmpty(value))
					SafePassword = string.Empty;
				else
					SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, KeyStrings);
			}
		}

		[DefaultValue("")]
		public string PersonalConnectionID { get; set; }

		/// <summary>
		/// The Prepared* values are XmlIgnore, so they are never saved. They hold credential values
		/// only while the object is in memory.
		/// </summary>
		[XmlIgnore]
		[DefaultValue("")]
		public string PreparedDomain { get; set; }

		[DefaultValue("")]
		[XmlIgnore]
		public string PreparedPassword { get; set; }

		[DefaultValue("")]
		[XmlIgnore]
		public string PreparedUserName { get; set; }

		[DefaultValue(false)]
		public bool PromptForConfirmation { get; set; }

		[DefaultValue(false)]
		public bool PromptForCredentials { get; set; }

		[DefaultValue(false)]
		public bool PromptForHost { get; set; }

		[DefaultValue(false)]
		public bool RDCommanderIsSupported { get; set; }

		[DefaultValue("")]
		public string SafePassword { get; set; }

		/// <summary>
		/// Lazily created in the same way as ILOCredentials.
		/// </summary>
		public CredentialModeInfo SpiceworksCredentials
		{
			get { return spiceworksCredentials ?? (spiceworksCredentials = new CredentialModeInfo()); }
			set { spiceworksCredentials = value; }
		}

		[DefaultValue(false)]
		public bool SpiceworksIsSupported { get; set; }

		[DefaultValue("")]
		public string TemplateID { get; set; }

		[DefaultValue("")]
		public string TemplateName { get; set; }

		[DefaultValue("")]
		public string UserName { get; set; }

		[DefaultValue(MacroScriptToolVisibility.Default)]
		public MacroScriptToolVisibility Visibility { get; set; }

		[DefaultValue(@"root\cimv2")]
		public string WMINamespace { get; set; }

		[DefaultValue("")]
		public string WMIQuery { get; set; }

		/// <summary>
		/// The key passed to EncryptBasic and DecryptBasic by every password property in this
		/// class. Changing it would stop Safe* values written with the old key from decrypting.
		/// </summary>
		private static string KeyStrings
		{
			get { return "ENCRYPTION_KEY_PLACEHOLDER"; }
		}

		/// <summary>
		/// Runs the base reset first. It then clears the tool credentials, the Intel AMT management
		/// credentials, and the Spiceworks and iLO credential objects. Reading those two properties
		/// here creates them first if they were null. The IntelAMTKVM credential fields and
		/// PersonalConnectionID are not part of this reset.
		/// </summary>
		public override void ClearCredential()
		{
			base.ClearCredential();
			CredentialSource = ToolCredentialSource.None;
			UserName = string.Empty;
			Password = string.Empty;
			Domain = string.Empty;
			CredentialConnectionID = string.Empty;
			CredentialDynamicValue = string.Empty;
			CredentialDynamicDescription = string.Empty;
			CredentialConnectionGroup = string.Empty;
			IntelAMTCredentialSource = ToolCredentialSource.None;
			IntelAMTUserName = string.Empty;
			IntelAMTPassword = string.Empty;
			IntelAMTCredentialConnectionID = string.Empty;
			IntelAMTCredentialDynamicValue = string.Empty;
			IntelAMTCredentialDynamicDescription = string.Empty;
			IntelAMTCredentialConnectionGroup = string.Empty;

			SpiceworksCredentials.Clear();
			ILOCredentials.Clear();
		}

		/// <summary>
		/// MemberwiseClone copies every field shallowly. Strings and enums can be shared because
		/// they are immutable, but the two CredentialModeInfo objects are reference types. They are
		/// replaced with their own clones so that editing the copy's credentials does not change
		/// this instance. Reading the properties here also creates empty credential objects on the
		/// source if they were null.
		/// </summary>
		public ToolConnection Clone()
		{
			var connection = MemberwiseClone() as ToolConnection;
			if (connection == null)
				return null;

			connection.SpiceworksCredentials = SpiceworksCredentials.Clone();
			connection.ILOCredentials = ILOCredentials.Clone();
			return connection;
		}

		/// <summary>
		/// Packs the flattened Intel AMT management fields into a new CredentialModeInfo. The
		/// password comes back decrypted through the IntelAMTPassword getter, and the tool
		/// credential source is converted with ToCredentialSource. SaveAMTCredentialModeInfo is the
		/// reverse step.
		/// </summary>
		public CredentialModeInfo GetAMTCredentialModeInfo()
		{
			return new CredentialModeInfo
			{
				Password = IntelAMTPassword,
				UserName = IntelAMTUserName,
				CredentialSource = IntelAMTCredentialSource.ToCredentialSource(),
				PromptForCredentials = IntelAMTPromptForCredentials,
				CredentialDynamicValue = IntelAMTCredentialDynamicValue,
				CredentialConnectionID = IntelAMTCredentialConnectionID,
				CredentialDynamicDescription = IntelAMTCredentialDynamicDescription,
				CredentialConnectionGroup = IntelAMTCredentialConnectionGroup
			};
		}

		/// <summary>
		/// Does the same as GetAMTCredentialModeInfo, but for the KVM fields.
		/// </summary>
		public CredentialModeInfo GetAMTKVMCredentialModeInfo()
		{
			return new CredentialModeInfo
			{
				UserName = IntelAMTKVMUserName,
				Password = IntelAMTKVMPassword,
				CredentialSource = IntelAMTKVMCredentialSource.ToCredentialSource(),
				PromptForCredentials = IntelAMTKVMPromptForCredentials,
				CredentialDynamicValue = IntelAMTKVMCredentialDynamicValue,
				CredentialConnectionID = IntelAMTKVMCredentialConnectionID,
				CredentialDynamicDescription = IntelAMTKVMCredentialDynamicDescription,
				CredentialConnectionGroup = IntelAMTKVMCredentialConnectionGroup
			};
		}
		
		/// <summary>
		/// A null info is ignored and leaves every field unchanged. Otherwise each field is copied
		/// back, and the password is encrypted again through the IntelAMTPassword setter.
		/// </summary>
		public void SaveAMTCredentialModeInfo(CredentialModeInfo info)
		{
			if (info == null)
				return;

			IntelAMTCredentialSource = info.CredentialSource.ToToolCredentialSource();
			IntelAMTPassword = info.Password;
			IntelAMTUserName = info.UserName;
			IntelAMTPromptForCredentials = info.PromptForCredentials;
			IntelAMTCredentialDynamicValue = info.CredentialDynamicValue;
			IntelAMTCredentialConnectionID = info.CredentialConnectionID;
			IntelAMTCredentialDynamicDescription = info.CredentialDynamicDescription;
			IntelAMTCredentialConnectionGroup = info.CredentialConnectionGroup;
		}

		/// <summary>
		/// The KVM counterpart of SaveAMTCredentialModeInfo, with the same null rule.
		/// </summary>
		public void SaveAMTKVMCredentialModeInfo(CredentialModeInfo info)
		{
			if (info == null)
				return;

			IntelAMTKVMCredentialSource = info.CredentialSource.ToToolCredentialSource();
			IntelAMTKVMUserName = info.UserName;
			IntelAMTKVMPassword = info.Password;
			IntelAMTKVMPromptForCredentials = info.PromptForCredentials;
			IntelAMTKVMCredentialDynamicValue = info.CredentialDynamicValue;
			IntelAMTKVMCredentialConnectionID = info.CredentialConnectionID;
			IntelAMTKVMCredentialDynamicDescription = info.CredentialDynamicDescription;
			IntelAMTKVMCredentialConnectionGroup = info.CredentialConnectionGroup;
		}

		public bool ShouldSerializeControlUp()
		{
			return ControlUpIsSupported;
		}

		/// <summary>
		/// Both conditions must hold. For example, with ILOIsSupported false, filled-in iLO
		/// credentials are still not written. With it true, empty credentials are also skipped.
		/// </summary>
		public bool ShouldSerializeILOCredentials()
		{
			if (ILOIsSupported) return !ILOCredentials.IsEmpty();
			return false;
		}

		public bool ShouldSerializeRDCommander()
		{
			return RDCommanderIsSupported;
		}

		public bool ShouldSerializeSpiceworks()
		{
			return SpiceworksIsSupported;
		}

		public bool ShouldSerializeSpiceworksCredentials()
		{
			if (SpiceworksIsSupported) return !SpiceworksCredentials.IsEmpty();
			return false;
		}

		/// <summary>
		/// Drops both credential objects after the base cleanup. A later read of either property
		/// does not fail but returns a fresh empty instance.
		/// </summary>
		protected internal override void DisposeContent()
		{
			base.DisposeContent();
			iloCredentials = null;
			spiceworksCredentials = null;
		}

		/// <summary>
		/// Tool credentials are copied from the override only when the override exists,
		/// OverrideToolCredential is set and the caller asks for credentials. Any other case only
		/// runs the base method, which is called last in every path, including a null override.
		/// </summary>
		protected internal override void DoApplyOverride(Connection owner, BaseConnectionOverride connectionOverride, bool applyCredentials)
		{
			if (connectionOverride != null)
			{
				if (connectionOverride.OverrideToolCredential && applyCredentials)
				{
					CredentialConnectionID = connectionOverride.ToolCredentialConnectionID;
					PersonalConnectionID = connectionOverride.ToolPersonalConnectionID;
					CredentialConnectionGroup = connectionOverride.ToolCredentialConnectionGroup;
					CredentialDynamicValue = connectionOverride.ToolCredentialDynamicValue;
					CredentialDynamicDescription = connectionOverride.ToolCredentialDynamicDescription;
					UserName = connectionOverride.ToolUserName;
					Domain = connectionOverride.ToolDomain;
					Password = connectionOverride.ToolPassword;

					// The source is chosen from the values just copied, in priority order:
					// personal, then repository, then custom. For example, an empty
					// PersonalConnectionID with a non-empty CredentialConnectionID gives
					// CredentialRepository. If all three are empty, CredentialSource keeps the
					// value it had before.
					if (!string.IsNullOrEmpty(PersonalConnectionID))
						CredentialSource = ToolCredentialSource.Personal;
					else if (!string.IsNullOrEmpty(CredentialConnectionID))
						CredentialSource = ToolCredentialSource.CredentialRepository;
					else if (!string.IsNullOrEmpty(UserName))
						CredentialSource = ToolCredentialSource.Custom;
				}
			}

			base.DoApplyOverride(owner, connectionOverride, applyCredentials);
		}
	}
}
