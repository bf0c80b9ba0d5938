/*
 * Holds one connection's credential override settings. The password is stored only as encrypted
 * text in SafePassword: the Password property encrypts on set and decrypts on get through
 * BusinessManager.EncryptionService, using the key from GetPasswordKey.
 */
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialOverrideData
    {
        /// <summary>
        /// Every string property starts empty rather than null, while Credentials stays null and
        /// OverrideCredential stays false.
        /// </summary>
        public CredentialOverrideData()
        {
            UserName = string.Empty;
			Domain = string.Empty;
			Password = string.Empty;
            CredentialConnectionID = string.Empty;
            PersonalCredentialConnectionID = string.Empty;
            CredentialConnectionGroup = string.Empty;
            CredentialDynamicDescription = string.Empty;
            CredentialDynamicValue = string.Empty;
        }
        public string CredentialConnectionGroup { get; set; }
        public string CredentialConnectionID { get; set; }
        public string CredentialDynamicDescription { get; set; }
        public string CredentialDynamicValue { get; set; }
        public CredentialsConnection Credentials { get; set; }
        public string Domain { get; set; }
        public bool OverrideCredential { get; set; }
        public string Password
        {
            get
            {
                // An empty stored value is returned as empty without calling the decryptor.
                if (string.IsNullOrEmpty(SafePassword))
                    return string.Empty;
                return BusinessManager.EncryptionService.DecryptBasic(SafePassword, GetPasswordKey());
            }
            set
            {
                // Null or empty input clears the stored text instead of encrypting it, so the
                // getter then returns empty.
                if (string.IsNullOrEmpty(value))
                {
                    SafePassword = string.Empty;
                    return;
                }

				SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, GetPasswordKey());
            }
        }
        public string PersonalCredentialConnectionID { get; set; }

        // Encrypt text stockage only
        public string SafePassword { get; set; }
        public string UserName { get; set; }

        /// <summary>
        /// Both accessors call this, so the setter and the getter use the same key.
        /// </summary>
        private static string GetPasswordKey()
        {
            return A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(897678);
        }
    }
}
