namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {
        
        public static string OnePasswordModeType_Integrated {
            get {
                return ResourceManager.GetString("OnePasswordModeType_Integrated", resourceCulture);
            }
        }
        
        public static string OnePasswordModeType_Web {
            get {
                return ResourceManager.GetString("OnePasswordModeType_Web", resourceCulture);
            }
        }
        
        public static string OnePasswordWebEndpoint_Canada {
            get {
                return ResourceManager.GetString("OnePasswordWebEndpoint_Canada", resourceCulture);
            }
        }
        
        public static string OnePasswordWebEndpoint_Default {
            get {
                return ResourceManager.GetString("OnePasswordWebEndpoint_Default", resourceCulture);
            }
        }
        
        public static string OnePasswordWebEndpoint_Europe {
            get {
                return ResourceManager.GetString("OnePasswordWebEndpoint_Europe", resourceCulture);
            }
        }
        
        public static string OnePasswordWebEndpoint_Global {
            get {
                return ResourceManager.GetString("OnePasswordWebEndpoint_Global", resourceCulture);
            }
        }
        
        public static string OnePasswordWebHostMode_Custom {
            get {
                return ResourceManager.GetString("OnePasswordWebHostMode_Custom", resourceCulture);
            }
        }
        
        public static string OnePasswordWebHostMode_Default {
            get {
                return ResourceManager.GetString("OnePasswordWebHostMode_Default", resourceCulture);
            }
        }
        
        public static string OpenConnectionMode_Console {
            get {
                return ResourceManager.GetString("OpenConnectionMode_Console", resourceCulture);
            }
        }
        
        public static string OpenConnectionMode_ConsolePromptCredentialLogon {
            get {
                return ResourceManager.GetString("OpenConnectionMode_ConsolePromptCredentialLogon", resourceCulture);
            }
        }
        
        public static string OpenConnectionMode_Default {
            get {
                return ResourceManager.GetString("OpenConnectionMode_Default", resourceCulture);
            }
        }
        
        public static string OpenConnectionMode_Embedded {
            get {
                return ResourceManager.GetString("OpenConnectionMode_Embedded", resourceCulture);
            }
        }
        
        public static string OpenConnectionMode_ExecuteAgainstOpened {
            get {
                return ResourceManager.GetString("OpenConnectionMode_ExecuteAgainstOpened", resourceCulture);
            }
        }
        
        public static string OpenConnectionMode_External {
            get {
                return ResourceManager.GetString("OpenConnectionMode_External", resourceCulture);
            }
        }
        
        public static string OpenConnectionMode_Fullscreen {
            get {
                return ResourceManager.GetString("OpenConnectionMode_Fullscreen", resourceCulture);
            }
        }
        
        public static string OpenConnectionMode_NoVPN {
            get {
                return ResourceManager.GetString("OpenConnectionMode_NoVPN", resourceCulture);
            }
        }
        
        public static string OpenConnectionMode_PromptCredentialLogon {
            get {
                return ResourceManager.GetString("OpenConnectionMode_PromptCredentialLogon", resourceCulture);
            }
        }
        
        public static string OpenConnectionMode_Undocked {
            get {
                return ResourceManager.GetString("OpenConnectionMode_Undocked", resourceCulture);
            }
        }
        
        public static string OpenedConnectionSource_ConnectionStates {
            get {
                return ResourceManager.GetString("OpenedConnectionSource_ConnectionStates", resourceCulture);
            }
        }
        
        public static string OpenedConnectionSource_Global {
            get {
                return ResourceManager.GetString("OpenedConnectionSource_Global", resourceCulture);
            }
        }
        
        public static string OpenedConnectionSource_Hidden {
            get {
                return ResourceManager.GetString("OpenedConnectionSource_Hidden", resourceCulture);
            }
        }
        
        public static string OpenedConnectionSource_Local {
            get {
                return ResourceManager.GetString("OpenedConnectionSource_Local", resourceCulture);
            }
        }
        
        public static string OpenedConnectionSource_VpnGroups {
            get {
                return ResourceManager.GetString("OpenedConnectionSource_VpnGroups", resourceCulture);
            }
        }
        
        public static string OTPCodeSize_Eight {
            get {
                return ResourceManager.GetString("OTPCodeSize_Eight", resourceCulture);
            }
        }
        
        public static string OTPCodeSize_Six {
            get {
                return ResourceManager.GetString("OTPCodeSize_Six", resourceCulture);
            }
        }
        
        public static string OTPCredentialSourceMode_CredentialRepository {
            get {
                return ResourceManager.GetString("OTPCredentialSourceMode_CredentialRepository", resourceCulture);
            }
        }
        
        public static string OTPCredentialSourceMode_Default {
            get {
                return ResourceManager.GetString("OTPCredentialSourceMode_Default", resourceCulture);
            }
        }
        
        public static string OTPCredentialSourceMode_PrivateVault {
            get {
                return ResourceManager.GetString("OTPCredentialSourceMode_PrivateVault", resourceCulture);
            }
        }
        
        public static string OTPHashAlgorithm_SHA1 {
            get {
                return ResourceManager.GetString("OTPHashAlgorithm_SHA1", resourceCulture);
            }
        }
        
        public static string OTPHashAlgorithm_SHA256 {
            get {
                return ResourceManager.GetString("OTPHashAlgorithm_SHA256", resourceCulture);
            }
        }
        
        public static string OTPHashAlgorithm_SHA512 {
            get {
                return ResourceManager.GetString("OTPHashAlgorithm_SHA512", resourceCulture);
            }
        }
        
        public static string OverrideCredential_Custom {
            get {
                return ResourceManager.GetString("OverrideCredential_Custom", resourceCulture);
            }
        }
        
        public static string OverrideCredential_Embedded {
            get {
                return ResourceManager.GetString("OverrideCredential_Embedded", resourceCulture);
            }
        }
        
        public static string OverrideCredential_Existing {
            get {
                return ResourceManager.GetString("OverrideCredential_Existing", resourceCulture);
            }
        }
        
        public static string OverrideCredential_Personal {
            get {
                return ResourceManager.GetString("OverrideCredential_Personal", resourceCulture);
            }
        }
        
        public static string OverrideCredential_Private {
            get {
                return ResourceManager.GetString("OverrideCredential_Private", resourceCulture);
            }
        }
        
        public static string OverrideCredentialsType_Custom {
            get {
                return ResourceManager.GetString("OverrideCredentialsType_Custom", resourceCulture);
            }
        }
        
        public static string OverrideCredentialsType_Default {
            get {
                return ResourceManager.GetString("OverrideCredentialsType_Default", resourceCulture);
            }
        }
        
        public static string OverrideCredentialsType_Embedded {
            get {
                return ResourceManager.GetString("OverrideCredentialsType_Embedded", resourceCulture);
            }
        }
        
        public static string OverrideCredentialsType_Existing {
            get {
                return ResourceManager.GetString("OverrideCredentialsType_Existing", resourceCulture);
            }
        }
        
        public static string OverrideCredentialsType_NoOverride {
            get {
                return ResourceManager.GetString("OverrideCredentialsType_NoOverride", resourceCulture);
            }
        }
        
        public static string OverrideCredentialsType_Personal {
            get {
                return ResourceManager.GetString("OverrideCredentialsType_Personal", resourceCulture);
            }
        }
        
        public static string PassPortalHostMode_Custom {
            get {
                return ResourceManager.GetString("PassPortalHostMode_Custom", resourceCulture);
            }
        }
        
        public static string PassPortalHostMode_Default {
            get {
                return ResourceManager.GetString("PassPortalHostMode_Default", resourceCulture);
            }
        }
        
        public static string PasswordComplexityReportType_All {
            get {
                return ResourceManager.GetString("PasswordComplexityReportType_All", resourceCulture);
            }
        }
        
        public static string PasswordComplexityReportType_AllComplexities {
            get {
                return ResourceManager.GetString("PasswordComplexityReportType_AllComplexities", resourceCulture);
            }
        }
        
        public static string PasswordComplexityReportType_CustomComplexity {
            get {
                return ResourceManager.GetString("PasswordComplexityReportType_CustomComplexity", resourceCulture);
            }
        }
        
        public static string PasswordComplexityReportType_NoComplexity {
            get {
                return ResourceManager.GetString("PasswordComplexityReportType_NoComplexity", resourceCulture);
            }
        }
        
        public static string PasswordComplexityReportType_SpecificComplexity {
            get {
                return ResourceManager.GetString("PasswordComplexityReportType_SpecificComplexity", resourceCulture);
            }
        }
        
        public static string PasswordComplexityTemplateUsage_Custom {
            get {
                return ResourceManager.GetString("PasswordComplexityTemplateUsage_Custom", resourceCulture);
            }
        }
        
        public static string PasswordComplexityTemplateUsage_DataSourceSettings {
            get {
                return ResourceManager.GetString("PasswordComplexityTemplateUsage_DataSourceSettings", resourceCulture);
            }
        }
        
        public static string PasswordComplexityTemplateUsage_Default {
            get {
                return ResourceManager.GetString("PasswordComplexityTemplateUsage_Default", resourceCulture);
            }
        }
        
        public static string PasswordComplexityTemplateUsage_Inherited {
            get {
                return ResourceManager.GetString("PasswordComplexityTemplateUsage_Inherited", resourceCulture);
            }
        }
        
        public static string PasswordComplexityTemplateUsage_List {
            get {
                return ResourceManager.GetString("PasswordComplexityTemplateUsage_List", resourceCulture);
            }
        }
        
        public static string PasswordComplexityTemplateUsage_None {
            get {
                return ResourceManager.GetString("PasswordComplexityTemplateUsage_None", resourceCulture);
            }
        }
        
        public static string PasswordComplexityUsage_Default {
            get {
                return ResourceManager.GetString("PasswordComplexityUsage_Default", resourceCulture);
            }
        }
        
        public static string PasswordComplexityUsage_Enabled {
            get {
                return ResourceManager.GetString("PasswordComplexityUsage_Enabled", resourceCulture);
            }
        }
        
        public static string PasswordComplexityUsage_EnabledWarning {
            get {
                return ResourceManager.GetString("PasswordComplexityUsage_EnabledWarning", resourceCulture);
            }
        }
        
        public static string PasswordComplexityUsage_Inherited {
            get {
                return ResourceManager.GetString("PasswordComplexityUsage_Inherited", resourceCulture);
            }
        }
        
        public static string PasswordComplexityUsage_None {
            get {
                return ResourceManager.GetString("PasswordComplexityUsage_None", resourceCulture);
            }
        }
        
        public static string PasswordComplexityValidation_Default {
            get {
                return ResourceManager.GetString("PasswordComplexityValidation_Default", resourceCulture);
            }
        }
        
        public static string PasswordComplexityValidation_Inherited {
            get {
                return ResourceManager.GetString("PasswordComplexityValidation_Inherited", resourceCulture);
            }
        }
        
        public static string PasswordComplexityValidation_None {
            get {
                return ResourceManager.GetString("PasswordComplexityValidation_None", resourceCulture);
            }
        }
        
        public static string PasswordComplexityValidation_Required {
            get {
                return ResourceManager.GetString("PasswordComplexityValidation_Required", resourceCulture);
            }
        }
        
        public static string PasswordComplexityValidation_Warn {
            get {
                return ResourceManager.GetString("PasswordComplexityValidation_Warn", resourceCulture);
            }
        }
        
        public static string PasswordGeneratorMode_Default {
            get {
                return ResourceManager.GetString("PasswordGeneratorMode_Default", resourceCulture);
            }
        }
        
        public static string PasswordGeneratorMode_HumanReadable {
            get {
                return ResourceManager.GetString("PasswordGeneratorMode_HumanReadable", resourceCulture);
            }
        }
        
        public static string PasswordGeneratorMode_Pattern {
            get {
                return ResourceManager.GetString("PasswordGeneratorMode_Pattern", resourceCulture);
            }
        }
        
        public static string PasswordGeneratorMode_Pronounceable {
            get {
                return ResourceManager.GetString("PasswordGeneratorMode_Pronounceable", resourceCulture);
            }
        }
        
        public static string PasswordGeneratorMode_SpecifiedSettings {
            get {
                return ResourceManager.GetString("PasswordGeneratorMode_SpecifiedSettings", resourceCulture);
            }
        }
        
        public static string PasswordGeneratorMode_Strong {
            get {
                return ResourceManager.GetString("PasswordGeneratorMode_Strong", resourceCulture);
            }
        }
        
        public static string PasswordListSortPriority_Default {
            get {
                return ResourceManager.GetString("PasswordListSortPriority_Default", resourceCulture);
            }
        }
        
        public static string PasswordListSortPriority_Description {
            get {
                return ResourceManager.GetString("PasswordListSortPriority_Description", resourceCulture);
            }
        }
        
        public static string PasswordListSortPriority_User {
            get {
                return ResourceManager.GetString("PasswordListSortPriority_User", resourceCulture);
            }
        }
        
        public static string PasswordManagerProFilterMode_Accounts {
            get {
                return ResourceManager.GetString("PasswordManagerProFilterMode_Accounts", resourceCulture);
            }
        }
        
        public static string PasswordManagerProFilterMode_Both {
            get {
                return ResourceManager.GetString("PasswordManagerProFilterMode_Both", resourceCulture);
            }
        }
        
        public static string PasswordManagerProFilterMode_Default {
            get {
                return ResourceManager.GetString("PasswordManagerProFilterMode_Default", resourceCulture);
            }
        }
        
        public static string PasswordManagerProFilterMode_Resources {
            get {
                return ResourceManager.GetString("PasswordManagerProFilterMode_Resources", resourceCulture);
            }
        }
        
        public static string PasswordQualityEstimator_Forbidden {
            get {
                return ResourceManager.GetString("PasswordQualityEstimator_Forbidden", resourceCulture);
            }
        }
        
        public static string PasswordQualityEstimator_Good {
            get {
                return ResourceManager.GetString("PasswordQualityEstimator_Good", resourceCulture);
            }
        }
        
        public static string PasswordQualityEstimator_Perfect {
            get {
                return ResourceManager.GetString("PasswordQualityEstimator_Perfect", resourceCulture);
            }
        }
        
        public static string PasswordQualityEstimator_PopularPassword {
            get {
                return ResourceManager.GetString("PasswordQualityEstimator_PopularPassword", resourceCulture);
            }
        }
        
        public static string PasswordQualityEstimator_Strong {
            get {
                return ResourceManager.GetString("PasswordQualityEstimator_Strong", resourceCulture);
            }
        }
        
        public static string PasswordQualityEstimator_VeryStrong {
            get {
                return ResourceManager.GetString("PasswordQualityEstimator_VeryStrong", resourceCulture);
            }
        }
        
        public static string PasswordQualityEstimator_VeryWeak {
            get {
                return ResourceManager.GetString("PasswordQualityEstimator_VeryWeak", resourceCulture);
            }
        }
        
        public static string PasswordQualityEstimator_Weak {
            get {
                return ResourceManager.GetString("PasswordQualityEstimator_Weak", resourceCulture);
            }
        }
        
        public static string PasswordSafeDeImportMode_CredentialUsernamePassword {
            get {
                return ResourceManager.GetString("PasswordSafeDeImportMode_CredentialUsernamePassword", resourceCulture);
            }
        }
        
        public static string PasswordSafeDeImportMode_LoginAccount {
            get {
                return ResourceManager.GetString("PasswordSafeDeImportMode_LoginAccount", resourceCulture);
            }
        }
        
        public static string PasswordStateApiMode_Default {
            get {
                return ResourceManager.GetString("PasswordStateApiMode_Default", resourceCulture);
            }
        }
        
        public static string PasswordStateApiMode_Standard {
            get {
                return ResourceManager.GetString("PasswordStateApiMode_Standard", resourceCulture);
            }
        }
        
        public static string PasswordStateApiMode_WindowsIntegrated {
            get {
                return ResourceManager.GetString("PasswordStateApiMode_WindowsIntegrated", resourceCulture);
            }
        }
        
        public static string PasswordStrengthCalculator_Default {
            get {
                return ResourceManager.GetString("PasswordStrengthCalculator_Default", resourceCulture);
            }
        }
        
        public static string PasswordStrengthCalculator_Legacy {
            get {
                return ResourceManager.GetString("PasswordStrengthCalculator_Legacy", resourceCulture);
            }
        }
        
        public static string PasswordStrengthCalculator_Zxcvbn {
            get {
                return ResourceManager.GetString("PasswordStrengthCalculator_Zxcvbn", resourceCulture);
            }
        }
        
        public static string PasswordVaultManagerInstallationPathLabel {
            get {
                return ResourceManager.GetString("PasswordVaultManagerInstallationPathLabel", resourceCulture);
            }
        }
        
        public static string PDFViewerType_AcrobatReader {
            get {
                return ResourceManager.GetString("PDFViewerType_AcrobatReader", resourceCulture);
            }
        }
        
        public static string PDFViewerType_Default {
            get {
                return ResourceManager.GetString("PDFViewerType_Default", resourceCulture);
            }
        }
        
        public static string PDFViewerType_EmbeddedFireFox {
            get {
                return ResourceManager.GetString("PDFViewerType_EmbeddedFireFox", resourceCulture);
            }
        }
        
        public static string PDFViewerType_Native {
            get {
                return ResourceManager.GetString("PDFViewerType_Native", resourceCulture);
            }
        }
        
        public static string PDFViewerType_PDFXViewer {
            get {
                return ResourceManager.GetString("PDFViewerType_PDFXViewer", resourceCulture);
            }
        }
        
        public static string PDFViewerType_PDFXViewerPro {
            get {
                return ResourceManager.GetString("PDFViewerType_PDFXViewerPro", resourceCulture);
            }
        }
        
        public static string PerformanceSettings_Broadband {
            get {
                return ResourceManager.GetString("PerformanceSettings_Broadband", resourceCulture);
            }
        }
    }
}
