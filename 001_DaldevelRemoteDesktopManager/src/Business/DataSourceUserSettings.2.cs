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
        [DefaultValue(BitwardenAuthenticationMode.Master)]
        public BitwardenAuthenticationMode BitwardenAuthenticationMode { get; set; }

        [DefaultValue("")]
        public string BitwardenClientID { get; set; } = string.Empty;

        [DefaultValue("")]
        public string BitwardenUsername { get; set; } = string.Empty;

        /// <summary>Where the account settings are kept when a caller asks for the default location.</summary>
        [DefaultValue(MyAccountSettingsSaveLocation.Default)]
        public MyAccountSettingsSaveLocation GlobalSaveLocation { get; set; }

        [DefaultValue(false)]
        public bool CyberArkAppendRSASecurIDCodeToPassword { get; set; }

        [DefaultValue("")]
        public string CyberArkRSASecurIDConnectionID { get; set; } = string.Empty;

        [DefaultValue("")]
        public string CentrifyUsername { get; set; } = string.Empty;

        [DefaultValue("")]
        public string LastPassUsername { get; set; } = string.Empty;

        [XmlIgnore]
        [JsonIgnore]
        public string CentrifyPassword { get { return string.IsNullOrEmpty(SafeCentrifyPassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeCentrifyPassword, GetEncryptionKey()); } set { SafeCentrifyPassword = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey()); } }

        [DefaultValue("")]
        public string SafeCentrifyPassword { get; set; } = string.Empty;

        [XmlIgnore]
        [JsonIgnore]
        public string LastPassPassword { get { return string.IsNullOrEmpty(SafeLastPassPassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeLastPassPassword, GetEncryptionKey()); } set { SafeLastPassPassword = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey()); } }

        [DefaultValue("")]
        public string SafeLastPassPassword { get; set; } = string.Empty;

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
    }
}
