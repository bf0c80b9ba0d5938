/*
 * Describes an Intel AMT KVM connection that also implements IVNCConnection, so VNC viewer options
 * (encoding, compression, color depth, cursor, key mapping, clipboard) sit beside the AMT host,
 * port and redirection type. The constructor fills these options with the values their
 * DefaultValue attributes name, which keeps a fresh object's XML small. The VNC side reads
 * credentials through MsUser, MsPassword and MsDomain; these forward to Username and Password, and
 * MsDomain reports no domain. The password is stored encrypted in SafePassword behind an XmlIgnore
 * Password view. Only the password and user name can be pushed in through DoSet overrides, and
 * only for the IntelAMT type.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class IntelConnection : BaseConnection, IVNCConnection
    {
        public IntelConnection()
        {
            ConfigFileName = string.Empty;
            Host = string.Empty;
            SafePassword = string.Empty;
            Username = string.Empty;
            // TCP redirection is the starting choice, the same value named by the DefaultValue on
            // RedirectionType.
            RedirectionType = IntelAMTKVMRedirectionType.TCPRedirection;
            VNCEmbeddedType = VNCEmbeddedType.Default;
            VNCType = VNCType.DefaultEmbeddedConfiguration;
            EmbeddedDelayx64Only = -1;
            OtherParameters = string.Empty;
            DSM = string.Empty;

            StretchMode = false;
            ShowStatus = true;
            ScreenColorDepth = VNCColorDepth.CFull;
            ViewOnly = false;
            RequestSharedSession = true;
            MouseCursorMode = VNCCursorMode.TrackLocally;
            TrackMouseMovement = true;
            EmulateThreeButton = true;
            SwapMouseButtons = false;
            PreferredEncoding = VNCEncoding.Default;
            // Both compression levels start at 6, repeating their DefaultValue attributes, so they
            // are written to XML only after a change.
            CustomCompressionLevel = 6;
            JPEGCompressionLevel = 6;
            DisableClipboard = false;
            ProxyHost = string.Empty;

            // Repeats the assignment made a few lines above; the value stays an empty string.
            OtherParameters = string.Empty;

            // Each modifier key maps to its matching symbol by default: Alt to Alt, Command to the
            // meta key, Ctrl and Shift to their keys, and Windows to the left Windows key.
            AltKeySymbol = VNCKeySymbol.Alt;
            CommandKeySymbol = VNCKeySymbol.MetaKey;
            CtrlKeySymbol = VNCKeySymbol.ControlKey;
            ShiftKeySymbol = VNCKeySymbol.ShiftKey;
            WindowsKeySymbol = VNCKeySymbol.LWin;
        }

        [DefaultValue(VNCKeySymbol.Alt)]
        public VNCKeySymbol AltKeySymbol { get; set; }

        [DefaultValue(VNCKeySymbol.MetaKey)]
        public VNCKeySymbol CommandKeySymbol { get; set; }

        [DefaultValue("")]
        public string ConfigFileName { get; set; }

        [DefaultValue(VNCKeySymbol.ControlKey)]
        public VNCKeySymbol CtrlKeySymbol { get; set; }

        [DefaultValue(6)]
        public int CustomCompressionLevel { get; set; }

        [DefaultValue("")]
        public string DSM { get; set; }

        [DefaultValue(false)]
        public bool DisableClipboard { get; set; }

        [DefaultValue(-1)]
        public int EmbeddedDelayx64Only { get; set; }

        [DefaultValue(true)]
        public bool EmulateThreeButton { get; set; }

        // ReSharper disable InconsistentNaming
        [DefaultValue(false)]
        public bool FullScreen { get; set; }
        // ReSharper restore InconsistentNaming

        [DefaultValue("")]
        public string Host { get; set; }

        [DefaultValue(6)]
        public int JPEGCompressionLevel { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean MacUseOpenGL { get; set; }

        [DefaultValue(VNCCursorMode.TrackLocally)]
        public VNCCursorMode MouseCursorMode { get; set; }

        /// <summary>
        /// Returns null rather than an empty string, so callers of the IVNCConnection members must
        /// handle a null domain.
        /// </summary>
        public string MsDomain
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Forwards to Password, so each read decrypts SafePassword again.
        /// </summary>
        public string MsPassword
        {
            get
            {
                return Password;
            }
        }

        /// <summary>
        /// Exposes Username, spelled with a lower-case n in this class, under the name the VNC
        /// interface uses.
        /// </summary>
        public string MsUser
        {
            get
            {
                return Username;
            }
        }

        [DefaultValue("")]
        public string OtherParameters { get; set; }

        /// <summary>
        /// An empty or null value clears SafePassword without an encryption call. Any other value
        /// is encrypted with the key string from MyPrivateMethod, and reading decrypts it the same
        /// way.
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
                else
                {
                    return BusinessManager.EncryptionService.DecryptBasic(SafePassword, MyPrivateMethod());
                }
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SafePassword = string.Empty;
                }
                else
                {
                    SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, MyPrivateMethod());
                }
            }
        }

        /// <summary>
        /// Not set in the constructor, so it keeps the int default of 0, which equals its
        /// DefaultValue.
        /// </summary>
        [DefaultValue(0)]
        public int Port { get; set; }

        [DefaultValue(VNCEncoding.Default)]
        public VNCEncoding PreferredEncoding { get; set; }

        [DefaultValue("")]
        public string ProxyHost { get; set; }

        [DefaultValue(IntelAMTKVMRedirectionType.TCPRedirection)]
        public IntelAMTKVMRedirectionType RedirectionType { get; set; }

        [DefaultValue(true)]
        public bool RequestSharedSession { get; set; }

        [DefaultValue("")]
        public string SafePassword { get; set; }

        [DefaultValue(false)]
        public bool Scaled { get; set; }

        [DefaultValue(VNCColorDepth.CFull)]
        public VNCColorDepth ScreenColorDepth { get; set; }

        [DefaultValue(VNCKeySymbol.ShiftKey)]
        public VNCKeySymbol ShiftKeySymbol { get; set; }

        [DefaultValue(true)]
        public bool ShowStatus { get; set; }

        [DefaultValue(false)]
        public bool StretchMode { get; set; }

        [DefaultValue(false)]
        public bool SwapMouseButtons { get; set; }

        [DefaultValue(true)]
        public bool TrackMouseMovement { get; set; }

        [DefaultValue("")]
        public string Username { get; set; }

        [DefaultValue(VNCEmbeddedType.Default)]
        // ReSharper disable once InconsistentNaming
        public VNCEmbeddedType VNCEmbeddedType { get; set; }

        [DefaultValue(VNCType.DefaultEmbeddedConfiguration)]
        // ReSharper disable once InconsistentNaming
        public VNCType VNCType { get; set; }

        [DefaultValue(false)]
        public bool ViewOnly { get; set; }

        [DefaultValue(VNCKeySymbol.LWin)]
        public VNCKeySymbol WindowsKeySymbol { get; set; }

        /// <summary>
        /// Clears the stored password after the base class work. Username and the VNC options stay
        /// as they are.
        /// </summary>
        public override void ClearPassword()
        {
            base.ClearPassword();
            Password = string.Empty;
        }

        /// <summary>
        /// Shallow copy. The members are strings, ints, bools and enums, so the clone can be
        /// changed without touching the original.
        /// </summary>
        public IntelConnection Clone()
        {
            var o = MemberwiseClone() as IntelConnection;
            return o;
        }

        /// <summary>
        /// Returns false and leaves SafePassword unchanged for a non-IntelAMT type or a null
        /// password. An empty string clears it through the setter.
        /// </summary>
        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue != ConnectionType.IntelAMT)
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

        /// <summary>
        /// The accepted name goes to Username, which MsUser then exposes.
        /// </summary>
        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionTypeValue, string userName)
        {
            if (connectionTypeValue != ConnectionType.IntelAMT)
            {
                return false;
            }
            if (userName == null)
            {
                return false;
            }

            Username = userName;
            return true;
        }

        /// <summary>
        /// Key string for the SafePassword encryption. Stored values decrypt only with the same
        /// string.
        /// </summary>
        private static string MyPrivateMethod()
        {
            var s = "INTEL_ENCRYPTION_KEY_PLACEHOLDER";
            return s;
        }
    }
}
