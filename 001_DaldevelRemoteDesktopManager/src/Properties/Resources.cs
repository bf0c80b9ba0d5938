/*
 * Provides read-only static string properties on the Resources class, one per resource key. Each
 * getter passes its own name as a literal key, together with resourceCulture, to
 * ResourceManager.GetString and returns the result directly. Nothing is cached, so every read
 * performs a new lookup. The properties share only those two members and need no call order among
 * themselves. Names form families that differ by suffix, such as Small, Large, 64x64 and Selected,
 * and the members are listed in case-insensitive alphabetical order.
 */
namespace Daldevel.RemoteDesktopManager.Properties
{
    public partial class Resources {

        /// <summary>
        /// The string literal repeats the property name exactly, and the same holds for every
        /// getter below. A rename that changes only one side puts the key and the name out of step,
        /// and because the key is a plain string the compiler cannot notice.
        /// </summary>
        public static string CredentialPMProSmall {
            // Only a getter is declared and the property is static, so callers read it through the
            // type name and nothing here can be assigned.
            get {
                // resourceCulture is read on every call rather than captured. If it changes
                // between two reads of the same property, the second read can return the string
                // for a different culture. The result is returned as is, with no trimming,
                // formatting or null check. Whatever GetString yields for a key absent from the
                // resource data therefore reaches the caller unchanged.
                return ResourceManager.GetString("CredentialPMProSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the first of a three-member family: 64x64, Large and Small. Digits sort before
        /// letters, which is why the 64x64 key comes before Large here and in each family that has
        /// one.
        /// </summary>
        public static string CredentialPrivateKey64x64 {
            get {
                return ResourceManager.GetString("CredentialPrivateKey64x64", resourceCulture);
            }
        }

        public static string CredentialPrivateKeyLarge {
            get {
                return ResourceManager.GetString("CredentialPrivateKeyLarge", resourceCulture);
            }
        }

        /// <summary>
        /// Each size variant is a separate key with its own lookup, and nothing links the three.
        /// One can be present in the resource data while another is absent, and no getter falls
        /// back to a sibling size.
        /// </summary>
        public static string CredentialPrivateKeySmall {
            get {
                return ResourceManager.GetString("CredentialPrivateKeySmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// A new family follows this pattern. It needs three static getters whose literal keys
        /// equal their names, each placed at its alphabetical position, plus matching entries in
        /// the resource data.
        /// </summary>
        public static string CredentialRoboForm64x64 {
            get {
                return ResourceManager.GetString("CredentialRoboForm64x64", resourceCulture);
            }
        }

        public static string CredentialRoboFormLarge {
            get {
                return ResourceManager.GetString("CredentialRoboFormLarge", resourceCulture);
            }
        }

        public static string CredentialRoboFormSmall {
            get {
                return ResourceManager.GetString("CredentialRoboFormSmall", resourceCulture);
            }
        }
        
        public static string CredentialSecretServer64x64 {
            get {
                return ResourceManager.GetString("CredentialSecretServer64x64", resourceCulture);
            }
        }

        /// <summary>
        /// Size variants differ only by suffix: CredentialSecretServer plus Large gives the key
        /// read here, and the same base plus Small gives the key read by the next getter.
        /// </summary>
        public static string CredentialSecretServerLarge {
            get {
                return ResourceManager.GetString("CredentialSecretServerLarge", resourceCulture);
            }
        }

        public static string CredentialSecretServerSmall {
            get {
                return ResourceManager.GetString("CredentialSecretServerSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because nothing is cached, code that reads this value inside a loop repeats the
        /// GetString lookup on every pass. Holding the returned string in a local avoids the
        /// repeated lookups.
        /// </summary>
        public static string CredentialStickyPassword64x64 {
            get {
                return ResourceManager.GetString("CredentialStickyPassword64x64", resourceCulture);
            }
        }

        public static string CredentialStickyPasswordLarge {
            get {
                return ResourceManager.GetString("CredentialStickyPasswordLarge", resourceCulture);
            }
        }

        public static string CredentialStickyPasswordSmall {
            get {
                return ResourceManager.GetString("CredentialStickyPasswordSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// CredentialTeampass comes before CredentialTrueKey because, compared without regard to
        /// case, "te" precedes "tr". Keep that rule when inserting another credential family.
        /// </summary>
        public static string CredentialTeampass64x64 {
            get {
                return ResourceManager.GetString("CredentialTeampass64x64", resourceCulture);
            }
        }

        public static string CredentialTeampassLarge {
            get {
                return ResourceManager.GetString("CredentialTeampassLarge", resourceCulture);
            }
        }

        public static string CredentialTeampassSmall {
            get {
                return ResourceManager.GetString("CredentialTeampassSmall", resourceCulture);
            }
        }
        
        public static string CredentialTrueKey64x64 {
            get {
                return ResourceManager.GetString("CredentialTrueKey64x64", resourceCulture);
            }
        }

        public static string CredentialTrueKeyLarge {
            get {
                return ResourceManager.GetString("CredentialTrueKeyLarge", resourceCulture);
            }
        }

        public static string CredentialTrueKeySmall {
            get {
                return ResourceManager.GetString("CredentialTrueKeySmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// CredentialVault and CredentialZohoVault are separate families with distinct keys. The
        /// shared word Vault has no effect, since each getter passes its whole name as the key.
        /// </summary>
        public static string CredentialVault64x64 {
            get {
                return ResourceManager.GetString("CredentialVault64x64", resourceCulture);
            }
        }

        public static string CredentialVaultLarge {
            get {
                return ResourceManager.GetString("CredentialVaultLarge", resourceCulture);
            }
        }

        public static string CredentialVaultSmall {
            get {
                return ResourceManager.GetString("CredentialVaultSmall", resourceCulture);
            }
        }
        
        public static string CredentialWindowsCredentialManager64x64 {
            get {
                return ResourceManager.GetString("CredentialWindowsCredentialManager64x64", resourceCulture);
            }
        }

        public static string CredentialWindowsCredentialManagerLarge {
            get {
                return ResourceManager.GetString("CredentialWindowsCredentialManagerLarge", resourceCulture);
            }
        }

        public static string CredentialWindowsCredentialManagerSmall {
            get {
                return ResourceManager.GetString("CredentialWindowsCredentialManagerSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// ZohoVault ends the Credential group, and CustomerLarge follows because "cr" sorts before
        /// "cu".
        /// </summary>
        public static string CredentialZohoVault64x64 {
            get {
                return ResourceManager.GetString("CredentialZohoVault64x64", resourceCulture);
            }
        }

        public static string CredentialZohoVaultLarge {
            get {
                return ResourceManager.GetString("CredentialZohoVaultLarge", resourceCulture);
            }
        }

        public static string CredentialZohoVaultSmall {
            get {
                return ResourceManager.GetString("CredentialZohoVaultSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// Customer has only Large and Small, with no 64x64 variant. A key built from this base
        /// plus 64x64 matches no getter here.
        /// </summary>
        public static string CustomerLarge {
            get {
                return ResourceManager.GetString("CustomerLarge", resourceCulture);
            }
        }

        public static string CustomerSmall {
            get {
                return ResourceManager.GetString("CustomerSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CustomFieldSection family has four members: plain and Selected, each in Large and
        /// Small. Their order of Large, SelectedLarge, SelectedSmall and Small comes from the
        /// letters after "Section". "L" sorts before "S", and then "e" in Selected sorts before "m"
        /// in Small.
        /// </summary>
        public static string CustomFieldSectionLarge {
            get {
                return ResourceManager.GetString("CustomFieldSectionLarge", resourceCulture);
            }
        }

        /// <summary>
        /// The Selected variants are distinct keys, so switching between the plain and selected
        /// strings means reading a different property, not passing a flag.
        /// </summary>
        public static string CustomFieldSectionSelectedLarge {
            get {
                return ResourceManager.GetString("CustomFieldSectionSelectedLarge", resourceCulture);
            }
        }

        public static string CustomFieldSectionSelectedSmall {
            get {
                return ResourceManager.GetString("CustomFieldSectionSelectedSmall", resourceCulture);
            }
        }

        public static string CustomFieldSectionSmall {
            get {
                return ResourceManager.GetString("CustomFieldSectionSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// DailyMotionLarge has no Small or 64x64 sibling beside it, so no property answers for
        /// those sizes.
        /// </summary>
        public static string DailyMotionLarge {
            get {
                return ResourceManager.GetString("DailyMotionLarge", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here on, the Dashboard group mixes single Large entries, such as AdvancedSearch and
        /// Application, with Large and Small pairs. Check the list before assuming that a Small key
        /// exists for a given base.
        /// </summary>
        public static string DashboardAdvancedSearchLarge {
            get {
                return ResourceManager.GetString("DashboardAdvancedSearchLarge", resourceCulture);
            }
        }
        
        public static string DashboardApplicationLarge {
            get {
                return ResourceManager.GetString("DashboardApplicationLarge", resourceCulture);
            }
        }

        public static string DashboardAzureLarge {
            get {
                return ResourceManager.GetString("DashboardAzureLarge", resourceCulture);
            }
        }

        /// <summary>
        /// AzureMFALarge follows AzureLarge because, after the shared "Azure", "L" precedes "M".
        /// </summary>
        public static string DashboardAzureMFALarge {
            get {
                return ResourceManager.GetString("DashboardAzureMFALarge", resourceCulture);
            }
        }
        
        /// <summary>
        /// CheckIn and CheckOut are two separate pairs of keys, and each of their four getters
        /// performs its own lookup.
        /// </summary>
        public static string DashboardCheckInLarge {
            get {
                return ResourceManager.GetString("DashboardCheckInLarge", resourceCulture);
            }
        }

        public static string DashboardCheckInSmall {
            get {
                return ResourceManager.GetString("DashboardCheckInSmall", resourceCulture);
            }
        }
        
        public static string DashboardCheckOutLarge {
            get {
                return ResourceManager.GetString("DashboardCheckOutLarge", resourceCulture);
            }
        }

        public static string DashboardCheckOutSmall {
            get {
                return ResourceManager.GetString("DashboardCheckOutSmall", resourceCulture);
            }
        }
        
        public static string DashboardCleanUpLogsLarge {
            get {
                return ResourceManager.GetString("DashboardCleanUpLogsLarge", resourceCulture);
            }
        }

        public static string DashboardCleanUpLogsSmall {
            get {
                return ResourceManager.GetString("DashboardCleanUpLogsSmall", resourceCulture);
            }
        }
        
        public static string DashboardConnectLarge {
            get {
                return ResourceManager.GetString("DashboardConnectLarge", resourceCulture);
            }
        }

        public static string DashboardConnectSmall {
            get {
                return ResourceManager.GetString("DashboardConnectSmall", resourceCulture);
            }
        }
        
        public static string DashboardContactLarge {
            get {
                return ResourceManager.GetString("DashboardContactLarge", resourceCulture);
            }
        }

        public static string DashboardContactSmall {
            get {
                return ResourceManager.GetString("DashboardContactSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// CredentialsEntryLarge comes before CredentialsLarge because "E" precedes "L" right after
        /// "Credentials". The plain Credentials entry in the next getter has only a Large key.
        /// </summary>
        public static string DashboardCredentialsEntryLarge {
            get {
                return ResourceManager.GetString("DashboardCredentialsEntryLarge", resourceCulture);
            }
        }

        public static string DashboardCredentialsEntrySmall {
            get {
                return ResourceManager.GetString("DashboardCredentialsEntrySmall", resourceCulture);
            }
        }
        
        public static string DashboardCredentialsLarge {
            get {
                return ResourceManager.GetString("DashboardCredentialsLarge", resourceCulture);
            }
        }

        public static string DashboardDataEntryLarge {
            get {
                return ResourceManager.GetString("DashboardDataEntryLarge", resourceCulture);
            }
        }

        public static string DashboardDataEntrySmall {
            get {
                return ResourceManager.GetString("DashboardDataEntrySmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// DataSourceSettings sits before DataSources even though the shorter base might seem to
        /// come first. After "DataSource" the next letters are "Se" and "sL", and compared without
        /// case, "e" precedes "l".
        /// </summary>
        public static string DashboardDataSourceSettingsLarge {
            get {
                return ResourceManager.GetString("DashboardDataSourceSettingsLarge", resourceCulture);
            }
        }

        public static string DashboardDataSourceSettingsSmall {
            get {
                return ResourceManager.GetString("DashboardDataSourceSettingsSmall", resourceCulture);
            }
        }
        
        public static string DashboardDataSourcesLarge {
            get {
                return ResourceManager.GetString("DashboardDataSourcesLarge", resourceCulture);
            }
        }

        public static string DashboardDataSourcesSmall {
            get {
                return ResourceManager.GetString("DashboardDataSourcesSmall", resourceCulture);
            }
        }
        
        public static string DashboardDisconnectLarge {
            get {
                return ResourceManager.GetString("DashboardDisconnectLarge", resourceCulture);
            }
        }

        public static string DashboardDisconnectSmall {
            get {
                return ResourceManager.GetString("DashboardDisconnectSmall", resourceCulture);
            }
        }
        
        public static string DashboardDocumentLarge {
            get {
                return ResourceManager.GetString("DashboardDocumentLarge", resourceCulture);
            }
        }

        public static string DashboardDocumentSmall {
            get {
                return ResourceManager.GetString("DashboardDocumentSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// DashboardDODLarge follows DashboardDocumentSmall, which shows that the order ignores
        /// case: "doc" precedes "dod". An ordinal comparison would put the capital O first.
        /// </summary>
        public static string DashboardDODLarge {
            get {
                return ResourceManager.GetString("DashboardDODLarge", resourceCulture);
            }
        }
        
        public static string DashboardDropBoxLarge {
            get {
                return ResourceManager.GetString("DashboardDropBoxLarge", resourceCulture);
            }
        }
        
        public static string DashboardEditLarge {
            get {
                return ResourceManager.GetString("DashboardEditLarge", resourceCulture);
            }
        }

        public static string DashboardEditSmall {
            get {
                return ResourceManager.GetString("DashboardEditSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Execute family interleaves as ExecuteLarge, ExecutePreviousLarge,
        /// ExecutePreviousSmall and ExecuteSmall, because the letter after "Execute" is compared
        /// and "L" &lt; "P" &lt; "S". ExecutePrevious is its own base with its own two keys.
        /// </summary>
        public static string DashboardExecuteLarge {
            get {
                return ResourceManager.GetString("DashboardExecuteLarge", resourceCulture);
            }
        }
        
        public static string DashboardExecutePreviousLarge {
            get {
                return ResourceManager.GetString("DashboardExecutePreviousLarge", resourceCulture);
            }
        }

        public static string DashboardExecutePreviousSmall {
            get {
                return ResourceManager.GetString("DashboardExecutePreviousSmall", resourceCulture);
            }
        }

        public static string DashboardExecuteSmall {
            get {
                return ResourceManager.GetString("DashboardExecuteSmall", resourceCulture);
            }
        }
        
        public static string DashboardFtpLarge {
            get {
                return ResourceManager.GetString("DashboardFtpLarge", resourceCulture);
            }
        }
        
        public static string DashboardGoogleDriveLarge {
            get {
                return ResourceManager.GetString("DashboardGoogleDriveLarge", resourceCulture);
            }
        }

        public static string DashboardGoogleDriveSmall {
            get {
                return ResourceManager.GetString("DashboardGoogleDriveSmall", resourceCulture);
            }
        }
        
        public static string DashboardGroupLarge {
            get {
                return ResourceManager.GetString("DashboardGroupLarge", resourceCulture);
            }
        }

        public static string DashboardGroupSmall {
            get {
                return ResourceManager.GetString("DashboardGroupSmall", resourceCulture);
            }
        }
        
        public static string DashboardLockApplicationLarge {
            get {
                return ResourceManager.GetString("DashboardLockApplicationLarge", resourceCulture);
            }
        }

        public static string DashboardLockApplicationSmall {
            get {
                return ResourceManager.GetString("DashboardLockApplicationSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// MariaDB and MySQL have only Large entries, while MyDataSourceInfo, listed between them,
        /// has both sizes.
        /// </summary>
        public static string DashboardMariaDBLarge {
            get {
                return ResourceManager.GetString("DashboardMariaDBLarge", resourceCulture);
            }
        }
        
        public static string DashboardMyDataSourceInfoLarge {
            get {
                return ResourceManager.GetString("DashboardMyDataSourceInfoLarge", resourceCulture);
            }
        }

        public static string DashboardMyDataSourceInfoSmall {
            get {
                return ResourceManager.GetString("DashboardMyDataSourceInfoSmall", resourceCulture);
            }
        }
        
        public static string DashboardMySQLLarge {
            get {
                return ResourceManager.GetString("DashboardMySQLLarge", resourceCulture);
            }
        }

        public static string DashboardNewLarge {
            get {
                return ResourceManager.GetString("DashboardNewLarge", resourceCulture);
            }
        }
        
        public static string DashboardNewSmall {
            get {
                return ResourceManager.GetString("DashboardNewSmall", resourceCulture);
            }
        }
        
        public static string DashboardPhoneLarge {
            get {
                return ResourceManager.GetString("DashboardPhoneLarge", resourceCulture);
            }
        }

        /// <summary>
        /// The Ping family follows the Execute pattern: PingLarge, then the PingRefresh pair, then
        /// PingSmall.
        /// </summary>
        public static string DashboardPingLarge {
            get {
                return ResourceManager.GetString("DashboardPingLarge", resourceCulture);
            }
        }

        public static string DashboardPingRefreshLarge {
            get {
                return ResourceManager.GetString("DashboardPingRefreshLarge", resourceCulture);
            }
        }

        public static string DashboardPingRefreshSmall {
            get {
                return ResourceManager.GetString("DashboardPingRefreshSmall", resourceCulture);
            }
        }

        public static string DashboardPingSmall {
            get {
                return ResourceManager.GetString("DashboardPingSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// RDMO, RDMS and RDP are single Large entries whose capitalised keys are passed exactly as
        /// written.
        /// </summary>
        public static string DashboardRDMOLarge {
            get {
                return ResourceManager.GetString("DashboardRDMOLarge", resourceCulture);
            }
        }
        
        public static string DashboardRDMSLarge {
            get {
                return ResourceManager.GetString("DashboardRDMSLarge", resourceCulture);
            }
        }

        public static string DashboardRDPLarge {
            get {
                return ResourceManager.GetString("DashboardRDPLarge", resourceCulture);
            }
        }
        
        public static string DashboardRepositoryLarge {
            get {
                return ResourceManager.GetString("DashboardRepositoryLarge", resourceCulture);
            }
        }

        public static string DashboardRepositorySmall {
            get {
                return ResourceManager.GetString("DashboardRepositorySmall", resourceCulture);
            }
        }
        
        public static string DashboardResetPasswordLarge {
            get {
                return ResourceManager.GetString("DashboardResetPasswordLarge", resourceCulture);
            }
        }

        public static string DashboardResetPasswordSmall {
            get {
                return ResourceManager.GetString("DashboardResetPasswordSmall", resourceCulture);
            }
        }

        public static string DashboardRolesLarge {
            get {
                return ResourceManager.GetString("DashboardRolesLarge", resourceCulture);
            }
        }

        public static string DashboardRolesSmall {
            get {
                return ResourceManager.GetString("DashboardRolesSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// DashboardS3Large comes before DashboardSaveAsLarge because the digit "3" sorts before
        /// any letter.
        /// </summary>
        public static string DashboardS3Large {
            get {
                return ResourceManager.GetString("DashboardS3Large", resourceCulture);
            }
        }

        public static string DashboardSaveAsLarge {
            get {
                return ResourceManager.GetString("DashboardSaveAsLarge", resourceCulture);
            }
        }
        
        public static string DashboardSecurityGroupsLarge {
            get {
                return ResourceManager.GetString("DashboardSecurityGroupsLarge", resourceCulture);
            }
        }

        public static string DashboardSecurityGroupsSmall {
            get {
                return ResourceManager.GetString("DashboardSecurityGroupsSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// ServerHome and ServerRM close the list as two Large and Small pairs, ordered this way
        /// because "h" precedes "r".
        /// </summary>
        public static string DashboardServerHomeLarge {
            get {
                return ResourceManager.GetString("DashboardServerHomeLarge", resourceCulture);
            }
        }

        public static string DashboardServerHomeSmall {
            get {
                return ResourceManager.GetString("DashboardServerHomeSmall", resourceCulture);
            }
        }
        
        public static string DashboardServerRMLarge {
            get {
                return ResourceManager.GetString("DashboardServerRMLarge", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last getter. A new entry whose name sorts after ServerRMSmall belongs below
        /// it and follows the same pattern of a key equal to its name.
        /// </summary>
        public static string DashboardServerRMSmall {
            get {
                return ResourceManager.GetString("DashboardServerRMSmall", resourceCulture);
            }
        }
    }
}
