/*
 * Stores the settings of a terminal-style connection and controls how they are written to and read
 * from XML. The constructor gives most members the same value their DefaultValue attribute names,
 * so the XML serializer leaves unchanged settings out of the output. Each secret is reached
 * through a plain-text property marked XmlIgnore, which encrypts on set and decrypts on get
 * through the business encryption service with one shared key. The encrypted text lives in a
 * Safe-prefixed string, and that string is what gets serialized. Array settings are written only
 * when they hold elements, and the base class's domain, user name and password hooks act only for
 * the five types IsTerminalType accepts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    
    /// <summary>
    /// Serializable marks the type for runtime serialization, while the XML shape comes from the
    /// XmlIgnore and DefaultValue attributes on its members.
    /// </summary>
    [Serializable()]
    public class TerminalConnection : BaseConnection
    {

        #region Constants
        /// <summary>
        /// Key passed to every EncryptBasic and DecryptBasic call in this class, shared by all
        /// seven secret properties; text already stored in a Safe property is decrypted with this
        /// same constant.
        /// </summary>
        private const string ENCRYPTION_KEY = "ENCRYPTION_KEY_PLACEHOLDER";
        #endregion

        #region Constructors
        /// <summary>
        /// Each value assigned here matches the DefaultValue attribute of its property; keep the
        /// two in step when changing a default, because the serializer compares against the
        /// attribute and not against what a new instance holds.
        /// </summary>
        public TerminalConnection()
        { 
            // Security
            SafePassword = string.Empty;

            Username = string.Empty;
            Domain = string.Empty;

            Host = string.Empty;
            HostPort = 0;

            ShowLogs = true;
            CloseOnDisconnect = true;

            ReconnectDelay = 30;
            LogPath = string.Empty;

            TCPKeepaliveInterval = 0;

            OverrideTerminalName = string.Empty;
            MaxScrollbackLines = 2000;

            Font = string.Empty;
            FontSize = 10;
            FontMac = "Menlo";
            FontSizeMac = 11;
            
            // A new connection starts with no private key and prompts for a pass phrase;
            // SetPrivateKey and ToPrivateKey later turn the prompt off whenever a pass phrase is
            // present.
            PrivateKeyType = PrivateKeyType.NoKey;
            PrivateKeyFileName = string.Empty;
            // Assigning empty strings to the encrypting properties takes their early-return
            // branch, so the Safe fields become empty without a call to the encryption service.
            PrivateKeyData = string.Empty;
            PrivateKeyPassPhrase = string.Empty;
            PrivateKeyPromptForPassPhrase = true;
            PrivateKeyPassPhraseDelay = 1000;
            PasswordDelay = 1000;

            // Writes the encrypted field directly; this has the same effect as assigning an empty
            // ProxyPassword, because that setter also stores an empty string.
            SafeProxyPassword = string.Empty;
            ProxyHost = string.Empty;
            ProxyUsername = string.Empty;
            ProxyPromptForPassword = false;
            ProxyType = TelnetTerminalProxyType.None;
            ProxyTelnetCommand = string.Empty;
            ProxyDnsLookupType = TelnetTerminalDnsLookupType.Automatic;
            ProxyExcludedHosts = string.Empty;

            ProxyMode = ProxyMode.None;
            LinkedProxyID = string.Empty;

            X11Protocol = X11AuthenticationProtocol.MITMagicCookie1;
            X11AuthorityFilePath = string.Empty;
            X11DisplayLocation = string.Empty;

            SerialLine = string.Empty;
            SerialSpeed = 9600;
            SerialDataBits = 8;
            SerialStopBits = 1;
            SerialFlowControl = SerialFlowControlMode.Default;
            SerialParity = SerialParityMode.Default;

            AfterConnectMacroEnterAfterCommand = true;
            AfterConnectMacroDelay = 500;
            // Empty arrays rather than null, so the ShouldSerialize methods report false and these
            // members stay out of the XML until something is added.
            AfterConnectMacros = new string[] { };
            AfterConnectMacrosMore = new string[] { };

            BeforeDisconnectMacroEnterAfterCommand = true;
            BeforeDisconnectMacroDelay = 500;
            BeforeDisconnectMacros = new string[] { };
            BeforeDisconnectMacrosMore = new string[] { };

            VerbosityLevelMac = 0;

            // Clone loops over this array without a null check, so it must stay non-null; the
            // empty array set here meets that requirement.
            PortForwards = new PortForward[] { };

            DoubleClickDelimiters = string.Empty;

            SSHGatewayHost = string.Empty;
            SSHGatewayPort = 0;
            SSHGatewayUsername = string.Empty;
            // Goes through the SSHGatewayPassword setter, whose empty-string branch leaves
            // SafeSSHGatewayPassword empty instead of encrypting.
            SSHGatewayPassword = string.Empty;
            SSHGatewayCredentialSource = ToolCredentialSource.Custom;
            SSHGatewayCredentialConnectionID = string.Empty;
            SSHGatewayCredentialDynamicValue = string.Empty;
            SSHGatewayCredentialDynamicDescription = string.Empty;
            SSHGatewayCredentialConnectionGroup = string.Empty;
            SSHGatewayPrivateKeyType = PrivateKeyType.NoKey;
            SSHGatewayPrivateKeyFileName = string.Empty;
            SSHGatewayPrivateKeyData = string.Empty;
            SSHGatewayPrivateKeyPassPhrase = string.Empty;
            SSHGatewayPrivateKeyConnectionID = string.Empty;
            SSHGatewayPrivateKeyPromptForPassPhrase = true;

            RemoteCommand = string.Empty;
            ExpectedUserPrompt = string.Empty;
            ExpectedPasswordPrompt = string.Empty;

            ErrorDisplayMode = DefaultBoolean.Default;
        }

        #endregion

        #region Properties

        /// <summary>
        /// XmlIgnore keeps this flag out of the output itself, while the serializer reads the
        /// AfterConnectMacrosSpecified name to decide whether to write AfterConnectMacros; the
        /// getter delegates to the matching ShouldSerialize method.
        /// </summary>
        [XmlIgnore]
        public bool AfterConnectMacrosSpecified
        {
            get { return ShouldSerializeAfterConnectMacros(); }
            // ReSharper disable once ValueParameterNotUsed
            set { }
        }

        /// <summary>
        /// The empty setter discards whatever the deserializer assigns, so the flag always reflects
        /// the current contents of AfterConnectMacrosMore.
        /// </summary>
        [XmlIgnore]
        public bool AfterConnectMacrosMoreSpecified
        {
            get { return ShouldSerializeAfterConnectMacrosMore(); }
            // ReSharper disable once ValueParameterNotUsed
            set { }
        }

        /// <summary>
        /// Same pattern for BeforeDisconnectMacros: it is written only when
        /// ShouldSerializeBeforeDisconnectMacros finds elements.
        /// </summary>
        [XmlIgnore]
        public bool BeforeDisconnectMacrosSpecified
        {
            get { return ShouldSerializeBeforeDisconnectMacros(); }
            // ReSharper disable once ValueParameterNotUsed
            set { }
        }

        /// <summary>
        /// Same pattern for BeforeDisconnectMacrosMore, which is omitted from the XML whenever that
        /// array is null or empty.
        /// </summary>
        [XmlIgnore]
        public bool BeforeDisconnectMacrosMoreSpecified
        {
            get { return ShouldSerializeBeforeDisconnectMacrosMore(); }
            // ReSharper disable once ValueParameterNotUsed
            set { }
        }

        /// <summary>
        /// Same pattern for PortForwards, which is written only when the array holds at least one
        /// forward.
        /// </summary>
        [XmlIgnore]
        public bool PortForwardsSpecified
        {
            get { return ShouldSerializePortForwards(); }
            // ReSharper disable once ValueParameterNotUsed
            set { }
        }

        /// <summary>
        /// With value 500, which is also the constructor value, the serializer omits this member;
        /// any other delay is written.
        /// </summary>
        [DefaultValue(500)]
        public int AfterConnectMacroDelay { get; set; }

        [DefaultValue(true)]
        public bool AfterConnectMacroEnterAfterCommand { get; set; }

        /// <summary>
        /// Has no DefaultValue; whether it is written is decided by AfterConnectMacrosSpecified.
        /// Clone shares this array with the copy, so changing its elements affects both objects.
        /// </summary>
        public string[] AfterConnectMacros { get; set; }

        public string[] AfterConnectMacrosMore { get; set; }

        [DefaultValue(false)]
        public bool AllowAgentForwarding { get; set; }

        [DefaultValue(false)]
        public bool AlwaysAcceptFingerprint { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean AlwaysAcceptFingerprintDefaultBoolean { get; set; }

        [DefaultValue(false)]
        public bool AlwaysAskForPassword { get; set; }

        [DefaultValue(TerminalAutoWrap.Default)]
        public TerminalAutoWrap AutoWrap { get; set; }

        [DefaultValue(TerminalBackspaceKeyMode.Default)]
        public TerminalBackspaceKeyMode BackspaceKeyMode { get; set; }

        [DefaultValue(500)]
        public int BeforeDisconnectMacroDelay { get; set; }

        [DefaultValue(true)]
        public bool BeforeDisconnectMacroEnterAfterCommand { get; set; }

        /// <summary>
        /// Like the after-connect arrays, these are written only when non-empty and are shared by
        /// reference between a connection and its Clone.
        /// </summary>
        public string[] BeforeDisconnectMacros { get; set; }

        public string[] BeforeDisconnectMacrosMore { get; set; }

        [DefaultValue(TerminalBellMode.Default)]
        public TerminalBellMode BellMode { get; set; }

        [DefaultValue(true)]
        public bool CloseOnDisconnect { get; set; }

        [DefaultValue(TerminalCursorBlink.Default)]
        public TerminalCursorBlink CursorBlink { get; set; }

        [DefaultValue(TerminalCursorKeyMode.Default)]
        public TerminalCursorKeyMode CursorKeyMode { get; set; }

        [DefaultValue(TerminalCursorType.Default)]
        public TerminalCursorType CursorType { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean DisableKeypadMode { get; set; }

        [DefaultValue(TerminalDisconnectAction.Default)]
        public TerminalDisconnectAction DisconnectAction { get; set; }

        /// <summary>
        /// Also set by DoSetDomain, but only for terminal connection types and only when the given
        /// value is not null.
        /// </summary>
        [DefaultValue("")]
        public string Domain { get; set; }

        [DefaultValue("")]
        public string DoubleClickDelimiters { get; set; }

        [DefaultValue(false)]
        public bool EnableLogging { get; set; }

        [DefaultValue(false)]
        public bool EnableTCPKeepalives { get; set; }

        [DefaultValue(TerminalEncoding.Default)]
        public TerminalEncoding Encoding { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean ErrorDisplayMode { get; set; }

        [DefaultValue("")]
        public string ExpectedPasswordPrompt { get; set; }

        [DefaultValue("")]
        public string ExpectedUserPrompt { get; set; }

        /// <summary>Whether keyboard-interactive prompts are answered in the terminal; Default defers to the global option.</summary>
        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean InteractiveAuthOnTerminal { get; set; }

        /// <summary>Text sent to keep the session alive; escapes such as "\r" are allowed.</summary>
        [DefaultValue("")]
        public string PingCharacter { get; set; } = string.Empty;

        /// <summary>Data sent to the server before the SSH handshake.</summary>
        [DefaultValue("")]
        public string PreConnectionBlob { get; set; } = string.Empty;

        /// <summary>Level of the SSH client's diagnostic output; 0 is off.</summary>
        [DefaultValue(0)]
        public int VerboseLevel { get; set; }

        [DefaultValue("")]
        public string Font { get; set; }

        [DefaultValue(false)]
        public bool FontIsBold { get; set; }

        [DefaultValue("Menlo")]
        public string FontMac { get; set; }

        [DefaultValue(TerminalFontMode.Default)]
        public TerminalFontMode FontMode { get; set; }

        [DefaultValue(TerminalFontQuality.Default)]
        public TerminalFontQuality FontQuality { get; set; }

        [DefaultValue(10)]
        public int FontSize { get; set; }

        [DefaultValue(11)]
        public int FontSizeMac { get; set; }

        [DefaultValue(false)]
        public bool ForceNonDestructiveBackspace { get; set; }

        [DefaultValue(TerminalFunctionKeysMode.Default)]
        public TerminalFunctionKeysMode FunctionKeysMode { get; set; }

        [DefaultValue(false)]
        public bool GssApiAuthentication { get; set; }

        [DefaultValue(false)]
        public bool GssApiCredentialDelegation { get; set; }

        [DefaultValue(false)]
        public bool HideOnConnect { get; set; }

        [DefaultValue(TerminalHomeEndKeyMode.Default)]
        public TerminalHomeEndKeyMode HomeEndKeyMode { get; set; }

        [DefaultValue("")]
        public string Host { get; set; }

        [DefaultValue(0)]
        public int HostPort { get; set; }

        [DefaultValue(false)]
        public bool ImplicitCRinLF { get; set; }

        [DefaultValue(false)]
        public bool ImplicitLFinCR { get; set; }

        [DefaultValue(InternetProtocol.Default)]
        public InternetProtocol InternetProtocol { get; set; }

        [DefaultValue(TerminalKeypadMode.Default)]
        public TerminalKeypadMode KeypadMode { get; set; }

        [DefaultValue("")]
        public string LinkedProxyID { get; set; }

        [DefaultValue(TerminalLocalEcho.Default)]
        public TerminalLocalEcho LocalEcho { get; set; }

        [DefaultValue(false)]
        public bool LocallyManagedTCPKeepalive { get; set; }

        [DefaultValue(TerminalLogMode.Event)]
        public TerminalLogMode LogMode { get; set; }

        [DefaultValue(TerminalLogOverwriteMode.Default)]
        public TerminalLogOverwriteMode LogOverwriteMode { get; set; }

        [DefaultValue("")]
        public string LogPath { get; set; }

        [DefaultValue(2000)]
        public int MaxScrollbackLines { get; set; }

        [DefaultValue(TerminalMouseClickMode.Default)]
        public TerminalMouseClickMode MouseClickMode { get; set; }

        [DefaultValue(false)]
        public bool NoShell { get; set; }

        [DefaultValue("")]
        public string OverrideTerminalName { get; set; }

        /// <summary>
        /// Plain-text view of SafePassword; XmlIgnore keeps the clear text out of the XML, so only
        /// the encrypted form is stored.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get
            {
                // A null or empty stored value returns an empty string without calling the
                // decryptor, so the getter never returns null.
                return string.IsNullOrEmpty(SafePassword) ?
                    string.Empty :
                    BusinessManager.EncryptionService.DecryptBasic(SafePassword, ENCRYPTION_KEY);
            }
            set
            {
                // Both null and empty clear the stored value to an empty string. For example,
                // after Password = null, SafePassword is "" and reading Password also gives "".
                if (string.IsNullOrEmpty(value))
                {
                    SafePassword = string.Empty;
                    return;
                }

                // A non-empty value is encrypted on every set and decrypted on every get; nothing
                // in clear text is kept in a field.
                SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, ENCRYPTION_KEY);
            }
        }

        [DefaultValue(1000)]
        public int PasswordDelay { get; set; }

        /// <summary>
        /// Has no DefaultValue; PortForwardsSpecified decides whether it is written. Clone rebuilds
        /// the array so each copy holds its own PortForward objects.
        /// </summary>
        public PortForward[] PortForwards { get; set; }

        /// <summary>
        /// Same encrypt-on-set, decrypt-on-get pattern as Password, backed by SafePrivateKeyData.
        /// </summary>
        [XmlIgnore]
        public string PrivateKeyData
        {
            get
            {
                return string.IsNullOrEmpty(SafePrivateKeyData) ?
                    string.Empty :
                    BusinessManager.EncryptionService.DecryptBasic(SafePrivateKeyData, ENCRYPTION_KEY);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SafePrivateKeyData = string.Empty;
                    return;
                }

                SafePrivateKeyData = BusinessManager.EncryptionService.EncryptBasic(value, ENCRYPTION_KEY);
            }
        }

        [DefaultValue("")]
        public string PrivateKeyFileName { get; set; }

        /// <summary>
        /// Backed by SafePrivateKeyPassPhrase; whether this is empty also decides the prompt flag
        /// in SetPrivateKey and ToPrivateKey.
        /// </summary>
        [XmlIgnore]
        public string PrivateKeyPassPhrase
        {
            get
            {
                return string.IsNullOrEmpty(SafePrivateKeyPassPhrase) ?
                    string.Empty :
                    BusinessManager.EncryptionService.DecryptBasic(SafePrivateKeyPassPhrase, ENCRYPTION_KEY);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SafePrivateKeyPassPhrase = string.Empty;
                    return;
                }

                SafePrivateKeyPassPhrase = BusinessManager.EncryptionService.EncryptBasic(value, ENCRYPTION_KEY);
            }
        }

        [DefaultValue(1000)]
        public int PrivateKeyPassPhraseDelay { get; set; }

        [DefaultValue(true)]
        public bool PrivateKeyPromptForPassPhrase { get; set; }

        [DefaultValue(PrivateKeyType.NoKey)]
        public PrivateKeyType PrivateKeyType { get; set; }

        [DefaultValue(false)]
        public bool PromptForCommandLine { get; set; }

        [DefaultValue(TelnetTerminalDnsLookupType.Automatic)]
        public TelnetTerminalDnsLookupType ProxyDnsLookupType { get; set; }

        [DefaultValue("")]
        public string ProxyCredentialConnectionID { get; set; }

        [DefaultValue("")]
        public string ProxyExcludedHosts { get; set; }

        [DefaultValue("")]
        public string ProxyHost { get; set; }

        [DefaultValue(0)]
        public int ProxyHostPort { get; set; }

        [DefaultValue(false)]
        public bool ProxyLocalHostConnections { get; set; }

        [DefaultValue(false)]
        public bool ProxyUseCredentialRepository { get; set; }

        [DefaultValue(ProxyMode.None)]
        public ProxyMode ProxyMode { get; set; }

        /// <summary>
        /// Same pattern, backed by SafeProxyPassword; null or empty clears the stored proxy
        /// password.
        /// </summary>
        [XmlIgnore]
        public string ProxyPassword
        {
            get
            {
                return string.IsNullOrEmpty(SafeProxyPassword) ?
                    string.Empty :
                    BusinessManager.EncryptionService.DecryptBasic(SafeProxyPassword, ENCRYPTION_KEY);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SafeProxyPassword = string.Empty;
                    return;
                }

                SafeProxyPassword = BusinessManager.EncryptionService.EncryptBasic(value, ENCRYPTION_KEY);
            }
        }

        [DefaultValue(false)]
        public bool ProxyPromptForPassword { get; set; }

        [DefaultValue("")]
        public string ProxyTelnetCommand { get; set; }

        [DefaultValue(TelnetTerminalProxyType.None)]
        public TelnetTerminalProxyType ProxyType { get; set; }

        [DefaultValue("")]
        public string ProxyUsername { get; set; }

        [DefaultValue(30)]
        public int ReconnectDelay { get; set; }

        [DefaultValue("")]
        public string RemoteCommand { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean ResetScrollOnDisplay { get; set; }

        /// <summary>
        /// Encrypted form of Password and the member actually written to XML. Assigning it directly
        /// skips encryption, so the text must already be in the form that DecryptBasic reads with
        /// ENCRYPTION_KEY.
        /// </summary>
        [DefaultValue("")]
        public string SafePassword { get; set; }

        /// <summary>
        /// The remaining Safe fields work the same way for the other six secrets; each is written
        /// only when non-empty, because their DefaultValue is "".
        /// </summary>
        [DefaultValue("")]
        public string SafePrivateKeyData { get; set; }

        [DefaultValue("")]
        public string SafePrivateKeyPassPhrase { get; set; }

        [DefaultValue("")]
        public string SafeProxyPassword { get; set; }

        [DefaultValue("")]
        public string SafeSSHGatewayPassword { get; set; }

        [DefaultValue("")]
        public string SafeSSHGatewayPrivateKeyData { get; set; }

        [DefaultValue("")]
        public string SafeSSHGatewayPrivateKeyPassPhrase { get; set; }

        [DefaultValue(8)]
        public int SerialDataBits { get; set; }

        [DefaultValue(SerialFlowControlMode.Default)]
        public SerialFlowControlMode SerialFlowControl { get; set; }

        [DefaultValue("")]
        public string SerialLine { get; set; }

        [DefaultValue(SerialParityMode.Default)]
        public SerialParityMode SerialParity { get; set; }

        [DefaultValue(9600)]
        public int SerialSpeed { get; set; }

        [DefaultValue(1)]
        public int SerialStopBits { get; set; }

        [DefaultValue(true)]
        public bool ShowLogs { get; set; }

        [DefaultValue(false)]
        public bool SilentMode { get; set; }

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
        /// Backed by SafeSSHGatewayPassword; GetSSHGatewayCredentialModeInfo reads it in clear text
        /// and SaveSSHGatewayCredentialModeInfo writes it back through this setter.
        /// </summary>
        [XmlIgnore]
        public string SSHGatewayPassword
        {
            get
            {
                return string.IsNullOrEmpty(SafeSSHGatewayPassword) ?
                    string.Empty :
                    BusinessManager.EncryptionService.DecryptBasic(SafeSSHGatewayPassword, ENCRYPTION_KEY);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SafeSSHGatewayPassword = string.Empty;
                    return;
                }

                SafeSSHGatewayPassword = BusinessManager.EncryptionService.EncryptBasic(value, ENCRYPTION_KEY);
            }
        }

        [DefaultValue(0)]
        public int SSHGatewayPort { get; set; }

        [DefaultValue("")]
        public string SSHGatewayPrivateKeyConnectionID { get; set; }

        /// <summary>
        /// Same pattern, backed by SafeSSHGatewayPrivateKeyData.
        /// </summary>
        [XmlIgnore]
        public string SSHGatewayPrivateKeyData
        {
            get
            {
                return string.IsNullOrEmpty(SafeSSHGatewayPrivateKeyData) ?
                    string.Empty :
                    BusinessManager.EncryptionService.DecryptBasic(SafeSSHGatewayPrivateKeyData, ENCRYPTION_KEY);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SafeSSHGatewayPrivateKeyData = string.Empty;
                    return;
                }

                SafeSSHGatewayPrivateKeyData = BusinessManager.EncryptionService.EncryptBasic(value, ENCRYPTION_KEY);
            }
        }

        [DefaultValue("")]
        public string SSHGatewayPrivateKeyFileName { get; set; }

        /// <summary>
        /// Same pattern, backed by SafeSSHGatewayPrivateKeyPassPhrase.
        /// </summary>
        [XmlIgnore]
        public string SSHGatewayPrivateKeyPassPhrase
        {
            get
            {
                return string.IsNullOrEmpty(SafeSSHGatewayPrivateKeyPassPhrase) ?
                    string.Empty :
                    BusinessManager.EncryptionService.DecryptBasic(SafeSSHGatewayPrivateKeyPassPhrase, ENCRYPTION_KEY);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SafeSSHGatewayPrivateKeyPassPhrase = string.Empty;
                    return;
                }

                SafeSSHGatewayPrivateKeyPassPhrase = BusinessManager.EncryptionService.EncryptBasic(value, ENCRYPTION_KEY);
            }
        }

        [DefaultValue(true)]
        public bool SSHGatewayPrivateKeyPromptForPassPhrase { get; set; }

        [DefaultValue(PrivateKeyType.NoKey)]
        public PrivateKeyType SSHGatewayPrivateKeyType { get; set; }

        [DefaultValue(false)]
        public bool SSHGatewayPromptForCredentials { get; set; }

        [DefaultValue("")]
        public string SSHGatewayUsername { get; set; }

        [DefaultValue(0)]
        public int TCPKeepaliveInterval { get; set; }

        [DefaultValue(false)]
        public bool TryAgent { get; set; }

        [DefaultValue("")]
        public string Username { get; set; }

        [DefaultValue(false)]
        public bool UseSSHGateway { get; set; }

        [DefaultValue(false)]
        public bool UseX11Forwarding { get; set; }

        [DefaultValue(false)]
        public bool Verbose { get; set; }

        [DefaultValue(0)]
        public int VerbosityLevelMac { get; set; }

        [DefaultValue("")]
        public string X11AuthorityFilePath { get; set; }

        [DefaultValue("")]
        public string X11DisplayLocation { get; set; }

        [DefaultValue(X11AuthenticationProtocol.MITMagicCookie1)]
        public X11AuthenticationProtocol X11Protocol { get; set; }

        #endregion

        #region Static Methods

        /// <summary>
        /// The switch lists SSH shell, SSH tunnel, Telnet, port forward and serial as terminal
        /// types; every other value falls to default and returns false, which makes the DoSet hooks
        /// decline.
        /// </summary>
        public static bool IsTerminalType(ConnectionType connectionType)
        {
            switch (connectionType)
            {
                case ConnectionType.SSHShell:
                case ConnectionType.SSHTunnel:
                case ConnectionType.Telnet:
                case ConnectionType.PortForward: 
                case ConnectionType.Serial:
                    return true;

                default:
                    return false;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns a copy that shares every field with this object except PortForwards, which gets
        /// a new array of new PortForward objects.
        /// </summary>
        public TerminalConnection Clone()
        {
            // MemberwiseClone copies fields shallowly: strings and enums can be shared safely, but
            // arrays stay shared by reference, which is why the port forwards are rebuilt below.
            TerminalConnection dvcClone = MemberwiseClone() as TerminalConnection;
            if (dvcClone != null)
            {
                List<PortForward> tmpPortForward = new List<PortForward>();

                // Throws if PortForwards is null, so callers must not set it to null before
                // cloning; an empty array simply gives the copy an empty array.
                foreach(PortForward pf in PortForwards)
                {
                    // The copy is built from the five values Source, SourcePort, Destination,
                    // DestinationPort and Mode.
                    PortForward pfCloned = new PortForward(pf.Source, pf.SourcePort, pf.Destination, pf.DestinationPort, pf.Mode);
                    tmpPortForward.Add(pfCloned);
                }
                dvcClone.PortForwards = tmpPortForward.ToArray();
            }
            return dvcClone;
        }

        /// <summary>
        /// Gathers the gateway credential settings into one CredentialModeInfo. The password goes
        /// out in clear text through the decrypting getter, and the tool-specific source enum is
        /// converted by ToCredentialSource.
        /// </summary>
        public CredentialModeInfo GetSSHGatewayCredentialModeInfo()
        {
            CredentialModeInfo info = new CredentialModeInfo()
            {
                Password = SSHGatewayPassword,
                UserName = SSHGatewayUsername,
                CredentialSource = SSHGatewayCredentialSource.ToCredentialSource(),
                PromptForCredentials = SSHGatewayPromptForCredentials,
                CredentialDynamicValue = SSHGatewayCredentialDynamicValue,
                CredentialConnectionID = SSHGatewayCredentialConnectionID,
                CredentialDynamicDescription = SSHGatewayCredentialDynamicDescription,
                CredentialConnectionGroup = SSHGatewayCredentialConnectionGroup
            };

            return info;
        }

        /// <summary>
        /// Reverse of GetSSHGatewayCredentialModeInfo: a null info changes nothing, and otherwise
        /// every field is overwritten, including with null values.
        /// </summary>
        public void SaveSSHGatewayCredentialModeInfo(CredentialModeInfo info)
        {
            if (info == null)
                return;

            // The source is converted back with ToToolCredentialSource, the counterpart of the
            // conversion in GetSSHGatewayCredentialModeInfo.
            SSHGatewayCredentialSource = info.CredentialSource.ToToolCredentialSource();
            SSHGatewayUsername = info.UserName;
            // Passing through the setter encrypts the password again; a null or empty password
            // clears SafeSSHGatewayPassword.
            SSHGatewayPassword = info.Password;
            SSHGatewayPromptForCredentials = info.PromptForCredentials;
            SSHGatewayCredentialDynamicValue = info.CredentialDynamicValue;
            SSHGatewayCredentialConnectionID = info.CredentialConnectionID;
            SSHGatewayCredentialDynamicDescription = info.CredentialDynamicDescription;
            SSHGatewayCredentialConnectionGroup = info.CredentialConnectionGroup;
        }

        /// <summary>
        /// Copies the main private key settings from a DataPrivateKey; a null argument leaves the
        /// connection unchanged. The key data and pass phrase are encrypted by their setters.
        /// </summary>
        public void SetPrivateKey(DataPrivateKey dataPrivateKey)
        {
            if (dataPrivateKey == null)
                return;

            PrivateKeyData = dataPrivateKey.PrivateKeyData;
            PrivateKeyFileName = dataPrivateKey.PrivateKeyFileName;
            PrivateKeyType = dataPrivateKey.PrivateKeyType;
            PrivateKeyPassPhrase = dataPrivateKey.PrivateKeyPassPhrase;
            // Prompting stays on only if the source asks for it and has no pass phrase. For
            // example, a flag of true with pass phrase "abc" gives false, while a flag of true
            // with "" gives true.
            PrivateKeyPromptForPassPhrase = dataPrivateKey.PrivateKeyPromptForPassPhrase && string.IsNullOrEmpty(dataPrivateKey.PrivateKeyPassPhrase);
        }

        /// <summary>
        /// Unlike SetPrivateKey, this also copies PrivateKeyConnectionID and takes the prompt flag
        /// as given, whether or not a pass phrase is present.
        /// </summary>
        public void SetSSHGatewayPrivateKey(DataPrivateKey dataPrivateKey)
        {
            if (dataPrivateKey == null)
                return;

            SSHGatewayPrivateKeyConnectionID = dataPrivateKey.PrivateKeyConnectionID;
            SSHGatewayPrivateKeyData = dataPrivateKey.PrivateKeyData;
            SSHGatewayPrivateKeyFileName = dataPrivateKey.PrivateKeyFileName;
            SSHGatewayPrivateKeyType = dataPrivateKey.PrivateKeyType;
            SSHGatewayPrivateKeyPassPhrase = dataPrivateKey.PrivateKeyPassPhrase;
            SSHGatewayPrivateKeyPromptForPassPhrase = dataPrivateKey.PrivateKeyPromptForPassPhrase;
        }

        /// <summary>
        /// Used by AfterConnectMacrosSpecified; returns false whenever ArrayUtils.IsNullOrEmpty
        /// reports the array as null or empty, which keeps the member out of the XML.
        /// </summary>
        public bool ShouldSerializeAfterConnectMacros()
        {
            return !ArrayUtils.IsNullOrEmpty(AfterConnectMacros);
        }

        /// <summary>
        /// Same test for AfterConnectMacrosMore, read through AfterConnectMacrosMoreSpecified.
        /// </summary>
        public bool ShouldSerializeAfterConnectMacrosMore()
        {
            return !ArrayUtils.IsNullOrEmpty(AfterConnectMacrosMore);
        }

        /// <summary>
        /// Same test for BeforeDisconnectMacros.
        /// </summary>
        public bool ShouldSerializeBeforeDisconnectMacros()
        {
            return !ArrayUtils.IsNullOrEmpty(BeforeDisconnectMacros);
        }

        /// <summary>
        /// Same test for BeforeDisconnectMacrosMore.
        /// </summary>
        public bool ShouldSerializeBeforeDisconnectMacrosMore()
        {
            return !ArrayUtils.IsNullOrEmpty(BeforeDisconnectMacrosMore);
        }

        /// <summary>
        /// Same test for PortForwards, read through PortForwardsSpecified.
        /// </summary>
        public bool ShouldSerializePortForwards()
        {
            return !ArrayUtils.IsNullOrEmpty(PortForwards);
        }

        /// <summary>
        /// Builds a DataPrivateKey from the main key settings, with the secrets in clear text
        /// through their getters. No PrivateKeyConnectionID is set, and the prompt flag follows the
        /// same pass-phrase rule as SetPrivateKey.
        /// </summary>
        public DataPrivateKey ToPrivateKey()
        {
            DataPrivateKey dataPrivateKey = new DataPrivateKey()
            {
                PrivateKeyData = PrivateKeyData,
                PrivateKeyFileName = PrivateKeyFileName,
                PrivateKeyType = PrivateKeyType,
                PrivateKeyPassPhrase = PrivateKeyPassPhrase,
                PrivateKeyPromptForPassPhrase = PrivateKeyPromptForPassPhrase && string.IsNullOrEmpty(PrivateKeyPassPhrase)
            };

            return dataPrivateKey;
        }

        /// <summary>
        /// Gateway counterpart of ToPrivateKey; it also carries the connection ID and passes the
        /// stored prompt flag through unchanged, mirroring SetSSHGatewayPrivateKey.
        /// </summary>
        public DataPrivateKey ToSSHGatewayPrivateKey()
        {
            DataPrivateKey dataPrivateKey = new DataPrivateKey()
            {
                PrivateKeyConnectionID = SSHGatewayPrivateKeyConnectionID,
                PrivateKeyData = SSHGatewayPrivateKeyData,
                PrivateKeyFileName = SSHGatewayPrivateKeyFileName,
                PrivateKeyType = SSHGatewayPrivateKeyType,
                PrivateKeyPassPhrase = SSHGatewayPrivateKeyPassPhrase,
                PrivateKeyPromptForPassPhrase = SSHGatewayPrivateKeyPromptForPassPhrase
            };

            return dataPrivateKey;
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Base-class hook: it returns false and changes nothing for a non-terminal type or a null
        /// domain, and otherwise stores the domain and returns true. An empty string is accepted.
        /// </summary>
        protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, String subConnectionType, string domain)
        {
            if (!IsTerminalType(connectionTypeValue) || domain == null)
                return false;

            Domain = domain;
            return true;
        }

        /// <summary>
        /// Same guard as DoSetDomain. The assignment goes through the encrypting Password setter,
        /// so an empty password clears SafePassword rather than storing encrypted text.
        /// </summary>
        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, String subConnectionType, string password)
        {
            if (!IsTerminalType(connectionTypeValue) || password == null)
                return false;

            Password = password;
            return true;
        }

        /// <summary>
        /// Same guard and return values as the other hooks; a null user name is refused and leaves
        /// Username unchanged.
        /// </summary>
        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, String subConnectionType, string userName)
        {
            if (!IsTerminalType(connectionTypeValue) || userName == null)
                return false;

            Username = userName;
            return true;
        }

        #endregion
    }
}
