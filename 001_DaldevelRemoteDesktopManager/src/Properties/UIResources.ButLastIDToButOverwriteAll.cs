/*
 * Exposes localized text entries as static read-only string properties of the partial UIResources
 * class. Each property fetches one named entry when it is read, by calling
 * ResourceManager.GetString with its key and the class-wide resourceCulture value. No property
 * stores its result, so every read repeats the lookup and reflects whatever resourceCulture holds
 * at that moment. Because the class is partial, these properties compile into one UIResources type
 * together with its other members. That is how ResourceManager and resourceCulture reach every
 * getter here. The getters never call one another, so each property stands alone and reading one
 * has no effect on any other.
 */
namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        /// <summary>
        /// Each property name matches its lookup key character for character. The key is a string
        /// literal, so renaming the property alone leaves the lookup unchanged. Editing the literal
        /// alone points the property at a different entry.
        /// </summary>
        public static string butLastID {
            get {
                // The result goes straight back with no check or fallback in this getter, so
                // whatever GetString yields for a key with no entry reaches the caller unchanged.
                return ResourceManager.GetString("butLastID", resourceCulture);
            }
        }
        
        /// <summary>
        /// butLastIDPassword is a full key of its own, not butLastID with text appended at run
        /// time; each getter looks up its whole key in a single call.
        /// </summary>
        public static string butLastIDPassword {
            get {
                return ResourceManager.GetString("butLastIDPassword", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys ending in _ToolTip are whole keys in their own right. Reading butLaunch_ToolTip
        /// does one lookup of that exact literal and never combines text from butLaunch or any
        /// other key.
        /// </summary>
        public static string butLaunch_ToolTip {
            get {
                return ResourceManager.GetString("butLaunch_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The properties run in key order ignoring case, which is why butLaunch_ToolTip comes
        /// before butLaunchProfiler. After lowercasing, '_' (code 95) sorts before 'p' (code 112),
        /// even though by raw code points 'P' (80) would sort first.
        /// </summary>
        public static string butLaunchProfiler {
            get {
                return ResourceManager.GetString("butLaunchProfiler", resourceCulture);
            }
        }
        
        public static string butLicense {
            // resourceCulture is read on every get. If code changes it between two reads of
            // butLicense, the second read returns the entry for the new culture with no reset
            // needed here.
            get {
                return ResourceManager.GetString("butLicense", resourceCulture);
            }
        }
        
        public static string butLink_ToolTip {
            get {
                return ResourceManager.GetString("butLink_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// butLinkDevice and butLinkGroup share a prefix, but each is looked up on its own.
        /// Removing or renaming one entry affects only the property that names it.
        /// </summary>
        public static string butLinkDevice {
            get {
                return ResourceManager.GetString("butLinkDevice", resourceCulture);
            }
        }
        
        public static string butLinkGroup {
            get {
                return ResourceManager.GetString("butLinkGroup", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every property here, butLoad has only a getter. Its text can change only through
        /// the resources that ResourceManager reads or through resourceCulture, never by assignment
        /// from calling code.
        /// </summary>
        public static string butLoad {
            get {
                return ResourceManager.GetString("butLoad", resourceCulture);
            }
        }
        
        /// <summary>
        /// butLoadFromDisk and butLoadFromInventory follow butLoad because a key that is a prefix
        /// of another sorts first in this ordering.
        /// </summary>
        public static string butLoadFromDisk {
            get {
                return ResourceManager.GetString("butLoadFromDisk", resourceCulture);
            }
        }
        
        public static string butLoadFromInventory {
            get {
                return ResourceManager.GetString("butLoadFromInventory", resourceCulture);
            }
        }
        
        public static string butLoadInventory {
            get {
                return ResourceManager.GetString("butLoadInventory", resourceCulture);
            }
        }
        
        public static string butLoadPrivateKey {
            get {
                return ResourceManager.GetString("butLoadPrivateKey", resourceCulture);
            }
        }
        
        public static string butLock {
            get {
                return ResourceManager.GetString("butLock", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are case-sensitive literals here. butLockDataSource must appear in the resources
        /// with exactly this casing to be found by the lookup as written.
        /// </summary>
        public static string butLockDataSource {
            get {
                return ResourceManager.GetString("butLockDataSource", resourceCulture);
            }
        }
        
        public static string butLogging {
            get {
                return ResourceManager.GetString("butLogging", resourceCulture);
            }
        }
        
        /// <summary>
        /// butLogin precedes butLogOff because, ignoring case, the keys first differ at their
        /// seventh character, where 'i' (105) sorts before 'o' (111).
        /// </summary>
        public static string butLogin {
            get {
                return ResourceManager.GetString("butLogin", resourceCulture);
            }
        }
        
        public static string butLogOff {
            get {
                return ResourceManager.GetString("butLogOff", resourceCulture);
            }
        }
        
        /// <summary>
        /// butLogOffAll is looked up separately from butLogOff. Its text is never built by
        /// appending anything to the butLogOff result.
        /// </summary>
        public static string butLogOffAll {
            get {
                return ResourceManager.GetString("butLogOffAll", resourceCulture);
            }
        }
        
        public static string butLogs {
            get {
                return ResourceManager.GetString("butLogs", resourceCulture);
            }
        }
        
        /// <summary>
        /// butLogs and butLogs_ToolTip are fetched by two independent calls. An absent _ToolTip
        /// entry changes only what this property returns and leaves butLogs untouched.
        /// </summary>
        public static string butLogs_ToolTip {
            get {
                return ResourceManager.GetString("butLogs_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Short keys such as butMac are used exactly as written, and the getter adds nothing to
        /// the text it returns.
        /// </summary>
        public static string butMac {
            get {
                return ResourceManager.GetString("butMac", resourceCulture);
            }
        }
        
        /// <summary>
        /// Static access means callers create no UIResources instance. Every property shares the
        /// same ResourceManager and resourceCulture for the whole type.
        /// </summary>
        public static string butManage {
            get {
                return ResourceManager.GetString("butManage", resourceCulture);
            }
        }
        
        public static string butManageCache {
            get {
                return ResourceManager.GetString("butManageCache", resourceCulture);
            }
        }
        
        public static string butManageCertificate {
            get {
                return ResourceManager.GetString("butManageCertificate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Long keys cost no more than short ones here beyond the lookup itself; the getter passes
        /// the literal through unmodified.
        /// </summary>
        public static string butManageDocumentationTemplates {
            get {
                return ResourceManager.GetString("butManageDocumentationTemplates", resourceCulture);
            }
        }
        
        public static string butManageEncryptionKeys {
            get {
                return ResourceManager.GetString("butManageEncryptionKeys", resourceCulture);
            }
        }
        
        public static string butManageImages_ToolTip {
            get {
                return ResourceManager.GetString("butManageImages_ToolTip", resourceCulture);
            }
        }
        
        public static string butManagePages_ToolTip {
            get {
                return ResourceManager.GetString("butManagePages_ToolTip", resourceCulture);
            }
        }
        
        public static string butManagePassword {
            get {
                return ResourceManager.GetString("butManagePassword", resourceCulture);
            }
        }
        
        public static string butManageSQLiteFile {
            get {
                return ResourceManager.GetString("butManageSQLiteFile", resourceCulture);
            }
        }
        
        public static string butManualInstallation {
            get {
                return ResourceManager.GetString("butManualInstallation", resourceCulture);
            }
        }
        
        public static string butMarkComplete_ToolTip {
            get {
                return ResourceManager.GetString("butMarkComplete_ToolTip", resourceCulture);
            }
        }
        
        public static string butMembership {
            get {
                return ResourceManager.GetString("butMembership", resourceCulture);
            }
        }
        
        /// <summary>
        /// butMore, butMoreBackupInformation, butMoreInfo, butMoreInformation and butMoreSettings
        /// are five distinct keys. butMoreInfo sorts before butMoreInformation because it is a
        /// prefix of that key.
        /// </summary>
        public static string butMore {
            get {
                return ResourceManager.GetString("butMore", resourceCulture);
            }
        }
        
        public static string butMoreBackupInformation {
            get {
                return ResourceManager.GetString("butMoreBackupInformation", resourceCulture);
            }
        }
        
        public static string butMoreInfo {
            get {
                return ResourceManager.GetString("butMoreInfo", resourceCulture);
            }
        }
        
        public static string butMoreInformation {
            get {
                return ResourceManager.GetString("butMoreInformation", resourceCulture);
            }
        }
        
        public static string butMoreSettings {
            get {
                return ResourceManager.GetString("butMoreSettings", resourceCulture);
            }
        }
        
        public static string butMoveDown {
            get {
                return ResourceManager.GetString("butMoveDown", resourceCulture);
            }
        }
        
        public static string butMoveUp {
            get {
                return ResourceManager.GetString("butMoveUp", resourceCulture);
            }
        }
        
        /// <summary>
        /// butMRUConnections follows butMoveUp only when case is ignored. Lowercased 'r' (114)
        /// comes after 'o' (111), while raw uppercase 'R' (82) would have placed it before.
        /// </summary>
        public static string butMRUConnections {
            get {
                return ResourceManager.GetString("butMRUConnections", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tooltip key is paired with butMRUConnections only by name. The code links them in no
        /// other way, so each key must exist for its own property to find text.
        /// </summary>
        public static string butMRUConnections_ToolTip {
            get {
                return ResourceManager.GetString("butMRUConnections_ToolTip", resourceCulture);
            }
        }
        
        public static string butMRUDataEntries {
            get {
                return ResourceManager.GetString("butMRUDataEntries", resourceCulture);
            }
        }
        
        public static string butMRUDataEntries_ToolTip {
            get {
                return ResourceManager.GetString("butMRUDataEntries_ToolTip", resourceCulture);
            }
        }
        
        public static string butName {
            get {
                return ResourceManager.GetString("butName", resourceCulture);
            }
        }
        
        public static string butNavBar {
            get {
                return ResourceManager.GetString("butNavBar", resourceCulture);
            }
        }
        
        public static string butNavigateToConnection {
            get {
                return ResourceManager.GetString("butNavigateToConnection", resourceCulture);
            }
        }
        
        public static string butNavigateToWebSite {
            get {
                return ResourceManager.GetString("butNavigateToWebSite", resourceCulture);
            }
        }
        
        public static string butNavigateUrl {
            get {
                return ResourceManager.GetString("butNavigateUrl", resourceCulture);
            }
        }
        
        public static string butNavigation {
            get {
                return ResourceManager.GetString("butNavigation", resourceCulture);
            }
        }
        
        /// <summary>
        /// _Hint works as a key suffix the same way _ToolTip does. butNavigation_Hint is fetched as
        /// one literal key and has no link in code to butNavigation.
        /// </summary>
        public static string butNavigation_Hint {
            get {
                return ResourceManager.GetString("butNavigation_Hint", resourceCulture);
            }
        }
        
        public static string butNetworkingSettings {
            get {
                return ResourceManager.GetString("butNetworkingSettings", resourceCulture);
            }
        }
        
        /// <summary>
        /// butNew heads a run of butNew* keys because a key that is a prefix of another sorts first
        /// in this order.
        /// </summary>
        public static string butNew {
            get {
                return ResourceManager.GetString("butNew", resourceCulture);
            }
        }
        
        public static string butNewAccount {
            get {
                return ResourceManager.GetString("butNewAccount", resourceCulture);
            }
        }
        
        public static string butNewAction {
            get {
                return ResourceManager.GetString("butNewAction", resourceCulture);
            }
        }
        
        public static string butNewDataSource {
            get {
                return ResourceManager.GetString("butNewDataSource", resourceCulture);
            }
        }
        
        public static string butNewDirectory {
            get {
                return ResourceManager.GetString("butNewDirectory", resourceCulture);
            }
        }
        
        public static string butNewEntry {
            get {
                return ResourceManager.GetString("butNewEntry", resourceCulture);
            }
        }
        
        public static string butNewFolder {
            get {
                return ResourceManager.GetString("butNewFolder", resourceCulture);
            }
        }
        
        public static string butNewGroup {
            get {
                return ResourceManager.GetString("butNewGroup", resourceCulture);
            }
        }
        
        public static string butNewMailingList {
            get {
                return ResourceManager.GetString("butNewMailingList", resourceCulture);
            }
        }
        
        public static string butNewPage_ToolTip {
            get {
                return ResourceManager.GetString("butNewPage_ToolTip", resourceCulture);
            }
        }
        
        public static string butNewSubConnection {
            get {
                return ResourceManager.GetString("butNewSubConnection", resourceCulture);
            }
        }
        
        public static string butNewTrigger {
            get {
                return ResourceManager.GetString("butNewTrigger", resourceCulture);
            }
        }
        
        public static string butNewUser {
            get {
                return ResourceManager.GetString("butNewUser", resourceCulture);
            }
        }
        
        public static string butNext {
            get {
                return ResourceManager.GetString("butNext", resourceCulture);
            }
        }
        
        public static string butNo {
            get {
                return ResourceManager.GetString("butNo", resourceCulture);
            }
        }
        
        /// <summary>
        /// butNoMasterKey, butNone and butNoPassword show the case-insensitive order. After the
        /// shared "butno" they continue with 'm', 'n' and 'p', so butNone sits between the other
        /// two despite its lowercase 'n'.
        /// </summary>
        public static string butNoMasterKey {
            get {
                return ResourceManager.GetString("butNoMasterKey", resourceCulture);
            }
        }
        
        public static string butNone {
            get {
                return ResourceManager.GetString("butNone", resourceCulture);
            }
        }
        
        public static string butNoPassword {
            get {
                return ResourceManager.GetString("butNoPassword", resourceCulture);
            }
        }
        
        public static string butNoSelection {
            get {
                return ResourceManager.GetString("butNoSelection", resourceCulture);
            }
        }
        
        public static string butNotification {
            get {
                return ResourceManager.GetString("butNotification", resourceCulture);
            }
        }
        
        /// <summary>
        /// butNoToAll is its own key rather than a combination of butNo with other text, so its
        /// wording can differ freely in each culture.
        /// </summary>
        public static string butNoToAll {
            get {
                return ResourceManager.GetString("butNoToAll", resourceCulture);
            }
        }
        
        public static string butNumberedList_ToolTip {
            get {
                return ResourceManager.GetString("butNumberedList_ToolTip", resourceCulture);
            }
        }
        
        public static string butOffline {
            get {
                return ResourceManager.GetString("butOffline", resourceCulture);
            }
        }
        
        public static string butOk {
            get {
                return ResourceManager.GetString("butOk", resourceCulture);
            }
        }
        
        /// <summary>
        /// butOkAndTrust is fetched independently of butOk. Neither result is derived from the
        /// other, and either entry can be present without the other.
        /// </summary>
        public static string butOkAndTrust {
            get {
                return ResourceManager.GetString("butOkAndTrust", resourceCulture);
            }
        }
        
        public static string butOneDriveDeveloperHelp {
            get {
                return ResourceManager.GetString("butOneDriveDeveloperHelp", resourceCulture);
            }
        }
        
        public static string butOneDriveOnlineHelp {
            get {
                return ResourceManager.GetString("butOneDriveOnlineHelp", resourceCulture);
            }
        }
        
        public static string butOnline {
            get {
                return ResourceManager.GetString("butOnline", resourceCulture);
            }
        }
        
        public static string butOpen {
            get {
                return ResourceManager.GetString("butOpen", resourceCulture);
            }
        }
        
        public static string butOpenApplicationFolder {
            get {
                return ResourceManager.GetString("butOpenApplicationFolder", resourceCulture);
            }
        }
        
        public static string butOpenCredentialManager {
            get {
                return ResourceManager.GetString("butOpenCredentialManager", resourceCulture);
            }
        }
        
        public static string butOpenDictionary {
            get {
                return ResourceManager.GetString("butOpenDictionary", resourceCulture);
            }
        }
        
        public static string butOpenDirectly_ToolTip {
            get {
                return ResourceManager.GetString("butOpenDirectly_ToolTip", resourceCulture);
            }
        }
        
        public static string butOpenedConnections {
            get {
                return ResourceManager.GetString("butOpenedConnections", resourceCulture);
            }
        }
        
        public static string butOpenedConnections_ToolTip {
            get {
                return ResourceManager.GetString("butOpenedConnections_ToolTip", resourceCulture);
            }
        }
        
        public static string butOpenedTabbedSessions {
            get {
                return ResourceManager.GetString("butOpenedTabbedSessions", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read performs a fresh lookup, so code that reads butOpenEmbedded repeatedly in a
        /// loop repeats the GetString call every time. No value is kept between reads.
        /// </summary>
        public static string butOpenEmbedded {
            get {
                return ResourceManager.GetString("butOpenEmbedded", resourceCulture);
            }
        }
        
        public static string butOpenExtensionManager {
            get {
                return ResourceManager.GetString("butOpenExtensionManager", resourceCulture);
            }
        }
        
        public static string butOpenFolder {
            get {
                return ResourceManager.GetString("butOpenFolder", resourceCulture);
            }
        }
        
        public static string butOpenInFinder {
            get {
                return ResourceManager.GetString("butOpenInFinder", resourceCulture);
            }
        }
        
        /// <summary>
        /// butOpenInGallery and butOpeningOrder share the lowercased prefix "butopening". They
        /// split at the next character, 'a' (97) before 'o' (111), and butOpenInWindowsExplorer
        /// follows because 'w' comes after 'g'.
        /// </summary>
        public static string butOpenInGallery {
            get {
                return ResourceManager.GetString("butOpenInGallery", resourceCulture);
            }
        }
        
        public static string butOpeningOrder {
            get {
                return ResourceManager.GetString("butOpeningOrder", resourceCulture);
            }
        }
        
        public static string butOpenInWindowsExplorer {
            get {
                return ResourceManager.GetString("butOpenInWindowsExplorer", resourceCulture);
            }
        }
        
        public static string butOpenKeePassPasswordSafe {
            get {
                return ResourceManager.GetString("butOpenKeePassPasswordSafe", resourceCulture);
            }
        }
        
        public static string butOpenPasswordVaultManager {
            get {
                return ResourceManager.GetString("butOpenPasswordVaultManager", resourceCulture);
            }
        }
        
        public static string butOpenToPath {
            get {
                return ResourceManager.GetString("butOpenToPath", resourceCulture);
            }
        }
        
        public static string butOpenWebsite {
            get {
                return ResourceManager.GetString("butOpenWebsite", resourceCulture);
            }
        }
        
        public static string butOptimize {
            get {
                return ResourceManager.GetString("butOptimize", resourceCulture);
            }
        }
        
        public static string butOption_ToolTip {
            get {
                return ResourceManager.GetString("butOption_ToolTip", resourceCulture);
            }
        }
        
        public static string butOptions {
            get {
                return ResourceManager.GetString("butOptions", resourceCulture);
            }
        }
        
        public static string butOtherConnections {
            get {
                return ResourceManager.GetString("butOtherConnections", resourceCulture);
            }
        }
        
        public static string butOthers {
            get {
                return ResourceManager.GetString("butOthers", resourceCulture);
            }
        }
        
        /// <summary>
        /// butOTPSettings follows butOthers when case is ignored. The lowercased keys first differ
        /// at "otp" against "oth", and 'p' (112) sorts after 'h' (104).
        /// </summary>
        public static string butOTPSettings {
            get {
                return ResourceManager.GetString("butOTPSettings", resourceCulture);
            }
        }
        
        /// <summary>
        /// butOverride, butOverwrite and butOverwriteAll are three separate keys. A missing entry
        /// for one does not change what the other two return.
        /// </summary>
        public static string butOverride {
            get {
                return ResourceManager.GetString("butOverride", resourceCulture);
            }
        }
        
        public static string butOverwrite {
            get {
                return ResourceManager.GetString("butOverwrite", resourceCulture);
            }
        }
        
        /// <summary>
        /// butOverwriteAll is the last key in this run. Like butOverwrite, it uses the
        /// resourceCulture value current at the moment of the call, so two reads under different
        /// cultures can return different text for the same key.
        /// </summary>
        public static string butOverwriteAll {
            get {
                return ResourceManager.GetString("butOverwriteAll", resourceCulture);
            }
        }
    }
}
