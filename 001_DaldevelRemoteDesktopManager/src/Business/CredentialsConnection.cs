/*
 * Holds the settings of one credential entry: an embedded user name, domain and password, settings
 * for a long list of external password sources, a private key, a database connection string and
 * one-time-code parameters. Secrets such as Password, OTPKey and PrivateKeyData appear twice: a
 * plain property marked XmlIgnore that encrypts on set and decrypts on get through
 * BusinessManager.EncryptionService with the key from GetBasicSecureKey, and a Safe-named string
 * holding the ciphertext, which is what XmlSerializer writes. DefaultValue attributes matched by
 * constructor values keep the XML short and make missing elements load as those defaults. Three
 * account-settings flags are read from XML but never written, and the HostCredentialSource and
 * HostSource getters fold them into their enums.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	using Managers;
	using Connections.Attributes;
	using System;

	using System.Linq;

	using System.Xml.Serialization;

	[Serializable]
	public partial class CredentialsConnection : BaseConnection
	{
		/// <summary>
		/// Raw stored value behind HostCredentialSource; the getter can report MyAccountSettings
		/// even while this field is still Default.
		/// </summary>
		private CredentialHostResolvingSource hostCredentialSource;

		/// <summary>
		/// Raw stored value behind HostSource; the getter ignores it whenever
		/// UseMyAccountSettingsForHost is true.
		/// </summary>
		private CredentialHostResolvingSource hostSource;

		/// <summary>
		/// XmlSerializer omits a member whose value equals its DefaultValueAttribute, and a missing
		/// element leaves the value set here, so each value assigned here matches the attribute on
		/// its property: an omitted "" or port reloads as the same "" or port. Members not listed,
		/// such as CredentialType or HubUserName, start at their type defaults.
		/// </summary>
		public CredentialsConnection()
		{
			// True here matches DefaultValue(true) on CanUseInsecure; a false value would be
			// written and reloaded as false.
			this.CanUseInsecure = true;
			// Going through the Password setter with "" takes its empty branch, so SafePassword
			// becomes "" without any call to the encryption service; the other encrypted
			// properties set below behave the same way.
			this.Password = string.Empty;

			this.Domain = string.Empty;
			this.UserName = string.Empty;

			this.KeepassDatabase = string.Empty;
			this.KeepassName = string.Empty;
			this.KeepassUuid = string.Empty;

			this.HubWebUrl = string.Empty;
			this.HubCredentialID = string.Empty;
			this.HubCredentialName = string.Empty;
			this.HubPassword = string.Empty;
			// 443 matches DefaultValue(443) on HubPort, so an entry left on 443 writes no HubPort
			// element and reloads as 443.
			this.HubPort = 443;

			// The ciphertext twins for this group are assigned directly with "", which leaves the
			// plain password getter returning "" as well.
			this.LastPassAccountName = string.Empty;
			this.LastPassName = string.Empty;
			this.LastPassUuid = string.Empty;
			this.LastPassSafePassword = string.Empty;

			this.PasswordBoxAccountName = string.Empty;
			this.PasswordBoxName = string.Empty;
			this.PasswordBoxUuid = string.Empty;
			this.PasswordBoxSafePassword = string.Empty;

			this.OnePasswordUsername = string.Empty;
			this.OnePasswordDatabase = string.Empty;
			this.OnePasswordName = string.Empty;
			this.OnePasswordUuid = string.Empty;
			this.OnePasswordDatabaseSafePassword = string.Empty;
			this.OnePasswordSecretKey = string.Empty;
			this.OnePasswordAccountId = string.Empty;
			this.OnePasswordAccountName = string.Empty;
			this.OnePasswordWebUrl = string.Empty;
			
			this.PasswordVaultManagerName = string.Empty;
			this.PasswordVaultManagerUuid = string.Empty;

			this.PasswordSafeTitle = string.Empty;
			this.PasswordSafeGroup = string.Empty;
			this.PasswordSafeUuid = string.Empty;
			this.PasswordSafeDatabase = string.Empty;

			this.PMProResourceID = string.Empty;
			this.PMProAccountID = string.Empty;
			this.PMProResourceName = string.Empty;
			this.PMProAccountName = string.Empty;
			this.PMProAuthToken = string.Empty;
			this.PMProWebUrl = string.Empty;
			// 7272 matches DefaultValue(7272) on PMProPort.
			this.PMProPort = 7272;
			this.ConnectionSubType = string.Empty;
			// 9999 matches DefaultValue(9999) on WebFillerPort.
			this.WebFillerPort = 9999;

			this.CredentialManagerEntry = string.Empty;

			this.AuthAnvilPasswordServerWebUrl = string.Empty;
			this.AuthAnvilPasswordServerCertificatePath = string.Empty;
			this.AuthAnvilPasswordServerCertificatePathMac = string.Empty;
			this.AuthAnvilPasswordServerPassword = string.Empty;
			this.AuthAnvilPasswordServerPasswordGuid = string.Empty;
			this.AuthAnvilPasswordServerUsername = string.Empty;
			// The organization ID starts at 1, not 0, matching DefaultValue(1); a stored 0 is
			// therefore written out.
			this.AuthAnvilPasswordServerOrganizationID = 1;
			this.AuthAnvilPasswordServerCredentialName = string.Empty;
			this.AuthAnvilPasswordServerPrivateVaultKey = string.Empty;
			// Public matches the DefaultValue on the list mode, so entries in that mode write no
			// element.
			this.AuthAnvilPasswordServerListMode = AuthAnvilPasswordServerListMode.Public;
			
			this.SecretServerSecretId = string.Empty;
			this.SecretServerUsername = string.Empty;
			this.SecretServerOrganization = string.Empty;
			this.SecretServerDomain = string.Empty;
			this.SecretServerFilter = string.Empty;
			this.SecretServerWebUrl = string.Empty;
			this.SecretServerTemplate = string.Empty;
			this.SecretServerName = string.Empty;
			this.SecretServerPrivateKeyModeUsername = string.Empty;
			this.SecretServerPrivateKeyModeDomain = string.Empty;
			this.SecretServerPrivateKeyModePassword = string.Empty;
			
			this.PasswordstateWebUrl = string.Empty;
			// 9119 matches DefaultValue(9119) on PasswordstatePort.
			this.PasswordstatePort = 9119;
			this.PasswordstatePasswordListName = string.Empty;
			this.PasswordstatePasswordListCustomImage = string.Empty;
			// List and password IDs start at -1, the same value their DefaultValue attributes
			// carry, so an unselected ID is not written.
			this.PasswordstatePasswordListID = -1;
			this.PasswordstatePasswordName = string.Empty;
			this.PasswordstatePasswordID = -1;
			this.PasswordstateIsSystemApiKey = false;
			// The API key's ciphertext twin is cleared directly; PasswordstateAPIKey then reads
			// back as "" through its empty check.
			this.SafePasswordstateAPIKey = string.Empty;
			this.PasswordstateUsername = string.Empty;
			this.PasswordstateDomain = string.Empty;
			this.PasswordstatePassword = string.Empty;
			// Standard matches the DefaultValue on PasswordstateAPIMode.
			this.PasswordstateAPIMode = PasswordStateApiMode.Standard;

			this.PassPortalUsername = string.Empty;
			this.PassPortalPassword = string.Empty;
			this.PassPortalOrganizationPassphrase = string.Empty;
			this.PassPortalUrl = string.Empty;
			this.PassPortalEndPoint = string.Empty;
			// Both ID fields use -1, matching DefaultValue(-1) on each.
			this.PassPortalPasswordID = -1;
			this.PassPortalPasswordClientID = -1;
			this.PassPortalPasswordUserName = string.Empty;
			this.PassPortalPasswordClientName = string.Empty;
			this.PassPortalPasswordDescription = string.Empty;
			this.PassPortalPasswordCredentialName = string.Empty;

			this.PleasantPasswordServerWebUrl = string.Empty;
			// The port is a decimal, so the literal carries the m suffix; the attribute on the
			// property is declared with the integer 10001.
			this.PleasantPasswordServerPort = 10001m;
			this.PleasantPasswordServerUserName = string.Empty;
			this.PleasantPasswordServerCredentialName = string.Empty;
			this.PleasantPasswordServerCredentialID = string.Empty;
			this.SafePleasantPasswordServerPassword = string.Empty;
			
			this.ZohoVaultUsername = string.Empty;
			this.ZohoVaultPassword = string.Empty;
			this.ZohoVaultPassphrase = string.Empty;
			this.ZohoVaultAccountName = string.Empty;
			this.ZohoVaultAccountID = string.Empty;

			this.StickyPasswordUsername = string.Empty;
			this.StickyPasswordPassword = string.Empty;
			this.StickyPasswordAccountName = string.Empty;
			// A long initialised to -1, matching DefaultValue(-1) on the account ID.
			this.StickyPasswordAccountId = -1;
			this.StickyPasswordCredentialUsername = string.Empty;

			this.CustomScript = string.Empty;
			this.CustomCredentialLinkID = string.Empty;
			this.CustomScriptParameter1 = string.Empty;
			this.CustomScriptParameter2 = string.Empty;
			this.CustomScriptParameter3 = string.Empty;
			this.CustomScriptParameter4 = string.Empty;
			this.CustomScriptParameter5 = string.Empty;

			// The encrypted connection string starts empty, so ConnectionString reads "" until
			// SetConnectionString or the setter stores a value.
			this.SafeConnectionString = string.Empty;

			// NoKey and a prompt flag of true match the attributes on PrivateKeyType and
			// PrivateKeyPromptForPassPhrase.
			this.PrivateKeyType = RemoteDesktopManager.PrivateKeyType.NoKey;
			this.PrivateKeyFileName = string.Empty;
			this.PrivateKeyData = string.Empty;
			this.PrivateKeyPassPhrase = string.Empty;
			// Prompting starts on; SetPrivateKey and ToPrivateKey clear it whenever a passphrase
			// is present.
			this.PrivateKeyPromptForPassPhrase = true;

			this.PrivateKeyOverrideUsername = string.Empty;
			this.SafePrivateKeyOverridePassword = string.Empty;

			this.CyberArkAimApplicationId = string.Empty;
			this.CyberArkAimUrl = string.Empty;
			this.CyberArkAimWebServiceUrl = string.Empty;
			this.CyberArkAimUsername = string.Empty;
			this.CyberArkAimSafeName = string.Empty;
			this.CyberArkAimFolder = string.Empty;
			this.CyberArkAimObject = string.Empty;

			this.CyberArkUrl = string.Empty;
			this.CyberArkUsername = string.Empty;
			this.CyberArkPassword = string.Empty;
			this.CyberArkKeywords = string.Empty;
			this.CyberArkSafeName = string.Empty;
			this.CyberArkVirtualDirectoryName = string.Empty;
			this.CyberArkDomainCustomField = string.Empty;

			this.OTPKey = string.Empty;
			// A 30 time step, six-digit code and SHA1 hash match the DefaultValue attributes on
			// the three OTP properties.
			this.OTPTimeStep = 30;
			this.OTPCodeSize = OTPCodeSize.Six;
			this.OTPHashAlgorithm = OTPHashAlgorithm.SHA1;
			this.OTPQRCodeAccountName = string.Empty;
			this.OTPQRCodeApplicationName = string.Empty;

			this.MnemonicPassword = string.Empty;

			// A null list is allowed; CloneMembers copies it with a null-conditional, so a clone
			// of a fresh entry keeps null.
			this.PasswordList = null;
			this.PasswordListItemId = string.Empty;
			// Default matches the DefaultValue attribute on PasswordListSortPriority.
			this.PasswordListSortPriority = RemoteDesktopManager.PasswordListSortPriority.Default;

			this.TeamPassHost = string.Empty;
			this.TeamPassApiKey = string.Empty;
			this.TeamPassUsername = string.Empty;

			this.TrueKeyEmail = string.Empty;
			this.TrueKeyPassword = string.Empty;
			this.TrueKeyAccountTitle = string.Empty;
			this.TrueKeyAccountID = string.Empty;

			this.RoboFormEmail = string.Empty;
			this.RoboFormPassword = string.Empty;
			this.RoboFormAccountName = string.Empty;
			this.RoboFormUsernameKey = string.Empty;
			this.RoboFormDomainKey = string.Empty;
			this.RoboFormPasswordKey = string.Empty;
		}

		/// <summary>
		/// XmlSerializer consults a public bool named member plus Specified; because the getter
		/// returns ShouldSerializePMProUseMyAccountSettings, which is false, the flag is never
		/// written.
		/// </summary>
		[XmlIgnore]
		public bool PMProUseMyAccountSettingsSpecified
		{
			get { return this.ShouldSerializePMProUseMyAccountSettings(); }

			// The empty setter discards the present marker XmlSerializer sets on load, while the
			// flag itself is still read through its own setter.
			set { }
		}

		[XmlIgnore]
		public bool UseMyAccountSettingsSpecified
		{
			// Same pattern for UseMyAccountSettings: read on load, never written, and folded into
			// HostCredentialSource.
			get { return this.ShouldSerializeUseMyAccountSettings(); }

			set { }
		}

		[XmlIgnore]
		public bool UseMyAccountSettingsForHostSpecified
		{
			// Same pattern for UseMyAccountSettingsForHost, which the HostSource getter turns into
			// MyAccountSettings.
			get { return this.ShouldSerializeUseMyAccountSettingsForHost(); }

			set { }
		}

		/// <summary>
		/// Default-valued string members like this one are left out of the XML while they equal "".
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute("")]
		public string AuthAnvilPasswordServerCertificatePath { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string AuthAnvilPasswordServerCertificatePathMac { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string AuthAnvilPasswordServerCredentialName { get; set; }

		[System.ComponentModel.DefaultValueAttribute(AuthAnvilPasswordServerListMode.Public)]
		public AuthAnvilPasswordServerListMode AuthAnvilPasswordServerListMode { get; set; }

		[System.ComponentModel.DefaultValueAttribute(1)]
		public int AuthAnvilPasswordServerOrganizationID { get; set; }

		/// <summary>
		/// Plain view of SafeAuthAnvilPasswordServerPassword; XmlIgnore keeps the cleartext out of
		/// the XML so only the ciphertext twin is stored.
		/// </summary>
		[XmlIgnore]
		public string AuthAnvilPasswordServerPassword
		{
			get
			{
				// An empty twin short-circuits to "" rather than asking the service to decrypt
				// nothing.
				if (string.IsNullOrEmpty(this.SafeAuthAnvilPasswordServerPassword))
				{
					return string.Empty;
				}

				// Decrypts with the fixed key from GetBasicSecureKey, the same key the setter
				// uses, so a value set here reads back unchanged.
				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.SafeAuthAnvilPasswordServerPassword,
					GetBasicSecureKey());
			}

			set
			{
				// Null and "" both collapse to "" in the twin, so setting null and then reading
				// returns "", never null.
				if (string.IsNullOrEmpty(value))
				{
					this.SafeAuthAnvilPasswordServerPassword = string.Empty;
					return;
				}

				// Each assignment of a non-empty value calls the encryption service and replaces
				// the stored ciphertext.
				this.SafeAuthAnvilPasswordServerPassword = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		[System.ComponentModel.DefaultValueAttribute("")]
		public string AuthAnvilPasswordServerPasswordGuid { get; set; }

		/// <summary>
		/// Plain view of SafeAuthAnvilPasswordServerPrivateVaultKey, with the same empty and
		/// encryption rules as the password above.
		/// </summary>
		[XmlIgnore]
		public string AuthAnvilPasswordServerPrivateVaultKey
		{
			get
			{
				if (string.IsNullOrEmpty(this.SafeAuthAnvilPasswordServerPrivateVaultKey))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.SafeAuthAnvilPasswordServerPrivateVaultKey,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafeAuthAnvilPasswordServerPrivateVaultKey = string.Empty;
					return;
				}

				this.SafeAuthAnvilPasswordServerPrivateVaultKey = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		[System.ComponentModel.DefaultValueAttribute("")]
		public string AuthAnvilPasswordServerUsername { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string AuthAnvilPasswordServerWebUrl { get; set; }

		[System.ComponentModel.DefaultValueAttribute(true)]
		public bool CanUseInsecure { get; set; }

		/// <summary>
		/// Stored as plain text and serialized as is; the shown code never links it to
		/// ConnectionString or SafeConnectionString.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute("")]
		public string ClearTextConnectionString { get; set; }

		/// <summary>
		/// Plain view of SafeConnectionString, read by ToConnectionString and written by
		/// SetConnectionString.
		/// </summary>
		[XmlIgnore]
		public string ConnectionString
		{
			get
			{
				if (string.IsNullOrEmpty(this.SafeConnectionString))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.SafeConnectionString,
					GetBasicSecureKey());
			}

			// An empty connection string clears SafeConnectionString instead of storing an
			// encrypted empty value.
			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafeConnectionString = string.Empty;
					return;
				}

				this.SafeConnectionString = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		[System.ComponentModel.DefaultValueAttribute("")]
		public string ConnectionSubType { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string CredentialManagerEntry { get; set; }

		/// <summary>
		/// Chooses how the entry resolves its credential; ToEmbeddedCredentialString,
		/// IsEmptyEmbeddedCredentials and DoApplyOverride all branch on it.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute(CredentialResolverConnectionType.Default)]
		public CredentialResolverConnectionType CredentialType { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string CustomCredentialLinkID { get; set; }

		[System.ComponentModel.DefaultValueAttribute(CustomCredentialMode.PowerShell)]
		public CustomCredentialMode CustomCredentialMode { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string CustomScript { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string CustomScriptParameter1 { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string CustomScriptParameter2 { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string CustomScriptParameter3 { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string CustomScriptParameter4 { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string CustomScriptParameter5 { get; set; }

		/// <summary>
		/// Plain view of CyberArkAimSafeApplicationId, so the application ID is stored encrypted
		/// even though its name reads like a plain setting.
		/// </summary>
		[XmlIgnore]
		public string CyberArkAimApplicationId
		{
			get
			{
				if (string.IsNullOrEmpty(this.CyberArkAimSafeApplicationId))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.CyberArkAimSafeApplicationId,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.CyberArkAimSafeApplicationId = string.Empty;
					return;
				}

				this.CyberArkAimSafeApplicationId = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		[System.ComponentModel.DefaultValueAttribute("")]
		public string CyberArkAimFolder { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string CyberArkAimObject { get; set; }

		/// <summary>
		/// Ciphertext written by the CyberArkAimApplicationId setter; writing it directly bypasses
		/// encryption, so it must hold EncryptBasic output.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute("")]
		public string CyberArkAimSafeApplicationId { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string CyberArkAimSafeName { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string CyberArkAimUrl { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool CyberArkAimUseMyAccountSettings { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string CyberArkAimUsername { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string CyberArkAimWebServiceUrl { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string CyberArkDomainCustomField { get; set; }

		[System.ComponentModel.DefaultValueAttribute(CyberArkDomainField.Default)]
		public CyberArkDomainField CyberArkDomainField { get; set; }

		[System.ComponentModel.DefaultValueAttribute(CyberArkDomainSearchMethod.Default)]
		public CyberArkDomainSearchMethod CyberArkDomainSearchMethod { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string CyberArkKeywords { get; set; }

		/// <summary>
		/// Plain view of CyberArkSafePassword using the shared empty check and fixed key.
		/// </summary>
		[XmlIgnore]
		public string CyberArkPassword
		{
			get
			{
				if (string.IsNullOrEmpty(this.CyberArkSafePassword))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.CyberArkSafePassword,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.CyberArkSafePassword = string.Empty;
					return;
				}

				this.CyberArkSafePassword = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		[System.ComponentModel.DefaultValueAttribute("")]
		public string CyberArkSafeName { get; set; }

		/// <summary>
		/// Ciphertext twin of CyberArkPassword and the form that reaches the XML.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute("")]
		public string CyberArkSafePassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string CyberArkUrl { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool CyberArkUseMyAccountSettings { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string CyberArkUsername { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string CyberArkVirtualDirectoryName { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string DashlaneAccountID { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string DashlaneAccountName { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool DashlaneAlwaysPromptWithList { get; set; }

		/// <summary>
		/// Plain view of SafeDashlanePassword; "" in and "" out without touching the encryption
		/// service.
		/// </summary>
		[XmlIgnore]
		public string DashlanePassword
		{
			get
			{
				if (string.IsNullOrEmpty(this.SafeDashlanePassword))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.SafeDashlanePassword,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafeDashlanePassword = string.Empty;
					return;
				}

				this.SafeDashlanePassword = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		/// <summary>
		/// Plain view of SafeDashlaneUKI, encrypted with the same fixed key as the other secrets.
		/// </summary>
		[XmlIgnore]
		public string DashlaneUKI
		{
			get
			{
				if (string.IsNullOrEmpty(this.SafeDashlaneUKI))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.SafeDashlaneUKI,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafeDashlaneUKI = string.Empty;
					return;
				}

				this.SafeDashlaneUKI = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		[System.ComponentModel.DefaultValueAttribute("")]
		public string DashlaneUsername { get; set; }

		/// <summary>
		/// Copied into the DataConnectionString by ToConnectionString and replaced by
		/// SetConnectionString.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute(ConnectionStringDataProviderType.SqlDataProvider)]
		public ConnectionStringDataProviderType DataProviderType { get; set; }

		/// <summary>
		/// Travels together with DataProviderType and ConnectionString through the two
		/// connection-string methods.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute(ConnectionStringDataSourceType.SqlDataSource)]
		public ConnectionStringDataSourceType DataSourceType { get; set; }

		[System.ComponentModel.DefaultValueAttribute(CredentialEntryAction.Default)]
		public CredentialEntryAction DefaultAction { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string Domain { get; set; }

		/// <summary>
		/// Reports the stored source, except that a stored Default becomes MyAccountSettings when
		/// either account-settings flag is true; XmlSerializer writes this getter's result, so the
		/// flag's effect survives a save even though the flag itself is not written.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute(CredentialHostResolvingSource.Default)]
		public CredentialHostResolvingSource HostCredentialSource
		{
			get
			{
				// A source set explicitly to any value other than Default wins over the flags; for
				// example, a stored value other than Default with UseMyAccountSettings true is
				// still returned unchanged.
				if (this.hostCredentialSource == CredentialHostResolvingSource.Default)
				{
					// Example: XML with UseMyAccountSettings true and no source element loads the
					// field as Default, the getter returns MyAccountSettings, and the next save
					// writes HostCredentialSource as MyAccountSettings.
					if (this.UseMyAccountSettings || this.PMProUseMyAccountSettings)
					{
						return CredentialHostResolvingSource.MyAccountSettings;
					}
				}

				return this.hostCredentialSource;
			}

			set { this.hostCredentialSource = value; }
		}

		/// <summary>
		/// Unlike HostCredentialSource, the flag here overrides any stored value, not only Default.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute(CredentialHostResolvingSource.Default)]
		public CredentialHostResolvingSource HostSource
		{
			get
			{
				// With UseMyAccountSettingsForHost true, a hostSource of any value is reported as
				// MyAccountSettings.
				if (this.UseMyAccountSettingsForHost)
				{
					return CredentialHostResolvingSource.MyAccountSettings;
				}

				return this.hostSource;
			}

			set { this.hostSource = value; }
		}

		[System.ComponentModel.DefaultValueAttribute("")]
		public string HubCredentialID { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string HubCredentialName { get; set; }

		/// <summary>
		/// Plain view of HubSafePassword with the shared empty-to-empty rule.
		/// </summary>
		[XmlIgnore]
		public string HubPassword
		{
			get
			{
				if (string.IsNullOrEmpty(this.HubSafePassword))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.HubSafePassword,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.HubSafePassword = string.Empty;
					return;
				}

				this.HubSafePassword = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		[System.ComponentModel.DefaultValueAttribute(443)]
		public int HubPort { get; set; }

		/// <summary>
		/// Ciphertext twin of HubPassword; the constructor clears it through HubPassword.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute("")]
		public string HubSafePassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string HubUserName { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string HubWebUrl { get; set; }

		/// <summary>
		/// True only for an entry using the Default resolver type with no user name; an entry using
		/// any other type returns false even when none of its fields are filled.
		/// </summary>
		public bool IsEmptyEmbeddedCredentials
		{
			get
			{
				// Credentials resolved elsewhere are not counted as embedded, so they are never
				// reported empty here.
				if (this.CredentialType != CredentialResolverConnectionType.Default)
				{
					return false;
				}

				// Only UserName is checked; an entry with a password and domain but no user name
				// still counts as empty.
				return string.IsNullOrEmpty(this.UserName);
			}
		}

		[System.ComponentModel.DefaultValueAttribute("")]
		public string KeepassDatabase { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string KeepassFilter { get; set; }

		[System.ComponentModel.DefaultValueAttribute(KeePassMethod.Default)]
		public KeePassMethod KeePassMethod { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string KeepassName { get; set; }

		[System.ComponentModel.DefaultValueAttribute(DefaultBoolean.Default)]
		public DefaultBoolean KeePassNameFilteringCaseSensitive { get; set; }

		[System.ComponentModel.DefaultValueAttribute(KeePassNameFilteringMode.Default)]
		public KeePassNameFilteringMode KeePassNameFilteringMode { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string KeepassUuid { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string LastPassAccountName { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool LastPassAlwaysPromptForPassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool LastPassAlwaysPromptWithList { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool LastPassForceResetPasswordOnAlwaysAsk { get; set; }

		[System.ComponentModel.DefaultValueAttribute(LastPassModeType.CredentialRedirection)]
		public LastPassModeType LastPassMode { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string LastPassName { get; set; }

		/// <summary>
		/// Plain view of the password twin declared below; "" clears the twin.
		/// </summary>
		[XmlIgnore]
		public string LastPassPassword
		{
			get
			{
				if (string.IsNullOrEmpty(this.LastPassSafePassword))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.LastPassSafePassword,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.LastPassSafePassword = string.Empty;
					return;
				}

				this.LastPassSafePassword = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		/// <summary>
		/// Ciphertext written by the password property above; the constructor sets it to ""
		/// directly.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute("")]
		public string LastPassSafePassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool LastPassTrustThisDevice { get; set; }

		[System.ComponentModel.DefaultValueAttribute(LastPassTwoFactorAuthenticationType.None)]
		public LastPassTwoFactorAuthenticationType LastPassTwoFactorAuthenticationMode { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string LastPassUuid { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string MnemonicPassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string OnePasswordAccountId { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string OnePasswordAccountName { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool OnePasswordAlwaysPromptForPassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string OnePasswordDatabase { get; set; }

		/// <summary>
		/// Plain view of the database password twin declared below, encrypted with the fixed key.
		/// </summary>
		[XmlIgnore]
		public string OnePasswordDatabasePassword
		{
			get
			{
				if (string.IsNullOrEmpty(this.OnePasswordDatabaseSafePassword))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.OnePasswordDatabaseSafePassword,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.OnePasswordDatabaseSafePassword = string.Empty;
					return;
				}

				this.OnePasswordDatabaseSafePassword = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		/// <summary>
		/// Ciphertext twin of OnePasswordDatabasePassword, the value that XmlSerializer writes.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute("")]
		public string OnePasswordDatabaseSafePassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute(OnePasswordModeType.CredentialRedirection)]
		public OnePasswordModeType OnePasswordMode { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string OnePasswordName { get; set; }

		/// <summary>
		/// Ciphertext twin of OnePasswordSecretKey.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute("")]
		public string OnePasswordSafeSecretKey { get; set; }

		/// <summary>
		/// Plain view of OnePasswordSafeSecretKey; its setter is the one encrypted setter here that
		/// tests IsNullOrWhiteSpace.
		/// </summary>
		[XmlIgnore]
		public string OnePasswordSecretKey
		{
			get
			{
				if (string.IsNullOrEmpty(this.OnePasswordSafeSecretKey))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.OnePasswordSafeSecretKey,
					GetBasicSecureKey());
			}

			set
			{
				// A value of only spaces, such as "   ", is stored as "" rather than encrypted, so
				// the getter then returns "".
				if (string.IsNullOrWhiteSpace(value))
				{
					this.OnePasswordSafeSecretKey = string.Empty;
					return;
				}

				this.OnePasswordSafeSecretKey = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		[System.ComponentModel.DefaultValueAttribute("")]
		public string OnePasswordUsername { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string OnePasswordUuid { get; set; }

		[System.ComponentModel.DefaultValueAttribute(OnePasswordWebEndpoint.Default)]
		public OnePasswordWebEndpoint OnePasswordWebEndpoint { get; set; }

		[System.ComponentModel.DefaultValueAttribute(OnePasswordWebHostMode.Default)]
		public OnePasswordWebHostMode OnePasswordWebHostMode { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string OnePasswordWebUrl { get; set; }

		/// <summary>
		/// The credential source also hands out a one-time code (read through its resolver).
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool AllowOTPRetrieval { get; set; }

		[System.ComponentModel.DefaultValueAttribute(OTPCodeSize.Six)]
		public OTPCodeSize OTPCodeSize { get; set; }

		[System.ComponentModel.DefaultValueAttribute(OTPHashAlgorithm.SHA1)]
		public OTPHashAlgorithm OTPHashAlgorithm { get; set; }

		/// <summary>
		/// Plain view of SafeOTPKey, tagged with the Sensitive kind of SensitivePropertyAttribute;
		/// empty input clears SafeOTPKey.
		/// </summary>
		[XmlIgnore]
		[SensitiveProperty(SensitivePropertyType.Sensitive, null)]
		public string OTPKey
		{
			get
			{
				if (string.IsNullOrEmpty(this.SafeOTPKey))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.SafeOTPKey,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafeOTPKey = string.Empty;
					return;
				}

				this.SafeOTPKey = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		[System.ComponentModel.DefaultValueAttribute("")]
		public string OTPQRCodeAccountName { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string OTPQRCodeApplicationName { get; set; }

		/// <summary>
		/// Matches the 30 set by the constructor, so entries using it write no element.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute(30)]
		public int OTPTimeStep { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PassPortalEndPoint { get; set; }

		[System.ComponentModel.DefaultValueAttribute(PassPortalHostMode.Default)]
		public PassPortalHostMode PassPortalHostMode { get; set; }

		/// <summary>
		/// Plain view of SafePassPortalOrganizationPassphrase with the shared empty rule.
		/// </summary>
		[XmlIgnore]
		public string PassPortalOrganizationPassphrase
		{
			get
			{
				if (string.IsNullOrEmpty(this.SafePassPortalOrganizationPassphrase))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.SafePassPortalOrganizationPassphrase,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafePassPortalOrganizationPassphrase = string.Empty;
					return;
				}

				this.SafePassPortalOrganizationPassphrase = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		/// <summary>
		/// Plain view of SafePassPortalPassword, encrypted with the same fixed key.
		/// </summary>
		[XmlIgnore]
		public string PassPortalPassword
		{
			get
			{
				if (string.IsNullOrEmpty(this.SafePassPortalPassword))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.SafePassPortalPassword,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafePassPortalPassword = string.Empty;
					return;
				}

				this.SafePassPortalPassword = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		[System.ComponentModel.DefaultValueAttribute(-1)]
		public int PassPortalPasswordClientID { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PassPortalPasswordClientName { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PassPortalPasswordCredentialName { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PassPortalPasswordDescription { get; set; }

		[System.ComponentModel.DefaultValueAttribute(-1)]
		public int PassPortalPasswordID { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PassPortalPasswordUserName { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool PassPortalPromptForOrganizationPassphrase { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool PassPortalPromptWithPasswordList { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PassPortalUrl { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PassPortalUsername { get; set; }

		/// <summary>
		/// Main embedded password, tagged with the Password kind of SensitivePropertyAttribute;
		/// DoSetPassword and ClearCredential both write through it.
		/// </summary>
		[XmlIgnore]
		[SensitiveProperty(SensitivePropertyType.Password, null)]
		public string Password
		{
			get
			{
				if (string.IsNullOrEmpty(this.SafePassword))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.SafePassword,
					GetBasicSecureKey());
			}

			set
			{
				// ClearCredential relies on this branch: setting "" empties SafePassword without
				// encrypting.
				if (string.IsNullOrEmpty(value))
				{
					this.SafePassword = string.Empty;
					return;
				}

				// The result is what lands in SafePassword and in the XML.
				this.SafePassword = Managers.BusinessManager.EncryptionService.EncryptBasic(value, GetBasicSecureKey());
			}
		}

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PasswordBoxAccountName { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool PasswordBoxAlwaysPromptForPassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool PasswordBoxAlwaysPromptWithList { get; set; }

		[System.ComponentModel.DefaultValueAttribute(PasswordBoxModeType.CredentialRedirection)]
		public PasswordBoxModeType PasswordBoxMode { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PasswordBoxName { get; set; }

		/// <summary>
		/// Plain view of PasswordBoxSafePassword, cleared by ClearCredential.
		/// </summary>
		[XmlIgnore]
		public string PasswordBoxPassword
		{
			get
			{
				if (string.IsNullOrEmpty(this.PasswordBoxSafePassword))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.PasswordBoxSafePassword,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.PasswordBoxSafePassword = string.Empty;
					return;
				}

				this.PasswordBoxSafePassword = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		/// <summary>
		/// Ciphertext twin of PasswordBoxPassword.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute("")]
		public string PasswordBoxSafePassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PasswordBoxUuid { get; set; }

		/// <summary>
		/// Carries no DefaultValue attribute; Clone gives the copy its own array built from item
		/// copies.
		/// </summary>
		public PasswordListItem[] PasswordList { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PasswordListItemId { get; set; }

		[System.ComponentModel.DefaultValueAttribute(PasswordListSortPriority.Default)]
		public PasswordListSortPriority PasswordListSortPriority { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PasswordSafeDatabase { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PasswordSafeGroup { get; set; }

		/// <summary>
		/// XmlIgnore with no encrypted twin, so this value is not written by XmlSerializer at all.
		/// </summary>
		[XmlIgnore]
		public string PasswordSafePassPhrase { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PasswordSafeTitle { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PasswordSafeUuid { get; set; }

		/// <summary>
		/// Plain view of SafePasswordstateAPIKey with the shared empty check.
		/// </summary>
		[XmlIgnore]
		public string PasswordstateAPIKey
		{
			get
			{
				if (string.IsNullOrEmpty(this.SafePasswordstateAPIKey))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.SafePasswordstateAPIKey,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafePasswordstateAPIKey = string.Empty;
					return;
				}

				this.SafePasswordstateAPIKey = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		[System.ComponentModel.DefaultValueAttribute(PasswordStateApiMode.Standard)]
		public PasswordStateApiMode PasswordstateAPIMode { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PasswordstateDomain { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool PasswordstateIsSystemApiKey { get; set; }

		/// <summary>
		/// Plain view of SafePasswordstatePassword, encrypted with the fixed key.
		/// </summary>
		[XmlIgnore]
		public string PasswordstatePassword
		{
			get
			{
				if (string.IsNullOrEmpty(this.SafePasswordstatePassword))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.SafePasswordstatePassword,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafePasswordstatePassword = string.Empty;
					return;
				}

				this.SafePasswordstatePassword = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		/// <summary>
		/// -1 here matches the constructor and keeps unset IDs out of the XML.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute(-1)]
		public int PasswordstatePasswordID { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PasswordstatePasswordListCustomImage { get; set; }

		[System.ComponentModel.DefaultValueAttribute(-1)]
		public int PasswordstatePasswordListID { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PasswordstatePasswordListName { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PasswordstatePasswordName { get; set; }

		[System.ComponentModel.DefaultValueAttribute(9119)]
		public int PasswordstatePort { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool PasswordStateSendAPIKeyThroughHeader { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool PasswordStateUseDefaultCredentials { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool PasswordstateUseMyAccountSettings { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PasswordstateUsername { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PasswordstateWebUrl { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool PasswordVaultManagerAlwaysPromptWithList { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool PasswordVaultManagerAutoClose { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PasswordVaultManagerName { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PasswordVaultManagerUuid { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PleasantPasswordServerCredentialID { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PleasantPasswordServerCredentialName { get; set; }

		/// <summary>
		/// Plain view of SafePleasantPasswordServerPassword, cleared by ClearCredential.
		/// </summary>
		[XmlIgnore]
		public string PleasantPasswordServerPassword
		{
			get
			{
				if (string.IsNullOrEmpty(this.SafePleasantPasswordServerPassword))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.SafePleasantPasswordServerPassword,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafePleasantPasswordServerPassword = string.Empty;
					return;
				}

				this.SafePleasantPasswordServerPassword = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		/// <summary>
		/// Decimal property whose attribute passes the integer 10001 while the constructor assigns
		/// 10001m.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute(10001)]
		public decimal PleasantPasswordServerPort { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PleasantPasswordServerUserName { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PleasantPasswordServerWebUrl { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PMProAccountID { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PMProAccountName { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PMProAuthToken { get; set; }

		[System.ComponentModel.DefaultValueAttribute(7272)]
		public int PMProPort { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PMProResourceID { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PMProResourceName { get; set; }

		/// <summary>
		/// Never written to XML because its Specified property returns false; HostCredentialSource
		/// reads it on load.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool PMProUseMyAccountSettings { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PMProWebUrl { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool PrivateKeyAutomaticallyLoadToKeyAgent { get; set; }

		/// <summary>
		/// Plain view of SafePrivateKeyData, tagged with the Sensitive kind; set by SetPrivateKey
		/// and DoApplyOverride and read by ToPrivateKey.
		/// </summary>
		[XmlIgnore]
		[SensitiveProperty(SensitivePropertyType.Sensitive, null)]
		public string PrivateKeyData
		{
			get
			{
				if (string.IsNullOrEmpty(this.SafePrivateKeyData))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.SafePrivateKeyData,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafePrivateKeyData = string.Empty;
					return;
				}

				this.SafePrivateKeyData = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PrivateKeyFileName { get; set; }

		/// <summary>
		/// Plain view of SafePrivateKeyOverridePassword, moved along with the other private-key
		/// fields.
		/// </summary>
		[XmlIgnore]
		public string PrivateKeyOverridePassword
		{
			get
			{
				if (string.IsNullOrEmpty(this.SafePrivateKeyOverridePassword))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.SafePrivateKeyOverridePassword,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafePrivateKeyOverridePassword = string.Empty;
					return;
				}

				this.SafePrivateKeyOverridePassword = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		[System.ComponentModel.DefaultValueAttribute("")]
		public string PrivateKeyOverrideUsername { get; set; }

		/// <summary>
		/// Plain view of SafePrivateKeyPassPhrase, tagged with the Password kind; whether it is
		/// empty decides the prompt flag in SetPrivateKey and ToPrivateKey.
		/// </summary>
		[XmlIgnore]
		[SensitiveProperty(SensitivePropertyType.Password, null)]
		public string PrivateKeyPassPhrase
		{
			get
			{
				if (string.IsNullOrEmpty(this.SafePrivateKeyPassPhrase))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.SafePrivateKeyPassPhrase,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafePrivateKeyPassPhrase = string.Empty;
					return;
				}

				this.SafePrivateKeyPassPhrase = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		/// <summary>
		/// Stored as given, but both private-key transfer methods force it to false whenever a
		/// passphrase is present.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute(true)]
		public bool PrivateKeyPromptForPassPhrase { get; set; }

		[System.ComponentModel.DefaultValueAttribute(RemoteDesktopManager.PrivateKeyType.NoKey)]
		public PrivateKeyType PrivateKeyType { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool PromptForCredential { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool PromptForPassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string RoboFormAccountName { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool RoboFormAlwaysPromptForPassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool RoboFormAlwaysPromptWithList { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string RoboFormDomainKey { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string RoboFormEmail { get; set; }

		/// <summary>
		/// Plain view of SafeRoboFormPassword using the shared empty rule.
		/// </summary>
		[XmlIgnore]
		public string RoboFormPassword
		{
			get
			{
				if (string.IsNullOrEmpty(this.SafeRoboFormPassword))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.SafeRoboFormPassword,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafeRoboFormPassword = string.Empty;
					return;
				}

				this.SafeRoboFormPassword = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		[System.ComponentModel.DefaultValueAttribute("")]
		public string RoboFormPasswordKey { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string RoboFormUsernameKey { get; set; }

		/// <summary>
		/// This and the Safe-named strings below are the serialized ciphertexts; writing one
		/// directly skips encryption, so it must hold EncryptBasic output under the key from
		/// GetBasicSecureKey or its plain property will not decrypt it.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute("")]
		public string SafeAuthAnvilPasswordServerPassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SafeAuthAnvilPasswordServerPrivateVaultKey { get; set; }

		/// <summary>
		/// Ciphertext behind ConnectionString.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute("")]
		public string SafeConnectionString { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SafeDashlanePassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SafeDashlaneUKI { get; set; }

		/// <summary>
		/// Ciphertext behind OTPKey.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute("")]
		public string SafeOTPKey { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SafePassPortalOrganizationPassphrase { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SafePassPortalPassword { get; set; }

		/// <summary>
		/// Ciphertext behind Password, the field the constructor and ClearCredential end up setting
		/// to "".
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute("")]
		public string SafePassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SafePasswordstateAPIKey { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SafePasswordstatePassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SafePleasantPasswordServerPassword { get; set; }

		/// <summary>
		/// Ciphertext behind PrivateKeyData.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute("")]
		public string SafePrivateKeyData { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SafePrivateKeyOverridePassword { get; set; }

		/// <summary>
		/// Ciphertext behind PrivateKeyPassPhrase.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute("")]
		public string SafePrivateKeyPassPhrase { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SafeRoboFormPassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SafeSecretServerPrivateKeyModePassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SafeStickyPasswordPassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SafeTrueKeyPassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SafeZohoVaultPassphrase { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SafeZohoVaultPassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute(SecretServerCredentialMode.Credential)]
		public SecretServerCredentialMode SecretServerCredentialMode { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SecretServerDomain { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SecretServerFilter { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SecretServerName { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SecretServerOrganization { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SecretServerPrivateKeyModeDomain { get; set; }

		/// <summary>
		/// Plain view of SafeSecretServerPrivateKeyModePassword with the shared empty rule.
		/// </summary>
		[XmlIgnore]
		public string SecretServerPrivateKeyModePassword
		{
			get
			{
				if (string.IsNullOrEmpty(this.SafeSecretServerPrivateKeyModePassword))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.SafeSecretServerPrivateKeyModePassword,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafeSecretServerPrivateKeyModePassword = string.Empty;
					return;
				}

				this.SafeSecretServerPrivateKeyModePassword = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SecretServerPrivateKeyModeUsername { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SecretServerSecretId { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SecretServerTemplate { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool SecretServerTrimMachineDomainAfterFirstDot { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool SecretServerUseRadiusPassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SecretServerUsername { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string SecretServerWebUrl { get; set; }

		/// <summary>
		/// A long defaulting to -1 in both the attribute and the constructor.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute(-1)]
		public long StickyPasswordAccountId { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string StickyPasswordAccountName { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool StickyPasswordAlwaysPromptForPassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool StickyPasswordAlwaysPromptWithList { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string StickyPasswordCredentialUsername { get; set; }

		/// <summary>
		/// Plain view of SafeStickyPasswordPassword, encrypted with the fixed key.
		/// </summary>
		[XmlIgnore]
		public string StickyPasswordPassword
		{
			get
			{
				if (string.IsNullOrEmpty(this.SafeStickyPasswordPassword))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.SafeStickyPasswordPassword,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafeStickyPasswordPassword = string.Empty;
					return;
				}

				this.SafeStickyPasswordPassword = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		[System.ComponentModel.DefaultValueAttribute("")]
		public string StickyPasswordUsername { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string TeamPassAccount { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string TeamPassAccountID { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool TeamPassAlwaysPromptWithList { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string TeamPassApiKey { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string TeamPassHost { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool TeamPassUsePersonalCredential { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string TeamPassUsername { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string TrueKeyAccountID { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string TrueKeyAccountTitle { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool TrueKeyAlwaysPromptWithList { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string TrueKeyEmail { get; set; }

		/// <summary>
		/// Plain view of SafeTrueKeyPassword with the shared empty check.
		/// </summary>
		[XmlIgnore]
		public string TrueKeyPassword
		{
			get
			{
				if (string.IsNullOrEmpty(this.SafeTrueKeyPassword))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.SafeTrueKeyPassword,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafeTrueKeyPassword = string.Empty;
					return;
				}

				this.SafeTrueKeyPassword = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		/// <summary>
		/// Read on load but never written, because UseMyAccountSettingsSpecified returns false;
		/// HostCredentialSource carries its effect into the saved XML.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool UseMyAccountSettings { get; set; }

		/// <summary>
		/// Read on load but never written; HostSource turns it into MyAccountSettings.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool UseMyAccountSettingsForHost { get; set; }

		/// <summary>
		/// The embedded user name, used by ToEmbeddedCredentialString and
		/// IsEmptyEmbeddedCredentials and set by DoSetUserName.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute("")]
		public string UserName { get; set; }

		[System.ComponentModel.DefaultValueAttribute(WebBrowserApplication.Default)]
		public WebBrowserApplication WebBrowserApplication { get; set; }

		[System.ComponentModel.DefaultValueAttribute(9999)]
		public int WebFillerPort { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string ZohoVaultAccountID { get; set; }

		[System.ComponentModel.DefaultValueAttribute("")]
		public string ZohoVaultAccountName { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool ZohoVaultAlwaysPromptForPassword { get; set; }

		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool ZohoVaultAlwaysPromptWithList { get; set; }

		/// <summary>
		/// Plain view of SafeZohoVaultPassphrase using the shared empty rule.
		/// </summary>
		[XmlIgnore]
		public string ZohoVaultPassphrase
		{
			get
			{
				if (string.IsNullOrEmpty(this.SafeZohoVaultPassphrase))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.SafeZohoVaultPassphrase,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafeZohoVaultPassphrase = string.Empty;
					return;
				}

				this.SafeZohoVaultPassphrase = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		/// <summary>
		/// Plain view of SafeZohoVaultPassword, encrypted with the fixed key.
		/// </summary>
		[XmlIgnore]
		public string ZohoVaultPassword
		{
			get
			{
				if (string.IsNullOrEmpty(this.SafeZohoVaultPassword))
				{
					return string.Empty;
				}

				return Managers.BusinessManager.EncryptionService.DecryptBasic(
					this.SafeZohoVaultPassword,
					GetBasicSecureKey());
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafeZohoVaultPassword = string.Empty;
					return;
				}

				this.SafeZohoVaultPassword = Managers.BusinessManager.EncryptionService.EncryptBasic(
					value,
					GetBasicSecureKey());
			}
		}

		[System.ComponentModel.DefaultValueAttribute("")]
		public string ZohoVaultUsername { get; set; }

		/// <summary>
		/// Builds a display string: for embedded credentials, the user name prefixed with the
		/// domain when needed; for the listed resolver types, the enum name of the type; ""
		/// otherwise. The argument is dereferenced at once, so a null argument throws.
		/// </summary>
		public static string ToEmbeddedCredentialString(CredentialsConnection credentialsConnection)
		{
			switch (credentialsConnection.CredentialType)
			{
				case CredentialResolverConnectionType.Default:
					{
						// With no user name there is nothing to show, even when a domain is set.
						if (string.IsNullOrEmpty(credentialsConnection.UserName))
						{
							return string.Empty;
						}

						string credentialString = credentialsConnection.UserName;
						if (!string.IsNullOrEmpty(credentialsConnection.UserName))
						{
							if (!string.IsNullOrEmpty(credentialsConnection.Domain))
							{
								// A user name for which DomainManager.ContainsDomain returns true
								// is returned as is, so the domain is not added twice.
								if (!DomainManager.ContainsDomain(credentialsConnection.UserName))
								{
									// Example: Domain "CORP" and UserName "admin" give
									// "CORP\admin"; with an empty Domain the result is just
									// "admin".
									credentialString = credentialsConnection.Domain + "\\" + credentialsConnection.UserName;
								}
							}
						}

						return credentialString;
					}

				// Each listed type returns its enum name, for example "KeePass", instead of any
				// stored user name.
				case CredentialResolverConnectionType.LastPass:
				case CredentialResolverConnectionType.OnePassword:
				case CredentialResolverConnectionType.WindowsVault:
				case CredentialResolverConnectionType.PasswordVaultManager:
				case CredentialResolverConnectionType.PasswordBox:
				case CredentialResolverConnectionType.ChromePasswordManager:
				case CredentialResolverConnectionType.KeePass:
				case CredentialResolverConnectionType.SecretServer:
				case CredentialResolverConnectionType.FirefoxPasswordManager:
				case CredentialResolverConnectionType.RoboForm:
				case CredentialResolverConnectionType.PasswordSafe:
					return credentialsConnection.CredentialType.ToString();
			}

			// Any type outside the listed cases, such as PrivateKey, yields "".
			return string.Empty;
		}

		/// <summary>
		/// Runs the base clearing first, then empties the embedded user name, password and domain
		/// plus some provider passwords and user names; each password goes through its setter's
		/// empty branch, so its ciphertext twin becomes "".
		/// </summary>
		public override void ClearCredential()
		{
			base.ClearCredential();
			this.UserName = string.Empty;
			this.Password = string.Empty;
			this.Domain = string.Empty;
			this.LastPassPassword = string.Empty;
			this.PasswordBoxPassword = string.Empty;
			this.OnePasswordDatabasePassword = string.Empty;
			this.PleasantPasswordServerUserName = string.Empty;
			this.PleasantPasswordServerPassword = string.Empty;
			this.SecretServerUsername = string.Empty;
		}

		/// <summary>
		/// Copies every field with MemberwiseClone, then lets CloneMembers replace the password
		/// list so the clone does not share that array.
		/// </summary>
		public CredentialsConnection Clone()
		{
			CredentialsConnection result = this.MemberwiseClone() as CredentialsConnection;
			if (result != null)
			{
				// Without this step the clone and the original would hold the same PasswordList
				// array, and editing one list would change the other.
				CloneMembers(result);
			}

			return result;
		}

		/// <summary>
		/// Copies provider type, source type and connection string from the given object; a null
		/// argument leaves the entry unchanged.
		/// </summary>
		public void SetConnectionString(DataConnectionString connectionString)
		{
			if (connectionString == null)
			{
				return;
			}

			this.DataProviderType = connectionString.DataProviderType;
			this.DataSourceType = connectionString.DataSourceType;
			// Assigning through ConnectionString encrypts the value into SafeConnectionString, and
			// an empty string clears it.
			this.ConnectionString = connectionString.ConnectionString;
		}

		/// <summary>
		/// Copies private-key settings from the given object; a null argument is ignored. Key data,
		/// passphrase and override password are encrypted by their setters.
		/// </summary>
		public void SetPrivateKey(DataPrivateKey dataPrivateKey)
		{
			if (dataPrivateKey == null)
			{
				return;
			}

			this.PrivateKeyData = dataPrivateKey.PrivateKeyData;
			this.PrivateKeyFileName = dataPrivateKey.PrivateKeyFileName;
			this.PrivateKeyType = dataPrivateKey.PrivateKeyType;
			this.PrivateKeyPassPhrase = dataPrivateKey.PrivateKeyPassPhrase;
			this.PrivateKeyOverrideUsername = dataPrivateKey.PrivateKeyOverrideUsername;
			this.PrivateKeyOverridePassword = dataPrivateKey.PrivateKeyOverridePassword;

			// Prompting stays on only if requested and no passphrase was supplied: a request to
			// prompt with passphrase "x" stores false, and the same request with "" stores true.
			this.PrivateKeyPromptForPassPhrase =
				dataPrivateKey.PrivateKeyPromptForPassPhrase &&
				string.IsNullOrEmpty(dataPrivateKey.PrivateKeyPassPhrase);
		}

		/// <summary>
		/// Returning false makes XmlSerializer skip this member whenever the entry is saved.
		/// </summary>
		public bool ShouldSerializePMProUseMyAccountSettings()
		{
			return false;
		}

		public bool ShouldSerializeUseMyAccountSettings()
		{
			return false;
		}

		public bool ShouldSerializeUseMyAccountSettingsForHost()
		{
			return false;
		}

		/// <summary>
		/// Builds a new object from the current fields; ConnectionString is decrypted on read, so
		/// the result holds clear text.
		/// </summary>
		public DataConnectionString ToConnectionString()
		{
			return new DataConnectionString
			{
				DataProviderType = this.DataProviderType,
				DataSourceType = this.DataSourceType,
				ConnectionString = this.ConnectionString
			};
		}

		/// <summary>
		/// Builds a new object from the current key fields, decrypting the key data, passphrase and
		/// override password on read, with the same passphrase rule for the prompt flag as
		/// SetPrivateKey.
		/// </summary>
		public DataPrivateKey ToPrivateKey()
		{
			return new DataPrivateKey
			{
				PrivateKeyData = this.PrivateKeyData,
				PrivateKeyFileName = this.PrivateKeyFileName,
				PrivateKeyType = this.PrivateKeyType,
				PrivateKeyPassPhrase = this.PrivateKeyPassPhrase,

				PrivateKeyPromptForPassPhrase =
					this.PrivateKeyPromptForPassPhrase &&
					string.IsNullOrEmpty(this.PrivateKeyPassPhrase),

				PrivateKeyOverrideUsername = this.PrivateKeyOverrideUsername,
				PrivateKeyOverridePassword = this.PrivateKeyOverridePassword
			};
		}

		/// <summary>
		/// For private-key entries, copies the key fields from the override's credentials before
		/// running the base logic; every other type goes straight to the base implementation.
		/// </summary>
		protected internal override void DoApplyOverride(
			Connection owner,
			BaseConnectionOverride connectionOverride,
			bool applyCredentials)
		{
			// Only the PrivateKey resolver type needs the extra copy; the base call still runs
			// once for every type.
			if (this.CredentialType != CredentialResolverConnectionType.PrivateKey)
			{
				base.DoApplyOverride(owner, connectionOverride, applyCredentials);
				return;
			}

			// All three checks must pass: an override exists, it overrides credentials, and the
			// caller asked to apply them.
			if (connectionOverride != null && connectionOverride.OverrideCredential && applyCredentials)
			{
				var connection = connectionOverride.CredentialsConnection;
				if (connection != null)
				{
					// Values come from connection.Credentials and pass through this entry's
					// setters, so the secrets are re-encrypted here.
					this.PrivateKeyType = connection.Credentials.PrivateKeyType;
					this.PrivateKeyData = connection.Credentials.PrivateKeyData;
					this.PrivateKeyFileName = connection.Credentials.PrivateKeyFileName;
					this.PrivateKeyPassPhrase = connection.Credentials.PrivateKeyPassPhrase;
					// Copied as is; unlike SetPrivateKey, no check of the passphrase is applied.
					this.PrivateKeyPromptForPassPhrase = connection.Credentials.PrivateKeyPromptForPassPhrase;
					this.PrivateKeyOverrideUsername = connection.Credentials.PrivateKeyOverrideUsername;
					this.PrivateKeyOverridePassword = connection.Credentials.PrivateKeyOverridePassword;
				}
			}

			// Runs after the key fields are copied, so the base logic sees the overridden values.
			base.DoApplyOverride(owner, connectionOverride, applyCredentials);
		}

		/// <summary>
		/// Accepts a domain only for Credential connections and a non-null value; returns whether
		/// it was applied. An empty string is accepted and clears Domain.
		/// </summary>
		protected

			internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue,string subConnectionType, string domain)
		{
			if (connectionTypeValue != ConnectionType.Credential || domain == null)
			{
				return false;
			}

			this.Domain = domain;
			return true;
		}

		/// <summary>
		/// Accepts a password only for Credential connections and a non-null value; "" is accepted
		/// and clears SafePassword through the setter.
		/// </summary>
		protected

			internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue,string subConnectionType, string password)
		{
			if (connectionTypeValue != ConnectionType.Credential || password == null)
			{
				return false;
			}

			this.Password = password;
			return true;
		}

		/// <summary>
		/// Accepts a user name only for Credential connections and a non-null value, returning
		/// false otherwise so the caller knows nothing changed.
		/// </summary>
		protected

			internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue,string subConnectionType, string userName)
		{
			if (connectionTypeValue != ConnectionType.Credential || userName == null)
			{
				return false;
			}

			this.UserName = userName;
			return true;
		}

		/// <summary>
		/// Every encrypted property here uses this one key for both directions; a different return
		/// value would stop previously stored Safe values from decrypting to their original text.
		/// </summary>
		private static string GetBasicSecureKey()
		{
			return "%^&#$1cs*&blah";
		}

		/// <summary>
		/// Fixes up reference members after MemberwiseClone; only PasswordList is handled here.
		/// </summary>
		private void CloneMembers(CredentialsConnection target)
		{
			// Select and ToArray build a new array of item copies; a null list stays null because
			// of the null-conditional.
			target.PasswordList = target.PasswordList?.Select(p => p.Copy()).ToArray();
		}

	}
}
