namespace Daldevel.RemoteDesktopManager.Properties
{
    /// <summary>
    /// The labels that the Android client's code reads and that the other pieces do not hold; each
    /// is looked up under its own name.
    /// </summary>
    public partial class UIResources
    {
        public static string DataSourceInformationProgressDefaultFormatPercent
        {
            get
            {
                return ResourceManager.GetString("DataSourceInformationProgressDefaultFormatPercent", resourceCulture);
            }
        }

        public static string DataSourceInformationProgressDefaultFormatRawValues
        {
            get
            {
                return ResourceManager.GetString("DataSourceInformationProgressDefaultFormatRawValues", resourceCulture);
            }
        }

        public static string DataSourceInformationProgressDefaultFormatSize
        {
            get
            {
                return ResourceManager.GetString("DataSourceInformationProgressDefaultFormatSize", resourceCulture);
            }
        }

        public static string DataSourceInformationProgressDefaultFormatSizeOnly
        {
            get
            {
                return ResourceManager.GetString("DataSourceInformationProgressDefaultFormatSizeOnly", resourceCulture);
            }
        }

        public static string gbAmazonAWSDashboard
        {
            get
            {
                return ResourceManager.GetString("gbAmazonAWSDashboard", resourceCulture);
            }
        }

        public static string gbBeyondTrustPasswordSafe2FA
        {
            get
            {
                return ResourceManager.GetString("gbBeyondTrustPasswordSafe2FA", resourceCulture);
            }
        }

        public static string gbBitwardenPassword
        {
            get
            {
                return ResourceManager.GetString("gbBitwardenPassword", resourceCulture);
            }
        }

        public static string gbCompatible
        {
            get
            {
                return ResourceManager.GetString("gbCompatible", resourceCulture);
            }
        }

        public static string gbConnectionLogID
        {
            get
            {
                return ResourceManager.GetString("gbConnectionLogID", resourceCulture);
            }
        }

        public static string gbExpiredEntries
        {
            get
            {
                return ResourceManager.GetString("gbExpiredEntries", resourceCulture);
            }
        }

        public static string gbExpiringEntries
        {
            get
            {
                return ResourceManager.GetString("gbExpiringEntries", resourceCulture);
            }
        }

        public static string gbKeeperPassword
        {
            get
            {
                return ResourceManager.GetString("gbKeeperPassword", resourceCulture);
            }
        }

        public static string gbLinux
        {
            get
            {
                return ResourceManager.GetString("gbLinux", resourceCulture);
            }
        }

        public static string gbMacOS
        {
            get
            {
                return ResourceManager.GetString("gbMacOS", resourceCulture);
            }
        }

        public static string gbMachineUser
        {
            get
            {
                return ResourceManager.GetString("gbMachineUser", resourceCulture);
            }
        }

        public static string gbMyPersonalCredentials
        {
            get
            {
                return ResourceManager.GetString("gbMyPersonalCredentials", resourceCulture);
            }
        }

        public static string gbMyPrivilegedAccount
        {
            get
            {
                return ResourceManager.GetString("gbMyPrivilegedAccount", resourceCulture);
            }
        }

        public static string gbOnePasswordMyAccountSettings
        {
            get
            {
                return ResourceManager.GetString("gbOnePasswordMyAccountSettings", resourceCulture);
            }
        }

        public static string gbOneTimePassword
        {
            get
            {
                return ResourceManager.GetString("gbOneTimePassword", resourceCulture);
            }
        }

        public static string gbOverdueTasks
        {
            get
            {
                return ResourceManager.GetString("gbOverdueTasks", resourceCulture);
            }
        }

        public static string gbPamCheckouts
        {
            get
            {
                return ResourceManager.GetString("gbPamCheckouts", resourceCulture);
            }
        }

        public static string gbPasswordAges
        {
            get
            {
                return ResourceManager.GetString("gbPasswordAges", resourceCulture);
            }
        }

        public static string gbPendingAccessRequests
        {
            get
            {
                return ResourceManager.GetString("gbPendingAccessRequests", resourceCulture);
            }
        }

        public static string gbSQLPermissionReport
        {
            get
            {
                return ResourceManager.GetString("gbSQLPermissionReport", resourceCulture);
            }
        }

        public static string gbSubConnection
        {
            get
            {
                return ResourceManager.GetString("gbSubConnection", resourceCulture);
            }
        }

        public static string gbTicketNumber
        {
            get
            {
                return ResourceManager.GetString("gbTicketNumber", resourceCulture);
            }
        }

        public static string gbUpcomingTasks
        {
            get
            {
                return ResourceManager.GetString("gbUpcomingTasks", resourceCulture);
            }
        }

        public static string gbVault
        {
            get
            {
                return ResourceManager.GetString("gbVault", resourceCulture);
            }
        }

        public static string gbXInMemory
        {
            get
            {
                return ResourceManager.GetString("gbXInMemory", resourceCulture);
            }
        }

        public static string lbl2FARequiredMessage
        {
            get
            {
                return ResourceManager.GetString("lbl2FARequiredMessage", resourceCulture);
            }
        }

        public static string lblAccessDurationX
        {
            get
            {
                return ResourceManager.GetString("lblAccessDurationX", resourceCulture);
            }
        }

        public static string lblAuthorizedByX
        {
            get
            {
                return ResourceManager.GetString("lblAuthorizedByX", resourceCulture);
            }
        }

        public static string lblCheckouts
        {
            get
            {
                return ResourceManager.GetString("lblCheckouts", resourceCulture);
            }
        }

        public static string lblClientSecret
        {
            get
            {
                return ResourceManager.GetString("lblClientSecret", resourceCulture);
            }
        }

