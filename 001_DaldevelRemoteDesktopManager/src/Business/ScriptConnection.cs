/*
 * Holds the settings of a script entry: a file name or an embedded script, arguments, run options
 * and credentials. The embedded script is stored only as a compressed byte array. EmbeddedScript
 * compresses on write and decompresses on read through CompressionUtils in SharpZip mode. The
 * password is stored only in encrypted form in SafePassword. A Specified property and a
 * ShouldSerialize method keep an empty script array out of the XML, and the DoSet* overrides
 * accept values only for ConnectionType.HostSessionTool.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable()]
    public class ScriptConnection : BaseConnection
    {
        /// <summary>
        /// All strings start empty. EmbeddedScriptCompressed is left null, which
        /// ShouldSerializeEmbeddedScriptCompressed reports as nothing to write.
        /// </summary>
        public ScriptConnection()
            : base()
        {
            Arguments = String.Empty;
            Host = String.Empty;
            UserName = String.Empty;
            Domain = String.Empty;
            Password = String.Empty;
            FileName = String.Empty;
        }

        [XmlIgnore]
        public bool EmbeddedScriptCompressedSpecified
        {
            get { return this.ShouldSerializeEmbeddedScriptCompressed(); }
            set { }
        }

        [DefaultValue("")]
        public string Arguments { get; set; }

        [DefaultValue("")]
        public string Domain { get; set; }

        /// <summary>
        /// Not serialized. Each read decompresses the stored bytes again, and each write
        /// recompresses the whole string into a new array assigned to EmbeddedScriptCompressed.
        /// </summary>
        [XmlIgnore]
        public string EmbeddedScript
        {
            get { return CompressionUtils.DecompressAsString(this.EmbeddedScriptCompressed, CompressionUtilsMode.SharpZip); }
            set
            {
                bool compressed;
                this.EmbeddedScriptCompressed = CompressionUtils.CompressString(value, 0, CompressionUtilsMode.SharpZip, out compressed);
            }
        }

        /// <summary>
        /// The serialized form of EmbeddedScript, written only when it is neither null nor empty.
        /// </summary>
        public byte[] EmbeddedScriptCompressed { get; set; }

        [DefaultValue("")]
        public string FileName { get; set; }

        [DefaultValue("")]
        public string Host { get; set; }

        [DefaultValue(false)]
        public bool IsEmbeddedScript { get; set; }

        /// <summary>
        /// Not serialized. Reading decrypts SafePassword, returning empty without decrypting when
        /// nothing is stored. Null or empty input clears SafePassword.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get
            {
                if (String.IsNullOrEmpty(this.SafePassword))
                {
                    return string.Empty;
                }
                else
                {
                    return BusinessManager.EncryptionService.DecryptBasic(this.SafePassword, "0j8jLZSdQBLv9UuYOnOu");
                }

            }
            set
            {
                if (String.IsNullOrEmpty(value))
                {
                    this.SafePassword = String.Empty;
                }
                else
                {
                    this.SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, "0j8jLZSdQBLv9UuYOnOu");
                }
            }
        }

        [DefaultValue(false)]
        public bool Run64BitsMode { get; set; }

        [DefaultValue(false)]
        public bool RunAsAdministrator { get; set; }

        [DefaultValue("")]
        public string SafePassword { get; set; }

        [DefaultValue("")]
        public string UserName { get; set; }

        /// <summary>
        /// Shallow copy: the clone references the same EmbeddedScriptCompressed array. Assigning
        /// EmbeddedScript on either object gives that object a new array.
        /// </summary>
        public ScriptConnection Clone()
        {
            return this.MemberwiseClone() as ScriptConnection;
        }

        public bool ShouldSerializeEmbeddedScriptCompressed()
        {
            return !ArrayUtils.IsNullOrEmpty(this.EmbeddedScriptCompressed);
        }

        /// <summary>
        /// Clear the credential
        /// </summary>
        public override void ClearPassword()
        {
            // Runs the base clearing first, then empties this entry's encrypted password.
            base.ClearPassword();
            this.Password = String.Empty;
        }

        /// <summary>
        ///  Clear the username and the password
        /// </summary>
        public override void ClearCredential()
        {
            // After the base clearing, the user name and domain are emptied; the password is left
            // as it is here.
            base.ClearCredential();
            UserName = String.Empty;
            Domain = String.Empty;
        }
        
        /// <summary>
        /// Only ConnectionType.HostSessionTool entries take the value, and null is refused. The
        /// result reports whether the domain was applied.
        /// </summary>
        protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string domain)
        {
            if (connectionTypeValue != ConnectionType.HostSessionTool || domain == null)
            {
                return false;
            }

            this.Domain = domain;
            return true;
        }

        /// <summary>
        /// Same checks as DoSetDomain. The value is encrypted into SafePassword through the
        /// Password setter.
        /// </summary>
        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue != ConnectionType.HostSessionTool || password == null)
            {
                return false;
            }

            this.Password = password;
            return true;
        }

        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue != ConnectionType.HostSessionTool || userName == null)
            {
                return false;
            }

            this.UserName = userName;
            return true;
        }

    }
}
