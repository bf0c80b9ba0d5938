/*
 * Holds the settings for a Citrix connection and derives values from them for a session or a web
 * login. The constructor sets each property to the value in its DefaultValue attribute. ScreenSize
 * selects an entry in two parallel pixel tables, and ToCitrixHres/ToCitrixVres turn those sizes
 * into culture-neutral strings. The password is kept only in encrypted form in SafePassword, and
 * the Password property encrypts and decrypts it on each access. The DoSet methods apply a
 * credential only when the connection type is ICA or CitrixWeb.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Globalization;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Citrix Connection info
    /// </summary>
    [System.Serializable()]
    public class CitrixConnection : WebConnection
    {
        /// <summary>
        /// XmlSerializer leaves out members whose value equals their DefaultValue, so these
        /// assignments must match the attributes below. If they did not, a property omitted from
        /// saved XML would read back with a different value.
        /// </summary>
        public CitrixConnection()
        {
            DesiredColor = CitrixColorDepth.Color24Bit;
            ScreenSize = CitrixScreenSize.Default;
            EncryptionStrength = CitrixEncryptionStrength.Basic;
            Password = string.Empty;
            FileName = string.Empty;
            FileData = null;
            Host = string.Empty;
            Domain = string.Empty;
            UserName = string.Empty;
            ServerIni = string.Empty;
            ClientIni = string.Empty;
            EmbeddedConfiguration = string.Empty;
            Url = string.Empty;
            ApplicationName = string.Empty;
            ApplicationPath = string.Empty;
            ApplicationWorkingFolder = string.Empty;
            ConfigFileName = string.Empty;
            EnableCompression = true;
            EnableAudioMapping = true;
            BitmapCaching = true;
            DisableCtrlAltDel = true;
            CustomUserNameControlId = string.Empty;
        }
        /// <summary>
        /// Parallel tables indexed by the integer value of ScreenSize, so both must keep the same
        /// length (21 entries) and order. Index 2 gives 640 by 480, for example. The entries at
        /// indexes 0, 1 and 20 are 0, which ToCitrixHresInt and ToCitrixVresInt treat as no fixed
        /// size.
        /// </summary>
        public static readonly int[] CITRIX_SCREEN_HEIGHT = new[] { 0, 0, 480, 600, 768, 864, 800, 1024, 900, 1050, 1024, 1200, 1280, 1050, 1200, 1200, 1536, 2048, 2400, 2400, 0 };
        public static readonly int[] CITRIX_SCREEN_WIDTH = new[] { 0, 0, 640, 800, 1024, 1152, 1280, 1280, 1440, 1400, 1600, 1600, 1600, 1680, 1900, 1920, 2048, 2560, 3200, 3840, 0 };

        /// <summary>
        /// The result is the table width when it is positive. Otherwise the uint literal 0xFFFFFFFF
        /// widens to the long 4294967295, which is why the return type is Int64 rather than int.
        /// </summary>
        public static Int64 ToCitrixHresInt(CitrixConnection citrixConnection, CitrixScreenSize screenSize)
        {
            if (citrixConnection.ScreenWidth > 0)
                return citrixConnection.ScreenWidth;

            return 0xFFFFFFFF; // Maximum resolution (default)
        }

        public static Int64 ToCitrixVresInt(CitrixConnection citrixConnection, CitrixScreenSize screenSize)
        {
            if (citrixConnection.ScreenHeight > 0)
                return citrixConnection.ScreenHeight;

            return 0xFFFFFFFF; // Maximum resolution (default)
        }

        /// <summary>
        /// InvariantCulture keeps the digits free of culture-specific formatting, so "1024" comes
        /// out the same on every machine.
        /// </summary>
        public static string ToCitrixHres(CitrixConnection citrixConnection, CitrixScreenSize screenSize)
        {
            Int64 result = CitrixConnection.ToCitrixHresInt(citrixConnection, screenSize);
            return result.ToString(CultureInfo.InvariantCulture);
        }

        public static string ToCitrixVres(CitrixConnection citrixConnection, CitrixScreenSize screenSize)
        {
            Int64 result = CitrixConnection.ToCitrixVresInt(citrixConnection, screenSize);
            return result.ToString(CultureInfo.InvariantCulture);
        }

        [DefaultValue("")]
        public string ApplicationName { get; set; }

        [DefaultValue("")]
        public string ApplicationPath { get; set; }

        [DefaultValue("")]
        public string ApplicationWorkingFolder { get; set; }

        [DefaultValue(true)]
        public bool BitmapCaching { get; set; }

        [DefaultValue(CitrixType.ConfigFileName)]
        public CitrixType CitrixType { get; set; }

        [DefaultValue("")]
        public string ClientIni { get; set; }

        [DefaultValue("")]
        public string ConfigFileName { get; set; }

        [DefaultValue("")]
        public string CustomUserNameControlId { get; set; }

        [DefaultValue(CitrixColorDepth.Color24Bit)]
        public CitrixColorDepth DesiredColor { get; set; }

        [DefaultValue(true)]
        public bool DisableCtrlAltDel { get; set; }
        
        [DefaultValue("")]
        public string EmbeddedConfiguration { get; set; }

        [DefaultValue(true)]
        public bool EnableAudioMapping { get; set; }

        [DefaultValue(true)]
        public bool EnableCompression { get; set; }

        [DefaultValue(CitrixEncryptionStrength.Basic)]
        public CitrixEncryptionStrength EncryptionStrength { get; set; }

        [DefaultValue((string)null)]
        public byte[] FileData { get; set; }

        [DefaultValue("")]
        public string FileName { get; set; }

        [DefaultValue(false)]
        public bool ForceExternalApplication { get; set; }

        [DefaultValue("")]
        public string Host { get; set; }

        [DefaultValue(false)]
        public bool IsCompressed { get; set; }

        /// <summary>
        /// XmlIgnore keeps the plain text out of serialized XML, so only the encrypted SafePassword
        /// is stored. Each get decrypts again and each set encrypts again, both with the key from
        /// GetConfigStoreKey.
        /// </summary>
        [XmlIgnore]
        public override string Password
        {
            get
            {
                if (string.IsNullOrEmpty(SafePassword))
                {
                    return string.Empty;
                }

                return BusinessManager.EncryptionService.DecryptBasic(SafePassword, GetConfigStoreKey());
            }
            set
            {
                // A null or empty value is stored as an empty SafePassword without encryption, so
                // the getter returns string.Empty for both.
                if (string.IsNullOrEmpty(value))
                {
                    this.SafePassword = String.Empty;
                    return;
                }

                this.SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, GetConfigStoreKey());
            }
        }

        /// <summary>
        /// The name of the password field changes to "Passcode" when UsePasscode is set.
        /// </summary>
        public override string PasswordControlId
        {
            get
            {
                if (this.UsePasscode)
                    return "Passcode";

                return "Password";
            }
        }

        [DefaultValue(0)]
        public int Port { get; set; }

        /// <summary>
        /// An out-of-range cast of ScreenSize, below 0 or above 20, makes this throw
        /// IndexOutOfRangeException. ScreenWidth behaves the same way.
        /// </summary>
        public int ScreenHeight
        {
            get { return CitrixConnection.CITRIX_SCREEN_HEIGHT[(int)this.ScreenSize]; }
        }

        [DefaultValue(CitrixScreenSize.Default)]
        public CitrixScreenSize ScreenSize { get; set; }

        public int ScreenWidth
        {
            get { return CitrixConnection.CITRIX_SCREEN_WIDTH[(int)this.ScreenSize]; }
        }

        /// <summary>
        /// While UsePasscode is true, the getter returns true whatever was last set. Setting false
        /// only changes the base value, which shows again once UsePasscode is false.
        /// </summary>
        public override bool ScriptErrorsSuppressed
        {
            get { return this.UsePasscode || base.ScriptErrorsSuppressed;  }
            set { base.ScriptErrorsSuppressed = value; }
        }

        [DefaultValue("")]
        public string ServerIni { get; set; }

        [DefaultValue(false)]
        public bool ShowDesktopToolbar { get; set; }

        /// <summary>
        /// An empty id is returned when DisableAutoSubmit is true; otherwise the fixed id
        /// "SubmitButton" is returned.
        /// </summary>
        public override string SubmitControlId
        {
            get
            {
                if (this.DisableAutoSubmit)
                    return string.Empty;

                return "SubmitButton"; 
            }
        }

        [DefaultValue("")]
        public string Url { get; set; }

        public bool UsePasscode { get; set; }

        /// <summary>
        /// A non-empty CustomUserNameControlId overrides the default "UserName". Both null and
        /// empty fall back to the default.
        /// </summary>
        public override string UserNameControlId
        {
            get
            {
                if (!string.IsNullOrEmpty(this.CustomUserNameControlId))
                    return this.CustomUserNameControlId;

                return "UserName";
            }
        }

        [DefaultValue(WebBrowserApplication.Default)]
        public WebBrowserApplication WebBrowserApplication { get; set; }

        /// <summary>
        /// The base class clears its own state first, then the Citrix fields are emptied. Assigning
        /// an empty Password empties SafePassword without running encryption.
        /// </summary>
        public override void ClearCredential()
        {
            base.ClearCredential();

            this.UserName = string.Empty;
            this.Password = string.Empty;
            this.Domain = string.Empty;
        }

        public override void ClearPassword()
        {
            base.ClearPassword();

            this.Password = string.Empty;
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone and the original share the same
        /// FileData array instance.
        /// </summary>
        public CitrixConnection Clone()
        {
            return this.MemberwiseClone() as CitrixConnection;
        }

        /// <summary>
        /// Returns true only when the domain was applied. Any other connection type, or a null
        /// domain, returns false and leaves the object unchanged, while an empty string is
        /// accepted. Applying a domain also forces DisableCtrlAltDel to true.
        /// </summary>
        protected internal override Boolean DoSetDomain(Connection owner, ConnectionType connectionTypeValue, String subConnectionType, String domain)
        {
            switch (connectionTypeValue)
            {
                case ConnectionType.ICA:
                case ConnectionType.CitrixWeb:
                    {
                        if (domain == null)
                            return false;

                        this.Domain = domain;
                        this.DisableCtrlAltDel = true;
                        return true;
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Follows the same rules as DoSetDomain but does not touch DisableCtrlAltDel. The password
        /// passes through the Password setter, so it is stored encrypted.
        /// </summary>
        protected internal override Boolean DoSetPassword(Connection owner, ConnectionType connectionTypeValue, String subConnectionType, String password)
        {
            switch (connectionTypeValue)
            {
                case ConnectionType.ICA:
                case ConnectionType.CitrixWeb:
                    {
                        if (password == null)
                            return false;

                        this.Password = password;
                        return true;
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Follows the same rules as DoSetDomain, including forcing DisableCtrlAltDel to true when
        /// a user name is applied.
        /// </summary>
        protected internal override Boolean DoSetUserName(Connection owner, ConnectionType connectionTypeValue, String subConnectionType, String userName)
        {
            switch (connectionTypeValue)
            {
                case ConnectionType.ICA:
                case ConnectionType.CitrixWeb:
                    {
                        if (userName == null)
                            return false;

                        this.UserName = userName;
                        this.DisableCtrlAltDel = true;
                        return true;
                    }

                 default:
                    return false;
            }
        }

        /// <summary>
        /// This key is used for both EncryptBasic and DecryptBasic, so it must stay constant for
        /// stored passwords to decrypt.
        /// </summary>
        private static string GetConfigStoreKey()
        {
            return "<config-store-key>";
        }
    }
}
