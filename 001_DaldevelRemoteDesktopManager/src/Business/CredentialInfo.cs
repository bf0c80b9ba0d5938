/*
 * Carries one set of credentials: user name, domain and password, private key settings, a
 * one-time-code setup, and extra account details and rights. The password, key data, key override
 * password and key passphrase are held in SecureString fields. Each of these has a string property
 * that converts through StringUtils on every get and set. A lowercase-named property hands out the
 * SecureString itself, so both views share one field. IsEmpty looks at user name, domain and
 * password only, while IsEquals also compares the private key members.
 */
namespace RemoteDesktopManager.AddOn
{
    using System.Security;
    using Daldevel.Utils;

    public class CredentialInfo
    {
        /// <summary>
        /// UserName, Domain and Password are not set here, so the first two start null and the
        /// password field stays null. IsEmpty treats null as empty, but IsEquals compares with !=,
        /// so a null UserName and an empty one count as different.
        /// </summary>
        public CredentialInfo()
        {
            this.Description = string.Empty;

            this.PrivateKeyFileName = string.Empty;
            this.PrivateKeyOverrideUsername = string.Empty;
            this.PrivateKeyOverridePassword = string.Empty;
            this.PrivateKeyData = string.Empty;
            this.PrivateKeyPassPhrase = string.Empty;
            // Prompting for the passphrase is on by default, as is CanUseInsecure below;
            // PrivateKeyType is left at 0.
            this.PrivateKeyPromptForPassPhrase = true;
            this.PrivateKeyConnectionID = string.Empty;

            this.CanUseInsecure = true;
        }

        /// <summary>
        /// Backing store for Password, read and written only through StringUtils conversions.
        /// </summary>
        private SecureString password;

        private bool canUseInsecure;

        private string description;

        private string domain;

        private SecureString privateKeyDataValue;

        private string privateKeyFileName;

        private SecureString privateKeyOverridePasswordValue;

        private string privateKeyOverrideUsername;

        private bool privateKeyPromptForPassPhrase;

        private string privateKeyConnectionID;

        /// <summary>
        /// A plain int that this class does not interpret; IsEquals compares it numerically.
        /// </summary>
        private int privateKeyType;

        private SecureString privateKeyPassPhraseValue;

        private string userName;

        public bool CanUseInsecure
        {
            get
            {
                return this.canUseInsecure;
            }

            set
            {
                this.canUseInsecure = value;
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }

            set
            {
                this.description = value;
            }
        }

        public string Domain
        {
            get
            {
                return this.domain;
            }
            set
            {
                this.domain = value;
            }
        }

        /// <summary>
        /// True when Password, Domain and UserName are each null or empty. The private key,
        /// one-time-code and description members are not consulted, so a credential holding only a
        /// private key file name still counts as empty.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                if (!string.IsNullOrEmpty(this.Password))
                {
                    return false;
                }

                if (!string.IsNullOrEmpty(this.Domain))
                {
                    return false;
                }

                if (!string.IsNullOrEmpty(this.UserName))
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Each read builds a new string from the SecureString, and each write replaces the field
        /// with a new SecureString. Repeated reads, as in IsEmpty and IsEquals, convert the secret
        /// again each time.
        /// </summary>
        public string Password
        {
            get
            {
                return StringUtils.FromSecureString(this.password);
            }

            set
            {
                this.password = StringUtils.ToSecureString(value);
            }
        }

        public string PrivateKeyConnectionID
        {
            get
            {
                return this.privateKeyConnectionID;
            }

            set
            {
                this.privateKeyConnectionID = value;
            }
        }

        /// <summary>
        /// Lowercase twin of PrivateKeyData that exposes the SecureString field directly, so
        /// assigning here changes what PrivateKeyData returns. The same pairing holds for
        /// privateKeyOverridePassword and privateKeyPassPhrase.
        /// </summary>
        public SecureString privateKeyData
        {
            get
            {
                return this.privateKeyDataValue;
            }
            set
            {
                this.privateKeyDataValue = value;
            }
        }

        public string PrivateKeyData
        {
            get
            {
                return StringUtils.FromSecureString(this.privateKeyData);
            }

            set
            {
                this.privateKeyData = StringUtils.ToSecureString(value);
            }
        }

        public string PrivateKeyFileName
        {
            get
            {
                return this.privateKeyFileName;
            }

            set
            {
                this.privateKeyFileName = value;
            }
        }

        public SecureString privateKeyOverridePassword
        {
            get
            {
                return this.privateKeyOverridePasswordValue;
            }
            set
            {
                this.privateKeyOverridePasswordValue = value;
            }
        }

        public string PrivateKeyOverridePassword
        {
            get
            {
                return StringUtils.FromSecureString(this.privateKeyOverridePassword);
            }

            set
            {
                this.privateKeyOverridePassword = StringUtils.ToSecureString(value);
            }
        }

