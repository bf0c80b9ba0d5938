/*
 * Exposes read-only static string properties on the partial UIResources class, each returning the
 * text stored under one fixed key. Every getter forwards to ResourceManager.GetString with its own
 * key literal and the shared resourceCulture field, so all of them rely on those two members being
 * usable before the first read. No property stores anything: each read calls GetString again, so
 * the order in which properties are read makes no difference and no property depends on another.
 */
namespace Daldevel.RemoteDesktopManager.Properties {

public partial class UIResources
{

    /// <summary>
    /// Static and get-only, so callers read UIResources.lblAutomaticallyCloseMessages without an
    /// instance, and the returned text can only change through what ResourceManager or
    /// resourceCulture provide, never by assignment.
    /// </summary>
    public static string lblAutomaticallyCloseMessages {
        get {
            // All accessors pass the same resourceCulture as the second
            // argument, so they all resolve against one shared setting. Passing a different value
            // in a single accessor would make that label disagree with its neighbours.
            return ResourceManager.GetString ("lblAutomaticallyCloseMessages", resourceCulture);
        }
    }

    /// <summary>
    /// The key literal in each getter matches its property name exactly; if a rename changes one
    /// but not the other, the getter asks for a different key and no compiler error points to the
    /// mismatch.
    /// </summary>
    public static string lblAutomaticallyLoadToKeyAgent {
        get {
            // Whatever GetString returns for this key, including its result for an absent entry,
            // goes straight to the caller; no default text or null check is applied here or in any
            // accessor in this class.
            return ResourceManager.GetString ("lblAutomaticallyLoadToKeyAgent", resourceCulture);
        }
    }

    public static string lblAutomaticallyLogOffWhenDisconnecting {
        get {
            return ResourceManager.GetString ("lblAutomaticallyLogOffWhenDisconnecting", resourceCulture);
        }
    }

    public static string lblAutomaticallyOpenTargetConnection {
        get {
            return ResourceManager.GetString ("lblAutomaticallyOpenTargetConnection", resourceCulture);
        }
    }

    /// <summary>
    /// Each accessor is independent, so adding, removing or reordering properties in this class
    /// changes no other label's lookup.
    /// </summary>
    public static string lblAutomaticCheckInAfter {
        get {
            return ResourceManager.GetString ("lblAutomaticCheckInAfter", resourceCulture);
        }
    }

    public static string lblAutomaticEnterAfterCommand {
        get {
            return ResourceManager.GetString ("lblAutomaticEnterAfterCommand", resourceCulture);
        }
    }

    /// <summary>
    /// lblAutomaticRefresh and the lblAutoRefresh accessor further down pass different key strings,
    /// so they resolve to separate entries, and editing the text of one leaves the other as it was.
    /// </summary>
    public static string lblAutomaticRefresh {
        get {
            return ResourceManager.GetString ("lblAutomaticRefresh", resourceCulture);
        }
    }

    /// <summary>
    /// For example, reading lblAutomaticRenewal performs GetString("lblAutomaticRenewal",
    /// resourceCulture) and returns that value unchanged.
    /// </summary>
    public static string lblAutomaticRenewal {
        get {
            return ResourceManager.GetString ("lblAutomaticRenewal", resourceCulture);
        }
    }

    public static string lblAutomaticSignIn {
        get {
            return ResourceManager.GetString ("lblAutomaticSignIn", resourceCulture);
        }
    }

    public static string lblAutomaticSync {
        get {
            return ResourceManager.GetString ("lblAutomaticSync", resourceCulture);
        }
    }

    public static string lblAutomationCmd {
        get {
            return ResourceManager.GetString ("lblAutomationCmd", resourceCulture);
        }
    }

    public static string lblAutomationTitle {
        get {
            return ResourceManager.GetString ("lblAutomationTitle", resourceCulture);
        }
    }

    public static string lblAutomationType {
        get {
            return ResourceManager.GetString ("lblAutomationType", resourceCulture);
        }
    }

    public static string lblAutoReconnect {
        get {
            return ResourceManager.GetString ("lblAutoReconnect", resourceCulture);
        }
    }

    public static string lblAutoRefresh {
        get {
            return ResourceManager.GetString ("lblAutoRefresh", resourceCulture);
        }
    }

