/*
 * Adds to the credential entry the settings of further vault kinds: plain identifiers, names and
 * addresses, yes/no switches and mode choices, all serialized as they stand. Each secret is a
 * pair: a clear accessor marked XmlIgnore, so XmlSerializer never writes it, and a "Safe" string
 * that holds the ciphertext and is the member that gets saved. Reading the clear accessor decrypts
 * the Safe string through DecryptSafe, and assigning it encrypts through EncryptSafe, so the class
 * itself keeps no clear copy. Both helpers call the shared encryption service with the key from
 * GetBasicSecureKey and map empty input to empty output.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	using System.ComponentModel;
	using System.Xml.Serialization;
	using Daldevel.RemoteDesktopManager.Business.SecretServer;

	/// <summary>
	/// The settings of the other vault kinds a credential entry can read from. As in the rest of the
	/// class, each secret is kept only in its "Safe" form (encrypted with the entry key) and read
	/// back in clear through its plain accessor.
	/// </summary>
	public partial class CredentialsConnection
	{
		/// <summary>Cleared when a resolver says its secret may not be copied.</summary>
		[XmlIgnore]
		public bool CanCopyPassword { get; set; } = true;

		/// <summary>
		/// Every string here pairs DefaultValue("") with an empty initializer. XmlSerializer leaves
		/// out an element whose value equals the default, and when reading, a missing element
		/// leaves the property at its initializer, so an unset field comes back as an empty string,
		/// not null.
		/// </summary>
		[DefaultValue("")]
		public string APIID { get; set; } = string.Empty;

		[DefaultValue("")]
		public string BitwardenAccountId { get; set; } = string.Empty;

		[DefaultValue("")]
		public string BitwardenClientID { get; set; } = string.Empty;

		[DefaultValue("")]
		public string BitwardenCustomUrl { get; set; } = string.Empty;

		[DefaultValue("")]
		public string BitwardenEmail { get; set; } = string.Empty;

		[DefaultValue("")]
		public string CentrifyAccountID { get; set; } = string.Empty;

		[DefaultValue("")]
		public string CentrifyTenantURL { get; set; } = string.Empty;

		[DefaultValue("")]
		public string CentrifyUsername { get; set; } = string.Empty;

		[DefaultValue("")]
		public string ClientID { get; set; } = string.Empty;

		[DefaultValue("")]
		public string CyberArkAAMConnectionID { get; set; } = string.Empty;

		[DefaultValue("")]
		public string CyberArkAccountID { get; set; } = string.Empty;

		[DefaultValue("")]
		public string CyberArkRSASecurIDConnectionID { get; set; } = string.Empty;

		[DefaultValue("")]
		public string CyberArkTicketingSystem { get; set; } = string.Empty;

		[DefaultValue("")]
		public string DaldevelHubEntryID { get; set; } = string.Empty;

		[DefaultValue("")]
		public string DaldevelHubServer { get; set; } = string.Empty;

		[DefaultValue("")]
		public string DaldevelHubUsername { get; set; } = string.Empty;

		[DefaultValue("")]
		public string DaldevelHubVaultID { get; set; } = string.Empty;

		[DefaultValue("")]
		public string DPSCredentialId { get; set; } = string.Empty;

		[DefaultValue("")]
		public string DPSFilter { get; set; } = string.Empty;

		[DefaultValue("")]
		public string DpsPamCredentialID { get; set; } = string.Empty;

		[DefaultValue("")]
		public string DPSRepositoryID { get; set; } = string.Empty;

		[DefaultValue("")]
		public string DPSServer { get; set; } = string.Empty;

		[DefaultValue("")]
		public string DPSUsername { get; set; } = string.Empty;

		[DefaultValue("")]
		public string KasperskyAccountID { get; set; } = string.Empty;

		[DefaultValue("")]
		public string KasperskyCredentialID { get; set; } = string.Empty;

		[DefaultValue("")]
		public string KasperskyEmail { get; set; } = string.Empty;

		/// <summary>
		/// The keyfile path is held as plain text; only the members paired with a Safe string
		/// further down are encrypted.
		/// </summary>
		[DefaultValue("")]
		public string KeepassKeyfile { get; set; } = string.Empty;

		[DefaultValue("")]
		public string KeepassServerUsername { get; set; } = string.Empty;

		[DefaultValue("")]
		public string KeeperAccountId { get; set; } = string.Empty;

		[DefaultValue("")]
		public string KeeperEnterpriseDomain { get; set; } = string.Empty;

		[DefaultValue("")]
		public string KeeperPrivateKeyCustomFieldName { get; set; } = string.Empty;

		[DefaultValue("")]
		public string KeeperUsername { get; set; } = string.Empty;

		[DefaultValue("")]
		public string OnePasswordVaultID { get; set; } = string.Empty;

		[DefaultValue("")]
		public string OnePasswordWebDomainField { get; set; } = string.Empty;

		[DefaultValue("")]
		public string RSASecurIDUsername { get; set; } = string.Empty;

		[DefaultValue("")]
		public string SecretServerDomainField { get; set; } = string.Empty;

		[DefaultValue("")]
		public string SecretServerPasswordField { get; set; } = string.Empty;

		[DefaultValue("")]
		public string SecretServerSlug { get; set; } = string.Empty;

		[DefaultValue("")]
		public string SecretServerUsernameField { get; set; } = string.Empty;

		[DefaultValue("")]
		public string TenantID { get; set; } = string.Empty;

		/// <summary>
		/// The switches follow the same rule. Each DefaultValue(false) matches the bool's own
		/// default, so a switch that is off is omitted from the XML and reads back as off when
		/// absent.
		/// </summary>
		[DefaultValue(false)]
		public bool BitwardenAlwaysPromptForPassword { get; set; }

		[DefaultValue(false)]
		public bool BitwardenAlwaysPromptWithList { get; set; }

		[DefaultValue(false)]
		public bool BitwardenUseMyAccountSettings { get; set; }

		[DefaultValue(false)]
		public bool CentrifyAlwaysPromptWithList { get; set; }

		[DefaultValue(false)]
		public bool CentrifyUseMyAccountSettings { get; set; }

		[DefaultValue(false)]
		public bool CyberArkAlwaysPromptWithList { get; set; }

		[DefaultValue(false)]
		public bool CyberArkAppendRSASecurIDCodeToPassword { get; set; }

		[DefaultValue(false)]
		public bool CyberArkAskForReason { get; set; }

		[DefaultValue(false)]
		public bool CyberArkAskForTicket { get; set; }

		[DefaultValue(false)]
		public bool DaldevelHubAlwaysPromptWithList { get; set; }

		[DefaultValue(false)]
		public bool DaldevelHubUseMyAccountSettings { get; set; }

		[DefaultValue(false)]
		public bool DashlaneUseMyAccountSettings { get; set; }

		[DefaultValue(false)]
		public bool DPSAlwaysPromptWithList { get; set; }

		[DefaultValue(false)]
		public bool DPSPamAlwaysPromptWithList { get; set; }

		[DefaultValue(false)]
		public bool DPSPamUseMyAccountSettings { get; set; }

		[DefaultValue(false)]
		public bool DPSUseMyAccountSettings { get; set; }

		[DefaultValue(false)]
		public bool KasperskyAlwaysPromptForMasterPassword { get; set; }

		[DefaultValue(false)]
		public bool KasperskyAlwaysPromptForPassword { get; set; }

		[DefaultValue(false)]
		public bool KasperskyAlwaysPromptWithList { get; set; }

		[DefaultValue(false)]
		public bool KasperskyUseMyAccountSettings { get; set; }

		[DefaultValue(false)]
		public bool KeePassAlwaysAskPassword { get; set; }

		[DefaultValue(false)]
		public bool KeepassOpenFromUrl { get; set; }

		[DefaultValue(false)]
		public bool KeePassUseMyAccountSettings { get; set; }

		[DefaultValue(false)]
		public bool KeeperAlwaysPromptForPassword { get; set; }

		[DefaultValue(false)]
		public bool KeeperAlwaysPromptWithList { get; set; }

		[DefaultValue(false)]
		public bool KeeperUseAlternatePassword { get; set; }

		[DefaultValue(false)]
		public bool KeeperUseMyAccountSettings { get; set; }

		[DefaultValue(false)]
		public bool KeepMyPersonalCredentialInMemory { get; set; }

		[DefaultValue(false)]
		public bool LastPassUseMyAccountSettings { get; set; }

		[DefaultValue(false)]
		public bool OnePasswordUseMyAccountSettings { get; set; }

		[DefaultValue(false)]
		public bool PassPortalUseMyAccountSettings { get; set; }

		[DefaultValue(false)]
		public bool RSASecurIDUseMyAccountSettings { get; set; }

		[DefaultValue(false)]
		public bool SecretServerAlwaysAskPassword { get; set; }

		[DefaultValue(false)]
		public bool SecretServerSearchIsExactMatch { get; set; }

		[DefaultValue(false)]
		public bool SecretServerUseMyAccountSettings { get; set; }

		[DefaultValue(false)]
		public bool SecretServerUseWindowsAuthentication { get; set; }

		/// <summary>
		/// The mode enums carry no DefaultValue, so XmlSerializer writes them every time; a new
		/// entry starts each of them at the member whose value is zero.
		/// </summary>
		public BitwardenAuthenticationMode BitwardenAuthenticationMode { get; set; }

		public BitwardenHostMode BitwardenHostMode { get; set; }

		public CyberArkAuthenticationMode CyberArkAuthenticationMode { get; set; }

		public DPSMethod DPSMethod { get; set; }

		public KeePassMode KeePassMode { get; set; }

		public KeeperLoginType KeeperLoginType { get; set; }

		public KeeperPrivateKeyType KeeperPrivateKeyType { get; set; }

		public SecretServerCredentialMethod SecretServerCredentialMethod { get; set; }

		public SecretServerTwoFactorMode SecretServerTwoFactorMode { get; set; }

		/// <summary>
		/// Each read decrypts SafeAPIKey anew and each write replaces it with fresh ciphertext.
		/// Nothing is cached, so the value seen is derived from the Safe string as it stands at
		/// that moment.
		/// </summary>
		[XmlIgnore]
		public string APIKey { get { return DecryptSafe(this.SafeAPIKey); } set { this.SafeAPIKey = EncryptSafe(value); } }

		/// <summary>
		/// This is the member that is saved. Assigning it directly skips encryption, so it must
		/// already hold text made by EncryptSafe with the same key for APIKey to read back the
		/// clear value.
		/// </summary>
		[DefaultValue("")]
		public string SafeAPIKey { get; set; } = string.Empty;

		/// <summary>
		/// Only the secret half of the Bitwarden client pair is encrypted; BitwardenClientID above
		/// stays in clear.
		/// </summary>
		[XmlIgnore]
		public string BitwardenClientSecret { get { return DecryptSafe(this.SafeBitwardenClientSecret); } set { this.SafeBitwardenClientSecret = EncryptSafe(value); } }

		[DefaultValue("")]
		public string SafeBitwardenClientSecret { get; set; } = string.Empty;

		[XmlIgnore]
		public string BitwardenPassword { get { return DecryptSafe(this.SafeBitwardenPassword); } set { this.SafeBitwardenPassword = EncryptSafe(value); } }

		[DefaultValue("")]
		public string SafeBitwardenPassword { get; set; } = string.Empty;

		[XmlIgnore]
		public string CentrifyPassword { get { return DecryptSafe(this.SafeCentrifyPassword); } set { this.SafeCentrifyPassword = EncryptSafe(value); } }

		[DefaultValue("")]
		public string SafeCentrifyPassword { get; set; } = string.Empty;

		/// <summary>
		/// ClientSecret pairs with the unprefixed ClientID above, which is stored in clear.
		/// </summary>
		[XmlIgnore]
		public string ClientSecret { get { return DecryptSafe(this.SafeClientSecret); } set { this.SafeClientSecret = EncryptSafe(value); } }

		[DefaultValue("")]
		public string SafeClientSecret { get; set; } = string.Empty;

		/// <summary>
		/// The Kaspersky master password and account password are kept in separate Safe strings, so
		/// clearing one leaves the other as it is.
		/// </summary>
		[XmlIgnore]
		public string KasperskyMasterPassword { get { return DecryptSafe(this.SafeKasperskyMasterPassword); } set { this.SafeKasperskyMasterPassword = EncryptSafe(value); } }

		[DefaultValue("")]
		public string SafeKasperskyMasterPassword { get; set; } = string.Empty;

		[XmlIgnore]
		public string KasperskyPassword { get { return DecryptSafe(this.SafeKasperskyPassword); } set { this.SafeKasperskyPassword = EncryptSafe(value); } }

		[DefaultValue("")]
		public string SafeKasperskyPassword { get; set; } = string.Empty;

		/// <summary>
		/// KeePassPassword and KeepassServerPassword differ in casing and in their Safe member;
		/// each reads and writes only its own Safe string.
		/// </summary>
		[XmlIgnore]
		public string KeePassPassword { get { return DecryptSafe(this.SafeKeePassPassword); } set { this.SafeKeePassPassword = EncryptSafe(value); } }

		[DefaultValue("")]
		public string SafeKeePassPassword { get; set; } = string.Empty;

		[XmlIgnore]
		public string KeepassServerPassword { get { return DecryptSafe(this.SafeKeepassServerPassword); } set { this.SafeKeepassServerPassword = EncryptSafe(value); } }

		[DefaultValue("")]
		public string SafeKeepassServerPassword { get; set; } = string.Empty;

		[XmlIgnore]
		public string KeeperPassword { get { return DecryptSafe(this.SafeKeeperPassword); } set { this.SafeKeeperPassword = EncryptSafe(value); } }

		[DefaultValue("")]
		public string SafeKeeperPassword { get; set; } = string.Empty;

		/// <summary>
		/// A PIN is kept as a string, so leading zeros are not lost: "0042" is passed to the
		/// service as the same four characters, not as the number 42.
		/// </summary>
		[XmlIgnore]
		public string RSASecurIDPin { get { return DecryptSafe(this.SafeRSASecurIDPin); } set { this.SafeRSASecurIDPin = EncryptSafe(value); } }

		[DefaultValue("")]
		public string SafeRSASecurIDPin { get; set; } = string.Empty;

		/// <summary>
		/// Like every secret here, this reads as an empty string until something is assigned,
		/// because its Safe string starts empty.
		/// </summary>
		[XmlIgnore]
		public string SecretServerPassword { get { return DecryptSafe(this.SafeSecretServerPassword); } set { this.SafeSecretServerPassword = EncryptSafe(value); } }

		[DefaultValue("")]
		public string SafeSecretServerPassword { get; set; } = string.Empty;

		/// <summary>
		/// Turns a stored Safe string back into clear text. Null or empty input returns an empty
		/// string without calling the service, so an entry that never had the secret set reads ""
		/// rather than null; for example, a fresh entry's KeeperPassword is "" because
		/// SafeKeeperPassword starts as string.Empty.
		/// </summary>
		private static string DecryptSafe(string safe)
		{
			// GetBasicSecureKey is called on every decryption rather than kept in a field, so each
			// read uses the key it returns at that moment.
			return string.IsNullOrEmpty(safe) ? string.Empty : Managers.BusinessManager.EncryptionService.DecryptBasic(safe, GetBasicSecureKey());
		}

		/// <summary>
		/// Turns a clear secret into the text stored in a Safe member. Null or empty input stores
		/// an empty string, so assigning null or "" to any clear accessor clears the secret; that
		/// empty Safe string then equals its DefaultValue and is left out of the saved XML.
		/// </summary>
		private static string EncryptSafe(string value)
		{
			// Uses the same key source as DecryptSafe, which is what lets each clear accessor read
			// back what it wrote.
			return string.IsNullOrEmpty(value) ? string.Empty : Managers.BusinessManager.EncryptionService.EncryptBasic(value, GetBasicSecureKey());
		}
	}
}
