using System.Collections.Generic;
using System.ComponentModel;
using System.Security;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.Options
{
    /// <summary>
    /// The user preferences that the security and offline managers read from the options.
    /// </summary>
    public partial class Option
    {
        /// <summary>Shows the signed-in user's name on the data source.</summary>
        [DefaultValue(true)]
        public bool ConnectionDataUsername { get; set; } = true;

        /// <summary>Makes every entry read-only, whatever the roles allow.</summary>
        [DefaultValue(false)]
        public bool DisableAllRoleLimitation { get; set; }

        /// <summary>The hash of the offline password, kept as OfflineSafePassword.</summary>
        [XmlIgnore]
        public SecureString OfflinePassword
        {
            get => OfflineSafePassword.ToSecureString();
            set => OfflineSafePassword = value.FromSecureString();
        }

        /// <summary>The Bitwarden accounts whose second factor is remembered on this device.</summary>
        public List<string> BitwardenRememberMeList { get; set; } = new List<string>();

        /// <summary>The id this device gives the Bitwarden server.</summary>
        [DefaultValue("")]
        public string BitwardenDeviceId { get; set; } = string.Empty;

        /// <summary>Applies the security of the older versions (deny add in root...).</summary>
        [DefaultValue(false)]
        public bool UseLegacySecurity { get; set; }

        public void Save()
        {
            OptionManager.SaveOptions();
        }
    }
}
