namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {

        public static string lblCreatedEntries {
            get {
                return ResourceManager.GetString("lblCreatedEntries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCreatedOn {
            get {
                return ResourceManager.GetString("lblCreatedOn", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCreatedOnX {
            get {
                return ResourceManager.GetString("lblCreatedOnX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCreateGroupsFromOuContainers {
            get {
                return ResourceManager.GetString("lblCreateGroupsFromOuContainers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCreateKeyPair {
            get {
                return ResourceManager.GetString("lblCreateKeyPair", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCreateNewFile {
            get {
                return ResourceManager.GetString("lblCreateNewFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCreateReadOnlyUser {
            get {
                return ResourceManager.GetString("lblCreateReadOnlyUser", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCreateSecurityGroup {
            get {
                return ResourceManager.GetString("lblCreateSecurityGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCreateSQLServerLogin {
            get {
                return ResourceManager.GetString("lblCreateSQLServerLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCreateSQLServerLoginNotCheckedWarning {
            get {
                return ResourceManager.GetString("lblCreateSQLServerLoginNotCheckedWarning", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCreateVirtualGroups {
            get {
                return ResourceManager.GetString("lblCreateVirtualGroups", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCreationDate {
            get {
                return ResourceManager.GetString("lblCreationDate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCreationSource {
            get {
                return ResourceManager.GetString("lblCreationSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCredential {
            get {
                return ResourceManager.GetString("lblCredential", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCredentialAction {
            get {
                return ResourceManager.GetString("lblCredentialAction", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCredentialCopyOptions {
            get {
                return ResourceManager.GetString("lblCredentialCopyOptions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCredentialDeleteConfirmation {
            get {
                return ResourceManager.GetString("lblCredentialDeleteConfirmation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCredentialEntryWillBeExtracted {
            get {
                return ResourceManager.GetString("lblCredentialEntryWillBeExtracted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCredentialMode {
            get {
                return ResourceManager.GetString("lblCredentialMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCredentialRedirection {
            get {
                return ResourceManager.GetString("lblCredentialRedirection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCredentialRepository {
            get {
                return ResourceManager.GetString("lblCredentialRepository", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCredentialRepositoryOptions {
            get {
                return ResourceManager.GetString("lblCredentialRepositoryOptions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCredentials {
            get {
                return ResourceManager.GetString("lblCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCredentialSession {
            get {
                return ResourceManager.GetString("lblCredentialSession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCredentialsListMode {
            get {
                return ResourceManager.GetString("lblCredentialsListMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCredentialsWindowIndex {
            get {
                return ResourceManager.GetString("lblCredentialsWindowIndex", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCredentialUsage {
            get {
                return ResourceManager.GetString("lblCredentialUsage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCreditCard {
            get {
                return ResourceManager.GetString("lblCreditCard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCreditCardDateFormat {
            get {
                return ResourceManager.GetString("lblCreditCardDateFormat", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCSName {
            get {
                return ResourceManager.GetString("lblCSName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCSS {
            get {
                return ResourceManager.GetString("lblCSS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCsv {
            get {
                return ResourceManager.GetString("lblCsv", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCurrentClockSpeed {
            get {
                return ResourceManager.GetString("lblCurrentClockSpeed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCurrentDataSource {
            get {
                return ResourceManager.GetString("lblCurrentDataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCurrentlyCheckingIfHostsAreOnline {
            get {
                return ResourceManager.GetString("lblCurrentlyCheckingIfHostsAreOnline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCurrentlyCheckingIfHostsAreOnlineXoutOfYLeft {
            get {
                return ResourceManager.GetString("lblCurrentlyCheckingIfHostsAreOnlineXoutOfYLeft", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCurrentPassword {
            get {
                return ResourceManager.GetString("lblCurrentPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCurrentPort {
            get {
                return ResourceManager.GetString("lblCurrentPort", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCurrentUser {
            get {
                return ResourceManager.GetString("lblCurrentUser", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblCurrentVersion {
            get {
                return ResourceManager.GetString("lblCurrentVersion", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCurrentVoltage {
            get {
                return ResourceManager.GetString("lblCurrentVoltage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCurrentWindowsSession {
            get {
                return ResourceManager.GetString("lblCurrentWindowsSession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCursor {
            get {
                return ResourceManager.GetString("lblCursor", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCursorBlink {
            get {
                return ResourceManager.GetString("lblCursorBlink", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCursorColor {
            get {
                return ResourceManager.GetString("lblCursorColor", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCursorKeyApplication {
            get {
                return ResourceManager.GetString("lblCursorKeyApplication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCursorKeyMode {
            get {
                return ResourceManager.GetString("lblCursorKeyMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCursorKeyNormal {
            get {
                return ResourceManager.GetString("lblCursorKeyNormal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCursorText {
            get {
                return ResourceManager.GetString("lblCursorText", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCursorType {
            get {
                return ResourceManager.GetString("lblCursorType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustom {
            get {
                return ResourceManager.GetString("lblCustom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomChars {
            get {
                return ResourceManager.GetString("lblCustomChars", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomCompression {
            get {
                return ResourceManager.GetString("lblCustomCompression", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomCompressionLevel {
            get {
                return ResourceManager.GetString("lblCustomCompressionLevel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomConfiguration {
            get {
                return ResourceManager.GetString("lblCustomConfiguration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomConfigurationEmbeddedModeOnly {
            get {
                return ResourceManager.GetString("lblCustomConfigurationEmbeddedModeOnly", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomDashboardLabel {
            get {
                return ResourceManager.GetString("lblCustomDashboardLabel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomer {
            get {
                return ResourceManager.GetString("lblCustomer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomerName {
            get {
                return ResourceManager.GetString("lblCustomerName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomerNumber {
            get {
                return ResourceManager.GetString("lblCustomerNumber", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomerServiceNumber {
            get {
                return ResourceManager.GetString("lblCustomerServiceNumber", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomerServicePhone {
            get {
                return ResourceManager.GetString("lblCustomerServicePhone", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomerVariables {
            get {
                return ResourceManager.GetString("lblCustomerVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomField1 {
            get {
                return ResourceManager.GetString("lblCustomField1", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomField2 {
            get {
                return ResourceManager.GetString("lblCustomField2", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomField3 {
            get {
                return ResourceManager.GetString("lblCustomField3", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomFields {
            get {
                return ResourceManager.GetString("lblCustomFields", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomFieldTitle1 {
            get {
                return ResourceManager.GetString("lblCustomFieldTitle1", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomFieldTitle2 {
            get {
                return ResourceManager.GetString("lblCustomFieldTitle2", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomFieldTitle3 {
            get {
                return ResourceManager.GetString("lblCustomFieldTitle3", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomFieldTitle4 {
            get {
                return ResourceManager.GetString("lblCustomFieldTitle4", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomFieldTitle5 {
            get {
                return ResourceManager.GetString("lblCustomFieldTitle5", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomFieldValueHidden_ToolTip {
            get {
                return ResourceManager.GetString("lblCustomFieldValueHidden_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomHandler {
            get {
                return ResourceManager.GetString("lblCustomHandler", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomHeight {
            get {
                return ResourceManager.GetString("lblCustomHeight", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomHost {
            get {
                return ResourceManager.GetString("lblCustomHost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomHostPort {
            get {
                return ResourceManager.GetString("lblCustomHostPort", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomImage {
            get {
                return ResourceManager.GetString("lblCustomImage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomization {
            get {
                return ResourceManager.GetString("lblCustomization", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomJavaWebStartPath {
            get {
                return ResourceManager.GetString("lblCustomJavaWebStartPath", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomName {
            get {
                return ResourceManager.GetString("lblCustomName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomPassword {
            get {
                return ResourceManager.GetString("lblCustomPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomPort {
            get {
                return ResourceManager.GetString("lblCustomPort", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomRolesWarning {
            get {
                return ResourceManager.GetString("lblCustomRolesWarning", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomSapRouter {
            get {
                return ResourceManager.GetString("lblCustomSapRouter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomScriptBeforeImportModule {
            get {
                return ResourceManager.GetString("lblCustomScriptBeforeImportModule", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomServer {
            get {
                return ResourceManager.GetString("lblCustomServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomSession {
            get {
                return ResourceManager.GetString("lblCustomSession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomSid {
            get {
                return ResourceManager.GetString("lblCustomSid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomStatus {
            get {
                return ResourceManager.GetString("lblCustomStatus", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomSystemNo {
            get {
                return ResourceManager.GetString("lblCustomSystemNo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomUserName {
            get {
                return ResourceManager.GetString("lblCustomUserName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomUsernameControlId {
            get {
                return ResourceManager.GetString("lblCustomUsernameControlId", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomVariables {
            get {
                return ResourceManager.GetString("lblCustomVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomWidth {
            get {
                return ResourceManager.GetString("lblCustomWidth", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCustomWindowTitle {
            get {
                return ResourceManager.GetString("lblCustomWindowTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCyan {
            get {
                return ResourceManager.GetString("lblCyan", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDaily {
            get {
                return ResourceManager.GetString("lblDaily", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDashboard {
            get {
                return ResourceManager.GetString("lblDashboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDashboardCredentialRepository {
            get {
                return ResourceManager.GetString("lblDashboardCredentialRepository", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDashboardCustomCredentials {
            get {
                return ResourceManager.GetString("lblDashboardCustomCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblData {
            get {
                return ResourceManager.GetString("lblData", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDatabase {
            get {
                return ResourceManager.GetString("lblDatabase", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDatabaseAdminTag {
            get {
                return ResourceManager.GetString("lblDatabaseAdminTag", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDatabaseBackupPath {
            get {
                return ResourceManager.GetString("lblDatabaseBackupPath", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDatabaseBackupSqlTimeout {
            get {
                return ResourceManager.GetString("lblDatabaseBackupSqlTimeout", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDatabaseComputer {
            get {
                return ResourceManager.GetString("lblDatabaseComputer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
