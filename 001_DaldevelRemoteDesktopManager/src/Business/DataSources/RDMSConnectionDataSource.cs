/*
 * Defines a live data source that reaches a remote server through a web API client owned by each
 * instance, plus a keep-alive timer that runs only while logged in. In private-vault mode, login
 * state and the web client come from the parent data source, and sets of IsLogged are ignored.
 * Server details, data source info and server time are fetched lazily through Client and cached in
 * fields. Live results are also copied into OfflineEngine, and that copy is read back when
 * offline, going offline or not ready. Most feature flags are constants or IsSupportedSinceVersion
 * checks, but some read ServerInfo, which can call the server on first use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Threading;
using System.Timers;
using System.Xml.Serialization;
using Daldevel.Images;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Interfaces;
using Daldevel.RemoteDesktopManager.DataSourceUpgrade;
using Daldevel.RemoteDesktopManager.Javascript;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Security;
using Daldevel.RemoteDesktopManager.Telemetry;
using Daldevel.RemoteDesktopManager.UI;
using Daldevel.RemoteDesktopManager.UI.Forms.Values;
using Daldevel.RollingFileHandler;

using RemoteDesktopManager.Business.Shared.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    using Resources = Daldevel.RemoteDesktopManager.Properties.MsgResources;

    [Serializable]
    [XmlType("RDMSConnectionDataSource")]
    [XmlSerializerAssembly("RemoteDesktopManager.Core.XmlSerializers")]
    public partial class RDMSConnectionDataSource : BaseConnectionDataSource
    {
        private const string POPUP_LICENSE_EXPIRATION = "PopupLicenseExpiration";

        /// <summary>
        /// Each data source has its own web client, which signs in through it; the keep-alive
        /// timer checks the session every minute while logged in, and the failed server info
        /// stands for a server that can't be reached.
        /// </summary>
        public RDMSConnectionDataSource()
        {
            webApiClient = new RDMSWebApiClient { DataSource = this };
            failedWebServerInfo = new Entities.WebServerInfo { Failed = true };
            // The timer is not started here; only the IsLogged setter turns it on or off, so it
            // never ticks before a login.
            timerKeepAlive = new System.Timers.Timer(60000);
            timerKeepAlive.Elapsed += timer_Elapsed;
        }

        protected override void PerformVersionManagementConfigurationYesAction()
        {
            var url = string.Format("{0}#Settings/{1}", Server, ((int)WebRoutes.ServerConfigurations));
            try
            {
                WebBrowserService.OpenBrowser(url);
            }
            catch (Exception exception)
            {
                LogManager.LogSilentError(exception);
                MessageBoxHelper.ShowErrorMessage(Resources.UnableToOpenTheUrl + url);
            }
        }

        /// <summary>
        /// Returns the Windows identity's Name exactly as the identity reports it.
        /// </summary>
        private static string GetIdentityName(WindowsIdentity identity, bool ignoreImpersonatedUser = false)
        {
            var name = identity.Name;
            return name;
        }

        public static string DefaultServerName => "https://dps.daldevel.net";

        public override bool AllowDataSourceSettingsHistory => true;

        public override bool AllowMaximalVersionForAdmin => false;

        public override bool AllowMinimalVersionForAdmin => false;

        /// <summary>
        /// Reads ServerInfo, so the first access may trigger a server request.
        /// </summary>
        public override bool BackupEnabled => ServerInfo.BackupEnabled;

        /// <summary>
        /// Caching needs both the base setting and permission from OfflineManager for read-only
        /// offline use of this data source.
        /// </summary>
        public override bool CachingEnabled => base.CachingEnabled && OfflineManager.AllowOffline(this, OfflineMode.ReadOnly, true);

        public ClientCertificateAuthentication ClientCertificateAuthentication
        {
            get => Client.ClientCertificateAuthentication;
            set => Client.ClientCertificateAuthentication = value;
        }

        public string ClientCertificateThumbprint
        {
            get => Client.ClientCertificateThumbprint;
            set => Client.ClientCertificateThumbprint = value;
        }

        protected RDMSWebApiClient ClientWebApi
        {
            // In private-vault mode, requests go through the parent's client when the parent is
            // also an RDMSConnectionDataSource; if it is another type, this instance's own client
            // is used.
            get
            {
                if (PrivateVaultMode)
                {
                    var parentDataSource = PrivateVaultParentDataSource as RDMSConnectionDataSource;
                    if (parentDataSource != null)
                        return parentDataSource.ClientWebApi;
                }

                return webApiClient;
            }
        }

        [XmlIgnore]
        public override bool IsLogged
        {
            get
            {
                // Login state is read from the parent, so a private vault counts as logged in
                // exactly when its parent does.
                if (PrivateVaultMode)
                    return PrivateVaultParentDataSource.IsLogged;

                return base.IsLogged;
            }
            set
            {
                // Sets are ignored in private-vault mode, so a child vault can neither change its
                // parent's state nor start its own keep-alive timer.
                if (PrivateVaultMode)
                {
                    return;
                }

                base.IsLogged = value;
                // Keeps the keep-alive timer in step with the login state: enabled on login,
                // disabled on logout.
                timerKeepAlive.Enabled = value;
            }
        }

        [XmlIgnore]
        public bool LoggedOn => IsLogged;

        [XmlIgnore]
        public string LoggedUserName { get; private set; }

        public override DateTime CurrentUtcTime
        {
            get
            {
                // A stored offset for this ID is local time minus server time; with local 12:00:05
                // and server 12:00:00 the offset is 5 s, so a later local 12:10:05 returns
                // 12:10:00 without a request.
                TimeSpan? timeOffset = SystemEventsManager.GetTimeOffset(ID);

                if (timeOffset != null)
                    return DateTime.UtcNow - timeOffset.Value;

                if (OfflineManager.IsOffline)
                    return DateTime.UtcNow;

                // The local time is taken before the request, so the offset also includes the
                // request's delay.
                DateTime lastCheckTime = DateTime.UtcNow;

                var serverUtcNow = Client.GetServerTime();

                // If the server gives no time, the local UTC time is used and no offset is stored,
                // so the next call asks the server again.
                if (serverUtcNow == null)
                    return DateTime.UtcNow;

                SystemEventsManager.SetTimeOffset(ID, lastCheckTime - serverUtcNow.Value);

                return serverUtcNow.Value;
            }
        }

        private static bool EnableMultiThreadLoading
        {
            get
            {
                // Multi-thread loading is on unless the application option disables it.
                return ApplicationManager.Options.DisableMultiThreadLoading == false;
            }
        }

        /// <summary>
        /// Shared fallback that ServerInfo returns whenever no real server info is available; it is
        /// never stored in cachedServerInfo.
        /// </summary>
        private readonly Entities.WebServerInfo failedWebServerInfo;

        private readonly System.Timers.Timer timerKeepAlive;
        private readonly RDMSWebApiClient webApiClient;
        /// <summary>
        /// Once set, ServerInfo returns this value without checking login, offline state or the
        /// server again.
        /// </summary>
        private Entities.WebServerInfo cachedServerInfo;
        private SecureString cachePassword;
        private DataSourceInfoEntity dataSourceInfo;
        private Entities.ConnectionInfoEntity[] connectionDataCache;
        private Entities.ConnectionInfoEntity[] dataSourceSettingsConnectionData;
        private byte[] lastCurrentMaxVersion;
        private string oAuthRefreshToken;
        private BRAROVANOauthConnector oauthConnector;

        public override DataSourceCategory DataSourceCategory => DataSourceCategory.Live;

        public DataSourceInfoEntity DataSourceInfo
        {
            get
            {
                // Only a non-null result is reused; a null result from the server leaves the field
                // empty, so the next access retries.
                if (dataSourceInfo != null)
                    return dataSourceInfo;
                if (OfflineManager.IsOffline)
                {
                    // When offline, the last copy kept by OfflineEngine is returned and not
                    // cached, so a live fetch happens once back online.
                    return OfflineEngine.DataSourceInfo;
                }

                if (Client == null)
                    return dataSourceInfo;

                try
                {
                    dataSourceInfo = Client.GetDataSourceInfo();
                    OfflineEngine.DataSourceInfo = dataSourceInfo;
                }
                catch (Exception ex)
                {
                    // A user cancellation is rethrown so the connection attempt stops; any other
                    // error is logged and null is returned.
                    if (Managers.ErrorManager.IsException<UserCancelConnectionException>(ex))
                        throw;
                    LogManager.LogError(ex);
                }
                return dataSourceInfo;
            }
        }

        public override DataSourceType DataSourceType => DataSourceType.RDMS;

        public override DataSourceUsage DataSourceUsage => DataSourceUsage.Advanced;

        public override string Description
        {
            get
            {
                // Combines the base description with a user-name part and a marker that appears
                // only when a password is stored.
                var userNameDescription = GetUserNameDescription();
                var passwordDescription = string.IsNullOrEmpty(Password) ? string.Empty : Resources.PasswordFilledIn;
                return string.Format(Resources.TeamConnectionDataSourceDescriptionFormat, base.Description, userNameDescription, passwordDescription);
            }
        }

        public override bool IsAccessRequestSupported => IsSupportedSinceVersion("RDMS12.1.17");

        public override bool IsAccessRequestReady => IsLogged;

        public override bool IsAdvancedDataSource => true;

        public override bool IsConfigureVersionManagementPromptSupported => true;

        public override bool IsDuplicateFolderRemovalSupported => true;

        public bool IsBRAROVANCredentialMode { get; set; }

        public override void ApproveAccessRequest(Guid id, string message, string authorizedUsername, DateTime? expirationDate)
        {
            Client.ApproveAccessRequest(id, message, authorizedUsername, expirationDate);
        }

        public override bool IsExpired
        {
            get
            {
                var licenseExpiration = DataSourceInfo?.LicenseExpiration;
                if (licenseExpiration != null)
                {
                    // The expiration date is compared with the local clock, not with
                    // CurrentUtcTime; no expiration date means the license is not treated as
                    // expired.
                    return licenseExpiration.GetValueOrDefault() < DateTime.Now;
                }
                return false;
            }
        }

        public override bool IsLimitedMode => ServerInfo.IsLimitedMode;

        public override bool IsPrivateVaultFavoritesSupported => IsSupportedSinceVersion("RDMS12.1.11");

        public override bool IsPrivateVaultMigrationSupported => false;

        public override bool IsRootTemplatesSupported => IsSupportedSinceVersion("RDMS13.2.1.0");

        public override bool IsServerBackupSupported => true;

        public override bool IsSystemSettingsPermissionsSupported => IsSupportedSinceVersion("RDMS13.2.1.0");

        public override bool IsTwoFactorAvailable => false;

        public override bool IsTwoFactorLocked => false;

        [XmlIgnore]
        public Entities.RDMSLoginInfo LoginInfo { get; set; }

        public override bool MasterPasswordEnabled => IsSupportedSinceVersion("RDMS11.3.10");

        public string OAuthRefreshToken
        {
            get => oAuthRefreshToken;
            set
            {
                oAuthRefreshToken = value;
                // The navigation toolbar is refreshed on every set, even when the value is
                // unchanged.
                Kernel.UIService.RefreshNavigationToolbar();
            }
        }

        [XmlIgnore]
        public string Password
        {
            get
            {
                // Only SafePassword is serialized; this getter decodes it with
                // UnsafeEncryptionManager and this data source's key, and returns an empty string
                // when nothing is stored.
                return string.IsNullOrEmpty(SafePassword) ? string.Empty : UnsafeEncryptionManager.Deobfuscate(SafePassword, GetObfuscationKey());
            }
            set
            {
                // Null and empty input are both stored as an empty string, so the getter never
                // returns null.
                if (string.IsNullOrEmpty(value))
                {
                    SafePassword = string.Empty;
                    return;
                }

                SafePassword = UnsafeEncryptionManager.Obfuscate(value, GetObfuscationKey());
            }
        }

        public PopupLicenseExpirationType PopupLicenseExpiration { get; set; }

        public override PrivateVaultConnectionType PrivateVaultConnectionTypeDefaultValue => PrivateVaultConnectionType.Default;

        /// <summary>
        /// These casts throw InvalidCastException if the sub data source held by the base is of
        /// another type.
        /// </summary>
        public RDMSAttachmentSubDataSource RDMSAttachment => (RDMSAttachmentSubDataSource)Attachment;

        public RDMSLogSubDataSource RDMSLog => (RDMSLogSubDataSource)Log;

        public RDMSSecuritySubDataSource RDMSSecurity => (RDMSSecuritySubDataSource)Security;

        public override int RecommendedVaultSize => 310;

        public string SafePassword { get; set; }

        public string Server { get; set; }

        public Entities.WebServerInfo ServerInfo
        {
            get
            {
                // Lookup order: cached value, then server info from the login response, then the
                // offline copy in special states, and only then a live request.
                if (cachedServerInfo != null)
                    return cachedServerInfo;

                if (LoginInfo != null)
                {
                    if (LoginInfo.ServerInfo != null)
                        return cachedServerInfo = LoginInfo.ServerInfo;
                }

                // Without a server address no request can be made, so the failed fallback is
                // returned.
                if (string.IsNullOrEmpty(Server))
                    return failedWebServerInfo;

                // In console mode, a live request is never made; only the offline copy or the
                // fallback is used.
                if (ApplicationManager.IsBRAROVANConsole)
                {
                    return OfflineEngine.WebServerInfo ?? failedWebServerInfo;
                }

                if (IsOffline || OfflineManager.IsGoingOffline)
                    return OfflineEngine.WebServerInfo ?? failedWebServerInfo;

                // Before the data source is ready, the server is not contacted and the offline
                // copy or the fallback is used.
                if (IsReady == false)
                    return OfflineEngine.WebServerInfo ?? failedWebServerInfo;

                Entities.WebServerInfo webServerInfo = null;
                try
                {
                    webServerInfo = Client.GetServerInformation();
                }
                catch
                {
                    // On a request error the offline copy is preferred; without one, execution
                    // continues with null and ends at the failed fallback.
                    if (OfflineEngine.WebServerInfo != null)
                        return OfflineEngine.WebServerInfo ?? failedWebServerInfo;
                }

                if (webServerInfo == null)
                    return failedWebServerInfo;

                // A failed result is returned but not cached, so the next access retries the
                // server.
                if (webServerInfo.Failed)
                    return webServerInfo;

                // A successful result is stored for offline use and cached, so later calls skip
                // every other step.
                OfflineEngine.WebServerInfo = webServerInfo;

                return cachedServerInfo = webServerInfo;
            }
        }

        public string ServerVersion
        {
            get
            {
                var loginInfo = LoginInfo;
                // Stays null until a login has set LoginInfo.
                if (loginInfo == null)
                    return null;
                return loginInfo.ServerVersion;
            }
        }

        public override bool SupportDatabaseDiagnostic => true;

        public override bool SupportDataSourceInfoHtml => true;

        public override bool SupportDefaultApplicationAccess => true;

        public override bool SupportDisablingDefaultTemplateEditing => IsSupportedSinceVersion("RDMS13.3.3.0");

        public override bool SupportDocumentationTabVisibility => true;

        public override bool SupportDynamicRootCreation => false;

        public override bool SupportEntryExpiringNotification => true;

        public override bool SupportHandbookPageSummaries => true;

        public override bool SupportIntelligentCaching => true;

        public override bool SupportLastUsageLogs => true;

        public override bool SupportLogOff => true;

        public override bool SupportMultiVaultSearch => true;

        public override bool SupportOfflineMode => true;

        public override bool SupportOtherApplicationsAccess => true;

        public override bool SupportOverrideConnectionCredentialsWithPAM => IsSupportedSinceVersion("RDMS13.5.5.0");

        public override bool SupportPAM => true;

        public override bool SupportPAMApproval => IsSupportedSinceVersion("RDMS13.5.8.0");

        /// <summary>
        /// Supported whenever a ping method other than None is configured.
        /// </summary>
        public override bool SupportPingOnline => PingOnlineMethod > PingOnlineMethod.None;

        public override bool SupportPrivateVaultRootCreation => false;

        public override bool SupportRecordingServer => ServerInfo.SupportsRecordingServer;

        public override bool SupportRemoteTRPRecording => ServerInfo.SupportsRemoteTRPRecording;

        public override bool SupportRoamingSettings => true;

        public override bool SupportsChildGroupRename => ServerInfo != null ? ServerInfo.SupportsChildGroupRename : false;

        public override bool SupportServerCacheReset => true;

        public override bool SupportTemplatePermissions => false;

        public override bool SupportTimeBasedAccess => true;

        public override bool SupportUserTimeBasedAccess => IsSupportedSinceVersion("RDMS13.5.8.0");

        public override string SvgName => SvgNames.DPS;

        public bool TestLoginMode { get; set; }

        /// <summary>
        /// The attribute only marks 15 as the default for serialization and designers; the actual
        /// value is whatever the web client holds, and in private-vault mode that is the parent's
        /// client.
        /// </summary>
        [DefaultValue(15)]
        public int Timeout
        {
            get { return ClientWebApi.Timeout; }
            set { ClientWebApi.Timeout = value; }
        }

        public override string TypeName => BusinessResources.DataSourceType_RDMS;

        [XmlIgnore]
        public override bool UserCancelled
        {
            // Passes straight through to the client's cancel flag; it is excluded from XML, so it
            // is never saved with the data source.
            get => Client.UserCanceled;
            set => Client.UserCanceled = value;
        }

        public string UserName { get; set; }

        public bool UseWindowsAuthentication { get; set; }
    }

}
