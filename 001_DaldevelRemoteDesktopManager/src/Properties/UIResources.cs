namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        /// <summary>
        /// Each getter looks the caption up on every read and does not cache it, so changing the
        /// culture field ceca07e7ac59101e2796a1d8092a7cd7d takes effect on the next read without
        /// rebuilding anything.
        /// </summary>
        public static string butDefaultFont {
            get {
                // ResourceManager.GetString returns null, not an exception, when no resource set
                // up the fallback chain holds this key. Callers that assign the result straight to
                // a view may then show an empty caption.
                return ResourceManager.GetString("butDefaultFont", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDefaultProcessName {
            get {
                return ResourceManager.GetString("butDefaultProcessName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The key ends in "_Tooltip" with a lower-case t. Other keys, such as
        /// butDeleteBackup_ToolTip, use "_ToolTip". Lookups are case-sensitive unless IgnoreCase is
        /// set, so each literal must keep its own casing.
        /// </summary>
        public static string butDefaultTypeTemplate_Tooltip {
            get {
                return ResourceManager.GetString("butDefaultTypeTemplate_Tooltip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDelete {
            get {
                return ResourceManager.GetString("butDelete", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDeleteAction {
            get {
                return ResourceManager.GetString("butDeleteAction", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDeleteAlias {
            get {
                return ResourceManager.GetString("butDeleteAlias", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDeleteAll {
            get {
                return ResourceManager.GetString("butDeleteAll", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDeleteAttachment {
            get {
                return ResourceManager.GetString("butDeleteAttachment", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The "_ToolTip" suffix marks text meant for a hover hint rather than a button face. It is
        /// a separate key, so a button and its tooltip can be translated apart.
        /// </summary>
        public static string butDeleteBackup_ToolTip {
            get {
                return ResourceManager.GetString("butDeleteBackup_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDeleteChild_ToolTip {
            get {
                return ResourceManager.GetString("butDeleteChild_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDeleteConnection {
            get {
                return ResourceManager.GetString("butDeleteConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDeleteDataSource {
            get {
                return ResourceManager.GetString("butDeleteDataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDeleteHostedService_ToolTip {
            get {
                return ResourceManager.GetString("butDeleteHostedService_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDeleteKey {
            get {
                return ResourceManager.GetString("butDeleteKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This key differs from butDeleteRedirection by one letter, so the two resolve to separate
        /// entries and can carry different text.
        /// </summary>
        public static string butDeleteLRedirection {
            get {
                return ResourceManager.GetString("butDeleteLRedirection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDeleteOnlyThisEntry {
            get {
                return ResourceManager.GetString("butDeleteOnlyThisEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDeletePackage {
            get {
                return ResourceManager.GetString("butDeletePackage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDeleteRedirection {
            get {
                return ResourceManager.GetString("butDeleteRedirection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDeleteRemoteApp {
            get {
                return ResourceManager.GetString("butDeleteRemoteApp", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDeleteRepository_ToolTip {
            get {
                return ResourceManager.GetString("butDeleteRepository_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This caption and butDeleteRepositoryAndTransferSessionsTo are two separate keys. Merging
        /// them into one would give both actions the same caption.
        /// </summary>
        public static string butDeleteRepositoryAndSessions {
            get {
                return ResourceManager.GetString("butDeleteRepositoryAndSessions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// A caption ending in "To" may be joined with a target name by the caller. Any translation
        /// has to read correctly when text follows it.
        /// </summary>
        public static string butDeleteRepositoryAndTransferSessionsTo {
            get {
                return ResourceManager.GetString("butDeleteRepositoryAndTransferSessionsTo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDeleteShare {
            get {
                return ResourceManager.GetString("butDeleteShare", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDeleteSnapshot {
            get {
                return ResourceManager.GetString("butDeleteSnapshot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDeleteThemAll {
            get {
                return ResourceManager.GetString("butDeleteThemAll", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDeleteTrigger {
            get {
                return ResourceManager.GetString("butDeleteTrigger", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDeleteUser {
            get {
                return ResourceManager.GetString("butDeleteUser", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDeploy {
            get {
                return ResourceManager.GetString("butDeploy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDescription {
            get {
                return ResourceManager.GetString("butDescription", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDetails {
            get {
                return ResourceManager.GetString("butDetails", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDiagnostic {
            get {
                return ResourceManager.GetString("butDiagnostic", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDisable {
            get {
                return ResourceManager.GetString("butDisable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDisableAll {
            get {
                return ResourceManager.GetString("butDisableAll", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDisableUser {
            get {
                return ResourceManager.GetString("butDisableUser", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDisconnect {
            get {
                return ResourceManager.GetString("butDisconnect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDisconnectAll {
            get {
                return ResourceManager.GetString("butDisconnectAll", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDisconnectVPN {
            get {
                return ResourceManager.GetString("butDisconnectVPN", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This key shares its stem with butDisconnectVPN, but the lookups are independent. A
        /// culture may supply one and not the other, and the missing one falls back on its own.
        /// </summary>
        public static string butDisconnectVPN_ToolTip {
            get {
                return ResourceManager.GetString("butDisconnectVPN_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDiscover {
            get {
                return ResourceManager.GetString("butDiscover", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDiscoverMAC {
            get {
                return ResourceManager.GetString("butDiscoverMAC", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDock {
            get {
                return ResourceManager.GetString("butDock", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDocumentationStyleSheet {
            get {
                return ResourceManager.GetString("butDocumentationStyleSheet", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDocumentConnections {
            get {
                return ResourceManager.GetString("butDocumentConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDone {
            get {
                return ResourceManager.GetString("butDone", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDoNotSendReport {
            get {
                return ResourceManager.GetString("butDoNotSendReport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDontAskForUpdate {
            get {
                return ResourceManager.GetString("butDontAskForUpdate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDontConfigure {
            get {
                return ResourceManager.GetString("butDontConfigure", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDontSend {
            get {
                return ResourceManager.GetString("butDontSend", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDownload {
            get {
                return ResourceManager.GetString("butDownload", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The literal must stay spelled exactly as it is in the resource store. Correcting it here
        /// alone would make the lookup miss and return null.
        /// </summary>
        public static string butDownloadBinairies {
            get {
                return ResourceManager.GetString("butDownloadBinairies", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDownloadClient {
            get {
                return ResourceManager.GetString("butDownloadClient", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDownloadEXE {
            get {
                return ResourceManager.GetString("butDownloadEXE", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDownloadFreeEdition {
            get {
                return ResourceManager.GetString("butDownloadFreeEdition", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDownloadFromWebsite {
            get {
                return ResourceManager.GetString("butDownloadFromWebsite", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The capital L in "DownLoad" is part of the key. Changing the case alone breaks the match
        /// under a case-sensitive lookup.
        /// </summary>
        public static string butDownLoadMSI {
            get {
                return ResourceManager.GetString("butDownLoadMSI", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDownloadPreviousVersion {
            get {
                return ResourceManager.GetString("butDownloadPreviousVersion", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDownloadSources {
            get {
                return ResourceManager.GetString("butDownloadSources", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDownloadZip {
            get {
                return ResourceManager.GetString("butDownloadZip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDriverLicense {
            get {
                return ResourceManager.GetString("butDriverLicense", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This key and butDuoPush are separate entries, so one can be localized without the other.
        /// </summary>
        public static string butDuoGeneralSettings {
            get {
                return ResourceManager.GetString("butDuoGeneralSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDuoPush {
            get {
                return ResourceManager.GetString("butDuoPush", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butDuplicateDataSource {
            get {
                return ResourceManager.GetString("butDuplicateDataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEdit {
            get {
                return ResourceManager.GetString("butEdit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEditAccount {
            get {
                return ResourceManager.GetString("butEditAccount", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEditAction {
            get {
                return ResourceManager.GetString("butEditAction", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEditBackupNote_ToolTip {
            get {
                return ResourceManager.GetString("butEditBackupNote_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEditDataSource {
            get {
                return ResourceManager.GetString("butEditDataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEditDefaultTemplate_ToolTip {
            get {
                return ResourceManager.GetString("butEditDefaultTemplate_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEditExpirationDate {
            get {
                return ResourceManager.GetString("butEditExpirationDate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEditGeneralSettings {
            get {
                return ResourceManager.GetString("butEditGeneralSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEditLicense {
            get {
                return ResourceManager.GetString("butEditLicense", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEditLocalPassword {
            get {
                return ResourceManager.GetString("butEditLocalPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEditPassword {
            get {
                return ResourceManager.GetString("butEditPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEditRemoteApp_ToolTip {
            get {
                return ResourceManager.GetString("butEditRemoteApp_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEditSecurityConfiguration {
            get {
                return ResourceManager.GetString("butEditSecurityConfiguration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEditSelectedGroup {
            get {
                return ResourceManager.GetString("butEditSelectedGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The singular and plural forms, butEditSelectedGroup and butEditSelectedGroups, are
        /// distinct keys. The caller picks one, and this class does no pluralization.
        /// </summary>
        public static string butEditSelectedGroups {
            get {
                return ResourceManager.GetString("butEditSelectedGroups", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEditSelectedRole {
            get {
                return ResourceManager.GetString("butEditSelectedRole", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEditStyleSheet {
            get {
                return ResourceManager.GetString("butEditStyleSheet", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEditTodo_ToolTip {
            get {
                return ResourceManager.GetString("butEditTodo_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEditTrigger {
            get {
                return ResourceManager.GetString("butEditTrigger", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEditUserInterface {
            get {
                return ResourceManager.GetString("butEditUserInterface", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEmail {
            get {
                return ResourceManager.GetString("butEmail", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEmailContact {
            get {
                return ResourceManager.GetString("butEmailContact", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEmailDiagnostic {
            get {
                return ResourceManager.GetString("butEmailDiagnostic", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEmailSchema {
            get {
                return ResourceManager.GetString("butEmailSchema", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The only lookup input besides the key is the culture field. Nothing here formats or
        /// substitutes values, so any placeholders in the stored text are left for the caller to
        /// fill.
        /// </summary>
        public static string butEmailSupport_ToolTip {
            get {
                return ResourceManager.GetString("butEmailSupport_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEmbeddedCredentialEntry {
            get {
                return ResourceManager.GetString("butEmbeddedCredentialEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEnable {
            get {
                return ResourceManager.GetString("butEnable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEnableUser {
            get {
                return ResourceManager.GetString("butEnableUser", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEndProcess {
            get {
                return ResourceManager.GetString("butEndProcess", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEnroll {
            get {
                return ResourceManager.GetString("butEnroll", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEnterCredentials {
            get {
                return ResourceManager.GetString("butEnterCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEnterEnterpriseSerial {
            get {
                return ResourceManager.GetString("butEnterEnterpriseSerial", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This caption and butExitFullscreen are read separately. A caller that toggles between
        /// them has to re-read the property after each change of state.
        /// </summary>
        public static string butEnterFullscreen {
            get {
                return ResourceManager.GetString("butEnterFullscreen", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEnterSerial {
            get {
                return ResourceManager.GetString("butEnterSerial", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEnterSubscriptionKey {
            get {
                return ResourceManager.GetString("butEnterSubscriptionKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEntityDownload_ToolTip {
            get {
                return ResourceManager.GetString("butEntityDownload_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butEventLogging {
            get {
                return ResourceManager.GetString("butEventLogging", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExecQuery {
            get {
                return ResourceManager.GetString("butExecQuery", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExecute {
            get {
                return ResourceManager.GetString("butExecute", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExecuteInCurrentTab {
            get {
                return ResourceManager.GetString("butExecuteInCurrentTab", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExecuteInPreviousWindow {
            get {
                return ResourceManager.GetString("butExecuteInPreviousWindow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExecuteScriptAgainst {
            get {
                return ResourceManager.GetString("butExecuteScriptAgainst", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExitFullscreen {
            get {
                return ResourceManager.GetString("butExitFullscreen", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExpandAll {
            get {
                return ResourceManager.GetString("butExpandAll", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Each property is static and has no setter. A caption can only be changed by editing the
        /// resource store, never at run time through this class.
        /// </summary>
        public static string butExpiredAndExpiringConnections {
            get {
                return ResourceManager.GetString("butExpiredAndExpiringConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExpiredAndExpiringWarranties {
            get {
                return ResourceManager.GetString("butExpiredAndExpiringWarranties", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
