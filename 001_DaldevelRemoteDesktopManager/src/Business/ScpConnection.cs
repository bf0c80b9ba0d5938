/*
 * Holds the settings for an SCP file-transfer connection: host and credentials, proxy, private
 * key, local view and logging options. Five secrets exist only as encrypted Safe* strings: the
 * password, the proxy password, the private key data, the key passphrase and the key override
 * password. Each matching XmlIgnore property encrypts on set and decrypts on get with
 * BusinessManager.EncryptionService and this class's key, so only the Safe* strings are written to
 * XML. SetPrivateKey and ToPrivateKey move key settings to and from a DataPrivateKey.
 * DoSetPassword and DoSetUserName accept values only for ConnectionType.Scp.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    public class ScpConnection : BaseConnection
    {
        /// <summary>
        /// This key is passed with each EncryptBasic and DecryptBasic call in this class, so stored
        /// Safe* values are read back with the same constant they were written with.
        /// </summary>
        private const string ConnectionPasswordKey = "CONNECTION_PASSWORD_KEY_PLACEHOLDER";

        public ScpConnection()
        {
            this.ProxyUrl = string.Empty;
            this.Directory = string.Empty;
            this.HomeDirectory = string.Empty;
            this.Host = string.Empty;
            this.SafePassword = string.Empty;
            this.UserName = string.Empty;
            this.OtherParams = string.Empty;
            this.SafeProxyPassword = string.Empty;
            this.ProxyHost = string.Empty;
            this.ProxyUserName = string.Empty;
            this.ProxyDomain = string.Empty;
            // Port 22 and ProxyPort 80 match their DefaultValue attributes. XML serialization
            // therefore leaves values equal to them out and restores them from here on load.
            this.Port = 22;
            this.ProxyPort = 80;
            this.ProxyType = ProxyTunnelType.Http;
            this.ProxyAuthentication = ProxyAuthenticationType.Basic;
            this.ProxyBypassOnLocal = false;
            this.AllowCopy = true;
            this.PassiveMode = true;
            this.ClearCommandChannel = true;

            this.CertificatePath = string.Empty;
            this.PrivateKeyType = PrivateKeyType.NoKey;
            PrivateKeyFileName = string.Empty;
            // PrivateKeyData goes through its setter, so this empty value leaves
            // SafePrivateKeyData as an empty string without calling the encryption service.
            PrivateKeyData = string.Empty;
            PrivateKeyPassPhrase = string.Empty;
            // Only PrivateKeyUsernameOverride is set here. The separate PrivateKeyOverrideUsername
            // starts null, as do SafePrivateKeyData's siblings SafePrivateKeyOverridePassword and
            // its getter reads null as empty.
            PrivateKeyUsernameOverride = string.Empty;
            PrivateKeyPromptForPassPhrase = true;

            this.LocalPath = string.Empty;
            this.ShowLocalFiles = true; 
            this.LogPath = string.Empty;
            this.VerboseLevel = 0;
        }

        [DefaultValue(true)]
        public bool AllowCopy { get; set; }
        [DefaultValue(false)]
        public bool AlwaysAskForPassword { get; set; }
        [DefaultValue(false)]
        public bool Anonymous { get; set; }
        [DefaultValue("")]
        public string CertificatePath { get; set; }
        [DefaultValue("")]
        public string ProxyUrl { get; set; }
        [DefaultValue(true)]
        public bool ClearCommandChannel { get; set; }
        [DefaultValue("")]
        public string Directory { get; set; }
        [DefaultValue("")]
        public string HomeDirectory { get; set; }
        [DefaultValue("")]
        public string Host { get; set; }
        [DefaultValue("")]
        public string LocalPath { get; set; }
        [DefaultValue("")]
        public string LogPath { get; set; }
        [DefaultValue(false)]
        public bool LogToFile { get; set; }
        [DefaultValue("")]
        public string OtherParams { get; set; }
        [DefaultValue(true)]
        public bool PassiveMode { get; set; }
        /// <summary>
        /// This pattern is shared by the five secret properties. Null or empty stores an empty
        /// string; anything else is encrypted with ConnectionPasswordKey. An empty Safe* value
        /// reads back as empty without a decrypt call, so a blank never passes through the
        /// encryption service.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get
            {
                if (String.IsNullOrEmpty(SafePassword))
                { return String.Empty; }
                return BusinessManager.EncryptionService.DecryptBasic(this.SafePassword, ConnectionPasswordKey);
            }
            set
            {
                if (String.IsNullOrEmpty(value))
                { SafePassword = String.Empty; }
                else
                    SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, ConnectionPasswordKey);
            }
        }
        [DefaultValue(22)]
        public int Port { get; set; }
        /// <summary>
        /// Key material copied in by SetPrivateKey and out by ToPrivateKey; it is stored encrypted
        /// in SafePrivateKeyData.
        /// </summary>
        [XmlIgnore]
        public string PrivateKeyData
        {
            get
            {
                if (String.IsNullOrEmpty(SafePrivateKeyData))
                { return String.Empty; }
                return BusinessManager.EncryptionService.DecryptBasic(this.SafePrivateKeyData, ConnectionPasswordKey);
            }
            set
            {
                if (String.IsNullOrEmpty(value))
                { SafePrivateKeyData = String.Empty; }
                else
                    SafePrivateKeyData = BusinessManager.EncryptionService.EncryptBasic(value, ConnectionPasswordKey);
            }
        }
        [DefaultValue("")]
        public string PrivateKeyFileName { get; set; }
        /// <summary>
        /// Encrypted into SafePrivateKeyOverridePassword. ToPrivateKey copies it out, but
        /// SetPrivateKey does not set it.
        /// </summary>
        [XmlIgnore]
        public string PrivateKeyOverridePassword
        {
            get
            {
                if (String.IsNullOrEmpty(SafePrivateKeyOverridePassword))
                { return String.Empty; }
                return BusinessManager.EncryptionService.DecryptBasic(this.SafePrivateKeyOverridePassword, ConnectionPasswordKey);
            }
            set
            {
                if (String.IsNullOrEmpty(value))
                { SafePrivateKeyOverridePassword = String.Empty; }
                else
                    SafePrivateKeyOverridePassword = BusinessManager.EncryptionService.EncryptBasic(value, ConnectionPasswordKey);
            }
        }
        /// <summary>
        /// Copied out by ToPrivateKey. The similarly named PrivateKeyUsernameOverride is a separate
        /// property that ToPrivateKey does not use.
        /// </summary>
        [DefaultValue("")]
        public string PrivateKeyOverrideUsername { get; set; }
        /// <summary>
        /// Whether this is empty decides PrivateKeyPromptForPassPhrase in both SetPrivateKey and
        /// ToPrivateKey.
        /// </summary>
        [XmlIgnore]
        public string PrivateKeyPassPhrase
        {
            get
            {
                if (String.IsNullOrEmpty(SafePrivateKeyPassPhrase))
                { return String.Empty; }
                return BusinessManager.EncryptionService.DecryptBasic(this.SafePrivateKeyPassPhrase, ConnectionPasswordKey);
            }
            set
            {
                if (String.IsNullOrEmpty(value))
                { SafePrivateKeyPassPhrase = String.Empty; }
                else
                    SafePrivateKeyPassPhrase = BusinessManager.EncryptionService.EncryptBasic(value, ConnectionPasswordKey);
            }
        }
        [DefaultValue(true)]
        public bool PrivateKeyPromptForPassPhrase { get; set; }
        [DefaultValue(PrivateKeyType.NoKey)]
        public PrivateKeyType PrivateKeyType { get; set; }
        [DefaultValue("")]
        public string PrivateKeyUsernameOverride { get; set; }
        [DefaultValue(ProxyAuthenticationType.Basic)]
        public ProxyAuthenticationType ProxyAuthentication { get; set; }
        [DefaultValue(false)]
        public bool ProxyBypassOnLocal { get; set; }
        [DefaultValue("")]
        public string ProxyDomain { get; set; }
        [DefaultValue("")]
        public string ProxyHost { get; set; }

        [XmlIgnore]
        public string ProxyPassword
        {
            get
            {
                if (String.IsNullOrEmpty(SafeProxyPassword))
                { return String.Empty; }
                return BusinessManager.EncryptionService.DecryptBasic(this.SafeProxyPassword, ConnectionPasswordKey);
            }
            set
            {
                if (String.IsNullOrEmpty(value))
                { SafeProxyPassword = String.Empty; }
                else
                    SafeProxyPassword = BusinessManager.EncryptionService.EncryptBasic(value, ConnectionPasswordKey);
            }
        }
        [DefaultValue(80)]
        public int ProxyPort { get; set; }
        [DefaultValue(ProxyTunnelType.Http)]
        public ProxyTunnelType ProxyType { get; set; }
        [DefaultValue("")]
        public string ProxyUserName { get; set; }
        /// <summary>
        /// The Safe* properties are the serialized forms, and assigning them directly bypasses
        /// encryption. For the getters to decrypt them they must hold EncryptBasic output under
        /// this class's key.
        /// </summary>
        [DefaultValue("")]
        public string SafePassword { get; set; }
        [DefaultValue("")]
        public string SafePrivateKeyData { get; set; }
        [DefaultValue("")]
        public string SafePrivateKeyOverridePassword { get; set; }
        [DefaultValue("")]
        public string SafePrivateKeyPassPhrase { get; set; }
        [DefaultValue("")]
        public string SafeProxyPassword { get; set; }
        [DefaultValue(false)]
        public bool SecureTransfers { get; set; }
        [DefaultValue(false)]
        public bool ShowFilesInTreeView { get; set; }
        [DefaultValue(false)]
        public bool ShowHiddenFiles { get; set; }
        [DefaultValue(true)]
        public bool ShowLocalFiles { get; set; }
        [DefaultValue(false)]
        public bool ShowLogs { get; set; }
        [DefaultValue(false)]
        public bool UseProxy { get; set; }
        [DefaultValue("")]
        public string UserName { get; set; }
        [DefaultValue(false)]
        public bool UseSshAuthenticationAgent { get; set; }
        [DefaultValue(0)]
        public int VerboseLevel { get; set; }



        /// <summary>
        /// Runs the base clearing first, then blanks UserName, which this class declares itself.
        /// </summary>
        public override void ClearCredential()
        {
            base.ClearCredential();
            this.UserName = string.Empty;
        }

        /// <summary>
        /// Setting Password to empty stores an empty SafePassword, so no encryption call is made.
        /// </summary>
        public override void ClearPassword()
        {
            base.ClearPassword();
            this.Password = string.Empty;
        }

        /// <summary>
        /// Shallow copy via MemberwiseClone. The fields here are strings, ints, bools or enums, so
        /// the copy shares only immutable values from this class.
        /// </summary>
        public ScpConnection Clone()
        {
            return this.MemberwiseClone() as ScpConnection;
        }

        /// <summary>
        /// Copies key settings from a DataPrivateKey; a null argument leaves this connection
        /// unchanged. Values pass through the encrypting setters. The override username and
        /// password are not copied.
        /// </summary>
        public void SetPrivateKey(DataPrivateKey dataPrivateKey)
        {
            if (dataPrivateKey == null) return;

            this.PrivateKeyData = dataPrivateKey.PrivateKeyData;
            this.PrivateKeyFileName = dataPrivateKey.PrivateKeyFileName;
            this.PrivateKeyType = dataPrivateKey.PrivateKeyType;
            this.PrivateKeyPassPhrase = dataPrivateKey.PrivateKeyPassPhrase;
            // Prompting stays on only if the source asks to prompt and supplies no passphrase.
            // Prompt true with passphrase "x" gives false; prompt true with an empty passphrase
            // gives true.
            this.PrivateKeyPromptForPassPhrase = dataPrivateKey.PrivateKeyPromptForPassPhrase && (String.IsNullOrEmpty(dataPrivateKey.PrivateKeyPassPhrase));
            
        }

        /// <summary>
        /// Builds a new DataPrivateKey from the decrypted getter values, so the result holds
        /// plaintext secrets. It applies the same prompt rule as SetPrivateKey.
        /// </summary>
        public DataPrivateKey ToPrivateKey()
        {
            return new DataPrivateKey
                       {
                           PrivateKeyData = this.PrivateKeyData,
                           PrivateKeyFileName = this.PrivateKeyFileName,
                           PrivateKeyType = PrivateKeyType,
                           PrivateKeyPassPhrase = this.PrivateKeyPassPhrase,
                           PrivateKeyPromptForPassPhrase = this.PrivateKeyPromptForPassPhrase && (String.IsNullOrEmpty(this.PrivateKeyPassPhrase)), 
                           PrivateKeyOverrideUsername = this.PrivateKeyOverrideUsername,
                           PrivateKeyOverridePassword = this.PrivateKeyOverridePassword

                       };
        }

        /// <summary>
        /// Returns false and leaves the password untouched for a type other than Scp or for a null
        /// password. An empty string is accepted and clears SafePassword.
        /// </summary>
        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue != ConnectionType.Scp) return false;
            if (password == null) return false;
            this.Password = password;
            return true;
        }

        /// <summary>
        /// Same checks as DoSetPassword; an empty user name is accepted and stored as is.
        /// </summary>
        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue != ConnectionType.Scp) return false;
            if (userName == null) return false;
            this.UserName = userName;
            return true;
        }
    }
}
