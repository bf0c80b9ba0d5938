/*
 * Supplies user-interface captions and tooltip texts as static string properties. Each getter
 * passes one fixed key, together with the class member resourceCulture, to
 * ResourceManager.GetString and returns the result to the caller unchanged. No getter keeps any
 * state of its own. The only inputs they share are ResourceManager and resourceCulture, so every
 * read reflects whatever those hold at the moment of the call. There is no required call order:
 * any property can be read at any time, and reading one has no effect on another.
 */
namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        /// <summary>
        /// Each getter looks the caption up on every read and does not cache it, so changing the
        /// culture field resourceCulture takes effect on the next read without
        /// rebuilding anything.
        /// </summary>
        public static string butDefaultFont {
            get {
                // The string literal here is the whole lookup key, and it matches the property
                // name character for character. Renaming the property without touching the literal
                // still fetches the same entry. Editing only the literal points the property at a
                // different entry, or at none.
                return ResourceManager.GetString("butDefaultFont", resourceCulture);
            }
        }
        
        /// <summary>
        /// Being static, this and every other caption is read straight off the class, for example
        /// UIResources.butDefaultProcessName, with no instance created first.
        /// </summary>
        public static string butDefaultProcessName {
            get {
                return ResourceManager.GetString("butDefaultProcessName", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key ends in "_Tooltip" with a lower-case t, while other hint keys use "_ToolTip".
        /// The literal is sent exactly as written. Bringing the casing in line here without doing
        /// the same in the resource entry would make the getter ask for a key that was not there
        /// before.
        /// </summary>
        public static string butDefaultTypeTemplate_Tooltip {
            get {
                return ResourceManager.GetString("butDefaultTypeTemplate_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// This generic delete caption is its own entry, separate from the more specific delete
        /// keys that follow. No getter builds its text from another, so changing this text leaves
        /// butDeleteAction, butDeleteAll and the rest as they were.
        /// </summary>
        public static string butDelete {
            get {
                return ResourceManager.GetString("butDelete", resourceCulture);
            }
        }
        
        public static string butDeleteAction {
            get {
                return ResourceManager.GetString("butDeleteAction", resourceCulture);
            }
        }
        
        public static string butDeleteAlias {
            get {
                return ResourceManager.GetString("butDeleteAlias", resourceCulture);
            }
        }
        
        public static string butDeleteAll {
            get {
                return ResourceManager.GetString("butDeleteAll", resourceCulture);
            }
        }
        
        public static string butDeleteAttachment {
            get {
                return ResourceManager.GetString("butDeleteAttachment", resourceCulture);
            }
        }
        
        /// <summary>
        /// A _ToolTip getter returns only the hint text. A control that shows both a caption and a
        /// hint needs two reads, one for each key.
        /// </summary>
        public static string butDeleteBackup_ToolTip {
            get {
                return ResourceManager.GetString("butDeleteBackup_ToolTip", resourceCulture);
            }
        }
        
        public static string butDeleteChild_ToolTip {
            get {
                return ResourceManager.GetString("butDeleteChild_ToolTip", resourceCulture);
            }
        }
        
        public static string butDeleteConnection {
            get {
                return ResourceManager.GetString("butDeleteConnection", resourceCulture);
            }
        }
        
        public static string butDeleteDataSource {
            get {
                return ResourceManager.GetString("butDeleteDataSource", resourceCulture);
            }
        }
        
        public static string butDeleteHostedService_ToolTip {
            get {
                return ResourceManager.GetString("butDeleteHostedService_ToolTip", resourceCulture);
            }
        }
        
        public static string butDeleteKey {
            get {
                return ResourceManager.GetString("butDeleteKey", resourceCulture);
            }
        }
        
        public static string butDeleteLRedirection {
            get {
                return ResourceManager.GetString("butDeleteLRedirection", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and butDeleteAll, below, are separate entries with their own texts. Neither
        /// property refers to the other, so each wording can be changed on its own.
        /// </summary>
        public static string butDeleteOnlyThisEntry {
            get {
                return ResourceManager.GetString("butDeleteOnlyThisEntry", resourceCulture);
            }
        }
        
        public static string butDeletePackage {
            get {
                return ResourceManager.GetString("butDeletePackage", resourceCulture);
            }
        }
        
        public static string butDeleteRedirection {
            get {
                return ResourceManager.GetString("butDeleteRedirection", resourceCulture);
            }
        }
        
        public static string butDeleteRemoteApp {
            get {
                return ResourceManager.GetString("butDeleteRemoteApp", resourceCulture);
            }
        }
        
        public static string butDeleteRepository_ToolTip {
            get {
                return ResourceManager.GetString("butDeleteRepository_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup matches the whole key exactly, so a shared prefix gives no fallback. A
        /// request for "butDeleteRepositoryAndTransferSessionsTo" never returns this entry's text,
        /// and this request never returns the text stored for "butDeleteRepository_ToolTip".
        /// </summary>
        public static string butDeleteRepositoryAndSessions {
            get {
                return ResourceManager.GetString("butDeleteRepositoryAndSessions", resourceCulture);
            }
        }
        
        public static string butDeleteRepositoryAndTransferSessionsTo {
            get {
                return ResourceManager.GetString("butDeleteRepositoryAndTransferSessionsTo", resourceCulture);
            }
        }
        
        public static string butDeleteShare {
            get {
                return ResourceManager.GetString("butDeleteShare", resourceCulture);
            }
        }
        
        public static string butDeleteSnapshot {
            get {
                return ResourceManager.GetString("butDeleteSnapshot", resourceCulture);
            }
        }
        
        /// <summary>
        /// butDeleteAll and butDeleteThemAll are two distinct keys whose only link is the shared
        /// start of their names. Whichever property a caller reads decides which stored text
        /// appears.
        /// </summary>
        public static string butDeleteThemAll {
            get {
                return ResourceManager.GetString("butDeleteThemAll", resourceCulture);
            }
        }
        
        public static string butDeleteTrigger {
            get {
                return ResourceManager.GetString("butDeleteTrigger", resourceCulture);
            }
        }
        
        public static string butDeleteUser {
            get {
                return ResourceManager.GetString("butDeleteUser", resourceCulture);
            }
        }
        
        public static string butDeploy {
            get {
                return ResourceManager.GetString("butDeploy", resourceCulture);
            }
        }
        
        public static string butDescription {
            get {
                return ResourceManager.GetString("butDescription", resourceCulture);
            }
        }
        
        public static string butDetails {
            get {
                return ResourceManager.GetString("butDetails", resourceCulture);
            }
        }
        
        public static string butDiagnostic {
            get {
                return ResourceManager.GetString("butDiagnostic", resourceCulture);
            }
        }
        
        public static string butDisable {
            get {
                return ResourceManager.GetString("butDisable", resourceCulture);
            }
        }
        
        public static string butDisableAll {
            get {
                return ResourceManager.GetString("butDisableAll", resourceCulture);
            }
        }
        
        public static string butDisableUser {
            get {
                return ResourceManager.GetString("butDisableUser", resourceCulture);
            }
        }
        
        public static string butDisconnect {
            get {
                return ResourceManager.GetString("butDisconnect", resourceCulture);
            }
        }
        
        public static string butDisconnectAll {
            get {
                return ResourceManager.GetString("butDisconnectAll", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the caption half of a caption-and-hint pair; butDisconnectVPN_ToolTip, next,
        /// holds the hint. The two are looked up independently, so a missing hint entry does not
        /// change the caption, and a missing caption entry does not change the hint.
        /// </summary>
        public static string butDisconnectVPN {
            get {
                return ResourceManager.GetString("butDisconnectVPN", resourceCulture);
            }
        }
        
        public static string butDisconnectVPN_ToolTip {
            get {
                return ResourceManager.GetString("butDisconnectVPN_ToolTip", resourceCulture);
            }
        }
        
        public static string butDiscover {
            get {
                return ResourceManager.GetString("butDiscover", resourceCulture);
            }
        }
        
        public static string butDiscoverMAC {
            get {
                return ResourceManager.GetString("butDiscoverMAC", resourceCulture);
            }
        }
        
        public static string butDock {
            get {
                return ResourceManager.GetString("butDock", resourceCulture);
            }
        }
        
        public static string butDocumentationStyleSheet {
            get {
                return ResourceManager.GetString("butDocumentationStyleSheet", resourceCulture);
            }
        }
        
        public static string butDocumentConnections {
            get {
                return ResourceManager.GetString("butDocumentConnections", resourceCulture);
            }
        }
        
        public static string butDone {
            get {
                return ResourceManager.GetString("butDone", resourceCulture);
            }
        }
        
        public static string butDoNotSendReport {
            get {
                return ResourceManager.GetString("butDoNotSendReport", resourceCulture);
            }
        }
        
        public static string butDontAskForUpdate {
            get {
                return ResourceManager.GetString("butDontAskForUpdate", resourceCulture);
            }
        }
        
        public static string butDontConfigure {
            get {
                return ResourceManager.GetString("butDontConfigure", resourceCulture);
            }
        }
        
        public static string butDontSend {
            get {
                return ResourceManager.GetString("butDontSend", resourceCulture);
            }
        }
        
        public static string butDownload {
            get {
                return ResourceManager.GetString("butDownload", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal keeps the property name's spelling exactly. Any correction to the name has
        /// to be made to the literal and to the resource entry together, or the lookup key stops
        /// matching the entry.
        /// </summary>
        public static string butDownloadBinairies {
            get {
                return ResourceManager.GetString("butDownloadBinairies", resourceCulture);
            }
        }
        
        public static string butDownloadClient {
            get {
                return ResourceManager.GetString("butDownloadClient", resourceCulture);
            }
        }
        
        public static string butDownloadEXE {
            get {
                return ResourceManager.GetString("butDownloadEXE", resourceCulture);
            }
        }
        
        public static string butDownloadFreeEdition {
            get {
                return ResourceManager.GetString("butDownloadFreeEdition", resourceCulture);
            }
        }
        
        public static string butDownloadFromWebsite {
            get {
                return ResourceManager.GetString("butDownloadFromWebsite", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has a capital L, unlike the neighbouring Download keys. The literal copies that
        /// casing, so it follows this property's own name, not the pattern of the names around it.
        /// </summary>
        public static string butDownLoadMSI {
            get {
                return ResourceManager.GetString("butDownLoadMSI", resourceCulture);
            }
        }
        
        public static string butDownloadPreviousVersion {
            get {
                return ResourceManager.GetString("butDownloadPreviousVersion", resourceCulture);
            }
        }
        
        public static string butDownloadSources {
            get {
                return ResourceManager.GetString("butDownloadSources", resourceCulture);
            }
        }
        
        public static string butDownloadZip {
            get {
                return ResourceManager.GetString("butDownloadZip", resourceCulture);
            }
        }
        
        public static string butDriverLicense {
            get {
                return ResourceManager.GetString("butDriverLicense", resourceCulture);
            }
        }
        
        public static string butDuoGeneralSettings {
            get {
                return ResourceManager.GetString("butDuoGeneralSettings", resourceCulture);
            }
        }
        
        public static string butDuoPush {
            get {
                return ResourceManager.GetString("butDuoPush", resourceCulture);
            }
        }
        
        public static string butDuplicateDataSource {
            get {
                return ResourceManager.GetString("butDuplicateDataSource", resourceCulture);
            }
        }
        
        /// <summary>
        /// Whatever GetString yields is handed back without a null check or a default text. Callers
        /// that display the value directly get exactly what the lookup produced for "butEdit".
        /// </summary>
        public static string butEdit {
            get {
                return ResourceManager.GetString("butEdit", resourceCulture);
            }
        }
        
        public static string butEditAccount {
            get {
                return ResourceManager.GetString("butEditAccount", resourceCulture);
            }
        }
        
        public static string butEditAction {
            get {
                return ResourceManager.GetString("butEditAction", resourceCulture);
            }
        }
        
        public static string butEditBackupNote_ToolTip {
            get {
                return ResourceManager.GetString("butEditBackupNote_ToolTip", resourceCulture);
            }
        }
        
        public static string butEditDataSource {
            get {
                return ResourceManager.GetString("butEditDataSource", resourceCulture);
            }
        }
        
        public static string butEditDefaultTemplate_ToolTip {
            get {
                return ResourceManager.GetString("butEditDefaultTemplate_ToolTip", resourceCulture);
            }
        }
        
        public static string butEditExpirationDate {
            get {
                return ResourceManager.GetString("butEditExpirationDate", resourceCulture);
            }
        }
        
        public static string butEditGeneralSettings {
            get {
                return ResourceManager.GetString("butEditGeneralSettings", resourceCulture);
            }
        }
        
        public static string butEditLicense {
            get {
                return ResourceManager.GetString("butEditLicense", resourceCulture);
            }
        }
        
        public static string butEditLocalPassword {
            get {
                return ResourceManager.GetString("butEditLocalPassword", resourceCulture);
            }
        }
        
        public static string butEditPassword {
            get {
                return ResourceManager.GetString("butEditPassword", resourceCulture);
            }
        }
        
        public static string butEditRemoteApp_ToolTip {
            get {
                return ResourceManager.GetString("butEditRemoteApp_ToolTip", resourceCulture);
            }
        }
        
        public static string butEditSecurityConfiguration {
            get {
                return ResourceManager.GetString("butEditSecurityConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        /// The singular and plural wordings are separate entries, and neither getter looks at how
        /// many items are selected. With one group selected, the caller has to read this property;
        /// with three, it has to read butEditSelectedGroups.
        /// </summary>
        public static string butEditSelectedGroup {
            get {
                return ResourceManager.GetString("butEditSelectedGroup", resourceCulture);
            }
        }
        
        public static string butEditSelectedGroups {
            get {
                return ResourceManager.GetString("butEditSelectedGroups", resourceCulture);
            }
        }
        
        public static string butEditSelectedRole {
            get {
                return ResourceManager.GetString("butEditSelectedRole", resourceCulture);
            }
        }
        
        public static string butEditStyleSheet {
            get {
                return ResourceManager.GetString("butEditStyleSheet", resourceCulture);
            }
        }
        
        public static string butEditTodo_ToolTip {
            get {
                return ResourceManager.GetString("butEditTodo_ToolTip", resourceCulture);
            }
        }
        
        public static string butEditTrigger {
            get {
                return ResourceManager.GetString("butEditTrigger", resourceCulture);
            }
        }
        
        public static string butEditUserInterface {
            get {
                return ResourceManager.GetString("butEditUserInterface", resourceCulture);
            }
        }
        
        public static string butEmail {
            get {
                return ResourceManager.GetString("butEmail", resourceCulture);
            }
        }
        
        public static string butEmailContact {
            get {
                return ResourceManager.GetString("butEmailContact", resourceCulture);
            }
        }
        
        public static string butEmailDiagnostic {
            get {
                return ResourceManager.GetString("butEmailDiagnostic", resourceCulture);
            }
        }
        
        public static string butEmailSchema {
            get {
                return ResourceManager.GetString("butEmailSchema", resourceCulture);
            }
        }
        
        /// <summary>
        /// This and the other hint keys return the same string type as the button captions. Nothing
        /// in the getter distinguishes a hint from a caption except the key name it passes.
        /// </summary>
        public static string butEmailSupport_ToolTip {
            get {
                return ResourceManager.GetString("butEmailSupport_ToolTip", resourceCulture);
            }
        }
        
        public static string butEmbeddedCredentialEntry {
            get {
                return ResourceManager.GetString("butEmbeddedCredentialEntry", resourceCulture);
            }
        }
        
        public static string butEnable {
            get {
                return ResourceManager.GetString("butEnable", resourceCulture);
            }
        }
        
        public static string butEnableUser {
            get {
                return ResourceManager.GetString("butEnableUser", resourceCulture);
            }
        }
        
        public static string butEndProcess {
            get {
                return ResourceManager.GetString("butEndProcess", resourceCulture);
            }
        }
        
        public static string butEnroll {
            get {
                return ResourceManager.GetString("butEnroll", resourceCulture);
            }
        }
        
        public static string butEnterCredentials {
            get {
                return ResourceManager.GetString("butEnterCredentials", resourceCulture);
            }
        }
        
        public static string butEnterEnterpriseSerial {
            get {
                return ResourceManager.GetString("butEnterEnterpriseSerial", resourceCulture);
            }
        }
        
        /// <summary>
        /// The entering caption and butExitFullscreen are separate keys, and neither property
        /// tracks which mode is active. A control that swaps its label on each toggle has to read
        /// the other property every time, and each read triggers a fresh lookup.
        /// </summary>
        public static string butEnterFullscreen {
            get {
                return ResourceManager.GetString("butEnterFullscreen", resourceCulture);
            }
        }
        
        public static string butEnterSerial {
            get {
                return ResourceManager.GetString("butEnterSerial", resourceCulture);
            }
        }
        
        public static string butEnterSubscriptionKey {
            get {
                return ResourceManager.GetString("butEnterSubscriptionKey", resourceCulture);
            }
        }
        
        public static string butEntityDownload_ToolTip {
            get {
                return ResourceManager.GetString("butEntityDownload_ToolTip", resourceCulture);
            }
        }
        
        public static string butEventLogging {
            get {
                return ResourceManager.GetString("butEventLogging", resourceCulture);
            }
        }
        
        public static string butExecQuery {
            get {
                return ResourceManager.GetString("butExecQuery", resourceCulture);
            }
        }
        
        /// <summary>
        /// butExecute, butExecuteInCurrentTab and butExecuteInPreviousWindow each pass their own
        /// full key. The longer keys do not inherit or append to this one's text.
        /// </summary>
        public static string butExecute {
            get {
                return ResourceManager.GetString("butExecute", resourceCulture);
            }
        }
        
        public static string butExecuteInCurrentTab {
            get {
                return ResourceManager.GetString("butExecuteInCurrentTab", resourceCulture);
            }
        }
        
        public static string butExecuteInPreviousWindow {
            get {
                return ResourceManager.GetString("butExecuteInPreviousWindow", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text is returned as stored. If the stored text needs a target name filled in,
        /// inserting it is up to the caller, since this getter applies no formatting.
        /// </summary>
        public static string butExecuteScriptAgainst {
            get {
                return ResourceManager.GetString("butExecuteScriptAgainst", resourceCulture);
            }
        }
        
        public static string butExitFullscreen {
            get {
                return ResourceManager.GetString("butExitFullscreen", resourceCulture);
            }
        }
        
        public static string butExpandAll {
            get {
                return ResourceManager.GetString("butExpandAll", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two expired-and-expiring getters differ only in their last word. Each reads its own
        /// entry, and a change to the connections text does not affect the warranties text.
        /// </summary>
        public static string butExpiredAndExpiringConnections {
            get {
                return ResourceManager.GetString("butExpiredAndExpiringConnections", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with every getter above, an unchanged resourceCulture and an unchanged entry give the
        /// same text on repeated reads. Only a change to one of those inputs changes what comes
        /// back.
        /// </summary>
        public static string butExpiredAndExpiringWarranties {
            get {
                return ResourceManager.GetString("butExpiredAndExpiringWarranties", resourceCulture);
            }
        }
    }
}
