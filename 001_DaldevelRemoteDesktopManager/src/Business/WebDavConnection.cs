/*
 * Holds every setting of a WebDAV connection entry for XML serialization: server, directories,
 * proxy, SSH tunnel, private key and logging options. Each secret is stored only in a matching
 * Safe property written by the encryption service. The secrets are the password, proxy password,
 * SSH password, private key data, its pass phrase and the override password. The matching
 * plain-text property is left out of the XML and converts on every read and write. BaseConnection
 * overrides let credentials be set or cleared with checks on the connection type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [XmlSerializerAssembly("Core.XmlSerializers")]
    [Serializable]
    public class WebDavConnection : BaseConnection
    {
        /// <summary>
        /// Assigning empty strings through the plain setters PrivateKeyData, PrivateKeyPassPhrase
        /// and SshPassword leaves their Safe fields empty, because those setters turn empty input
        /// into an empty string without encrypting.
        /// </summary>
        public WebDavConnection()
            : base()
        {
            Directory = String.Empty;
            HomeDirectory = String.Empty;
            Host = String.Empty;
            SafePassword = String.Empty;
            UserName = String.Empty;
            OtherParams = String.Empty;
            SafeProxyPassword = String.Empty;
            ProxyHost = String.Empty;
            ProxyUserName = String.Empty;
            ProxyDomain = String.Empty;
            // These values match the DefaultValue attributes, so XmlSerializer leaves them out
            // when saving. An entry loaded without one of these elements keeps the constructor's
            // value, for example Port 80 or SshPort 22.
            Port = 80;
            ProxyPort = 0;
            ProxyType = ProxyTunnelType.Http;
            ProxyAuthentication = ProxyAuthenticationType.Basic;
            ProxyBypassOnLocal = false;
            AllowCopy = true;
            ClearCommandChannel = true;
            CertificatePath = String.Empty;
            PrivateKeyType = PrivateKeyType.NoKey;
            PrivateKeyFileName = String.Empty;
            PrivateKeyData = String.Empty;
            PrivateKeyPassPhrase = String.Empty;
            PrivateKeyUsernameOverride = String.Empty;
            PrivateKeyPromptForPassPhrase = true;
            UseWebDavOverSsh = false;
            SshHost = String.Empty;
            SshPort = 22;
            SshUserName = String.Empty;
            SshPassword = String.Empty;
            SshAlwaysAskForPassword = false;
            LocalPath = String.Empty;
            ShowLocalFiles = true;
            CommandReplyLogEnabled = false;
            VerboseLevel = 0;
            LogPath = String.Empty;
            UseSsl = false;
        }

        #region Password implementation

        [DefaultValue(true)]
        public bool AllowCopy { get; set; }

        [DefaultValue(false)]
        public bool AlwaysAskForPassword { get; set; }

        [DefaultValue(false)]
        public bool Anonymous { get; set; }

        [DefaultValue("")]
        public string CertificatePath { get; set; }

        [DefaultValue(true)]
        public bool ClearCommandChannel { get; set; }

        [DefaultValue(false)]
        public bool CommandReplyLogEnabled { get; set; }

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

        /// <summary>
        /// Each read decrypts SafePassword with this type's key. An empty SafePassword reads as an
        /// empty string without calling DecryptBasic.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get
            {
                if (string.IsNullOrEmpty(SafePassword))
                    return string.Empty;

                return BusinessManager.EncryptionService.DecryptBasic(SafePassword, __XorValue);
            }
            // Null or empty input sets SafePassword to empty rather than encrypting, and any other
            // text is stored only in encrypted form. The other secret properties below follow the
            // same pattern, each with its own Safe field.
            set
            {
                if (string.IsNullOrEmpty(value))
                    SafePassword = string.Empty;
                else
                    SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, __XorValue);
            }
        }

        [DefaultValue(80)]
        public int Port { get; set; }

        [XmlIgnore]
        public string PrivateKeyData
        {
            get
            {
                if (string.IsNullOrEmpty(SafePrivateKeyData))
                    return string.Empty;

                return BusinessManager.EncryptionService.DecryptBasic(SafePrivateKeyData, __XorValue);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    SafePrivateKeyData = string.Empty;
                else
                    SafePrivateKeyData = BusinessManager.EncryptionService.EncryptBasic(value, __XorValue);
            }
        }

        [DefaultValue("")]
        public string PrivateKeyFileName { get; set; }

        [XmlIgnore]
        public string PrivateKeyOverridePassword
        {
            get
            {
                if (string.IsNullOrEmpty(SafePrivateKeyOverridePassword))
                    return string.Empty;

                return BusinessManager.EncryptionService.DecryptBasic(SafePrivateKeyOverridePassword, __XorValue);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    SafePrivateKeyOverridePassword = string.Empty;
                else
                    SafePrivateKeyOverridePassword = BusinessManager.EncryptionService.EncryptBasic(value, __XorValue);
            }
        }

        [DefaultValue("")]
        public string PrivateKeyOverrideUsername { get; set; }

        [XmlIgnore]
        public string PrivateKeyPassPhrase
        {
            get
            {
                if (string.IsNullOrEmpty(SafePrivateKeyPassPhrase))
                    return string.Empty;

                return BusinessManager.EncryptionService.DecryptBasic(SafePrivateKeyPassPhrase, __XorValue);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    SafePrivateKeyPassPhrase = string.Empty;
                else
                    SafePrivateKeyPassPhrase = BusinessManager.EncryptionService.EncryptBasic(value, __XorValue);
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
                if (string.IsNullOrEmpty(SafeProxyPassword))
                    return string.Empty;

                return BusinessManager.EncryptionService.DecryptBasic(SafeProxyPassword, __XorValue);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    SafeProxyPassword = string.Empty;
                else
                    SafeProxyPassword = BusinessManager.EncryptionService.EncryptBasic(value, __XorValue);
            }
        }

        [DefaultValue(0)]
        public int ProxyPort { get; set; }

        [DefaultValue(ProxyTunnelType.Http)]
        public ProxyTunnelType ProxyType { get; set; }

        [DefaultValue("")]
        public string ProxyUserName { get; set; }

        /// <summary>
        /// These encrypted forms are what the XML holds. Setting one directly skips EncryptBasic,
        /// and the matching plain property later passes whatever is stored to DecryptBasic.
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

        [DefaultValue("")]
        public string SafeSshPassword { get; set; }

        [DefaultValue(false)]
        public bool SecureTransfers { get; set; }

        [DefaultValue(false)]
        public bool ShowFilesInTreeView { get; set; }

        [DefaultValue(true)]
        public bool ShowLocalFiles { get; set; }

        [DefaultValue(false)]
        public bool SshAlwaysAskForPassword { get; set; }

        [DefaultValue("")]
        public string SshHost { get; set; }

        [XmlIgnore]
        public string SshPassword
        {
            get
            {
                if (string.IsNullOrEmpty(SafeSshPassword))
                    return string.Empty;

                return BusinessManager.EncryptionService.DecryptBasic(SafeSshPassword, __XorValue);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    SafeSshPassword = string.Empty;
                else
                    SafeSshPassword = BusinessManager.EncryptionService.EncryptBasic(value, __XorValue);
            }
        }

        [DefaultValue(22)]
        public int SshPort { get; set; }

        [DefaultValue("")]
        public string SshUserName { get; set; }

        [DefaultValue(false)]
        public bool UseProxy { get; set; }

        [DefaultValue("")]
        public string UserName { get; set; }

        [DefaultValue(false)]
        public bool UseSshAuthenticationAgent { get; set; }

        [DefaultValue(false)]
        public bool UseSsl { get; set; }

        [DefaultValue(false)]
        public bool UseWebDavOverSsh { get; set; }

        [DefaultValue(0)]
        public int VerboseLevel { get; set; }

        /// <summary>
        /// Runs the base clearing first, then empties the user name kept on this type.
        /// </summary>
        public override void ClearCredential()
        {
            base.ClearCredential();

            UserName = String.Empty;
        }

        public override void ClearPassword()
        {
            // Clears through the Password setter, which sets SafePassword to empty. Other secrets
            // such as ProxyPassword, SshPassword and the private key pass phrase are left as they
            // are.
            base.ClearPassword();

            Password = String.Empty;
        }

        #endregion

        #region EqualityComparer

        public WebDavConnection Clone()
        {
            // MemberwiseClone copies each field value, so the clone keeps the same Safe strings
            // and reads back the same secrets.
            var clone = MemberwiseClone() as WebDavConnection;
            return clone;
        }

        #endregion

        public void SetPrivateKey(DataPrivateKey dataPrivateKey)
        {
            // A null key leaves every private key setting unchanged.
            if (dataPrivateKey == null)
                return;

            // Each assignment goes through the plain setters, so the key data and pass phrase are
            // encrypted into their Safe fields.
            PrivateKeyData = dataPrivateKey.PrivateKeyData;
            PrivateKeyFileName = dataPrivateKey.PrivateKeyFileName;
            PrivateKeyType = dataPrivateKey.PrivateKeyType;
            PrivateKeyPassPhrase = dataPrivateKey.PrivateKeyPassPhrase;
            // Prompting stays on only when it is requested and no pass phrase is supplied. For
            // example, prompt true with pass phrase abc gives false, and prompt true with an empty
            // pass phrase gives true. The override user name and password are not copied in.
            PrivateKeyPromptForPassPhrase = dataPrivateKey.PrivateKeyPromptForPassPhrase && string.IsNullOrEmpty(dataPrivateKey.PrivateKeyPassPhrase);
        }

        public DataPrivateKey ToPrivateKey()
        {
            // Builds a new DataPrivateKey from the decrypted plain properties. It applies the same
            // prompt rule as SetPrivateKey, so a stored pass phrase turns prompting off.
            var r = new DataPrivateKey
            {
                PrivateKeyData = PrivateKeyData,
                PrivateKeyFileName = PrivateKeyFileName,
                PrivateKeyType = PrivateKeyType,
                PrivateKeyPassPhrase = PrivateKeyPassPhrase,
                PrivateKeyPromptForPassPhrase = PrivateKeyPromptForPassPhrase && string.IsNullOrEmpty(PrivateKeyPassPhrase),
                PrivateKeyOverrideUsername = PrivateKeyOverrideUsername,
                PrivateKeyOverridePassword = PrivateKeyOverridePassword
            };

            return r;
        }

        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            // Returns false without storing anything for any connection type other than WebDav,
            // and for a null password. An empty password is accepted and clears SafePassword.
            if (connectionTypeValue != ConnectionType.WebDav)
                return false;

            if (null == password)
                return false;

            Password = password;
            return true;
        }

        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            // Uses the same checks as DoSetPassword: the user name is stored, and true returned,
            // only for WebDav and a non-null value.
            if (connectionTypeValue != ConnectionType.WebDav)
                return false;

            if (null == userName)
                return false;

            UserName = userName;
            return true;
        }

        /// <summary>
        /// One key is shared by every encrypted property of this type, for both EncryptBasic and
        /// DecryptBasic.
        /// </summary>
        private static string __XorValue
        {
            get
            {
                return "WEBDAV_XOR_KEY_PLACEHOLDER";
            }
        }
    }
}
