/*
 * Holds the VPN settings of a connection entry: which VPN application to use, each application's
 * own settings side by side, and the commands or events for before and after connecting and
 * disconnecting. Cisco, SonicWall, generic password and shared-secret values are persisted only in
 * their Safe fields, with plain-text properties that encrypt and decrypt through GetCrypto's key.
 * User name, domain and password writes from the base connection, overrides included, are handed
 * to an IVPNTypeDescriptor chosen by Application and ApplicationSubType. Specified properties and
 * ShouldSerialize methods keep empty or irrelevant members out of XML.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    [System.Serializable()]
    public class VPNConnection : Business.BaseConnection
    {
        /// <summary>
        /// Reset runs first to empty the three linked IDs; most remaining members then get the
        /// value named in their DefaultValue attribute, which XmlSerializer treats as unchanged and
        /// does not write.
        /// </summary>
        public VPNConnection()
        {
            this.Reset();
            this.ApplicationSubType = string.Empty;
            this.SonicWaitTime = 15;
            this.SonicServer = string.Empty;
            this.SonicDomain = string.Empty;
            this.SonicRealm = string.Empty;
            this.EmbeddedMicrosoftConfiguration = string.Empty;
            this.EmbeddedMicrosoftConfigurationFileName = string.Empty;
            this.CiscoProfile = string.Empty;
            // The Safe password fields are assigned directly rather than through CiscoPassword and
            // the other plain-text properties, so construction makes no call to the encryption
            // service.
            this.CiscoSafePassword = string.Empty;
            this.CiscoNoCertPwd = false;
            this.CiscoUserName = string.Empty;
            this.CiscoWaitTimeCommand = 0;
            // CiscoWaitForExit starts true and CustomWaitForExit false, each equal to its
            // DefaultValue, so only a changed value is saved.
            this.CiscoWaitForExit = true;
            this.CustomWaitForExit = false;
            this.Domain = string.Empty;
            this.Name = string.Empty;
            this.Phonebook = string.Empty;
            this.PhonebookConnectionID = string.Empty;
            this.PhonebookEmbedded = string.Empty;
            this.PhonebookEmbeddedData = string.Empty;
            // Null rather than an empty array, matching its DefaultValue(null).
            this.PhonebookEmbeddedBytes = null;
            this.PhoneBookType = PhonebookTypeList.Default;
            this.RasPhoneNumber = string.Empty;
            this.SafeSonicPassword = string.Empty;
            this.SonicProfile = string.Empty;
            this.SonicUserName = string.Empty;
            this.UserName = string.Empty;
            this.VPNSafePassword = string.Empty;
            this.PingCustomHost = string.Empty;
            this.VPNCredentialConnectionID = string.Empty;
            this.AppleVPNName = string.Empty;
            // 1000 matches the DefaultValue on AutofillDelay, so the delay is written only when
            // changed.
            this.AutofillDelay = 1000;
            this.SafeSecret = string.Empty;
            this.SendCredentialsThroughKeystrokes = true;
            this.CredentialConnectionGroup = string.Empty;
            this.CredentialDynamicDescription = string.Empty;
            this.CredentialDynamicValue = string.Empty;
            this.VPNGroupName = string.Empty;
            this.AdapterName = string.Empty;
            this.DetectNetworkAdapterName = string.Empty;
            // Both adapter timings start at -1, the value their DefaultValue attributes name, so
            // they are not written until changed.
            this.AdapterIPWaitTime = -1;
            this.AdapterAfterIPDelayMilliseconds = -1;
            this.IsAfterConnectCommandEnabled = true;
            this.IsBeforeDisconnectCommandEnabled = true;
            // An empty array rather than null; ShouldSerializeVPNConnectionCommands returns false
            // for it, so no empty element is written.
            this.VPNConnectionCommands = new VPNConnectionCommand[0];
            this.VPNConnectionWaitType = VPNConnectionWaitType.Time;
            // A fresh AddOn is present after construction; whether it is written is decided by
            // AddOn.ShouldSerialize.
            this.AddOn = new AddOnConnection();
            this.OpenArguments = string.Empty;
            this.CloseArguments = string.Empty;
            this.ExecutableFileName = string.Empty;
            this.WaitInterval = 0;
            this.BeforeVPNConnectionCommandLine = string.Empty;
            this.BeforeVPNConnectionPromptMessage = string.Empty;
            this.BeforeVPNConnectionScriptFileName = string.Empty;
            this.AfterVPNConnectionCommandLine = string.Empty;
            this.AfterVPNConnectionPromptMessage = string.Empty;
            this.AfterVPNConnectionScriptFileName = string.Empty;
            this.BeforeVPNDisconnectionCommandLine = string.Empty;
            this.BeforeVPNDisconnectionPromptMessage = string.Empty;
            this.BeforeVPNDisconnectionScriptFileName = string.Empty;
            this.AfterVPNDisconnectionCommandLine = string.Empty;
            this.AfterVPNDisconnectionPromptMessage = string.Empty;
            this.AfterVPNDisconnectionScriptFileName = string.Empty;
            // OverrideParent and UseUnifiedVPN start true, matching their DefaultValue(true), so
            // only a false value is saved.
            this.OverrideParent = true;
            this.UseUnifiedVPN = true;
            this.PrivateVaultSearchString = string.Empty;
        }

        [System.ComponentModel.DefaultValueAttribute(-1)]
        public int AdapterAfterIPDelayMilliseconds { get; set; }

        [System.ComponentModel.DefaultValueAttribute(-1)]
        public int AdapterIPWaitTime { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string AdapterName { get; set; }

        public AddOnConnection AddOn { get; set; }

        /// <summary>
        /// The empty setter ignores whatever deserialization assigns; the flag always comes from
        /// ShouldSerializeAddOn.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddOnSpecified
        {
            get
            {
                return this.ShouldSerializeAddOn();
            }
            set
            {
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string AfterVPNConnectionCommandLine { get; set; }

        [System.ComponentModel.DefaultValueAttribute(ConnectionEventType.None)]
        public ConnectionEventType AfterVPNConnectionEvent { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string AfterVPNConnectionPromptMessage { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string AfterVPNConnectionScriptFileName { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string AfterVPNDisconnectionCommandLine { get; set; }

        [System.ComponentModel.DefaultValueAttribute(ConnectionEventType.None)]
        public ConnectionEventType AfterVPNDisconnectionEvent { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string AfterVPNDisconnectionPromptMessage { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string AfterVPNDisconnectionScriptFileName { get; set; }

        [System.ComponentModel.DefaultValueAttribute(AppleVPNMethod.AppleScript)]
        public RemoteDesktopManager.AppleVPNMethod AppleVPNMethod { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string AppleVPNName { get; set; }

        [System.ComponentModel.DefaultValueAttribute(VPNApplication.Microsoft)]
        public RemoteDesktopManager.VPNApplication Application { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string ApplicationSubType { get; set; }

        /// <summary>
        /// A boolean view of CloseMode. The getter is true only when CloseMode is OnDisconnect, and
        /// the setter acts only on true, so assigning false leaves CloseMode as it was. Example:
        /// with CloseMode OnDisconnect, setting AutoClose to false still reads back true.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool AutoClose
        {
            get
            {
                return this.CloseMode == VPNCloseMode.OnDisconnect;
            }
            set
            {
                if (value)
                {
                    this.CloseMode = VPNCloseMode.OnDisconnect;
                }
            }
        }

        [System.ComponentModel.DefaultValueAttribute(1000)]
        public int AutofillDelay { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string BeforeVPNConnectionCommandLine { get; set; }

        [System.ComponentModel.DefaultValueAttribute(ConnectionEventType.None)]
        public RemoteDesktopManager.ConnectionEventType BeforeVPNConnectionEvent { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string BeforeVPNConnectionPromptMessage { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string BeforeVPNConnectionScriptFileName { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string BeforeVPNDisconnectionCommandLine { get; set; }

        [System.ComponentModel.DefaultValueAttribute(ConnectionEventType.None)]
        public ConnectionEventType BeforeVPNDisconnectionEvent { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string BeforeVPNDisconnectionPromptMessage { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string BeforeVPNDisconnectionScriptFileName { get; set; }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool CiscoAcceptContinuePrompt { get; set; }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool CiscoNoCertPwd { get; set; }

        /// <summary>
        /// Gets or sets the cisco password.
        /// </summary>
        /// <value>
        /// The cisco password.
        /// </value>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string CiscoPassword
        {
            get
            {
                // A null or empty stored value returns an empty string without calling
                // DecryptBasic.
                if (string.IsNullOrEmpty(this.CiscoSafePassword))
                {
                    return string.Empty;
                }
                return Managers.BusinessManager.EncryptionService.DecryptBasic(this.CiscoSafePassword, GetCrypto());
            }
            set
            {
                // A null or empty input clears the stored value without calling EncryptBasic,
                // which is how ClearPassword empties it.
                if (string.IsNullOrEmpty(value))
                {
                    this.CiscoSafePassword = string.Empty;
                    return;
                }
                this.CiscoSafePassword = Managers.BusinessManager.EncryptionService.EncryptBasic(value, GetCrypto());
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string CiscoProfile { get; set; }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool CiscoPromptForPassword { get; set; }

        /// <summary>
        /// CiscoPassword decrypts whatever is here, so this field is expected to hold the output of
        /// the CiscoPassword setter rather than plain text.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CiscoSafePassword { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string CiscoUserName { get; set; }

        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool CiscoWaitForExit { get; set; }

        [System.ComponentModel.DefaultValueAttribute(0)]
        public int CiscoWaitTimeCommand { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string CloseArguments { get; set; }

        [System.ComponentModel.DefaultValueAttribute(0)]
        public int CloseConnectionAfterTime { get; set; }

        [System.ComponentModel.DefaultValueAttribute(VPNCloseMode.OnDisconnect)]
        public VPNCloseMode CloseMode { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string CredentialConnectionGroup { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string CredentialDynamicDescription { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string CredentialDynamicValue { get; set; }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool CustomWaitForExit { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string DetectNetworkAdapterName { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string Domain { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string EmbeddedMicrosoftConfiguration { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string EmbeddedMicrosoftConfigurationFileName { get; set; }

        [System.ComponentModel.DefaultValueAttribute(DefaultBoolean.Default)]
        public DefaultBoolean EnableAutoDetectIsOnlineVPN { get; set; }

        /// <summary>
        /// The same one-way view as AutoClose, over Mode: true only when Mode is AlwaysConnect, and
        /// assigning false does not change Mode.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Enabled
        {
            get
            {
                return this.Mode == VPNMode.AlwaysConnect;
            }
            set
            {
                if (value)
                {
                    this.Mode = VPNMode.AlwaysConnect;
                }
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string ExecutableFileName { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string ExistingGatewayID { get; set; }

        /// <summary>
        /// Tied to ShouldSerializeExistingGatewayID, so the gateway ID is written only while
        /// Application is Gateway.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExistingGatewayIDSpecified
        {
            get
            {
                return this.ShouldSerializeExistingGatewayID();
            }
            set
            {
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string ExistingSessionID { get; set; }

        /// <summary>The VPN entry the Windows version opens before this session, by ID.</summary>
        public string VPNLinkWindowsID { get; set; }

        /// <summary>The VPN entry the macOS version opens before this session, by ID.</summary>
        public string VPNLinkMacID { get; set; }

        /// <summary>
        /// Starts at -1 to match the DefaultValue(-1) on ExistingSessionWaitTime.
        /// </summary>
        private int existingSessionWaitTime = -1;

        [System.ComponentModel.DefaultValueAttribute(-1)]
        public int ExistingSessionWaitTime
        {
            get { return this.existingSessionWaitTime; }
            set { this.existingSessionWaitTime = value; }
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Force64Bit { get; set; }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ForceAllowMultipleConnections { get; set; }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ForceBackground { get; set; }

        [System.ComponentModel.DefaultValueAttribute(DefaultBoolean.Default)]
        public DefaultBoolean ForceLocalhostWithDynamicPort { get; set; }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GoOfflineOnConnect { get; set; }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GoOnlineOnDisconnect { get; set; }

        [System.ComponentModel.DefaultValueAttribute(0)]
        public int GoOnlineOnDisconnectDelay { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string WaitVPNCustomMessage { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string DaldevelGatewayID { get; set; }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IgnoreErrorCode { get; set; }

        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool IsAfterConnectCommandEnabled { get; set; }

        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool IsBeforeDisconnectCommandEnabled { get; set; }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsCompressed { get; set; }

        [System.ComponentModel.DefaultValueAttribute(VPNMode.None)]
        public RemoteDesktopManager.VPNMode Mode { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string Name { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string OpenArguments { get; set; }

        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool OverrideParent { get; set; }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool OverrideVisibility { get; set; }

        /// <summary>
        /// Plain-text view of VPNSafePassword, with the same empty-value shortcut as CiscoPassword
        /// in both directions.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Password
        {
            get
            {
                if (string.IsNullOrEmpty(this.VPNSafePassword))
                {
                    return string.Empty;
                }
                return Managers.BusinessManager.EncryptionService.DecryptBasic(this.VPNSafePassword, GetCrypto());
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.VPNSafePassword = string.Empty;
                    return;
                }
                this.VPNSafePassword = Managers.BusinessManager.EncryptionService.EncryptBasic(value, GetCrypto());
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string PersonalConnectionID { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string Phonebook { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string PhonebookConnectionID { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string PhonebookEmbedded { get; set; }

        /// <summary>
        /// Gets or sets the phonebook embedded bytes.
        /// </summary>
        /// <value>
        /// The phonebook embedded bytes.
        /// </value>
        [System.ComponentModel.DefaultValueAttribute(null)]
        public byte[] PhonebookEmbeddedBytes { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string PhonebookEmbeddedData { get; set; }

        [System.ComponentModel.DefaultValueAttribute(PhonebookTypeList.Default)]
        public PhonebookTypeList PhoneBookType { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string PingCustomHost { get; set; }

        [System.ComponentModel.DefaultValueAttribute(0)]
        public int PingCustomPort { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string PrivateVaultSearchString { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string RasPhoneNumber { get; set; }

        [System.ComponentModel.DefaultValueAttribute(VPNReconnectMode.Default)]
        public VPNReconnectMode ReconnectMode { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string SafeSecret { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string SafeSonicPassword { get; set; }

        /// <summary>
        /// Gets or sets the secret.
        /// </summary>
        /// <value>
        /// The secret.
        /// </value>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Secret
        {
            get
            {
                if (string.IsNullOrEmpty(this.SafeSecret))
                {
                    return string.Empty;
                }
                return Managers.BusinessManager.EncryptionService.DecryptBasic(this.SafeSecret, GetCrypto());
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.SafeSecret = string.Empty;
                    return;
                }
                this.SafeSecret = Managers.BusinessManager.EncryptionService.EncryptBasic(value, GetCrypto());
            }
        }

        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool SendCredentialsThroughKeystrokes { get; set; }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ShowConsoleError { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string SonicDomain { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SonicPassword
        {
            get
            {
                if (string.IsNullOrEmpty(this.SafeSonicPassword))
                {
                    return string.Empty;
                }
                return Managers.BusinessManager.EncryptionService.DecryptBasic(this.SafeSonicPassword, GetCrypto());
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.SafeSonicPassword = string.Empty;
                    return;
                }
                this.SafeSonicPassword = Managers.BusinessManager.EncryptionService.EncryptBasic(value, GetCrypto());
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string SonicProfile { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string SonicRealm { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string SonicServer { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string SonicUserName { get; set; }

        [System.ComponentModel.DefaultValueAttribute(15)]
        public int SonicWaitTime { get; set; }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UseAdapterToDetectOpened { get; set; }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UseCertificateOnly { get; set; }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UseConnectionManagerAdministratorKit { get; set; }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UseDynamicPort { get; set; }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UsePrivateLinkedSession { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string UserName { get; set; }

        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool UseUnifiedVPN { get; set; }

        [System.ComponentModel.DefaultValueAttribute(DefaultBoolean.Default)]
        public DefaultBoolean Visibility { get; set; }

        /// <summary>
        /// Written only when it holds at least one command; see
        /// ShouldSerializeVPNConnectionCommands.
        /// </summary>
        public VPNConnectionCommand[] VPNConnectionCommands { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VPNConnectionCommandsSpecified
        {
            get
            {
                return this.ShouldSerializeVPNConnectionCommands();
            }
            set
            {
            }
        }

        [System.ComponentModel.DefaultValueAttribute(VPNConnectionWaitType.Time)]
        public VPNConnectionWaitType VPNConnectionWaitType { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string VPNCredentialConnectionID { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string VPNGroupName { get; set; }

        /// <summary>
        /// Picks the display name from the member the current Application uses: Name for Microsoft,
        /// CiscoProfile for Cisco, SonicProfile for SonicWall and AppleVPNName for Apple. For the
        /// three session-based applications it returns the Name of the connection found by
        /// ExistingSessionID. Example: Application SSH with ExistingSessionID pointing at an entry
        /// named "Jump" gives "Jump"; an ID that matches nothing, or Gateway or any other
        /// application, gives an empty string.
        /// </summary>
        public string VPNName
        {
            get
            {
                switch (this.Application)
                {
                    case VPNApplication.Microsoft:
                        return this.Name;

                    case VPNApplication.Cisco:
                        return this.CiscoProfile;

                    case VPNApplication.SonicWall:
                        return this.SonicProfile;

                    case VPNApplication.ExistingSession:
                    case VPNApplication.SSH:
                    case VPNApplication.ExistingProxyTunnel:
                        // The lookup runs on every read, so the result follows the linked entry's
                        // current name rather than a stored copy.
                        Business.Connection existingSession = Managers.BusinessManager.ConnectionService.FindConnection(this.ExistingSessionID);
                        if (existingSession != null)
                        {
                            return existingSession.Name;
                        }
                        // Breaking out reaches the final return, so a session that is not found
                        // yields an empty string, not null.
                        break;
                    case VPNApplication.Apple:
                        return this.AppleVPNName;

                    default:
                        break;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// The encrypted form behind Password; it should hold only what the Password setter
        /// produced, since the getter decrypts it as is.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string VPNSafePassword { get; set; }

        [System.ComponentModel.DefaultValueAttribute(0)]
        public int WaitInterval { get; set; }

        /// <summary>
        /// Clears the base class's credentials first, then empties each encrypted secret through
        /// its plain-text setter, which for an empty value writes an empty Safe field without
        /// calling the encryption service. The AddOn is replaced with a new instance, discarding
        /// whatever it held.
        /// </summary>
        public override void ClearPassword()
        {
            base.ClearPassword();
            this.CiscoPassword = string.Empty;
            this.Password = string.Empty;
            this.SonicPassword = string.Empty;
            this.Secret = string.Empty;
            this.AddOn = new AddOnConnection();
        }

        /// <summary>
        /// MemberwiseClone copies each field as is, so reference members such as
        /// VPNConnectionCommands and PhonebookEmbeddedBytes are shared between original and copy;
        /// only AddOn is given its own copy, so changes to the clone's AddOn do not reach the
        /// original.
        /// </summary>
        public VPNConnection Clone()
        {
            VPNConnection c = (VPNConnection)MemberwiseClone();

            if (c != null)
            {
                if (c.AddOn != null)
                {
                    // At this point c.AddOn and this.AddOn are the same object, so cloning
                    // this.AddOn gives the copy an independent instance.
                    c.AddOn = AddOn.Clone();
                }
            }

            return c;
        }

        public void ExecuteAfterVPNConnection()
        {
        }

        public void ExecuteAfterVPNDisconnection()
        {
        }

        public void ExecuteBeforeVPNConnection()
        {
        }

        public void ExecuteBeforeVPNDisconnection()
        {
        }

        /// <summary>
        /// Empties the three link IDs; the constructor calls it before setting any other member.
        /// </summary>
        public void Reset()
        {
            this.PersonalConnectionID = string.Empty;
            this.ExistingGatewayID = string.Empty;
            this.ExistingSessionID = string.Empty;
        }

        /// <summary>
        /// A null AddOn is not written; otherwise the AddOn itself decides.
        /// </summary>
        public bool ShouldSerializeAddOn()
        {
            if (this.AddOn != null)
            {
                return this.AddOn.ShouldSerialize();
            }

            return false;
        }

        /// <summary>
        /// Depends only on Application, not on the ID's value, so an ID left over after switching
        /// to another application stays in memory but is not saved.
        /// </summary>
        public bool ShouldSerializeExistingGatewayID()
        {
            return this.Application == VPNApplication.Gateway;
        }

        /// <summary>
        /// Null and empty arrays both return false, so neither produces an element in XML.
        /// </summary>
        public bool ShouldSerializeVPNConnectionCommands()
        {
            if (this.VPNConnectionCommands != null)
            {
                return this.VPNConnectionCommands.Length > 0;
            }

            return false;
        }

        /// <summary>
        /// Override credentials are applied only when an override is given, its
        /// OverrideVPNCredential is set and the caller passed applyCredentials true. The five link
        /// and dynamic-credential fields are copied onto this object, while user name, domain and
        /// password go through the descriptor to the owner. The base implementation runs afterward
        /// in every case, including a null override.
        /// </summary>
        protected internal override void DoApplyOverride(Connection owner, BaseConnectionOverride connectionOverride, bool applyCredentials)
        {
            if (connectionOverride != null)
            {
                if (connectionOverride.OverrideVPNCredential && applyCredentials)
                {
                    this.VPNCredentialConnectionID = connectionOverride.VPNCredentialConnectionID;
                    this.PersonalConnectionID = connectionOverride.VPNPersonalConnectionID;
                    this.CredentialConnectionGroup = connectionOverride.VPNCredentialConnectionGroup;
                    this.CredentialDynamicValue = connectionOverride.VPNCredentialDynamicValue;
                    this.CredentialDynamicDescription = connectionOverride.VPNCredentialDynamicDescription;

                    // If no descriptor matches Application and ApplicationSubType, the IDs copied
                    // above stay applied but the override's user name, domain and password are
                    // dropped.
                    IVPNTypeDescriptor descriptor = Managers.BusinessManager.ConnectionService.FindVPNTypeDescriptor(this.Application, this.ApplicationSubType);
                    if (descriptor != null)
                    {
                        descriptor.SetUserName(owner, connectionOverride.VPNUserName);
                        descriptor.SetDomain(owner, connectionOverride.VPNDomain);
                        descriptor.SetPassword(owner, connectionOverride.VPNPassword);
                    }
                }
            }

            base.DoApplyOverride(owner, connectionOverride, applyCredentials);
        }

        /// <summary>
        /// Returns false when the connection type is not VPN or the domain is null; an empty string
        /// is accepted and passed on. Otherwise it returns true even when no descriptor was found
        /// and nothing was set, so true does not prove the domain was stored.
        /// </summary>
        protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string domain)
        {
            if (connectionTypeValue != ConnectionType.VPN)
            {
                return false;
            }

            if (domain == null)
            {
                return false;
            }

            IVPNTypeDescriptor descriptor = Managers.BusinessManager.ConnectionService.FindVPNTypeDescriptor(this.Application, this.ApplicationSubType);
            if (descriptor != null)
            {
                descriptor.SetDomain(owner, domain);
            }

            return true;
        }

        /// <summary>
        /// Same checks and result as DoSetDomain; the password reaches the descriptor as given,
        /// with no encryption applied here.
        /// </summary>
        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue != ConnectionType.VPN)
            {
                return false;
            }

            if (password == null)
            {
                return false;
            }

            IVPNTypeDescriptor descriptor = Managers.BusinessManager.ConnectionService.FindVPNTypeDescriptor(this.Application, this.ApplicationSubType);
            if (descriptor != null)
            {
                descriptor.SetPassword(owner, password);
            }

            return true;
        }

        /// <summary>
        /// Same checks and result as DoSetDomain, applied to the user name.
        /// </summary>
        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue != ConnectionType.VPN)
            {
                return false;
            }

            if (userName == null)
            {
                return false;
            }

            IVPNTypeDescriptor descriptor = Managers.BusinessManager.ConnectionService.FindVPNTypeDescriptor(this.Application, this.ApplicationSubType);
            if (descriptor != null)
            {
                descriptor.SetUserName(owner, userName);
            }

            return true;
        }

        /// <summary>
        /// One string keys all four encrypted fields of this class in both EncryptBasic and
        /// DecryptBasic, so each Safe value is decrypted with the key that wrote it.
        /// </summary>
        private static string GetCrypto()
        {
            return "VPN_CONNECTION_CRYPTO_KEY_PLACEHOLDER";
        }
    }
}
