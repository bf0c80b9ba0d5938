/*
 * Holds the settings for an HP RGS connection as an XML-serializable object derived from
 * BaseConnection. The constructor gives most properties the value their DefaultValue attribute
 * names, so a fresh object serializes with little output. Password is not serialized. It is a view
 * that encrypts into EncryptedPassword and decrypts from it through the business encryption
 * service, using the string from MyPrivateMethod as key. UserNameFull and Properties are read-only
 * computed views: the first builds a domain-qualified, variable-expanded login, and the second
 * parses the free text in OtherProperties into key/value pairs. The DoSet overrides let
 * credentials be pushed in only when the connection type is HpRgs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class HpRGSConnection : BaseConnection
    {
        public HpRGSConnection()
        {
            OtherProperties = string.Empty;
            Server = string.Empty;
            UserName = string.Empty;
            Domain = string.Empty;
            // Assigning through the Password setter already calls the encryption service, so
            // EncryptedPassword holds the encrypted form of an empty string, not a raw empty
            // string.
            Password = string.Empty;
            // Must stay equal to the DefaultValue on Port: XmlSerializer leaves out a property
            // whose value equals its DefaultValue, and a mismatch would change what a reloaded
            // object gets.
            Port = 42966;
            EmbeddedConfiguration = string.Empty;
            ConfigFileName = string.Empty;
            MatchDisplayResolution = true;
            MatchDisplayLayout = true;
            Stereo = true;
            AudioQuality = HpRGSAudio.Medium;
            EnableClipboard = true;
            EnableUSB = true;
            EnableMic = true;
            EnableAudio = true;
            IsMenuBar = true;
            IsAutoMenubarEnabled = true;

            // The warning, dialog and error timeouts rise in that order (10000, 20000, 30000) and
            // repeat the DefaultValue attributes on the properties below.
            TimeoutWarning = 10000;
            TimeoutDialog = 20000;
            TimeoutError = 30000;
        }

        [DefaultValue(HpRGSAudio.Medium)]
        public HpRGSAudio AudioQuality { get; set; }

        public string UserNameFull
        {
            get
            {
                if (string.IsNullOrEmpty(UserName))
                {
                    return UserName;
                }
                else
                {
                    var userName = UserName;
                    if (!userName.Contains(@"\"))
                    {
                        if (!string.IsNullOrEmpty(Domain))
                        {
                            // EnsureTraillingSlash supplies the separator between domain and name;
                            // with no Domain, the bare name goes on to expansion.
                            userName = Domain.EnsureTraillingSlash() + userName;
                        }
                    }
                    // Expansion runs after the domain is joined, so variables written in Domain
                    // are expanded as well as those in UserName.
                    return BusinessManager.VariableService.ExpandVariables(userName);
                }
            }
        }
        [DefaultValue("")]
        public string ConfigFileName { get; set; }

        [DefaultValue("")]
        public string EmbeddedConfiguration { get; set; }

        [DefaultValue(true)]
        public bool EnableAudio { get; set; }

        [DefaultValue(true)]
        public bool EnableClipboard { get; set; }

        [DefaultValue(true)]
        public bool EnableMic { get; set; }

        [DefaultValue(true)]
        public bool EnableUSB { get; set; }

        [DefaultValue("")]
        public string EncryptedPassword { get; set; }

        [DefaultValue(false)]
        public bool ForceExternalApplication { get; set; }

        [DefaultValue(false)]
        public bool IsBordersEnabled { get; set; }

        [DefaultValue(true)]
        public bool IsMenuBar { get; set; }

        [DefaultValue(true)]
        public bool MatchDisplayLayout { get; set; }

        [DefaultValue(true)]
        public bool MatchDisplayResolution { get; set; }

        [DefaultValue("")]
        public string OtherProperties { get; set; }

        /// <summary>
        /// Unlike the sibling connection classes, neither accessor tests for empty, so every read
        /// and write goes through DecryptBasic or EncryptBasic.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get
            {
                return BusinessManager.EncryptionService.DecryptBasic(EncryptedPassword, MyPrivateMethod());
            }
            set
            {
                EncryptedPassword = BusinessManager.EncryptionService.EncryptBasic(value, MyPrivateMethod());
            }
        }

        [DefaultValue(42966)]
        public int Port { get; set; }

        /// <summary>
        /// Builds a new array on each read, and it is empty when OtherProperties is null or empty.
        /// Example: "a: 1\r\nb:2;c" becomes "a: 1;b:2;c" and splits into three entries. "c" has no
        /// colon and is dropped, which gives (a,1) and (b,2) after trimming.
        /// </summary>
        public KeyValuePair<string, string>[] Properties
        {
            get
            {
                var properties = new List<KeyValuePair<string, string>>();

                if (!string.IsNullOrEmpty(OtherProperties))
                {
                    // CRLF is replaced before a lone LF so that no stray carriage return stays
                    // attached to a value.
                    foreach (var otherProperty in OtherProperties.Replace("\r\n", @";").Replace("\n", @";").Split(new string[] { @";" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        if (!string.IsNullOrEmpty(otherProperty))
                        {
                            if (otherProperty.Contains(@":"))
                            {
                                var otherPropertySplit = otherProperty.Split(new string[] { @":" }, StringSplitOptions.RemoveEmptyEntries);
                                if (otherPropertySplit.Length == 2)
                                {
                                    properties.Add(new KeyValuePair<string, string>(otherPropertySplit[0].Trim(), otherPropertySplit[1].Trim()));
                                }
                            }
                        }
                    }
                }

                return properties.ToArray();
            }
        }

        [DefaultValue("")]
        public string Server { get; set; }

        [DefaultValue(false)]
        public bool ShowLoginDialog { get; set; }

        [DefaultValue(false)]
        public bool ShowSplashScreen { get; set; }

        [DefaultValue(true)]
        public bool Stereo { get; set; }

        [DefaultValue(20000)]
        public int TimeoutDialog { get; set; }

        [DefaultValue(30000)]
        public int TimeoutError { get; set; }

        [DefaultValue(10000)]
        public int TimeoutWarning { get; set; }

        [DefaultValue("")]
        public string UserName { get; set; }

        [DefaultValue("")]
        public string Domain { get; set; }

        [DefaultValue(true)]
        public bool IsAutoMenubarEnabled { get; set; }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. The properties here are strings, enums and ints,
        /// so setting a property on the clone does not change the original.
        /// </summary>
        public HpRGSConnection Clone()
        {
            var connection = MemberwiseClone() as HpRGSConnection;
            return connection;
        }

        /// <summary>
        /// The base class clears its own state first, then the setter stores the encrypted empty
        /// string.
        /// </summary>
        public override void ClearPassword()
        {
            base.ClearPassword();
            Password = string.Empty;
        }

        /// <summary>
        /// Clears user name, domain and password together, after the base class has cleared its
        /// part.
        /// </summary>
        public override void ClearCredential()
        {
            base.ClearCredential();
            UserName = string.Empty;
            Domain = string.Empty;
            Password = string.Empty;
        }

        /// <summary>
        /// Returns false and changes nothing when the type is not HpRgs or the value is null. An
        /// empty string is accepted and overwrites the stored password. owner and subConnectionType
        /// are not read.
        /// </summary>
        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue != ConnectionType.HpRgs)
            {
                return false;
            }
            if (password == null)
            {
                return false;
            }

            Password = password;
            return true;
        }

        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue != ConnectionType.HpRgs)
            {
                return false;
            }
            if (userName == null)
            {
                return false;
            }

            UserName = userName;
            return true;
        }

        protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionTypeValue, string domain)
        {
            if (connectionTypeValue != ConnectionType.HpRgs)
            {
                return false;
            }
            if (domain == null)
            {
                return false;
            }

            Domain = domain;
            return true;
        }

        /// <summary>
        /// Supplies the key string for both EncryptBasic and DecryptBasic. Values already stored in
        /// EncryptedPassword can only be read back with the same string.
        /// </summary>
        private static string MyPrivateMethod()
        {
            var s = "HPRGS_ENCRYPTION_KEY_PLACEHOLDER";
            return s;
        }
    }
}
