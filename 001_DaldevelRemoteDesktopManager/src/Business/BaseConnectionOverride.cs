/*
 * Holds the values that replace a connection's own settings, and is persisted with XmlSerializer.
 * These cover four credential sets (main, gateway, tool and VPN), display and screen settings,
 * private key, drive redirection, jump host and five custom fields. Each of the four sets'
 * passwords is exposed as a plaintext property that is not serialized; it is stored encrypted in a
 * matching Safe* string through the private Encrypt and Decrypt helpers, which share one fixed
 * key. The Load*InControls and Save*FromControls pairs copy one credential set at a time to and
 * from a CredentialOverrideData, so an editor works on plaintext and saving encrypts again. The
 * *Specified properties and ShouldSerialize* methods keep empty members out of the XML, and
 * IsEmpty reports whether anything is overridden at all.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Connections;
using Daldevel.RemoteDesktopManager.Extensions;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// XmlSerializerAssembly tells XmlSerializer to use a pre-built serializer assembly named
    /// Core.XmlSerializers, so changes to this class's serialized members also concern that
    /// assembly.
    /// </summary>
    [Serializable()]    
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    public class BaseConnectionOverride
    {
        /// <summary>
        /// Sets most string members to empty, which equals their DefaultValue("") so XmlSerializer
        /// leaves them out, and creates Credentials and Jump so members that read them, such as
        /// ShouldSerializeJump, find objects instead of null.
        /// </summary>
        public BaseConnectionOverride()
        {
            UserName = string.Empty;
            Domain = string.Empty;
            // Password, ToolPassword and VPNPassword are assigned through their setters, which
            // turn empty input into an empty Safe* field without calling the encryption service;
            // the gateway set writes SafeGatewayPassword directly to the same effect.
            Password = string.Empty;

            CredentialConnectionID = string.Empty;
            PersonalCredentialConnectionID = string.Empty;

            Credentials = new CredentialsConnection();
            CredentialDynamicDescription = string.Empty;
            CredentialDynamicValue = string.Empty;
            CredentialConnectionGroup = string.Empty;                        

            ToolUserName = string.Empty;
            ToolDomain = string.Empty;
            ToolPassword = string.Empty;
            ToolCredentialConnectionID = string.Empty;
            ToolPersonalConnectionID = string.Empty;
            ToolCredentialDynamicDescription = string.Empty;
            ToolCredentialDynamicValue = string.Empty;
            ToolCredentialConnectionGroup = string.Empty;

            GatewayUserName = string.Empty;
            GatewayDomain = string.Empty;
            SafeGatewayPassword = string.Empty;
            GatewayCredentialConnectionID = string.Empty;
            GatewayPersonalConnectionID = string.Empty;
            GatewayCredentialDynamicDescription = string.Empty;
            GatewayCredentialDynamicValue = string.Empty;
            GatewayCredentialConnectionGroup = string.Empty;

            VPNUserName = string.Empty;
            VPNDomain = string.Empty;
            VPNPassword = string.Empty;
            VPNCredentialConnectionID = string.Empty;
            VPNPersonalConnectionID = string.Empty;
            VPNCredentialDynamicDescription = string.Empty;
            VPNCredentialDynamicValue = string.Empty;
            VPNCredentialConnectionGroup = string.Empty;

            // Unknown keeps OverrideDisplay false until a real display mode is chosen.
            Display = ConnectionDisplayMode.Unknown;
            RDPScreenSizingMode = RDPScreenSizingMode.Default;
            
            RedirectDrivesMac = false;
            RedirectHomeMac = false;
            RedirectRootMac = false;                        
            // PrivateKeyPromptForPassPhrase starts true to match its DefaultValue(true), so it
            // only appears in the XML once it is turned off.
            PrivateKeyType = PrivateKeyType.NoKey;
            PrivateKeyFileName = string.Empty;
            PrivateKeyData = string.Empty;
            PrivateKeyPassPhrase = string.Empty;            
            PrivateKeyPromptForPassPhrase = true;
            PrivateKeyOverrideUsername = string.Empty;
            SafePrivateKeyOverridePassword = string.Empty;
            
            CustomField1Title = string.Empty;
            CustomField1Value = string.Empty;
            CustomField2Title = string.Empty;
            CustomField2Value = string.Empty;
            CustomField3Title = string.Empty;
            CustomField3Value = string.Empty;
            CustomField4Title = string.Empty;
            CustomField4Value = string.Empty;
            CustomField5Title = string.Empty;
            CustomField5Value = string.Empty;            

            Jump = new JumpConnection();
        }

        #region Properties         

        /// <summary>
        /// XmlSerializer checks a member's *Specified property when writing it; this one defers to
        /// ShouldSerializeCredentials, and the empty setter throws away the value XmlSerializer
        /// assigns while reading, so it always reflects the current state.
        /// </summary>
        [XmlIgnore()]
        public bool CredentialsSpecified
        {
            get
            {
                return ShouldSerializeCredentials();
            }
            set
            {
            }
        }

        /// <summary>
        /// Same pattern as CredentialsSpecified, driven by ShouldSerializeJump.
        /// </summary>
        [XmlIgnore()]
        public bool JumpSpecified
        {
            get
            {
                return ShouldSerializeJump();
            }
            set
            {
            }
        }

        /// <summary>
        /// Same pattern, driven by ShouldSerializeRedirectedDrives.
        /// </summary>
        [XmlIgnore()]
        public bool RedirectedDrivesSpecified
        {
            get
            {
                return ShouldSerializeRedirectedDrives();
            }
            set
            {
            }
        }

        /// <summary>
        /// Same pattern, driven by ShouldSerializeRedirectedDrivesMac.
        /// </summary>
        [XmlIgnore()]
        public bool RedirectedDrivesMacSpecified
        {
            get
            {
                return ShouldSerializeRedirectedDrivesMac();
            }
            set
            {
            }
        }

        /// <summary>
        /// Not set by the constructor, so it is Guid.Empty until assigned.
        /// </summary>
        public Guid ConnectionID { get; set; }

        /// <summary>Seconds between the keep-alive packets of the session, 0 for none.</summary>
        public int ConnectionkeepaliveInterval { get; set; }

        /// <summary>Seconds between the pings that check the host, 0 for none.</summary>
        public int ConnectionPingInterval { get; set; }

        /// <summary>
        /// These main-set strings are copied out and in by LoadCredentialInControls and
        /// SaveCredentialFromControls, just as their Gateway*, Tool* and VPN* counterparts are for
        /// the other three sets.
        /// </summary>
        [DefaultValue("")]
        public string CredentialConnectionGroup { get; set; }

        [DefaultValue("")]
        public string CredentialConnectionID { get; set; }

        [DefaultValue("")]
        public string CredentialDynamicDescription { get; set; }

        [DefaultValue("")]
        public string CredentialDynamicValue { get; set; }

        /// <summary>
        /// Only the five *Value strings decide OverrideCustomFields; a title or a Hidden flag set
        /// on its own does not count as an override.
        /// </summary>
        [DefaultValue(false)]
        public bool CustomField1Hidden { get; set; }

        [DefaultValue("")]
        public string CustomField1Title { get; set; }

        [DefaultValue("")]
        public string CustomField1Value { get; set; }

        [DefaultValue(false)]
        public bool CustomField2Hidden { get; set; }

        [DefaultValue("")]
        public string CustomField2Title { get; set; }

        [DefaultValue("")]
        public string CustomField2Value { get; set; }

        [DefaultValue(false)]
        public bool CustomField3Hidden { get; set; }

        [DefaultValue("")]
        public string CustomField3Title { get; set; }

        [DefaultValue("")]
        public string CustomField3Value { get; set; }

        [DefaultValue(false)]
        public bool CustomField4Hidden { get; set; }

        [DefaultValue("")]
        public string CustomField4Title { get; set; }

        [DefaultValue("")]
        public string CustomField4Value { get; set; }

        [DefaultValue(false)]
        public bool CustomField5Hidden { get; set; }

        [DefaultValue("")]
        public string CustomField5Title { get; set; }

        [DefaultValue("")]
        public string CustomField5Value { get; set; }

        /// <summary>
        /// Written to the XML only when ShouldSerializeCredentials holds, and handed to and taken
        /// from CredentialOverrideData by reference in the main set's Load and Save methods.
        /// </summary>
        public CredentialsConnection Credentials { get; set; }

        /// <summary>
        /// Not created by the constructor; while it is null, IsEmpty skips its credential test and
        /// ClearConnectionCredentials does nothing.
        /// </summary>
        public Connection CredentialsConnection { get; set; }

        [DefaultValue(0)]
        public int CustomHeight { get; set; }

        [DefaultValue(0)]
        public int CustomWidth { get; set; }

        [DefaultValue(ConnectionDisplayMode.Unknown)]
        public ConnectionDisplayMode Display { get; set; }

        [DefaultValue(DisplayMonitor.Primary)]
        public DisplayMonitor DisplayMonitor { get; set; }

        [DefaultValue("")]
        public string Domain { get; set; }

        [DefaultValue("")]
        public string GatewayCredentialConnectionGroup { get; set; }

        [DefaultValue("")]
        public string GatewayCredentialConnectionID { get; set; }

        [DefaultValue("")]
        public string GatewayCredentialDynamicDescription { get; set; }

        [DefaultValue("")]
        public string GatewayCredentialDynamicValue { get; set; }

        [DefaultValue("")]
        public string GatewayDomain { get; set; }

        /// <summary>
        /// Plaintext view over SafeGatewayPassword, marked XmlIgnore so only the encrypted form is
        /// persisted. Null or empty values on either side map to an empty stored string without
        /// calling Encrypt or Decrypt, so a cleared password is saved as empty.
        /// </summary>
        [XmlIgnore()]
        public string GatewayPassword { get {
                if (string.IsNullOrEmpty(SafeGatewayPassword))
                    return string.Empty;

                return Decrypt(SafeGatewayPassword);
            } set {
                if (string.IsNullOrEmpty(value))
                {
                    SafeGatewayPassword = string.Empty;

                    return;
                }

                SafeGatewayPassword = Encrypt(value);
            }
        }

        [DefaultValue("")]
        public string GatewayPersonalConnectionID { get; set; }

        [DefaultValue("")]
        public string GatewayUserName { get; set; }        

        /// <summary>
        /// Virtual, so derived classes can widen the test. Returns false as soon as anything is
        /// overridden, for example when only CustomField2Value is filled, which makes
        /// OverrideCustomFields true.
        /// </summary>
        public virtual bool IsEmpty
        {
            get
            {
                // First test: any user name, password or domain on CredentialsConnection, or a
                // credential type other than Default, counts as content.
                if (CredentialsConnection != null && (!string.IsNullOrEmpty(CredentialsConnection.Credentials.UserName)
                    || !string.IsNullOrEmpty(CredentialsConnection.Credentials.Password) || !string.IsNullOrEmpty(CredentialsConnection.Credentials.Domain) || CredentialsConnection.Credentials.CredentialType != CredentialResolverConnectionType.Default))
                    return false;

                // Second test covers fifteen flags. Three of them (OverrideDisplay, OverrideMore
                // and OverrideCustomFields) are computed from Display, PinEmbeddedMode and the
                // custom field values rather than stored.
                if (OverrideCredential == true 
                    || OverrideScreenSize == true 
                    || OverridePrivateKey == true 
                    || OverrideKeyboardHook == true 
                    || OverrideGateway == true 
                    || OverrideWebBrowserApplication == true
                    || OverrideDisplay == true
                    || OverrideToolCredential == true
                    || OverrideVPN == true
                    || OverrideVPNCredential == true
                    || OverrideMore == true
                    || OverrideResources == true
                    || OverridePrinters == true
                    || OverrideJump == true
                    || OverrideCustomFields == true)
                {
                    return false;
                }

                return true;
            }
        }

        public JumpConnection Jump { get; set; }

        [DefaultValue(KeyboardHook.OnTheLocalComputer)]
        public KeyboardHook KeyboardHook { get; set; }

        [DefaultValue(false)]
        public bool OverrideCredential { get; set; }

        /// <summary>
        /// True when any of the five custom field values is non-empty, checked from 1 to 5. It has
        /// no setter, so XmlSerializer does not write it, and it follows the loaded values after
        /// deserialization.
        /// </summary>
        public bool OverrideCustomFields
        {
            get
            {
                if (!string.IsNullOrEmpty(CustomField1Value))
                    return true;

                if (!string.IsNullOrEmpty(CustomField2Value))
                    return true;

                if (!string.IsNullOrEmpty(CustomField3Value))
                    return true;

                if (!string.IsNullOrEmpty(CustomField4Value))
                    return true;

                if (!string.IsNullOrEmpty(CustomField5Value))
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Get-only and derived: any Display other than Unknown counts as an override, and it is
        /// not written to the XML.
        /// </summary>
        public bool OverrideDisplay => Display != ConnectionDisplayMode.Unknown;

        [DefaultValue(false)]
        public bool OverrideGateway { get; set; }
        
        [DefaultValue(false)]
        public bool OverrideJump { get; set; }

        [DefaultValue(false)]
        public bool OverrideKeyboardHook { get; set; }

        /// <summary>
        /// Get-only and derived: any PinEmbeddedMode other than DefaultBoolean.Default counts as an
        /// override.
        /// </summary>
        public bool OverrideMore => PinEmbeddedMode != DefaultBoolean.Default;

        [DefaultValue(false)]
        public bool OverridePrinters { get; set; }

        [DefaultValue(false)]
        public bool OverridePrivateKey { get; set; }

        [DefaultValue(false)]
        public bool OverrideResources { get; set; }

        [DefaultValue(false)]
        public bool OverrideScreenSize { get; set; }

        [DefaultValue(false)]
        public bool OverrideToolCredential { get; set; }

        [DefaultValue(false)]
        public bool OverrideVPN { get; set; }

        [DefaultValue(false)]
        public bool OverrideVPNCredential { get; set; }

        [DefaultValue(false)]
        public bool OverrideWebBrowserApplication { get; set; }

        /// <summary>
        /// Same plaintext-to-encrypted mapping as GatewayPassword, over SafePassword.
        /// </summary>
        [XmlIgnore()]
        public string Password { get {
                if (string.IsNullOrEmpty(SafePassword))
                    return string.Empty;

                return Decrypt(SafePassword);
            } set {
                if (string.IsNullOrEmpty(value))
                {
                    SafePassword = string.Empty;

                    return;
                }

                SafePassword = Encrypt(value);
            }
        }

        [DefaultValue("")]
        public string PersonalCredentialConnectionID { get; set; }

        /// <summary>The privileged access account the override checks credentials out of.</summary>
        [DefaultValue("")]
        public string PamCredentialId { get; set; }

        [DefaultValue("")]
        public string PamCredentialName { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean PinEmbeddedMode { get; set; }

        [DefaultValue("")]
        public string PrivateKeyConnectionID { get; set; }

        [DefaultValue("")]
        public string PrivateKeyData { get; set; }

        [DefaultValue("")]
        public string PrivateKeyFileName { get; set; }

        [DefaultValue("")]
        public string PrivateKeyOverrideUsername { get; set; }

        [DefaultValue("")]
        public string PrivateKeyPassPhrase { get; set; }

        [DefaultValue(true)]
        public bool PrivateKeyPromptForPassPhrase { get; set; }
                
        [DefaultValue(PrivateKeyType.NoKey)]
        public PrivateKeyType PrivateKeyType { get; set; }        

        [DefaultValue(RDPScreenSizingMode.Default)]
        public RDPScreenSizingMode RDPScreenSizingMode { get; set; }
        
        [DefaultValue(false)]
        public bool RedirectDrivesMac { get; set; }

        /// <summary>
        /// Null until assigned; the array is written only when it holds at least one entry, through
        /// RedirectedDrivesSpecified.
        /// </summary>
        public string[] RedirectedDrives { get; set; }

        public string[] RedirectedDrivesMac { get; set; }

        [DefaultValue(false)]
        public bool RedirectHomeMac { get; set; }

        [DefaultValue(false)]
        public bool RedirectRootMac { get; set; }        

        /// <summary>
        /// The Safe* strings are the persisted encrypted forms. The four password getters pass them
        /// straight to Decrypt, so they should only hold Encrypt output or be empty;
        /// SafePrivateKeyOverridePassword has no plaintext wrapper in this class.
        /// </summary>
        [DefaultValue("")]
        public string SafeGatewayPassword { get; set; }

        [DefaultValue("")]
        public string SafePassword { get; set; }

        [DefaultValue("")]
        public string SafePrivateKeyOverridePassword { get; set; }

        [DefaultValue("")]
        public string SafeToolPassword { get; set; }

        [DefaultValue("")]
        public string SafeVPNPassword { get; set; }

        [DefaultValue(ScreenSize.Default)]
        public ScreenSize ScreenSize { get; set; }

        [DefaultValue("")]
        public string ToolCredentialConnectionGroup { get; set; }

        [DefaultValue("")]
        public string ToolCredentialConnectionID { get; set; }

        [DefaultValue("")]
        public string ToolCredentialDynamicDescription { get; set; }

        [DefaultValue("")]
        public string ToolCredentialDynamicValue { get; set; }

        [DefaultValue("")]
        public string ToolDomain { get; set; }

        /// <summary>
        /// Same mapping as GatewayPassword, over SafeToolPassword.
        /// </summary>
        [XmlIgnore()]
        public string ToolPassword {
            get {
                if (string.IsNullOrEmpty(SafeToolPassword))
                    return string.Empty;

                return Decrypt(SafeToolPassword);
            } set {
                if (string.IsNullOrEmpty(value))
                {
                    SafeToolPassword = string.Empty;

                    return;
                }

                SafeToolPassword = Encrypt(value);
            }
        }

        [DefaultValue("")]
        public string ToolPersonalConnectionID { get; set; }

        [DefaultValue("")]
        public string ToolUserName { get; set; }

        [DefaultValue("")]
        public string UserName { get; set; }

        [DefaultValue(false)]
        public bool UsesHardDrives { get; set; }

        [DefaultValue(false)]
        public bool UsesPrinters { get; set; }

        [DefaultValue("")]
        public string VPNCredentialConnectionGroup { get; set; }

        [DefaultValue("")]
        public string VPNCredentialConnectionID { get; set; }

        [DefaultValue("")]
        public string VPNCredentialDynamicDescription { get; set; }

        [DefaultValue("")]
        public string VPNCredentialDynamicValue { get; set; }

        [DefaultValue("")]
        public string VPNDomain { get; set; }

        /// <summary>
        /// Same mapping as GatewayPassword, over SafeVPNPassword.
        /// </summary>
        [XmlIgnore()]
        public string VPNPassword {
            get {
                if (string.IsNullOrEmpty(SafeVPNPassword))
                    return string.Empty;

                return Decrypt(SafeVPNPassword);
            } set {
                if (string.IsNullOrEmpty(value))
                {
                    SafeVPNPassword = string.Empty;

                    return;
                }

                SafeVPNPassword = Encrypt(value);
            }
        }

        [DefaultValue("")]
        public string VPNPersonalConnectionID { get; set; }

        [DefaultValue("")]
        public string VPNUserName { get; set; }

        [DefaultValue(WebBrowserApplication.Default)]
        public WebBrowserApplication WebBrowserApplication { get; set; }

        [DefaultValue(WebBrowserSubApplication.Default)]
        public WebBrowserSubApplication WebBrowserSubApplication { get; set; }
        
        #endregion


        #region Methods

        /// <summary>
        /// Blanks the four CredentialsConnection values that IsEmpty checks first, so afterwards
        /// only the Override* flags decide IsEmpty. It leaves the main set's own UserName, Password
        /// and Credentials untouched, and does nothing when CredentialsConnection is null.
        /// </summary>
        public void ClearConnectionCredentials()
        {
            if (CredentialsConnection == null)
                return;

            CredentialsConnection.Credentials.UserName = string.Empty;
            CredentialsConnection.Credentials.Password = string.Empty;
            CredentialsConnection.Credentials.Domain = string.Empty;
            CredentialsConnection.Credentials.CredentialType = CredentialResolverConnectionType.Default;            
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy: value and string members become independent, but
        /// Credentials, CredentialsConnection, Jump and the RedirectedDrives arrays are the same
        /// objects in both, so editing them through the clone also changes the original.
        /// </summary>
        public virtual BaseConnectionOverride Clone()
        {            
            return this.MemberwiseClone() as BaseConnectionOverride;
        }                

        /// <summary>
        /// Fills data from the main set for editing. Password is read through its property, so data
        /// receives the decrypted text. This is the only Load method that passes Credentials, and
        /// it passes it by reference.
        /// </summary>
        public void LoadCredentialInControls(CredentialOverrideData data)
        {            
            data.OverrideCredential = OverrideCredential;
            data.UserName = UserName;
            data.Domain = Domain;
            data.Password = Password;
            data.PersonalCredentialConnectionID = PersonalCredentialConnectionID;
            data.CredentialConnectionID = CredentialConnectionID;
            data.CredentialDynamicDescription = CredentialDynamicDescription;
            data.CredentialDynamicValue = CredentialDynamicValue;
            data.CredentialConnectionGroup = CredentialConnectionGroup;
            data.Credentials = Credentials;
        }
        
        /// <summary>
        /// Same copy for the gateway set, with OverrideGateway feeding data.OverrideCredential;
        /// data.Credentials is not touched.
        /// </summary>
        public void LoadGatewayCredentialInControls(CredentialOverrideData data)
        {            
            data.OverrideCredential = OverrideGateway;
            data.UserName = GatewayUserName;
            data.Domain = GatewayDomain;
            data.Password = GatewayPassword;
            data.PersonalCredentialConnectionID = GatewayPersonalConnectionID;
            data.CredentialConnectionID = GatewayCredentialConnectionID;
            data.CredentialDynamicDescription = GatewayCredentialDynamicDescription;
            data.CredentialDynamicValue = GatewayCredentialDynamicValue;
            data.CredentialConnectionGroup = GatewayCredentialConnectionGroup;           
        }

        /// <summary>
        /// Same copy for the tool set, with OverrideToolCredential as the flag.
        /// </summary>
        public void LoadToolsCredentialInControls(CredentialOverrideData data)
        {            
            data.OverrideCredential = OverrideToolCredential;
            data.UserName = ToolUserName;
            data.Domain = ToolDomain;
            data.Password = ToolPassword;
            data.PersonalCredentialConnectionID = ToolPersonalConnectionID;
            data.CredentialConnectionID = ToolCredentialConnectionID;
            data.CredentialDynamicDescription = ToolCredentialDynamicDescription;
            data.CredentialDynamicValue = ToolCredentialDynamicValue;
            data.CredentialConnectionGroup = ToolCredentialConnectionGroup;            
        }
        
        /// <summary>
        /// Same copy for the VPN set, with OverrideVPNCredential as the flag; OverrideVPN is a
        /// separate flag and is not carried.
        /// </summary>
        public void LoadVPNCredentialInControls(CredentialOverrideData data)
        {            
            data.OverrideCredential = OverrideVPNCredential;
            data.UserName = VPNUserName;
            data.Domain = VPNDomain;
            data.Password = VPNPassword;
            data.PersonalCredentialConnectionID = VPNPersonalConnectionID;
            data.CredentialConnectionID = VPNCredentialConnectionID;
            data.CredentialDynamicDescription = VPNCredentialDynamicDescription;
            data.CredentialDynamicValue = VPNCredentialDynamicValue;
            data.CredentialConnectionGroup = VPNCredentialConnectionGroup;           
        }
        
        /// <summary>
        /// Reverse of LoadCredentialInControls: assigning Password through its setter encrypts
        /// data.Password into SafePassword, or stores empty for null or empty text. Credentials
        /// takes data's object by reference, so a null there leaves Credentials null.
        /// </summary>
        public void SaveCredentialFromControls(CredentialOverrideData data)
        {            
            OverrideCredential = data.OverrideCredential;
            UserName = data.UserName;
            Domain = data.Domain;
            Password = data.Password;
            PersonalCredentialConnectionID = data.PersonalCredentialConnectionID;
            CredentialConnectionID = data.CredentialConnectionID;
            CredentialDynamicDescription = data.CredentialDynamicDescription;
            CredentialDynamicValue = data.CredentialDynamicValue;
            CredentialConnectionGroup = data.CredentialConnectionGroup;
            Credentials = data.Credentials;
        }
        
        /// <summary>
        /// Writes the gateway set back; OverrideGateway takes data.OverrideCredential, and the
        /// GatewayPassword setter encrypts the text again.
        /// </summary>
        public void SaveGatewayCredentialFromControls(CredentialOverrideData data)
        {            
            OverrideGateway = data.OverrideCredential;
            GatewayUserName = data.UserName;
            GatewayDomain = data.Domain;
            GatewayPassword = data.Password;
            GatewayPersonalConnectionID = data.PersonalCredentialConnectionID;
            GatewayCredentialConnectionID = data.CredentialConnectionID;
            GatewayCredentialDynamicDescription = data.CredentialDynamicDescription;
            GatewayCredentialDynamicValue = data.CredentialDynamicValue;
            GatewayCredentialConnectionGroup = data.CredentialConnectionGroup;            
        }

		/// <summary>
		/// Writes the tool set back, encrypting through the ToolPassword setter.
		/// </summary>
		public void SaveToolsCredentialFromControls(CredentialOverrideData data)
        {            
            OverrideToolCredential = data.OverrideCredential;
            ToolUserName = data.UserName;
			ToolDomain = data.Domain;
            ToolPassword = data.Password;
            ToolPersonalConnectionID = data.PersonalCredentialConnectionID;
            ToolCredentialConnectionID = data.CredentialConnectionID;
            ToolCredentialDynamicDescription = data.CredentialDynamicDescription;
            ToolCredentialDynamicValue = data.CredentialDynamicValue;
            ToolCredentialConnectionGroup = data.CredentialConnectionGroup;            
        }
        
        /// <summary>
        /// Writes the VPN set back, encrypting through the VPNPassword setter.
        /// </summary>
        public void SaveVPNCredentialFromControls(CredentialOverrideData data)
        {           
            OverrideVPNCredential = data.OverrideCredential;
            VPNUserName = data.UserName;
			VPNDomain = data.Domain;
            VPNPassword = data.Password;
            VPNPersonalConnectionID = data.PersonalCredentialConnectionID;
            VPNCredentialConnectionID = data.CredentialConnectionID;
            VPNCredentialDynamicDescription = data.CredentialDynamicDescription;
            VPNCredentialDynamicValue = data.CredentialDynamicValue;
            VPNCredentialConnectionGroup = data.CredentialConnectionGroup;           
        }

        /// <summary>
        /// The embedded Credentials object is written only when CredentialConnectionID equals
        /// Connection.EmbeddedCredentialConnectionID.
        /// </summary>
        public bool ShouldSerializeCredentials()
        {            
            return CredentialConnectionID == Connection.EmbeddedCredentialConnectionID;
        }

        /// <summary>
        /// Jump is written only when OverrideJump is on and its JumpType is not Default. This reads
        /// Jump.JumpType, so Jump has to be non-null, which the constructor ensures.
        /// </summary>
        public bool ShouldSerializeJump()
        {
            return OverrideJump && Jump.JumpType != JumpType.Default;
        }

        /// <summary>
        /// ArrayUtils.IsNullOrEmpty makes both null and zero-length arrays count as nothing to
        /// write.
        /// </summary>
        public bool ShouldSerializeRedirectedDrives()
        {
            return !ArrayUtils.IsNullOrEmpty(RedirectedDrives);
        }

        public bool ShouldSerializeRedirectedDrivesMac()
        {
            return !ArrayUtils.IsNullOrEmpty(RedirectedDrivesMac);
        }

        /// <summary>
        /// Returns the single fixed key that Encrypt and Decrypt both hand to the encryption
        /// service; stored Safe* values only decrypt with the key they were encrypted with, so
        /// changing it would break existing saved passwords.
        /// </summary>
        private static string Key()
        {
            return "+sI3r^McL_Ee";
        }

        /// <summary>
        /// Shared by all four password setters; BusinessManager.EncryptionService has to be
        /// available before any non-empty password is written or read.
        /// </summary>
        private static string Encrypt(string value)
        {
            return BusinessManager.EncryptionService.EncryptBasic(value, Key());
        }

        private static string Decrypt(string value)
        {
            return BusinessManager.EncryptionService.DecryptBasic(value, Key());
        }

        #endregion
    }
}
