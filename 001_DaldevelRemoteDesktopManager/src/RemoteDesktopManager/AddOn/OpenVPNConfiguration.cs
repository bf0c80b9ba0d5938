using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace RemoteDesktopManager.AddOn
{
    /// <summary>
    /// Open VPN configuration object wrapper.
    /// </summary>
    public class OpenVPNConfiguration
    {
        #region Private members

        /// <summary>
        /// This is shared by every instance and is filled lazily by the XmlSerializer property.
        /// </summary>
        private static XmlSerializer _xmlSerializer = null;

        #endregion

        #region Constructors

        /// <summary>
        /// The parameterless constructor is required by XmlSerializer and is run before each
        /// deserialization. The values set here are therefore the fallback for any element the XML
        /// leaves out.
        /// </summary>
        public OpenVPNConfiguration()
        {
            // GoogleAuthToken and WaitTime are never serialized, so these assignments give their
            // only starting value, both on a new profile and on one loaded from XML.
            GoogleAuthToken = String.Empty;
            WaitTime = 0;
            // These match the DefaultValue("") attributes on the two title properties. The
            // serializer skips a property whose value equals its DefaultValue, so an empty title
            // is not written out, and on reading it comes back as empty because of this line. If
            // this line were removed, an empty title saved earlier would load as null.
            LoginWindowTitle = String.Empty;
            LoginWindowTitleKey = String.Empty;
            // This matches DefaultValue(true). Because a true value is not written to the XML,
            // this assignment is the only thing that makes it true again after loading. Changing
            // either this value or the attribute alone would quietly change what saved profiles
            // load as.
            UseClientMode = true;
            // Starting with an empty list means callers can add hosts without a null check. When
            // the XML has host entries, the serializer adds them to this same list.
            HostConfigurations = new List<OpenVPNConnection>();
        }

        #endregion

        #region Configuration properties members

        /// <summary>
        /// Get or set the additional OpenVPN configuration parameters
        /// </summary>
        public List<string> AdditionalParameters { get; set; }

        /// <summary>
        /// Allows connection to float.
        /// </summary>
        public bool AllowFloat { get; set; }

        /// <summary>
        /// Get or set the OpenVPN configuration auth password.
        /// </summary>
        public string AuthPasswordEncrypted { get; set; }

        /// <summary>
        /// Get or set how password failures are handled. 
        /// </summary>
        public string AuthRetry { get; set; }

        /// <summary>
        /// Get or set the OpenVPN configuration auth store credentials.
        /// </summary>
        public bool AuthStoreCredentials { get; set; }

        /// <summary>
        /// Get or set the OpenVPN configuration auth username.
        /// </summary>
        public string AuthUserName { get; set; }

        /// <summary>
        /// Get or set indicated if the configuration used a auth user and password.
        /// </summary>
        public bool AuthUserPass { get; set; }

        /// <summary>
        /// Get or set the OpenVPN configuration CA file data.
        /// </summary>
        public byte[] CAFileData { get; set; }

        /// <summary>
        /// Get or set the OpenVPN configuration CA file name.
        /// </summary>
        public string CAFileName { get; set; }

        /// <summary>
        /// Get or set the OpenVPN configuration certificate data.
        /// </summary>
        public byte[] CertFileData { get; set; }

        /// <summary>
        /// Get or set the OpenVPN configuration certificate name.
        /// </summary>
        public string CertFileName { get; set; }

        /// <summary>
        /// Get or set indicated if password should be saved.
        /// </summary>
        public bool CheckSavePassword { get; set; }

        /// <summary>
        /// Get or set the cipher used to encrypt the data channel.
        /// </summary>
        public string Cipher { get; set; }

        /// <summary>
        /// Get or set if VPN should clear Dos log prior to login.
        /// </summary>
        public bool ClearLog { get; set; }

        /// <summary>
        /// Allows Compress tunnel data using LZO compression.
        /// </summary>
        public bool CompLZO { get; set; }

        /// <summary>
        /// Get or set the configFile path.
        /// </summary>
        public string ConfigFile { get; set; }

        /// <summary>
        /// Get or set the Configuration type.
        /// </summary>
        public int ConfigType { get; set; }

        /// <summary>
        /// Get or set the configuration type.
        /// </summary>
        public int ConfigurationType { get; set; }

        /// <summary>
        /// Get or set the wait time betweent reconnection in second.
        /// </summary>
        public int ConnectRetry { get; set; }

        /// <summary>
        /// Get or set the max time to try to reconnect.
        /// </summary>
        public int ConnectRetryMax { get; set; }

        /// <summary>
        /// Prints Debbug information.
        /// </summary>
        public bool Debug { get; set; }

        /// <summary>
        /// Get or set indicates the value of --dev
        /// </summary>
        public string Device { get; set; }

        /// <summary>
        /// Get or set indicates the value of --dev-node
        /// </summary>
        public string DeviceNode { get; set; }

        /// <summary>
        /// Get or set the configuration file.
        /// </summary>
        public string ExistingConfigurationFile { get; set; }

        /// <summary>
        /// Allows Send explicit exit notification to remotes.
        /// </summary>
        public bool ExplicitExitNotify { get; set; }

        /// <summary>
        /// Get or set the Google Authenticator token.
        /// </summary>
        [XmlIgnore()]
        public string GoogleAuthToken { get; set; }

        /// <summary>
        /// Hide the connecting balloon tip.
        /// </summary>
        public bool HideConnectStatus { get; set; }

        /// <summary>
        /// Get or set the OpenVPN confifuration hosts.
        /// </summary>
        public List<OpenVPNConnection> HostConfigurations { get; set; }

        /// <summary>
        /// Get or set the HTTP proxy address.
        /// </summary>
        public string HttpProxy { get; set; }

        /// <summary>
        /// Get or set the HTTP proxy port.
        /// </summary>
        public string HttpProxyPort { get; set; }

        /// <summary>
        /// Get or set indicated if http proxy should retry to connect.
        /// </summary>
        public bool HttpProxyRetry { get; set; }

        /// <summary>
        /// Get or set the Http proxy timetyou.
        /// </summary>
        public int HttpProxyTimeout { get; set; }

        /// <summary>
        /// Get or set the OpenVPN configuration key file data.
        /// </summary>
        public byte[] KeyFileData { get; set; }

        /// <summary>
        /// Get or set the OpenVPN configuration key file name.
        /// </summary>
        public string KeyFileName { get; set; }

        /// <summary>
        /// Get or set the OpenVPN configuration key file password.
        /// </summary>
        public string KeyPasswordEncrypted { get; set; }

        /// <summary>
        /// Get or set indicated if password should be saved.
        /// </summary>
        public bool KeyStoreCredentials { get; set; }

        /// <summary>
        /// Get or set indicating killing existing connection
        /// </summary>
        public bool KillExistingSessions { get; set; }

        /// <summary>
        /// Get or set the OpenVPN configuration local port.
        /// </summary>
        public int LocalPort { get; set; }

        /// <summary>
        /// Get or set the login window title.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public string LoginWindowTitle { get; set; }

        /// <summary>
        /// Get or set the login window title key.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public string LoginWindowTitleKey { get; set; }
        
        /// <summary>
        /// Get or set mute incremental updates to silence after the counter exceeds i.
        /// </summary>
        public int Mute { get; set; }

        /// <summary>
        /// Allows Silence any replay warnings; be careful about using this since replays might indicate an ongoing attack.
        /// </summary>
        public bool MuteReplayWarnings { get; set; }

        /// <summary>
        /// Get or set the OpenVpn configuration name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Get or set the no bind option value.
        /// </summary>
        public bool NoBind { get; set; }

        /// <summary>
        /// Verifies that the peer certificate was signed with an explicit nsCertType designation of 'server'.
        /// </summary>
        public bool NSCertType { get; set; }

        /// <summary>
        /// Get or set OpenConnectionID generated on Succeed Authentication
        /// </summary>
        public string OTPConnectionID { get; set; }

        /// <summary>
        /// Get or set OTP source.
        /// </summary>
        [System.ComponentModel.DefaultValue(OpenVPNOTPSource.Prompt)]
        public OpenVPNOTPSource OTPSource { get; set; }

        /// <summary>
        /// Open VPN configuration persiste key option.
        /// </summary>
        public bool PersistKey { get; set; }

        /// <summary>
        /// Open VPN configuration persiste tun option.
        /// </summary>
        public bool PersistTun { get; set; }

        /// <summary>
        /// Get or set the OpenVPN configuration PKCS12 file data.
        /// </summary>
        public byte[] PKCS12FileData { get; set; }

        /// <summary>
        /// Get or set the OpenVPN configuration PKCS12 file name.
        /// </summary>
        public string PKCS12FileName { get; set; }

        /// <summary>
        /// Get or set the Protocol used to connect with 
        /// </summary>
        public string Protocol { get; set; }

        /// <summary>
        /// Get or set the remote random option value.
        /// </summary>
        public bool RemoteRandom { get; set; }

        /// <summary>
        /// Get or set the resolve retry option value.
        /// </summary>
        public string ResolveRetry { get; set; }

        /// <summary>
        /// Get or set the send credential timeout in seconds.
        /// </summary>
        public int SendCredentialsTimeout { get; set; }

        /// <summary>
        /// Get or set the show balloon tips option value.
        /// </summary>
        public int ShowBalloonTips { get; set; }

        /// <summary>
        /// Get or set the socks proxy value
        /// </summary>
        public string SocksProxy { get; set; }

        /// <summary>
        /// Get or set the OpenVPN configuration socks proxy port.
        /// </summary>
        public string SocksProxyPort { get; set; }

        /// <summary>
        /// Get or set the OpenVPN configuration socks proxy retry.
        /// </summary>
        public bool SocksProxyRetry { get; set; }

        /// <summary>
        /// Get or set the OpenVPN configuration TLS key 
        /// </summary>
        public string TLSKey { get; set; }

        /// <summary>
        /// Get or set the OpenVPN configuration TLS key file.
        /// </summary>
        public byte[] TLSKeyFile { get; set; }

        /// <summary>
        /// Get or set the OpenVPN configuration TLS key type.
        /// </summary>
        public int TLSType { get; set; }

        /// <summary>
        /// Get or set Two factor authenticator.
        /// </summary>
        [System.ComponentModel.DefaultValue(OpenVPNTwoFactorAuthenticatorType.Unspecified)]
        public OpenVPNTwoFactorAuthenticatorType TwoFactorAuthenticatorType { get; set; }

        /// <summary>
        /// Indicates if user name and password are store in external files (based on connection ID)
        /// </summary>
        public bool UseAuthenticationFile { get; set; }

        /// <summary>
        /// Get or set indicating that --client argument should be added (tcp or udp always be added --client with this setting activated)
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool UseClientMode { get; set; }

        /// <summary>
        /// Get or set properties indicating that configuration file path should be based on connection name
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool UseFilenameAsConfigurationFilePath { get; set; }

        /// <summary>
        /// Open VPN configuration use PKCS12 flag.
        /// </summary>
        public bool UsePKCS12 { get; set; }

        /// <summary>
        /// Set the verbose level
        /// (default=1).  Each level shows all info
        /// subsumed from previous levels.  Level 3 is recommended if
        /// you want a good summary of what's happening without
        /// being swamped by output.
        /// </summary>
        public int Verb { get; set; }

        /// <summary>
        /// Get or set expiration of temporary OpenVPN.
        /// </summary>
        [XmlIgnore()]
        public int WaitTime { get; set; }

        /// <summary>
        /// Creating an XmlSerializer for a type is expensive, so one instance is built on first use
        /// and reused by every ToXml call. This getter has no lock, so two threads arriving at once
        /// can each build an instance. Either one works, and the later assignment wins.
        /// </summary>
        private static XmlSerializer XmlSerializer
        {
            get
            {
                if (_xmlSerializer is null)
                {
                    _xmlSerializer = new XmlSerializer(typeof(OpenVPNConfiguration));
                }
                return _xmlSerializer;
            }
        }
        
        #endregion

        #region Public static methods
        
        /// <summary>
        /// Reads a profile from XML text, such as text produced by ToXml. Elements that are missing
        /// keep the values set by the parameterless constructor, for example UseClientMode stays
        /// true and HostConfigurations stays an empty list. AdditionalParameters is not set in the
        /// constructor, so it is null unless the XML has that element.
        /// </summary>
        public static OpenVPNConfiguration FromXml(string parameters)
        {
            return SerializationUtils.LoadObjectFromString<OpenVPNConfiguration>(parameters, false);
        }


        /// <summary>
        /// Writes this profile as XML and returns it as a string. Properties marked XmlIgnore,
        /// GoogleAuthToken and WaitTime, are left out, so they reset to their constructor defaults
        /// after a round trip through FromXml. Byte array properties such as CAFileData and
        /// PKCS12FileData are written as base64 text, and a null array or string produces no
        /// element.
        /// </summary>
        public string ToXml()
        {
            // The stream only needs to live until its bytes are copied out by ToArray. Disposing
            // it after that does not affect the returned string.
            using (MemoryStream ms = new MemoryStream())
            {
                XmlSerializer.Serialize(ms, this);
                // The serializer writes UTF-8 with a byte order mark by default. GetString keeps
                // that mark as a leading U+FEFF character, so the returned string may begin with
                // an invisible character ahead of the XML declaration. Code that compares or
                // parses the text strictly has to allow for it.
                return System.Text.Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        #endregion
    }
}