        public string PrivateKeyOverrideUsername
        {
            get
            {
                return this.privateKeyOverrideUsername;
            }

            set
            {
                this.privateKeyOverrideUsername = value;
            }
        }

        public SecureString privateKeyPassPhrase
        {
            get
            {
                return this.privateKeyPassPhraseValue;
            }
            set
            {
                this.privateKeyPassPhraseValue = value;
            }
        }

        public string PrivateKeyPassPhrase
        {
            get
            {
                return StringUtils.FromSecureString(this.privateKeyPassPhrase);
            }

            set
            {
                this.privateKeyPassPhrase = StringUtils.ToSecureString(value);
            }
        }

        public bool PrivateKeyPromptForPassPhrase
        {
            get
            {
                return this.privateKeyPromptForPassPhrase;
            }

            set
            {
                this.privateKeyPromptForPassPhrase = value;
            }
        }

        public int PrivateKeyType
        {
            get
            {
                return this.privateKeyType;
            }

            set
            {
                this.privateKeyType = value;
            }
        }

        public string UserName
        {
            get
            {
                return this.userName;
            }

            set
            {
                this.userName = value;
            }
        }

        /// <summary>
        /// With a null argument, returns true only when this instance's UserName, Domain and
        /// Password are all null or empty, ignoring the private key members. Otherwise it compares
        /// user name, domain, password and the private key members one by one with ordinal string
        /// equality, stopping at the first difference. Description, CanUseInsecure, the
        /// one-time-code members, AssociatedEmail, UPN, PrivateKeyOverrideDomain and the Can flags
        /// are not compared. Example: two instances alike except for PrivateKeyType 0 and 1 return
        /// false at that check.
        /// </summary>
        public bool IsEquals(CredentialInfo credentialInfo)
        {
            if (credentialInfo == null)
            {
                if (string.IsNullOrEmpty(this.UserName))
                {
                    if (string.IsNullOrEmpty(this.Domain))
                    {
                        if (string.IsNullOrEmpty(this.Password))
                        {
                            return true;
                        }
                    }
                }

                return false;
            }

            if (this.UserName != credentialInfo.UserName)
            {
                return false;
            }

            if (this.Domain != credentialInfo.Domain)
            {
                return false;
            }

            if (this.Password != credentialInfo.Password)
            {
                return false;
            }

            if (this.PrivateKeyOverrideUsername != credentialInfo.PrivateKeyOverrideUsername)
            {
                return false;
            }

            if (this.PrivateKeyOverridePassword != credentialInfo.PrivateKeyOverridePassword)
            {
                return false;
            }

            if (this.PrivateKeyConnectionID != credentialInfo.PrivateKeyConnectionID)
            {
                return false;
            }

            if (this.PrivateKeyType != credentialInfo.PrivateKeyType)
            {
                return false;
            }

            if (this.PrivateKeyData != credentialInfo.PrivateKeyData)
            {
                return false;
            }

            if (this.PrivateKeyFileName != credentialInfo.PrivateKeyFileName)
            {
                return false;
            }

            if (this.PrivateKeyPromptForPassPhrase != credentialInfo.PrivateKeyPromptForPassPhrase)
            {
                return false;
            }

            if (this.PrivateKeyPassPhrase != credentialInfo.PrivateKeyPassPhrase)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The one-time code that comes with the credential: a code already given (OTPCode), or
        /// the key and its settings to compute one from; the hash algorithm by name, the code size
        /// in digits.
        /// </summary>
        public string OTPCode { get; set; }

        /// <summary>
        /// Like OTPCode, these are not set by the constructor. OTPKey and the name strings start
        /// null, and OTPTimeStep and OTPCodeSize start at 0 until assigned.
        /// </summary>
        public string OTPKey { get; set; }

        public int OTPTimeStep { get; set; }

        public string OTPHashAlgorithm { get; set; }

        public int OTPCodeSize { get; set; }

        public string OTPAccountName { get; set; }

        public string OTPApplicationName { get; set; }

        /// <summary>
        /// What the resolver found beside the secrets (the account's e-mail and user principal
        /// name, the domain of a private key's own credentials) and the rights it grants on the
        /// password; the rights stay granted unless a resolver withdraws them.
        /// </summary>
        public string AssociatedEmail { get; set; }

        public string UPN { get; set; }

        public string PrivateKeyOverrideDomain { get; set; }

        /// <summary>
        /// The three Can flags start true through property initializers, which run before the
        /// constructor body; none of them affects IsEmpty or IsEquals.
        /// </summary>
        public bool CanViewPassword { get; set; } = true;

        public bool CanUsePassword { get; set; } = true;

        public bool CanCopyPassword { get; set; } = true;
    }
}
