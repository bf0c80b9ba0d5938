namespace Daldevel.RemoteDesktopManager.Properties
{
    public partial class Resources {

        /// <summary>
        /// Accessors here look up a resource by a key equal to their own property name. Renaming a
        /// property without renaming its resource entry, or the reverse, leaves the getter pointing
        /// at a key that no longer exists, and that shows up only at run time.
        /// </summary>
        public static string CredentialPMProSmall {
            get {
                // GetString returns null when no entry with this key exists, so callers must
                // handle a null icon name rather than expect an empty string. It throws
                // MissingManifestResourceException when no usable resource set can be found at
                // all, not even the neutral one.
                return ResourceManager.GetString("CredentialPMProSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The credential icons come in three variants: 64x64, Large and Small. Each needs its own
        /// entry in the resource file; a culture that lacks one falls back through the parent
        /// cultures, and a null comes back only when no culture has it.
        /// </summary>
        public static string CredentialPrivateKey64x64 {
            get {
                return ResourceManager.GetString("CredentialPrivateKey64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// A lookup runs on every read of the property and nothing here caches the result. Callers
        /// that read it in a tight loop may want to keep the returned name.
        /// </summary>
        public static string CredentialPrivateKeyLarge {
            get {
                return ResourceManager.GetString("CredentialPrivateKeyLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// The Small variant is looked up independently of Large, so the two can differ per
        /// culture. Never derive one name from the other by string replacement.
        /// </summary>
        public static string CredentialPrivateKeySmall {
            get {
                return ResourceManager.GetString("CredentialPrivateKeySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Key strings are literal and repeated for each variant. When a new credential type is
        /// added, all three keys must be added to the resource file together, or some sizes will
        /// silently return null.
        /// </summary>
        public static string CredentialRoboForm64x64 {
            get {
                return ResourceManager.GetString("CredentialRoboForm64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialRoboFormLarge {
            get {
                return ResourceManager.GetString("CredentialRoboFormLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialRoboFormSmall {
            get {
                return ResourceManager.GetString("CredentialRoboFormSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CredentialSecretServer64x64 {
            get {
                return ResourceManager.GetString("CredentialSecretServer64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialSecretServerLarge {
            get {
                return ResourceManager.GetString("CredentialSecretServerLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialSecretServerSmall {
            get {
                return ResourceManager.GetString("CredentialSecretServerSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CredentialStickyPassword64x64 {
            get {
                return ResourceManager.GetString("CredentialStickyPassword64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialStickyPasswordLarge {
            get {
                return ResourceManager.GetString("CredentialStickyPasswordLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialStickyPasswordSmall {
            get {
                return ResourceManager.GetString("CredentialStickyPasswordSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CredentialTeampass64x64 {
            get {
                return ResourceManager.GetString("CredentialTeampass64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialTeampassLarge {
            get {
                return ResourceManager.GetString("CredentialTeampassLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialTeampassSmall {
            get {
                return ResourceManager.GetString("CredentialTeampassSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CredentialTrueKey64x64 {
            get {
                return ResourceManager.GetString("CredentialTrueKey64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialTrueKeyLarge {
            get {
                return ResourceManager.GetString("CredentialTrueKeyLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialTrueKeySmall {
            get {
                return ResourceManager.GetString("CredentialTrueKeySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CredentialVault64x64 {
            get {
                return ResourceManager.GetString("CredentialVault64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialVaultLarge {
            get {
                return ResourceManager.GetString("CredentialVaultLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialVaultSmall {
            get {
                return ResourceManager.GetString("CredentialVaultSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The longest key here still follows the same name-plus-size pattern. A typo in the
        /// literal compiles fine and fails only when the property is read.
        /// </summary>
        public static string CredentialWindowsCredentialManager64x64 {
            get {
                return ResourceManager.GetString("CredentialWindowsCredentialManager64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialWindowsCredentialManagerLarge {
            get {
                return ResourceManager.GetString("CredentialWindowsCredentialManagerLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialWindowsCredentialManagerSmall {
            get {
                return ResourceManager.GetString("CredentialWindowsCredentialManagerSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CredentialZohoVault64x64 {
            get {
                return ResourceManager.GetString("CredentialZohoVault64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialZohoVaultLarge {
            get {
                return ResourceManager.GetString("CredentialZohoVaultLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialZohoVaultSmall {
            get {
                return ResourceManager.GetString("CredentialZohoVaultSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Customer icons exist only in Large and Small; there is no 64x64 entry for this group.
        /// </summary>
        public static string CustomerLarge {
            get {
                return ResourceManager.GetString("CustomerLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CustomerSmall {
            get {
                return ResourceManager.GetString("CustomerSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Custom field sections carry a separate pair for the selected state. Code that toggles
        /// selection must switch between the plain key and the Selected key of the same size.
        /// </summary>
        public static string CustomFieldSectionLarge {
            get {
                return ResourceManager.GetString("CustomFieldSectionLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// The Selected variants have their own entries, so a culture can override the selected
        /// look without touching the unselected one.
        /// </summary>
        public static string CustomFieldSectionSelectedLarge {
            get {
                return ResourceManager.GetString("CustomFieldSectionSelectedLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CustomFieldSectionSelectedSmall {
            get {
                return ResourceManager.GetString("CustomFieldSectionSelectedSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CustomFieldSectionSmall {
            get {
                return ResourceManager.GetString("CustomFieldSectionSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Only a Large entry is exposed for this name. A caller asking for a small icon must pick
        /// it some other way, because there is no Small accessor to fall back on.
        /// </summary>
        public static string DailyMotionLarge {
            get {
                return ResourceManager.GetString("DailyMotionLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Dashboard icons are grouped by the action or target they stand for. Many have only a
        /// Large accessor, and code that asks for a Small one for every action will not compile
        /// where none exists.
        /// </summary>
        public static string DashboardAdvancedSearchLarge {
            get {
                return ResourceManager.GetString("DashboardAdvancedSearchLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardApplicationLarge {
            get {
                return ResourceManager.GetString("DashboardApplicationLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardAzureLarge {
            get {
                return ResourceManager.GetString("DashboardAzureLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardAzureMFALarge {
            get {
                return ResourceManager.GetString("DashboardAzureMFALarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Check-in and check-out each have paired Large and Small entries. They are separate keys,
        /// so a missing Small entry for one does not affect the other.
        /// </summary>
        public static string DashboardCheckInLarge {
            get {
                return ResourceManager.GetString("DashboardCheckInLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardCheckInSmall {
            get {
                return ResourceManager.GetString("DashboardCheckInSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardCheckOutLarge {
            get {
                return ResourceManager.GetString("DashboardCheckOutLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardCheckOutSmall {
            get {
                return ResourceManager.GetString("DashboardCheckOutSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardCleanUpLogsLarge {
            get {
                return ResourceManager.GetString("DashboardCleanUpLogsLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardCleanUpLogsSmall {
            get {
                return ResourceManager.GetString("DashboardCleanUpLogsSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardConnectLarge {
            get {
                return ResourceManager.GetString("DashboardConnectLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardConnectSmall {
            get {
                return ResourceManager.GetString("DashboardConnectSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardContactLarge {
            get {
                return ResourceManager.GetString("DashboardContactLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardContactSmall {
            get {
                return ResourceManager.GetString("DashboardContactSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardCredentialsEntryLarge {
            get {
                return ResourceManager.GetString("DashboardCredentialsEntryLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardCredentialsEntrySmall {
            get {
                return ResourceManager.GetString("DashboardCredentialsEntrySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardCredentialsLarge {
            get {
                return ResourceManager.GetString("DashboardCredentialsLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardDataEntryLarge {
            get {
                return ResourceManager.GetString("DashboardDataEntryLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardDataEntrySmall {
            get {
                return ResourceManager.GetString("DashboardDataEntrySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardDataSourceSettingsLarge {
            get {
                return ResourceManager.GetString("DashboardDataSourceSettingsLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardDataSourceSettingsSmall {
            get {
                return ResourceManager.GetString("DashboardDataSourceSettingsSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardDataSourcesLarge {
            get {
                return ResourceManager.GetString("DashboardDataSourcesLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardDataSourcesSmall {
            get {
                return ResourceManager.GetString("DashboardDataSourcesSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardDisconnectLarge {
            get {
                return ResourceManager.GetString("DashboardDisconnectLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardDisconnectSmall {
            get {
                return ResourceManager.GetString("DashboardDisconnectSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardDocumentLarge {
            get {
                return ResourceManager.GetString("DashboardDocumentLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardDocumentSmall {
            get {
                return ResourceManager.GetString("DashboardDocumentSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This accessor exposes a Large entry only.
        /// </summary>
        public static string DashboardDODLarge {
            get {
                return ResourceManager.GetString("DashboardDODLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardDropBoxLarge {
            get {
                return ResourceManager.GetString("DashboardDropBoxLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardEditLarge {
            get {
                return ResourceManager.GetString("DashboardEditLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardEditSmall {
            get {
                return ResourceManager.GetString("DashboardEditSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Execute and ExecutePrevious are distinct keys with their own Large and Small entries.
        /// Neither is looked up as a fallback for the other.
        /// </summary>
        public static string DashboardExecuteLarge {
            get {
                return ResourceManager.GetString("DashboardExecuteLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardExecutePreviousLarge {
            get {
                return ResourceManager.GetString("DashboardExecutePreviousLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// The order of declarations is not alphabetical by size: Small may follow a different
        /// key's Large. Lookups go by key, so the declaration order has no effect on results.
        /// </summary>
        public static string DashboardExecutePreviousSmall {
            get {
                return ResourceManager.GetString("DashboardExecutePreviousSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardExecuteSmall {
            get {
                return ResourceManager.GetString("DashboardExecuteSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardFtpLarge {
            get {
                return ResourceManager.GetString("DashboardFtpLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardGoogleDriveLarge {
            get {
                return ResourceManager.GetString("DashboardGoogleDriveLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardGoogleDriveSmall {
            get {
                return ResourceManager.GetString("DashboardGoogleDriveSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardGroupLarge {
            get {
                return ResourceManager.GetString("DashboardGroupLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardGroupSmall {
            get {
                return ResourceManager.GetString("DashboardGroupSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardLockApplicationLarge {
            get {
                return ResourceManager.GetString("DashboardLockApplicationLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardLockApplicationSmall {
            get {
                return ResourceManager.GetString("DashboardLockApplicationSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The database-related dashboard entries here are Large only.
        /// </summary>
        public static string DashboardMariaDBLarge {
            get {
                return ResourceManager.GetString("DashboardMariaDBLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardMyDataSourceInfoLarge {
            get {
                return ResourceManager.GetString("DashboardMyDataSourceInfoLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardMyDataSourceInfoSmall {
            get {
                return ResourceManager.GetString("DashboardMyDataSourceInfoSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardMySQLLarge {
            get {
                return ResourceManager.GetString("DashboardMySQLLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// New has both sizes, and both are looked up with the same culture argument as every other
        /// accessor.
        /// </summary>
        public static string DashboardNewLarge {
            get {
                return ResourceManager.GetString("DashboardNewLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardNewSmall {
            get {
                return ResourceManager.GetString("DashboardNewSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardPhoneLarge {
            get {
                return ResourceManager.GetString("DashboardPhoneLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// Ping and PingRefresh are separate resource keys. A null result from one says nothing
        /// about the other.
        /// </summary>
        public static string DashboardPingLarge {
            get {
                return ResourceManager.GetString("DashboardPingLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardPingRefreshLarge {
            get {
                return ResourceManager.GetString("DashboardPingRefreshLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardPingRefreshSmall {
            get {
                return ResourceManager.GetString("DashboardPingRefreshSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardPingSmall {
            get {
                return ResourceManager.GetString("DashboardPingSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Short uppercase names such as this are used as they stand in both the property and the
        /// key, and the two must stay identical.
        /// </summary>
        public static string DashboardRDMOLarge {
            get {
                return ResourceManager.GetString("DashboardRDMOLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardRDMSLarge {
            get {
                return ResourceManager.GetString("DashboardRDMSLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardRDPLarge {
            get {
                return ResourceManager.GetString("DashboardRDPLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardRepositoryLarge {
            get {
                return ResourceManager.GetString("DashboardRepositoryLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardRepositorySmall {
            get {
                return ResourceManager.GetString("DashboardRepositorySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardResetPasswordLarge {
            get {
                return ResourceManager.GetString("DashboardResetPasswordLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardResetPasswordSmall {
            get {
                return ResourceManager.GetString("DashboardResetPasswordSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardRolesLarge {
            get {
                return ResourceManager.GetString("DashboardRolesLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardRolesSmall {
            get {
                return ResourceManager.GetString("DashboardRolesSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Large only, like the other storage-service entries in this class.
        /// </summary>
        public static string DashboardS3Large {
            get {
                return ResourceManager.GetString("DashboardS3Large", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardSaveAsLarge {
            get {
                return ResourceManager.GetString("DashboardSaveAsLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardSecurityGroupsLarge {
            get {
                return ResourceManager.GetString("DashboardSecurityGroupsLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardSecurityGroupsSmall {
            get {
                return ResourceManager.GetString("DashboardSecurityGroupsSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DashboardServerHomeLarge {
            get {
                return ResourceManager.GetString("DashboardServerHomeLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardServerHomeSmall {
            get {
                return ResourceManager.GetString("DashboardServerHomeSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The last pair follows the same rule as the rest: the property name and the key literal
        /// must match exactly, and a missing entry yields null rather than an exception.
        /// </summary>
        public static string DashboardServerRMLarge {
            get {
                return ResourceManager.GetString("DashboardServerRMLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DashboardServerRMSmall {
            get {
                return ResourceManager.GetString("DashboardServerRMSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
