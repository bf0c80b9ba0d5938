using System;
using System.Linq;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable()]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    public class WebServerInfo
    {
        /// <summary>
        /// Defaults describe a server with no two-factor setup and no optional features. Arrays
        /// start empty rather than null.
        /// </summary>
        public WebServerInfo()
        {
            this.TwoFactorDefault = TwoFactorAuthenticationType.None;
            this.TwoFactorAuthenticationTypes = new TwoFactorAuthenticationType[] { };
            this.TwoFactorUsageType = TwoFactorUsageType.None;

            this.ServerDescription = String.Empty;
            this.Servername = String.Empty;

            this.Is2FATwilioActivated = false;

            this.DomainControllerName = String.Empty;
            this.DomainName = String.Empty;

            this.AvailableAlternateTwoFactorTypes = new AlternateTwoFactorType[] { };

            this.AllowBrowserExtension = false;
            // 104857600 = 100 * 1024 * 1024 bytes. It still fits in Int32, whose maximum is about
            // 2 GB.
            this.MaxUploadSizeByte = 104857600; // 100 MB
            // The time zone defaults to the device's local zone, not the server's zone.
            this.selectedTimeZoneId = TimeZoneInfo.Local.Id;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the user can access 2FA info by user ID
        /// </summary>
        public Boolean AccessTwoFactorInfoByUserId { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether can use browser extension
        /// </summary>
        public Boolean AllowBrowserExtension { get; set; }

        public Boolean AuthenticationWithDatabase { get; set; }

        /// <summary>
        /// The server's Azure AD (Microsoft sign-in) application: tenant, client, resource and
        /// redirect address.
        /// </summary>
        public String AzureADClientID { get; set; }

        public String AzureADRedirectUri { get; set; }

        public String AzureADResourceId { get; set; }

        public String AzureADTenantID { get; set; }

        public Boolean AuthenticationWithDomain { get; set; }

        public Boolean AuthenticationWithLocalMachine { get; set; }

        public Boolean AuthenticationWithMembership { get; set; }

        /// <summary>
        /// Gets or sets the 2FA available alternative API 
        /// </summary>
        public AlternateTwoFactorType[] AvailableAlternateTwoFactorTypes { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether backup is enabled.
        /// </summary>
        public Boolean BackupEnabled { get; set; }

        public Int32 DatabaseVersion { get; set; }

        /// <summary>
        /// Gets or sets the default number of entries to return from a server call.
        /// </summary>
        public Int32 DefaultPageSize { get; set; }

        public String DisplayDateFormat { get; set; }

        public String DisplayTimeFormat { get; set; }

        /// <summary>
        /// Gets or sets the name of the domain controller (optional).
        /// </summary>
        public String DomainControllerName { get; set; }

        /// <summary>
        /// Gets or sets the name of the domain (optional).
        /// </summary>
        public String DomainName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether event subscription is enabled.
        /// </summary>
        public Boolean EventSubscriptionEnabled { get; set; }
        
        /// <summary>
        /// Exception and Failed are local only. XmlIgnore keeps them out of the XML, so a failure
        /// is never sent over the wire.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Exception Exception { get; set; }
        
        /// <summary>
        /// Null is allowed, meaning the value was absent.
        /// </summary>
        public DateTime? ExpirationDate { get; set; }
        
        [System.Xml.Serialization.XmlIgnore]
        public Boolean Failed { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the info about Two-Factor information is to be included.
        /// </summary>
        public Boolean IncludeTwoFactorInfo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the 2FA Twilio is activated.
        /// </summary>
        public Boolean Is2FATwilioActivated { get; set; }

        /// <summary>
        /// Gets or sets the value for having a custom LDAPS port.
        /// </summary>
        public Int32 LDAPSCustomPort { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether LDAPS is enabled.
        /// </summary>
        public Boolean LDAPSEnable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether logging in using an email address is enabled.
        /// </summary>
        public Boolean LoginEmailEnabled { get; set; }

        /// <summary>
        /// Gets or sets the maximum upload size for a single file that a user (including admins) can upload to the server.
        /// </summary>
        public Int32 MaxUploadSizeByte { get; set; }

        public Boolean PamEnabled { get; set; }

        /// <summary>
        /// The Supports* flags below all default to false, so a server that does not send a flag is
        /// treated as lacking that feature.
        /// </summary>
        public Boolean ProxyEnabled { get; set; }

        /// <summary>
        /// The server's RSA key for the session key; null when the server sends none.
        /// </summary>
        public PublicKey PublicKey { get; set; }
        
        /// <summary>
        /// The lowercase name is also the XML element name, so renaming it changes the serialized
        /// format.
        /// </summary>
        public String selectedTimeZoneId { get; set; }

        public String ServerDescription { get; set; }

        public String Servername { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether supports new 2FA.
        /// </summary>
        public Boolean Supports2FAv2 { get; set; }

        public Boolean SupportsAdvancedUserAPI { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether supports attachment encryption API.
        /// </summary>
        public Boolean SupportsAttachmentEncryptionAPI { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether supports save current user 2-Factor type.
        /// </summary>
        public Boolean SupportsCurrentUser2FASave { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the users to modify their own account info.
        /// </summary>
        public Boolean SupportsEditMyAccountInfo { get; set; }

        public Boolean SupportsEncryptedDuoFields { get; set; }

        public Boolean SupportsEncryptedUserCreation { get; set; }

        public Boolean SupportsEntriesDeleteHistory { get; set; }

        public Boolean SupportsGetLogEntriesAPI { get; set; }

        public Boolean SupportsGetRepositoryName { get; set; }

        public Boolean SupportsMarkAsClosedRunnings { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether supports the new Datasource settings (GetConnectionInfoMetaData API)
        /// </summary>
        public Boolean SupportsNewDataSourceSettingsAPI { get; set; }

        public Boolean SupportsOAuthAuthentication { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether supports partial login.
        /// </summary>
        public Boolean SupportsPartialLogin { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether supports security provider user change.
        /// </summary>
        public Boolean SupportsSecurityProviderChange { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether supports server cache reset.
        /// </summary>
        public Boolean SupportsServerCacheReset { get; set; }

        public Boolean SupportsTodoEntitiesOnlyAPIs { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether supports email TwoFactorType.
        /// </summary>
        public Boolean SupportsTwoFactorEmailGeneration { get; set; }

        public Boolean SupportsUserEmailInvite { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether supports per user licence type mode selection.
        /// </summary>
        public Boolean SupportsUserLicenceTypeMode { get; set; }

        /// <summary>
        /// Gets or sets if the server support the parameter NeedToChangePasswordOnNextLogon.
        /// </summary>
        public Boolean SupportsUserNeedToChangePasswordOnNextLogon { get; set; }

        public String SystemMessage { get; set; }

        /// <summary>
        /// Gets or sets the number of minutes a token is valid.
        /// </summary>
        public Int32 TokenValidTime { get; set; }

        /// <summary>
        /// Starts as an empty array, never null, after construction; deserialization can still
        /// replace it.
        /// </summary>
        public TwoFactorAuthenticationType[] TwoFactorAuthenticationTypes { get; set; }
        
        public TwoFactorAuthenticationType TwoFactorDefault { get; set; }
        
        public TwoFactorUsageType TwoFactorUsageType { get; set; }

        public String Version { get; set; }

        public Boolean WindowsAuthenticationEnabled { get; set; }

        public Boolean DaldevelGatewayEnabled { get; set; }

        public Boolean IsLimitedMode { get; set; }

        public Boolean SupportsChildGroupRename { get; set; }

        public Boolean SupportsRecordingServer { get; set; }

        public Boolean SupportsRemoteTRPRecording { get; set; }

        public Boolean SupportsRoleAssignment { get; set; }

        public Boolean SupportsSearchHandbookPagesAPI { get; set; }

        public Boolean SupportsSecurityGroupAssignment { get; set; }

        public Boolean SupportsServerAdminActionsLogging { get; set; }

        public Boolean SupportsServerDiagnostics { get; set; }

        public Boolean SupportsUserListItem { get; set; }
    }
}
