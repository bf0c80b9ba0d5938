/*
 * Holds how a connection gets its credentials: a source mode, a user name, domain and password,
 * and references to other entries, in a form XmlSerializer writes. The password is stored only in
 * encrypted form in SafePassword. The Password property encrypts on set and decrypts on get with a
 * constant key, and is itself left out of the XML. IsEmpty decides from the source mode first and
 * only then looks at the stored values.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    public class CredentialModeInfo
    {
        public CredentialModeInfo()
        {
            // These start values match the DefaultValue attributes. XmlSerializer omits an element
            // equal to its default, so reading it back gives the same value.
            this.CredentialSource = CredentialSourceMode.None;
            this.AllowCredentialsToToolsAddOn = false;
            this.PromptForCredentials = false;
            this.UserName = string.Empty;
            this.Domain = string.Empty;
            this.Password = string.Empty;
            this.CredentialDynamicValue = string.Empty;
            this.CredentialConnectionID = string.Empty;
            this.CredentialDynamicDescription = string.Empty;
            this.CredentialConnectionGroup = string.Empty;
        }

        [DefaultValue(false)]
        public bool AllowCredentialsToToolsAddOn
        {
            get; set;
        }

        [DefaultValue("")]
        public string CredentialConnectionGroup
        {
            get; set;
        }

        [DefaultValue("")]
        public string CredentialConnectionID
        {
            get; set;
        }

        [DefaultValue("")]
        public string CredentialDynamicDescription
        {
            get; set;
        }

        [DefaultValue("")]
        public string CredentialDynamicValue
        {
            get; set;
        }

        [DefaultValue(CredentialSourceMode.None)]
        public CredentialSourceMode CredentialSource
        {
            get; set;
        }

        [DefaultValue("")]
        public string Domain
        {
            get; set;
        }

        /// <summary>
        /// Every read and write goes through SafePassword, and nothing decrypted is cached. If the
        /// encryption service or key changes, existing SafePassword values can no longer be
        /// decrypted.
        /// </summary>
        [XmlIgnore()]
        public string Password
        {
            get
            {
                // An empty stored value returns at once, so decryption is never called on it.
                if (string.IsNullOrEmpty(this.SafePassword))
                {
                    return string.Empty;
                }
                return Managers.BusinessManager.EncryptionService.DecryptBasic(this.SafePassword, GetEncryptionKey());
            }
            set
            {

                // Null or empty input stores an empty SafePassword instead of encrypting an empty
                // string, so the getter returns empty again.
                if (string.IsNullOrEmpty(value))
                {
                    this.SafePassword = string.Empty;
                    return;
                }

                SafePassword = Managers.BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        /// <summary>The name searched in the user's private vault when the source is a private vault credential.</summary>
        [DefaultValue("")]
        public string PrivateVaultSearchString
        {
            get; set;
        }

        [DefaultValue(false)]
        public bool PromptForCredentials
        {
            get; set;
        }

        [DefaultValue("")]
        public string SafePassword
        {
            get; set;
        }

        [DefaultValue("")]
        public string UserName
        {
            get; set;
        }

        /// <summary>
        /// Resets the source and the credential strings. AllowCredentialsToToolsAddOn,
        /// PromptForCredentials and PrivateVaultSearchString keep their values.
        /// </summary>
        public void Clear()
        {
            this.CredentialSource = CredentialSourceMode.None;
            this.UserName = string.Empty;
            this.Domain = string.Empty;
            this.Password = string.Empty;
            this.CredentialDynamicValue = string.Empty;
            this.CredentialDynamicDescription = string.Empty;
            this.CredentialConnectionID = string.Empty;
            this.CredentialConnectionGroup = string.Empty;
        }

        /// <summary>
        /// Makes a shallow copy. Every property is a string, bool or enum, so later assignments on
        /// the copy leave the original unchanged.
        /// </summary>
        public CredentialModeInfo Clone()
        {
            return MemberwiseClone() as CredentialModeInfo;
        }

        public bool IsEmpty()
        {
            if (this.CredentialSource == CredentialSourceMode.None)
                return true;

            // The listed modes count as configured without any stored values. Any other mode is
            // empty unless a user name, domain, password, prompt flag or connection ID is present.
            // For example, such a mode with only Domain set returns false. CredentialDynamicValue
            // and the group are not checked.
            switch (this.CredentialSource)
            {
                case CredentialSourceMode.Inherited:
                case CredentialSourceMode.MyDefault:
                case CredentialSourceMode.Prompt:
                case CredentialSourceMode.CurrentSession:
                case CredentialSourceMode.SameAsManagement:
                    return false;
            }

            if (!string.IsNullOrEmpty(this.UserName))
                return false;
            if (!string.IsNullOrEmpty(this.Domain))
                return false;
            if (!string.IsNullOrEmpty(this.Password))
                return false;
            if (this.PromptForCredentials)
                return false;
            if (!string.IsNullOrEmpty(this.CredentialConnectionID))
                return false;

            return true;
        }

        /// <summary>
        /// Encryption and decryption use the same key, so a SafePassword written with this key only
        /// decrypts with it.
        /// </summary>
        private static string GetEncryptionKey()
        {
            return "36B6F140-B703-45B9-8250-311F33D832AE"; // Used for basic encryption
        }
    }
}
