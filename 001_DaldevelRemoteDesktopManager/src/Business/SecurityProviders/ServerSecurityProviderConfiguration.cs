/*
 * Keeps a security provider's passphrase only in encrypted form. SafePassphrase holds the
 * encrypted string and is the property that gets serialized. Passphrase encrypts on set and
 * decrypts on every get, using the key from GetEncryptionKey.
 */
using Daldevel.RemoteDesktopManager.Business.Components;
using Daldevel.RemoteDesktopManager.Managers.Generated;
using System;
using System.Security;
using System.Xml.Serialization;
using System.Xml.XPath;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.SecurityProviders
{
    [Serializable]
    public class ServerSecurityProviderConfiguration
    {
#pragma warning disable 649
        [XmlIgnore]
        public SecureString Passphrase
        {
            get
            {
                // An empty stored value maps straight to an empty SecureString without calling the
                // encryption service.
                if (string.IsNullOrEmpty(this.SafePassphrase))
                {
                    return string.Empty.ToSecureString();
                }
                return Kernel.EncryptionService.DecryptBasic(this.SafePassphrase, GetEncryptionKey()).ToSecureString();
            }
            set
            {
                string unsecurePassphrase = value.FromSecureString();
                if (string.IsNullOrEmpty(unsecurePassphrase))
                {
                    this.SafePassphrase = string.Empty;
                    return;
                }
                this.SafePassphrase = Kernel.EncryptionService.EncryptBasic(unsecurePassphrase, GetEncryptionKey());
            }
        }
#pragma warning restore 649

        /// <summary>
        /// Get and set both use this key, so a value stored through Passphrase decrypts back to the
        /// same text.
        /// </summary>
        private string GetEncryptionKey()
        {
            return "daldevel";
        }

        public string SecurityProviderName { get; set; }

        public string SafePassphrase { get; set; }
    }
}
