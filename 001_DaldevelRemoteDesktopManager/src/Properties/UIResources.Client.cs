/*
 * Exposes a set of localized labels as static string properties of the partial UIResources class.
 * Each getter fetches its text from the class's shared ResourceManager on every read, using a key
 * identical to the property's own name and the culture held in resourceCulture. No value is cached
 * in these properties, so a change to resourceCulture shows up on the next read. The getters share
 * no state beyond those two members and can be called in any order.
 */
namespace Daldevel.RemoteDesktopManager.Properties
{
    /// <summary>
    /// The labels that the Android client's code reads and that the other pieces do not hold; each
    /// is looked up under its own name.
    /// </summary>
    public partial class UIResources
    {
        /// <summary>
        /// The key is a string literal that must match the resource entry character for character.
        /// Renaming either the property's key or the entry alone still compiles, but
        /// ResourceManager.GetString then returns null instead of throwing, so callers get a null
        /// label.
        /// </summary>
        public static string DataSourceInformationProgressDefaultFormatPercent
        {
            // Each read repeats the lookup. ResourceManager tries the requested culture first,
            // then its parent cultures, then the neutral resources, so a culture that lacks this
            // entry yields the neutral text.
            get
            {
                // Passing resourceCulture instead of using the one-argument overload lets the
                // class-wide culture setting, when it is set, take precedence over the thread's UI
                // culture.
                return ResourceManager.GetString("DataSourceInformationProgressDefaultFormatPercent", resourceCulture);
            }
        }

        /// <summary>
        /// This is a separate entry from the Percent variant above. The four
        /// DataSourceInformationProgressDefaultFormat properties share no code, so each one must
        /// exist in the resource file in its own right.
        /// </summary>
        public static string DataSourceInformationProgressDefaultFormatRawValues
        {
            get
            {
                return ResourceManager.GetString("DataSourceInformationProgressDefaultFormatRawValues", resourceCulture);
            }
        }

        /// <summary>
        /// Like the other format variants, this text is returned exactly as stored. Any
        /// placeholders it contains are left for the caller to fill.
        /// </summary>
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

        /// <summary>
        /// The gb, lbl and mnu prefixes are only part of the lookup key. They do not change how or
        /// where the text is fetched.
        /// </summary>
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

        public static string gbSubConnection
        {
            get
            {
                return ResourceManager.GetString("gbSubConnection", resourceCulture);
            }
        }

        public static string gbUpcomingTasks
        {
            get
            {
                return ResourceManager.GetString("gbUpcomingTasks", resourceCulture);
            }
        }

        public static string lbl2FARequiredMessage
        {
            get
            {
                return ResourceManager.GetString("lbl2FARequiredMessage", resourceCulture);
            }
        }

        /// <summary>
        /// The text comes back unformatted. Nothing here substitutes a value into it, so a caller
        /// that needs one inserts it after reading the property.
        /// </summary>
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

        public static string lblLayout
        {
            get
            {
                return ResourceManager.GetString("lblLayout", resourceCulture);
            }
        }

        /// <summary>
        /// This is the first of four neighbouring entries, the others being lblLessThanOneYear,
        /// lblLessThanXMonths and lblOverAYear. The class defines no relation or ordering among
        /// them, so deciding which one to show rests with the caller.
        /// </summary>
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

        /// <summary>
        /// There are three variants of this warning (DPS, Double and Single), each fetched
        /// independently under its own key. Choosing among them is left to the code that reads
        /// them.
        /// </summary>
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

        /// <summary>
        /// The four mnuClipboard properties return only their label text. This class performs no
        /// action beyond the resource lookup.
        /// </summary>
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

        /// <summary>
        /// Keys like this one contain double and trailing underscores. The lookup uses them
        /// verbatim, so the resource entry must carry exactly the same underscores.
        /// </summary>
        public static string N__CacheVersion__colon_
        {
            get
            {
                return ResourceManager.GetString("N__CacheVersion__colon_", resourceCulture);
            }
        }

        public static string N__ClientMinVersion__colon_
        {
            get
            {
                return ResourceManager.GetString("N__ClientMinVersion__colon_", resourceCulture);
            }
        }

        /// <summary>
        /// Returned unformatted like the rest. The getter inserts no count or other value.
        /// </summary>
        public static string N__Contact_ContactCount_
        {
            get
            {
                return ResourceManager.GetString("N__Contact_ContactCount_", resourceCulture);
            }
        }

        public static string N__Credential_CredentialCount_
        {
            get
            {
                return ResourceManager.GetString("N__Credential_CredentialCount_", resourceCulture);
            }
        }

        public static string N__DataEntry_DataEntryCount_
        {
            get
            {
                return ResourceManager.GetString("N__DataEntry_DataEntryCount_", resourceCulture);
            }
        }

        public static string N__Document_DocumentCount_
        {
            get
            {
                return ResourceManager.GetString("N__Document_DocumentCount_", resourceCulture);
            }
        }

        public static string N__FileSize_colon
        {
            get
            {
                return ResourceManager.GetString("N__FileSize_colon", resourceCulture);
            }
        }

        public static string N__Folder_GroupCount_
        {
            get
            {
                return ResourceManager.GetString("N__Folder_GroupCount_", resourceCulture);
            }
        }

        public static string N__LinkedVariableSummary_colon_
        {
            get
            {
                return ResourceManager.GetString("N__LinkedVariableSummary_colon_", resourceCulture);
            }
        }

        public static string N__OfflineFileSize_colon
        {
            get
            {
                return ResourceManager.GetString("N__OfflineFileSize_colon", resourceCulture);
            }
        }

        public static string N__Offline_colon
        {
            get
            {
                return ResourceManager.GetString("N__Offline_colon", resourceCulture);
            }
        }

        public static string N__ScriptTool_SessionScriptToolCount_
        {
            get
            {
                return ResourceManager.GetString("N__ScriptTool_SessionScriptToolCount_", resourceCulture);
            }
        }

        public static string N__Security_colon
        {
            get
            {
                return ResourceManager.GetString("N__Security_colon", resourceCulture);
            }
        }

        public static string N__ServerVersion__colon_
        {
            get
            {
                return ResourceManager.GetString("N__ServerVersion__colon_", resourceCulture);
            }
        }

        public static string N__Session_SessionCount_
        {
            get
            {
                return ResourceManager.GetString("N__Session_SessionCount_", resourceCulture);
            }
        }

        public static string N__SupportFileSize_colon
        {
            get
            {
                // This is the last lookup in the class. Like every getter here it passes
                // resourceCulture, so if that field is null, ResourceManager falls back to the
                // current thread's UI culture.
                return ResourceManager.GetString("N__SupportFileSize_colon", resourceCulture);
            }
        }
    }
}