    /// <summary>
    /// lblAutoRefreshInterval and lblAutoRefreshOnFileChange share the lblAutoRefresh prefix but
    /// are full keys of their own; the lookup matches the whole string, not a prefix.
    /// </summary>
    public static string lblAutoRefreshInterval {
        get {
            return ResourceManager.GetString ("lblAutoRefreshInterval", resourceCulture);
        }
    }

    public static string lblAutoRefreshOnFileChange {
        get {
            return ResourceManager.GetString ("lblAutoRefreshOnFileChange", resourceCulture);
        }
    }

    public static string lblAutoRegisterSSHFingerprint {
        get {
            return ResourceManager.GetString ("lblAutoRegisterSSHFingerprint", resourceCulture);
        }
    }

    public static string lblAutoSelectQuickConnectText {
        get {
            return ResourceManager.GetString ("lblAutoSelectQuickConnectText", resourceCulture);
        }
    }

    /// <summary>
    /// lblAutostart and lblAutoStartStateService differ in the casing of "start"; each literal is
    /// passed exactly as written, so keep its casing when editing either key.
    /// </summary>
    public static string lblAutostart {
        get {
            return ResourceManager.GetString ("lblAutostart", resourceCulture);
        }
    }

    public static string lblAutoStartStateService {
        get {
            return ResourceManager.GetString ("lblAutoStartStateService", resourceCulture);
        }
    }

    public static string lblAutoSubmit {
        get {
            return ResourceManager.GetString ("lblAutoSubmit", resourceCulture);
        }
    }

    /// <summary>
    /// lblAutoWrap and the three accessors after it (Dos, Off, On) are four unrelated lookups that
    /// only share a prefix; supporting a further variant means adding a fifth property with its own
    /// matching key.
    /// </summary>
    public static string lblAutoWrap {
        get {
            return ResourceManager.GetString ("lblAutoWrap", resourceCulture);
        }
    }

    public static string lblAutoWrapDos {
        get {
            return ResourceManager.GetString ("lblAutoWrapDos", resourceCulture);
        }
    }

    public static string lblAutoWrapOff {
        get {
            return ResourceManager.GetString ("lblAutoWrapOff", resourceCulture);
        }
    }

    public static string lblAutoWrapOn {
        get {
            return ResourceManager.GetString ("lblAutoWrapOn", resourceCulture);
        }
    }

    public static string lblAvailability {
        get {
            return ResourceManager.GetString ("lblAvailability", resourceCulture);
        }
    }

    public static string lblAvailableInDashboard {
        get {
            return ResourceManager.GetString ("lblAvailableInDashboard", resourceCulture);
        }
    }

    /// <summary>
    /// lblAvailablePhysicalMemory and lblAvailableVirtualMemory differ only in their middle word,
    /// so a slip in either literal sends the lookup to a different key rather than failing in an
    /// obvious way.
    /// </summary>
    public static string lblAvailablePhysicalMemory {
        get {
            return ResourceManager.GetString ("lblAvailablePhysicalMemory", resourceCulture);
        }
    }

    public static string lblAvailableVirtualMemory {
        get {
            return ResourceManager.GetString ("lblAvailableVirtualMemory", resourceCulture);
        }
    }

    public static string lblAveragePagesPerMinute {
        get {
            return ResourceManager.GetString ("lblAveragePagesPerMinute", resourceCulture);
        }
    }

    public static string lblAzureMFA {
        get {
            return ResourceManager.GetString ("lblAzureMFA", resourceCulture);
        }
    }

    /// <summary>
    /// The key is kept exactly as lblAzurePricingInformations; changing the spelling here without
    /// changing the stored key would stop the lookup from finding its entry.
    /// </summary>
    public static string lblAzurePricingInformations {
        get {
            return ResourceManager.GetString ("lblAzurePricingInformations", resourceCulture);
        }
    }

    public static string lblAzureRoleId {
        get {
            return ResourceManager.GetString ("lblAzureRoleId", resourceCulture);
        }
    }

    public static string lblBackedUpTheLogsToSpecifiedFile {
        get {
            return ResourceManager.GetString ("lblBackedUpTheLogsToSpecifiedFile", resourceCulture);
        }
    }

    public static string lblBackground {
        get {
            return ResourceManager.GetString ("lblBackground", resourceCulture);
        }
    }

    public static string lblBackgroundColor {
        get {
            return ResourceManager.GetString ("lblBackgroundColor", resourceCulture);
        }
    }

