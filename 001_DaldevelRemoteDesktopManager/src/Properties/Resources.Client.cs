namespace Daldevel.RemoteDesktopManager.Properties
{
    /// <summary>
    /// The texts that the client's code reads from Resources and that the other pieces do not
    /// hold; each is looked up under its own name.
    /// </summary>
    public partial class Resources
    {
        /// <summary>
        /// The names under which the reports look for their style sheets among the embedded
        /// resources: the folder prefix, the light and dark sheets and the reports' own style.
        /// </summary>
        public static class Main
        {
            public const string path_reports = "Reports.";

            public const string report_css_1 = "report_1";

            public const string report_css_1_1 = "report_1_1";

            public const string win_formaccesmanreport_htmlstyle = "win_formaccesmanreport_htmlstyle";
        }

        /// <summary>
        /// The empty image shown where an entry has no repository image.
        /// </summary>
        public static global::Daldevel.Drawing.Image Blank
        {
            get
            {
                return global::Daldevel.Drawing.Image.GetImageNamed(nameof(Blank));
            }
        }

        public static string ConnectionLoaderManager_ApiKey
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_ApiKey", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_CallId
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_CallId", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_ColorDepth
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_ColorDepth", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_ConnectionSecurity
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_ConnectionSecurity", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_DesktopId
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_DesktopId", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_FtpPass
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_FtpPass", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_FtpUser
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_FtpUser", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_OpenByDefault
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_OpenByDefault", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_Options
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_Options", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_PreferredFormat
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_PreferredFormat", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_PrivateKey
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_PrivateKey", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_PublicKey
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_PublicKey", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_RdpAllowDesktopComposition
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_RdpAllowDesktopComposition", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_RdpAuthenticationLevel
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_RdpAuthenticationLevel", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_RdpEnablePrinterSupport
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_RdpEnablePrinterSupport", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_RdpSecurityLayer
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_RdpSecurityLayer", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_UseCache
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_UseCache", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_UseCredentialManager
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_UseCredentialManager", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_WebPass
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_WebPass", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_WebPath
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_WebPath", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_WebUser
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_WebUser", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_adminDomain
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_adminDomain", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_adminPassword
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_adminPassword", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_adminUsername
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_adminUsername", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_autoLogon
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_autoLogon", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_connectToDatabase
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_connectToDatabase", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_connectionType
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_connectionType", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_credentialsInherited
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_credentialsInherited", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_customArguments
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_customArguments", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_defaultDomain
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_defaultDomain", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_description
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_description", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_displayMode
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_displayMode", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_domainCredentialsId
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_domainCredentialsId", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_embeddedConnectionSettings
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_embeddedConnectionSettings", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_embeddedCredentials
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_embeddedCredentials", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_embeddedDomainCredentials
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_embeddedDomainCredentials", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_embeddedTab
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_embeddedTab", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_fetchDomainCredentials
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_fetchDomainCredentials", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_group
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_group", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_groupName
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_groupName", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_host
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_host", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_hostLink
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_hostLink", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_id
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_id", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_isDomainAccount
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_isDomainAccount", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_jumpHost
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_jumpHost", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_jumpHostEnabled
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_jumpHostEnabled", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_maximumRetryCount
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_maximumRetryCount", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_metadatas
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_metadatas", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_name
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_name", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_openInTab
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_openInTab", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_otpType
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_otpType", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_params
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_params", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_port
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_port", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_privateKeypath
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_privateKeypath", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_publicKeyPath
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_publicKeyPath", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_rdpLoadBalanceInfo
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_rdpLoadBalanceInfo", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_rdpappDesktopSizeLimit
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_rdpappDesktopSizeLimit", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_rdpappRealPath
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_rdpappRealPath", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_rdpappServer
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_rdpappServer", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_rdpappStatus
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_rdpappStatus", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_rdpcfgAuthLevel
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_rdpcfgAuthLevel", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_rdpcfgMultiMonitor
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_rdpcfgMultiMonitor", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_rdpcfgScreenModes
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_rdpcfgScreenModes", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_rdpcfgWindowHeight
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_rdpcfgWindowHeight", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_rdpcfgWindowWidth
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_rdpcfgWindowWidth", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_retryOnConnectionError
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_retryOnConnectionError", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_serverPassword
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_serverPassword", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_sessionId
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_sessionId", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_showSSHTunnel
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_showSSHTunnel", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_showSSHTunnelWindow
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_showSSHTunnelWindow", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_showWizard
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_showWizard", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_simulateKeystroke
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_simulateKeystroke", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_sshTunnelSessionId
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_sshTunnelSessionId", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_urlValue
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_urlValue", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_use2FA
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_use2FA", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_useSSL
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_useSSL", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_useSsl
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_useSsl", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_username
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_username", resourceCulture);
            }
        }

        public static string ConnectionLoaderManager_values
        {
            get
            {
                return ResourceManager.GetString("ConnectionLoaderManager_values", resourceCulture);
            }
        }

        public static string Common_RootFolder
        {
            get
            {
                return ResourceManager.GetString("Common_RootFolder", resourceCulture);
            }
        }

        public static string LogMessageFormat
        {
            get
            {
                return ResourceManager.GetString("LogMessageFormat", resourceCulture);
            }
        }

        public static string HStrUnableToSaveSessionRecordingPleaseCheckTheApplicationLogs
        {
            get
            {
                return ResourceManager.GetString("HStrUnableToSaveSessionRecordingPleaseCheckTheApplicationLogs", resourceCulture);
            }
        }

        public static string HStrFailureToSaveSessionRecording
        {
            get
            {
                return ResourceManager.GetString("HStrFailureToSaveSessionRecording", resourceCulture);
            }
        }

        public static string UnableToLocateTheCurrentSessionRecordingDestination
        {
            get
            {
                return ResourceManager.GetString("UnableToLocateTheCurrentSessionRecordingDestination", resourceCulture);
            }
        }
    }
}
