/*
 * Holds the configuration of one server instance as a mutable object. It covers hosting and web
 * application identity, licensing state, database connection parts, email, authentication sources,
 * two-factor providers, RADIUS, IP and GeoIP rules, syslog and display settings. The constructor
 * seeds a few defaults, and every other field keeps its type default. Nearly every member is a
 * plain get/set over one private field. The ones with logic are the derived values ConfigFileName,
 * Url, UrlSSL and WebApplicationFullName, plus two getters that normalise stored strings. Url and
 * UrlSSL combine HostName, HostPort, ForceHttps and WebApplicationFullName, so those setters
 * together shape the generated addresses.
 */
using System;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class RDMSServerInstanceBase
    {
        /// <summary>
        /// Chosen through the SourceInstallation property. Its members have no explicit values, so
        /// Web is value 0, and it is what a new instance holds because the constructor does not set
        /// SourceInstallation.
        /// </summary>
        public enum SourceInstallationMode
        {
            Web, Local
        }

        /// <summary>
        /// Identity, hosting and licensing state. Name, Description, HostName, HostPort and
        /// WebApplicationName get constructor defaults; the rest start as null, false, 0 or the
        /// enum's zero value.
        /// </summary>
        private string _name;
        private string _description;
        private string _hostName;
        private int _hostPort;
        private bool _forceHttps;
        private BRAROVANEdition _edition;
        private bool _isSubscription;
        private bool _isTrial;
        /// <summary>
        /// Nullable, so an unset expiration reads as null rather than as DateTime.MinValue.
        /// </summary>
        private DateTime? _expirationDate;
        /// <summary>
        /// Exposed as ConnectionString. It is stored apart from the individual _database* fields
        /// below, and no member in this class builds one from the other.
        /// </summary>
        private string _databaseConnectString;
        private string _webApplicationName;
        private bool _isBlackListed;
        private string _version;
        private int _maxUserCount;
        private string _runtimeVersion;
        private bool _isNew;
        private string _physicalPath;
        private SourceInstallationMode _sourceInstallationMode;
        private string _sourceInstallationLocalPath;
        private bool _sourceFromFile;

        /// <summary>
        /// Connection parts are kept one by one. The int settings (timeout and both pool sizes)
        /// start at 0 because the constructor leaves them alone.
        /// </summary>
        private string _databaseUserName;
        private string _databasePassword;
        private string _databaseServer;
        private string _databaseName;
        private bool _databaseTrustServerCertificate;
        private bool _databaseEncrypt;
        private string _databaseFailoverPartner;
        private bool _databaseIntegratedSecurity;
        private int _databaseConnectTimeout;
        private int _databaseMaxPoolSize;
        private int _databaseMinPoolSize;

        /// <summary>
        /// The time zone id is kept as a raw string; nothing here checks it against known zones.
        /// </summary>
        private bool _eventSubscriptionEnabled;
        private string _eventSubscriptionTimeZoneId;

        /// <summary>
        /// Only the port (25) and the enabled flag (true) get constructor defaults; host,
        /// credentials and sender address start as null.
        /// </summary>
        private string _emailAdministrator;
        private string _emailHost;
        private int _emailPort;
        private bool _emailEnableSSL;
        private string _emailUserName;
        private string _emailPassword;
        private string _emailSendAs;
        private bool _emailEnabled;
        /// <summary>
        /// Separate from _webApplicationName: Url and UrlSSL use only the application name, never
        /// the site name.
        /// </summary>
        private string _webSiteName;

        /// <summary>
        /// The authentication source flags are independent booleans, so several can be true at
        /// once. The constructor turns on only database authentication.
        /// </summary>
        private bool _authenticationWithDatabase;
        private bool _authenticationWithLocalMachine;
        private bool _authenticationWithMembership;
        private bool _authenticationWithDomain;
        private string _authenticationDomain;
        private string _authenticationDomainController;
        private string _authAnvilSiteId;
        private string _authAnvilHostName;
        private bool _allowLoginEmail;
        private string _azureMFAHostName;
        private string _azureMFAIpAddress;
        private string _azureMFALicenseKey;
        private string _azureMFAGroupKey;
        /// <summary>
        /// The default two-factor method is an enum, while _twoFactorTypeSelected is free text; the
        /// two are stored separately.
        /// </summary>
        private TwoFactorAuthenticationType _twoFactorDefaultAuthentication;
        private int _twoFactorEmailInterval;
        private string _twoFactorTypeSelected;
        private TwoFactorUsageType _twoFactorUsage;
        private bool _authenticationMethodLegacy;
        private bool _authenticationMultiDomain;
        private string _azureMFACertFilePath;
        private string _azureMFACertPassword;

        /// <summary>
        /// Allow and deny rules are each one string per kind (masked ranges and single addresses).
        /// This class stores them without splitting or parsing.
        /// </summary>
        private string _allowedMaskedIPs;
        private string _allowedSingleIPs;
        private string _deniedMaskedIPs;
        private string _deniedSingleIPs;


        /// <summary>
        /// The constructor sets trusted domains to string.Empty, so it reads as empty rather than
        /// null until assigned. The trusted group has no such default and starts as null.
        /// </summary>
        private string _authenticationTrustedDomains;
        private string _authenticationTrustedGroup;

        private RemoteDesktopManager.LogoMode _logoMode;
        private string _logoLink;

        /// <summary>
        /// The primary and failover RADIUS endpoints each carry their own address, port and shared
        /// secret. All ports start at 0 and are not range-checked.
        /// </summary>
        private string _radiusServerIp;
        private int _radiusServerPort;
        private string _radiusSharedSecret;
        private int _radiusClientPort;
        private bool _radiusFailedOverServerEnabled;
        private string _radiusFailedOverServerIp;
        private int _radiusFailedOverServerPort;
        private string _radiusFailedOverSharedSecret;
        private bool _radiusNasIdentifierEnabled;
        private string _radiusNasIdentifier;

        private bool _proxyEnabled;

        /// <summary>
        /// The country list is a single raw string, and GeoIP mode starts at the enum's zero value.
        /// </summary>
        private string _geoIPCountries;
        private string _geoIPLicenseKey;
        private RemoteDesktopManager.GeoIPMode _geoIPMode;
        private string _geoIPUserID;

        /// <summary>
        /// The LDAPS port starts at 0 even when _enableLDAPS is later set; the two are assigned
        /// independently.
        /// </summary>
        private int _lDAPSPort;
        private bool _enableLDAPS;
        private string _twilioAccountSID;
        private string _twilioAuthToken;
        private string _twilioPhone;
        private bool _encryptConfiguration;
        private string _customDateFormat;
        private DateTimeFormatMode _dateTimeFormatMode;
        private string _customTimeFormat;
        private bool _useMultiDomain;

        /// <summary>
        /// The attempt count starts at 0 and is stored separately from the _isEnabledAutoLock
        /// switch.
        /// </summary>
        private int _autoLockAttemptCount;
        private bool _isEnabledAutoLock;
        private bool _isEnabledNVMode;
        private string _duoApiHostname;
        private string _duoIntegrationKey;
        private string _duoSecretKey;

        /// <summary>
        /// Set to 10 by the constructor.
        /// </summary>
        private int _defaultPageSize;

        private bool _stateAutoStart;
        /// <summary>
        /// The StateConnectionString getter maps a stored single space to an empty string; the
        /// field itself keeps whatever was assigned.
        /// </summary>
        private string _stateConnectionString;

        private string _specificEmailTwoFactor;

        private SendEmailResetTwoFactorToType _sendEmailResetTwoFactorTo;

        private bool _logDebug;

        /// <summary>
        /// The constructor explicitly sets the syslog host to empty and the port to 0. The enabled
        /// flag and sender protocol keep their defaults (false and the enum's zero value).
        /// </summary>
        private int _syslogServerPort;

        private string _syslogServerHostName;

        /// <summary>
        /// Set to IntelligentCaching by the constructor.
        /// </summary>
        private SessionCachingType _sessionCachingType;

        private bool _syslogServerEnabled;

        private SyslogSenderProtocol _syslogSenderProtocol;

        private DomainUsernameFormatType _usernameFormatType;

        private bool _useRecursiveRoleGroup;

        private bool _autoCreateDomainUsers;

        public RDMSServerInstanceBase()
        {
            Name = "Default";
            Description = "Description";
            EmailPort = 25;
            AuthenticationWithDatabase = true;
            WebApplicationName = "Server";
            // Captured once at construction, so the instance keeps this machine's name until
            // HostName is reassigned.
            HostName = Environment.MachineName;
            HostPort = 80;
            SessionCachingType = SessionCachingType.IntelligentCaching;
            EmailEnabled = true;
            StateAutoStart = true;
            DefaultPageSize = 10;
            SyslogServerHostName = string.Empty;
            SyslogServerPort = 0;
            AuthenticationTrustedDomains = string.Empty;
        }

        #region Convenient Properties

        /// <summary>
        /// Returned exactly as stored and null until assigned; the same holds for the other IP rule
        /// strings.
        /// </summary>
        public string AllowedMaskedIPs
        {
            get { return _allowedMaskedIPs; }
            set { _allowedMaskedIPs = value; }
        }

        public string AllowedSingleIPs
        {
            get { return _allowedSingleIPs; }
            set { _allowedSingleIPs = value; }
        }

        public bool AllowLoginEmail
        {
            get { return _allowLoginEmail; }
            set { _allowLoginEmail = value; }
        }

        public string AuthAnvilHostName
        {
            get { return _authAnvilHostName; }
            set { _authAnvilHostName = value; }
        }


        public string AuthAnvilSiteId
        {
            get { return _authAnvilSiteId; }
            set { _authAnvilSiteId = value; }
        }

        /// <summary>
        /// No trimming or case change happens here; the domain is returned as given.
        /// </summary>
        public string AuthenticationDomain
        {
            get
            {
                return _authenticationDomain;
            }
            set
            {
                _authenticationDomain = value;
            }
        }

        public string AuthenticationDomainController
        {
            get { return _authenticationDomainController; }
            set { _authenticationDomainController = value; }
        }

        public bool AuthenticationMethodLegacy
        {
            get { return _authenticationMethodLegacy; }
            set { _authenticationMethodLegacy = value; }
        }

        public bool AuthenticationMultiDomain
        {
            get { return _authenticationMultiDomain; }
            set { _authenticationMultiDomain = value; }
        }

        /// <summary>
        /// Reads as string.Empty on a fresh instance because the constructor sets it.
        /// </summary>
        public string AuthenticationTrustedDomains
        {
            get { return _authenticationTrustedDomains; }
            set { _authenticationTrustedDomains = value; }
        }

        public string AuthenticationTrustedGroup
        {
            get { return _authenticationTrustedGroup; }
            set { _authenticationTrustedGroup = value; }
        }

        /// <summary>
        /// The only authentication source flag that defaults to true.
        /// </summary>
        public bool AuthenticationWithDatabase
        {
            get { return _authenticationWithDatabase; }
            set { _authenticationWithDatabase = value; }
        }

        public bool AuthenticationWithDomain
        {
            get { return _authenticationWithDomain; }
            set { _authenticationWithDomain = value; }
        }

        public bool AuthenticationWithLocalMachine
        {
            get { return _authenticationWithLocalMachine; }
            set { _authenticationWithLocalMachine = value; }
        }

        public bool AuthenticationWithMembership
        {
            get
            {
                return _authenticationWithMembership;
            }
            set
            {
                _authenticationWithMembership = value;
            }
        }

        public bool AutoCreateDomainUsers
        {
            get { return _autoCreateDomainUsers; }
            set { _autoCreateDomainUsers = value; }
        }

        /// <summary>
        /// Starts at 0. Any int is accepted, including negatives, since the setter does no range
        /// check.
        /// </summary>
        public int AutoLockAttemptCount
        {
            get { return _autoLockAttemptCount; }
            set { _autoLockAttemptCount = value; }
        }

        public string AzureMFACertFilePath
        {
            get { return _azureMFACertFilePath; }
            set { _azureMFACertFilePath = value; }
        }

        /// <summary>
        /// Stored and returned as given. The EncryptConfiguration flag does not change what these
        /// accessors read or write, and the same holds for the other password, secret and key
        /// properties.
        /// </summary>
        public string AzureMFACertPassword
        {
            get { return _azureMFACertPassword; }
            set { _azureMFACertPassword = value; }
        }

        public string AzureMFAGroupKey
        {
            get { return _azureMFAGroupKey; }
            set { _azureMFAGroupKey = value; }
        }

        public string AzureMFAHostName
        {
            get { return _azureMFAHostName; }
            set { _azureMFAHostName = value; }
        }

        public string AzureMFAIpAddress
        {
            get { return _azureMFAIpAddress; }
            set { _azureMFAIpAddress = value; }
        }

        public string AzureMFALicenseKey
        {
            get { return _azureMFALicenseKey; }
            set { _azureMFALicenseKey = value; }
        }


        /// <summary>
        /// Recomputed on every read from PhysicalPath, which is null until assigned, so set
        /// PhysicalPath first. For example, "C:\inetpub\Server" is combined with "Web.config"
        /// through FileUtils.Combine.
        /// </summary>
        public string ConfigFileName
        {
            get { return FileUtils.Combine(PhysicalPath, "Web.config"); }
        }

        /// <summary>
        /// Backed by _databaseConnectString. Setting it does not update DatabaseServer,
        /// DatabaseName or the other parts, and setting those does not change this value.
        /// </summary>
        public string ConnectionString
        {
            get { return _databaseConnectString; }
            set { _databaseConnectString = value; }
        }

        public string CustomDateFormat
        {
            get { return _customDateFormat; }
            set { _customDateFormat = value; }
        }

        public string CustomTimeFormat
        {
            get { return _customTimeFormat; }
            set { _customTimeFormat = value; }
        }

        /// <summary>
        /// 0 until assigned; the setter accepts any int.
        /// </summary>
        public int DatabaseConnectTimeout
        {
            get
            {
                return _databaseConnectTimeout;
            }
            set
            {
                _databaseConnectTimeout = value;
            }
        }

        public bool DatabaseEncrypt
        {
            get { return _databaseEncrypt; }
            set { _databaseEncrypt = value; }
        }

        public string DatabaseFailoverPartner
        {
            get { return _databaseFailoverPartner; }
            set { _databaseFailoverPartner = value; }
        }

        public bool DatabaseIntegratedSecurity
        {
            get { return _databaseIntegratedSecurity; }
            set { _databaseIntegratedSecurity = value; }
        }

        /// <summary>
        /// Min and max pool sizes are set independently and both start at 0; neither setter
        /// compares the two.
        /// </summary>
        public int DatabaseMaxPoolSize
        {
            get { return _databaseMaxPoolSize; }
            set { _databaseMaxPoolSize = value; }
        }

        public int DatabaseMinPoolSize
        {
            get { return _databaseMinPoolSize; }
            set { _databaseMinPoolSize = value; }
        }

        public string DatabaseName
        {
            get { return _databaseName; }
            set { _databaseName = value; }
        }

        public string DatabasePassword
        {
            get { return _databasePassword; }
            set { _databasePassword = value; }
        }

        public string DatabaseServer
        {
            get { return _databaseServer; }
            set { _databaseServer = value; }
        }

        public bool DatabaseTrustServerCertificate
        {
            get { return _databaseTrustServerCertificate; }
            set { _databaseTrustServerCertificate = value; }
        }

        public string DatabaseUserName
        {
            get { return _databaseUserName; }
            set { _databaseUserName = value; }
        }

        public DateTimeFormatMode DateTimeFormatMode
        {
            get { return _dateTimeFormatMode; }
            set { _dateTimeFormatMode = value; }
        }

        /// <summary>
        /// 10 by default from the constructor; any int is accepted.
        /// </summary>
        public int DefaultPageSize
        {
            get { return _defaultPageSize; }
            set { _defaultPageSize = value; }
        }

        public string DeniedMaskedIPs
        {
            get
            {
                return _deniedMaskedIPs;
            }
            set
            {
                _deniedMaskedIPs = value;
            }
        }

        public string DeniedSingleIPs
        {
            get
            {
                return _deniedSingleIPs;
            }
            set
            {
                _deniedSingleIPs = value;
            }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string DuoApiHostname
        {
            get { return _duoApiHostname; }
            set { _duoApiHostname = value; }
        }

        public string DuoIntegrationKey
        {
            get { return _duoIntegrationKey; }
            set { _duoIntegrationKey = value; }
        }

        public string DuoSecretKey
        {
            get { return _duoSecretKey; }
            set { _duoSecretKey = value; }
        }

        /// <summary>
        /// Callers can read the edition but not assign it; only code inside this class can use the
        /// private setter.
        /// </summary>
        public BRAROVANEdition Edition
        {
            get { return _edition; }
            private set { _edition = value; }
        }

        public string EmailAdministrator
        {
            get { return _emailAdministrator; }
            set { _emailAdministrator = value; }
        }

        public bool EmailEnabled
        {
            get { return _emailEnabled; }
            set { _emailEnabled = value; }
        }

        public bool EmailEnableSSL
        {
            get { return _emailEnableSSL; }
            set { _emailEnableSSL = value; }
        }

        public string EmailHost
        {
            get { return _emailHost; }
            set { _emailHost = value; }
        }

        public string EmailPassword
        {
            get { return _emailPassword; }
            set { _emailPassword = value; }
        }

        /// <summary>
        /// Defaults to 25 from the constructor.
        /// </summary>
        public int EmailPort
        {
            get { return _emailPort; }
            set { _emailPort = value; }
        }

        public string EmailSendAs
        {
            get { return _emailSendAs; }
            set { _emailSendAs = value; }
        }

        public string EmailUserName
        {
            get { return _emailUserName; }
            set { _emailUserName = value; }
        }

        public bool EnableLDAPS
        {
            get
            {
                return _enableLDAPS;
            }
            set
            {
                _enableLDAPS = value;
            }
        }

        /// <summary>
        /// A stored flag only; no accessor in this class encrypts or decrypts anything based on it.
        /// </summary>
        public bool EncryptConfiguration
        {
            get
            {
                return _encryptConfiguration;
            }
            set
            {
                _encryptConfiguration = value;
            }
        }

        public bool EventSubscriptionEnabled
        {
            get { return _eventSubscriptionEnabled; }
            set { _eventSubscriptionEnabled = value; }
        }

        public string EventSubscriptionTimeZoneId
        {
            get { return _eventSubscriptionTimeZoneId; }
            set { _eventSubscriptionTimeZoneId = value; }
        }

        /// <summary>
        /// Read-only to callers through the private setter. Null means no date has been assigned.
        /// </summary>
        public DateTime? ExpirationDate
        {
            get { return _expirationDate; }
            private set { _expirationDate = value; }
        }

        /// <summary>
        /// Makes Url use the https scheme. Both Url and UrlSSL also read it in their port-suffix
        /// condition, so it can add ":80" to the address.
        /// </summary>
        public bool ForceHttps
        {
            get { return _forceHttps; }
            set { _forceHttps = value; }
        }

        public string GeoIPCountries
        {
            get { return _geoIPCountries; }
            set { _geoIPCountries = value; }
        }

        public string GeoIPLicenseKey
        {
            get { return _geoIPLicenseKey; }
            set { _geoIPLicenseKey = value; }
        }

        public RemoteDesktopManager.GeoIPMode GeoIPMode
        {
            get { return _geoIPMode; }
            set { _geoIPMode = value; }
        }

        public string GeoIPUserID
        {
            get { return _geoIPUserID; }
            set { _geoIPUserID = value; }
        }

        /// <summary>
        /// Inserted verbatim as the host part of Url and UrlSSL.
        /// </summary>
        public string HostName
        {
            get { return _hostName; }
            set { _hostName = value; }
        }

        /// <summary>
        /// Decides whether Url and UrlSSL append ":port"; see the condition in Url for traced
        /// cases.
        /// </summary>
        public int HostPort
        {
            get { return _hostPort; }
            set { _hostPort = value; }
        }

        /// <summary>
        /// Read-only to callers; only code inside this class can change it.
        /// </summary>
        public bool IsBlackListed
        {
            get
            {
                return _isBlackListed;
            }
            private set
            {
                _isBlackListed = value;
            }
        }

        public bool IsEnabledAutoLock
        {
            get
            {
                return _isEnabledAutoLock;
            }
            set
            {
                _isEnabledAutoLock = value;
            }
        }

        public bool IsEnabledNVMode
        {
            get
            {
                return _isEnabledNVMode;
            }
            set
            {
                _isEnabledNVMode = value;
            }
        }

        /// <summary>
        /// Unlike the licensing flags next to it, this one has a public setter.
        /// </summary>
        public bool IsNew
        {
            get { return _isNew; }
            set { _isNew = value; }
        }

        /// <summary>
        /// Read-only to callers, like IsTrial, MaxUserCount, Edition and ExpirationDate.
        /// </summary>
        public bool IsSubscription
        {
            get { return _isSubscription; }
            private set { _isSubscription = value; }
        }

        public bool IsTrial
        {
            get { return _isTrial; }
            private set { _isTrial = value; }
        }

        public int LDAPSPort
        {
            get { return _lDAPSPort; }
            set { _lDAPSPort = value; }
        }

        public bool LogDebug
        {
            get { return _logDebug; }
            set { _logDebug = value; }
        }

        public string LogoLink
        {
            get { return _logoLink; }
            set { _logoLink = value; }
        }

        public LogoMode LogoMode
        {
            get { return _logoMode; }
            set { _logoMode = value; }
        }

        /// <summary>
        /// 0 until set from within the class; callers cannot assign it.
        /// </summary>
        public int MaxUserCount
        {
            get { return _maxUserCount; }
            private set { _maxUserCount = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Null until assigned, and feeds ConfigFileName on each read.
        /// </summary>
        public string PhysicalPath
        {
            get { return _physicalPath; }
            set { _physicalPath = value; }
        }

        public bool ProxyEnabled
        {
            get { return _proxyEnabled; }
            set { _proxyEnabled = value; }
        }

        /// <summary>
        /// 0 until assigned, like the server and failover ports.
        /// </summary>
        public int RadiusClientPort
        {
            get
            {
                return _radiusClientPort;
            }
            set
            {
                _radiusClientPort = value;
            }
        }

        public bool RadiusFailedOverServerEnabled
        {
            get { return _radiusFailedOverServerEnabled; }
            set { _radiusFailedOverServerEnabled = value; }
        }

        public string RadiusFailedOverServerIp
        {
            get { return _radiusFailedOverServerIp; }
            set { _radiusFailedOverServerIp = value; }
        }

        public int RadiusFailedOverServerPort
        {
            get
            {
                return _radiusFailedOverServerPort;
            }
            set
            {
                _radiusFailedOverServerPort = value;
            }
        }

        public string RadiusFailedOverSharedSecret
        {
            get { return _radiusFailedOverSharedSecret; }
            set { _radiusFailedOverSharedSecret = value; }
        }

        public string RadiusNasIdentifier
        {
            get { return _radiusNasIdentifier; }
            set { _radiusNasIdentifier = value; }
        }

        public bool RadiusNasIdentifierEnabled
        {
            get { return _radiusNasIdentifierEnabled; }
            set { _radiusNasIdentifierEnabled = value; }
        }

        public string RadiusServerIp
        {
            get { return _radiusServerIp; }
            set { _radiusServerIp = value; }
        }

        public int RadiusServerPort
        {
            get
            {
                return _radiusServerPort;
            }
            set
            {
                _radiusServerPort = value;
            }
        }

        public string RadiusSharedSecret
        {
            get { return _radiusSharedSecret; }
            set { _radiusSharedSecret = value; }
        }

        public string RuntimeVersion
        {
            get { return _runtimeVersion; }
            set { _runtimeVersion = value; }
        }
        public SendEmailResetTwoFactorToType SendEmailResetTwoFactorTo
        {
            get
            {
                return _sendEmailResetTwoFactorTo;
            }
            set
            {
                _sendEmailResetTwoFactorTo = value;
            }
        }

        public SessionCachingType SessionCachingType
        {
            get
            {
                return _sessionCachingType;
            }
            set
            {
                _sessionCachingType = value;
            }
        }

        public bool SourceFromFile
        {
            get { return _sourceFromFile; }
            set { _sourceFromFile = value; }
        }

        /// <summary>
        /// The property name differs from both its field (_sourceInstallationMode) and its enum
        /// type (SourceInstallationMode).
        /// </summary>
        public SourceInstallationMode SourceInstallation
        {
            get { return _sourceInstallationMode; }
            set { _sourceInstallationMode = value; }
        }

        public string SourceInstallationLocalPath
        {
            get
            {
                return _sourceInstallationLocalPath;
            }
            set
            {
                _sourceInstallationLocalPath = value;
            }
        }

        public string SpecificEmailTwoFactor
        {
            get
            {
                return _specificEmailTwoFactor;
            }
            set
            {
                _specificEmailTwoFactor = value;
            }
        }

        public bool StateAutoStart
        {
            get { return _stateAutoStart; }
            set { _stateAutoStart = value; }
        }

        public string StateConnectionString
        {
            get
            {
                // Only an exact single space is mapped: " " reads as "", while "  " (two spaces)
                // and null come back unchanged.
                return (_stateConnectionString == " ") ? string.Empty : _stateConnectionString;
            }

            set
            {
                _stateConnectionString = value;
            }
        }

        public SyslogSenderProtocol SyslogSenderProtocol
        {
            get { return _syslogSenderProtocol; }
            set { _syslogSenderProtocol = value; }
        }

        public bool SyslogServerEnabled
        {
            get
            {
                return _syslogServerEnabled;
            }
            set
            {
                _syslogServerEnabled = value;
            }
        }

        /// <summary>
        /// Empty string by default from the constructor, not null.
        /// </summary>
        public string SyslogServerHostName
        {
            get
            {
                return _syslogServerHostName;
            }
            set
            {
                _syslogServerHostName = value;
            }
        }

        public int SyslogServerPort
        {
            get
            {
                return _syslogServerPort;
            }
            set
            {
                _syslogServerPort = value;
            }
        }

        public string TwilioAccountSID
        {
            get { return _twilioAccountSID; }
            set { _twilioAccountSID = value; }
        }

        public string TwilioAuthToken
        {
            get { return _twilioAuthToken; }
            set { _twilioAuthToken = value; }
        }

        public string TwilioPhone
        {
            get { return _twilioPhone; }
            set { _twilioPhone = value; }
        }

        public TwoFactorAuthenticationType TwoFactorDefaultAuthentication
        {
            get
            {
                return _twoFactorDefaultAuthentication;
            }
            set
            {
                _twoFactorDefaultAuthentication = value;
            }
        }

        /// <summary>
        /// 0 until assigned; the class gives the number no unit and applies no check.
        /// </summary>
        public int TwoFactorEmailInterval
        {
            get
            {
                return _twoFactorEmailInterval;
            }
            set
            {
                _twoFactorEmailInterval = value;
            }
        }

        public string TwoFactorTypeSelected
        {
            get { return _twoFactorTypeSelected; }
            set { _twoFactorTypeSelected = value; }
        }

        public TwoFactorUsageType TwoFactorUsage
        {
            get { return _twoFactorUsage; }
            set { _twoFactorUsage = value; }
        }

        /// <summary>
        /// Built from HostName, an optional ":port" suffix and WebApplicationFullName, with the
        /// scheme chosen by ForceHttps.
        /// </summary>
        public string Url
        {
            get
            {
                string urlFormat = "http://{0}{1}{2}";

                if (ForceHttps)
                {
                    urlFormat = "https://{0}{1}{2}";
                }
                var hostPortString = string.Empty;
                if (HostPort != 80 || (ForceHttps && HostPort != 443))
                {
                    hostPortString = string.Format(":{0}", HostPort);
                }
                return string.Format(urlFormat, HostName, hostPortString, WebApplicationFullName);
            }
        }

        /// <summary>
        /// Always uses the https scheme whatever ForceHttps holds, but ForceHttps still feeds the
        /// same port condition as Url.
        /// </summary>
        public string UrlSSL
        {
            get
            {
                string urlSSLFormat = "https://{0}{1}{2}";
                var hostPortString = string.Empty;

                if (HostPort != 80 || (ForceHttps && HostPort != 443))
                {
                    hostPortString = string.Format(":{0}", HostPort);
                }
                return string.Format(urlSSLFormat, HostName, hostPortString, WebApplicationFullName);
            }
        }

        public bool UseMultiDomain
        {
            get { return _useMultiDomain; }
            set { _useMultiDomain = value; }
        }

        public bool UseRecursiveRoleGroup
        {
            get { return _useRecursiveRoleGroup; }
            set { _useRecursiveRoleGroup = value; }
        }

        public DomainUsernameFormatType UsernameFormatType
        {
            get
            {
                return _usernameFormatType;
            }
            set
            {
                _usernameFormatType = value;
            }
        }

        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// Ensures exactly one leading slash is added when missing: "Server" becomes "/Server",
        /// "/Server" is returned as is, and an empty name becomes "/".
        /// </summary>
        public string WebApplicationFullName
        {
            get
            {
                // StartsWith is called on the value from WebApplicationName's getter, which passes
                // the field through StringUtils.NullToEmpty first.
                if (WebApplicationName.StartsWith("/"))
                {
                    return WebApplicationName;
                }

                return "/" + WebApplicationName;
            }
        }

        /// <summary>
        /// The setter stores the raw value, including null; only the getter routes it through
        /// StringUtils.NullToEmpty. The constructor sets "Server".
        /// </summary>
        public string WebApplicationName
        {
            get { return StringUtils.NullToEmpty(_webApplicationName); }
            set { _webApplicationName = value; }
        }

        /// <summary>
        /// Stored only; Url, UrlSSL and ConfigFileName do not read it.
        /// </summary>
        public string WebSiteName
        {
            get { return _webSiteName; }
            set { _webSiteName = value; }
        }

        #endregion
    }
}