    /// <summary>
    /// lblBackspaceBck and lblBackspaceDel are two separate keys; nothing in this class ties them
    /// together, so keeping them consistent is up to whoever edits their entries.
    /// </summary>
    public static string lblBackspaceBck {
        get {
            return ResourceManager.GetString ("lblBackspaceBck", resourceCulture);
        }
    }

    public static string lblBackspaceDel {
        get {
            return ResourceManager.GetString ("lblBackspaceDel", resourceCulture);
        }
    }

    public static string lblBackspaceKeyMode {
        get {
            return ResourceManager.GetString ("lblBackspaceKeyMode", resourceCulture);
        }
    }

    /// <summary>
    /// lblBackspaceWrap with its Dos, Off and On variants mirrors the lblAutoWrap group above key
    /// for key, yet each of the eight properties resolves on its own.
    /// </summary>
    public static string lblBackspaceWrap {
        get {
            return ResourceManager.GetString ("lblBackspaceWrap", resourceCulture);
        }
    }

    public static string lblBackspaceWrapDos {
        get {
            return ResourceManager.GetString ("lblBackspaceWrapDos", resourceCulture);
        }
    }

    public static string lblBackspaceWrapOff {
        get {
            return ResourceManager.GetString ("lblBackspaceWrapOff", resourceCulture);
        }
    }

    public static string lblBackspaceWrapOn {
        get {
            return ResourceManager.GetString ("lblBackspaceWrapOn", resourceCulture);
        }
    }

    /// <summary>
    /// lblBackup is a prefix of many keys that follow, such as lblBackupFile and lblBackupMode;
    /// because whole keys are matched, each of those needs its own entry and never falls back to
    /// lblBackup's text.
    /// </summary>
    public static string lblBackup {
        get {
            return ResourceManager.GetString ("lblBackup", resourceCulture);
        }
    }

    public static string lblBackupBeforeRestore {
        get {
            return ResourceManager.GetString ("lblBackupBeforeRestore", resourceCulture);
        }
    }

    public static string lblBackupCodes {
        get {
            return ResourceManager.GetString ("lblBackupCodes", resourceCulture);
        }
    }

    public static string lblBackupConfigured {
        get {
            return ResourceManager.GetString ("lblBackupConfigured", resourceCulture);
        }
    }

    public static string lblBackupDeletedLog {
        get {
            return ResourceManager.GetString ("lblBackupDeletedLog", resourceCulture);
        }
    }

    public static string lblBackupFile {
        get {
            return ResourceManager.GetString ("lblBackupFile", resourceCulture);
        }
    }

    public static string lblBackupMode {
        get {
            return ResourceManager.GetString ("lblBackupMode", resourceCulture);
        }
    }

    public static string lblBackupName {
        get {
            return ResourceManager.GetString ("lblBackupName", resourceCulture);
        }
    }

    public static string lblBackupNotes {
        get {
            return ResourceManager.GetString ("lblBackupNotes", resourceCulture);
        }
    }

    public static string lblBackupOldConfigurationFile {
        get {
            return ResourceManager.GetString ("lblBackupOldConfigurationFile", resourceCulture);
        }
    }

    public static string lblBackupsArePending {
        get {
            return ResourceManager.GetString ("lblBackupsArePending", resourceCulture);
        }
    }

    public static string lblBackupServer {
        get {
            return ResourceManager.GetString ("lblBackupServer", resourceCulture);
        }
    }

    public static string lblBackupStartTime {
        get {
            return ResourceManager.GetString ("lblBackupStartTime", resourceCulture);
        }
    }

    /// <summary>
    /// Reading this property twice calls GetString twice; nothing in these accessors stores the
    /// first result, so a caller that needs one fixed value across a long operation should keep the
    /// string it first received.
    /// </summary>
    public static string lblBadKey {
        get {
            return ResourceManager.GetString ("lblBadKey", resourceCulture);
        }
    }

    public static string lblBalanceInfo {
        get {
            return ResourceManager.GetString ("lblBalanceInfo", resourceCulture);
        }
    }

    public static string lblBandwidth {
        get {
            return ResourceManager.GetString ("lblBandwidth", resourceCulture);
        }
    }

    public static string lblBandwidthAutoDetect {
        get {
            return ResourceManager.GetString ("lblBandwidthAutoDetect", resourceCulture);
        }
    }

    public static string lblBankBranch {
        get {
            return ResourceManager.GetString ("lblBankBranch", resourceCulture);
        }
    }

