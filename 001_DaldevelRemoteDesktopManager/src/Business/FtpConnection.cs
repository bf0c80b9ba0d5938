/*
 * Holds the settings of one FTP-family connection entry and persists them through XML
 * serialization. The constructor gives many properties the same values that their DefaultValue
 * attributes name. Each secret is exposed as a plain property marked XmlIgnore. Its getter and
 * setter pass the value through BusinessManager.EncryptionService with a class-wide key, and the
 * matching Safe* property holds the ciphertext that is actually written. SshSession and
 * TlsParameters are runtime-only objects: they are never serialized, and DisposeContent drops
 * them. The DoSet* overrides let a caller push a user name or password into this entry only for
 * the FTP, native FTP and SFTP connection types.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using Daldevel.RemoteDesktopManager.Managers;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable]
    public class FtpConnection : BaseConnection
    {
        /// <summary>
        /// Assigning string.Empty to a secret property goes through its setter, which stores an
        /// empty Safe value without calling the encryption service.
        /// </summary>
        public FtpConnection()
        {
            this.AllowCopy = true;
            this.Directory = string.Empty;
            this.Host = string.Empty;
            this.Password = string.Empty;
            this.SessionName = string.Empty;
            this.ServerCommand = string.Empty;
            this.UserName = string.Empty;
            this.OtherParams = string.Empty;
            this.PassiveMode = true;
            this.ClearCommandChannel = true;
            this.SSL = true;
            this.TLS = true;
            this.CertificatePath = String.Empty;
            this.Encryption = FtpEncryption.NoEncryption;
            this.SecurityType = FtpSecurityType.NoSecurity;
            this.AllowedSuite = FtpAllowedSuite.AllCiphers;
            this.MaxDownloadSpeed = 100;
            this.MaxUploadSpeed = 100;
            this.ProxyPassword = String.Empty;
            this.ProxyUserName = String.Empty;
            this.ProxyDomain = String.Empty;
            this.ProxyUrl = String.Empty;
            this.ProxyPort = 3128;
            this.ProxyType = FtpProxyType.Socks4;
            this.ProxyAuthentication = ProxyAuthenticationType.Basic;
            this.ProxyBypassOnLocal = false;
            this.TransferType = FtpTransferType.Binary;
            // 21 is the standard FTP control port and 22, used for FtpSshPort below, is the
            // standard SSH port.
            this.Port = 21;
            this.ScpPort = 0;
            this.PrivateKeyType = PrivateKeyType.NoKey;
            this.PrivateKeyFileName = String.Empty;
            this.PrivateKeyData = String.Empty;
            this.PrivateKeyPassPhrase = String.Empty;
            this.PrivateKeyPromptForPassPhrase = true;
            this.PrivateKeyOverrideUsername = String.Empty;
            this.PrivateKeyOverridePassword = String.Empty;
            this.UseFtpOverSsh = false;
            this.FtpSshHost = String.Empty;
            this.FtpSshPort = 22;
            this.FtpSshUserName = String.Empty;
            this.FtpSshPassword = String.Empty;
            this.FtpSshAlwaysAskForPassword = false;
            this.LocalPath = String.Empty;
            this.ShowLocalFiles = true;
            // These two hold live objects for an open session, so a new entry starts without any.
            this.TlsParameters = null;
            this.SshSession = null;
            this.Timeout = 30;
            this.CommandReplyLogEnabled = false;
            this.VerboseLevel = 0;
            this.LogPath = String.Empty;
        }

        /// <summary>
        /// XmlSerializer skips writing a property whose value equals its DefaultValue, and on load
        /// an absent element leaves the constructor value in place. The constructor value and the
        /// attribute must therefore agree, or a skipped property reloads with a different value.
        /// </summary>
        [DefaultValue(true)]
        public bool AllowCopy { get; set; }

        [DefaultValue(FtpAllowedSuite.AllCiphers)]
        public FtpAllowedSuite AllowedSuite { get; set; }

        [DefaultValue(false)]
        public bool AlwaysAskForPassword { get; set; }

        [DefaultValue(false)]
        public bool Anonymous { get; set; }

        [DefaultValue(FtpApplication.Default)]
        public FtpApplication Application { get; set; }

        [DefaultValue("")]
        public string CertificatePath { get; set; }

        [DefaultValue(true)]
        public bool ClearCommandChannel { get; set; }

        [DefaultValue(false)]
        public bool CommandReplyLogEnabled { get; set; }

        [DefaultValue("")]
        public string Directory { get; set; }

        [DefaultValue(FtpEncryption.NoEncryption)]
        public FtpEncryption Encryption { get; set; }

        [DefaultValue(false)]
        public bool FtpSshAlwaysAskForPassword { get; set; }

        [DefaultValue("")]
        public string FtpSshHost { get; set; }

        /// <summary>
        /// Only SafeFtpSshPassword reaches the XML. This getter decrypts it on every read and
        /// returns string.Empty for an empty ciphertext without calling DecryptBasic.
        /// </summary>
        [XmlIgnore]
        public string FtpSshPassword
        {
            get { return string.IsNullOrEmpty(SafeFtpSshPassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeFtpSshPassword, GetEncryptionKey()); }
            set
            {
                // Null and empty input both store an empty ciphertext, so assigning null reads
                // back as string.Empty rather than null.
                if (string.IsNullOrEmpty(value)) SafeFtpSshPassword = string.Empty;
                else SafeFtpSshPassword = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        [DefaultValue(22)]
        public int FtpSshPort { get; set; }

        [DefaultValue("")]
        public string FtpSshUserName { get; set; }

        [DefaultValue("")]
        public string Host { get; set; }

        [DefaultValue("")]
        public string LocalPath { get; set; }

        [DefaultValue(FtpLoggingLevel.Info)]
        public FtpLoggingLevel LoggingLevel { get; set; }

        [DefaultValue("")]
        public string LogPath { get; set; }

        [DefaultValue(false)]
        public bool LogToFile { get; set; }

        [DefaultValue(100)]
        public int MaxDownloadSpeed { get; set; }

        [DefaultValue(100)]
        public int MaxUploadSpeed { get; set; }

        [DefaultValue(false)]
        public bool ModeZ { get; set; }

        [DefaultValue("")]
        public string OtherParams { get; set; }

        [DefaultValue(true)]
        public bool PassiveMode { get; set; }

        /// <summary>
        /// Same encrypt-on-set, decrypt-on-get pattern as FtpSshPassword, backed by SafePassword.
        /// Each read calls DecryptBasic again.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get { return string.IsNullOrEmpty(SafePassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafePassword, GetEncryptionKey()); }
            set
            {
                if (string.IsNullOrEmpty(value)) SafePassword = string.Empty;
                else SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        [DefaultValue(21)]
        public int Port { get; set; }

        /// <summary>
        /// The key material is kept only in encrypted form in SafePrivateKeyData. Reading this
        /// property decrypts it each time.
        /// </summary>
        [XmlIgnore]
        public string PrivateKeyData
        {
            get { return string.IsNullOrEmpty(SafePrivateKeyData) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafePrivateKeyData, GetEncryptionKey()); }
            set
            {
                if (string.IsNullOrEmpty(value)) SafePrivateKeyData = string.Empty;
                else SafePrivateKeyData = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        [DefaultValue("")]
        public string PrivateKeyFileName { get; set; }

        /// <summary>
        /// Encrypted into SafePrivateKeyOverridePassword with the same key and rules as Password.
        /// </summary>
        [XmlIgnore]
        public string PrivateKeyOverridePassword
        {
            get { return string.IsNullOrEmpty(SafePrivateKeyOverridePassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafePrivateKeyOverridePassword, GetEncryptionKey()); }
            set
            {
                if (string.IsNullOrEmpty(value)) SafePrivateKeyOverridePassword = string.Empty;
                else SafePrivateKeyOverridePassword = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        [DefaultValue("")]
        public string PrivateKeyOverrideUsername { get; set; }

        /// <summary>
        /// Encrypted into SafePrivateKeyPassPhrase. SetPrivateKey and ToPrivateKey read its
        /// emptiness to decide the prompt flag.
        /// </summary>
        [XmlIgnore]
        public string PrivateKeyPassPhrase
        {
            get { return string.IsNullOrEmpty(SafePrivateKeyPassPhrase) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafePrivateKeyPassPhrase, GetEncryptionKey()); }
            set
            {
                if (string.IsNullOrEmpty(value)) SafePrivateKeyPassPhrase = string.Empty;
                else SafePrivateKeyPassPhrase = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        [DefaultValue(true)]
        public bool PrivateKeyPromptForPassPhrase { get; set; }

        [DefaultValue(PrivateKeyType.NoKey)]
        public PrivateKeyType PrivateKeyType { get; set; }

        [DefaultValue(FtpProtocol.Ftp)]
        public FtpProtocol Protocol { get; set; }

        [DefaultValue(ProxyAuthenticationType.Basic)]
        public ProxyAuthenticationType ProxyAuthentication { get; set; }

        [DefaultValue(false)]
        public bool ProxyBypassOnLocal { get; set; }

        [DefaultValue("")]
        public string ProxyDomain { get; set; }

        /// <summary>
        /// Encrypted into SafeProxyPassword with the same key and rules as Password.
        /// </summary>
        [XmlIgnore]
        public string ProxyPassword
        {
            get { return string.IsNullOrEmpty(SafeProxyPassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeProxyPassword, GetEncryptionKey()); }
            set
            {
                if (string.IsNullOrEmpty(value)) SafeProxyPassword = string.Empty;
                else SafeProxyPassword = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        [DefaultValue(3128)]
        public int ProxyPort { get; set; }

        [DefaultValue(FtpProxyType.Socks4)]
        public FtpProxyType ProxyType { get; set; }

        [DefaultValue("")]
        public string ProxyUrl { get; set; }

        [DefaultValue("")]
        public string ProxyUserName { get; set; }

        /// <summary>
        /// Ciphertext side of FtpSshPassword, and the form that is serialized. Assigning it
        /// directly bypasses encryption, so the value must already come from EncryptBasic with this
        /// class's key.
        /// </summary>
        [DefaultValue("")]
        public string SafeFtpSshPassword { get; set; }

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

        [DefaultValue(0)]
        public int ScpPort { get; set; }

        [DefaultValue(false)]
        public bool SecureTransfers { get; set; }

        [DefaultValue(FtpSecurityType.NoSecurity)]
        public FtpSecurityType SecurityType { get; set; }

        /// <summary>
        /// The command that starts the SFTP server on the host, when it isn't the default one.
        /// </summary>
        [DefaultValue("")]
        public string ServerCommand { get; set; }

        [DefaultValue("")]
        public string SessionName { get; set; }

        /// <summary>
        /// Kept only in memory: it is not encrypted and, being XmlIgnore, is not written.
        /// </summary>
        [XmlIgnore]
        public string SessionPassword { get; set; }

        [DefaultValue(false)]
        public bool ShowFilesInTreeView { get; set; }

        [DefaultValue(false)]
        public bool ShowHiddenFiles { get; set; }

        [DefaultValue(true)]
        public bool ShowLocalFiles { get; set; }

        /// <summary>
        /// Typed as object and XmlIgnore, so whatever session object is stored here never reaches
        /// the XML. DisposeContent clears it.
        /// </summary>
        [XmlIgnore]
        public object SshSession { get; set; }

        [DefaultValue(true)]
        public bool SSL { get; set; }

        [DefaultValue(30)]
        public int Timeout { get; set; }

        [DefaultValue(true)]
        public bool TLS { get; set; }

        [XmlIgnore]
        public object TlsParameters { get; set; }

        [DefaultValue(FtpTransferType.Binary)]
        public FtpTransferType TransferType { get; set; }

        [DefaultValue(false)]
        public bool UseFtpOverSsh { get; set; }

        [DefaultValue(false)]
        public bool UseLargeBuffers { get; set; }

        [DefaultValue(false)]
        public bool UseProxy { get; set; }

        [DefaultValue("")]
        public string UserName { get; set; }

        [DefaultValue(false)]
        public bool UseSshAuthenticationAgent { get; set; }

        [DefaultValue(0)]
        public int VerboseLevel { get; set; }

        /// <summary>
        /// Base clearing runs first, then the FTP user name is blanked.
        /// </summary>
        public override void ClearCredential()
        {
            base.ClearCredential();
            this.UserName = string.Empty;
        }

        /// <summary>
        /// Assigning string.Empty through the Password setter leaves SafePassword empty, so the
        /// cleared state is also what gets serialized.
        /// </summary>
        public override void ClearPassword()
        {
            base.ClearPassword();
            this.Password = string.Empty;
        }

        /// <summary>
        /// MemberwiseClone is shallow. Strings and ciphertexts are shared but immutable, whereas
        /// the SshSession and TlsParameters objects end up referenced by both the clone and the
        /// original.
        /// </summary>
        public FtpConnection Clone()
        {
            return base.MemberwiseClone() as FtpConnection;
        }

        /// <summary>
        /// A null argument leaves the entry unchanged. Otherwise each secret is re-encrypted
        /// through its setter with this class's key.
        /// </summary>
        public void SetPrivateKey(DataPrivateKey dataPrivateKey)
        {
            if (dataPrivateKey == null) return;
            this.PrivateKeyData = dataPrivateKey.PrivateKeyData;
            this.PrivateKeyFileName = dataPrivateKey.PrivateKeyFileName;
            this.PrivateKeyType = dataPrivateKey.PrivateKeyType;
            this.PrivateKeyPassPhrase = dataPrivateKey.PrivateKeyPassPhrase;
            // Prompting is kept only when the source asks for it and has no stored passphrase. For
            // example, prompt true with passphrase "x" becomes false, while prompt true with an
            // empty passphrase stays true.
            this.PrivateKeyPromptForPassPhrase = dataPrivateKey.PrivateKeyPromptForPassPhrase && String.IsNullOrEmpty(dataPrivateKey.PrivateKeyPassPhrase);
            this.PrivateKeyOverrideUsername = dataPrivateKey.PrivateKeyOverrideUsername;
            this.PrivateKeyOverridePassword = dataPrivateKey.PrivateKeyOverridePassword;
        }

        /// <summary>
        /// Builds the transfer object from the getters, so secrets leave here decrypted.
        /// </summary>
        public DataPrivateKey ToPrivateKey()
        {
            return new DataPrivateKey
            {
                PrivateKeyData = this.PrivateKeyData,
                PrivateKeyFileName = this.PrivateKeyFileName,
                PrivateKeyType = this.PrivateKeyType,
                PrivateKeyPassPhrase = this.PrivateKeyPassPhrase,
                PrivateKeyPromptForPassPhrase = this.PrivateKeyPromptForPassPhrase && String.IsNullOrEmpty(this.PrivateKeyPassPhrase),
                PrivateKeyOverrideUsername = this.PrivateKeyOverrideUsername,
                PrivateKeyOverridePassword = this.PrivateKeyOverridePassword,
            };
        }

        /// <summary>
        /// Base cleanup runs first. This method then only drops its references to the runtime
        /// session and TLS objects.
        /// </summary>
        protected internal override void DisposeContent()
        {
            base.DisposeContent();

            this.SshSession = null;
            this.TlsParameters = null;
        }

        /// <summary>
        /// Returns true only when the value was applied: the type must be Ftp, FtpNative or Sftp
        /// and the password non-null. An empty string is accepted and clears the stored password.
        /// </summary>
        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue == ConnectionType.Ftp || connectionTypeValue == ConnectionType.FtpNative || connectionTypeValue == ConnectionType.Sftp)
            {
                if (password == null) return false;
                this.Password = password;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same type and null rules as DoSetPassword, applied to UserName.
        /// </summary>
        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue == ConnectionType.Ftp || connectionTypeValue == ConnectionType.FtpNative || connectionTypeValue == ConnectionType.Sftp)
            {
                if (userName == null) return false;
                this.UserName = userName;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Every FtpConnection uses this one constant key. If it changes, the Safe values already
        /// stored are handed to DecryptBasic with a key different from the one that encrypted them.
        /// </summary>
        private static string GetEncryptionKey()
        {
            return "FTP_ENCRYPTION_KEY_PLACEHOLDER";
        }
    }
}
