/*
 * Holds the saved settings for one PuTTY-style terminal connection: SSH, telnet, proxy, tunnel,
 * private key and SSH gateway settings, persisted through XML serialization. Each secret
 * (password, passphrase, key data) has a plain-text property that is not serialized and a Safe*
 * string that is serialized. Reading or writing the plain-text property decrypts or encrypts
 * through BusinessManager.EncryptionService with one fixed key string. The DefaultValue attributes
 * and the constructor's assignments agree, so values equal to their defaults are left out of the
 * XML and come back unchanged from the constructor when the XML is read. Port forwarding lives in
 * a list that is exposed three ways: as the list, as an array for XML, and as a single first-entry
 * string.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Daldevel.RemoteDesktopManager.Managers;
    using Daldevel.Utils;

    /// <summary>
    /// The class is marked Serializable so it can also go through binary serialization. The XML
    /// settings rely on public get/set properties, DefaultValue attributes, and the
    /// *Specified/ShouldSerialize* members.
    /// </summary>
    [Serializable()]
    public class PuttyConnection : BaseConnection
    {
        /// <summary>
        /// Each value assigned here matches the property's DefaultValue attribute. XmlSerializer
        /// skips a property whose value equals its DefaultValue and leaves it untouched on read. If
        /// the constructor and the attribute disagreed, a save and reload would change the value.
        /// </summary>
        public PuttyConnection()
        {
            UseSession = true;
            // The list must be created before PortFowarding is assigned a few lines below, because
            // that setter reads PortFowardingList.Count. With the list still null, that read would
            // throw.
            this.PortFowardingList = new List<string>();
            this.SessionLoginName = string.Empty;
            this.SessionHost = string.Empty;
            this.SafePassword = string.Empty;
            this.SafeSessionPassword = string.Empty;
            // Here the list is empty and the value is empty, so the setter adds nothing. After
            // this line the list still has no entries.
            this.PortFowarding = string.Empty;
            this.Other = string.Empty;
            this.LoginName = string.Empty;
            this.Host = string.Empty;
            this.Domain = string.Empty;
            this.AlwaysAskForPassword = false;
            this.ScriptingDelay = 500;
            this.Scripting = new string[0];
            this.ScriptingMore = new string[0];
            this.CustomSessionName = string.Empty;
            // SessionData stays null to match its DefaultValue(null). When it is null, nothing is
            // written to XML for it.
            this.SessionData = null;
            this.UseEmbeddedSession = false;
            this.CloseWindowOnDisconnect = true;
            this.ExitCommandOnDisconnect = true;
            this.MinimumDiffieHellmanKeySize = 1024;
            // Proxy
            this.SafeProxyPassword = string.Empty;
            this.ProxyUserName = string.Empty;
            this.ProxyDomain = string.Empty;
            this.ProxyUrl = string.Empty;
            this.ProxyPort = 3128;
            this.ProxyType = TelnetProxyType.Socks4;
            this.ProxyAuthentication = ProxyAuthenticationType.Basic;
            this.ProxyBypassOnLocal = false;
            this.TelnetEncoding = string.Empty;
            // Telnet
            this.AutoWrap = TelnetAutoWrapMode.On;
            this.BackspaceWrap = TelnetAutoWrapMode.On;
            this.TerminalName = "xterm";
            this.NewLineSequence = TelnetNewLineSequence.CR;
            this.CursorKeyMode = TelnetCursorKeyMode.Normal;
            this.BackspaceSequence = TelnetBackspaceSequence.Backspace;
            this.HomeEndKeysMode = TelnetHomeEndKeysMode.Standard;
            this.FunctionKeysMode = TelnetFunctionKeysMode.CommonExtended;
            this.FontName = "Courier New";
            this.FontSize = 10;
            this.LoginIdString = "login:";
            this.PasswordIdString = "password:";
            this.ColorBackground = TelnetColors.Black;
            this.ColorForeground = TelnetColors.LightGray;
            this.ColorBold = TelnetColors.LightGray;
            this.ColorSingleUnderline = TelnetColors.LightGray;
            this.ColorDoubleUnderline = TelnetColors.LightGray;
            this.ColorScheme = TelnetColorScheme.Color;
            this.HistoryMaxLength = 256;
            this.RecordingMode = TelnetRecordingMode.NoRecording;
            this.RecordingFileName = string.Empty;
            this.ShowRibbonRecordingButton = true;
            this.Timeout = 60;
            // Tunnel
            this.SshLocalPort = 3390;
            this.SshLocalIp = "127.0.0.1";
            this.SshRemotePort = 3389;
            this.SshRemoteHost = string.Empty;

            this.SshEncryptionAlgorithms = "Any";
            this.SshEncryptionModes = "Any";
            this.SshKeyExchangeAlgorithms = "Any";
            this.SshAuthenticationMethods = "Any";
            this.SshHostKeyAlgorithms = "Any";
            this.SshMacAlgorithms = "Any";
            this.SshPreferredHostKeyAlgorithm = "RSA";
            this.SshArgumentsMac = string.Empty;
            //Security
            this.ProxyCredentialConnectionID = string.Empty;
            this.PrivateKeyType = PrivateKeyType.NoKey;
            this.PrivateKeyFileName = string.Empty;
            this.PrivateKeyData = string.Empty;
            this.PrivateKeyPassPhrase = string.Empty;
            this.PrivateKeyPromptForPassPhrase = true;

            //Connection security
            this.UseSSHGateway = false;
            this.SSHGatewayHost = string.Empty;
            this.SSHGatewayPort = 0;
            this.SSHGatewayUsername = string.Empty;
            this.SSHGatewayPassword = string.Empty;
            this.SSHGatewayCredentialSource = ToolCredentialSource.Custom;
            this.SSHGatewayCredentialConnectionID = string.Empty;
            this.SSHGatewayCredentialDynamicValue = string.Empty;
            this.SSHGatewayCredentialDynamicDescription = string.Empty;
            this.SSHGatewayCredentialConnectionGroup = string.Empty;
            this.SSHGatewayPrivateKeyType = PrivateKeyType.NoKey;
            this.SSHGatewayPrivateKeyFileName = string.Empty;
            this.SSHGatewayPrivateKeyData = string.Empty;
            this.SSHGatewayPrivateKeyPassPhrase = string.Empty;
            this.SSHGatewayPrivateKeyConnectionID = string.Empty;


            // This is set last, but no other assignment in the constructor reads it, so its
            // position changes no result.
            this.ScriptingEnterAfterCommand = true;
        }


        /// <summary>
        /// XmlSerializer reads a public bool named &lt;Member&gt;Specified to decide whether to
        /// write &lt;Member&gt;. Here that means the array is only written when the forwarding list
        /// has at least one entry.
        /// </summary>
        [XmlIgnore]
        public bool PortFowardingArraySpecified
        {
            get
            {
                return this.ShouldSerializePortFowardingArray();
            }
            // The setter discards whatever value it is given, including the one XmlSerializer may
            // assign on read. The flag is therefore always recomputed from the current data.
            set
            {
            }
        }

        /// <summary>
        /// This flag is false when Scripting is null or empty. Because the constructor starts
        /// Scripting as an empty array, a new connection omits the element, and on reload Scripting
        /// stays the constructor's empty array.
        /// </summary>
        [XmlIgnore]
        public bool ScriptingSpecified
        {
            get
            {
                return this.ShouldSerializeScripting();
            }
            set
            {
            }
        }

        /// <summary>
        /// This works the same way as ScriptingSpecified, but for ScriptingMore. Any value assigned
        /// to the setter is ignored.
        /// </summary>
        [XmlIgnore]
        public bool ScriptingMoreSpecified
        {
            get
            {
                return this.ShouldSerializeScriptingMore();
            }
            set
            {
            }
        }

        [DefaultValue(false)]
        public bool AlwaysAskForPassword { get; set; }

        [DefaultValue(PuttyApplication.Putty)]
        public PuttyApplication Application { get; set; }

        [DefaultValue(TelnetAutoWrapMode.On)]
        public TelnetAutoWrapMode AutoWrap { get; set; }

        [DefaultValue(TelnetBackspaceSequence.Backspace)]
        public TelnetBackspaceSequence BackspaceSequence { get; set; }

        [DefaultValue(TelnetAutoWrapMode.On)]
        public TelnetAutoWrapMode BackspaceWrap { get; set; }

        /// <summary>
        /// XmlIgnore keeps this value out of saved files. The constructor never sets it, so it is
        /// null until some caller assigns it.
        /// </summary>
        [XmlIgnore]
        public string CachedSessionHost { get; set; }

        [DefaultValue(true)]
        public bool CloseWindowOnDisconnect { get; set; }

        [DefaultValue(TelnetColors.Black)]
        public TelnetColors ColorBackground { get; set; }

        [DefaultValue(TelnetColors.LightGray)]
        public TelnetColors ColorBold { get; set; }

        [DefaultValue(TelnetColors.LightGray)]
        public TelnetColors ColorDoubleUnderline { get; set; }

        [DefaultValue(TelnetColors.LightGray)]
        public TelnetColors ColorForeground { get; set; }

        [DefaultValue(TelnetColorScheme.Color)]
        public TelnetColorScheme ColorScheme { get; set; }

        [DefaultValue(TelnetColors.LightGray)]
        public TelnetColors ColorSingleUnderline { get; set; }

        [DefaultValue(TelnetCursorKeyMode.Normal)]
        public TelnetCursorKeyMode CursorKeyMode { get; set; }

        [DefaultValue("")]
        public string CustomSessionName { get; set; }

        [DefaultValue("")]
        public string Domain { get; set; }

        [DefaultValue(false)]
        public bool EnhancedShortcuts { get; set; }

        [DefaultValue(true)]
        public bool ExitCommandOnDisconnect { get; set; }

        [DefaultValue("Courier New")]
        public string FontName { get; set; }

        [DefaultValue(10)]
        public float FontSize { get; set; }

        [DefaultValue(false)]
        public bool ForceNonDestructiveBackspace { get; set; }

        [DefaultValue(false)]
        public bool FullScreen { get; set; }

        [DefaultValue(TelnetFunctionKeysMode.CommonExtended)]
        public TelnetFunctionKeysMode FunctionKeysMode { get; set; }

        [DefaultValue(256)]
        public int HistoryMaxLength { get; set; }

        [DefaultValue(TelnetHomeEndKeysMode.Standard)]
        public TelnetHomeEndKeysMode HomeEndKeysMode { get; set; }

        [DefaultValue("")]
        public string Host { get; set; }

        [DefaultValue(false)]
        public bool IgnoreCursorKeyModeChange { get; set; }

        [DefaultValue(false)]
        public bool IgnoreSubstituteCharacter { get; set; }

        [DefaultValue(false)]
        public bool ImplicitCarriageReturnInLineFeed { get; set; }

        [DefaultValue(InternetProtocol.Default)]
        public InternetProtocol InternetProtocol { get; set; }

        [DefaultValue(0)]
        public int KeepAliveInterval { get; set; }

        [DefaultValue(false)]
        public bool LocalEcho { get; set; }

        [DefaultValue("login:")]
        public string LoginIdString { get; set; }

        [DefaultValue("")]
        public string LoginName { get; set; }

        [DefaultValue(1024)]
        public int MinimumDiffieHellmanKeySize { get; set; }

        [DefaultValue(TelnetNewLineSequence.CR)]
        public TelnetNewLineSequence NewLineSequence { get; set; }

        [DefaultValue("")]
        public string Other { get; set; }

        /// <summary>
        /// The plain-text password is never serialized. It is stored only as the encrypted
        /// SafePassword and is converted on every get and set.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get
            {
                // An empty SafePassword maps straight to an empty password without calling the
                // decryptor. This means a new, blank connection never needs the encryption service
                // to be read.
                if (string.IsNullOrEmpty(this.SafePassword))
                {
                    return string.Empty;
                }

                // Every call decrypts again, so callers that read the property in a loop pay the
                // decryption cost each time.
                return BusinessManager.EncryptionService.DecryptBasic(this.SafePassword, GetEncryptionPassword());
            }

            set
            {
                // Null and empty input both store an empty SafePassword rather than an encrypted
                // empty string. This keeps the getter's empty-check shortcut valid.
                if (string.IsNullOrEmpty(value))
                {
                    this.SafePassword = string.Empty;
                }
                else
                {
                    this.SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionPassword());
                }
            }
        }

        [DefaultValue("password:")]
        public string PasswordIdString { get; set; }

        [DefaultValue(0)]
        public int Port { get; set; }

        [DefaultValue(false)]
        public bool PortableMode { get; set; }

        /// <summary>
        /// This exposes only the first forwarding rule as a single string. The getter returns the
        /// list's first entry, or empty when the list is empty.
        /// </summary>
        [DefaultValue("")]
        public string PortFowarding
        {
            get
            {
                // Example: with list ["L8080:host:80", "R9000:x:22"], the getter returns
                // "L8080:host:80". With an empty list, it returns string.Empty, which equals the
                // DefaultValue, so the element is omitted.
                if (this.PortFowardingList.Count == 0)
                {
                    return string.Empty;
                }

                return this.PortFowardingList[0];
            }

            set
            {
                // The setter only acts when the list is empty and the value is non-empty. When the
                // list already has entries, any assigned value is ignored. Assigning empty never
                // removes an entry.
                if (this.PortFowardingList.Count == 0)
                {
                    if (!string.IsNullOrEmpty(value))
                    {
                        this.PortFowardingList.Add(value);
                    }
                }
            }
        }

        /// <summary>
        /// This is the XML form of the forwarding rules. The getter returns a new array copied from
        /// the list, so changing the returned array does not change the list.
        /// </summary>
        public string[] PortFowardingArray
        {
            get { return this.PortFowardingList.ToArray(); }
            // Assigning this property replaces the whole list. A null or empty array leaves the
            // list empty.
            set
            {
                // Clearing first also drops any entry that the PortFowarding setter added earlier
                // during the same read. Example: XML containing PortFowarding "A" and array
                // ["A","B"] ends with exactly ["A","B"] when the array is applied after the
                // string.
                this.PortFowardingList.Clear();
                if (!ArrayUtils.IsNullOrEmpty(value))
                {
                    this.PortFowardingList.AddRange(value);
                }
            }
        }

        /// <summary>
        /// This list is the single store behind PortFowarding and PortFowardingArray. Replacing it
        /// with null would make both of those throw on access.
        /// </summary>
        [XmlIgnore]
        public List<string> PortFowardingList { get; set; }

        //Private Key
        [XmlIgnore]
        public string PrivateKeyData
        {
            // The decrypted private key material comes from SafePrivateKeyData, using the same
            // empty-shortcut and fixed key as Password.
            get
            {
                if (string.IsNullOrEmpty(this.SafePrivateKeyData))
                {
                    return string.Empty;
                }

                return BusinessManager.EncryptionService.DecryptBasic(this.SafePrivateKeyData, GetEncryptionPassword());
            }

            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.SafePrivateKeyData = string.Empty;
                }
                else
                {
                    this.SafePrivateKeyData = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionPassword());
                }
            }
        }

        [DefaultValue("")]
        public string PrivateKeyFileName { get; set; }

        /// <summary>
        /// The key passphrase is kept encrypted in SafePrivateKeyPassPhrase. Empty input is stored
        /// as empty, not encrypted.
        /// </summary>
        [XmlIgnore]
        public string PrivateKeyPassPhrase
        {
            get
            {
                if (string.IsNullOrEmpty(this.SafePrivateKeyPassPhrase))
                {
                    return string.Empty;
                }

                return BusinessManager.EncryptionService.DecryptBasic(this.SafePrivateKeyPassPhrase, GetEncryptionPassword());
            }

            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.SafePrivateKeyPassPhrase = string.Empty;
                }
                else
                {
                    this.SafePrivateKeyPassPhrase = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionPassword());
                }
            }
        }

        [DefaultValue(true)]
        public bool PrivateKeyPromptForPassPhrase { get; set; }

        [DefaultValue(PrivateKeyType.NoKey)]
        public PrivateKeyType PrivateKeyType { get; set; }

        [DefaultValue(PuttyProtocolType.Default)]
        public PuttyProtocolType ProtocolType { get; set; }

        [DefaultValue(ProxyAuthenticationType.Basic)]
        public ProxyAuthenticationType ProxyAuthentication { get; set; }

        [DefaultValue(false)]
        public bool ProxyBypassOnLocal { get; set; }

        [DefaultValue("")]
        public string ProxyCredentialConnectionID { get; set; }

        [DefaultValue("")]
        public string ProxyDomain { get; set; }

        /// <summary>
        /// The proxy password is stored encrypted in SafeProxyPassword, with the same empty
        /// handling as the other secrets.
        /// </summary>
        [XmlIgnore]
        public string ProxyPassword
        {
            get
            {
                if (string.IsNullOrEmpty(this.SafeProxyPassword))
                {
                    return string.Empty;
                }

                return BusinessManager.EncryptionService.DecryptBasic(this.SafeProxyPassword, GetEncryptionPassword());
            }

            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.SafeProxyPassword = string.Empty;
                }
                else
                {
                    this.SafeProxyPassword = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionPassword());
                }
            }
        }

        [DefaultValue(3128)]
        public int ProxyPort { get; set; }

        [DefaultValue(TelnetProxyType.Socks4)]
        public TelnetProxyType ProxyType { get; set; }

        [DefaultValue("")]
        public string ProxyUrl { get; set; }

        [DefaultValue("")]
        public string ProxyUserName { get; set; }

        [DefaultValue("")]
        public string RecordingFileName { get; set; }

        [DefaultValue(TelnetRecordingMode.NoRecording)]
        public TelnetRecordingMode RecordingMode { get; set; }

        /// <summary>
        /// This is the serialized, encrypted form of Password. Code that copies connections can
        /// move this value across as-is, without ever decrypting it.
        /// </summary>
        [DefaultValue("")]
        public string SafePassword { get; set; }

        [DefaultValue("")]
        public string SafePrivateKeyData { get; set; }

        [DefaultValue("")]
        public string SafePrivateKeyPassPhrase { get; set; }

        [DefaultValue("")]
        public string SafeProxyPassword { get; set; }

        [DefaultValue("")]
        public string SafeSessionPassword { get; set; }


        [DefaultValue("")]
        public string SafeSSHGatewayPassword { get; set; }

        [DefaultValue("")]
        public string SafeSSHGatewayPrivateKeyData { get; set; }

        [DefaultValue("")]
        public string SafeSSHGatewayPrivateKeyPassPhrase { get; set; }

        [DefaultValue(500)]
        public int ScriptingDelay { get; set; }

        [DefaultValue(true)]
        public bool ScriptingEnterAfterCommand { get; set; }

        /// <summary>
        /// There is no DefaultValue here. Whether the element is written is decided by
        /// ScriptingSpecified instead.
        /// </summary>
        public string[] Scripting { get; set; }

        public string[] ScriptingMore { get; set; }




        [DefaultValue(null)]
        public byte[] SessionData { get; set; }

        [DefaultValue("")]
        public string SessionHost { get; set; }

        [DefaultValue("")]
        public string SessionLoginName { get; set; }

        [DefaultValue("")]
        public string SessionName { get; set; }

        /// <summary>
        /// When UseSession is on, DoSetPassword writes this session password as well as Password.
        /// </summary>
        [XmlIgnore]
        public string SessionPassword
        {
            get
            {
                if (string.IsNullOrEmpty(this.SafeSessionPassword))
                {
                    return string.Empty;
                }

                return BusinessManager.EncryptionService.DecryptBasic(this.SafeSessionPassword, GetEncryptionPassword());
            }

            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.SafeSessionPassword = string.Empty;
                }
                else
                {
                    this.SafeSessionPassword = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionPassword());
                }
            }
        }

        [DefaultValue(0)]
        public int SessionPort { get; set; }

        [DefaultValue(false)]
        public bool ShowDebug { get; set; }

        [DefaultValue(true)]
        public bool ShowRibbonRecordingButton { get; set; }

        [DefaultValue(0)]
        public int SockPort { get; set; }

        [DefaultValue(0)]
        public int Speed { get; set; }

        [DefaultValue(false)]
        public bool SshAgentForwardingMac { get; set; }

        [DefaultValue("")]
        public string SshArgumentsMac { get; set; }

        [DefaultValue("Any")]
        public string SshAuthenticationMethods { get; set; }

        [DefaultValue("Any")]
        public string SshEncryptionAlgorithms { get; set; }

        [DefaultValue("Any")]
        public string SshEncryptionModes { get; set; }

        [DefaultValue("")]
        public string SSHGatewayCredentialConnectionGroup { get; set; }

        [DefaultValue("")]
        public string SSHGatewayCredentialConnectionID { get; set; }

        [DefaultValue("")]
        public string SSHGatewayCredentialDynamicDescription { get; set; }

        [DefaultValue("")]
        public string SSHGatewayCredentialDynamicValue { get; set; }

        [DefaultValue(ToolCredentialSource.Custom)]
        public ToolCredentialSource SSHGatewayCredentialSource { get; set; }

        [DefaultValue("")]
        public string SSHGatewayHost { get; set; }

        /// <summary>
        /// The gateway password is stored encrypted in SafeSSHGatewayPassword.
        /// GetSSHGatewayCredentialModeInfo and SaveSSHGatewayCredentialModeInfo read and write it
        /// through this property, so they handle plain text.
        /// </summary>
        [XmlIgnore]
        public string SSHGatewayPassword
        {
            get
            {
                if (string.IsNullOrEmpty(this.SafeSSHGatewayPassword))
                {
                    return string.Empty;
                }

                return BusinessManager.EncryptionService.DecryptBasic(this.SafeSSHGatewayPassword, GetEncryptionPassword());
            }

            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.SafeSSHGatewayPassword = string.Empty;
                }
                else
                {
                    this.SafeSSHGatewayPassword = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionPassword());
                }
            }
        }

        [DefaultValue(0)]
        public int SSHGatewayPort { get; set; }

        [DefaultValue("")]
        public string SSHGatewayPrivateKeyConnectionID { get; set; }

        /// <summary>
        /// The gateway key material is stored encrypted in SafeSSHGatewayPrivateKeyData and
        /// returned decrypted by GetSSHGatewayPrivateKey.
        /// </summary>
        [XmlIgnore]
        public string SSHGatewayPrivateKeyData
        {
            get
            {
                if (string.IsNullOrEmpty(this.SafeSSHGatewayPrivateKeyData))
                {
                    return string.Empty;
                }

                return BusinessManager.EncryptionService.DecryptBasic(this.SafeSSHGatewayPrivateKeyData, GetEncryptionPassword());
            }

            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.SafeSSHGatewayPrivateKeyData = string.Empty;
                }
                else
                {
                    this.SafeSSHGatewayPrivateKeyData = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionPassword());
                }
            }
        }

        [DefaultValue("")]
        public string SSHGatewayPrivateKeyFileName { get; set; }

        /// <summary>
        /// The gateway key passphrase is stored encrypted in SafeSSHGatewayPrivateKeyPassPhrase.
        /// </summary>
        [XmlIgnore]
        public string SSHGatewayPrivateKeyPassPhrase
        {
            get
            {
                if (string.IsNullOrEmpty(this.SafeSSHGatewayPrivateKeyPassPhrase))
                {
                    return string.Empty;
                }

                return BusinessManager.EncryptionService.DecryptBasic(this.SafeSSHGatewayPrivateKeyPassPhrase, GetEncryptionPassword());
            }

            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.SafeSSHGatewayPrivateKeyPassPhrase = string.Empty;
                }
                else
                {
                    this.SafeSSHGatewayPrivateKeyPassPhrase = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionPassword());
                }
            }
        }

        [DefaultValue(PrivateKeyType.NoKey)]
        public PrivateKeyType SSHGatewayPrivateKeyType { get; set; }

        [DefaultValue(false)]
        public bool SSHGatewayPromptForCredentials { get; set; }

        [DefaultValue("")]
        public string SSHGatewayUsername { get; set; }

        [DefaultValue("Any")]
        public string SshHostKeyAlgorithms { get; set; }

        [DefaultValue("Any")]
        public string SshKeyExchangeAlgorithms { get; set; }

        [DefaultValue("127.0.0.1")]
        public string SshLocalIp { get; set; }

        [DefaultValue(3390)]
        public int SshLocalPort { get; set; }

        [DefaultValue("Any")]
        public string SshMacAlgorithms { get; set; }

        [DefaultValue("RSA")]
        public string SshPreferredHostKeyAlgorithm { get; set; }

        [DefaultValue("")]
        public string SshRemoteHost { get; set; }

        [DefaultValue(3389)]
        public int SshRemotePort { get; set; }

        [DefaultValue("")]
        public string TelnetEncoding { get; set; }

        [DefaultValue("xterm")]
        public string TerminalName { get; set; }

        [DefaultValue(60)]
        public int Timeout { get; set; }

        [DefaultValue(false)]
        public bool UseEmbeddedSession { get; set; }

        [DefaultValue(false)]
        public bool UseProxy { get; set; }

        /// <summary>
        /// This switch decides whether DoSetUserName and DoSetPassword also fill the session login
        /// and session password fields.
        /// </summary>
        [DefaultValue(true)]
        public bool UseSession { get; set; }

        [DefaultValue(false)]
        public bool UseSSHGateway { get; set; }

        [DefaultValue(false)]
        public bool UseSystemProxy { get; set; }

        //Debugging
        [DefaultValue(false)]
        public bool Verbose { get; set; }

        /// <summary>
        /// The base class clears its own credential fields first. This override then also blanks
        /// both login names, main and session.
        /// </summary>
        public override void ClearCredential()
        {
            base.ClearCredential();

            this.LoginName = string.Empty;
            this.SessionLoginName = string.Empty;
        }

        /// <summary>
        /// Both passwords are cleared through their setters, which store empty Safe* strings, so no
        /// encryption call is made.
        /// </summary>
        public override void ClearPassword()
        {
            this.Password = string.Empty;
            this.SessionPassword = string.Empty;
        }

        /// <summary>
        /// This makes a copy whose forwarding rules can be edited without affecting the source
        /// connection.
        /// </summary>
        public PuttyConnection Clone()
        {
            // MemberwiseClone copies fields one by one. Strings are immutable, so sharing them is
            // harmless, but reference members such as the Scripting arrays and SessionData still
            // point to the same objects in both instances.
            var connection = base.MemberwiseClone() as PuttyConnection;
            if (connection != null)
            {
                // Only the forwarding list is given its own copy. Adding or removing a rule on the
                // clone therefore leaves this instance's list unchanged.
                connection.PortFowardingList = this.CloneList(this.PortFowardingList);
            }

            return connection;
        }

        /// <summary>
        /// This gathers the scattered SSHGateway* credential fields into one CredentialModeInfo. It
        /// decrypts the password and converts the tool-specific source enum to the general one.
        /// </summary>
        public CredentialModeInfo GetSSHGatewayCredentialModeInfo()
        {
            return new CredentialModeInfo()
            {
                Password = this.SSHGatewayPassword,
                UserName = this.SSHGatewayUsername,
                CredentialSource = this.SSHGatewayCredentialSource.ToCredentialSource(),
                PromptForCredentials = this.SSHGatewayPromptForCredentials,
                CredentialDynamicValue = this.SSHGatewayCredentialDynamicValue,
                CredentialConnectionID = this.SSHGatewayCredentialConnectionID,
                CredentialDynamicDescription = this.SSHGatewayCredentialDynamicDescription,
                CredentialConnectionGroup = this.SSHGatewayCredentialConnectionGroup
            };
        }

        /// <summary>
        /// This bundles the gateway key settings, decrypting data and passphrase. Unlike
        /// ToPrivateKey, it sets no PrivateKeyPromptForPassPhrase value.
        /// </summary>
        public DataPrivateKey GetSSHGatewayPrivateKey()
        {
            return new DataPrivateKey()
            {
                PrivateKeyData = this.SSHGatewayPrivateKeyData,
                PrivateKeyFileName = this.SSHGatewayPrivateKeyFileName,
                PrivateKeyType = this.SSHGatewayPrivateKeyType,
                PrivateKeyPassPhrase = this.SSHGatewayPrivateKeyPassPhrase
            };
        }

        /// <summary>
        /// This is the inverse of GetSSHGatewayCredentialModeInfo. It converts the source enum back
        /// and re-encrypts the password through the SSHGatewayPassword setter.
        /// </summary>
        public void SaveSSHGatewayCredentialModeInfo(CredentialModeInfo info)
        {
            // A null info leaves every gateway credential field unchanged, rather than clearing
            // them.
            if (info == null)
            {
                return;
            }

            this.SSHGatewayCredentialSource = info.CredentialSource.ToToolCredentialSource();
            this.SSHGatewayUsername = info.UserName;
            this.SSHGatewayPassword = info.Password;
            this.SSHGatewayPromptForCredentials = info.PromptForCredentials;
            this.SSHGatewayCredentialDynamicValue = info.CredentialDynamicValue;
            this.SSHGatewayCredentialConnectionID = info.CredentialConnectionID;
            this.SSHGatewayCredentialDynamicDescription = info.CredentialDynamicDescription;
            this.SSHGatewayCredentialConnectionGroup = info.CredentialConnectionGroup;
        }

        /// <summary>
        /// This copies a key bundle into the main private-key fields. Key data and passphrase are
        /// re-encrypted by their setters. A null argument changes nothing.
        /// </summary>
        public void SetPrivateKey(DataPrivateKey dataPrivateKey)
        {
            if (dataPrivateKey == null)
            {
                return;
            }

            this.PrivateKeyData = dataPrivateKey.PrivateKeyData;
            this.PrivateKeyFileName = dataPrivateKey.PrivateKeyFileName;
            this.PrivateKeyType = dataPrivateKey.PrivateKeyType;
            this.PrivateKeyPassPhrase = dataPrivateKey.PrivateKeyPassPhrase;
            // Prompting is kept only when it was requested and no passphrase is stored. Example:
            // requested true with passphrase "abc" gives false. Requested true with an empty
            // passphrase gives true.
            this.PrivateKeyPromptForPassPhrase = dataPrivateKey.PrivateKeyPromptForPassPhrase && string.IsNullOrEmpty(dataPrivateKey.PrivateKeyPassPhrase);
        }

        /// <summary>
        /// The forwarding array counts as worth writing only when the list has entries.
        /// PortFowardingArraySpecified returns this same result.
        /// </summary>
        public bool ShouldSerializePortFowardingArray()
        {
            return !ArrayUtils.IsNullOrEmpty(this.PortFowardingList);
        }

        public bool ShouldSerializeScripting()
        {
            return !ArrayUtils.IsNullOrEmpty(this.Scripting);
        }

        public bool ShouldSerializeScriptingMore()
        {
            return !ArrayUtils.IsNullOrEmpty(this.ScriptingMore);
        }

        /// <summary>
        /// This builds a key bundle from the main key settings. It applies the same prompt rule as
        /// SetPrivateKey, so a stored passphrase always turns prompting off in the result.
        /// </summary>
        public DataPrivateKey ToPrivateKey()
        {
            return new DataPrivateKey()
            {
                PrivateKeyData = this.PrivateKeyData,
                PrivateKeyFileName = this.PrivateKeyFileName,
                PrivateKeyType = this.PrivateKeyType,
                PrivateKeyPassPhrase = this.PrivateKeyPassPhrase,
                PrivateKeyPromptForPassPhrase = this.PrivateKeyPromptForPassPhrase && string.IsNullOrEmpty(this.PrivateKeyPassPhrase)
            };
        }

        /// <summary>
        /// The domain is accepted only for Putty connection types and non-null values. An empty
        /// string is accepted and clears the domain. The return value tells the caller whether this
        /// object took the value.
        /// </summary>
        protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string domain)
        {
            if (connectionTypeValue != ConnectionType.Putty || domain == null)
            {
                return false;
            }

            this.Domain = domain;
            return true;
        }

        /// <summary>
        /// A password is accepted only for ConnectionType.Putty and a non-null value. Returning
        /// false leaves both passwords untouched.
        /// </summary>
        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue != ConnectionType.Putty || password == null)
            {
                return false;
            }

            // With sessions on, the same value goes into both the session password and the main
            // password. The two stay equal until one is set separately.
            if (this.UseSession)
            {
                this.SessionPassword = password;
                this.Password = password;
            }
            else
            {
                this.Password = password;
            }

            return true;
        }

        /// <summary>
        /// This follows the same rules as DoSetPassword, applied to the login names. An empty
        /// string is accepted and blanks them.
        /// </summary>
        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue != ConnectionType.Putty || userName == null)
            {
                return false;
            }

            if (this.UseSession)
            {
                this.SessionLoginName = userName;
                this.LoginName = userName;
            }
            else
            {
                this.LoginName = userName;
            }

            return true;
        }

        /// <summary>
        /// This returns the one constant key string passed to every EncryptBasic and DecryptBasic
        /// call in this class. Changing it would make previously saved Safe* values fail to decrypt
        /// to their original text.
        /// </summary>
        private static string GetEncryptionPassword()
        {
            return "<ENCRYPTION_PASSWORD>";
        }

        /// <summary>
        /// This returns a new list holding the same string references in the same order. The input
        /// must not be null, because the foreach would throw.
        /// </summary>
        private List<string> CloneList(List<string> list)
        {
            var target = new List<string>();
            foreach (var elem in list)
            {
                target.Add(elem);
            }

            return target;
        }
    }
}