    public static string lblBankLabel {
        get {
            return ResourceManager.GetString ("lblBankLabel", resourceCulture);
        }
    }

    public static string lblBankName {
        get {
            return ResourceManager.GetString ("lblBankName", resourceCulture);
        }
    }

    public static string lblBarcodeUrl {
        get {
            return ResourceManager.GetString ("lblBarcodeUrl", resourceCulture);
        }
    }

    public static string lblBarPinned {
        get {
            return ResourceManager.GetString ("lblBarPinned", resourceCulture);
        }
    }

    public static string lblBase {
        get {
            return ResourceManager.GetString ("lblBase", resourceCulture);
        }
    }

    public static string lblBaseStationName {
        get {
            return ResourceManager.GetString ("lblBaseStationName", resourceCulture);
        }
    }

    public static string lblBaseStationPassword {
        get {
            return ResourceManager.GetString ("lblBaseStationPassword", resourceCulture);
        }
    }

    public static string lblBasicSubscription {
        get {
            return ResourceManager.GetString ("lblBasicSubscription", resourceCulture);
        }
    }

    public static string lblBatchAction {
        get {
            return ResourceManager.GetString ("lblBatchAction", resourceCulture);
        }
    }

    /// <summary>
    /// The key literal here is long, so check it against the property name with care, since a
    /// one-character difference still compiles.
    /// </summary>
    public static string lblBatchAddGroupInHierarchy {
        get {
            return ResourceManager.GetString ("lblBatchAddGroupInHierarchy", resourceCulture);
        }
    }

    public static string lblBatchEdit {
        get {
            return ResourceManager.GetString ("lblBatchEdit", resourceCulture);
        }
    }

    public static string lblBatchEditCredential {
        get {
            return ResourceManager.GetString ("lblBatchEditCredential", resourceCulture);
        }
    }

    public static string lblBatchEditGateway {
        get {
            return ResourceManager.GetString ("lblBatchEditGateway", resourceCulture);
        }
    }

    public static string lblBatchJobName {
        get {
            return ResourceManager.GetString ("lblBatchJobName", resourceCulture);
        }
    }

    /// <summary>
    /// lblBatchOpenWaitInterval returns only text; no number or unit is parsed or checked here, and
    /// any value shown next to it comes from the caller.
    /// </summary>
    public static string lblBatchOpenWaitInterval {
        get {
            return ResourceManager.GetString ("lblBatchOpenWaitInterval", resourceCulture);
        }
    }

    public static string lblBeforeAuthentication {
        get {
            return ResourceManager.GetString ("lblBeforeAuthentication", resourceCulture);
        }
    }

    public static string lblBeforeConnect {
        get {
            return ResourceManager.GetString ("lblBeforeConnect", resourceCulture);
        }
    }

    /// <summary>
    /// The lblBeforeConnection accessors from here down to lblBeforeConnectionWaitForExit form a
    /// run of seven keys sharing one prefix, each looked up on its own with the same
    /// resourceCulture.
    /// </summary>
    public static string lblBeforeConnectionCommandLine {
        get {
            return ResourceManager.GetString ("lblBeforeConnectionCommandLine", resourceCulture);
        }
    }

    public static string lblBeforeConnectionNone {
        get {
            return ResourceManager.GetString ("lblBeforeConnectionNone", resourceCulture);
        }
    }

    public static string lblBeforeConnectionPromptMessage {
        get {
            return ResourceManager.GetString ("lblBeforeConnectionPromptMessage", resourceCulture);
        }
    }

    public static string lblBeforeConnectionRunAsAdmin {
        get {
            return ResourceManager.GetString ("lblBeforeConnectionRunAsAdmin", resourceCulture);
        }
    }

    public static string lblBeforeConnectionRunIn64Bits {
        get {
            return ResourceManager.GetString ("lblBeforeConnectionRunIn64Bits", resourceCulture);
        }
    }

    public static string lblBeforeConnectionScript {
        get {
            return ResourceManager.GetString ("lblBeforeConnectionScript", resourceCulture);
        }
    }

    public static string lblBeforeConnectionUseDefaultWorkingDirectory {
        get {
            return ResourceManager.GetString ("lblBeforeConnectionUseDefaultWorkingDirectory", resourceCulture);
        }
    }

