/*
 * Holds the user's personal sign-in details for further vault kinds: usernames, file paths, a few
 * switches and the Bitwarden and save-location choices, all stored in clear, plus secrets kept as
 * encrypted "Safe" strings. Each secret's clear accessor is marked both XmlIgnore and JsonIgnore,
 * so neither XmlSerializer nor Json.NET writes clear text; only the Safe string is saved. The
 * getter decrypts and the setter encrypts through the shared encryption service with the key from
 * this class's GetEncryptionKey. Null or empty values map to empty without calling the service.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The user's own account settings of the other vault kinds ("use my account settings" on a
    /// credential entry). As above, each secret is stored only in its encrypted "Safe" form.
    /// </summary>
    public partial class DataSourceUserSettings
    {
        /// <summary>
        /// DefaultValue only tells XmlSerializer to omit the element when the value equals Master.
        /// It does not set the starting value: with no initializer, the property starts at the enum
        /// member whose value is zero.
        /// </summary>
        [DefaultValue(BitwardenAuthenticationMode.Master)]
        public BitwardenAuthenticationMode BitwardenAuthenticationMode { get; set; }

        /// <summary>
        /// Empty default with a matching initializer: an unset field is omitted from the XML and
        /// reads back as an empty string, not null. Every string below follows the same rule.
        /// </summary>
        [DefaultValue("")]
        public string BitwardenClientID { get; set; } = string.Empty;

        [DefaultValue("")]
        public string BitwardenUsername { get; set; } = string.Empty;

        /// <summary>Where the account settings are kept when a caller asks for the default location.</summary>
        [DefaultValue(MyAccountSettingsSaveLocation.Default)]
        public MyAccountSettingsSaveLocation GlobalSaveLocation { get; set; }

        /// <summary>
        /// Off unless set; like the other false-default switches, it is omitted from the XML while
        /// off.
        /// </summary>
        [DefaultValue(false)]
        public bool CyberArkAppendRSASecurIDCodeToPassword { get; set; }

        /// <summary>
        /// A connection ID kept as a string; it is empty when none has been chosen.
        /// </summary>
        [DefaultValue("")]
        public string CyberArkRSASecurIDConnectionID { get; set; } = string.Empty;

        /// <summary>
        /// Usernames are stored in clear; only the matching passwords further down are encrypted.
        /// </summary>
        [DefaultValue("")]
        public string CentrifyUsername { get; set; } = string.Empty;

        [DefaultValue("")]
        public string LastPassUsername { get; set; } = string.Empty;

        /// <summary>
        /// Each access decrypts or encrypts, and nothing is cached. Assigning null or "" stores "",
        /// which clears the password, and the empty Safe string is then omitted from the XML by its
        /// DefaultValue.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public string CentrifyPassword { get { return string.IsNullOrEmpty(SafeCentrifyPassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeCentrifyPassword, GetEncryptionKey()); } set { SafeCentrifyPassword = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey()); } }

        /// <summary>
        /// This is the saved member. Assigning it directly skips encryption, so it must already
        /// hold ciphertext made with the key from GetEncryptionKey for CentrifyPassword to read
        /// back the clear value.
        /// </summary>
        [DefaultValue("")]
        public string SafeCentrifyPassword { get; set; } = string.Empty;

        /// <summary>
        /// Follows the same pattern as CentrifyPassword and pairs with LastPassUsername above.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public string LastPassPassword { get { return string.IsNullOrEmpty(SafeLastPassPassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeLastPassPassword, GetEncryptionKey()); } set { SafeLastPassPassword = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey()); } }

        [DefaultValue("")]
        public string SafeLastPassPassword { get; set; } = string.Empty;

        /// <summary>
        /// Only the secret half of the Bitwarden client pair is encrypted; BitwardenClientID stays
        /// in clear.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public string BitwardenClientSecret { get { return string.IsNullOrEmpty(SafeBitwardenClientSecret) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeBitwardenClientSecret, GetEncryptionKey()); } set { SafeBitwardenClientSecret = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey()); } }

        [DefaultValue("")]
        public string SafeBitwardenClientSecret { get; set; } = string.Empty;

        [XmlIgnore]
        [JsonIgnore]
        public string BitwardenPassword { get { return string.IsNullOrEmpty(SafeBitwardenPassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeBitwardenPassword, GetEncryptionKey()); } set { SafeBitwardenPassword = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey()); } }

        [DefaultValue("")]
        public string SafeBitwardenPassword { get; set; } = string.Empty;

        /// <summary>
        /// DPSUsername and DPSPamUsername are separate fields, so each can hold a different
        /// account.
        /// </summary>
        [DefaultValue("")]
        public string DPSUsername { get; set; } = string.Empty;

        [DefaultValue("")]
        public string DPSPamUsername { get; set; } = string.Empty;

        [DefaultValue("")]
        public string DashlaneUsername { get; set; } = string.Empty;

        [DefaultValue("")]
        public string HubUsername { get; set; } = string.Empty;

        [DefaultValue("")]
        public string KasperskyEmail { get; set; } = string.Empty;

        /// <summary>
        /// KeePassFilename and KeePassKeyfile are paths kept in clear; only KeePassPassword and
        /// KeePassServerPassword below are encrypted.
        /// </summary>
        [DefaultValue("")]
        public string KeePassFilename { get; set; } = string.Empty;

        [DefaultValue("")]
        public string KeePassKeyfile { get; set; } = string.Empty;

        [DefaultValue("")]
        public string KeePassServerUsername { get; set; } = string.Empty;

        [DefaultValue("")]
        public string KeeperUsername { get; set; } = string.Empty;

        [DefaultValue("")]
        public string OnePasswordUsername { get; set; } = string.Empty;

        [DefaultValue("")]
        public string PassPortalUsername { get; set; } = string.Empty;

        [DefaultValue("")]
        public string RSASecurIDUsername { get; set; } = string.Empty;

        [DefaultValue("")]
        public string SecretServerDomain { get; set; } = string.Empty;

        /// <summary>
        /// Both switches default to off and are left out of the XML while off.
        /// </summary>
        [DefaultValue(false)]
        public bool KeePassOpenFromUrl { get; set; }

        [DefaultValue(false)]
        public bool OnePasswordKeepPasswordInMemory { get; set; }

        /// <summary>
        /// DashlanePassword and DashlaneUki each have their own Safe string, so setting one leaves
        /// the other unchanged.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public string DashlanePassword { get { return string.IsNullOrEmpty(SafeDashlanePassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeDashlanePassword, GetEncryptionKey()); } set { SafeDashlanePassword = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey()); } }

        [DefaultValue("")]
        public string SafeDashlanePassword { get; set; } = string.Empty;

        /// <summary>
        /// This is treated as a secret like the passwords: it is never serialized in clear and is
        /// kept only as SafeDashlaneUki.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public string DashlaneUki { get { return string.IsNullOrEmpty(SafeDashlaneUki) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeDashlaneUki, GetEncryptionKey()); } set { SafeDashlaneUki = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey()); } }

        [DefaultValue("")]
        public string SafeDashlaneUki { get; set; } = string.Empty;

        /// <summary>
        /// The master password and the account password are separate secrets with separate Safe
        /// strings.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public string KasperskyMasterPassword { get { return string.IsNullOrEmpty(SafeKasperskyMasterPassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeKasperskyMasterPassword, GetEncryptionKey()); } set { SafeKasperskyMasterPassword = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey()); } }

        [DefaultValue("")]
        public string SafeKasperskyMasterPassword { get; set; } = string.Empty;

        [XmlIgnore]
        [JsonIgnore]
        public string KasperskyPassword { get { return string.IsNullOrEmpty(SafeKasperskyPassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeKasperskyPassword, GetEncryptionKey()); } set { SafeKasperskyPassword = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey()); } }

        [DefaultValue("")]
        public string SafeKasperskyPassword { get; set; } = string.Empty;

        /// <summary>
        /// Both KeePass secrets use the key from GetEncryptionKey but keep separate Safe strings.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public string KeePassPassword { get { return string.IsNullOrEmpty(SafeKeePassPassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeKeePassPassword, GetEncryptionKey()); } set { SafeKeePassPassword = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey()); } }

        [DefaultValue("")]
        public string SafeKeePassPassword { get; set; } = string.Empty;

        [XmlIgnore]
        [JsonIgnore]
        public string KeePassServerPassword { get { return string.IsNullOrEmpty(SafeKeePassServerPassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeKeePassServerPassword, GetEncryptionKey()); } set { SafeKeePassServerPassword = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey()); } }

        [DefaultValue("")]
        public string SafeKeePassServerPassword { get; set; } = string.Empty;

        [XmlIgnore]
        [JsonIgnore]
        public string KeeperPassword { get { return string.IsNullOrEmpty(SafeKeeperPassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeKeeperPassword, GetEncryptionKey()); } set { SafeKeeperPassword = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey()); } }

        [DefaultValue("")]
        public string SafeKeeperPassword { get; set; } = string.Empty;

        /// <summary>
        /// OnePasswordPassword and OnePasswordSecretKey are two separate secrets, each encrypted
        /// into its own Safe string.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public string OnePasswordPassword { get { return string.IsNullOrEmpty(SafeOnePasswordPassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeOnePasswordPassword, GetEncryptionKey()); } set { SafeOnePasswordPassword = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey()); } }

        [DefaultValue("")]
        public string SafeOnePasswordPassword { get; set; } = string.Empty;

        [XmlIgnore]
        [JsonIgnore]
        public string OnePasswordSecretKey { get { return string.IsNullOrEmpty(SafeOnePasswordSecretKey) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeOnePasswordSecretKey, GetEncryptionKey()); } set { SafeOnePasswordSecretKey = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey()); } }

        [DefaultValue("")]
        public string SafeOnePasswordSecretKey { get; set; } = string.Empty;

        /// <summary>
        /// Pairs with PassPortalUsername above. It stays empty until assigned, since
        /// SafePassPortalPassword starts empty.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public string PassPortalPassword { get { return string.IsNullOrEmpty(SafePassPortalPassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafePassPortalPassword, GetEncryptionKey()); } set { SafePassPortalPassword = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey()); } }

        [DefaultValue("")]
        public string SafePassPortalPassword { get; set; } = string.Empty;

        /// <summary>
        /// A PIN is kept as a string, so leading zeros are passed through unchanged: "0042" is
        /// encrypted as four characters, not as the number 42.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public string RSASecurIDPin { get { return string.IsNullOrEmpty(SafeRSASecurIDPin) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeRSASecurIDPin, GetEncryptionKey()); } set { SafeRSASecurIDPin = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey()); } }

        [DefaultValue("")]
        public string SafeRSASecurIDPin { get; set; } = string.Empty;

        /// <summary>
        /// Reads back as "" whenever SafeSecretServerPassword is null or empty, so callers get ""
        /// rather than null while no password is stored.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public string SecretServerPassword { get { return string.IsNullOrEmpty(SafeSecretServerPassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeSecretServerPassword, GetEncryptionKey()); } set { SafeSecretServerPassword = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey()); } }

        /// <summary>
        /// This is the last saved secret. Like every Safe member here, it is written to XML and
        /// JSON, while its clear accessor is not.
        /// </summary>
        [DefaultValue("")]
        public string SafeSecretServerPassword { get; set; } = string.Empty;
    }
}