        public static string lblDatabaseInfo_DataSourceVersionWithDatabase
        {
            get
            {
                return ResourceManager.GetString("lblDatabaseInfo_DataSourceVersionWithDatabase", resourceCulture);
            }
        }

        public static string lblDeploymentKeyNotProvided
        {
            get
            {
                return ResourceManager.GetString("lblDeploymentKeyNotProvided", resourceCulture);
            }
        }

        public static string lblDontShowThisMessageAgain
        {
            get
            {
                return ResourceManager.GetString("lblDontShowThisMessageAgain", resourceCulture);
            }
        }

        public static string lblGrantDeny
        {
            get
            {
                return ResourceManager.GetString("lblGrantDeny", resourceCulture);
            }
        }

        public static string lblLayout
        {
            get
            {
                return ResourceManager.GetString("lblLayout", resourceCulture);
            }
        }

        public static string lblLessThan30Days
        {
            get
            {
                return ResourceManager.GetString("lblLessThan30Days", resourceCulture);
            }
        }

        public static string lblLessThanOneYear
        {
            get
            {
                return ResourceManager.GetString("lblLessThanOneYear", resourceCulture);
            }
        }

        public static string lblLessThanXMonths
        {
            get
            {
                return ResourceManager.GetString("lblLessThanXMonths", resourceCulture);
            }
        }

        public static string lblNothingToShow
        {
            get
            {
                return ResourceManager.GetString("lblNothingToShow", resourceCulture);
            }
        }

        public static string lblOverAYear
        {
            get
            {
                return ResourceManager.GetString("lblOverAYear", resourceCulture);
            }
        }

        public static string lblPrivilegedAccountX
        {
            get
            {
                return ResourceManager.GetString("lblPrivilegedAccountX", resourceCulture);
            }
        }

        public static string lblPromptForCredentialsOfflineWarningDPS
        {
            get
            {
                return ResourceManager.GetString("lblPromptForCredentialsOfflineWarningDPS", resourceCulture);
            }
        }

        public static string lblPromptForCredentialsOfflineWarningDouble
        {
            get
            {
                return ResourceManager.GetString("lblPromptForCredentialsOfflineWarningDouble", resourceCulture);
            }
        }

        public static string lblPromptForCredentialsOfflineWarningSingle
        {
            get
            {
                return ResourceManager.GetString("lblPromptForCredentialsOfflineWarningSingle", resourceCulture);
            }
        }

        public static string lblPublicAddress
        {
            get
            {
                return ResourceManager.GetString("lblPublicAddress", resourceCulture);
            }
        }

        public static string lblRegisterProduct
        {
            get
            {
                return ResourceManager.GetString("lblRegisterProduct", resourceCulture);
            }
        }

        public static string lblRequestedByX
        {
            get
            {
                return ResourceManager.GetString("lblRequestedByX", resourceCulture);
            }
        }

        public static string lblRevoke
        {
            get
            {
                return ResourceManager.GetString("lblRevoke", resourceCulture);
            }
        }

        public static string lblShowLicenses
        {
            get
            {
                return ResourceManager.GetString("lblShowLicenses", resourceCulture);
            }
        }

        public static string lblSocialSecurityNumberShort
        {
            get
            {
                return ResourceManager.GetString("lblSocialSecurityNumberShort", resourceCulture);
            }
        }

        public static string lblSortBy
        {
            get
            {
                return ResourceManager.GetString("lblSortBy", resourceCulture);
            }
        }

        public static string lblSystemSettings
        {
            get
            {
                return ResourceManager.GetString("lblSystemSettings", resourceCulture);
            }
        }

        public static string lblTenantID
        {
            get
            {
                return ResourceManager.GetString("lblTenantID", resourceCulture);
            }
        }

        public static string lblThePassphraseIsInvalid
        {
            get
            {
                return ResourceManager.GetString("lblThePassphraseIsInvalid", resourceCulture);
            }
        }

        public static string lblVaults
        {
            get
            {
                return ResourceManager.GetString("lblVaults", resourceCulture);
            }
        }

        public static string lblWaitingProcess
        {
            get
            {
                return ResourceManager.GetString("lblWaitingProcess", resourceCulture);
            }
        }

        public static string lblYouHaveTheRightToExecuteThisEntryUntilX
        {
            get
            {
                return ResourceManager.GetString("lblYouHaveTheRightToExecuteThisEntryUntilX", resourceCulture);
            }
        }

        public static string lblYouHaveTheRightToUseThisEntryUntilX
        {
            get
            {
                return ResourceManager.GetString("lblYouHaveTheRightToUseThisEntryUntilX", resourceCulture);
            }
        }

        public static string mnuClipboardApiKey
        {
            get
            {
                return ResourceManager.GetString("mnuClipboardApiKey", resourceCulture);
            }
        }

        public static string mnuClipboardClientID
        {
            get
            {
                return ResourceManager.GetString("mnuClipboardClientID", resourceCulture);
            }
        }

        public static string mnuClipboardClientSecret
        {
            get
            {
                return ResourceManager.GetString("mnuClipboardClientSecret", resourceCulture);
            }
        }

        public static string mnuClipboardTenantID
        {
            get
            {
                return ResourceManager.GetString("mnuClipboardTenantID", resourceCulture);
            }
        }

        public static string mnuExtractHostEntry
        {
            get
            {
                return ResourceManager.GetString("mnuExtractHostEntry", resourceCulture);
            }
        }

        public static string pnlHostEntry
        {
            get
            {
                return ResourceManager.GetString("pnlHostEntry", resourceCulture);
            }
        }

        public static string tooltip_terminal_portForwardingExportHtmlIE
        {
            get
            {
                return ResourceManager.GetString("tooltip_terminal_portForwardingExportHtmlIE", resourceCulture);
            }
        }
    }
}
