namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        public static string mnuPleasantPasswordServer {
            get {
                return ResourceManager.GetString("mnuPleasantPasswordServer", resourceCulture);
            }
        }
        public static string mnuPMProUserSettingsManager {
            get {
                return ResourceManager.GetString("mnuPMProUserSettingsManager", resourceCulture);
            }
        }
        public static string mnuPortGenerator {
            get {
                return ResourceManager.GetString("mnuPortGenerator", resourceCulture);
            }
        }
        public static string mnuPortScanConnection {
            get {
                return ResourceManager.GetString("mnuPortScanConnection", resourceCulture);
            }
        }
        public static string mnuPowerShellCmdLet {
            get {
                return ResourceManager.GetString("mnuPowerShellCmdLet", resourceCulture);
            }
        }
        public static string mnuPreferences {
            get {
                return ResourceManager.GetString("mnuPreferences", resourceCulture);
            }
        }
        public static string mnuPreview {
            get {
                return ResourceManager.GetString("mnuPreview", resourceCulture);
            }
        }
        public static string mnuPrint {
            get {
                return ResourceManager.GetString("mnuPrint", resourceCulture);
            }
        }
        public static string mnuPrivateVault {
            get {
                return ResourceManager.GetString("mnuPrivateVault", resourceCulture);
            }
        }
        public static string mnuProceed {
            get {
                return ResourceManager.GetString("mnuProceed", resourceCulture);
            }
        }
        public static string mnuProfiler {
            get {
                return ResourceManager.GetString("mnuProfiler", resourceCulture);
            }
        }
        public static string mnuProperties {
            get {
                return ResourceManager.GetString("mnuProperties", resourceCulture);
            }
        }
        public static string mnuProxyServerConsole {
            get {
                return ResourceManager.GetString("mnuProxyServerConsole", resourceCulture);
            }
        }
        public static string mnuPuttyManager {
            get {
                return ResourceManager.GetString("mnuPuttyManager", resourceCulture);
            }
        }
        public static string mnuQuit {
            get {
                return ResourceManager.GetString("mnuQuit", resourceCulture);
            }
        }
        public static string mnuQWORDValue {
            get {
                return ResourceManager.GetString("mnuQWORDValue", resourceCulture);
            }
        }
        public static string mnuRDCommander {
            get {
                return ResourceManager.GetString("mnuRDCommander", resourceCulture);
            }
        }
        public static string mnuRDMAgent {
            get {
                return ResourceManager.GetString("mnuRDMAgent", resourceCulture);
            }
        }
        public static string mnuRDMO {
            get {
                return ResourceManager.GetString("mnuRDMO", resourceCulture);
            }
        }
        public static string mnuRDMOBackup {
            get {
                return ResourceManager.GetString("mnuRDMOBackup", resourceCulture);
            }
        }
        public static string mnuRDMOBackupExecute {
            get {
                return ResourceManager.GetString("mnuRDMOBackupExecute", resourceCulture);
            }
        }
        public static string mnuRDMOBackupLogin {
            get {
                return ResourceManager.GetString("mnuRDMOBackupLogin", resourceCulture);
            }
        }
        public static string mnuRDMOBackupLogout {
            get {
                return ResourceManager.GetString("mnuRDMOBackupLogout", resourceCulture);
            }
        }
        public static string mnuRDMOBackupRestore {
            get {
                return ResourceManager.GetString("mnuRDMOBackupRestore", resourceCulture);
            }
        }
        public static string mnuRDMOBackupViewHistory {
            get {
                return ResourceManager.GetString("mnuRDMOBackupViewHistory", resourceCulture);
            }
        }
        public static string mnuRDMOBackupViewSubscription {
            get {
                return ResourceManager.GetString("mnuRDMOBackupViewSubscription", resourceCulture);
            }
        }
        public static string mnuRDMOCreateAccount {
            get {
                return ResourceManager.GetString("mnuRDMOCreateAccount", resourceCulture);
            }
        }
        public static string mnuRDMOCustomInstallerManager {
            get {
                return ResourceManager.GetString("mnuRDMOCustomInstallerManager", resourceCulture);
            }
        }
        public static string mnuRDMOCustomInstallerPackager {
            get {
                return ResourceManager.GetString("mnuRDMOCustomInstallerPackager", resourceCulture);
            }
        }
        public static string mnuRDMOCustomInstallerViewSubscription {
            get {
                return ResourceManager.GetString("mnuRDMOCustomInstallerViewSubscription", resourceCulture);
            }
        }
        public static string mnuRDMOEditAccount {
            get {
                return ResourceManager.GetString("mnuRDMOEditAccount", resourceCulture);
            }
        }
        public static string mnuRDMOHelp {
            get {
                return ResourceManager.GetString("mnuRDMOHelp", resourceCulture);
            }
        }
        public static string mnuRDMOImportDataSources {
            get {
                return ResourceManager.GetString("mnuRDMOImportDataSources", resourceCulture);
            }
        }
        public static string mnuRDMOImportRegistration {
            get {
                return ResourceManager.GetString("mnuRDMOImportRegistration", resourceCulture);
            }
        }
        public static string mnuRDMOLogin {
            get {
                return ResourceManager.GetString("mnuRDMOLogin", resourceCulture);
            }
        }
        public static string mnuRDMOLogout {
            get {
                return ResourceManager.GetString("mnuRDMOLogout", resourceCulture);
            }
        }
        public static string mnuRDMOSerialVaultManager {
            get {
                return ResourceManager.GetString("mnuRDMOSerialVaultManager", resourceCulture);
            }
        }
        public static string mnuRDMS {
            get {
                return ResourceManager.GetString("mnuRDMS", resourceCulture);
            }
        }
        public static string mnuRdpToggleViewOnly {
            get {
                return ResourceManager.GetString("mnuRdpToggleViewOnly", resourceCulture);
            }
        }
        public static string mnuReconnect {
            get {
                return ResourceManager.GetString("mnuReconnect", resourceCulture);
            }
        }
        public static string mnuRecordStart {
            get {
                return ResourceManager.GetString("mnuRecordStart", resourceCulture);
            }
        }
        public static string mnuRecordStop {
            get {
                return ResourceManager.GetString("mnuRecordStop", resourceCulture);
            }
        }
        public static string mnuRedo {
            get {
                return ResourceManager.GetString("mnuRedo", resourceCulture);
            }
        }
        public static string mnuRefactoring {
            get {
                return ResourceManager.GetString("mnuRefactoring", resourceCulture);
            }
        }
        public static string mnuRefresh {
            get {
                return ResourceManager.GetString("mnuRefresh", resourceCulture);
            }
        }
        public static string mnuRefreshScreen {
            get {
                return ResourceManager.GetString("mnuRefreshScreen", resourceCulture);
            }
        }
        public static string mnuRegisterVersion {
            get {
                return ResourceManager.GetString("mnuRegisterVersion", resourceCulture);
            }
        }
        public static string mnuReleaseLockEdit {
            get {
                return ResourceManager.GetString("mnuReleaseLockEdit", resourceCulture);
            }
        }
        public static string mnuReloadPage {
            get {
                return ResourceManager.GetString("mnuReloadPage", resourceCulture);
            }
        }
        public static string mnuRemoteApp {
            get {
                return ResourceManager.GetString("mnuRemoteApp", resourceCulture);
            }
        }
        public static string mnuRemoteAppMMC {
            get {
                return ResourceManager.GetString("mnuRemoteAppMMC", resourceCulture);
            }
        }
        public static string mnuRemoteDesktopConfig {
            get {
                return ResourceManager.GetString("mnuRemoteDesktopConfig", resourceCulture);
            }
        }
        public static string mnuRemoteManagement {
            get {
                return ResourceManager.GetString("mnuRemoteManagement", resourceCulture);
            }
        }
        public static string mnuRemoteTools {
            get {
                return ResourceManager.GetString("mnuRemoteTools", resourceCulture);
            }
        }
        public static string mnuRemoveBullets {
            get {
                return ResourceManager.GetString("mnuRemoveBullets", resourceCulture);
            }
        }
        public static string mnuRemoveColumn {
            get {
                return ResourceManager.GetString("mnuRemoveColumn", resourceCulture);
            }
        }
        public static string mnuRemoveFromBroadcast {
            get {
                return ResourceManager.GetString("mnuRemoveFromBroadcast", resourceCulture);
            }
        }
        public static string mnuRemoveFromFavorites {
            get {
                return ResourceManager.GetString("mnuRemoveFromFavorites", resourceCulture);
            }
        }
        public static string mnuRemoveFromList {
            get {
                return ResourceManager.GetString("mnuRemoveFromList", resourceCulture);
            }
        }
        public static string mnuRemoveFromLocalFavorites {
            get {
                return ResourceManager.GetString("mnuRemoveFromLocalFavorites", resourceCulture);
            }
        }
        public static string mnuRemoveFromSharedFavorites {
            get {
                return ResourceManager.GetString("mnuRemoveFromSharedFavorites", resourceCulture);
            }
        }
        public static string mnuRename {
            get {
                return ResourceManager.GetString("mnuRename", resourceCulture);
            }
        }
        public static string mnuRenameConnection {
            get {
                return ResourceManager.GetString("mnuRenameConnection", resourceCulture);
            }
        }
        public static string mnuRenameConnection_Group {
            get {
                return ResourceManager.GetString("mnuRenameConnection_Group", resourceCulture);
            }
        }
        public static string mnuRenameLogin {
            get {
                return ResourceManager.GetString("mnuRenameLogin", resourceCulture);
            }
        }
        public static string mnuRenameSnapshot {
            get {
                return ResourceManager.GetString("mnuRenameSnapshot", resourceCulture);
            }
        }
        public static string mnuRenameTab {
            get {
                return ResourceManager.GetString("mnuRenameTab", resourceCulture);
            }
        }
        public static string mnuRenameWithoutEllipsis {
            get {
                return ResourceManager.GetString("mnuRenameWithoutEllipsis", resourceCulture);
            }
        }
        public static string mnuReport {
            get {
                return ResourceManager.GetString("mnuReport", resourceCulture);
            }
        }
        public static string mnuReports {
            get {
                return ResourceManager.GetString("mnuReports", resourceCulture);
            }
        }
        public static string mnuRepositories {
            get {
                return ResourceManager.GetString("mnuRepositories", resourceCulture);
            }
        }
        public static string mnuRepositoryLogs {
            get {
                return ResourceManager.GetString("mnuRepositoryLogs", resourceCulture);
            }
        }
        public static string mnuRequestDesktopSite {
            get {
                return ResourceManager.GetString("mnuRequestDesktopSite", resourceCulture);
            }
        }
        public static string mnuRequestNormalSite {
            get {
                return ResourceManager.GetString("mnuRequestNormalSite", resourceCulture);
            }
        }
        public static string mnuReselectFirst {
            get {
                return ResourceManager.GetString("mnuReselectFirst", resourceCulture);
            }
        }
        public static string mnuResetLayout {
            get {
                return ResourceManager.GetString("mnuResetLayout", resourceCulture);
            }
        }
        public static string mnuResetServerCache {
            get {
                return ResourceManager.GetString("mnuResetServerCache", resourceCulture);
            }
        }
        public static string mnuResetTerminal {
            get {
                return ResourceManager.GetString("mnuResetTerminal", resourceCulture);
            }
        }
        public static string mnuRestore {
            get {
                return ResourceManager.GetString("mnuRestore", resourceCulture);
            }
        }
        public static string mnuRestoreSnapshot {
            get {
                return ResourceManager.GetString("mnuRestoreSnapshot", resourceCulture);
            }
        }
        public static string mnuResurrectSession {
            get {
                return ResourceManager.GetString("mnuResurrectSession", resourceCulture);
            }
        }
        public static string mnuRevealInFinder {
            get {
                return ResourceManager.GetString("mnuRevealInFinder", resourceCulture);
            }
        }
        public static string mnuRevert {
            get {
                return ResourceManager.GetString("mnuRevert", resourceCulture);
            }
        }
        public static string mnuRoles {
            get {
                return ResourceManager.GetString("mnuRoles", resourceCulture);
            }
        }
        public static string mnuRootSettings {
            get {
                return ResourceManager.GetString("mnuRootSettings", resourceCulture);
            }
        }
        public static string mnuRunTypingMacro {
            get {
                return ResourceManager.GetString("mnuRunTypingMacro", resourceCulture);
            }
        }
        public static string mnuSaturday {
            get {
                return ResourceManager.GetString("mnuSaturday", resourceCulture);
            }
        }
        public static string mnuSave {
            get {
                return ResourceManager.GetString("mnuSave", resourceCulture);
            }
        }
        public static string mnuSaveAs {
            get {
                return ResourceManager.GetString("mnuSaveAs", resourceCulture);
            }
        }
        public static string mnuSaveAsTemplate {
            get {
                return ResourceManager.GetString("mnuSaveAsTemplate", resourceCulture);
            }
        }
        public static string mnuSaveAsTemplateGroup {
            get {
                return ResourceManager.GetString("mnuSaveAsTemplateGroup", resourceCulture);
            }
        }
        public static string mnuSaveConnectionAs {
            get {
                return ResourceManager.GetString("mnuSaveConnectionAs", resourceCulture);
            }
        }
        public static string mnuSaveInventory {
            get {
                return ResourceManager.GetString("mnuSaveInventory", resourceCulture);
            }
        }
        public static string mnuSaveSnapshot {
            get {
                return ResourceManager.GetString("mnuSaveSnapshot", resourceCulture);
            }
        }
        public static string mnuSchedulerService {
            get {
                return ResourceManager.GetString("mnuSchedulerService", resourceCulture);
            }
        }
        public static string mnuScreenshot {
            get {
                return ResourceManager.GetString("mnuScreenshot", resourceCulture);
            }
        }
        public static string mnuScreenshotToClipboard {
            get {
                return ResourceManager.GetString("mnuScreenshotToClipboard", resourceCulture);
            }
        }
        public static string mnuScreenshotToFile {
            get {
                return ResourceManager.GetString("mnuScreenshotToFile", resourceCulture);
            }
        }
        public static string mnuScreenshotToFileAndOpen {
            get {
                return ResourceManager.GetString("mnuScreenshotToFileAndOpen", resourceCulture);
            }
        }
        public static string mnuSearch {
            get {
                return ResourceManager.GetString("mnuSearch", resourceCulture);
            }
        }
        public static string mnuSearchOptions {
            get {
                return ResourceManager.GetString("mnuSearchOptions", resourceCulture);
            }
        }
        public static string mnuSecretServer {
            get {
                return ResourceManager.GetString("mnuSecretServer", resourceCulture);
            }
        }
        public static string mnuSecurity {
            get {
                return ResourceManager.GetString("mnuSecurity", resourceCulture);
            }
        }
        public static string mnuSecurityGroupReport {
            get {
                return ResourceManager.GetString("mnuSecurityGroupReport", resourceCulture);
            }
        }
        public static string mnuSecurityGroups {
            get {
                return ResourceManager.GetString("mnuSecurityGroups", resourceCulture);
            }
        }
        public static string mnuSecurityProvider {
            get {
                return ResourceManager.GetString("mnuSecurityProvider", resourceCulture);
            }
        }
        public static string mnuSecuritySettings {
            get {
                return ResourceManager.GetString("mnuSecuritySettings", resourceCulture);
            }
        }
    }
}
