namespace Daldevel.RemoteDesktopManager.Properties {
    using System;
    
    
    public partial class UIResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Database Filename:.
        /// </summary>
        public static string lblDatabaseFilename {
            get {
                return ResourceManager.GetString("lblDatabaseFilename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database ID:.
        /// </summary>
        public static string lblDatabaseID {
            get {
                return ResourceManager.GetString("lblDatabaseID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Instance:.
        /// </summary>
        public static string lblDatabaseName {
            get {
                return ResourceManager.GetString("lblDatabaseName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Password:.
        /// </summary>
        public static string lblDatabasePassword {
            get {
                return ResourceManager.GetString("lblDatabasePassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Path:.
        /// </summary>
        public static string lblDatabasePath {
            get {
                return ResourceManager.GetString("lblDatabasePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Size:.
        /// </summary>
        public static string lblDatabaseSize {
            get {
                return ResourceManager.GetString("lblDatabaseSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database:.
        /// </summary>
        public static string lblDatabaseSystem {
            get {
                return ResourceManager.GetString("lblDatabaseSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Username:.
        /// </summary>
        public static string lblDatabaseUserName {
            get {
                return ResourceManager.GetString("lblDatabaseUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Value Only:.
        /// </summary>
        public static string lblDatabaseValueOnly {
            get {
                return ResourceManager.GetString("lblDatabaseValueOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Variables:.
        /// </summary>
        public static string lblDatabaseVariables {
            get {
                return ResourceManager.GetString("lblDatabaseVariables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Version:.
        /// </summary>
        public static string lblDatabaseVersion {
            get {
                return ResourceManager.GetString("lblDatabaseVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Bits:.
        /// </summary>
        public static string lblDataBits {
            get {
                return ResourceManager.GetString("lblDataBits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Entries:.
        /// </summary>
        public static string lblDataEntries {
            get {
                return ResourceManager.GetString("lblDataEntries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Provider:.
        /// </summary>
        public static string lblDataProvider {
            get {
                return ResourceManager.GetString("lblDataProvider", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Source:.
        /// </summary>
        public static string lblDataSource {
            get {
                return ResourceManager.GetString("lblDataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mode:.
        /// </summary>
        public static string lblDataSourceCachingModeValue {
            get {
                return ResourceManager.GetString("lblDataSourceCachingModeValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Source Config:.
        /// </summary>
        public static string lblDataSourceConfig {
            get {
                return ResourceManager.GetString("lblDataSourceConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database:.
        /// </summary>
        public static string lblDataSourceDatabase {
            get {
                return ResourceManager.GetString("lblDataSourceDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Source ID:.
        /// </summary>
        public static string lblDataSourceID {
            get {
                return ResourceManager.GetString("lblDataSourceID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off Line.
        /// </summary>
        public static string lblDataSourceIsOffline {
            get {
                return ResourceManager.GetString("lblDataSourceIsOffline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On Line.
        /// </summary>
        public static string lblDataSourceIsOnline {
            get {
                return ResourceManager.GetString("lblDataSourceIsOnline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Location:.
        /// </summary>
        public static string lblDataSourceLocation {
            get {
                return ResourceManager.GetString("lblDataSourceLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Type:.
        /// </summary>
        public static string lblDataSourceLoginType {
            get {
                return ResourceManager.GetString("lblDataSourceLoginType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name:.
        /// </summary>
        public static string lblDataSourceName {
            get {
                return ResourceManager.GetString("lblDataSourceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Permissions:.
        /// </summary>
        public static string lblDataSourcePermissions {
            get {
                return ResourceManager.GetString("lblDataSourcePermissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Private Vault.
        /// </summary>
        public static string lblDataSourcePrivateVaultValue {
            get {
                return ResourceManager.GetString("lblDataSourcePrivateVaultValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Sources:.
        /// </summary>
        public static string lblDataSources {
            get {
                return ResourceManager.GetString("lblDataSources", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Source Settings:.
        /// </summary>
        public static string lblDataSourceSettings {
            get {
                return ResourceManager.GetString("lblDataSourceSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eg. 1.0, 1.8, ....
        /// </summary>
        public static string lblDataSourceSettingsVersionExample {
            get {
                return ResourceManager.GetString("lblDataSourceSettingsVersionExample", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Username:.
        /// </summary>
        public static string lblDataSourceUsername {
            get {
                return ResourceManager.GetString("lblDataSourceUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} (x).
        /// </summary>
        public static string lblDataSourceXInParentheses {
            get {
                return ResourceManager.GetString("lblDataSourceXInParentheses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Validation Mode:.
        /// </summary>
        public static string lblDataValidationMode {
            get {
                return ResourceManager.GetString("lblDataValidationMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date:.
        /// </summary>
        public static string lblDate {
            get {
                return ResourceManager.GetString("lblDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Filter:.
        /// </summary>
        public static string lblDateFilter {
            get {
                return ResourceManager.GetString("lblDateFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Format:.
        /// </summary>
        public static string lblDateFormat {
            get {
                return ResourceManager.GetString("lblDateFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Time Filter:.
        /// </summary>
        public static string lblDateTimeFilter {
            get {
                return ResourceManager.GetString("lblDateTimeFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Time Format:.
        /// </summary>
        public static string lblDateTimeFormat {
            get {
                return ResourceManager.GetString("lblDateTimeFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to day.
        /// </summary>
        public static string lblDayLowercase {
            get {
                return ResourceManager.GetString("lblDayLowercase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to day remaining.
        /// </summary>
        public static string lblDayLowercaseRemaining {
            get {
                return ResourceManager.GetString("lblDayLowercaseRemaining", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to days.
        /// </summary>
        public static string lblDays {
            get {
                return ResourceManager.GetString("lblDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to day remaining(s).
        /// </summary>
        public static string lblDaysLowercase {
            get {
                return ResourceManager.GetString("lblDaysLowercase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to day(s) remaining.
        /// </summary>
        public static string lblDaysLowercaseRemaining {
            get {
                return ResourceManager.GetString("lblDaysLowercaseRemaining", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DB Encoding:.
        /// </summary>
        public static string lblDBEncoding {
            get {
                return ResourceManager.GetString("lblDBEncoding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debug:.
        /// </summary>
        public static string lblDebug {
            get {
                return ResourceManager.GetString("lblDebug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debug Level:.
        /// </summary>
        public static string lblDebugLevel {
            get {
                return ResourceManager.GetString("lblDebugLevel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to December.
        /// </summary>
        public static string lblDecember {
            get {
                return ResourceManager.GetString("lblDecember", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Decimal:.
        /// </summary>
        public static string lblDecimal {
            get {
                return ResourceManager.GetString("lblDecimal", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Decryption error (maybe wrong cipher).
        /// </summary>
        public static string lblDecryptionErrorMaybeBadCipher {
            get {
                return ResourceManager.GetString("lblDecryptionErrorMaybeBadCipher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Decryption error (maybe wrong key).
        /// </summary>
        public static string lblDecryptionErrorMaybeBadKey {
            get {
                return ResourceManager.GetString("lblDecryptionErrorMaybeBadKey", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string lblDefault {
            get {
                return ResourceManager.GetString("lblDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Default is 3306).
        /// </summary>
        public static string lblDefault3306 {
            get {
                return ResourceManager.GetString("lblDefault3306", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Action:.
        /// </summary>
        public static string lblDefaultAction {
            get {
                return ResourceManager.GetString("lblDefaultAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default At Start Up:.
        /// </summary>
        public static string lblDefaultAtStartUp {
            get {
                return ResourceManager.GetString("lblDefaultAtStartUp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Background:.
        /// </summary>
        public static string lblDefaultBackground {
            get {
                return ResourceManager.GetString("lblDefaultBackground", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Body:.
        /// </summary>
        public static string lblDefaultBody {
            get {
                return ResourceManager.GetString("lblDefaultBody", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Bold Background:.
        /// </summary>
        public static string lblDefaultBoldBackground {
            get {
                return ResourceManager.GetString("lblDefaultBoldBackground", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Bold Foreground:.
        /// </summary>
        public static string lblDefaultBoldForeground {
            get {
                return ResourceManager.GetString("lblDefaultBoldForeground", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Close All Action:.
        /// </summary>
        public static string lblDefaultCloseAllAction {
            get {
                return ResourceManager.GetString("lblDefaultCloseAllAction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Connect Action:.
        /// </summary>
        public static string lblDefaultConnectAction {
            get {
                return ResourceManager.GetString("lblDefaultConnectAction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Directory:.
        /// </summary>
        public static string lblDefaultDirectory {
            get {
                return ResourceManager.GetString("lblDefaultDirectory", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Filter:.
        /// </summary>
        public static string lblDefaultFilter {
            get {
                return ResourceManager.GetString("lblDefaultFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Foreground:.
        /// </summary>
        public static string lblDefaultForeground {
            get {
                return ResourceManager.GetString("lblDefaultForeground", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Gravatar Image:.
        /// </summary>
        public static string lblDefaultGravatar {
            get {
                return ResourceManager.GetString("lblDefaultGravatar", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Inventory:.
        /// </summary>
        public static string lblDefaultInventory {
            get {
                return ResourceManager.GetString("lblDefaultInventory", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Monitor:.
        /// </summary>
        public static string lblDefaultMonitor {
            get {
                return ResourceManager.GetString("lblDefaultMonitor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Page Size:.
        /// </summary>
        public static string lblDefaultPageSize {
            get {
                return ResourceManager.GetString("lblDefaultPageSize", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Path:.
        /// </summary>
        public static string lblDefaultPath {
            get {
                return ResourceManager.GetString("lblDefaultPath", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &lt;default path found&gt;.
        /// </summary>
        public static string lblDefaultPathFound {
            get {
                return ResourceManager.GetString("lblDefaultPathFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Phonebook:.
        /// </summary>
        public static string lblDefaultPhoneBook {
            get {
                return ResourceManager.GetString("lblDefaultPhoneBook", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default port:.
        /// </summary>
        public static string lblDefaultPort {
            get {
                return ResourceManager.GetString("lblDefaultPort", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Port: {0}.
        /// </summary>
        public static string lblDefaultPortX {
            get {
                return ResourceManager.GetString("lblDefaultPortX", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default profile will be used.
        /// </summary>
        public static string lblDefaultProfileWillBeUsed {
            get {
                return ResourceManager.GetString("lblDefaultProfileWillBeUsed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Region:.
        /// </summary>
        public static string lblDefaultRegion {
            get {
                return ResourceManager.GetString("lblDefaultRegion", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Security:.
        /// </summary>
        public static string lblDefaultSecurity {
            get {
                return ResourceManager.GetString("lblDefaultSecurity", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Selected Tab:.
        /// </summary>
        public static string lblDefaultSelectedTab {
            get {
                return ResourceManager.GetString("lblDefaultSelectedTab", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Settings:.
        /// </summary>
        public static string lblDefaultSettings {
            get {
                return ResourceManager.GetString("lblDefaultSettings", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Sql Filename:.
        /// </summary>
        public static string lblDefaultSqlFilename {
            get {
                return ResourceManager.GetString("lblDefaultSqlFilename", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Subject:.
        /// </summary>
        public static string lblDefaultSubject {
            get {
                return ResourceManager.GetString("lblDefaultSubject", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Tab Selected on Connection:.
        /// </summary>
        public static string lblDefaultTabSelectedOnConnection {
            get {
                return ResourceManager.GetString("lblDefaultTabSelectedOnConnection", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Tab Selected on Item Select:.
        /// </summary>
        public static string lblDefaultTabSelectedOnItemSelect {
            get {
                return ResourceManager.GetString("lblDefaultTabSelectedOnItemSelect", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Tab Selected on Start:.
        /// </summary>
        public static string lblDefaultTabSelectedOnStart {
            get {
                return ResourceManager.GetString("lblDefaultTabSelectedOnStart", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Template:.
        /// </summary>
        public static string lblDefaultTemplate {
            get {
                return ResourceManager.GetString("lblDefaultTemplate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Templates:.
        /// </summary>
        public static string lblDefaultTemplates {
            get {
                return ResourceManager.GetString("lblDefaultTemplates", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Value:.
        /// </summary>
        public static string lblDefaultValue {
            get {
                return ResourceManager.GetString("lblDefaultValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Value Is:.
        /// </summary>
        public static string lblDefaultValueIs {
            get {
                return ResourceManager.GetString("lblDefaultValueIs", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Defined Session:.
        /// </summary>
        public static string lblDefinedSession {
            get {
                return ResourceManager.GetString("lblDefinedSession", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delay (ms):.
        /// </summary>
        public static string lblDelay {
            get {
                return ResourceManager.GetString("lblDelay", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delay Before Port Scan (ms):.
        /// </summary>
        public static string lblDelayBeforePortScan {
            get {
                return ResourceManager.GetString("lblDelayBeforePortScan", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delay Before Reconnecting (ms):.
        /// </summary>
        public static string lblDelayBeforeReconnecting {
            get {
                return ResourceManager.GetString("lblDelayBeforeReconnecting", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delay Before Sending Keys (ms):.
        /// </summary>
        public static string lblDelayBeforeSendingKeys {
            get {
                return ResourceManager.GetString("lblDelayBeforeSendingKeys", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delay (ms):.
        /// </summary>
        public static string lblDelayCommand {
            get {
                return ResourceManager.GetString("lblDelayCommand", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delay Initial Connection (ms):.
        /// </summary>
        public static string lblDelayInitialConnection {
            get {
                return ResourceManager.GetString("lblDelayInitialConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delay After VPN Connected Before Opening (ms):.
        /// </summary>
        public static string lblDelayOpeningAfterVPNConnectionText {
            get {
                return ResourceManager.GetString("lblDelayOpeningAfterVPNConnectionText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delays.
        /// </summary>
        public static string lblDelays {
            get {
                return ResourceManager.GetString("lblDelays", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Time to Delay ({Delay}):.
        /// </summary>
        public static string lblDelayTimeForDelayVariable {
            get {
                return ResourceManager.GetString("lblDelayTimeForDelayVariable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delay Before First Connection (ms):.
        /// </summary>
        public static string lblDelayTirstConnectionText {
            get {
                return ResourceManager.GetString("lblDelayTirstConnectionText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string lblDelete {
            get {
                return ResourceManager.GetString("lblDelete", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Attachment.
        /// </summary>
        public static string lblDeleteAttachment {
            get {
                return ResourceManager.GetString("lblDeleteAttachment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Certificate.
        /// </summary>
        public static string lblDeleteCertificate {
            get {
                return ResourceManager.GetString("lblDeleteCertificate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Data Source.
        /// </summary>
        public static string lblDeleteDataSource {
            get {
                return ResourceManager.GetString("lblDeleteDataSource", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Deployment.
        /// </summary>
        public static string lblDeleteDeployment {
            get {
                return ResourceManager.GetString("lblDeleteDeployment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deleted the specified log(s).
        /// </summary>
        public static string lblDeletedTheSpecifiedLogs {
            get {
                return ResourceManager.GetString("lblDeletedTheSpecifiedLogs", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Selected Entries.
        /// </summary>
        public static string lblDeleteEntries {
            get {
                return ResourceManager.GetString("lblDeleteEntries", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Everything Prior to This Date:.
        /// </summary>
        public static string lblDeleteEverythingPriorToThisDate {
            get {
                return ResourceManager.GetString("lblDeleteEverythingPriorToThisDate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Expired Task After.
        /// </summary>
        public static string lblDeleteExpiredTaskAfter {
            get {
                return ResourceManager.GetString("lblDeleteExpiredTaskAfter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Group.
        /// </summary>
        public static string lblDeleteGroup {
            get {
                return ResourceManager.GetString("lblDeleteGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do you really want to delete all items within group(s) &apos;{0}&apos; ? 
        ///
        ///Note: This can take a long time (depends on RDM version).
        /// </summary>
        public static string lblDeleteGroupInfo {
            get {
                return ResourceManager.GetString("lblDeleteGroupInfo", resourceCulture);
            }
        }
    }
}