    public static string lblBeforeConnectionWaitForExit {
        get {
            return ResourceManager.GetString ("lblBeforeConnectionWaitForExit", resourceCulture);
        }
    }

    public static string lblBeforeDisconnect {
        get {
            return ResourceManager.GetString ("lblBeforeDisconnect", resourceCulture);
        }
    }

    /// <summary>
    /// lblBeforeDisconnectCommand1 through lblBeforeDisconnectCommand5 are five keys that differ
    /// only in the final digit; there is no indexed lookup, so code wanting the n-th text must name
    /// the matching property, and a sixth would need its own property and key.
    /// </summary>
    public static string lblBeforeDisconnectCommand1 {
        get {
            return ResourceManager.GetString ("lblBeforeDisconnectCommand1", resourceCulture);
        }
    }

    public static string lblBeforeDisconnectCommand2 {
        get {
            return ResourceManager.GetString ("lblBeforeDisconnectCommand2", resourceCulture);
        }
    }

    public static string lblBeforeDisconnectCommand3 {
        get {
            return ResourceManager.GetString ("lblBeforeDisconnectCommand3", resourceCulture);
        }
    }

    public static string lblBeforeDisconnectCommand4 {
        get {
            return ResourceManager.GetString ("lblBeforeDisconnectCommand4", resourceCulture);
        }
    }

    /// <summary>
    /// As the last of the numbered series, this is where a following numbered property would go,
    /// keeping the same pattern of key equal to name.
    /// </summary>
    public static string lblBeforeDisconnectCommand5 {
        get {
            return ResourceManager.GetString ("lblBeforeDisconnectCommand5", resourceCulture);
        }
    }

    /// <summary>
    /// lblBeforeDisconnectVpnCommandEnabled and lblBeforeVpnDisconnectRun place the word Vpn
    /// differently, so copy each literal exactly rather than rebuilding it from its neighbour.
    /// </summary>
    public static string lblBeforeDisconnectVpnCommandEnabled {
        get {
            return ResourceManager.GetString ("lblBeforeDisconnectVpnCommandEnabled", resourceCulture);
        }
    }

    public static string lblBeforeVpnDisconnectRun {
        get {
            return ResourceManager.GetString ("lblBeforeVpnDisconnectRun", resourceCulture);
        }
    }

    public static string lblBeginTheTask {
        get {
            return ResourceManager.GetString ("lblBeginTheTask", resourceCulture);
        }
    }

    public static string lblBell {
        get {
            return ResourceManager.GetString ("lblBell", resourceCulture);
        }
    }

    public static string lblBellBehavior {
        get {
            return ResourceManager.GetString ("lblBellBehavior", resourceCulture);
        }
    }

    public static string lblBeta {
        get {
            return ResourceManager.GetString ("lblBeta", resourceCulture);
        }
    }

    public static string lblBinary {
        get {
            return ResourceManager.GetString ("lblBinary", resourceCulture);
        }
    }

    /// <summary>
    /// lblBios and lblBIOSVersion use different casing for the same letters; both literals are
    /// passed exactly as written, and editing one must not change the other's casing.
    /// </summary>
    public static string lblBios {
        get {
            return ResourceManager.GetString ("lblBios", resourceCulture);
        }
    }

    public static string lblBIOSVersion {
        get {
            return ResourceManager.GetString ("lblBIOSVersion", resourceCulture);
        }
    }

    public static string lblBirthday {
        get {
            return ResourceManager.GetString ("lblBirthday", resourceCulture);
        }
    }

    public static string lblBitmapCaching {
        get {
            return ResourceManager.GetString ("lblBitmapCaching", resourceCulture);
        }
    }

    public static string lblBlack {
        get {
            return ResourceManager.GetString ("lblBlack", resourceCulture);
        }
    }

    /// <summary>
    /// Like its neighbours, this getter only returns text and makes no decision itself; any action
    /// tied to this label happens in the code that reads it.
    /// </summary>
    public static string lblBlackListedLicense {
        get {
            return ResourceManager.GetString ("lblBlackListedLicense", resourceCulture);
        }
    }

    /// <summary>
    /// A new accessor should keep the same shape: a static get-only property whose key literal
    /// equals its name, passed together with resourceCulture so it resolves against the same
    /// setting as the rest of the class.
    /// </summary>
    public static string lblBlade {
        get {
            return ResourceManager.GetString ("lblBlade", resourceCulture);
        }
    }
}
}
