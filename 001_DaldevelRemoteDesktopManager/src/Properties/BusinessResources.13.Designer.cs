namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {
        
        public static string OnePasswordModeType_Integrated {
            get {
                return ResourceManager.GetString("OnePasswordModeType_Integrated", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OnePasswordModeType_Web {
            get {
                return ResourceManager.GetString("OnePasswordModeType_Web", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OnePasswordWebEndpoint_Canada {
            get {
                return ResourceManager.GetString("OnePasswordWebEndpoint_Canada", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OnePasswordWebEndpoint_Default {
            get {
                return ResourceManager.GetString("OnePasswordWebEndpoint_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OnePasswordWebEndpoint_Europe {
            get {
                return ResourceManager.GetString("OnePasswordWebEndpoint_Europe", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OnePasswordWebEndpoint_Global {
            get {
                return ResourceManager.GetString("OnePasswordWebEndpoint_Global", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OnePasswordWebHostMode_Custom {
            get {
                return ResourceManager.GetString("OnePasswordWebHostMode_Custom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OnePasswordWebHostMode_Default {
            get {
                return ResourceManager.GetString("OnePasswordWebHostMode_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpenConnectionMode_Console {
            get {
                return ResourceManager.GetString("OpenConnectionMode_Console", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpenConnectionMode_ConsolePromptCredentialLogon {
            get {
                return ResourceManager.GetString("OpenConnectionMode_ConsolePromptCredentialLogon", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpenConnectionMode_Default {
            get {
                return ResourceManager.GetString("OpenConnectionMode_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpenConnectionMode_Embedded {
            get {
                return ResourceManager.GetString("OpenConnectionMode_Embedded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpenConnectionMode_ExecuteAgainstOpened {
            get {
                return ResourceManager.GetString("OpenConnectionMode_ExecuteAgainstOpened", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpenConnectionMode_External {
            get {
                return ResourceManager.GetString("OpenConnectionMode_External", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpenConnectionMode_Fullscreen {
            get {
                return ResourceManager.GetString("OpenConnectionMode_Fullscreen", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpenConnectionMode_NoVPN {
            get {
                return ResourceManager.GetString("OpenConnectionMode_NoVPN", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpenConnectionMode_PromptCredentialLogon {
            get {
                return ResourceManager.GetString("OpenConnectionMode_PromptCredentialLogon", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpenConnectionMode_Undocked {
            get {
                return ResourceManager.GetString("OpenConnectionMode_Undocked", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpenedConnectionSource_ConnectionStates {
            get {
                return ResourceManager.GetString("OpenedConnectionSource_ConnectionStates", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpenedConnectionSource_Global {
            get {
                return ResourceManager.GetString("OpenedConnectionSource_Global", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpenedConnectionSource_Hidden {
            get {
                return ResourceManager.GetString("OpenedConnectionSource_Hidden", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpenedConnectionSource_Local {
            get {
                return ResourceManager.GetString("OpenedConnectionSource_Local", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpenedConnectionSource_VpnGroups {
            get {
                return ResourceManager.GetString("OpenedConnectionSource_VpnGroups", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OTPCodeSize_Eight {
            get {
                return ResourceManager.GetString("OTPCodeSize_Eight", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OTPCodeSize_Six {
            get {
                return ResourceManager.GetString("OTPCodeSize_Six", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OTPCredentialSourceMode_CredentialRepository {
            get {
                return ResourceManager.GetString("OTPCredentialSourceMode_CredentialRepository", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OTPCredentialSourceMode_Default {
            get {
                return ResourceManager.GetString("OTPCredentialSourceMode_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OTPCredentialSourceMode_PrivateVault {
            get {
                return ResourceManager.GetString("OTPCredentialSourceMode_PrivateVault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OTPHashAlgorithm_SHA1 {
            get {
                return ResourceManager.GetString("OTPHashAlgorithm_SHA1", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OTPHashAlgorithm_SHA256 {
            get {
                return ResourceManager.GetString("OTPHashAlgorithm_SHA256", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OTPHashAlgorithm_SHA512 {
            get {
                return ResourceManager.GetString("OTPHashAlgorithm_SHA512", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OverrideCredential_Custom {
            get {
                return ResourceManager.GetString("OverrideCredential_Custom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OverrideCredential_Embedded {
            get {
                return ResourceManager.GetString("OverrideCredential_Embedded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OverrideCredential_Existing {
            get {
                return ResourceManager.GetString("OverrideCredential_Existing", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OverrideCredential_Personal {
            get {
                return ResourceManager.GetString("OverrideCredential_Personal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OverrideCredential_Private {
            get {
                return ResourceManager.GetString("OverrideCredential_Private", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OverrideCredentialsType_Custom {
            get {
                return ResourceManager.GetString("OverrideCredentialsType_Custom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OverrideCredentialsType_Default {
            get {
                return ResourceManager.GetString("OverrideCredentialsType_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OverrideCredentialsType_Embedded {
            get {
                return ResourceManager.GetString("OverrideCredentialsType_Embedded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OverrideCredentialsType_Existing {
            get {
                return ResourceManager.GetString("OverrideCredentialsType_Existing", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OverrideCredentialsType_NoOverride {
            get {
                return ResourceManager.GetString("OverrideCredentialsType_NoOverride", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OverrideCredentialsType_Personal {
            get {
                return ResourceManager.GetString("OverrideCredentialsType_Personal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PassPortalHostMode_Custom {
            get {
                return ResourceManager.GetString("PassPortalHostMode_Custom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PassPortalHostMode_Default {
            get {
                return ResourceManager.GetString("PassPortalHostMode_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordComplexityReportType_All {
            get {
                return ResourceManager.GetString("PasswordComplexityReportType_All", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordComplexityReportType_AllComplexities {
            get {
                return ResourceManager.GetString("PasswordComplexityReportType_AllComplexities", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordComplexityReportType_CustomComplexity {
            get {
                return ResourceManager.GetString("PasswordComplexityReportType_CustomComplexity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordComplexityReportType_NoComplexity {
            get {
                return ResourceManager.GetString("PasswordComplexityReportType_NoComplexity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordComplexityReportType_SpecificComplexity {
            get {
                return ResourceManager.GetString("PasswordComplexityReportType_SpecificComplexity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordComplexityTemplateUsage_Custom {
            get {
                return ResourceManager.GetString("PasswordComplexityTemplateUsage_Custom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordComplexityTemplateUsage_DataSourceSettings {
            get {
                return ResourceManager.GetString("PasswordComplexityTemplateUsage_DataSourceSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordComplexityTemplateUsage_Default {
            get {
                return ResourceManager.GetString("PasswordComplexityTemplateUsage_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordComplexityTemplateUsage_Inherited {
            get {
                return ResourceManager.GetString("PasswordComplexityTemplateUsage_Inherited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordComplexityTemplateUsage_List {
            get {
                return ResourceManager.GetString("PasswordComplexityTemplateUsage_List", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordComplexityTemplateUsage_None {
            get {
                return ResourceManager.GetString("PasswordComplexityTemplateUsage_None", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordComplexityUsage_Default {
            get {
                return ResourceManager.GetString("PasswordComplexityUsage_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordComplexityUsage_Enabled {
            get {
                return ResourceManager.GetString("PasswordComplexityUsage_Enabled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordComplexityUsage_EnabledWarning {
            get {
                return ResourceManager.GetString("PasswordComplexityUsage_EnabledWarning", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordComplexityUsage_Inherited {
            get {
                return ResourceManager.GetString("PasswordComplexityUsage_Inherited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordComplexityUsage_None {
            get {
                return ResourceManager.GetString("PasswordComplexityUsage_None", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordComplexityValidation_Default {
            get {
                return ResourceManager.GetString("PasswordComplexityValidation_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordComplexityValidation_Inherited {
            get {
                return ResourceManager.GetString("PasswordComplexityValidation_Inherited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordComplexityValidation_None {
            get {
                return ResourceManager.GetString("PasswordComplexityValidation_None", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordComplexityValidation_Required {
            get {
                return ResourceManager.GetString("PasswordComplexityValidation_Required", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordComplexityValidation_Warn {
            get {
                return ResourceManager.GetString("PasswordComplexityValidation_Warn", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordGeneratorMode_Default {
            get {
                return ResourceManager.GetString("PasswordGeneratorMode_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordGeneratorMode_HumanReadable {
            get {
                return ResourceManager.GetString("PasswordGeneratorMode_HumanReadable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordGeneratorMode_Pattern {
            get {
                return ResourceManager.GetString("PasswordGeneratorMode_Pattern", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordGeneratorMode_Pronounceable {
            get {
                return ResourceManager.GetString("PasswordGeneratorMode_Pronounceable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordGeneratorMode_SpecifiedSettings {
            get {
                return ResourceManager.GetString("PasswordGeneratorMode_SpecifiedSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordGeneratorMode_Strong {
            get {
                return ResourceManager.GetString("PasswordGeneratorMode_Strong", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordListSortPriority_Default {
            get {
                return ResourceManager.GetString("PasswordListSortPriority_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordListSortPriority_Description {
            get {
                return ResourceManager.GetString("PasswordListSortPriority_Description", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordListSortPriority_User {
            get {
                return ResourceManager.GetString("PasswordListSortPriority_User", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordManagerProFilterMode_Accounts {
            get {
                return ResourceManager.GetString("PasswordManagerProFilterMode_Accounts", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordManagerProFilterMode_Both {
            get {
                return ResourceManager.GetString("PasswordManagerProFilterMode_Both", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordManagerProFilterMode_Default {
            get {
                return ResourceManager.GetString("PasswordManagerProFilterMode_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordManagerProFilterMode_Resources {
            get {
                return ResourceManager.GetString("PasswordManagerProFilterMode_Resources", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordQualityEstimator_Forbidden {
            get {
                return ResourceManager.GetString("PasswordQualityEstimator_Forbidden", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordQualityEstimator_Good {
            get {
                return ResourceManager.GetString("PasswordQualityEstimator_Good", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordQualityEstimator_Perfect {
            get {
                return ResourceManager.GetString("PasswordQualityEstimator_Perfect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordQualityEstimator_PopularPassword {
            get {
                return ResourceManager.GetString("PasswordQualityEstimator_PopularPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordQualityEstimator_Strong {
            get {
                return ResourceManager.GetString("PasswordQualityEstimator_Strong", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordQualityEstimator_VeryStrong {
            get {
                return ResourceManager.GetString("PasswordQualityEstimator_VeryStrong", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordQualityEstimator_VeryWeak {
            get {
                return ResourceManager.GetString("PasswordQualityEstimator_VeryWeak", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordQualityEstimator_Weak {
            get {
                return ResourceManager.GetString("PasswordQualityEstimator_Weak", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordSafeDeImportMode_CredentialUsernamePassword {
            get {
                return ResourceManager.GetString("PasswordSafeDeImportMode_CredentialUsernamePassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordSafeDeImportMode_LoginAccount {
            get {
                return ResourceManager.GetString("PasswordSafeDeImportMode_LoginAccount", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordStateApiMode_Default {
            get {
                return ResourceManager.GetString("PasswordStateApiMode_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordStateApiMode_Standard {
            get {
                return ResourceManager.GetString("PasswordStateApiMode_Standard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordStateApiMode_WindowsIntegrated {
            get {
                return ResourceManager.GetString("PasswordStateApiMode_WindowsIntegrated", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordStrengthCalculator_Default {
            get {
                return ResourceManager.GetString("PasswordStrengthCalculator_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordStrengthCalculator_Legacy {
            get {
                return ResourceManager.GetString("PasswordStrengthCalculator_Legacy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordStrengthCalculator_Zxcvbn {
            get {
                return ResourceManager.GetString("PasswordStrengthCalculator_Zxcvbn", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PasswordVaultManagerInstallationPathLabel {
            get {
                return ResourceManager.GetString("PasswordVaultManagerInstallationPathLabel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PDFViewerType_AcrobatReader {
            get {
                return ResourceManager.GetString("PDFViewerType_AcrobatReader", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PDFViewerType_Default {
            get {
                return ResourceManager.GetString("PDFViewerType_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PDFViewerType_EmbeddedFireFox {
            get {
                return ResourceManager.GetString("PDFViewerType_EmbeddedFireFox", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PDFViewerType_Native {
            get {
                return ResourceManager.GetString("PDFViewerType_Native", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PDFViewerType_PDFXViewer {
            get {
                return ResourceManager.GetString("PDFViewerType_PDFXViewer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PDFViewerType_PDFXViewerPro {
            get {
                return ResourceManager.GetString("PDFViewerType_PDFXViewerPro", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PerformanceSettings_Broadband {
            get {
                return ResourceManager.GetString("PerformanceSettings_Broadband", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
