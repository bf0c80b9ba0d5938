namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string butZoomOut_ToolTip {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395503), resourceCulture);
            }
        }
        
        public static string cbAutoConnect {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395540), resourceCulture);
            }
        }
        
        public static string cbCustomUseLoadBalancing {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395567), resourceCulture);
            }
        }
        
        public static string cbCustomWan {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395616), resourceCulture);
            }
        }
        
        public static string cbGroup_ToolTip {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395639), resourceCulture);
            }
        }
        
        public static string cbLogonMaxgui {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395670), resourceCulture);
            }
        }
        
        public static string cbPreferredAuthType {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395697), resourceCulture);
            }
        }
        
        public static string cbShowAll {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395736), resourceCulture);
            }
        }
        
        public static string cbShowAll_ToolTip {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395755), resourceCulture);
            }
        }
        
        public static string cbStoreConfig {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395790), resourceCulture);
            }
        }
        
        public static string cbUseSSL {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395817), resourceCulture);
            }
        }
        
        public static string cbWaykQualityMode {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395834), resourceCulture);
            }
        }
        
        public static string cbxUseSncOverEnvironment {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395869), resourceCulture);
            }
        }
        
        public static string chkAllowOpenPromptForCredentials {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395918), resourceCulture);
            }
        }
        
        public static string chkAlternateBackupCodes {
            get {
                return ResourceManager.GetString(StringDecoder.Get(395983), resourceCulture);
            }
        }
        
        public static string chkApplicationPasswordEncrypt {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396030), resourceCulture);
            }
        }
        
        public static string chkCanViewDetails {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396089), resourceCulture);
            }
        }
        
        public static string chkCanViewInformation {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396124), resourceCulture);
            }
        }
        
        public static string chkCaseSensitive {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396167), resourceCulture);
            }
        }
        
        public static string chkConsole {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396200), resourceCulture);
            }
        }
        
        public static string chkDisableExecuteTypingMacroBalloon {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396221), resourceCulture);
            }
        }
        
        public static string chkDisplayMode {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396292), resourceCulture);
            }
        }
        
        public static string chkDoThisForAllConflictsX {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396321), resourceCulture);
            }
        }
        
        public static string chkDueDate {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396372), resourceCulture);
            }
        }
        
        public static string chkEnableConnectionAfterExpiration {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396393), resourceCulture);
            }
        }
        
        public static string chkEnableWindowsAuthentication {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396462), resourceCulture);
            }
        }
        
        public static string chkEncryptWithMasterkey {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396523), resourceCulture);
            }
        }
        
        public static string chkExcludeNotifications {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396570), resourceCulture);
            }
        }
        
        public static string chkGetFileIconsFromTheirApparentType {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396617), resourceCulture);
            }
        }
        
        public static string chkGroupFolder {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396690), resourceCulture);
            }
        }
        
        public static string chkGroupName {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396719), resourceCulture);
            }
        }
        
        public static string chkIncludeDatasourceCredentials {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396744), resourceCulture);
            }
        }
        
        public static string chkIsEnabled {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396807), resourceCulture);
            }
        }
        
        public static string chkJump {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396832), resourceCulture);
            }
        }
        
        public static string chkOnlyUseDataSourceTemplates {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396847), resourceCulture);
            }
        }
        
        public static string chkRegistry {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396906), resourceCulture);
            }
        }
        
        public static string chkRemoteApp {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396929), resourceCulture);
            }
        }
        
        public static string chkSecurityProviderConfiguration {
            get {
                return ResourceManager.GetString(StringDecoder.Get(396954), resourceCulture);
            }
        }
        
        public static string chkShowNotifications {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397019), resourceCulture);
            }
        }
        
        public static string chkSignalREnabled {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397060), resourceCulture);
            }
        }
        
        public static string chkSmartSizing {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397095), resourceCulture);
            }
        }
        
        public static string chkUnattended {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397124), resourceCulture);
            }
        }
        
        public static string chkUseLegacyWorkbench {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397151), resourceCulture);
            }
        }
        
        public static string chkUseOverlappingNavigation {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397194), resourceCulture);
            }
        }
        
        public static string chkUserMustChangePasswordAtNextLogon {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397249), resourceCulture);
            }
        }
        
        public static string chkUseWebOrHtmlWelcomePage {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397322), resourceCulture);
            }
        }
        
        public static string chkUseWindowsAuthentication {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397375), resourceCulture);
            }
        }
        
        public static string colImage {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397430), resourceCulture);
            }
        }
        
        public static string FreDataSourceInfo_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397447), resourceCulture);
            }
        }
        
        public static string FreEmbeddedHandbook_TextPrefix {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397506), resourceCulture);
            }
        }
        
        public static string FreEmbeddedHome_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397567), resourceCulture);
            }
        }
        
        public static string FreEmbeddedHyperVVirtualMachinesTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397608), resourceCulture);
            }
        }
        
        public static string FreEmbeddedInformation_TextPrefix {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397683), resourceCulture);
            }
        }
        
        public static string FreEmbeddedRDMSConsole_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397750), resourceCulture);
            }
        }
        
        public static string FreEmbeddedRDP_TextViewOnly {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397805), resourceCulture);
            }
        }
        
        public static string FreEmbeddedRemoteEventsTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397860), resourceCulture);
            }
        }
        
        public static string FreEmbeddedRemotePrintersTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397917), resourceCulture);
            }
        }
        
        public static string FreEmbeddedRemoteProcessesTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(397978), resourceCulture);
            }
        }
        
        public static string FreEmbeddedRemoteProgramsTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398041), resourceCulture);
            }
        }
        
        public static string FreEmbeddedRemoteRegistryTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398102), resourceCulture);
            }
        }
        
        public static string FreEmbeddedRemoteServicesTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398163), resourceCulture);
            }
        }
        
        public static string FreEmbeddedRemoteSharesTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398224), resourceCulture);
            }
        }
        
        public static string FreEmbeddedRemoteTasksTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398281), resourceCulture);
            }
        }
        
        public static string FreEmbeddedTerminalSessionsTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398336), resourceCulture);
            }
        }
        
        public static string FreEmbeddedWelcome_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398401), resourceCulture);
            }
        }
        
        public static string FreEmbeddedXenServerVirtualMachinesTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398448), resourceCulture);
            }
        }
        
        public static string FreInfoTextBrowserExtensions {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398529), resourceCulture);
            }
        }
        
        public static string FreLoginAttemptList_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398586), resourceCulture);
            }
        }
        
        public static string FrePasswordAnalyzerReport_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398635), resourceCulture);
            }
        }
        
        public static string FrePasswordComplexityOptions_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398710), resourceCulture);
            }
        }
        
        public static string FrePasswordTemplateOptions_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398791), resourceCulture);
            }
        }
        
        public static string FreTemplateOptions_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398868), resourceCulture);
            }
        }
        
        public static string FreViewLogFile_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398929), resourceCulture);
            }
        }
        
        public static string FreWaitProgressAnalyzingPasswords_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(398968), resourceCulture);
            }
        }
        
        public static string FreWaitProgressComputers_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399045), resourceCulture);
            }
        }
        
        public static string FreWaitProgressDiagnostics_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399104), resourceCulture);
            }
        }
        
        public static string FreWaitProgressGroups_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399167), resourceCulture);
            }
        }
        
        public static string FreWaitProgressPowerShell_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399220), resourceCulture);
            }
        }
        
        public static string FreWaitProgressPrinters_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399281), resourceCulture);
            }
        }
        
        public static string FreWaitProgressRemoteEvents_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399338), resourceCulture);
            }
        }
        
        public static string FreWaitProgressRemotePrinters_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399403), resourceCulture);
            }
        }
        
        public static string FreWaitProgressRemoteProcesses_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399472), resourceCulture);
            }
        }
        
        public static string FreWaitProgressRemotePrograms_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399543), resourceCulture);
            }
        }
        
        public static string FreWaitProgressRemoteServices_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399612), resourceCulture);
            }
        }
        
        public static string FreWaitProgressRemoteShares_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399681), resourceCulture);
            }
        }
        
        public static string FreWaitProgressTransferingEntries_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399746), resourceCulture);
            }
        }
        
        public static string FreWaitProgressUsers_Text {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399823), resourceCulture);
            }
        }
        
        public static string FrmAbout_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399874), resourceCulture);
            }
        }
        
        public static string FrmAboutBRAROVAN_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399915), resourceCulture);
            }
        }
        
        public static string FrmAboutVault_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(399964), resourceCulture);
            }
        }
        
        public static string FrmAccessPassword_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400015), resourceCulture);
            }
        }
        
        public static string FrmActiveDirectoryComputerEditor_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400074), resourceCulture);
            }
        }
        
        public static string FrmActiveDirectoryComputerProperties_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400163), resourceCulture);
            }
        }
        
        public static string FrmActiveDirectoryComputerSelection_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400260), resourceCulture);
            }
        }
        
        public static string FrmActiveDirectoryConsoleLogin_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400355), resourceCulture);
            }
        }
        
        public static string FrmActiveDirectoryGroupProperties_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400440), resourceCulture);
            }
        }
        
        public static string FrmActiveDirectoryImportComputer_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400531), resourceCulture);
            }
        }
        
        public static string FrmActiveDirectoryPrinterProperties_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400620), resourceCulture);
            }
        }
        
        public static string FrmActiveDirectoryServerLogin_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400715), resourceCulture);
            }
        }
        
        public static string FrmActiveDirectoryUserEditor_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400798), resourceCulture);
            }
        }
        
        public static string FrmActiveDirectoryUserProperties_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400879), resourceCulture);
            }
        }
        
        public static string FrmActiveDirectoryUserSelection_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(400968), resourceCulture);
            }
        }
        
        public static string FrmAddConnection_WizardTitle {
            get {
                return ResourceManager.GetString(StringDecoder.Get(401055), resourceCulture);
            }
        }
    }
}
