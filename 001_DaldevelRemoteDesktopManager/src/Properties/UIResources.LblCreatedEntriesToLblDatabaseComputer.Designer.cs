namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {

        public static string lblCreatedEntries {
            get {
                return ResourceManager.GetString("lblCreatedEntries", resourceCulture);
            }
        }
        
        public static string lblCreatedOn {
            get {
                return ResourceManager.GetString("lblCreatedOn", resourceCulture);
            }
        }
        
        public static string lblCreatedOnX {
            get {
                return ResourceManager.GetString("lblCreatedOnX", resourceCulture);
            }
        }
        
        public static string lblCreateGroupsFromOuContainers {
            get {
                return ResourceManager.GetString("lblCreateGroupsFromOuContainers", resourceCulture);
            }
        }
        
        public static string lblCreateKeyPair {
            get {
                return ResourceManager.GetString("lblCreateKeyPair", resourceCulture);
            }
        }
        
        public static string lblCreateNewFile {
            get {
                return ResourceManager.GetString("lblCreateNewFile", resourceCulture);
            }
        }
        
        public static string lblCreateReadOnlyUser {
            get {
                return ResourceManager.GetString("lblCreateReadOnlyUser", resourceCulture);
            }
        }
        
        public static string lblCreateSecurityGroup {
            get {
                return ResourceManager.GetString("lblCreateSecurityGroup", resourceCulture);
            }
        }
        
        public static string lblCreateSQLServerLogin {
            get {
                return ResourceManager.GetString("lblCreateSQLServerLogin", resourceCulture);
            }
        }
        
        public static string lblCreateSQLServerLoginNotCheckedWarning {
            get {
                return ResourceManager.GetString("lblCreateSQLServerLoginNotCheckedWarning", resourceCulture);
            }
        }
        
        public static string lblCreateVirtualGroups {
            get {
                return ResourceManager.GetString("lblCreateVirtualGroups", resourceCulture);
            }
        }
        
        public static string lblCreationDate {
            get {
                return ResourceManager.GetString("lblCreationDate", resourceCulture);
            }
        }
        
        public static string lblCreationSource {
            get {
                return ResourceManager.GetString("lblCreationSource", resourceCulture);
            }
        }
        
        public static string lblCredential {
            get {
                return ResourceManager.GetString("lblCredential", resourceCulture);
            }
        }
        
        public static string lblCredentialAction {
            get {
                return ResourceManager.GetString("lblCredentialAction", resourceCulture);
            }
        }
        
        public static string lblCredentialCopyOptions {
            get {
                return ResourceManager.GetString("lblCredentialCopyOptions", resourceCulture);
            }
        }
        
        public static string lblCredentialDeleteConfirmation {
            get {
                return ResourceManager.GetString("lblCredentialDeleteConfirmation", resourceCulture);
            }
        }
        
        public static string lblCredentialEntryWillBeExtracted {
            get {
                return ResourceManager.GetString("lblCredentialEntryWillBeExtracted", resourceCulture);
            }
        }
        
        public static string lblCredentialMode {
            get {
                return ResourceManager.GetString("lblCredentialMode", resourceCulture);
            }
        }
        
        public static string lblCredentialRedirection {
            get {
                return ResourceManager.GetString("lblCredentialRedirection", resourceCulture);
            }
        }
        
        public static string lblCredentialRepository {
            get {
                return ResourceManager.GetString("lblCredentialRepository", resourceCulture);
            }
        }
        
        public static string lblCredentialRepositoryOptions {
            get {
                return ResourceManager.GetString("lblCredentialRepositoryOptions", resourceCulture);
            }
        }
        
        public static string lblCredentials {
            get {
                return ResourceManager.GetString("lblCredentials", resourceCulture);
            }
        }
        
        public static string lblCredentialSession {
            get {
                return ResourceManager.GetString("lblCredentialSession", resourceCulture);
            }
        }
        
        public static string lblCredentialsListMode {
            get {
                return ResourceManager.GetString("lblCredentialsListMode", resourceCulture);
            }
        }
        
        public static string lblCredentialsWindowIndex {
            get {
                return ResourceManager.GetString("lblCredentialsWindowIndex", resourceCulture);
            }
        }
        
        public static string lblCredentialUsage {
            get {
                return ResourceManager.GetString("lblCredentialUsage", resourceCulture);
            }
        }
        
        public static string lblCreditCard {
            get {
                return ResourceManager.GetString("lblCreditCard", resourceCulture);
            }
        }
        
        public static string lblCreditCardDateFormat {
            get {
                return ResourceManager.GetString("lblCreditCardDateFormat", resourceCulture);
            }
        }
        
        public static string lblCSName {
            get {
                return ResourceManager.GetString("lblCSName", resourceCulture);
            }
        }
        
        public static string lblCSS {
            get {
                return ResourceManager.GetString("lblCSS", resourceCulture);
            }
        }
        
        public static string lblCsv {
            get {
                return ResourceManager.GetString("lblCsv", resourceCulture);
            }
        }
        
        public static string lblCurrentClockSpeed {
            get {
                return ResourceManager.GetString("lblCurrentClockSpeed", resourceCulture);
            }
        }
        
        public static string lblCurrentDataSource {
            get {
                return ResourceManager.GetString("lblCurrentDataSource", resourceCulture);
            }
        }
        
        public static string lblCurrentlyCheckingIfHostsAreOnline {
            get {
                return ResourceManager.GetString("lblCurrentlyCheckingIfHostsAreOnline", resourceCulture);
            }
        }
        
        public static string lblCurrentlyCheckingIfHostsAreOnlineXoutOfYLeft {
            get {
                return ResourceManager.GetString("lblCurrentlyCheckingIfHostsAreOnlineXoutOfYLeft", resourceCulture);
            }
        }
        
        public static string lblCurrentPassword {
            get {
                return ResourceManager.GetString("lblCurrentPassword", resourceCulture);
            }
        }
        
        public static string lblCurrentPort {
            get {
                return ResourceManager.GetString("lblCurrentPort", resourceCulture);
            }
        }
        
        public static string lblCurrentUser {
            get {
                return ResourceManager.GetString("lblCurrentUser", resourceCulture);
            }
        }

        public static string lblCurrentVersion {
            get {
                return ResourceManager.GetString("lblCurrentVersion", resourceCulture);
            }
        }
        
        public static string lblCurrentVoltage {
            get {
                return ResourceManager.GetString("lblCurrentVoltage", resourceCulture);
            }
        }
        
        public static string lblCurrentWindowsSession {
            get {
                return ResourceManager.GetString("lblCurrentWindowsSession", resourceCulture);
            }
        }
        
        public static string lblCursor {
            get {
                return ResourceManager.GetString("lblCursor", resourceCulture);
            }
        }
        
        public static string lblCursorBlink {
            get {
                return ResourceManager.GetString("lblCursorBlink", resourceCulture);
            }
        }
        
        public static string lblCursorColor {
            get {
                return ResourceManager.GetString("lblCursorColor", resourceCulture);
            }
        }
        
        public static string lblCursorKeyApplication {
            get {
                return ResourceManager.GetString("lblCursorKeyApplication", resourceCulture);
            }
        }
        
        public static string lblCursorKeyMode {
            get {
                return ResourceManager.GetString("lblCursorKeyMode", resourceCulture);
            }
        }
        
        public static string lblCursorKeyNormal {
            get {
                return ResourceManager.GetString("lblCursorKeyNormal", resourceCulture);
            }
        }
        
        public static string lblCursorText {
            get {
                return ResourceManager.GetString("lblCursorText", resourceCulture);
            }
        }
        
        public static string lblCursorType {
            get {
                return ResourceManager.GetString("lblCursorType", resourceCulture);
            }
        }
        
        public static string lblCustom {
            get {
                return ResourceManager.GetString("lblCustom", resourceCulture);
            }
        }
        
        public static string lblCustomChars {
            get {
                return ResourceManager.GetString("lblCustomChars", resourceCulture);
            }
        }
        
        public static string lblCustomCompression {
            get {
                return ResourceManager.GetString("lblCustomCompression", resourceCulture);
            }
        }
        
        public static string lblCustomCompressionLevel {
            get {
                return ResourceManager.GetString("lblCustomCompressionLevel", resourceCulture);
            }
        }
        
        public static string lblCustomConfiguration {
            get {
                return ResourceManager.GetString("lblCustomConfiguration", resourceCulture);
            }
        }
        
        public static string lblCustomConfigurationEmbeddedModeOnly {
            get {
                return ResourceManager.GetString("lblCustomConfigurationEmbeddedModeOnly", resourceCulture);
            }
        }
        
        public static string lblCustomDashboardLabel {
            get {
                return ResourceManager.GetString("lblCustomDashboardLabel", resourceCulture);
            }
        }
        
        public static string lblCustomer {
            get {
                return ResourceManager.GetString("lblCustomer", resourceCulture);
            }
        }
        
        public static string lblCustomerName {
            get {
                return ResourceManager.GetString("lblCustomerName", resourceCulture);
            }
        }
        
        public static string lblCustomerNumber {
            get {
                return ResourceManager.GetString("lblCustomerNumber", resourceCulture);
            }
        }
        
        public static string lblCustomerServiceNumber {
            get {
                return ResourceManager.GetString("lblCustomerServiceNumber", resourceCulture);
            }
        }
        
        public static string lblCustomerServicePhone {
            get {
                return ResourceManager.GetString("lblCustomerServicePhone", resourceCulture);
            }
        }
        
        public static string lblCustomerVariables {
            get {
                return ResourceManager.GetString("lblCustomerVariables", resourceCulture);
            }
        }
        
        public static string lblCustomField1 {
            get {
                return ResourceManager.GetString("lblCustomField1", resourceCulture);
            }
        }
        
        public static string lblCustomField2 {
            get {
                return ResourceManager.GetString("lblCustomField2", resourceCulture);
            }
        }
        
        public static string lblCustomField3 {
            get {
                return ResourceManager.GetString("lblCustomField3", resourceCulture);
            }
        }
        
        public static string lblCustomFields {
            get {
                return ResourceManager.GetString("lblCustomFields", resourceCulture);
            }
        }
        
        public static string lblCustomFieldTitle1 {
            get {
                return ResourceManager.GetString("lblCustomFieldTitle1", resourceCulture);
            }
        }
        
        public static string lblCustomFieldTitle2 {
            get {
                return ResourceManager.GetString("lblCustomFieldTitle2", resourceCulture);
            }
        }
        
        public static string lblCustomFieldTitle3 {
            get {
                return ResourceManager.GetString("lblCustomFieldTitle3", resourceCulture);
            }
        }
        
        public static string lblCustomFieldTitle4 {
            get {
                return ResourceManager.GetString("lblCustomFieldTitle4", resourceCulture);
            }
        }
        
        public static string lblCustomFieldTitle5 {
            get {
                return ResourceManager.GetString("lblCustomFieldTitle5", resourceCulture);
            }
        }
        
        public static string lblCustomFieldValueHidden_ToolTip {
            get {
                return ResourceManager.GetString("lblCustomFieldValueHidden_ToolTip", resourceCulture);
            }
        }
        
        public static string lblCustomHandler {
            get {
                return ResourceManager.GetString("lblCustomHandler", resourceCulture);
            }
        }
        
        public static string lblCustomHeight {
            get {
                return ResourceManager.GetString("lblCustomHeight", resourceCulture);
            }
        }
        
        public static string lblCustomHost {
            get {
                return ResourceManager.GetString("lblCustomHost", resourceCulture);
            }
        }
        
        public static string lblCustomHostPort {
            get {
                return ResourceManager.GetString("lblCustomHostPort", resourceCulture);
            }
        }
        
        public static string lblCustomImage {
            get {
                return ResourceManager.GetString("lblCustomImage", resourceCulture);
            }
        }
        
        public static string lblCustomization {
            get {
                return ResourceManager.GetString("lblCustomization", resourceCulture);
            }
        }
        
        public static string lblCustomJavaWebStartPath {
            get {
                return ResourceManager.GetString("lblCustomJavaWebStartPath", resourceCulture);
            }
        }
        
        public static string lblCustomName {
            get {
                return ResourceManager.GetString("lblCustomName", resourceCulture);
            }
        }
        
        public static string lblCustomPassword {
            get {
                return ResourceManager.GetString("lblCustomPassword", resourceCulture);
            }
        }
        
        public static string lblCustomPort {
            get {
                return ResourceManager.GetString("lblCustomPort", resourceCulture);
            }
        }
        
        public static string lblCustomRolesWarning {
            get {
                return ResourceManager.GetString("lblCustomRolesWarning", resourceCulture);
            }
        }
        
        public static string lblCustomSapRouter {
            get {
                return ResourceManager.GetString("lblCustomSapRouter", resourceCulture);
            }
        }
        
        public static string lblCustomScriptBeforeImportModule {
            get {
                return ResourceManager.GetString("lblCustomScriptBeforeImportModule", resourceCulture);
            }
        }
        
        public static string lblCustomServer {
            get {
                return ResourceManager.GetString("lblCustomServer", resourceCulture);
            }
        }
        
        public static string lblCustomSession {
            get {
                return ResourceManager.GetString("lblCustomSession", resourceCulture);
            }
        }
        
        public static string lblCustomSid {
            get {
                return ResourceManager.GetString("lblCustomSid", resourceCulture);
            }
        }
        
        public static string lblCustomStatus {
            get {
                return ResourceManager.GetString("lblCustomStatus", resourceCulture);
            }
        }
        
        public static string lblCustomSystemNo {
            get {
                return ResourceManager.GetString("lblCustomSystemNo", resourceCulture);
            }
        }
        
        public static string lblCustomUserName {
            get {
                return ResourceManager.GetString("lblCustomUserName", resourceCulture);
            }
        }
        
        public static string lblCustomUsernameControlId {
            get {
                return ResourceManager.GetString("lblCustomUsernameControlId", resourceCulture);
            }
        }
        
        public static string lblCustomVariables {
            get {
                return ResourceManager.GetString("lblCustomVariables", resourceCulture);
            }
        }
        
        public static string lblCustomWidth {
            get {
                return ResourceManager.GetString("lblCustomWidth", resourceCulture);
            }
        }
        
        public static string lblCustomWindowTitle {
            get {
                return ResourceManager.GetString("lblCustomWindowTitle", resourceCulture);
            }
        }
        
        public static string lblCyan {
            get {
                return ResourceManager.GetString("lblCyan", resourceCulture);
            }
        }
        
        public static string lblDaily {
            get {
                return ResourceManager.GetString("lblDaily", resourceCulture);
            }
        }
        
        public static string lblDashboard {
            get {
                return ResourceManager.GetString("lblDashboard", resourceCulture);
            }
        }
        
        public static string lblDashboardCredentialRepository {
            get {
                return ResourceManager.GetString("lblDashboardCredentialRepository", resourceCulture);
            }
        }
        
        public static string lblDashboardCustomCredentials {
            get {
                return ResourceManager.GetString("lblDashboardCustomCredentials", resourceCulture);
            }
        }
        
        public static string lblData {
            get {
                return ResourceManager.GetString("lblData", resourceCulture);
            }
        }
        
        public static string lblDatabase {
            get {
                return ResourceManager.GetString("lblDatabase", resourceCulture);
            }
        }
        
        public static string lblDatabaseAdminTag {
            get {
                return ResourceManager.GetString("lblDatabaseAdminTag", resourceCulture);
            }
        }
        
        public static string lblDatabaseBackupPath {
            get {
                return ResourceManager.GetString("lblDatabaseBackupPath", resourceCulture);
            }
        }
        
        public static string lblDatabaseBackupSqlTimeout {
            get {
                return ResourceManager.GetString("lblDatabaseBackupSqlTimeout", resourceCulture);
            }
        }
        
        public static string lblDatabaseComputer {
            get {
                return ResourceManager.GetString("lblDatabaseComputer", resourceCulture);
            }
        }
    }
}
