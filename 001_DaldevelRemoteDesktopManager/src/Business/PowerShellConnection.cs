/*
 * Holds the saved settings of a PowerShell connection entry, read and written with XmlSerializer,
 * which honours the DefaultValue attributes, the ShouldSerialize and Specified pair and the
 * XmlIgnore marks here. Two values are kept in a stored form behind plain accessors. The embedded
 * script lives in EmbeddedScriptCompressed as GZip bytes. The password lives in SafePassword,
 * encrypted through BusinessManager.EncryptionService with the key from getKey. The DoSet
 * overrides let BaseConnection callers push a domain, user name or password, but only when the
 * connection type is PowerShell.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System;
    using System.ComponentModel;
    using Newtonsoft.Json;
    using Daldevel.RemoteDesktopManager.Managers;
    using Daldevel.RemoteDesktopManager.Utils;
    using Daldevel.RemoteDesktopManager.Utils.PowerShell;
    using Daldevel.Utils;
    using System.Xml.Serialization;

    [Serializable]
    public class PowerShellConnection : BaseConnection
    {
        #region Constructor

        /// <summary>
        /// Strings start empty rather than null, so they equal their DefaultValue("") and are left
        /// out when serialized. EmbeddedScript and Password go through their setters, so
        /// EmbeddedScriptCompressed and SafePassword get their first values here. ExecutionPolicy
        /// and ConfigurationName are not set and start as null.
        /// </summary>
        public PowerShellConnection()
        {
            Host = string.Empty;
            UserName = string.Empty;
            Domain = string.Empty;
            Password = string.Empty;
            FileName = string.Empty;
            Command = string.Empty;
            Arguments = string.Empty;
            EmbeddedScript = string.Empty;
            WorkingDirectory = string.Empty;
            NoExit = true;
            RemoteHost = string.Empty;
            ResizeWindow = true;
            Other = string.Empty;
        }
        #endregion

        #region XmlSerialization

        /// <summary>
        /// XmlSerializer checks this Specified flag to decide whether to write
        /// EmbeddedScriptCompressed. It forwards ShouldSerializeEmbeddedScriptCompressed, and the
        /// empty setter discards whatever the serializer assigns while reading.
        /// </summary>
        [XmlIgnore]
        public bool EmbeddedScriptCompressedSpecified
        {
            get { return this.ShouldSerializeEmbeddedScriptCompressed(); }
            set
            {
            }
        }
        #endregion

        #region RDPSerializable

        [System.ComponentModel.DefaultValue("")]
        public string Arguments { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Command { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string ConfigurationName { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool Debug { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Domain { get; set; }

        /// <summary>
        /// True only when ArrayUtils.IsNullOrEmpty reports that the compressed bytes hold data.
        /// </summary>
        public bool ShouldSerializeEmbeddedScriptCompressed()
        {
            return (Daldevel.Utils.ArrayUtils.IsNullOrEmpty(this.EmbeddedScriptCompressed) == false);
        }

        /// <summary>
        /// Not serialized itself. Every read runs a GZip decompression of EmbeddedScriptCompressed,
        /// and every write recompresses the whole text.
        /// </summary>
        [XmlIgnore]
        public string EmbeddedScript
        {
            get
            {
                return Daldevel.Utils.CompressionUtils.DecompressAsString(this.EmbeddedScriptCompressed, Daldevel.Utils.CompressionUtilsMode.GZip);
            }
            set
            {
                // The out flag from CompressString is discarded; only the returned bytes are
                // stored.
                this.EmbeddedScriptCompressed = Daldevel.Utils.CompressionUtils.CompressString(value, 0, Daldevel.Utils.CompressionUtilsMode.GZip, out bool dummy);
            }
        }

        public byte[] EmbeddedScriptCompressed { get; set; }

        [System.ComponentModel.DefaultValue(PowerShellExecutionMode.Default)]
        public PowerShellExecutionMode ExecutionMode { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string ExecutionPolicy { get; set; }

        /// <summary>
        /// Turns the free-text ExecutionPolicy into the enum and falls back to Default for anything
        /// it cannot map.
        /// </summary>
        [XmlIgnore]
        public PowerShellExecutionPolicy ExecutionPolicyValue
        {
            get
            {
                try
                {
                    // Parsing ignores case and also accepts numeric strings. A null, empty or
                    // unknown name throws and lands in the catch, so a fresh instance, whose
                    // ExecutionPolicy is null, yields Default.
                    PowerShellExecutionPolicy executionPolicy = (PowerShellExecutionPolicy)Enum.Parse(typeof(PowerShellExecutionPolicy), this.ExecutionPolicy, true);

                    // Rejects numeric strings such as "99" that parse to a value with no named
                    // member; an accepted string is parsed a second time for the returned value.
                    if (Enum.IsDefined(typeof(PowerShellExecutionPolicy), executionPolicy))
                    {
                        return (PowerShellExecutionPolicy)Enum.Parse(typeof(PowerShellExecutionPolicy), this.ExecutionPolicy, true);
                    }
                    else
                    {
                        return PowerShellExecutionPolicy.Default;
                    }
                }
                catch
                {
                    return PowerShellExecutionPolicy.Default;
                }
            }
        }

        [System.ComponentModel.DefaultValue("")]
        public string FileName { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Host { get; set; }

        [System.ComponentModel.DefaultValue(PowerShellInputFormat.Text)]
        public PowerShellInputFormat InputFormat { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool IsEmbeddedScript { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool LoadRDMCmdLet { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool NoExit { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool NoLogo { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool NonInteractive { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool NoProfile { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Other { get; set; }

        [System.ComponentModel.DefaultValue(PowerShellInputFormat.Text)]
        public PowerShellInputFormat OutputFormat { get; set; }

        /// <summary>
        /// Plain-text view of SafePassword, not serialized. An empty SafePassword returns empty
        /// without calling the decryptor, and assigning null or empty stores empty without
        /// encrypting.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public string Password
        {
            get
            {
                if (string.IsNullOrEmpty(this.SafePassword))
                {
                    return string.Empty;
                }
                else
                {
                    return BusinessManager.EncryptionService.DecryptBasic(this.SafePassword, getKey());
                }
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.SafePassword = string.Empty;
                }
                else
                {
                    this.SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, getKey());
                }
            }
        }

        [System.ComponentModel.DefaultValue(0)]
        public int Port { get; set; }

        [System.ComponentModel.DefaultValue(PowerShellMode.Default)]
        public PowerShellMode PowerShellMode { get; set; }

        [System.ComponentModel.DefaultValue(PowerShellRemoteConsoleConnectionMode.ComputerName)]
        public PowerShellRemoteConsoleConnectionMode RemoteConsoleConnectionMode { get; set; }

        /// <summary>
        /// Never saved: XmlIgnore keeps it out of serialized data, and the constructor resets it to
        /// empty.
        /// </summary>
        [XmlIgnore]
        public string RemoteHost { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool ResizeWindow { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool Run64BitsMode { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool RunAsAdministrator { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool RunAsDifferentUser { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string SafePassword { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool Sta { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string UserName { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool UseSessionCredentials { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool UseSSL { get; set; }

        [System.ComponentModel.DefaultValue(PowerShellVersion.Default)]
        public PowerShellVersion Version { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string WorkingDirectory { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone shares reference members such as the
        /// EmbeddedScriptCompressed array.
        /// </summary>
        public PowerShellConnection Clone()
        {
            return this.MemberwiseClone() as PowerShellConnection;
        }
        #endregion

        /// <summary>
        /// Returns false and changes nothing for any type other than ConnectionType.PowerShell or
        /// for a null domain. An empty string is accepted and stored.
        /// </summary>
        protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string domain)
        {
            if (connectionTypeValue != ConnectionType.PowerShell || domain == null)
            {
                return false;
            }

            this.Domain = domain;
            return true;
        }

        /// <summary>
        /// Same guard as DoSetDomain. The value passes through the Password setter, so it ends up
        /// encrypted in SafePassword, and an empty string clears it.
        /// </summary>
        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue != ConnectionType.PowerShell || password == null)
            {
                return false;
            }

            this.Password = password;
            return true;
        }

        /// <summary>
        /// Same guard and empty-string handling as DoSetDomain, applied to UserName.
        /// </summary>
        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue != ConnectionType.PowerShell || userName == null)
            {
                return false;
            }

            this.UserName = userName;
            return true;
        }

        /// <summary>
        /// Shared by the Password getter and setter, so encryption and decryption use the same key.
        /// </summary>
        private static string getKey()
        {
            return "POWERSHELL_KEY_PLACEHOLDER";
        }
    }
}
