/*
 * Holds the settings of one server instance as a flat set of private fields, each exposed through
 * a property, covering the database connection, authentication sources, two-factor providers,
 * email, RADIUS, syslog, IP filtering and GeoIP. The constructor seeds a handful of defaults and
 * leaves every other field at its type default, so callers fill in the rest afterwards in any
 * order. Url is rebuilt on every read from HostName, HostPort, WebApplicationName and ForceHttps
 * through the static BuildUrl, and WebAPIHelpUrl is built on Url in turn. The three Is…Supported
 * flags compare the instance's Version string against version constants on WebService through
 * _isSupported, so they give false until Version is set. Edition, IsSubscription, IsTrial,
 * ExpirationDate, MaxUserCount and IsBlackListed have private setters, so only code inside this
 * class can change them.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Security;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.SecurityProviders;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// Every setter in this class stores the value exactly as given. Ports, pool sizes, counts and
	/// intervals are not range-checked here, and no setter updates any other field, so related
	/// settings can disagree until some other code checks them.
	/// </summary>
	public class DPSServerInstanceBase
	{
		/// <summary>
		/// Web is 0, which is the default for an enum field, so an instance whose
		/// _sourceInstallation is never assigned reports Web. SourceInstallationLocalPath is a
		/// separate string and is not cleared or required when the mode changes.
		/// </summary>
		public enum SourceInstallationMode
		{
			Web = 0,
			Local = 1,
		}
		#region Members

		/// <summary>
		/// This field is read through WebApplicationName, which passes it through
		/// StringUtils.NullToEmpty before returning it. Code in this class reads the property, not
		/// the field, before calling string methods on it.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "<Pending>")]
		private string _webApplicationName;

		/// <summary>
		/// This holds a reference to the SecureString the caller passed in, not a copy. Disposing
		/// or changing that object elsewhere also affects this instance.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "<Pending>")]
		private SecureString _administrationPassword;

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "<Pending>")]
		private string _administrationUsername;
		private bool _allowBrowserExtension;
		private string _allowedMaskedIPs;
		private string _allowedSingleIPs;
		private bool _allowLoginEmail;
		private int _alternateBackupCodesCount;
		private string _alternateEmailSecret;
		private bool _apiHelpPageEnabled;
		private string _authAnvilHostName;
		private string _authAnvilSiteId;
		private string _authenticationDomain;
		private string _authenticationDomainController;
		/// <summary>
		/// This field backs the public property AuthenticationMethodLegacy, even though the two
		/// names differ. Search for both names when renaming or serializing this setting.
		/// </summary>
		private bool _alternateAuthenticationMethodLegacy;
		private bool _authenticationMultiDomain;
		private string _authenticationTrustedDomains;
		private string _authenticationTrustedGroup;
		private bool _authenticationWithAzureAD;
		private bool _authenticationWithDatabase;
		private bool _authenticationWithDomain;
		private bool _authenticationWithLocalMachine;
		private bool _authenticationWithMembership;
		private bool _autoCreateDomainUsers;
		private string _autoCreateDomainUsersDefaultRepository;
		private bool _autoCreateReadOnlyUser;
		private int _autoLockAttemptCount;
		private string _availableAlternateTwoFactorTypes;
		private string _azureMFACertFilePath;
		private string _azureMFACertPassword;
		private string _azureMFAGroupKey;
		private string _azureMFAHostName;
		private string _azureMFAIpAddress;
		private string _azureMFALicenseKey;
		private int _CALUserCount;

		/// <summary>
		/// Each read joins PhysicalPath with "appsettings.json" through FileUtils.Combine, so the
		/// result follows later changes to PhysicalPath. The Obsolete attribute makes the compiler
		/// warn at every place that uses it.
		/// </summary>
		[Obsolete("Will be removed")]
		public string ConfigFileName => FileUtils.Combine(this.PhysicalPath, @"appsettings.json");

		private string _connectionString;

		/// <summary>
		/// XmlIgnore keeps this property out of XmlSerializer output and input, so it stays at its
		/// default after deserialization. CustomTimeFormat has no such attribute and is serialized
		/// normally.
		/// </summary>
		[XmlIgnore]
		public string CustomDateFormat { get; set; }

		private string _customTimeFormat;
		
		/// <summary>
		/// The constructor does not set this auto-property, so it starts at 0.
		/// </summary>
		public int DatabaseBackupJobTimer { get; set; }
		
		private int _databaseConnectTimeout;
		
		private bool _databaseEncrypt;		
		private string _databaseFailoverPartner;
		private bool _databaseIntegratedSecurity;
		
		private int _databaseMaxPoolSize;
		
		private int _databaseMinPoolSize;
		private string _databaseName;

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "<Pending>")]
		private string _databasePassword;
		private string _databaseServer;
		private bool _databaseTrustServerCertificate;
		private string _databaseUserName;
		private DateTimeFormatMode _dateTimeFormatMode;
		private int _defaultPageSize;
		private string _deniedMaskedIPs;
		private string _deniedSingleIPs;
		private string _description;
		private bool _daldevelGatewayEnabled;
		private string _duoApiHostname;
		
		private string _duoIntegrationKey;
		private string _duoSecretKey;
		private BRAROVANEdition _edition;

		
		/// <summary>
		/// Only code inside this class can assign this setter. XmlSerializer handles only
		/// properties with a public getter and a public setter, so under XML serialization this
		/// value and the other privately-set ones (IsSubscription, IsTrial, ExpirationDate,
		/// MaxUserCount, IsBlackListed) are neither written nor restored.
		/// </summary>
		public BRAROVANEdition Edition
		{
			get { return this._edition; }
			private set { this._edition = value; }
		}

		private string _emailAdministrator;
		
		private bool _emailEnabled;
		private bool _emailEnableSSL;
		private string _emailHost;
		private string _emailPassword;		
		private int _emailPort;
		
		private string _emailSendAs;		
		private string _emailUserName;		
		
		private bool _enableBackup;
		private bool _enableLDAPS;
		private bool _encryptConfiguration;
		private bool _eventSubscriptionEnabled;
		private DateTime? _eventSubscriptionEnabledOnDateTime;
		private string _eventSubscriptionTimeZoneId;
		private DateTime? _expirationDate;
		private bool _forceHttps;
		private bool _forcePublicIPValidation;
		private string _geoIPCountries;
		private string _geoIPLicenseKey;
		private GeoIPMode _geoIPMode;
		private string _geoIPUserID;
		private string _hostName;
		private int _hostPort;
		private bool _isAppSettingsExists;
		private bool _isAppSettingsInDb;
		private bool _isBlackListed;
		private bool _isEnabledAutoLock;
		private bool _isEnabledNVMode;
		private bool _isNew;
		/// <summary>
		/// This is recomputed on every read, so it changes as soon as Version is assigned. It is
		/// false while Version is null or empty, because _isSupported is called without a
		/// notSetValue.
		/// </summary>
		public bool IsEntryExpiringNotificationSupported => this._isSupported(WebService.EntryExpiringNotificationSupportedVersion);

		/// <summary>
		/// The constructor does not touch this flag, so a new instance starts with IsNew false
		/// until a caller sets it.
		/// </summary>
		public bool IsNew
		{
			get { return this._isNew; }
			set { this._isNew = value; }
		}

		/// <summary>
		/// This uses the same comparison as IsEntryExpiringNotificationSupported, against a
		/// different WebService version constant.
		/// </summary>
		public bool IsNewEncryptionFileFormatSupported => this._isSupported(WebService.NewEncryptionFileFormatSupportedVersion);

		
		public bool IsSchedulerServiceSupported => this._isSupported(WebService.SchedulerServiceSupportedVersion);
		private bool _isSendInPlainText;
		private bool _isSqlAzure;
		private bool _isSubscription;
		private bool _isTrial;
		private int _ldapsPort;
		private bool _logDebug;
		private string _logLanguage;
		private string _logoLink;
		private LogoMode _logoMode;
		private int _maxUserCount;
		private string _name;
		private string _physicalPath;
		private bool _proxyEnabled;
		private int _radiusClientPort;
		private bool _radiusFailedOverServerEnabled;
		private string _radiusFailedOverServerIp;
		private int _radiusFailedOverServerPort;
		private string _radiusFailedOverSharedSecret;
		private string _radiusNasIdentifier;
		private bool _radiusNasIdentifierEnabled;
		private string _radiusServerIp;
		private int _radiusServerPort;
		private string _radiusSharedSecret;
		private string _runtimeVersion;
		private SendEmailResetTwoFactorToType _sendEmailResetTwoFactorTo;
		private ServerSecurityProviderConfiguration _serverSecurityProviderConfiguration;
		private SessionCachingType _sessionCachingType;

		/// <summary>
		/// The property has the same name as its enum type. C# still resolves
		/// SessionCachingType.Persistence in the constructor to the enum member, because a member
		/// may share its type's name.
		/// </summary>
		public SessionCachingType SessionCachingType
		{
			get { return _sessionCachingType; }
			set { _sessionCachingType = value; }
		}

		private bool _signalREnabled;
		private bool _sourceFromFile;
		private SourceInstallationMode _sourceInstallation;
		private string _sourceInstallationLocalPath;
		private string _specificEmailTwoFactor;
		private SyslogSenderProtocol _syslogSenderProtocol;
		private bool _syslogServerEnabled;
		private string _syslogServerHostName;
		private int _syslogServerPort;
		private int _tokenValidTime;
		private string _twilioAccountSID;
		private string _twilioAuthToken;
		private string _twilioPhone;
		private TwoFactorAuthenticationType _twoFactorDefaultAuthentication;
		private int _twoFactorEmailInterval;
		private string _twoFactorTypeSelected;
		private TwoFactorUsageType _twoFactorUsage;
		private bool _useMultiDomain;
		private bool _useRecursiveRoleGroup;

		private DomainUsernameFormatType _usernameFormatType;
		private ValidationModeType _validationMode;
		private string _vascoSoapComponentType;
		private string _vascoSoapPasswordFormat;
		private string _vascoSoapUrl;
		private string _version;
		private string _webSiteName;
		private bool _windowsAuthenticationEnabled;
		private bool _windowsEventLogEnabled;
		private UserLicenceTypeMode _userLicenceType;

		public bool IsSubscription
		{
			get { return this._isSubscription; }
			private set { this._isSubscription = value; }
		}

		public bool IsTrial
		{
			get { return this._isTrial; }
			private set { this._isTrial = value; }
		}
		#endregion

		#region Properties

		public static string BuildUrl(string hostName, int hostPort, string webApplicationName, bool forceHttps)
		{
			// The placeholders are not in argument order. {3}, the port suffix, sits right after
			// the host {1}, and the application name {2} comes after the slash.
			var managementUrlFormat = @"{0}://{1}{3}/{2}/";
			var urlScheme = forceHttps ? @"https" : @"http";

			var portsuffix = string.Empty;
			if (forceHttps ? hostPort != 443 : hostPort != 80)
			{
				portsuffix = string.Format(@":{0}", hostPort);
			}
			return string.Format(managementUrlFormat, urlScheme, hostName, webApplicationName, portsuffix);
		}

		/// <summary>
		/// The getter returns the same SecureString object that is stored, not a copy. A caller
		/// that disposes it leaves this instance holding a disposed object.
		/// </summary>
		public SecureString AdministrationPassword
		{
			get { return this._administrationPassword; }
			set { this._administrationPassword = value; }
		}

		public string AdministrationUsername
		{
			get { return this._administrationUsername; }
			set { this._administrationUsername = value; }
		}

		public bool AllowBrowserExtension
		{
			get { return this._allowBrowserExtension; }
			set { this._allowBrowserExtension = value; }
		}

		public string AllowedMaskedIPs
		{
			get { return this._allowedMaskedIPs; }
			set { this._allowedMaskedIPs = value; }
		}

		public string AllowedSingleIPs
		{
			get { return this._allowedSingleIPs; }
			set { this._allowedSingleIPs = value; }
		}

		public bool AllowLoginEmail
		{
			get { return this._allowLoginEmail; }
			set { this._allowLoginEmail = value; }
		}

		public int AlternateBackupCodesCount
		{
			get { return this._alternateBackupCodesCount; }
			set { this._alternateBackupCodesCount = value; }
		}

		public string AlternateEmailSecret
		{
			get { return this._alternateEmailSecret; }
			set { this._alternateEmailSecret = value; }
		}

		public bool ApiHelpPageEnabled
		{
			get { return this._apiHelpPageEnabled; }
			set { this._apiHelpPageEnabled = value; }
		}

		public string AuthAnvilHostName
		{
			get { return this._authAnvilHostName; }
			set { this._authAnvilHostName = value; }
		}

		public string AuthAnvilSiteId
		{
			get { return this._authAnvilSiteId; }
			set { this._authAnvilSiteId = value; }
		}

		public string AuthenticationDomain
		{
			get { return this._authenticationDomain; }
			set { this._authenticationDomain = value; }
		}

		public string AuthenticationDomainController
		{
			get { return this._authenticationDomainController; }
			set { this._authenticationDomainController = value; }
		}

		public bool AuthenticationMethodLegacy
		{
			get { return this._alternateAuthenticationMethodLegacy; }
			set { this._alternateAuthenticationMethodLegacy = value; }
		}

		public bool AuthenticationMultiDomain
		{
			get { return this._authenticationMultiDomain; }
			set { this._authenticationMultiDomain = value; }
		}

		public string AuthenticationTrustedDomains
		{
			get { return this._authenticationTrustedDomains; }
			set { this._authenticationTrustedDomains = value; }
		}

		public string AuthenticationTrustedGroup
		{
			get { return this._authenticationTrustedGroup; }
			set { this._authenticationTrustedGroup = value; }
		}

		public bool AuthenticationWithAzureAD
		{
			get { return this._authenticationWithAzureAD; }
			set { this._authenticationWithAzureAD = value; }
		}

		public bool AuthenticationWithDatabase
		{
			get { return this._authenticationWithDatabase; }
			set { this._authenticationWithDatabase = value; }
		}

		public bool AuthenticationWithDomain
		{
			get { return this._authenticationWithDomain; }
			set { this._authenticationWithDomain = value; }
		}

		public bool AuthenticationWithLocalMachine
		{
			get { return this._authenticationWithLocalMachine; }
			set { this._authenticationWithLocalMachine = value; }
		}

		public bool AuthenticationWithMembership
		{
			get { return this._authenticationWithMembership; }
			set { this._authenticationWithMembership = value; }
		}

		public bool AutoCreateDomainUsers
		{
			get { return this._autoCreateDomainUsers; }
			set { this._autoCreateDomainUsers = value; }
		}

		public string AutoCreateDomainUsersDefaultRepository
		{
			get { return this._autoCreateDomainUsersDefaultRepository; }
			set { this._autoCreateDomainUsersDefaultRepository = value; }
		}

		public bool AutoCreateReadOnlyUser
		{
			get { return this._autoCreateReadOnlyUser; }
			set { this._autoCreateReadOnlyUser = value; }
		}

		/// <summary>
		/// This count starts at 0, because the constructor does not set it. IsEnabledAutoLock is a
		/// separate flag, and neither setter changes the other.
		/// </summary>
		public int AutoLockAttemptCount
		{
			get { return this._autoLockAttemptCount; }
			set { this._autoLockAttemptCount = value; }
		}

		public string AvailableAlternateTwoFactorTypes
		{
			get { return this._availableAlternateTwoFactorTypes; }
			set { this._availableAlternateTwoFactorTypes = value; }
		}

		public string AzureMFACertFilePath
		{
			get { return this._azureMFACertFilePath; }
			set { this._azureMFACertFilePath = value; }
		}

		public string AzureMFACertPassword
		{
			get { return this._azureMFACertPassword; }
			set { this._azureMFACertPassword = value; }
		}

		public string AzureMFAGroupKey
		{
			get { return this._azureMFAGroupKey; }
			set { this._azureMFAGroupKey = value; }
		}

		public string AzureMFAHostName
		{
			get { return this._azureMFAHostName; }
			set { this._azureMFAHostName = value; }
		}

		public string AzureMFAIpAddress
		{
			get { return this._azureMFAIpAddress; }
			set { this._azureMFAIpAddress = value; }
		}

		public string AzureMFALicenseKey
		{
			get { return this._azureMFALicenseKey; }
			set { this._azureMFALicenseKey = value; }
		}

		public int CALUserCount
		{
			get { return this._CALUserCount; }
			set { this._CALUserCount = value; }
		}

		/// <summary>
		/// This string is stored apart from DatabaseServer, DatabaseName, the credential fields,
		/// the timeout and the pool sizes. Setting those does not rebuild it, and setting it does
		/// not fill them in, because nothing in this class connects the two.
		/// </summary>
		public string ConnectionString
		{
			get { return this._connectionString; }
			set { this._connectionString = value; }
		}

		public string CustomTimeFormat
		{
			get { return this._customTimeFormat; }
			set { this._customTimeFormat = value; }
		}

		public int DatabaseConnectTimeout
		{
			get { return this._databaseConnectTimeout; }
			set { this._databaseConnectTimeout = value; }
		}

		public bool DatabaseEncrypt
		{
			get { return this._databaseEncrypt; }
			set { this._databaseEncrypt = value; }
		}

		public string DatabaseFailoverPartner
		{
			get { return this._databaseFailoverPartner; }
			set { this._databaseFailoverPartner = value; }
		}

		public bool DatabaseIntegratedSecurity
		{
			get { return this._databaseIntegratedSecurity; }
			set { this._databaseIntegratedSecurity = value; }
		}

		/// <summary>
		/// Both pool sizes start at 0, because the constructor does not set them. Nothing here
		/// checks that DatabaseMinPoolSize is at most DatabaseMaxPoolSize.
		/// </summary>
		public int DatabaseMaxPoolSize
		{
			get { return this._databaseMaxPoolSize; }
			set { this._databaseMaxPoolSize = value; }
		}

		public int DatabaseMinPoolSize
		{
			get { return this._databaseMinPoolSize; }
			set { this._databaseMinPoolSize = value; }
		}

		public string DatabaseName
		{
			get { return this._databaseName; }
			set { this._databaseName = value; }
		}

		public string DatabasePassword
		{
			get { return this._databasePassword; }
			set { this._databasePassword = value; }
		}

		public string DatabaseServer
		{
			get { return this._databaseServer; }
			set { this._databaseServer = value; }
		}

		public bool DatabaseTrustServerCertificate
		{
			get { return this._databaseTrustServerCertificate; }
			set { this._databaseTrustServerCertificate = value; }
		}

		public string DatabaseUserName
		{
			get { return this._databaseUserName; }
			set { this._databaseUserName = value; }
		}

		public DateTimeFormatMode DateTimeFormatMode
		{
			get { return this._dateTimeFormatMode; }
			set { this._dateTimeFormatMode = value; }
		}

		public int DefaultPageSize
		{
			get { return this._defaultPageSize; }
			set { this._defaultPageSize = value; }
		}

		public string DeniedMaskedIPs
		{
			get { return this._deniedMaskedIPs; }
			set { this._deniedMaskedIPs = value; }
		}

		public string DeniedSingleIPs
		{
			get { return this._deniedSingleIPs; }
			set { this._deniedSingleIPs = value; }
		}

		public string Description
		{
			get { return this._description; }
			set { this._description = value; }
		}

		public bool DaldevelGatewayEnabled
		{
			get { return this._daldevelGatewayEnabled; }
			set { this._daldevelGatewayEnabled = value; }
		}

		public string DuoApiHostname
		{
			get { return this._duoApiHostname; }
			set { this._duoApiHostname = value; }
		}

		public string DuoIntegrationKey
		{
			get { return this._duoIntegrationKey; }
			set { this._duoIntegrationKey = value; }
		}

		public string DuoSecretKey
		{
			get { return this._duoSecretKey; }
			set { this._duoSecretKey = value; }
		}

		public string EmailAdministrator
		{
			get { return this._emailAdministrator; }
			set { this._emailAdministrator = value; }
		}

		public bool EmailEnabled
		{
			get { return this._emailEnabled; }
			set { this._emailEnabled = value; }
		}

		public bool EmailEnableSSL
		{
			get { return this._emailEnableSSL; }
			set { this._emailEnableSSL = value; }
		}

		public string EmailHost
		{
			get { return this._emailHost; }
			set { this._emailHost = value; }
		}

		public string EmailPassword
		{
			get { return this._emailPassword; }
			set { this._emailPassword = value; }
		}

		/// <summary>
		/// The constructor sets this to 25. A value set afterwards is stored without checking its
		/// range.
		/// </summary>
		public int EmailPort
		{
			get { return this._emailPort; }
			set { this._emailPort = value; }
		}

		public string EmailSendAs
		{
			get { return this._emailSendAs; }
			set { this._emailSendAs = value; }
		}

		public string EmailUserName
		{
			get { return this._emailUserName; }
			set { this._emailUserName = value; }
		}

		public bool EnableBackup
		{
			get { return this._enableBackup; }
			set { this._enableBackup = value; }
		}

		public bool EnableLDAPS
		{
			get { return this._enableLDAPS; }
			set { this._enableLDAPS = value; }
		}

		public bool EncryptConfiguration
		{
			get { return this._encryptConfiguration; }
			set { this._encryptConfiguration = value; }
		}

		public bool EventSubscriptionEnabled
		{
			get { return this._eventSubscriptionEnabled; }
			set { this._eventSubscriptionEnabled = value; }
		}

		/// <summary>
		/// This stays null until assigned. Setting EventSubscriptionEnabled does not record a time
		/// here, so the flag and this timestamp must be kept in step by the caller.
		/// </summary>
		public DateTime? EventSubscriptionEnabledOnDateTime
		{
			get { return this._eventSubscriptionEnabledOnDateTime; }
			set { this._eventSubscriptionEnabledOnDateTime = value; }
		}

		public string EventSubscriptionTimeZoneId
		{
			get { return this._eventSubscriptionTimeZoneId; }
			set { this._eventSubscriptionTimeZoneId = value; }
		}

		/// <summary>
		/// This starts as null, and only code inside this class can assign it, so callers see null
		/// unless this class sets a date.
		/// </summary>
		public DateTime? ExpirationDate
		{
			get { return this._expirationDate; }
			private set { this._expirationDate = value; }
		}

		public bool ForceHttps
		{
			get { return this._forceHttps; }
			set { this._forceHttps = value; }
		}

		public bool ForcePublicIPValidation
		{
			get { return this._forcePublicIPValidation; }
			set { this._forcePublicIPValidation = value; }
		}

		public string GeoIPCountries
		{
			get { return this._geoIPCountries; }
			set { this._geoIPCountries = value; }
		}

		public string GeoIPLicenseKey
		{
			get { return this._geoIPLicenseKey; }
			set { this._geoIPLicenseKey = value; }
		}

		public GeoIPMode GeoIPMode
		{
			get { return this._geoIPMode; }
			set { this._geoIPMode = value; }
		}

		public string GeoIPUserID
		{
			get { return this._geoIPUserID; }
			set { this._geoIPUserID = value; }
		}

		/// <summary>
		/// The constructor sets this to Environment.MachineName at construction time. Url uses it
		/// directly as the host part, so a value assigned later replaces the machine name in every
		/// built URL.
		/// </summary>
		public string HostName
		{
			get { return this._hostName; }
			set { this._hostName = value; }
		}

		/// <summary>
		/// The default of 80 matches the default ForceHttps of false, so a fresh instance builds a
		/// Url with no port suffix. Switching ForceHttps to true without changing this port makes
		/// Url show ":80" after the host.
		/// </summary>
		public int HostPort
		{
			get { return this._hostPort; }
			set { this._hostPort = value; }
		}

		public bool IsAppSettingsExists
		{
			get { return this._isAppSettingsExists; }
			set { this._isAppSettingsExists = value; }
		}

		public bool IsAppSettingsInDb
		{
			get { return this._isAppSettingsInDb; }
			set { this._isAppSettingsInDb = value; }
		}

		public bool IsBlackListed
		{
			get { return this._isBlackListed; }
			private set { this._isBlackListed = value; }
		}

		public bool IsEnabledAutoLock
		{
			get { return this._isEnabledAutoLock; }
			set { this._isEnabledAutoLock = value; }
		}

		public bool IsEnabledNVMode
		{
			get { return this._isEnabledNVMode; }
			set { this._isEnabledNVMode = value; }
		}

		public bool IsSendInPlainText
		{
			get { return this._isSendInPlainText; }
			set { this._isSendInPlainText = value; }
		}

		public bool IsSqlAzure
		{
			get { return this._isSqlAzure; }
			set { this._isSqlAzure = value; }
		}

		/// <summary>
		/// This starts at 0 and is independent of EnableLDAPS. Turning LDAPS on here does not pick
		/// a port.
		/// </summary>
		public int LDAPSPort
		{
			get { return this._ldapsPort; }
			set { this._ldapsPort = value; }
		}

		public bool LogDebug
		{
			get { return this._logDebug; }
			set { this._logDebug = value; }
		}

		public string LogLanguage
		{
			get { return this._logLanguage; }
			set { this._logLanguage = value; }
		}

		public string LogoLink
		{
			get { return this._logoLink; }
			set { this._logoLink = value; }
		}

		public LogoMode LogoMode
		{
			get { return this._logoMode; }
			set { this._logoMode = value; }
		}

		public int MaxUserCount
		{
			get { return this._maxUserCount; }
			private set { this._maxUserCount = value; }
		}

		public string Name
		{
			get { return this._name; }
			set { this._name = value; }
		}

		/// <summary>
		/// ConfigFileName reads this path, and nothing in this class sets it, so it stays null
		/// until a caller assigns it.
		/// </summary>
		public string PhysicalPath
		{
			get { return this._physicalPath; }
			set { this._physicalPath = value; }
		}

		public bool ProxyEnabled
		{
			get { return this._proxyEnabled; }
			set { this._proxyEnabled = value; }
		}

		public int RadiusClientPort
		{
			get { return this._radiusClientPort; }
			set { this._radiusClientPort = value; }
		}

		public bool RadiusFailedOverServerEnabled
		{
			get { return this._radiusFailedOverServerEnabled; }
			set { this._radiusFailedOverServerEnabled = value; }
		}

		public string RadiusFailedOverServerIp
		{
			get { return this._radiusFailedOverServerIp; }
			set { this._radiusFailedOverServerIp = value; }
		}

		public int RadiusFailedOverServerPort
		{
			get { return this._radiusFailedOverServerPort; }
			set { this._radiusFailedOverServerPort = value; }
		}

		public string RadiusFailedOverSharedSecret
		{
			get { return this._radiusFailedOverSharedSecret; }
			set { this._radiusFailedOverSharedSecret = value; }
		}

		public string RadiusNasIdentifier
		{
			get { return this._radiusNasIdentifier; }
			set { this._radiusNasIdentifier = value; }
		}

		public bool RadiusNasIdentifierEnabled
		{
			get { return this._radiusNasIdentifierEnabled; }
			set { this._radiusNasIdentifierEnabled = value; }
		}

		public string RadiusServerIp
		{
			get { return this._radiusServerIp; }
			set { this._radiusServerIp = value; }
		}

		public int RadiusServerPort
		{
			get { return this._radiusServerPort; }
			set { this._radiusServerPort = value; }
		}

		public string RadiusSharedSecret
		{
			get { return this._radiusSharedSecret; }
			set { this._radiusSharedSecret = value; }
		}

		public string RuntimeVersion
		{
			get { return this._runtimeVersion; }
			set { this._runtimeVersion = value; }
		}

		public SendEmailResetTwoFactorToType SendEmailResetTwoFactorTo
		{
			get { return this._sendEmailResetTwoFactorTo; }
			set { this._sendEmailResetTwoFactorTo = value; }
		}

		public ServerSecurityProviderConfiguration ServerSecurityProviderConfiguration
		{
			get { return this._serverSecurityProviderConfiguration; }
			set { this._serverSecurityProviderConfiguration = value; }
		}

		public bool SignalREnabled
		{
			get { return this._signalREnabled; }
			set { this._signalREnabled = value; }
		}

		public bool SourceFromFile
		{
			get { return this._sourceFromFile; }
			set { this._sourceFromFile = value; }
		}

		public SourceInstallationMode SourceInstallation
		{
			get { return this._sourceInstallation; }
			set { this._sourceInstallation = value; }
		}

		public string SourceInstallationLocalPath
		{
			get { return this._sourceInstallationLocalPath; }
			set { this._sourceInstallationLocalPath = value; }
		}

		public string SpecificEmailTwoFactor
		{
			get { return this._specificEmailTwoFactor; }
			set { this._specificEmailTwoFactor = value; }
		}

		public SyslogSenderProtocol SyslogSenderProtocol
		{
			get { return this._syslogSenderProtocol; }
			set { this._syslogSenderProtocol = value; }
		}

		public bool SyslogServerEnabled
		{
			get { return this._syslogServerEnabled; }
			set { this._syslogServerEnabled = value; }
		}

		public string SyslogServerHostName
		{
			get { return this._syslogServerHostName; }
			set { this._syslogServerHostName = value; }
		}

		public int SyslogServerPort
		{
			get { return this._syslogServerPort; }
			set { this._syslogServerPort = value; }
		}

		/// <summary>
		/// This always returns an empty string, and no field sits behind it, so assigning elsewhere
		/// cannot change it.
		/// </summary>
		public string TemplateDirectory => string.Empty;

		/// <summary>
		/// The constructor sets this to 12. It is stored as given and is not validated here.
		/// </summary>
		public int TokenValidTime
		{
			get { return this._tokenValidTime; }
			set { this._tokenValidTime = value; }
		}

		public string TwilioAccountSID
		{
			get { return this._twilioAccountSID; }
			set { this._twilioAccountSID = value; }
		}

		public string TwilioAuthToken
		{
			get { return this._twilioAuthToken; }
			set { this._twilioAuthToken = value; }
		}

		public string TwilioPhone
		{
			get { return this._twilioPhone; }
			set { this._twilioPhone = value; }
		}

		public TwoFactorAuthenticationType TwoFactorDefaultAuthentication
		{
			get { return this._twoFactorDefaultAuthentication; }
			set { this._twoFactorDefaultAuthentication = value; }
		}

		public int TwoFactorEmailInterval
		{
			get { return this._twoFactorEmailInterval; }
			set { this._twoFactorEmailInterval = value; }
		}

		public string TwoFactorTypeSelected
		{
			get { return this._twoFactorTypeSelected; }
			set { this._twoFactorTypeSelected = value; }
		}

		public TwoFactorUsageType TwoFactorUsage
		{
			get { return this._twoFactorUsage; }
			set { this._twoFactorUsage = value; }
		}

		public string Url => BuildUrl(this.HostName, this.HostPort, this.WebApplicationName, this.ForceHttps);

		public bool UseMultiDomain
		{
			get { return this._useMultiDomain; }
			set { this._useMultiDomain = value; }
		}

		public bool UseRecursiveRoleGroup
		{
			get { return this._useRecursiveRoleGroup; }
			set { this._useRecursiveRoleGroup = value; }
		}

		public DomainUsernameFormatType UsernameFormatType
		{
			get { return this._usernameFormatType; }
			set { this._usernameFormatType = value; }
		}

		public ValidationModeType ValidationMode
		{
			get { return this._validationMode; }
			set { this._validationMode = value; }
		}

		public string VascoSoapComponentType
		{
			get { return this._vascoSoapComponentType; }
			set { this._vascoSoapComponentType = value; }
		}

		public string VascoSoapPasswordFormat
		{
			get { return this._vascoSoapPasswordFormat; }
			set { this._vascoSoapPasswordFormat = value; }
		}

		public string VascoSoapUrl
		{
			get { return this._vascoSoapUrl; }
			set { this._vascoSoapUrl = value; }
		}

		public string Version
		{
			get { return this._version; }
			set { this._version = value; }
		}

		/// <summary>
		/// This is composed from Url on every read, so it follows any later change to host, port,
		/// scheme or application name without being reset.
		/// </summary>
		public string WebAPIHelpUrl => string.Format(@"{0}/{1}", this.Url, @"web/api/help");

		/// <summary>
		/// This adds a leading slash only when one is missing. "dpsmgmt" becomes "/dpsmgmt",
		/// "/dpsmgmt" is returned unchanged, and an empty name becomes "/". StartsWith is called on
		/// the property, which passes the field through StringUtils.NullToEmpty first.
		/// </summary>
		public string WebApplicationFullName
		{
			get
			{
				if (this.WebApplicationName.StartsWith(@"/"))
				{
					return this.WebApplicationName;
				}
				return @"/" + this.WebApplicationName;
			}
		}

		/// <summary>
		/// The setter stores the value untouched, including null or a leading slash. Only the
		/// getter filters it, through StringUtils.NullToEmpty, and WebApplicationFullName and Url
		/// both read through this getter.
		/// </summary>
		public string WebApplicationName
		{
			get { return StringUtils.NullToEmpty(this._webApplicationName); }
			set { this._webApplicationName = value; }
		}

		public UserLicenceTypeMode UserLicenceType
		{
			get { return this._userLicenceType; }
			set { this._userLicenceType = value; }
		}

		public string WebSiteName
		{
			get { return this._webSiteName; }
			set { this._webSiteName = value; }
		}

		public bool WindowsAuthenticationEnabled
		{
			get { return this._windowsAuthenticationEnabled; }
			set { this._windowsAuthenticationEnabled = value; }
		}

		public bool WindowsEventLogEnabled
		{
			get { return this._windowsEventLogEnabled; }
			set { this._windowsEventLogEnabled = value; }
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Only the fields assigned below get a non-default starting value. Every other field keeps
		/// its type default: null for strings, SecureString and nullable dates, 0 for numbers,
		/// false for flags, and the value 0 for enums.
		/// </summary>
		public DPSServerInstanceBase()
		{
			this.Name = @"Default";
			// The machine name is captured once, at construction. An instance filled from stored
			// settings afterwards keeps whatever HostName was assigned to it, not the machine it
			// runs on.
			this.HostName = Environment.MachineName;
			this.WebApplicationName = @"dpsmgmt";
			this.ValidationMode = ValidationModeType.Default;
			this.AllowBrowserExtension = true;
			this.EmailPort = 25;
			this.AuthenticationWithDatabase = true;
			this.DefaultPageSize = 25;
			this.TokenValidTime = 12;
			// This is the only enum default set explicitly, apart from ValidationMode. The other
			// enum-typed settings start at their 0 value.
			this.SessionCachingType = SessionCachingType.Persistence;
			this.AutoCreateReadOnlyUser = true;
			// Port 80 is paired with the default ForceHttps of false, which BuildUrl treats as the
			// scheme's default port, so no ":80" appears in Url.
			this.HostPort = 80;
			// This holds a GUID in its standard string form instead of null, so code that parses
			// this value as a Guid on a new instance gets a well-formed value.
			this.AutoCreateDomainUsersDefaultRepository = Guid.Empty.ToString();
			// These two start as empty strings rather than null, so reading SyslogServerHostName
			// or AuthenticationTrustedDomains on a fresh instance gives a non-null string.
			this.SyslogServerHostName = string.Empty;
			this.WindowsEventLogEnabled = false;
			this.AuthenticationTrustedDomains = string.Empty;
		}

		#endregion

		#region Private Mehods

		/// <summary>
		/// Returns notSetValue, which is false unless the caller passes otherwise, when either the
		/// feature's version or this instance's Version is null or empty. Otherwise it returns
		/// whether Version is at least the feature's version. For example, Version "5.2.3" against
		/// feature "5.1" gives true, and Version "5.0.9" against "5.1" gives false.
		/// </summary>
		private bool _isSupported(string featureVersion, bool notSetValue = false)
		{
			if (string.IsNullOrEmpty(featureVersion))
			{
				return notSetValue;
			}
			if (string.IsNullOrEmpty(this.Version))
			{
				return notSetValue;
			}
			// System.Version compares component by component, and a missing build or revision
			// counts as -1. So Version "5.1" against feature "5.1.0" gives false, because -1 is
			// below 0. A string Version cannot parse, such as "5" or "abc", makes the constructor
			// throw instead of returning notSetValue.
			return (new Version(this.Version) >= new Version(featureVersion));
		}
		#endregion
	}
}
