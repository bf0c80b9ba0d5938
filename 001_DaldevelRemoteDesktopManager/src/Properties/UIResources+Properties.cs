namespace Daldevel.RemoteDesktopManager.Properties {

public partial class UIResources
{

    /// <summary>
    /// Every accessor below looks its text up again on each read and keeps nothing, so a culture
    /// change is reflected on the next read. The key string must match the resource entry name
    /// exactly. If the entry is missing from every culture, GetString returns null rather than
    /// throwing, so callers can get null here.
    /// </summary>
    public static string lblAutomaticallyCloseMessages {
        get {
            // All accessors pass the same ceca07e7ac59101e2796a1d8092a7cd7d as the second
            // argument, so they all resolve against one shared setting. Passing a different value
            // in a single accessor would make that label disagree with its neighbours.
            return ResourceManager.GetString ("lblAutomaticallyCloseMessages", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAutomaticallyLoadToKeyAgent {
        get {
            return ResourceManager.GetString ("lblAutomaticallyLoadToKeyAgent", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAutomaticallyLogOffWhenDisconnecting {
        get {
            return ResourceManager.GetString ("lblAutomaticallyLogOffWhenDisconnecting", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAutomaticallyOpenTargetConnection {
        get {
            return ResourceManager.GetString ("lblAutomaticallyOpenTargetConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    /// <summary>
    /// The key says "after", so the text likely leads into a value shown next to it. Keep that
    /// wording rule when translating, since the value is not part of this string.
    /// </summary>
    public static string lblAutomaticCheckInAfter {
        get {
            return ResourceManager.GetString ("lblAutomaticCheckInAfter", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAutomaticEnterAfterCommand {
        get {
            return ResourceManager.GetString ("lblAutomaticEnterAfterCommand", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAutomaticRefresh {
        get {
            return ResourceManager.GetString ("lblAutomaticRefresh", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAutomaticRenewal {
        get {
            return ResourceManager.GetString ("lblAutomaticRenewal", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAutomaticSignIn {
        get {
            return ResourceManager.GetString ("lblAutomaticSignIn", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAutomaticSync {
        get {
            return ResourceManager.GetString ("lblAutomaticSync", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAutomationCmd {
        get {
            return ResourceManager.GetString ("lblAutomationCmd", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAutomationTitle {
        get {
            return ResourceManager.GetString ("lblAutomationTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAutomationType {
        get {
            return ResourceManager.GetString ("lblAutomationType", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAutoReconnect {
        get {
            return ResourceManager.GetString ("lblAutoReconnect", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    /// <summary>
    /// lblAutoRefresh and lblAutomaticRefresh above are separate keys. Each can have its own text,
    /// so renaming one does not update the other.
    /// </summary>
    public static string lblAutoRefresh {
        get {
            return ResourceManager.GetString ("lblAutoRefresh", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    /// <summary>
    /// The interval unit is not part of this lookup. Any number shown with this label is formatted
    /// by the caller.
    /// </summary>
    public static string lblAutoRefreshInterval {
        get {
            return ResourceManager.GetString ("lblAutoRefreshInterval", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAutoRefreshOnFileChange {
        get {
            return ResourceManager.GetString ("lblAutoRefreshOnFileChange", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAutoRegisterSSHFingerprint {
        get {
            return ResourceManager.GetString ("lblAutoRegisterSSHFingerprint", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAutoSelectQuickConnectText {
        get {
            return ResourceManager.GetString ("lblAutoSelectQuickConnectText", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAutostart {
        get {
            return ResourceManager.GetString ("lblAutostart", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAutoStartStateService {
        get {
            return ResourceManager.GetString ("lblAutoStartStateService", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAutoSubmit {
        get {
            return ResourceManager.GetString ("lblAutoSubmit", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    /// <summary>
    /// lblAutoWrap and its Dos, Off and On variants form one option group read by key. Removing or
    /// renaming one entry leaves that choice with a null label while the others still resolve.
    /// </summary>
    public static string lblAutoWrap {
        get {
            return ResourceManager.GetString ("lblAutoWrap", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAutoWrapDos {
        get {
            return ResourceManager.GetString ("lblAutoWrapDos", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAutoWrapOff {
        get {
            return ResourceManager.GetString ("lblAutoWrapOff", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAutoWrapOn {
        get {
            return ResourceManager.GetString ("lblAutoWrapOn", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAvailability {
        get {
            return ResourceManager.GetString ("lblAvailability", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAvailableInDashboard {
        get {
            return ResourceManager.GetString ("lblAvailableInDashboard", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAvailablePhysicalMemory {
        get {
            return ResourceManager.GetString ("lblAvailablePhysicalMemory", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAvailableVirtualMemory {
        get {
            return ResourceManager.GetString ("lblAvailableVirtualMemory", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAveragePagesPerMinute {
        get {
            return ResourceManager.GetString ("lblAveragePagesPerMinute", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAzureMFA {
        get {
            return ResourceManager.GetString ("lblAzureMFA", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAzurePricingInformations {
        get {
            return ResourceManager.GetString ("lblAzurePricingInformations", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblAzureRoleId {
        get {
            return ResourceManager.GetString ("lblAzureRoleId", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBackedUpTheLogsToSpecifiedFile {
        get {
            return ResourceManager.GetString ("lblBackedUpTheLogsToSpecifiedFile", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBackground {
        get {
            return ResourceManager.GetString ("lblBackground", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBackgroundColor {
        get {
            return ResourceManager.GetString ("lblBackgroundColor", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    /// <summary>
    /// lblBackspaceBck and lblBackspaceDel are the two choices under lblBackspaceKeyMode. Keep all
    /// three keys in step when editing that setting.
    /// </summary>
    public static string lblBackspaceBck {
        get {
            return ResourceManager.GetString ("lblBackspaceBck", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBackspaceDel {
        get {
            return ResourceManager.GetString ("lblBackspaceDel", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBackspaceKeyMode {
        get {
            return ResourceManager.GetString ("lblBackspaceKeyMode", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    /// <summary>
    /// The lblBackspaceWrap family repeats the Dos, Off and On suffix pattern used by lblAutoWrap.
    /// The two groups are separate keys, so translations can differ between them.
    /// </summary>
    public static string lblBackspaceWrap {
        get {
            return ResourceManager.GetString ("lblBackspaceWrap", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBackspaceWrapDos {
        get {
            return ResourceManager.GetString ("lblBackspaceWrapDos", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBackspaceWrapOff {
        get {
            return ResourceManager.GetString ("lblBackspaceWrapOff", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBackspaceWrapOn {
        get {
            return ResourceManager.GetString ("lblBackspaceWrapOn", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBackup {
        get {
            return ResourceManager.GetString ("lblBackup", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBackupBeforeRestore {
        get {
            return ResourceManager.GetString ("lblBackupBeforeRestore", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBackupCodes {
        get {
            return ResourceManager.GetString ("lblBackupCodes", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBackupConfigured {
        get {
            return ResourceManager.GetString ("lblBackupConfigured", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBackupDeletedLog {
        get {
            return ResourceManager.GetString ("lblBackupDeletedLog", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBackupFile {
        get {
            return ResourceManager.GetString ("lblBackupFile", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBackupMode {
        get {
            return ResourceManager.GetString ("lblBackupMode", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBackupName {
        get {
            return ResourceManager.GetString ("lblBackupName", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBackupNotes {
        get {
            return ResourceManager.GetString ("lblBackupNotes", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBackupOldConfigurationFile {
        get {
            return ResourceManager.GetString ("lblBackupOldConfigurationFile", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBackupsArePending {
        get {
            return ResourceManager.GetString ("lblBackupsArePending", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBackupServer {
        get {
            return ResourceManager.GetString ("lblBackupServer", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBackupStartTime {
        get {
            return ResourceManager.GetString ("lblBackupStartTime", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBadKey {
        get {
            return ResourceManager.GetString ("lblBadKey", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBalanceInfo {
        get {
            return ResourceManager.GetString ("lblBalanceInfo", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBandwidth {
        get {
            return ResourceManager.GetString ("lblBandwidth", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBandwidthAutoDetect {
        get {
            return ResourceManager.GetString ("lblBandwidthAutoDetect", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBankBranch {
        get {
            return ResourceManager.GetString ("lblBankBranch", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBankLabel {
        get {
            return ResourceManager.GetString ("lblBankLabel", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBankName {
        get {
            return ResourceManager.GetString ("lblBankName", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBarcodeUrl {
        get {
            return ResourceManager.GetString ("lblBarcodeUrl", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBarPinned {
        get {
            return ResourceManager.GetString ("lblBarPinned", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBase {
        get {
            return ResourceManager.GetString ("lblBase", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBaseStationName {
        get {
            return ResourceManager.GetString ("lblBaseStationName", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    /// <summary>
    /// This returns only the label text for the field. It does not return the password or any
    /// stored value.
    /// </summary>
    public static string lblBaseStationPassword {
        get {
            return ResourceManager.GetString ("lblBaseStationPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBasicSubscription {
        get {
            return ResourceManager.GetString ("lblBasicSubscription", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBatchAction {
        get {
            return ResourceManager.GetString ("lblBatchAction", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBatchAddGroupInHierarchy {
        get {
            return ResourceManager.GetString ("lblBatchAddGroupInHierarchy", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBatchEdit {
        get {
            return ResourceManager.GetString ("lblBatchEdit", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBatchEditCredential {
        get {
            return ResourceManager.GetString ("lblBatchEditCredential", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBatchEditGateway {
        get {
            return ResourceManager.GetString ("lblBatchEditGateway", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBatchJobName {
        get {
            return ResourceManager.GetString ("lblBatchJobName", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    /// <summary>
    /// As with the other interval labels, the number and its unit come from the caller, not from
    /// this resource text.
    /// </summary>
    public static string lblBatchOpenWaitInterval {
        get {
            return ResourceManager.GetString ("lblBatchOpenWaitInterval", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBeforeAuthentication {
        get {
            return ResourceManager.GetString ("lblBeforeAuthentication", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBeforeConnect {
        get {
            return ResourceManager.GetString ("lblBeforeConnect", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBeforeConnectionCommandLine {
        get {
            return ResourceManager.GetString ("lblBeforeConnectionCommandLine", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    /// <summary>
    /// lblBeforeConnectionNone is the label for the "no action" choice among the before-connection
    /// options that follow. Keep it aligned with them if the option list changes.
    /// </summary>
    public static string lblBeforeConnectionNone {
        get {
            return ResourceManager.GetString ("lblBeforeConnectionNone", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBeforeConnectionPromptMessage {
        get {
            return ResourceManager.GetString ("lblBeforeConnectionPromptMessage", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    /// <summary>
    /// The RunAsAdmin, RunIn64Bits, UseDefaultWorkingDirectory and WaitForExit labels are read
    /// independently. Each one resolves or returns null on its own, whatever the others do.
    /// </summary>
    public static string lblBeforeConnectionRunAsAdmin {
        get {
            return ResourceManager.GetString ("lblBeforeConnectionRunAsAdmin", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBeforeConnectionRunIn64Bits {
        get {
            return ResourceManager.GetString ("lblBeforeConnectionRunIn64Bits", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBeforeConnectionScript {
        get {
            return ResourceManager.GetString ("lblBeforeConnectionScript", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBeforeConnectionUseDefaultWorkingDirectory {
        get {
            return ResourceManager.GetString ("lblBeforeConnectionUseDefaultWorkingDirectory", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBeforeConnectionWaitForExit {
        get {
            return ResourceManager.GetString ("lblBeforeConnectionWaitForExit", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBeforeDisconnect {
        get {
            return ResourceManager.GetString ("lblBeforeDisconnect", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    /// <summary>
    /// The numbered keys lblBeforeDisconnectCommand1 through lblBeforeDisconnectCommand5 are five
    /// fixed, separate entries. Adding a sixth command slot needs both a new resource entry and a
    /// new accessor, because nothing here builds the key from an index.
    /// </summary>
    public static string lblBeforeDisconnectCommand1 {
        get {
            return ResourceManager.GetString ("lblBeforeDisconnectCommand1", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBeforeDisconnectCommand2 {
        get {
            return ResourceManager.GetString ("lblBeforeDisconnectCommand2", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBeforeDisconnectCommand3 {
        get {
            return ResourceManager.GetString ("lblBeforeDisconnectCommand3", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBeforeDisconnectCommand4 {
        get {
            return ResourceManager.GetString ("lblBeforeDisconnectCommand4", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBeforeDisconnectCommand5 {
        get {
            return ResourceManager.GetString ("lblBeforeDisconnectCommand5", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    /// <summary>
    /// The Enabled key and lblBeforeVpnDisconnectRun below are different entries. Their texts are
    /// not derived from each other.
    /// </summary>
    public static string lblBeforeDisconnectVpnCommandEnabled {
        get {
            return ResourceManager.GetString ("lblBeforeDisconnectVpnCommandEnabled", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBeforeVpnDisconnectRun {
        get {
            return ResourceManager.GetString ("lblBeforeVpnDisconnectRun", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBeginTheTask {
        get {
            return ResourceManager.GetString ("lblBeginTheTask", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBell {
        get {
            return ResourceManager.GetString ("lblBell", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBellBehavior {
        get {
            return ResourceManager.GetString ("lblBellBehavior", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBeta {
        get {
            return ResourceManager.GetString ("lblBeta", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    /// <summary>
    /// Short generic keys such as lblBinary, lblBase and lblBlack may be shared by several screens.
    /// Changing their text changes it everywhere they are read.
    /// </summary>
    public static string lblBinary {
        get {
            return ResourceManager.GetString ("lblBinary", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBios {
        get {
            return ResourceManager.GetString ("lblBios", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    /// <summary>
    /// Key lookup is case-sensitive by default, so lblBIOSVersion and lblBios must keep their exact
    /// casing to match their resource entries.
    /// </summary>
    public static string lblBIOSVersion {
        get {
            return ResourceManager.GetString ("lblBIOSVersion", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBirthday {
        get {
            return ResourceManager.GetString ("lblBirthday", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBitmapCaching {
        get {
            return ResourceManager.GetString ("lblBitmapCaching", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    public static string lblBlack {
        get {
            return ResourceManager.GetString ("lblBlack", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    /// <summary>
    /// The property name keeps the resource key spelling as it is. Renaming the property alone is
    /// harmless, but renaming the key string without the resource entry makes this return null.
    /// </summary>
    public static string lblBlackListedLicense {
        get {
            return ResourceManager.GetString ("lblBlackListedLicense", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }

    /// <summary>
    /// The last accessor follows the same pattern as the rest: one key, the shared second argument,
    /// and no fallback text when the key is absent.
    /// </summary>
    public static string lblBlade {
        get {
            return ResourceManager.GetString ("lblBlade", ceca07e7ac59101e2796a1d8092a7cd7d);
        }
    }
}
}
