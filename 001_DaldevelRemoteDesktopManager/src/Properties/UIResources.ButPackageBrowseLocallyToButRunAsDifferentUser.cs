/*
 * Serves localized button and tooltip captions as static read-only properties, each of which looks
 * up one fixed key through the class's shared ResourceManager and resourceCulture members. Nothing
 * is cached or stored by these getters, so every read is a new lookup and the text returned
 * follows the culture in effect at that moment. The key passed to GetString is the property's own
 * name written as a string literal, so a property and its resource entry are paired only by
 * matching spelling.
 */
namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {

        /// <summary>
        /// Reading this property does the lookup again each time, so a caller that keeps the
        /// returned string will go on showing the old language after a culture change until it
        /// reads the property again.
        /// </summary>
        public static string butPackageBrowseLocally {
            get {
                // The lookup is by exact name. ResourceManager compares keys case-sensitively
                // unless its IgnoreCase flag is set, so the literal here and the entry name in the
                // resource file must change together. If only one of them is renamed, the call
                // falls through to null.
                return ResourceManager.GetString("butPackageBrowseLocally", resourceCulture);
            }
        }
        
        public static string butPackageBrowseStorage {
            get {
                return ResourceManager.GetString("butPackageBrowseStorage", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every accessor in this class, this getter is static, so a caller needs no
        /// UIResources instance. The only inputs to the lookup are the key literal and the current
        /// value of resourceCulture.
        /// </summary>
        public static string butPassportNumber {
            get {
                return ResourceManager.GetString("butPassportNumber", resourceCulture);
            }
        }
        
        public static string butPasswordComplexity {
            get {
                return ResourceManager.GetString("butPasswordComplexity", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key ends in "_Tooltip" with a lower-case t, while most other keys here use
        /// "_ToolTip". The resource entry must carry this exact casing for the case-sensitive
        /// lookup to find it.
        /// </summary>
        public static string butPasswordComplexity_Tooltip {
            // When resourceCulture is null, GetString uses the calling thread's CurrentUICulture.
            // When it holds a culture, the lookup tries that culture first, then its parent
            // cultures, and finally the neutral resources. For example, with fr-CA set, the order
            // is fr-CA, then fr, then neutral.
            get {
                return ResourceManager.GetString("butPasswordComplexity_Tooltip", resourceCulture);
            }
        }
        
        public static string butPasswordPolicy {
            get {
                return ResourceManager.GetString("butPasswordPolicy", resourceCulture);
            }
        }
        
        public static string butPasswordTemplate_Tooltip {
            get {
                return ResourceManager.GetString("butPasswordTemplate_Tooltip", resourceCulture);
            }
        }
        
        public static string butPasswordTemplates {
            get {
                return ResourceManager.GetString("butPasswordTemplates", resourceCulture);
            }
        }
        
        /// <summary>
        /// If no culture in the fallback chain has this key, GetString returns null instead of
        /// throwing. Code that assigns the result straight to a control's text therefore gets null
        /// rather than an error.
        /// </summary>
        public static string butPaste {
            get {
                return ResourceManager.GetString("butPaste", resourceCulture);
            }
        }
        
        public static string butPath {
            get {
                return ResourceManager.GetString("butPath", resourceCulture);
            }
        }
        
        public static string butPaths {
            get {
                return ResourceManager.GetString("butPaths", resourceCulture);
            }
        }
        
        public static string butPause {
            get {
                return ResourceManager.GetString("butPause", resourceCulture);
            }
        }
        
        public static string butPersonalConnections {
            get {
                return ResourceManager.GetString("butPersonalConnections", resourceCulture);
            }
        }
        
        /// <summary>
        /// This tooltip text is a separate entry from butPersonalConnections, so each localized
        /// resource file needs both keys. Translating one leaves the other falling back on its own
        /// to the parent or neutral text.
        /// </summary>
        public static string butPersonalConnections_ToolTip {
            // GetString throws MissingManifestResourceException only when no usable resource set
            // can be found at all, not even the neutral one. A single missing key yields null, as
            // described above.
            get {
                return ResourceManager.GetString("butPersonalConnections_ToolTip", resourceCulture);
            }
        }
        
        public static string butPhone {
            get {
                return ResourceManager.GetString("butPhone", resourceCulture);
            }
        }
        
        public static string butPhotoLibrary {
            get {
                return ResourceManager.GetString("butPhotoLibrary", resourceCulture);
            }
        }
        
        /// <summary>
        /// Tooltip accessors work exactly like caption accessors: the suffix is only part of the
        /// key string and has no special meaning to ResourceManager.
        /// </summary>
        public static string butPixelGrid_ToolTip {
            get {
                return ResourceManager.GetString("butPixelGrid_ToolTip", resourceCulture);
            }
        }
        
        public static string butPortForwardDelete_ToolTip {
            get {
                return ResourceManager.GetString("butPortForwardDelete_ToolTip", resourceCulture);
            }
        }
        
        public static string butPortForwardEdit_ToolTip {
            get {
                return ResourceManager.GetString("butPortForwardEdit_ToolTip", resourceCulture);
            }
        }
        
        public static string butPortForwardNew_ToolTip {
            get {
                return ResourceManager.GetString("butPortForwardNew_ToolTip", resourceCulture);
            }
        }
        
        public static string butPostpone {
            get {
                return ResourceManager.GetString("butPostpone", resourceCulture);
            }
        }
        
        public static string butPowerOff {
            get {
                return ResourceManager.GetString("butPowerOff", resourceCulture);
            }
        }
        
        public static string butPowerOn {
            get {
                return ResourceManager.GetString("butPowerOn", resourceCulture);
            }
        }
        
        public static string butPreview {
            get {
                return ResourceManager.GetString("butPreview", resourceCulture);
            }
        }
        
        public static string butPrevious {
            get {
                return ResourceManager.GetString("butPrevious", resourceCulture);
            }
        }
        
        public static string butPrivacyPolicy {
            get {
                return ResourceManager.GetString("butPrivacyPolicy", resourceCulture);
            }
        }
        
        public static string butProjectSite {
            get {
                return ResourceManager.GetString("butProjectSite", resourceCulture);
            }
        }
        
        public static string butProperties {
            get {
                return ResourceManager.GetString("butProperties", resourceCulture);
            }
        }
        
        public static string butProxy {
            get {
                return ResourceManager.GetString("butProxy", resourceCulture);
            }
        }
        
        public static string butProxySetting {
            get {
                return ResourceManager.GetString("butProxySetting", resourceCulture);
            }
        }
        
        public static string butProxyWeb {
            get {
                return ResourceManager.GetString("butProxyWeb", resourceCulture);
            }
        }
        
        /// <summary>
        /// butPush and butPushToDevice are unrelated keys despite sharing a prefix. Lookup never
        /// matches by prefix, so each one resolves only to the entry whose full name equals its
        /// literal.
        /// </summary>
        public static string butPush {
            get {
                return ResourceManager.GetString("butPush", resourceCulture);
            }
        }
        
        public static string butPushToDevice {
            get {
                return ResourceManager.GetString("butPushToDevice", resourceCulture);
            }
        }
        
        public static string butPutty {
            get {
                return ResourceManager.GetString("butPutty", resourceCulture);
            }
        }
        
        public static string butQuickAdd {
            get {
                return ResourceManager.GetString("butQuickAdd", resourceCulture);
            }
        }
        
        public static string butQuickConnect {
            get {
                return ResourceManager.GetString("butQuickConnect", resourceCulture);
            }
        }
        
        public static string butQuit {
            get {
                return ResourceManager.GetString("butQuit", resourceCulture);
            }
        }
        
        public static string butQuote_ToolTip {
            get {
                return ResourceManager.GetString("butQuote_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text that is the same in every language still goes through the culture lookup. A
        /// localized file can override it, and if no localized file does, the neutral value is
        /// used.
        /// </summary>
        public static string butRDP {
            get {
                return ResourceManager.GetString("butRDP", resourceCulture);
            }
        }
        
        public static string butReadAzureMFAZip {
            get {
                return ResourceManager.GetString("butReadAzureMFAZip", resourceCulture);
            }
        }
        
        public static string butReboot {
            get {
                return ResourceManager.GetString("butReboot", resourceCulture);
            }
        }
        
        public static string butRefresh {
            get {
                return ResourceManager.GetString("butRefresh", resourceCulture);
            }
        }
        
        public static string butRefreshGroupInfo_ToolTip {
            get {
                return ResourceManager.GetString("butRefreshGroupInfo_ToolTip", resourceCulture);
            }
        }
        
        public static string butRefreshKeys {
            get {
                return ResourceManager.GetString("butRefreshKeys", resourceCulture);
            }
        }
        
        public static string butRefreshProcessList {
            get {
                return ResourceManager.GetString("butRefreshProcessList", resourceCulture);
            }
        }
        
        public static string butRefreshVPN_ToolTip {
            get {
                return ResourceManager.GetString("butRefreshVPN_ToolTip", resourceCulture);
            }
        }
        
        public static string butRefuse {
            get {
                return ResourceManager.GetString("butRefuse", resourceCulture);
            }
        }
        
        public static string butRegister {
            get {
                return ResourceManager.GetString("butRegister", resourceCulture);
            }
        }
        
        public static string butRegisterDatasource {
            get {
                return ResourceManager.GetString("butRegisterDatasource", resourceCulture);
            }
        }
        
        public static string butRegisterDatasource_ToolTip {
            get {
                return ResourceManager.GetString("butRegisterDatasource_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key length has no effect on the lookup; this long literal is matched as a whole string
        /// just like the short ones.
        /// </summary>
        public static string butRegisterFingerprintAndCarryOnConnecting {
            get {
                return ResourceManager.GetString("butRegisterFingerprintAndCarryOnConnecting", resourceCulture);
            }
        }
        
        public static string butRegisterLater {
            get {
                return ResourceManager.GetString("butRegisterLater", resourceCulture);
            }
        }
        
        public static string butRegisterNow {
            get {
                return ResourceManager.GetString("butRegisterNow", resourceCulture);
            }
        }
        
        public static string butReInstallAddOn {
            get {
                return ResourceManager.GetString("butReInstallAddOn", resourceCulture);
            }
        }
        
        public static string butReject {
            get {
                return ResourceManager.GetString("butReject", resourceCulture);
            }
        }
        
        public static string butRejectAll {
            get {
                return ResourceManager.GetString("butRejectAll", resourceCulture);
            }
        }
        
        public static string butRemote_ToolTip {
            get {
                return ResourceManager.GetString("butRemote_ToolTip", resourceCulture);
            }
        }
        
        public static string butRemoteConnections {
            get {
                return ResourceManager.GetString("butRemoteConnections", resourceCulture);
            }
        }
        
        public static string butRemoteManagement {
            get {
                return ResourceManager.GetString("butRemoteManagement", resourceCulture);
            }
        }
        
        public static string butRemoteTools {
            get {
                return ResourceManager.GetString("butRemoteTools", resourceCulture);
            }
        }
        
        public static string butRemove {
            get {
                return ResourceManager.GetString("butRemove", resourceCulture);
            }
        }
        
        public static string butRemoveAccess {
            get {
                return ResourceManager.GetString("butRemoveAccess", resourceCulture);
            }
        }
        
        public static string butRemoveAllKeys {
            get {
                return ResourceManager.GetString("butRemoveAllKeys", resourceCulture);
            }
        }
        
        public static string butRemoveDomain {
            get {
                return ResourceManager.GetString("butRemoveDomain", resourceCulture);
            }
        }
        
        public static string butRemoveEquivalentURL {
            get {
                return ResourceManager.GetString("butRemoveEquivalentURL", resourceCulture);
            }
        }
        
        public static string butRemoveKey {
            get {
                return ResourceManager.GetString("butRemoveKey", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name and the key are the same literal. Renaming the property here does not
        /// rename the resource entry, and the entry is found only by this literal, so both would
        /// have to change together.
        /// </summary>
        public static string butRemovePortFowarding {
            // Because every getter passes resourceCulture at call time, swapping that member
            // affects this and every other accessor on their next read, with no per-property state
            // to reset.
            get {
                return ResourceManager.GetString("butRemovePortFowarding", resourceCulture);
            }
        }
        
        public static string butRename {
            get {
                return ResourceManager.GetString("butRename", resourceCulture);
            }
        }
        
        public static string butRenameLogin {
            get {
                return ResourceManager.GetString("butRenameLogin", resourceCulture);
            }
        }
        
        public static string butRenameLogin_ToolTip {
            get {
                return ResourceManager.GetString("butRenameLogin_ToolTip", resourceCulture);
            }
        }
        
        public static string butRenameSnapshot {
            get {
                return ResourceManager.GetString("butRenameSnapshot", resourceCulture);
            }
        }
        
        public static string butRenewEnterpriseEdition {
            get {
                return ResourceManager.GetString("butRenewEnterpriseEdition", resourceCulture);
            }
        }
        
        public static string butRenewNow {
            get {
                return ResourceManager.GetString("butRenewNow", resourceCulture);
            }
        }
        
        public static string butReopenClosedTab {
            get {
                return ResourceManager.GetString("butReopenClosedTab", resourceCulture);
            }
        }
        
        public static string butRepair {
            get {
                return ResourceManager.GetString("butRepair", resourceCulture);
            }
        }
        
        public static string butReplace {
            get {
                return ResourceManager.GetString("butReplace", resourceCulture);
            }
        }
        
        /// <summary>
        /// butReplace and butReplaceAll resolve independently. If a localized file supplies only
        /// one of them, the other can appear in the neutral language next to it in the same dialog.
        /// </summary>
        public static string butReplaceAll {
            get {
                return ResourceManager.GetString("butReplaceAll", resourceCulture);
            }
        }
        
        public static string butReportAbuse {
            get {
                return ResourceManager.GetString("butReportAbuse", resourceCulture);
            }
        }
        
        public static string butReportProblemSendLogs {
            get {
                return ResourceManager.GetString("butReportProblemSendLogs", resourceCulture);
            }
        }
        
        public static string butReports {
            get {
                return ResourceManager.GetString("butReports", resourceCulture);
            }
        }
        
        public static string butRepositories {
            get {
                return ResourceManager.GetString("butRepositories", resourceCulture);
            }
        }
        
        public static string butRequestPayment {
            get {
                return ResourceManager.GetString("butRequestPayment", resourceCulture);
            }
        }
        
        public static string butRequestTrial {
            get {
                return ResourceManager.GetString("butRequestTrial", resourceCulture);
            }
        }
        
        public static string butResend {
            get {
                return ResourceManager.GetString("butResend", resourceCulture);
            }
        }
        
        public static string butResendCode {
            get {
                return ResourceManager.GetString("butResendCode", resourceCulture);
            }
        }
        
        public static string butResendEmailValidationCode {
            get {
                return ResourceManager.GetString("butResendEmailValidationCode", resourceCulture);
            }
        }
        
        public static string butReset {
            get {
                return ResourceManager.GetString("butReset", resourceCulture);
            }
        }
        
        /// <summary>
        /// Digits in a key are ordinary characters for the lookup, so "butReset2FA" must appear
        /// with the same digits and casing in each resource file.
        /// </summary>
        public static string butReset2FA {
            get {
                return ResourceManager.GetString("butReset2FA", resourceCulture);
            }
        }
        
        public static string butResetCredentials {
            get {
                return ResourceManager.GetString("butResetCredentials", resourceCulture);
            }
        }
        
        public static string butResetDefault {
            get {
                return ResourceManager.GetString("butResetDefault", resourceCulture);
            }
        }
        
        /// <summary>
        /// The result can differ between two reads in the same session if resourceCulture or the
        /// thread's UI culture changes in between, since no value is remembered from the first
        /// read.
        /// </summary>
        public static string butResetGoogleAuth {
            get {
                return ResourceManager.GetString("butResetGoogleAuth", resourceCulture);
            }
        }
        
        public static string butResetPassword {
            get {
                return ResourceManager.GetString("butResetPassword", resourceCulture);
            }
        }
        
        public static string butResetToDefault {
            get {
                return ResourceManager.GetString("butResetToDefault", resourceCulture);
            }
        }
        
        public static string butRestartGuest {
            get {
                return ResourceManager.GetString("butRestartGuest", resourceCulture);
            }
        }
        
        public static string butRestartService {
            get {
                return ResourceManager.GetString("butRestartService", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other tooltip keys, this entry is looked up only when the tooltip text is
        /// requested. A missing translation shows up as fallback text or null at that point, not
        /// when the class is first used.
        /// </summary>
        public static string butRestoreBackup_ToolTip {
            get {
                return ResourceManager.GetString("butRestoreBackup_ToolTip", resourceCulture);
            }
        }
        
        public static string butRestoreDefaults {
            get {
                return ResourceManager.GetString("butRestoreDefaults", resourceCulture);
            }
        }
        
        public static string butRestoreNow {
            get {
                return ResourceManager.GetString("butRestoreNow", resourceCulture);
            }
        }
        
        public static string butRestoreSnapshot {
            get {
                return ResourceManager.GetString("butRestoreSnapshot", resourceCulture);
            }
        }
        
        public static string butResume {
            get {
                return ResourceManager.GetString("butResume", resourceCulture);
            }
        }
        
        public static string butResumeAndRememberServer {
            get {
                return ResourceManager.GetString("butResumeAndRememberServer", resourceCulture);
            }
        }
        
        /// <summary>
        /// The name passed to GetString is what selects the entry; the property name itself plays
        /// no part at run time. Only the literal needs to match the resource file.
        /// </summary>
        public static string butResurrectSession {
            get {
                return ResourceManager.GetString("butResurrectSession", resourceCulture);
            }
        }
        
        public static string butRetrieveNewRegistrationOnly {
            get {
                return ResourceManager.GetString("butRetrieveNewRegistrationOnly", resourceCulture);
            }
        }
        
        public static string butRetry {
            get {
                return ResourceManager.GetString("butRetry", resourceCulture);
            }
        }
        
        public static string butReturnToConnections {
            get {
                return ResourceManager.GetString("butReturnToConnections", resourceCulture);
            }
        }
        
        public static string butRevert {
            get {
                return ResourceManager.GetString("butRevert", resourceCulture);
            }
        }
        
        public static string butRoles {
            get {
                return ResourceManager.GetString("butRoles", resourceCulture);
            }
        }
        
        public static string butRolesOrUsers {
            get {
                return ResourceManager.GetString("butRolesOrUsers", resourceCulture);
            }
        }
        
        /// <summary>
        /// Callers that build menus from several of these properties get each string from its own
        /// lookup, so mixed-language results are possible when some keys exist in a culture and
        /// others do not.
        /// </summary>
        public static string butRunAsDifferentUser {
            // The returned string is used exactly as stored in the resource entry. No formatting
            // or placeholder substitution happens here, so any format arguments are the caller's
            // job.
            get {
                return ResourceManager.GetString("butRunAsDifferentUser", resourceCulture);
            }
        }
    }
}
