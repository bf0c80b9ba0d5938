/*
 * Holds the saved settings of an RDP connection entry, serialized with XmlSerializer so that
 * members equal to their DefaultValue attribute are omitted and XmlIgnore members are derived from
 * stored ones. The session and gateway passwords are kept encrypted in SafePassword and
 * GatewaySafePassword. Password and GatewayPassword convert in both directions through
 * BusinessManager.EncryptionService with the key from getKey. UserNameFull and GatewayUserNameFull
 * build a domain-qualified, variable-expanded name from the stored parts. DoApplyOverride,
 * ClearCredential and ClearPassword change the credential, gateway and screen values and defer to
 * BaseConnection for the rest.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class RDPConnection : BaseConnection
    {
        [System.ComponentModel.DefaultValue(false)]
        public bool TerminalPersistConnection { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool IsAzureADHost { get; set; }

        #region Contructor

        /// <summary>
        /// Every value set here equals the member's DefaultValue attribute, so a new connection
        /// serializes without these elements. If a constructor value and its attribute drift apart,
        /// a value equal to the attribute is not written and comes back on load as the
        /// constructor's value instead. SafePassword and GatewaySafePassword are set directly,
        /// bypassing the encrypting setters.
        /// </summary>
        public RDPConnection()
        {
            BarPinned = true;
            GatewayUsageMethod = RDPGatewayUsageMethod.ProxyModeDetect;
            GatewayCredentialsSource = RDPGatewayCredentialsSource.AskMeLater;
            GatewayProfileUsageMethod = RDPGatewayProfileUsageMethod.Default;
            VideoPlaybackMode = RDPVideoPlaybackMode.Disabled;
            AudioQualityMode = RDPAudioQualityMode.Dynamic;
            Compression = true;
            CompressionLevel = Daldevel.RemoteDesktopManager.CompressionLevel.Default;
            GatewayHostname = string.Empty;
            GatewaySafePassword = string.Empty;
            GatewayDomain = string.Empty;
            GatewayUserName = string.Empty;
            GatewayCredentialConnectionGroup = string.Empty;
            GatewayCredentialDynamicValue = string.Empty;
            GatewayCredentialDynamicDescription = string.Empty;
            GatewayAccessToken = string.Empty;
            Domain = string.Empty;
            UserName = string.Empty;
            SafePassword = string.Empty;
            Winposstr = string.Empty;
            RemoteApplicationProgram = string.Empty;
            RemoteApplicationCmdLine = string.Empty;
            GatewayCredentialConnectionID = string.Empty;
            GatewayCredentialInheritedMode = CredentialInheritedMode.Default;
            GatewayPersonalConnectionID = string.Empty;
            GatewayPrivateVaultSearchString = string.Empty;
            HyperVInstanceID = string.Empty;
            AzureInstanceID = 0;
            AzureRoleName = string.Empty;
            RDPType = Daldevel.RemoteDesktopManager.RDPType.Normal;
            Version = RDPVersion.Default;
            ScreenSizingMode = RDPScreenSizingMode.Default;
            LoadBalanceInfo = string.Empty;
            AlternateFullAddress = string.Empty;
            WorkspaceId = string.Empty;
            KeyboardLayoutStr = string.Empty;
            KeyboardLayoutText = string.Empty;
            MinInputSendInterval = 100;
            BandWidthAutoDetect = true;
            EnableCredSSPSupport = DefaultBoolean.Default;
            RDPLogOffWhenDisconnecting = DefaultBoolean.Default;
            AccomodateWindowChromeMac = true;
            WindowsKeyPassthroughMac = true;
            WindowsKeyCutPasteMac = true;
            EngineMac = RDPEngineMac.Default;
            MacUseOpenGL = DefaultBoolean.Default;
            FreeRDPCodecLevel = Daldevel.RemoteDesktopManager.FreeRDPCodecLevel.Default;
            FreeRDPGatewayTransport = Daldevel.RemoteDesktopManager.FreeRDPGatewayTransport.Default;
            FreeRDPLoggingFileName = string.Empty;
            FreeRDPLoggingFilePath = string.Empty;
            FreeRDPLoggingFilter = string.Empty;
            AfterLoginProgram = string.Empty;
            AfterLoginDelay = 500;
            PreResolveHostname = DefaultBoolean.Default;
            ShadowSessionID = -1;
            AutoReconnectionAttempts = 5;
            FrameBufferRedirection = true;
            TlsSecurity = true;
            AlternateKeyMask = RDPKeyMask.Alternate;
            CommandKeyMask = RDPKeyMask.Windows;
            ControlKeyMask = RDPKeyMask.Control;
            ShiftKeyMask = RDPKeyMask.Shift;
            DesktopScalingLevel = 100;
            DeviceScalingLevel = 100;
        }

        #endregion

        #region Static member

        /// <summary>
        /// Parallel lookup tables: the same index gives a height here and a width in
        /// RDP_SCREEN_WIDTH. For example, index 2 pairs 640 with 480 and index 4 pairs 1024 with
        /// 768. Both arrays hold 23 entries, with 0 at indices 0, 1 and 20 to 22, so an edit to one
        /// must keep the two the same length and aligned.
        /// </summary>
        public static readonly int[] RDP_SCREEN_HEIGHT = { 0, 0, 480,
            600, 768, 864, 800, 1024, 900, 1050, 1024, 1200, 1280, 1050, 1200, 1200, 1536, 2048, 2400, 2400, 0, 0, 0 };
        /// <summary>
        /// Widths that match RDP_SCREEN_HEIGHT position by position; index 19 pairs 3840 with 2400.
        /// </summary>
        public static readonly int[] RDP_SCREEN_WIDTH = { 0, 0, 640,
            800, 1024, 1152, 1280, 1280, 1440, 1400, 1600, 1600, 1600, 1680, 1900, 1920, 2048, 2560, 3200, 3840, 0, 0, 0 };

        #endregion

        #region XmlSerializable
        /// <summary>
        /// Specified flag for SmartSizingStreched. It forwards ShouldSerializeSmartSizingStreched,
        /// which returns false, so the element is never written, and the empty setter drops
        /// whatever the serializer assigns on read.
        /// </summary>
        [XmlIgnore]
        public bool SmartSizingStrechedSpecified
        {
            get { return this.ShouldSerializeSmartSizingStreched(); }
            set { }
        }
        #endregion

        [System.ComponentModel.DefaultValue(CredentialInheritedMode.Default)]
        public CredentialInheritedMode GatewayCredentialInheritedMode { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool AccomodateWindowChromeMac { get; set; }

        [System.ComponentModel.DefaultValue(500)]
        public int AfterLoginDelay { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string AfterLoginProgram { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool AllowBackgroundInput { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string AlternateFullAddress { get; set; }

        [System.ComponentModel.DefaultValue(RDPKeyMask.Alternate)]
        public RDPKeyMask AlternateKeyMask { get; set; }

        [System.ComponentModel.DefaultValue(RDPApplicationExternal.Default)]
        public RDPApplicationExternal ApplicationExternalExternal { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool AudioCaptureRedirectionMode { get; set; }

        [System.ComponentModel.DefaultValue(RDPAudioQualityMode.Dynamic)]
        public RDPAudioQualityMode AudioQualityMode { get; set; }

        [System.ComponentModel.DefaultValue(5)]
        public int AutoReconnectionAttempts { get; set; }

        [System.ComponentModel.DefaultValue(0)]
        public int AzureInstanceID { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string AzureRoleName { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool BandWidthAutoDetect { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool BarPinned { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool Centered { get; set; }

        [System.ComponentModel.DefaultValue(RDPClientSpec.Default)]
        public RDPClientSpec ClientSpec { get; set; }

        [System.ComponentModel.DefaultValue(RDPKeyMask.Windows)]
        public RDPKeyMask CommandKeyMask { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool Compression { get; set; }

        [System.ComponentModel.DefaultValue(Daldevel.RemoteDesktopManager.CompressionLevel.Default)]
        public CompressionLevel CompressionLevel { get; set; }

        [System.ComponentModel.DefaultValue(RDPNetworkConnectionType.Default)]
        public RDPNetworkConnectionType ConnectionType { get; set; }

        [System.ComponentModel.DefaultValue(RDPKeyMask.Control)]
        public RDPKeyMask ControlKeyMask { get; set; }

        [System.ComponentModel.DefaultValue(0)]
        public int CustomHeight { get; set; }

        [System.ComponentModel.DefaultValue(0)]
        public int CustomWidth { get; set; }

        [System.ComponentModel.DefaultValue(100)]
        public int DesktopScalingLevel { get; set; }

        [System.ComponentModel.DefaultValue(100)]
        public int DeviceScalingLevel { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Domain { get; set; }

        [System.ComponentModel.DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean EnableCredSSPSupport { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool EnableSuperPan { get; set; }

        [System.ComponentModel.DefaultValue(RDPEngineMac.Default)]
        public RDPEngineMac EngineMac { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool FrameBufferRedirection { get; set; }

        [System.ComponentModel.DefaultValue(Daldevel.RemoteDesktopManager.FreeRDPCodecLevel.Default)]
        public FreeRDPCodecLevel FreeRDPCodecLevel { get; set; }

        [System.ComponentModel.DefaultValue(Daldevel.RemoteDesktopManager.FreeRDPGatewayTransport.Default)]
        public FreeRDPGatewayTransport FreeRDPGatewayTransport { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string FreeRDPLoggingFileName { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string FreeRDPLoggingFilePath { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string FreeRDPLoggingFilter { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string GatewayAccessToken { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string GatewayCredentialConnectionGroup { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string GatewayCredentialConnectionID { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string GatewayCredentialDynamicDescription { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string GatewayCredentialDynamicValue { get; set; }

        [System.ComponentModel.DefaultValue(RDPGatewayCredentialsSource.AskMeLater)]
        public RDPGatewayCredentialsSource GatewayCredentialsSource { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string GatewayDomain { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string GatewayHostname { get; set; }

        /// <summary>
        /// Plain-text view over GatewaySafePassword, not serialized. An empty value in either
        /// direction skips the encryption service, so assigning null stores an empty string rather
        /// than null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public string GatewayPassword
        {
            get
            {
                if (string.IsNullOrEmpty(GatewaySafePassword))
                {
                    return string.Empty;
                }
                else
                {
                    return BusinessManager.EncryptionService.DecryptBasic(GatewaySafePassword, getKey());
                }
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    GatewaySafePassword = string.Empty;
                }
                else
                {
                    GatewaySafePassword = BusinessManager.EncryptionService.EncryptBasic(value, getKey());
                }
            }
        }

        [System.ComponentModel.DefaultValue("")]
        public string GatewayPersonalConnectionID { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string GatewayPrivateVaultSearchString { get; set; }

        [System.ComponentModel.DefaultValue(RDPGatewayProfileUsageMethod.Default)]
        public RDPGatewayProfileUsageMethod GatewayProfileUsageMethod { get; set; }

        /// <summary>
        /// Serialized encrypted form of GatewayPassword. Setting it directly bypasses encryption,
        /// so it must already hold EncryptBasic output made with this class's key.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public string GatewaySafePassword { get; set; }

        [System.ComponentModel.DefaultValue(RDPGatewayUsageMethod.ProxyModeDetect)]
        public RDPGatewayUsageMethod GatewayUsageMethod { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string GatewayUserName { get; set; }

        /// <summary>
        /// Builds the domain-qualified gateway user name. A null or empty GatewayUserName is
        /// returned as is, with no variable expansion. A name without a backslash gets
        /// GatewayDomain prepended through StringUtils.EnsureTraillingSlash when the domain is
        /// non-empty; "admin" with an empty GatewayDomain stays "admin" before expansion.
        /// </summary>
        public string GatewayUserNameFull
        {
            get
            {
                if (string.IsNullOrEmpty(this.GatewayUserName))
                {
                    return this.GatewayUserName;
                }

                string str = this.GatewayUserName;
                if (!str.Contains("\\"))
                {
                    if (!string.IsNullOrEmpty(this.GatewayDomain))
                    {
                        str = StringUtils.EnsureTraillingSlash(this.GatewayDomain) + str;
                    }
                }

                // Expansion runs after the domain is joined, so variables inside GatewayDomain are
                // expanded as well.
                return BusinessManager.VariableService.ExpandVariables(str);
            }
        }

        [System.ComponentModel.DefaultValue("")]
        public string HyperVInstanceID { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool InvertHungarianCharactersMac { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool IsShadowSession { get; set; }

        [System.ComponentModel.DefaultValue(0)]
        public int KeepAliveInterval { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string KeyboardLayoutStr { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string KeyboardLayoutText { get; set; }

        [System.ComponentModel.DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean LoadAddOnsMode { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string LoadBalanceInfo { get; set; }

        [System.ComponentModel.DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean MacUseOpenGL { get; set; }

        [System.ComponentModel.DefaultValue(100)]
        public int MinInputSendInterval { get; set; }

        [System.ComponentModel.DefaultValue(0)]
        public int MinutesToIdleTimeout { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool MultiMonitors { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool NetworkAutoDetect { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool NetworkLevelAuthentication { get; set; }

        /// <summary>
        /// Plain-text view over SafePassword with the same empty-string short-circuits and key as
        /// GatewayPassword; only SafePassword is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public string Password
        {
            get
            {
                if (string.IsNullOrEmpty(this.SafePassword))
                {
                    return string.Empty;
                }
                else
                {
                    return BusinessManager.EncryptionService.DecryptBasic(this.SafePassword, getKey());
                }
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.SafePassword = string.Empty;
                }
                else
                {
                    this.SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, getKey());
                }
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public bool PingForGateway { get; set; }

        [System.ComponentModel.DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean PreResolveHostname { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool PromptCredentialOnce { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool PublicMode { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool AlwaysSendVirtualKeyCodes { get; set; }

        [System.ComponentModel.DefaultValue(Daldevel.RemoteDesktopManager.RDPLogOffMethod.Default)]
        public RDPLogOffMethod RDPLogOffMethod { get; set; }

        [System.ComponentModel.DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean RDPLogOffWhenDisconnecting { get; set; }

        [System.ComponentModel.DefaultValue(Daldevel.RemoteDesktopManager.RDPType.Normal)]
        public RDPType RDPType { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool RedirectDirectX { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool RedirectDrivesMac { get; set; }

        /// <summary>
        /// The redirected-drive arrays have no DefaultValue and are not set by the constructor, so
        /// they stay null until assigned.
        /// </summary>
        public string[] RedirectedDrives { get; set; }

        public string[] RedirectedDrivesAndroid { get; set; }

        public string[] RedirectedDrivesIOS { get; set; }

        public string[] RedirectedDrivesMac { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool RedirectHomeMac { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool RedirectRootMac { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool RemoteApp { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string RemoteApplicationCmdLine { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string RemoteApplicationProgram { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool RestrictedAdminMode { get; set; }

        /// <summary>
        /// Serialized encrypted form of Password. Assigning it directly skips EncryptBasic, so it
        /// must already hold text encrypted with getKey's key.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public string SafePassword { get; set; }

        [System.ComponentModel.DefaultValue(RDPScreenSizingMode.Default)]
        public RDPScreenSizingMode ScreenSizingMode { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool SendNumLockAfterConnect { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool ShadowSessionControl { get; set; }

        [System.ComponentModel.DefaultValue(-1)]
        public int ShadowSessionID { get; set; }

        [System.ComponentModel.DefaultValue(RDPKeyMask.Shift)]
        public RDPKeyMask ShiftKeyMask { get; set; }

        /// <summary>
        /// Derived only from ScreenSizingMode: true exactly when the mode is FitToWindow. The
        /// setter ignores input, so a saved file carrying this element loads with no effect.
        /// ShouldSerializeSmartSizingStreched keeps the element from being written again.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool SmartSizingStreched
        {
            get
            {
                return this.ScreenSizingMode == RDPScreenSizingMode.FitToWindow;
            }
            set
            {
            }
        }

        /// <summary>
        /// Constant false; SmartSizingStrechedSpecified forwards it as well, so neither
        /// serialization check ever writes the property.
        /// </summary>
        public bool ShouldSerializeSmartSizingStreched()
        {
            return false;
        }

        [System.ComponentModel.DefaultValue(true)]
        public bool TlsSecurity { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool UseEnhancedSessionMode { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool UseRedirectionServerName { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string UserName { get; set; }

        /// <summary>
        /// Same composition as GatewayUserNameFull, using UserName and Domain. An empty name is
        /// returned unexpanded, "CORP\jdoe" skips the domain step, and "jdoe" with an empty Domain
        /// stays "jdoe". Only a name with no backslash and a non-empty Domain gets the domain
        /// prepended before variables are expanded.
        /// </summary>
        public string UserNameFull
        {
            get
            {
                if (string.IsNullOrEmpty(this.UserName))
                {
                    return this.UserName;
                }

                string str = this.UserName;
                if (!str.Contains("\\"))
                {
                    if (!string.IsNullOrEmpty(this.Domain))
                    {
                        str = StringUtils.EnsureTraillingSlash(this.Domain) + str;
                    }
                }

                return BusinessManager.VariableService.ExpandVariables(str);
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public bool UseWinposstr { get; set; }

        [System.ComponentModel.DefaultValue(RDPVersion.Default)]
        public RDPVersion Version { get; set; }

        [System.ComponentModel.DefaultValue(RDPVideoPlaybackMode.Disabled)]
        public RDPVideoPlaybackMode VideoPlaybackMode { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool WindowsKeyCutPasteMac { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool WindowsKeyPassthroughMac { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Winposstr { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string WorkspaceId { get; set; }

		[System.ComponentModel.DefaultValue(false)]
		public bool PromptForCredsOnClient { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool RedirectCameras { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string PreconnectionBlob { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool RDGIsKDCProxy { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string KDCProxyName { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string SelectedMonitors { get; set; }

		/// <summary>
		/// Runs the base clearing first, then empties the gateway credential reference, domain,
		/// user name, password and private-vault search string. Assigning empty to GatewayPassword
		/// goes through its setter, which sets GatewaySafePassword to empty. Gateway host name and
		/// usage settings are kept.
		/// </summary>
		public override void ClearCredential()
        {
            base.ClearCredential();
            this.GatewayCredentialConnectionID = string.Empty;
            this.GatewayDomain = string.Empty;
            this.GatewayUserName = string.Empty;
            this.GatewayPassword = string.Empty;
            this.GatewayPrivateVaultSearchString = string.Empty;
        }

        /// <summary>
        /// After the base step, clears the session password; through the setter this empties
        /// SafePassword. The gateway password is left alone here and is cleared by ClearCredential
        /// instead.
        /// </summary>
        public override void ClearPassword()
        {
            base.ClearPassword();
            this.Password = string.Empty;
        }

        #region methods

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone shares the RedirectedDrives arrays
        /// with this instance.
        /// </summary>
        public RDPConnection Clone()
        {
            return this.MemberwiseClone() as RDPConnection;
        }

        /// <summary>
        /// Copies selected values from an override, then lets the base class apply its part; with a
        /// null override only the base call runs. The password is taken only when both
        /// OverrideCredential and applyCredentials are true. It passes through the Password setter,
        /// so a null or empty override password clears SafePassword.
        /// </summary>
        protected internal override void DoApplyOverride(Connection owner, BaseConnectionOverride connectionOverride, bool applyCredentials)
        {
            if (connectionOverride != null)
            {
                if (connectionOverride.OverrideCredential && applyCredentials)
                {
                    this.Password = connectionOverride.Password;
                }

                // Height and width are copied as a pair, including zeros, whenever the override
                // asks for its screen size.
                if (connectionOverride.OverrideScreenSize)
                {
                    this.CustomHeight = connectionOverride.CustomHeight;
                    this.CustomWidth = connectionOverride.CustomWidth;
                }

                // The whole gateway credential set is replaced at once, so any field left empty on
                // the override empties the matching field here. GatewayPassword is re-encrypted
                // into GatewaySafePassword by its setter.
                if (connectionOverride.OverrideGateway)
                {
                    this.GatewayCredentialConnectionID = connectionOverride.GatewayCredentialConnectionID;
                    this.GatewayPersonalConnectionID = connectionOverride.GatewayPersonalConnectionID;
                    this.GatewayCredentialConnectionGroup = connectionOverride.GatewayCredentialConnectionGroup;
                    this.GatewayCredentialDynamicValue = connectionOverride.GatewayCredentialDynamicValue;
                    this.GatewayCredentialDynamicDescription = connectionOverride.GatewayCredentialDynamicDescription;
                    this.GatewayUserName = connectionOverride.GatewayUserName;
                    this.GatewayDomain = connectionOverride.GatewayDomain;
                    this.GatewayPassword = connectionOverride.GatewayPassword;
                }
            }

            // Runs after this class's changes, even when connectionOverride is null, so any base
            // logic that reads this instance sees the updated values.
            base.DoApplyOverride(owner, connectionOverride, applyCredentials);
        }

        /// <summary>
        /// Shared by Password and GatewayPassword in both directions, so session and gateway
        /// passwords are encrypted and decrypted under the same key.
        /// </summary>
        private static string getKey()
        {
            return "RDP_KEY_PLACEHOLDER";
        }

        #endregion
    }
}
