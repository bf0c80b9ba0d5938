/*
 * XML-serializable two-factor settings for an account. Backup codes exist in two forms: the
 * private plain array, which XmlSerializer ignores, and SafeAlternateBackupCodes, with each code
 * encrypted under a fixed key, which is serialized. SetAlternateBackupCodes fills both forms.
 * After deserialization, GetAlternateBackupCodes decrypts the stored form on its first call and
 * caches the result. ToXml writes the whole object through SerializationManager.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable, XmlSerializerAssembly("Core.XmlSerializers")]
    public class TwoFactorInfo
    {
        public TwoFactorInfo()
        {
            // Reset, called next, also sets AuthenticationType to None, along with the other
            // identity fields.
            this.AuthenticationType = TwoFactorAuthenticationType.None;
            this.Reset();
        }

        [DefaultValue("")]
        public string AccountName { get; set; }

        [DefaultValue("")]
        public string AlternateBackupCodesSalt { get; set; }

        [DefaultValue(AlternateTwoFactorType.None)]
        public AlternateTwoFactorType AlternateTwoFactorType { get; set; }

        [DefaultValue(TwoFactorAuthenticationType.None)]
        public TwoFactorAuthenticationType AuthenticationType { get; set; }

        [DefaultValue("")]
        public string CountryCode { get; set; }

        [DefaultValue(DuoCapability.None)]
        public DuoCapability DuoSelectedCapability { get; set; }

        [DefaultValue("")]
        public string DuoSelectedDeviceID { get; set; }

        [DefaultValue("")]
        public string DuoTrustedDevicesToken { get; set; }

        public bool IsAvailable => this.AuthenticationType != TwoFactorAuthenticationType.None;

        [DefaultValue(false)]
        public bool IsConfigured { get; set; }

        [DefaultValue(false)]
        public bool IsDuoTrustedDevices { get; set; }

        [DefaultValue(false)]
        public bool IsPreConfigured { get; set; }

        [DefaultValue(false)]
        public bool IsTwilio { get; set; }

        [DefaultValue("")]
        public string Key { get; set; }

        /// <summary>
        /// The constructor does not assign MfaMode, so a new instance holds the enum's zero value.
        /// The attribute only controls when XmlSerializer leaves the value out.
        /// </summary>
        [DefaultValue(AzureMFAMode.Sms)]
        public AzureMFAMode MfaMode { get; set; }

        [DefaultValue("")]
        public string Phone { get; set; }

        [DefaultValue("")]
        public string PhoneExt { get; set; }

        private static string SecretKey()
        {
            return "SECRET_KEY_PLACEHOLDER";
        }

        /// <summary>
        /// The copy is shallow: both backup-code arrays are shared between the clone and the
        /// original.
        /// </summary>
        public TwoFactorInfo Clone()
        {
            return this.MemberwiseClone() as TwoFactorInfo;
        }

        /// <summary>
        /// The decrypted cache is built only while the plain array is null. If
        /// SafeAlternateBackupCodes is also null, null is returned. Once the cache is built, later
        /// assignments to SafeAlternateBackupCodes are not reflected here.
        /// </summary>
        public string[] GetAlternateBackupCodes()
        {
            if (this.alternateBackupCodes == null)
            {
                if (this.SafeAlternateBackupCodes != null)
                    this.alternateBackupCodes = this.SafeAlternateBackupCodes.Select(x => BusinessManager.EncryptionService.DecryptBasic(x, TwoFactorInfo.SecretKey())).ToArray();
            }

            return this.alternateBackupCodes;
        }

        /// <summary>
        /// Clears only the account, key, validation code, type and configured flags. Backup codes,
        /// phone, country, Duo and MFA settings are kept.
        /// </summary>
        public void Reset()
        {
            this.AccountName = string.Empty;
            this.Key = string.Empty;
            this.ValidationCode = string.Empty;
            this.AuthenticationType = TwoFactorAuthenticationType.None;
            this.IsConfigured = false;
            this.IsPreConfigured = false;
        }

        /// <summary>
        /// Null clears both forms. Otherwise each code is encrypted separately and order is
        /// preserved, so ["a","b"] becomes two encrypted strings at positions 0 and 1.
        /// </summary>
        public void SetAlternateBackupCodes(string[] value)
        {
            this.alternateBackupCodes = value;
            if (this.alternateBackupCodes == null) { this.SafeAlternateBackupCodes = null;
            }
            else
                this.SafeAlternateBackupCodes = this.alternateBackupCodes.Select(x => BusinessManager.EncryptionService.EncryptBasic(x, TwoFactorInfo.SecretKey())).ToArray();
        }

        /// <summary>
        /// The public setter lets XmlSerializer restore the encrypted codes. This encrypted form is
        /// the one that gets persisted.
        /// </summary>
        public string[] SafeAlternateBackupCodes { get; set; }
        
        public string ToXml()
        {
            return SerializationManager.SaveObjectToString(this);
        }

        [DefaultValue("")]
        public string ValidationCode { get; set; }
        /// <summary>
        /// A private field, so XmlSerializer never writes it. It is filled only by
        /// SetAlternateBackupCodes or by the lazy decryption in GetAlternateBackupCodes.
        /// </summary>
        private string[] alternateBackupCodes;
    }
}
