/*
 * Holds the settings of an iTerm-style terminal connection: serial and protocol options, SSH
 * forwarding and private key, fonts, cursor, scrollback, logging, and a colour palette stored as
 * "#RRGGBB" strings. Each property that carries a DefaultValue attribute gets that same value from
 * the constructor, so XmlSerializer can omit defaults on write and the constructed value stands in
 * for a missing element on read. Encoding and PortForwardings are written only when their
 * Specified/ShouldSerialize pairs allow it. The password and the key passphrase are persisted only
 * in encrypted form, through SafePassword and SafePrivateKeyPassPhrase.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Managers;
    using Daldevel.Utils;

    [Serializable]
    public class ITermConnection : BaseConnection
    {
        public ITermConnection()
        {
            this.AutoSetLocaleVariables = true;
            this.BackgroundTransparency = 0;
            this.BaudRate = 9600;
            this.DataBits = BitsPerByte.cs8;
            this.BlinkCursor = false;
            this.CloseWindowOnDisconnect = true;
            this.CursorType = ITermCursorType.Underline;
            this.CustomCommand = string.Empty;
            this.DeleteSendsControlH = false;
            this.EnableXTermMouseReporting = false;
            this.Encoding = 4;
            this.FontAntiAliased = true;
            this.FontName = "Monaco";
            this.FontSize = 12;
            this.IdleCode = 0;
            this.LogDirectory = string.Empty;
            this.LogSessions = false;
            this.NonAsciiFontAntiAliased = true;
            this.NonAsciiFontName = "Monaco";
            this.NonAsciiFontSize = 12;
            this.OptionLeft = ITermOptionKeyType.Normal;
            this.OptionRight = ITermOptionKeyType.Normal;
            this.PortName = string.Empty;
            this.ProtocolType = ITermProtocolType.Command;
            // Setting SafePassword directly has the same result as assigning an empty Password,
            // because that setter also stores an empty string for empty input.
            this.SafePassword = string.Empty;
            this.ScrollbackLines = 1000;
            this.SendIdleCode = false;
            this.SetBaudRate = false;
            this.SetDataBits = false;
            this.SilenceBell = false;
            this.SmartCursorColor = true;
            this.SshAgentForwarding = false;
            this.SshX11Forwarding = false;
            this.TerminalName = "xterm";
            this.UnlimitedScrollback = false;
            this.UserName = string.Empty;
            // This starts as an empty array rather than null, so code reading a freshly built
            // object finds an array. ShouldSerializePortForwardings keeps this empty array out of
            // the XML.
            this.PortForwardings = ArrayUtils.Empty;
            this.PrivateKeyType = PrivateKeyType.NoKey;
            this.PrivateKeyFileName = string.Empty;
            // Assigning through the PrivateKeyPassPhrase setter stores an empty
            // SafePrivateKeyPassPhrase, which matches that property's DefaultValue.
            this.PrivateKeyPassPhrase = string.Empty;
            // The colours below equal the DefaultValue attributes on their properties, so change
            // both together. For example, if only the constructor value of CustomColorBold were
            // changed, a stored "#FFFFFF" would be skipped on write and come back as the new
            // constructor value on read.
            CustomColorForeground = "#BBBBBB";
            CustomColorBackground = "#000000";
            CustomColorBold = "#FFFFFF";
            CustomColorSelection = "#B5D5FB";
            CustomColorSelectedText = "#000000";
            CustomColorCursor = "#BBBBBB" ;
            CustomColorCursorText = "#FFFFFF" ;
            CustomColorNormalBlack = "#000000";
            CustomColorNormalRed = "#BC221C";
            CustomColorNormalGreen = "#51BD23";
            CustomColorNormalYellow = "#BBBB2C";
            CustomColorNormalBlue = "#0C1CBB";
            CustomColorNormalMagenta = "#BD2EBB";
            CustomColorNormalCyan = "#4EBDBC";
            CustomColorNormalWhite = "#BBBBBB";
            CustomColorBrightBlack = "#555555";
            CustomColorBrightRed = "#E55253";
            CustomColorBrightGreen = "#69F655";
            CustomColorBrightYellow = "#FEFB54";
            CustomColorBrightBlue = "#5655F6";
            CustomColorBrightMagenta = "#E351F9";
            CustomColorBrightCyan = "#67FAFB";
            CustomColorBrightWhite = "#FFFFFF";
        }

        /// <summary>
        /// This key is shared by both encrypted properties, Password and PrivateKeyPassPhrase.
        /// EncryptBasic and DecryptBasic must receive the same key for stored values to round-trip.
        /// </summary>
        private static string SafePasswordPassPhrase
        {
            get
            {
                return "[ENCRYPTION_PASSPHRASE]";
            }
        }

        /// <summary>
        /// This is XmlSerializer's companion flag for Encoding, so the element is written only when
        /// ShouldSerializeEncoding reports a value other than 4. The empty setter ignores whatever
        /// the reader assigns.
        /// </summary>
        [XmlIgnore]
        public bool EncodingSpecified
        {
            get { return ShouldSerializeEncoding(); }
            set { }
        }

        /// <summary>
        /// This companion flag writes PortForwardings only when ShouldSerializePortForwardings
        /// allows it. When nothing is written, a deserialized object keeps the empty array from the
        /// constructor.
        /// </summary>
        [XmlIgnore]
        public bool PortForwardingsSpecified
        {
            get { return ShouldSerializePortForwardings(); }
            set { }
        }

        [DefaultValue( true )]
        public bool AutoSetLocaleVariables { get; set; }

        [DefaultValue( 0 )]
        public int BackgroundTransparency { get; set; }

        [DefaultValue( 9600 )]
        public int BaudRate { get; set; }

        [DefaultValue( false )]
        public bool BlinkCursor { get; set; }

        [DefaultValue( true )]
        public bool CloseWindowOnDisconnect { get; set; }

        [DefaultValue( ITermCursorType.Underline )]
        public ITermCursorType CursorType { get; set; }

        [DefaultValue( "#000000" )]
        public string CustomColorBackground { get; set; }
        
        [DefaultValue( "#FFFFFF" )]
        public string CustomColorBold { get; set; }

        [DefaultValue( "#555555" )]
        public string CustomColorBrightBlack { get; set; }

        [DefaultValue( "#5655F6" )]
        public string CustomColorBrightBlue { get; set; }

        [DefaultValue( "#67FAFB" )]
        public string CustomColorBrightCyan { get; set; }

        [DefaultValue( "#69F655" )]
        public string CustomColorBrightGreen { get; set; }

        [DefaultValue( "#E351F9" )]
        public string CustomColorBrightMagenta { get; set; }

        [DefaultValue( "#E55253" )]
        public string CustomColorBrightRed { get; set; }

        [DefaultValue( "#FFFFFF" )]
        public string CustomColorBrightWhite { get; set; }

        [DefaultValue( "#FEFB54" )]
        public string CustomColorBrightYellow { get; set; }

        [DefaultValue( "#BBBBBB" )]
        public string CustomColorCursor { get; set; }

        [DefaultValue( "#FFFFFF" )]
        public string CustomColorCursorText { get; set; }

        [DefaultValue( "#BBBBBB" )]
        public string CustomColorForeground { get; set; }

        [DefaultValue( "#000000" )]
        public string CustomColorNormalBlack { get; set; }

        [DefaultValue( "#0C1CBB" )]
        public string CustomColorNormalBlue { get; set; }

        [DefaultValue( "#4EBDBC" )]
        public string CustomColorNormalCyan { get; set; }

        [DefaultValue( "#51BD23" )]
        public string CustomColorNormalGreen { get; set; }

        [DefaultValue( "#BD2EBB" )]
        public string CustomColorNormalMagenta { get; set; }

        [DefaultValue( "#BC221C" )]
        public string CustomColorNormalRed { get; set; }

        [DefaultValue( "#BBBBBB" )]
        public string CustomColorNormalWhite { get; set; }

        [DefaultValue( "#BBBB2C" )]
        public string CustomColorNormalYellow { get; set; }

        [DefaultValue( "#000000" )]
        public string CustomColorSelectedText { get; set; }

        [DefaultValue( "#B5D5FB" )]
        public string CustomColorSelection { get; set; }

        [DefaultValue( "" )]
        public string CustomCommand { get; set; }

        [DefaultValue( BitsPerByte.cs8 )]
        public BitsPerByte DataBits { get; set; }

        [DefaultValue( false )]
        public bool DeleteSendsControlH { get; set; }

        [DefaultValue( false )]
        public bool EnableXTermMouseReporting { get; set; }

        /// <summary>
        /// The default of 4 is repeated in the constructor and in ShouldSerializeEncoding, so all
        /// three must change together.
        /// </summary>
        [DefaultValue( 4 )]
        public uint Encoding { get; set; }

        [DefaultValue( true )]
        public bool FontAntiAliased { get; set; }

        [DefaultValue( "Monaco" )]
        public string FontName { get; set; }

        [DefaultValue( 12 )]
        public int FontSize { get; set; }

        [DefaultValue( 0 )]
        public int IdleCode { get; set; }

        [DefaultValue( "" )]
        public string LogDirectory { get; set; }

        [DefaultValue( false )]
        public bool LogSessions { get; set; }

        [DefaultValue( true )]
        public bool NonAsciiFontAntiAliased { get; set; }

        [DefaultValue( "Monaco" )]
        public string NonAsciiFontName { get; set; }

        [DefaultValue( 12 )]
        public int NonAsciiFontSize { get; set; }

        [DefaultValue( ITermOptionKeyType.Normal )]
        public ITermOptionKeyType OptionLeft { get; set; }

        [DefaultValue( ITermOptionKeyType.Normal )]
        public ITermOptionKeyType OptionRight { get; set; }

        /// <summary>
        /// This is a decrypted view over SafePassword and is excluded from the XML. A null or empty
        /// SafePassword reads back as an empty string without calling DecryptBasic. Assigning null
        /// or empty clears SafePassword instead of encrypting it.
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

                return BusinessManager.EncryptionService.DecryptBasic(SafePassword, SafePasswordPassPhrase);
            }
            
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SafePassword = string.Empty;
                    return;
                }

                SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, SafePasswordPassPhrase);
            }
        }

        /// <summary>
        /// This has no DefaultValue attribute; PortForwardingsSpecified decides whether it is
        /// written.
        /// </summary>
        public string[] PortForwardings { get; set; }

        [DefaultValue( "" )]
        public string PortName { get; set; }

        [DefaultValue( "" )]
        public string PrivateKeyFileName { get; set; }
        
        /// <summary>
        /// This works like Password but over SafePrivateKeyPassPhrase, using the same
        /// SafePasswordPassPhrase key. Only the encrypted form is serialized.
        /// </summary>
        [XmlIgnore]
        public string PrivateKeyPassPhrase
        {
            get
            {
                if (string.IsNullOrEmpty(SafePrivateKeyPassPhrase))
                {
                    return string.Empty;
                }

                return BusinessManager.EncryptionService.DecryptBasic(SafePrivateKeyPassPhrase, SafePasswordPassPhrase);
            }
            
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SafePrivateKeyPassPhrase = string.Empty;
                    return;
                }

                SafePrivateKeyPassPhrase = BusinessManager.EncryptionService.EncryptBasic(value, SafePasswordPassPhrase);
            }
        }

        [DefaultValue( PrivateKeyType.NoKey )]
        public PrivateKeyType PrivateKeyType { get; set; }

        [DefaultValue( ITermProtocolType.Command )]
        public ITermProtocolType ProtocolType { get; set; }

        /// <summary>
        /// This encrypted text is the persisted form of Password. Writing it directly bypasses
        /// encryption, so assign only values produced by EncryptBasic with SafePasswordPassPhrase.
        /// </summary>
        [DefaultValue( "" )]
        public string SafePassword { get; set; }

        /// <summary>
        /// This encrypted text is the persisted form of PrivateKeyPassPhrase, encrypted under the
        /// same key as SafePassword.
        /// </summary>
        [DefaultValue( "" )]
        public string SafePrivateKeyPassPhrase { get; set; }

        [DefaultValue( 1000 )]
        public int ScrollbackLines { get; set; }

        [DefaultValue( false )]
        public bool SendIdleCode { get; set; }

        [DefaultValue( false )]
        public bool SetBaudRate { get; set; }

        [DefaultValue( false )]
        public bool SetDataBits { get; set; }

        [DefaultValue( false )]
        public bool SilenceBell { get; set; }

        [DefaultValue( true )]
        public bool SmartCursorColor { get; set; }

        [DefaultValue( false )]
        public bool SshAgentForwarding { get; set; }

        [DefaultValue( false )]
        public bool SshX11Forwarding { get; set; }

        [DefaultValue( "xterm" )]
        public string TerminalName { get; set; }

        [DefaultValue( false )]
        public bool UnlimitedScrollback { get; set; }

        [DefaultValue( "" )]
        public string UserName { get; set; }

        public ITermConnection Clone()
        {
            // MemberwiseClone gives a shallow copy, so the PortForwardings array is the same
            // instance in both objects. Editing its elements through one object changes the other.
            return MemberwiseClone() as ITermConnection;
        }

        public bool ShouldSerializeEncoding()
        {
            // For example, a connection left at the constructor's Encoding of 4 returns false and
            // omits the element, while setting 8 returns true and writes it.
            return (Encoding != 4);
        }

        public bool ShouldSerializePortForwardings()
        {
            // This returns false for the ArrayUtils.Empty array set by the constructor, so a
            // connection without forwardings writes no PortForwardings element.
            return !ArrayUtils.IsNullOrEmpty(PortForwardings);
        }

        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            // Only Iterm connections are handled here. Other types, or a null password, return
            // false so the caller applies the password itself. An empty string still passes and
            // clears the stored password through the Password setter.
            if (connectionTypeValue != ConnectionType.Iterm || password == null)
            {
                return false;

            }
            
            Password = password;
            return true;
        }

        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            // This follows the same contract as DoSetPassword, but for the user name. It returns
            // false for other connection types or a null value; otherwise it stores the name as
            // given, including an empty string.
            if (connectionTypeValue != ConnectionType.Iterm || userName == null)
            {
                return false;
            }
        
            UserName = userName;
            return true;
        }
    }
}
