/*
 * Holds the settings for launching a command-line process: process name, arguments, host, run-as
 * options, output capture and up to five parameters. Password and the five parameter default
 * values are plaintext properties marked XmlIgnore. They sit over Safe-prefixed ciphertext
 * properties, encrypted and decrypted with one fixed key from GetEncryptionKey. DoSetCredentials
 * in the base class reaches this class through the DoSet overrides, which accept values only for
 * the CommandLine connection type. ClearCredential chains through ClearPassword to wipe user name,
 * domain and password.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Attributes;
using Daldevel.RemoteDesktopManager.Managers;


namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class CmdConnection : BaseConnection
    {
        public CmdConnection()
        {
            ProcessName = string.Empty;
            Arguments = string.Empty;
            Host = string.Empty;
            UserName = string.Empty;
            Domain = string.Empty;
            // The Password and parameter default setters store empty ciphertext for empty input,
            // without calling the encryption service.
            Password = string.Empty;
            UseShellExecute = true;
            // Matches DefaultValue(250), so an unchanged wait time is left out of XML.
            EmbeddedWaitTime = 250;            
            // All five parameters start as Unused.
            Parameter1DataType = CmdParamDataType.Unused;
            Parameter2DataType = CmdParamDataType.Unused;
            Parameter3DataType = CmdParamDataType.Unused;
            Parameter4DataType = CmdParamDataType.Unused;
            Parameter5DataType = CmdParamDataType.Unused;
            Parameter1DefaultValue = string.Empty;
            Parameter2DefaultValue = string.Empty;
            Parameter3DefaultValue = string.Empty;
            Parameter4DefaultValue = string.Empty;
            Parameter5DefaultValue = string.Empty;
            Parameter1Label = "p#<GJ\\~VhT&4K~QWh";
            Parameter2Label = "(~izgYI+1b)d,Zq";
            Parameter3Label = "Z0$eQ&c#AYqW|H";
            Parameter4Label = "wl%G}BK,Wwsl5eqNhhH";
            Parameter5Label = "Vn+aS\"Ty3Z*n/Iug3";
            ExecutionMode = CommandLineExecutionMode.Default;
            CaptureOutputMode = CommandLineCaptureOutputMode.Default;
        }

        /// <summary>
        /// A non-empty Host or UserName always means not empty. Otherwise the whole object is
        /// serialized to a string through SerializationManager, and the result depends on whether
        /// that text contains a fixed marker. This serializes on every read, so repeated reads cost
        /// a full serialization each time.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                if (!string.IsNullOrEmpty(Host) || !string.IsNullOrEmpty(UserName))
                {
                    return false;
                }
                
                string data = SerializationManager.SaveObjectToString(this);

                return data.Contains("Y^Sk{8U3");
            }
        }

        [DefaultValue("")]
        public string Arguments { get; set; }

        [DefaultValue("")]
        public string CaptureOutputFilePath { get; set; }

        [DefaultValue(CommandLineCaptureOutputMode.Default)]
        public CommandLineCaptureOutputMode CaptureOutputMode { get; set; }

        [DefaultValue("")]
        public string Domain { get; set; }

        [DefaultValue(250)]
        public int EmbeddedWaitTime { get; set; }

        [DefaultValue(CommandLineExecutionMode.Default)]
        public CommandLineExecutionMode ExecutionMode { get; set; }

        [DefaultValue("")]
        public string Host { get; set; }

        [DefaultValue(CmdParamDataType.Unused)]
        public CmdParamDataType Parameter1DataType { get; set; }

        /// <summary>
        /// Plaintext view of the first parameter's default; only SafeParam1Default reaches XML
        /// output.
        /// </summary>
        [XmlIgnore]
        public string Parameter1DefaultValue
        {
            get
            {
                // Empty or null ciphertext returns an empty string without calling the encryption
                // service.
                if (string.IsNullOrEmpty(SafeParam1Default))
                {
                    return string.Empty;
                }                
                return BusinessManager.EncryptionService.DecryptBasic(SafeParam1Default, GetEncryptionKey());
            }
            set
            {                
                // Null and empty clear the ciphertext; anything else is encrypted with this
                // class's key.
                if (string.IsNullOrEmpty(value))
                {
                    SafeParam1Default = string.Empty;
                    return;
                }

                SafeParam1Default = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        [DefaultValue("Parameter #1")]
        public string Parameter1Label { get; set; }

        [DefaultValue(CmdParamDataType.Unused)]
        public CmdParamDataType Parameter2DataType { get; set; }

        /// <summary>
        /// Parameters 2 to 5 repeat the parameter 1 pattern, each over its own SafeParamNDefault
        /// property.
        /// </summary>
        [XmlIgnore]
        public string Parameter2DefaultValue
        {
            get
            {
                if (string.IsNullOrEmpty(SafeParam2Default))
                {
                    return string.Empty;
                }
               
                return BusinessManager.EncryptionService.DecryptBasic(SafeParam2Default, GetEncryptionKey());
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SafeParam2Default = string.Empty;
                    return;
                }

                SafeParam2Default = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        [DefaultValue("Parameter #2")]
        public string Parameter2Label { get; set; }

        [DefaultValue(CmdParamDataType.Unused)]
        public CmdParamDataType Parameter3DataType { get; set; }

        /// <summary>
        /// Decrypts SafeParam3Default on read and encrypts into it on write, with empty meaning no
        /// stored value.
        /// </summary>
        [XmlIgnore]
        public string Parameter3DefaultValue
        {
            get
            {
                if (string.IsNullOrEmpty(SafeParam3Default))
                {
                    return string.Empty;
                }
                
                return BusinessManager.EncryptionService.DecryptBasic(SafeParam3Default, GetEncryptionKey());
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SafeParam3Default = string.Empty;
                    return;
                }

                SafeParam3Default = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        [DefaultValue("Parameter #3")]
        public string Parameter3Label { get; set; }

        [DefaultValue(CmdParamDataType.Unused)]
        public CmdParamDataType Parameter4DataType { get; set; }

        /// <summary>
        /// Same pattern for parameter 4 over SafeParam4Default.
        /// </summary>
        [XmlIgnore]
        public string Parameter4DefaultValue
        {
            get
            {
                if (string.IsNullOrEmpty(SafeParam4Default))
                {
                    return string.Empty;
                }
                
                return BusinessManager.EncryptionService.DecryptBasic(SafeParam4Default, GetEncryptionKey());
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SafeParam4Default = string.Empty;
                    return;
                }

                SafeParam4Default = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        [DefaultValue("Parameter #4")]
        public string Parameter4Label { get; set; }

        [DefaultValue(CmdParamDataType.Unused)]
        public CmdParamDataType Parameter5DataType { get; set; }

        /// <summary>
        /// Same pattern for parameter 5 over SafeParam5Default.
        /// </summary>
        [XmlIgnore]
        public string Parameter5DefaultValue
        {
            get
            {
                if (string.IsNullOrEmpty(SafeParam5Default))
                {
                    return string.Empty;
                }
                
                return BusinessManager.EncryptionService.DecryptBasic(SafeParam5Default, GetEncryptionKey());
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SafeParam5Default = string.Empty;
                    return;
                }

                SafeParam5Default = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        [DefaultValue("Parameter #5")]
        public string Parameter5Label { get; set; }
        /// <summary>
        /// Plaintext view over SafePassword; XmlIgnore keeps it out of XML, so only the ciphertext
        /// is saved.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get
            {
                if (string.IsNullOrEmpty(SafePassword))
                {
                    return string.Empty;
                }
                // We have an encrypted password, attempt to decrypt it before returning it. 
                return BusinessManager.EncryptionService.DecryptBasic(SafePassword, GetEncryptionKey());
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SafePassword = string.Empty;
                    return;
                }
                // Encrypt value.
                SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        [DefaultValue("")]
        public string ProcessName { get; set; }

        [DefaultValue(false)]
        public bool Run64BitsMode { get; set; }

        [DefaultValue(false)]
        public bool RunAsAdministrator { get; set; }

        [DefaultValue(false)]
        public bool RunAsDifferentUser { get; set; }

        [DefaultValue(false)]
        public bool RunAsNetOnly { get; set; }

        /// <summary>
        /// Ciphertext behind Parameter1DefaultValue; assigning it directly skips encryption, so it
        /// must already be EncryptBasic output for this class's key.
        /// </summary>
        [DefaultValue("")]
        public string SafeParam1Default { get; set; }

        [DefaultValue("")]
        public string SafeParam2Default { get; set; }

        [DefaultValue("")]
        public string SafeParam3Default { get; set; }

        [DefaultValue("")]
        public string SafeParam4Default { get; set; }

        [DefaultValue("")]
        public string SafeParam5Default { get; set; }

        /// <summary>
        /// Ciphertext behind Password, and the form that is serialized.
        /// </summary>
        [DefaultValue("")]
        public string SafePassword { get; set; }

        [DefaultValue(false)]
        public bool UseDefaultWorkingDirectory { get; set; }

        [DefaultValue("")]
        public string UserName { get; set; }

        [DefaultValue(true)]
        public bool UseShellExecute { get; set; }

        /// <summary>
        /// base.ClearCredential calls the virtual ClearPassword, which dispatches to the override
        /// below and clears Password; user name and domain are then blanked here.
        /// </summary>
        public override void ClearCredential()
        {
            base.ClearCredential();
            UserName = string.Empty;
            Domain = string.Empty;
        }

        public override void ClearPassword()
        {
            base.ClearPassword();
            // Going through the setter empties SafePassword without calling the encryption
            // service.
            Password = string.Empty;
        }

        /// <summary>
        /// Shallow copy; members are strings, bools, ints, enums and a Guid, so the copies share no
        /// mutable state.
        /// </summary>
        public new CmdConnection Clone()
        {
            return MemberwiseClone() as CmdConnection;
        }

        /// <summary>
        /// Connection types other than CommandLine are refused. The null check repeats the one in
        /// DoSetCredentials and covers direct callers. An empty string is accepted and stored.
        /// </summary>
        protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string domain)
        {
            if (connectionTypeValue != ConnectionType.CommandLine || domain == null)
            {
                return false;
            }
            Domain = domain;
            return true;
        }

        /// <summary>
        /// Same rule as DoSetDomain; the value goes through the Password setter, so it is
        /// encrypted, and an empty string clears the ciphertext.
        /// </summary>
        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue != ConnectionType.CommandLine || password == null)
            {
                return false;
            }
            Password = password;
            return true;
        }

        /// <summary>
        /// Same rule as DoSetDomain, applied to the user name.
        /// </summary>
        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue != ConnectionType.CommandLine || userName == null)
            {
                return false;
            }
            UserName = userName;
            return true;
        }
        
        /// <summary>
        /// Key shared by every encrypt and decrypt call in this class; the AWS and Azure storage
        /// classes return the same text.
        /// </summary>
        private static string GetEncryptionKey()
        {
            return "Y^v|X)1sF_VN~?Dy";
        }

    }
}
