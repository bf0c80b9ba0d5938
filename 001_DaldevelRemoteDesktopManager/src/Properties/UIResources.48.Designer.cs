namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        public static string mnuPleasantPasswordServer {
            get {
                return ResourceManager.GetString("mnuPleasantPasswordServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuPMProUserSettingsManager {
            get {
                return ResourceManager.GetString("mnuPMProUserSettingsManager", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuPortGenerator {
            get {
                return ResourceManager.GetString("mnuPortGenerator", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuPortScanConnection {
            get {
                return ResourceManager.GetString("mnuPortScanConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuPowerShellCmdLet {
            get {
                return ResourceManager.GetString("mnuPowerShellCmdLet", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuPreferences {
            get {
                return ResourceManager.GetString("mnuPreferences", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuPreview {
            get {
                return ResourceManager.GetString("mnuPreview", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuPrint {
            get {
                return ResourceManager.GetString("mnuPrint", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuPrivateVault {
            get {
                return ResourceManager.GetString("mnuPrivateVault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuProceed {
            get {
                return ResourceManager.GetString("mnuProceed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuProfiler {
            get {
                return ResourceManager.GetString("mnuProfiler", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuProperties {
            get {
                return ResourceManager.GetString("mnuProperties", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuProxyServerConsole {
            get {
                return ResourceManager.GetString("mnuProxyServerConsole", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuPuttyManager {
            get {
                return ResourceManager.GetString("mnuPuttyManager", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuQuit {
            get {
                return ResourceManager.GetString("mnuQuit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuQWORDValue {
            get {
                return ResourceManager.GetString("mnuQWORDValue", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRDCommander {
            get {
                return ResourceManager.GetString("mnuRDCommander", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRDMAgent {
            get {
                return ResourceManager.GetString("mnuRDMAgent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRDMO {
            get {
                return ResourceManager.GetString("mnuRDMO", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRDMOBackup {
            get {
                return ResourceManager.GetString("mnuRDMOBackup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRDMOBackupExecute {
            get {
                return ResourceManager.GetString("mnuRDMOBackupExecute", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRDMOBackupLogin {
            get {
                return ResourceManager.GetString("mnuRDMOBackupLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRDMOBackupLogout {
            get {
                return ResourceManager.GetString("mnuRDMOBackupLogout", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRDMOBackupRestore {
            get {
                return ResourceManager.GetString("mnuRDMOBackupRestore", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRDMOBackupViewHistory {
            get {
                return ResourceManager.GetString("mnuRDMOBackupViewHistory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRDMOBackupViewSubscription {
            get {
                return ResourceManager.GetString("mnuRDMOBackupViewSubscription", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRDMOCreateAccount {
            get {
                return ResourceManager.GetString("mnuRDMOCreateAccount", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRDMOCustomInstallerManager {
            get {
                return ResourceManager.GetString("mnuRDMOCustomInstallerManager", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRDMOCustomInstallerPackager {
            get {
                return ResourceManager.GetString("mnuRDMOCustomInstallerPackager", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRDMOCustomInstallerViewSubscription {
            get {
                return ResourceManager.GetString("mnuRDMOCustomInstallerViewSubscription", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRDMOEditAccount {
            get {
                return ResourceManager.GetString("mnuRDMOEditAccount", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRDMOHelp {
            get {
                return ResourceManager.GetString("mnuRDMOHelp", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRDMOImportDataSources {
            get {
                return ResourceManager.GetString("mnuRDMOImportDataSources", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRDMOImportRegistration {
            get {
                return ResourceManager.GetString("mnuRDMOImportRegistration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRDMOLogin {
            get {
                return ResourceManager.GetString("mnuRDMOLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRDMOLogout {
            get {
                return ResourceManager.GetString("mnuRDMOLogout", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRDMOSerialVaultManager {
            get {
                return ResourceManager.GetString("mnuRDMOSerialVaultManager", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRDMS {
            get {
                return ResourceManager.GetString("mnuRDMS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRdpToggleViewOnly {
            get {
                return ResourceManager.GetString("mnuRdpToggleViewOnly", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuReconnect {
            get {
                return ResourceManager.GetString("mnuReconnect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRecordStart {
            get {
                return ResourceManager.GetString("mnuRecordStart", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRecordStop {
            get {
                return ResourceManager.GetString("mnuRecordStop", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRedo {
            get {
                return ResourceManager.GetString("mnuRedo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRefactoring {
            get {
                return ResourceManager.GetString("mnuRefactoring", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRefresh {
            get {
                return ResourceManager.GetString("mnuRefresh", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRefreshScreen {
            get {
                return ResourceManager.GetString("mnuRefreshScreen", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRegisterVersion {
            get {
                return ResourceManager.GetString("mnuRegisterVersion", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuReleaseLockEdit {
            get {
                return ResourceManager.GetString("mnuReleaseLockEdit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuReloadPage {
            get {
                return ResourceManager.GetString("mnuReloadPage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRemoteApp {
            get {
                return ResourceManager.GetString("mnuRemoteApp", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRemoteAppMMC {
            get {
                return ResourceManager.GetString("mnuRemoteAppMMC", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRemoteDesktopConfig {
            get {
                return ResourceManager.GetString("mnuRemoteDesktopConfig", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRemoteManagement {
            get {
                return ResourceManager.GetString("mnuRemoteManagement", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRemoteTools {
            get {
                return ResourceManager.GetString("mnuRemoteTools", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRemoveBullets {
            get {
                return ResourceManager.GetString("mnuRemoveBullets", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRemoveColumn {
            get {
                return ResourceManager.GetString("mnuRemoveColumn", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRemoveFromBroadcast {
            get {
                return ResourceManager.GetString("mnuRemoveFromBroadcast", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRemoveFromFavorites {
            get {
                return ResourceManager.GetString("mnuRemoveFromFavorites", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRemoveFromList {
            get {
                return ResourceManager.GetString("mnuRemoveFromList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRemoveFromLocalFavorites {
            get {
                return ResourceManager.GetString("mnuRemoveFromLocalFavorites", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRemoveFromSharedFavorites {
            get {
                return ResourceManager.GetString("mnuRemoveFromSharedFavorites", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRename {
            get {
                return ResourceManager.GetString("mnuRename", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRenameConnection {
            get {
                return ResourceManager.GetString("mnuRenameConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRenameConnection_Group {
            get {
                return ResourceManager.GetString("mnuRenameConnection_Group", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRenameLogin {
            get {
                return ResourceManager.GetString("mnuRenameLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRenameSnapshot {
            get {
                return ResourceManager.GetString("mnuRenameSnapshot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRenameTab {
            get {
                return ResourceManager.GetString("mnuRenameTab", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRenameWithoutEllipsis {
            get {
                return ResourceManager.GetString("mnuRenameWithoutEllipsis", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuReport {
            get {
                return ResourceManager.GetString("mnuReport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuReports {
            get {
                return ResourceManager.GetString("mnuReports", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRepositories {
            get {
                return ResourceManager.GetString("mnuRepositories", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRepositoryLogs {
            get {
                return ResourceManager.GetString("mnuRepositoryLogs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRequestDesktopSite {
            get {
                return ResourceManager.GetString("mnuRequestDesktopSite", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRequestNormalSite {
            get {
                return ResourceManager.GetString("mnuRequestNormalSite", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuReselectFirst {
            get {
                return ResourceManager.GetString("mnuReselectFirst", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuResetLayout {
            get {
                return ResourceManager.GetString("mnuResetLayout", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuResetServerCache {
            get {
                return ResourceManager.GetString("mnuResetServerCache", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuResetTerminal {
            get {
                return ResourceManager.GetString("mnuResetTerminal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRestore {
            get {
                return ResourceManager.GetString("mnuRestore", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRestoreSnapshot {
            get {
                return ResourceManager.GetString("mnuRestoreSnapshot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuResurrectSession {
            get {
                return ResourceManager.GetString("mnuResurrectSession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRevealInFinder {
            get {
                return ResourceManager.GetString("mnuRevealInFinder", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRevert {
            get {
                return ResourceManager.GetString("mnuRevert", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRoles {
            get {
                return ResourceManager.GetString("mnuRoles", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRootSettings {
            get {
                return ResourceManager.GetString("mnuRootSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuRunTypingMacro {
            get {
                return ResourceManager.GetString("mnuRunTypingMacro", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuSaturday {
            get {
                return ResourceManager.GetString("mnuSaturday", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuSave {
            get {
                return ResourceManager.GetString("mnuSave", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuSaveAs {
            get {
                return ResourceManager.GetString("mnuSaveAs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuSaveAsTemplate {
            get {
                return ResourceManager.GetString("mnuSaveAsTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuSaveAsTemplateGroup {
            get {
                return ResourceManager.GetString("mnuSaveAsTemplateGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuSaveConnectionAs {
            get {
                return ResourceManager.GetString("mnuSaveConnectionAs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuSaveInventory {
            get {
                return ResourceManager.GetString("mnuSaveInventory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuSaveSnapshot {
            get {
                return ResourceManager.GetString("mnuSaveSnapshot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuSchedulerService {
            get {
                return ResourceManager.GetString("mnuSchedulerService", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuScreenshot {
            get {
                return ResourceManager.GetString("mnuScreenshot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuScreenshotToClipboard {
            get {
                return ResourceManager.GetString("mnuScreenshotToClipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuScreenshotToFile {
            get {
                return ResourceManager.GetString("mnuScreenshotToFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuScreenshotToFileAndOpen {
            get {
                return ResourceManager.GetString("mnuScreenshotToFileAndOpen", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuSearch {
            get {
                return ResourceManager.GetString("mnuSearch", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuSearchOptions {
            get {
                return ResourceManager.GetString("mnuSearchOptions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuSecretServer {
            get {
                return ResourceManager.GetString("mnuSecretServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuSecurity {
            get {
                return ResourceManager.GetString("mnuSecurity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuSecurityGroupReport {
            get {
                return ResourceManager.GetString("mnuSecurityGroupReport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuSecurityGroups {
            get {
                return ResourceManager.GetString("mnuSecurityGroups", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuSecurityProvider {
            get {
                return ResourceManager.GetString("mnuSecurityProvider", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string mnuSecuritySettings {
            get {
                return ResourceManager.GetString("mnuSecuritySettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
