/*
 * Holds a remote-screen connection's settings as XML-serializable properties on top of
 * BaseConnection. The constructor sets most properties to the value named in their DefaultValue
 * attribute, so the serializer can omit values that were never changed. The two passwords exist
 * only in encrypted form, in SafePassword and MsSafePassword, behind plain-text wrappers that
 * encrypt or decrypt on each access. The DoSet overrides apply a shared user name, password or
 * domain only for the VNC and AppleRemoteDesktop connection types, and return true when they apply
 * one.
 */
using System;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class VNCConnection : BaseConnection, IVNCConnection
    {
        #region Constructors/Destructors

        
        /// <summary>
        /// Properties not set here, such as FullScreen, Port, OtherParameters and VNCType, keep
        /// their type's default: false, 0, null or the enum's zero value.
        /// </summary>
        public VNCConnection():base()
        {
            //Default value
            ConfigFileName = string.Empty;
            Host = string.Empty;
            Options = string.Empty;
            SafePassword = string.Empty;
            EmbeddedConfiguration = string.Empty;
            MsUser = string.Empty;
            MsSafePassword = string.Empty;
            MsDomain = string.Empty;
            DSM = string.Empty;
            
            StretchMode = false;
            ShowStatus = true;
            ScreenColorDepth = VNCColorDepth.CFull;
            ViewOnly = false;
            EmbeddedDelayx64Only = -1;
            RequestSharedSession = true;
            MouseCursorMode = VNCCursorMode.TrackLocally;
            TrackMouseMovement = true;
            EmulateThreeButton = true;
            SwapMouseButtons = false;
            PreferredEncoding = VNCEncoding.Default;
            KeyboardLayout = VNCKeyboardLayout.Default;

            CustomCompressionLevel = 6;
            JPEGCompressionLevel = 6;
            DisableClipboard = false;
            ProxyHost = string.Empty;
            SelectDisplayMode = VNCSelectDisplayMode.Default;
            SelectDisplayIndex = 0;
            AuthentificationType = VNCAuthentificationType.Vnc;
            ARDSessionSelectRequestType = ARDSessionSelectRequestType.Virtual;
            Scaled = true;
            AltKeySymbol = VNCKeySymbol.Alt;
            ARDAltKeySymbol = VNCKeySymbol.MetaKey;
            CommandKeySymbol = VNCKeySymbol.LWin;
            CtrlKeySymbol = VNCKeySymbol.ControlKey;
            ShiftKeySymbol = VNCKeySymbol.ShiftKey;
            WindowskeySymbol = VNCKeySymbol.LWin;
        }
        #endregion
        
        #region Properties
        [System.ComponentModel.DefaultValue(VNCKeySymbol.Alt)]
        public VNCKeySymbol AltKeySymbol { get; set; }

        [System.ComponentModel.DefaultValue(VNCKeySymbol.MetaKey)]
        public VNCKeySymbol ARDAltKeySymbol { get; set; }

        [System.ComponentModel.DefaultValue(ARDSessionSelectRequestType.Virtual)]
        public ARDSessionSelectRequestType ARDSessionSelectRequestType { get; set; }

        [System.ComponentModel.DefaultValue(VNCAuthentificationType.Vnc)]
        public VNCAuthentificationType AuthentificationType { get; set; }

        [System.ComponentModel.DefaultValue(VNCKeySymbol.LWin)]
        public VNCKeySymbol CommandKeySymbol { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string ConfigFileName { get; set; }

        [System.ComponentModel.DefaultValue(VNCKeySymbol.ControlKey)]
        public VNCKeySymbol CtrlKeySymbol { get; set; }

        [System.ComponentModel.DefaultValue(6)]
        public int CustomCompressionLevel { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string DSM { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool DisableClipboard { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string EmbeddedConfiguration { get; set; }

        [System.ComponentModel.DefaultValue(-1)]
        public int EmbeddedDelayx64Only { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool EmulateThreeButton { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool FullScreen { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool HideToolStrip { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Host { get; set; }

        [System.ComponentModel.DefaultValue(6)]
        public int JPEGCompressionLevel { get; set; }

        [System.ComponentModel.DefaultValue(VNCKeyboardLayout.Default)]
        public VNCKeyboardLayout KeyboardLayout { get; set; }

        [System.ComponentModel.DefaultValue(VNCCursorMode.TrackLocally)]
        public VNCCursorMode MouseCursorMode { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string MsDomain { get; set; }

        /// <summary>
        /// Not serialized; the encrypted MsSafePassword is what gets saved, and each read of this
        /// property decrypts it.
        /// </summary>
        [XmlIgnore]
        public string MsPassword
        {
            // An empty stored value gives an empty string without calling the encryption service.
            get { return string.IsNullOrEmpty(MsSafePassword) ? string.Empty : Managers.BusinessManager.EncryptionService.DecryptBasic(MsSafePassword, "__EEE"); }
            set
            {
                // Null or empty input clears the stored value instead of encrypting it.
                if (string.IsNullOrEmpty(value))
                {
                    MsSafePassword = string.Empty;
                    return;
                }

                // Uses the same fixed pass phrase as Password, so both stored fields are encrypted
                // the same way.
                MsSafePassword = Managers.BusinessManager.EncryptionService.EncryptBasic(value, "__EEE");
            }
        }

        /// <summary>
        /// Serialized form of MsPassword. Setting it directly skips encryption, so it must hold
        /// text produced by EncryptBasic with the matching pass phrase.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public string MsSafePassword { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string MsUser { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Options { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string OtherParameters { get; set;}

        /// <summary>
        /// Plain-text view of SafePassword, kept out of XML; reads decrypt and writes encrypt on
        /// every call.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get { return string.IsNullOrEmpty(SafePassword) ? string.Empty : Managers.BusinessManager.EncryptionService.DecryptBasic(SafePassword, "__EEE"); }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SafePassword = string.Empty;
                    return;
                }

                SafePassword = Managers.BusinessManager.EncryptionService.EncryptBasic(value, "__EEE");
            }
        }

        [System.ComponentModel.DefaultValue(0)]
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
        public int Port { get; set; }


        [System.ComponentModel.DefaultValue(VNCEncoding.Default)]
        public VNCEncoding PreferredEncoding { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string ProxyHost { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool RequestSharedSession { get; set; }

        /// <summary>
        /// Serialized form of Password; the same rule applies as for MsSafePassword: only encrypted
        /// text belongs here.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public string SafePassword { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool Scaled { get; set; }

        [System.ComponentModel.DefaultValue(VNCColorDepth.CFull)]
        public VNCColorDepth ScreenColorDepth { get; set; }

        [System.ComponentModel.DefaultValue(0)]
        public int SelectDisplayIndex { get; set; }

        [System.ComponentModel.DefaultValue(VNCSelectDisplayMode.Default)]
        public VNCSelectDisplayMode SelectDisplayMode { get; set; }

        [System.ComponentModel.DefaultValue(VNCKeySymbol.ShiftKey)]
        public VNCKeySymbol ShiftKeySymbol { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool ShowStatus { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool StretchMode { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool SwapMouseButtons { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool TrackMouseMovement { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool UseConfigFile { get; set; }

        [System.ComponentModel.DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean MacUseOpenGL { get; set; }

        [System.ComponentModel.DefaultValue(VNCEmbeddedType.Default)]
        public VNCEmbeddedType VNCEmbeddedType { get; set; }

        [System.ComponentModel.DefaultValue(VNCType.RealVNC)]
        public VNCType VNCType { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool ViewOnly { get; set; }

        [System.ComponentModel.DefaultValue(VNCKeySymbol.LWin)]
        public VNCKeySymbol WindowskeySymbol { get; set; }
        #endregion

        #region Public methods
        /// <summary>
        /// Clears the base credentials first, then the MS user and domain. This override does not
        /// touch the passwords itself.
        /// </summary>
        public override void ClearCredential()
        {
            base.ClearCredential();

            MsUser = string.Empty;
            MsDomain = string.Empty;
        }

        /// <summary>
        /// Setting both wrappers to empty takes their empty path, so SafePassword and
        /// MsSafePassword become empty strings.
        /// </summary>
        public override void ClearPassword()
        {
            base.ClearPassword();
            Password = string.Empty;
            MsPassword = string.Empty;
            
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy: value fields are duplicated and reference fields
        /// are shared with the original.
        /// </summary>
        public VNCConnection Clone()
        {
            return MemberwiseClone() as VNCConnection;
        }


        #endregion

        #region Not public methods

        /// <summary>
        /// A different connection type or a null domain leaves MsDomain unchanged and returns
        /// false; an empty string is accepted and stored.
        /// </summary>
        protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionTypeValue, string domain)
        {
            if (connectionTypeValue != ConnectionType.VNC && connectionTypeValue != ConnectionType.AppleRemoteDesktop) return false;
            if (domain != null)
            {
                MsDomain = domain;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the same type check as DoSetDomain. A non-null password goes into both Password and
        /// MsPassword, so both encrypted fields get the same value.
        /// </summary>
        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue != ConnectionType.VNC && connectionTypeValue != ConnectionType.AppleRemoteDesktop) return false;
            if (password != null)
            {
                Password = password;
                MsPassword = password;
                return true;
            }
            return false;
        }

        /// <summary>
        /// A non-null user name goes only to MsUser; a null name or a different type returns false
        /// and changes nothing.
        /// </summary>
        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionTypeValue, string userName)
        {
            if (connectionTypeValue != ConnectionType.VNC && connectionTypeValue != ConnectionType.AppleRemoteDesktop) return false;
            if (userName != null)
            {
                MsUser = userName;
                return true;
            }
            return false;
        }
        #endregion

    }
}
