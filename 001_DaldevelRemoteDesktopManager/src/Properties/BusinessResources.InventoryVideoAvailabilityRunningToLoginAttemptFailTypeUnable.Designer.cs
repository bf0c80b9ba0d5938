namespace Daldevel.RemoteDesktopManager.Properties {
    using System;
    
    
    public partial class BusinessResources {
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Running at full power.
        /// </summary>
        public static string InventoryVideoAvailability_Running_FullPower {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_Running_FullPower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Unknown.
        /// </summary>
        public static string InventoryVideoAvailability_Unknown {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Running but with warning.
        /// </summary>
        public static string InventoryVideoAvailability_Warning {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Burst Synchronous DRAM (BSDRAM).
        /// </summary>
        public static string InventoryVideoMemoryType_BurstSynchronousDRAM {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_BurstSynchronousDRAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cache DRAM (CDRAM).
        /// </summary>
        public static string InventoryVideoMemoryType_CDRAM {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_CDRAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dynamic RAM (DRAM).
        /// </summary>
        public static string InventoryVideoMemoryType_DRAM {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_DRAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Extended Data Out RAM (EDORAM).
        /// </summary>
        public static string InventoryVideoMemoryType_EDORAM {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_EDORAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Other.
        /// </summary>
        public static string InventoryVideoMemoryType_Other {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_Other", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pipelined Burst SRAM (PBSRAM).
        /// </summary>
        public static string InventoryVideoMemoryType_PipelinedBurstSRAM {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_PipelinedBurstSRAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Synchronous DRAM (SDRAM).
        /// </summary>
        public static string InventoryVideoMemoryType_SDRAM {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_SDRAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Synchronous Graphics RAM (SGRAM).
        /// </summary>
        public static string InventoryVideoMemoryType_SGRAM {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_SGRAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Static RAM (SRAM).
        /// </summary>
        public static string InventoryVideoMemoryType_SRAM {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_SRAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Triple-port DRAM (3DRAM).
        /// </summary>
        public static string InventoryVideoMemoryType_ThreeDRAM {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_ThreeDRAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Unknown.
        /// </summary>
        public static string InventoryVideoMemoryType_Unknown {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Video RAM (VRAM).
        /// </summary>
        public static string InventoryVideoMemoryType_VRAM {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_VRAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Windows RAM (WRAM).
        /// </summary>
        public static string InventoryVideoMemoryType_WRAM {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_WRAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Import each entry only if it does not already exists with the same Name, Tags or Settings.
        /// </summary>
        public static string ISLLightImportFilterMode_Description {
            get {
                return ResourceManager.GetString("ISLLightImportFilterMode_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ISL Light Filter Mode.
        /// </summary>
        public static string ISLLightImportFilterMode_Name {
            get {
                return ResourceManager.GetString("ISLLightImportFilterMode_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Import each entry only if it does not already exists with the same &quot;Tags&quot; value.
        /// </summary>
        public static string ISLLightImportFilterMode_Tags {
            get {
                return ResourceManager.GetString("ISLLightImportFilterMode_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Custom.
        /// </summary>
        public static string JavaWebStart_Custom {
            get {
                return ResourceManager.GetString("JavaWebStart_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string JavaWebStart_Default {
            get {
                return ResourceManager.GetString("JavaWebStart_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Java Runtime Environment v6.
        /// </summary>
        public static string JavaWebStart_JRE6 {
            get {
                return ResourceManager.GetString("JavaWebStart_JRE6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Java Runtime Environment v7.
        /// </summary>
        public static string JavaWebStart_JRE7 {
            get {
                return ResourceManager.GetString("JavaWebStart_JRE7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Java Runtime Environment v8.
        /// </summary>
        public static string JavaWebStart_JRE8 {
            get {
                return ResourceManager.GetString("JavaWebStart_JRE8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à All.
        /// </summary>
        public static string JumpDisplayClue_All {
            get {
                return ResourceManager.GetString("JumpDisplayClue_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Overlay on icon.
        /// </summary>
        public static string JumpDisplayClue_IconOverlay {
            get {
                return ResourceManager.GetString("JumpDisplayClue_IconOverlay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à None.
        /// </summary>
        public static string JumpDisplayClue_None {
            get {
                return ResourceManager.GetString("JumpDisplayClue_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Text.
        /// </summary>
        public static string JumpDisplayClue_Text {
            get {
                return ResourceManager.GetString("JumpDisplayClue_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à KeePass installation path.
        /// </summary>
        public static string KeePassInstallationPathLabel {
            get {
                return ResourceManager.GetString("KeePassInstallationPathLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contains.
        /// </summary>
        public static string KeePassNameFilteringMode_Contains {
            get {
                return ResourceManager.GetString("KeePassNameFilteringMode_Contains", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string KeePassNameFilteringMode_Default {
            get {
                return ResourceManager.GetString("KeePassNameFilteringMode_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Exact match.
        /// </summary>
        public static string KeePassNameFilteringMode_ExactMatch {
            get {
                return ResourceManager.GetString("KeePassNameFilteringMode_ExactMatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Key with fingerprint {0} has been used by the process {1}.
        /// </summary>
        public static string KeyAgent_KeyWithFingerprintXHasBeenUsedByProcessY {
            get {
                return ResourceManager.GetString("KeyAgent_KeyWithFingerprintXHasBeenUsedByProcessY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à In full screen mode.
        /// </summary>
        public static string KeyboardHook_InFullScreenMode {
            get {
                return ResourceManager.GetString("KeyboardHook_InFullScreenMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à On the local computer.
        /// </summary>
        public static string KeyboardHook_OnTheLocalComputer {
            get {
                return ResourceManager.GetString("KeyboardHook_OnTheLocalComputer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à On the remote computer.
        /// </summary>
        public static string KeyboardHook_OnTheRemoteComputer {
            get {
                return ResourceManager.GetString("KeyboardHook_OnTheRemoteComputer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dismiss popup.
        /// </summary>
        public static string KeyboardReturnMode_Dismiss {
            get {
                return ResourceManager.GetString("KeyboardReturnMode_Dismiss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Set focus to the next field.
        /// </summary>
        public static string KeyboardReturnMode_FocusNextField {
            get {
                return ResourceManager.GetString("KeyboardReturnMode_FocusNextField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à čeština.
        /// </summary>
        public static string Language_cs {
            get {
                return ResourceManager.GetString("Language_cs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deutsch.
        /// </summary>
        public static string Language_de {
            get {
                return ResourceManager.GetString("Language_de", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à English (US).
        /// </summary>
        public static string Language_en_US {
            get {
                return ResourceManager.GetString("Language_en_US", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Español.
        /// </summary>
        public static string Language_es {
            get {
                return ResourceManager.GetString("Language_es", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Français.
        /// </summary>
        public static string Language_fr {
            get {
                return ResourceManager.GetString("Language_fr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à עִברִית.
        /// </summary>
        public static string Language_he {
            get {
                return ResourceManager.GetString("Language_he", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à हिन्दी.
        /// </summary>
        public static string Language_hi {
            get {
                return ResourceManager.GetString("Language_hi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Magyar.
        /// </summary>
        public static string Language_hu {
            get {
                return ResourceManager.GetString("Language_hu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Italiano.
        /// </summary>
        public static string Language_it {
            get {
                return ResourceManager.GetString("Language_it", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nederlands.
        /// </summary>
        public static string Language_nl {
            get {
                return ResourceManager.GetString("Language_nl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Polski.
        /// </summary>
        public static string Language_pl {
            get {
                return ResourceManager.GetString("Language_pl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Русский.
        /// </summary>
        public static string Language_ru {
            get {
                return ResourceManager.GetString("Language_ru", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Svenska.
        /// </summary>
        public static string Language_sv {
            get {
                return ResourceManager.GetString("Language_sv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Türkçe.
        /// </summary>
        public static string Language_tr {
            get {
                return ResourceManager.GetString("Language_tr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Українська.
        /// </summary>
        public static string Language_uk {
            get {
                return ResourceManager.GetString("Language_uk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 中文.
        /// </summary>
        public static string Language_zh {
            get {
                return ResourceManager.GetString("Language_zh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 中文(简体).
        /// </summary>
        public static string Language_zh_CHS {
            get {
                return ResourceManager.GetString("Language_zh_CHS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 繁體中文.
        /// </summary>
        public static string Language_zh_TW {
            get {
                return ResourceManager.GetString("Language_zh_TW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Credential Redirection.
        /// </summary>
        public static string LastPassModeType_CredentialRedirection {
            get {
                return ResourceManager.GetString("LastPassModeType_CredentialRedirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Integration.
        /// </summary>
        public static string LastPassModeType_Integrated {
            get {
                return ResourceManager.GetString("LastPassModeType_Integrated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Duo.
        /// </summary>
        public static string LastPassTwoFactorAuthenticationType_Duo {
            get {
                return ResourceManager.GetString("LastPassTwoFactorAuthenticationType_Duo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Google Authenticator.
        /// </summary>
        public static string LastPassTwoFactorAuthenticationType_GoogleAuthenticator {
            get {
                return ResourceManager.GetString("LastPassTwoFactorAuthenticationType_GoogleAuthenticator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à LastPass Authenticator.
        /// </summary>
        public static string LastPassTwoFactorAuthenticationType_LastPassAuthenticator {
            get {
                return ResourceManager.GetString("LastPassTwoFactorAuthenticationType_LastPassAuthenticator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à None.
        /// </summary>
        public static string LastPassTwoFactorAuthenticationType_None {
            get {
                return ResourceManager.GetString("LastPassTwoFactorAuthenticationType_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Toopher.
        /// </summary>
        public static string LastPassTwoFactorAuthenticationType_Toopher {
            get {
                return ResourceManager.GetString("LastPassTwoFactorAuthenticationType_Toopher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à YubiKey.
        /// </summary>
        public static string LastPassTwoFactorAuthenticationType_Yubikey {
            get {
                return ResourceManager.GetString("LastPassTwoFactorAuthenticationType_Yubikey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Country.
        /// </summary>
        public static string LicenseUserCountType_Country {
            get {
                return ResourceManager.GetString("LicenseUserCountType_Country", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string LicenseUserCountType_Default {
            get {
                return ResourceManager.GetString("LicenseUserCountType_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Global.
        /// </summary>
        public static string LicenseUserCountType_Global {
            get {
                return ResourceManager.GetString("LicenseUserCountType_Global", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Site.
        /// </summary>
        public static string LicenseUserCountType_Site {
            get {
                return ResourceManager.GetString("LicenseUserCountType_Site", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string ListPromptBehavior_Default {
            get {
                return ResourceManager.GetString("ListPromptBehavior_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Legacy Continue.
        /// </summary>
        public static string ListPromptBehavior_LegacyContinue {
            get {
                return ResourceManager.GetString("ListPromptBehavior_LegacyContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Both.
        /// </summary>
        public static string LocalLogRecordType_Both {
            get {
                return ResourceManager.GetString("LocalLogRecordType_Both", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Database.
        /// </summary>
        public static string LocalLogRecordType_Database {
            get {
                return ResourceManager.GetString("LocalLogRecordType_Database", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à File.
        /// </summary>
        public static string LocalLogRecordType_File {
            get {
                return ResourceManager.GetString("LocalLogRecordType_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Debug.
        /// </summary>
        public static string LocalLogType_Debug {
            get {
                return ResourceManager.GetString("LocalLogType_Debug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error.
        /// </summary>
        public static string LocalLogType_Error {
            get {
                return ResourceManager.GetString("LocalLogType_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error Silent.
        /// </summary>
        public static string LocalLogType_ErrorSilent {
            get {
                return ResourceManager.GetString("LocalLogType_ErrorSilent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fatal Error.
        /// </summary>
        public static string LocalLogType_FatalError {
            get {
                return ResourceManager.GetString("LocalLogType_FatalError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Info.
        /// </summary>
        public static string LocalLogType_Info {
            get {
                return ResourceManager.GetString("LocalLogType_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Black Listed.
        /// </summary>
        public static string LoginAttemptFailType_BlackListed {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_BlackListed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Disabled.
        /// </summary>
        public static string LoginAttemptFailType_Disabled {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_Disabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Disabled Data Source.
        /// </summary>
        public static string LoginAttemptFailType_DisabledDataSource {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_DisabledDataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error.
        /// </summary>
        public static string LoginAttemptFailType_Error {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Expired.
        /// </summary>
        public static string LoginAttemptFailType_Expired {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_Expired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Invalid Data Source.
        /// </summary>
        public static string LoginAttemptFailType_InvalidDataSource {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_InvalidDataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Invalid IP.
        /// </summary>
        public static string LoginAttemptFailType_InvalidIP {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_InvalidIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Invalid Subscription.
        /// </summary>
        public static string LoginAttemptFailType_InvalidSubscription {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_InvalidSubscription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Locked.
        /// </summary>
        public static string LoginAttemptFailType_Locked {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_Locked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Not Access To Application.
        /// </summary>
        public static string LoginAttemptFailType_NotAccessToApplication {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_NotAccessToApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Not Approved.
        /// </summary>
        public static string LoginAttemptFailType_NotApproved {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_NotApproved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Password.
        /// </summary>
        public static string LoginAttemptFailType_Password {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Success.
        /// </summary>
        public static string LoginAttemptFailType_Success {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Too Many User For The License.
        /// </summary>
        public static string LoginAttemptFailType_TooManyUserForTheLicense {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_TooManyUserForTheLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Two Factor Failed.
        /// </summary>
        public static string LoginAttemptFailType_TwoFactorFailed {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_TwoFactorFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Two Factor Is Denied.
        /// </summary>
        public static string LoginAttemptFailType_TwoFactorIsDenied {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_TwoFactorIsDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Two Factor Second Step Is Required.
        /// </summary>
        public static string LoginAttemptFailType_TwoFactorSecondStepIsRequired {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_TwoFactorSecondStepIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Two Factor Sended.
        /// </summary>
        public static string LoginAttemptFailType_TwoFactorSmsSended {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_TwoFactorSmsSended", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Two Factor Timeout.
        /// </summary>
        public static string LoginAttemptFailType_TwoFactorTimeout {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_TwoFactorTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Two Factor User Email Not Configured.
        /// </summary>
        public static string LoginAttemptFailType_TwoFactorUserEmailNotConfigured {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_TwoFactorUserEmailNotConfigured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Two Factor User Fraud.
        /// </summary>
        public static string LoginAttemptFailType_TwoFactorUserFraud {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_TwoFactorUserFraud", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Two Factor User Denied.
        /// </summary>
        public static string LoginAttemptFailType_TwoFactorUserIsDenied {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_TwoFactorUserIsDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Two Factor User Locked Out.
        /// </summary>
        public static string LoginAttemptFailType_TwoFactorUserLockedOut {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_TwoFactorUserLockedOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Two Factor User Sms Not Configured.
        /// </summary>
        public static string LoginAttemptFailType_TwoFactorUserSmsNotConfigured {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_TwoFactorUserSmsNotConfigured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Unable To Create User.
        /// </summary>
        public static string LoginAttemptFailType_UnableToCreateUser {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_UnableToCreateUser", resourceCulture);
            }
        }
    }
}
