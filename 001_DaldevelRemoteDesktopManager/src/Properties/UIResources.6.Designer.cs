namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string butZoomOut_ToolTip {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395503), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string cbAutoConnect {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395540), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string cbCustomUseLoadBalancing {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395567), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string cbCustomWan {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395616), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string cbGroup_ToolTip {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395639), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string cbLogonMaxgui {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395670), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string cbPreferredAuthType {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395697), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string cbShowAll {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395736), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string cbShowAll_ToolTip {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395755), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string cbStoreConfig {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395790), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string cbUseSSL {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395817), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string cbWaykQualityMode {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395834), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string cbxUseSncOverEnvironment {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395869), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkAllowOpenPromptForCredentials {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395918), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkAlternateBackupCodes {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395983), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkApplicationPasswordEncrypt {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396030), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkCanViewDetails {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396089), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkCanViewInformation {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396124), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkCaseSensitive {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396167), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkConsole {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396200), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkDisableExecuteTypingMacroBalloon {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396221), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkDisplayMode {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396292), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkDoThisForAllConflictsX {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396321), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkDueDate {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396372), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkEnableConnectionAfterExpiration {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396393), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkEnableWindowsAuthentication {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396462), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkEncryptWithMasterkey {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396523), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkExcludeNotifications {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396570), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkGetFileIconsFromTheirApparentType {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396617), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkGroupFolder {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396690), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkGroupName {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396719), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkIncludeDatasourceCredentials {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396744), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkIsEnabled {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396807), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkJump {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396832), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkOnlyUseDataSourceTemplates {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396847), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkRegistry {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396906), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkRemoteApp {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396929), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkSecurityProviderConfiguration {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396954), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkShowNotifications {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397019), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkSignalREnabled {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397060), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkSmartSizing {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397095), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkUnattended {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397124), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkUseLegacyWorkbench {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397151), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkUseOverlappingNavigation {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397194), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkUserMustChangePasswordAtNextLogon {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397249), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkUseWebOrHtmlWelcomePage {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397322), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string chkUseWindowsAuthentication {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397375), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string colImage {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397430), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreDataSourceInfo_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397447), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreEmbeddedHandbook_TextPrefix {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397506), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreEmbeddedHome_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397567), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreEmbeddedHyperVVirtualMachinesTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397608), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreEmbeddedInformation_TextPrefix {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397683), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreEmbeddedRDMSConsole_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397750), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreEmbeddedRDP_TextViewOnly {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397805), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreEmbeddedRemoteEventsTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397860), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreEmbeddedRemotePrintersTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397917), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreEmbeddedRemoteProcessesTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397978), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreEmbeddedRemoteProgramsTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398041), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreEmbeddedRemoteRegistryTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398102), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreEmbeddedRemoteServicesTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398163), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreEmbeddedRemoteSharesTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398224), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreEmbeddedRemoteTasksTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398281), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreEmbeddedTerminalSessionsTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398336), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreEmbeddedWelcome_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398401), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreEmbeddedXenServerVirtualMachinesTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398448), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreInfoTextBrowserExtensions {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398529), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreLoginAttemptList_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398586), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrePasswordAnalyzerReport_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398635), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrePasswordComplexityOptions_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398710), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrePasswordTemplateOptions_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398791), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreTemplateOptions_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398868), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreViewLogFile_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398929), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreWaitProgressAnalyzingPasswords_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398968), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreWaitProgressComputers_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399045), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreWaitProgressDiagnostics_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399104), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreWaitProgressGroups_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399167), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreWaitProgressPowerShell_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399220), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreWaitProgressPrinters_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399281), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreWaitProgressRemoteEvents_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399338), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreWaitProgressRemotePrinters_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399403), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreWaitProgressRemoteProcesses_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399472), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreWaitProgressRemotePrograms_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399543), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreWaitProgressRemoteServices_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399612), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreWaitProgressRemoteShares_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399681), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreWaitProgressTransferingEntries_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399746), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreWaitProgressUsers_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399823), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmAbout_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399874), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmAboutBRAROVAN_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399915), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmAboutVault_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399964), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmAccessPassword_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400015), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmActiveDirectoryComputerEditor_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400074), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmActiveDirectoryComputerProperties_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400163), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmActiveDirectoryComputerSelection_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400260), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmActiveDirectoryConsoleLogin_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400355), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmActiveDirectoryGroupProperties_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400440), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmActiveDirectoryImportComputer_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400531), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmActiveDirectoryPrinterProperties_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400620), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmActiveDirectoryServerLogin_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400715), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmActiveDirectoryUserEditor_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400798), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmActiveDirectoryUserProperties_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400879), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmActiveDirectoryUserSelection_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400968), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmAddConnection_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(401055), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
