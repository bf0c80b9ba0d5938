namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {

        /// <summary>
        /// Each property passes its own name as the lookup key, so renaming a property without
        /// renaming the resource entry makes ResourceManager.GetString return null rather than fail
        /// to compile.
        /// </summary>
        public static string butPackageBrowseLocally {
            get {
                // The second argument goes to the culture parameter of GetString; when it is null
                // the lookup uses the thread's current UI culture, and missing translations fall
                // back through parent cultures to the neutral resources.
                return ResourceManager.GetString("butPackageBrowseLocally", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Nothing is cached here, so every read repeats the lookup and picks up a culture change
        /// made since the previous read.
        /// </summary>
        public static string butPackageBrowseStorage {
            get {
                return ResourceManager.GetString("butPackageBrowseStorage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPassportNumber {
            get {
                return ResourceManager.GetString("butPassportNumber", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPasswordComplexity {
            get {
                return ResourceManager.GetString("butPasswordComplexity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Tooltip entries are separate keys from their button labels, so a label can be translated
        /// while its tooltip still falls back to the neutral text.
        /// </summary>
        public static string butPasswordComplexity_Tooltip {
            get {
                return ResourceManager.GetString("butPasswordComplexity_Tooltip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPasswordPolicy {
            get {
                return ResourceManager.GetString("butPasswordPolicy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This key is singular while the label key below is plural; both must match the resource
        /// entries exactly, since nothing links them.
        /// </summary>
        public static string butPasswordTemplate_Tooltip {
            get {
                return ResourceManager.GetString("butPasswordTemplate_Tooltip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPasswordTemplates {
            get {
                return ResourceManager.GetString("butPasswordTemplates", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPaste {
            get {
                return ResourceManager.GetString("butPaste", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPath {
            get {
                return ResourceManager.GetString("butPath", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPaths {
            get {
                return ResourceManager.GetString("butPaths", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPause {
            get {
                return ResourceManager.GetString("butPause", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPersonalConnections {
            get {
                return ResourceManager.GetString("butPersonalConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The key keeps the capital T in "ToolTip", while the tooltip key above uses "Tooltip";
        /// resource lookups are case-sensitive by default, so each key is kept as it stands.
        /// </summary>
        public static string butPersonalConnections_ToolTip {
            get {
                return ResourceManager.GetString("butPersonalConnections_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPhone {
            get {
                return ResourceManager.GetString("butPhone", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPhotoLibrary {
            get {
                return ResourceManager.GetString("butPhotoLibrary", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPixelGrid_ToolTip {
            get {
                return ResourceManager.GetString("butPixelGrid_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The three port-forwarding tooltips are independent keys, and a missing one returns null
        /// rather than the text of a sibling entry.
        /// </summary>
        public static string butPortForwardDelete_ToolTip {
            get {
                return ResourceManager.GetString("butPortForwardDelete_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPortForwardEdit_ToolTip {
            get {
                return ResourceManager.GetString("butPortForwardEdit_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPortForwardNew_ToolTip {
            get {
                return ResourceManager.GetString("butPortForwardNew_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPostpone {
            get {
                return ResourceManager.GetString("butPostpone", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPowerOff {
            get {
                return ResourceManager.GetString("butPowerOff", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPowerOn {
            get {
                return ResourceManager.GetString("butPowerOn", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPreview {
            get {
                return ResourceManager.GetString("butPreview", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPrevious {
            get {
                return ResourceManager.GetString("butPrevious", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPrivacyPolicy {
            get {
                return ResourceManager.GetString("butPrivacyPolicy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butProjectSite {
            get {
                return ResourceManager.GetString("butProjectSite", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butProperties {
            get {
                return ResourceManager.GetString("butProperties", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butProxy {
            get {
                return ResourceManager.GetString("butProxy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butProxySetting {
            get {
                return ResourceManager.GetString("butProxySetting", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butProxyWeb {
            get {
                return ResourceManager.GetString("butProxyWeb", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPush {
            get {
                return ResourceManager.GetString("butPush", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPushToDevice {
            get {
                return ResourceManager.GetString("butPushToDevice", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butPutty {
            get {
                return ResourceManager.GetString("butPutty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butQuickAdd {
            get {
                return ResourceManager.GetString("butQuickAdd", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butQuickConnect {
            get {
                return ResourceManager.GetString("butQuickConnect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butQuit {
            get {
                return ResourceManager.GetString("butQuit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butQuote_ToolTip {
            get {
                return ResourceManager.GetString("butQuote_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Short keys such as this one are still looked up per culture, so a translation may change
        /// the text even when it reads like a fixed protocol name.
        /// </summary>
        public static string butRDP {
            get {
                return ResourceManager.GetString("butRDP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butReadAzureMFAZip {
            get {
                return ResourceManager.GetString("butReadAzureMFAZip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butReboot {
            get {
                return ResourceManager.GetString("butReboot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRefresh {
            get {
                return ResourceManager.GetString("butRefresh", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRefreshGroupInfo_ToolTip {
            get {
                return ResourceManager.GetString("butRefreshGroupInfo_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRefreshKeys {
            get {
                return ResourceManager.GetString("butRefreshKeys", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRefreshProcessList {
            get {
                return ResourceManager.GetString("butRefreshProcessList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRefreshVPN_ToolTip {
            get {
                return ResourceManager.GetString("butRefreshVPN_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRefuse {
            get {
                return ResourceManager.GetString("butRefuse", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRegister {
            get {
                return ResourceManager.GetString("butRegister", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRegisterDatasource {
            get {
                return ResourceManager.GetString("butRegisterDatasource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRegisterDatasource_ToolTip {
            get {
                return ResourceManager.GetString("butRegisterDatasource_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Long keys behave the same as short ones; the length of the displayed text depends only
        /// on the resource entry for the active culture.
        /// </summary>
        public static string butRegisterFingerprintAndCarryOnConnecting {
            get {
                return ResourceManager.GetString("butRegisterFingerprintAndCarryOnConnecting", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRegisterLater {
            get {
                return ResourceManager.GetString("butRegisterLater", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRegisterNow {
            get {
                return ResourceManager.GetString("butRegisterNow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butReInstallAddOn {
            get {
                return ResourceManager.GetString("butReInstallAddOn", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butReject {
            get {
                return ResourceManager.GetString("butReject", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRejectAll {
            get {
                return ResourceManager.GetString("butRejectAll", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRemote_ToolTip {
            get {
                return ResourceManager.GetString("butRemote_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRemoteConnections {
            get {
                return ResourceManager.GetString("butRemoteConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRemoteManagement {
            get {
                return ResourceManager.GetString("butRemoteManagement", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRemoteTools {
            get {
                return ResourceManager.GetString("butRemoteTools", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRemove {
            get {
                return ResourceManager.GetString("butRemove", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRemoveAccess {
            get {
                return ResourceManager.GetString("butRemoveAccess", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRemoveAllKeys {
            get {
                return ResourceManager.GetString("butRemoveAllKeys", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRemoveDomain {
            get {
                return ResourceManager.GetString("butRemoveDomain", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRemoveEquivalentURL {
            get {
                return ResourceManager.GetString("butRemoveEquivalentURL", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRemoveKey {
            get {
                return ResourceManager.GetString("butRemoveKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The spelling of this key is kept as it stands; correcting it here alone would break the
        /// lookup until the resource entry is renamed to match.
        /// </summary>
        public static string butRemovePortFowarding {
            get {
                return ResourceManager.GetString("butRemovePortFowarding", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRename {
            get {
                return ResourceManager.GetString("butRename", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRenameLogin {
            get {
                return ResourceManager.GetString("butRenameLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRenameLogin_ToolTip {
            get {
                return ResourceManager.GetString("butRenameLogin_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRenameSnapshot {
            get {
                return ResourceManager.GetString("butRenameSnapshot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRenewEnterpriseEdition {
            get {
                return ResourceManager.GetString("butRenewEnterpriseEdition", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRenewNow {
            get {
                return ResourceManager.GetString("butRenewNow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butReopenClosedTab {
            get {
                return ResourceManager.GetString("butReopenClosedTab", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRepair {
            get {
                return ResourceManager.GetString("butRepair", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butReplace {
            get {
                return ResourceManager.GetString("butReplace", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butReplaceAll {
            get {
                return ResourceManager.GetString("butReplaceAll", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butReportAbuse {
            get {
                return ResourceManager.GetString("butReportAbuse", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butReportProblemSendLogs {
            get {
                return ResourceManager.GetString("butReportProblemSendLogs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butReports {
            get {
                return ResourceManager.GetString("butReports", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRepositories {
            get {
                return ResourceManager.GetString("butRepositories", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRequestPayment {
            get {
                return ResourceManager.GetString("butRequestPayment", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRequestTrial {
            get {
                return ResourceManager.GetString("butRequestTrial", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butResend {
            get {
                return ResourceManager.GetString("butResend", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butResendCode {
            get {
                return ResourceManager.GetString("butResendCode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butResendEmailValidationCode {
            get {
                return ResourceManager.GetString("butResendEmailValidationCode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The several reset keys are separate entries, so changing the wording of one does not
        /// change the others.
        /// </summary>
        public static string butReset {
            get {
                return ResourceManager.GetString("butReset", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butReset2FA {
            get {
                return ResourceManager.GetString("butReset2FA", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butResetCredentials {
            get {
                return ResourceManager.GetString("butResetCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butResetDefault {
            get {
                return ResourceManager.GetString("butResetDefault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butResetGoogleAuth {
            get {
                return ResourceManager.GetString("butResetGoogleAuth", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butResetPassword {
            get {
                return ResourceManager.GetString("butResetPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butResetToDefault {
            get {
                return ResourceManager.GetString("butResetToDefault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRestartGuest {
            get {
                return ResourceManager.GetString("butRestartGuest", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRestartService {
            get {
                return ResourceManager.GetString("butRestartService", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Like the other tooltips, this one returns null when neither the current culture nor the
        /// neutral resources define the key, so callers that show it should allow for a null value.
        /// </summary>
        public static string butRestoreBackup_ToolTip {
            get {
                return ResourceManager.GetString("butRestoreBackup_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRestoreDefaults {
            get {
                return ResourceManager.GetString("butRestoreDefaults", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRestoreNow {
            get {
                return ResourceManager.GetString("butRestoreNow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRestoreSnapshot {
            get {
                return ResourceManager.GetString("butRestoreSnapshot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butResume {
            get {
                return ResourceManager.GetString("butResume", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butResumeAndRememberServer {
            get {
                return ResourceManager.GetString("butResumeAndRememberServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butResurrectSession {
            get {
                return ResourceManager.GetString("butResurrectSession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The returned string comes straight from the resources, so any wording or placeholders in
        /// it are decided there, and this property does no formatting.
        /// </summary>
        public static string butRetrieveNewRegistrationOnly {
            get {
                return ResourceManager.GetString("butRetrieveNewRegistrationOnly", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRetry {
            get {
                return ResourceManager.GetString("butRetry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butReturnToConnections {
            get {
                return ResourceManager.GetString("butReturnToConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRevert {
            get {
                return ResourceManager.GetString("butRevert", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRoles {
            get {
                return ResourceManager.GetString("butRoles", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butRolesOrUsers {
            get {
                return ResourceManager.GetString("butRolesOrUsers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This is the last property in this part of the class; further keys follow the same
        /// pattern of one static getter per resource entry, each looking up the name it carries.
        /// </summary>
        public static string butRunAsDifferentUser {
            get {
                return ResourceManager.GetString("butRunAsDifferentUser", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
