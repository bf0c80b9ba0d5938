namespace Daldevel.RemoteDesktopManager.Properties {
    using System;
    
    
    public partial class BusinessResources {
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Running at full power.
        /// </summary>
        public static string InventoryVideoAvailability_Running_FullPower {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_Running_FullPower", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Unknown.
        /// </summary>
        public static string InventoryVideoAvailability_Unknown {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_Unknown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Running but with warning.
        /// </summary>
        public static string InventoryVideoAvailability_Warning {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_Warning", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Burst Synchronous DRAM (BSDRAM).
        /// </summary>
        public static string InventoryVideoMemoryType_BurstSynchronousDRAM {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_BurstSynchronousDRAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cache DRAM (CDRAM).
        /// </summary>
        public static string InventoryVideoMemoryType_CDRAM {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_CDRAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dynamic RAM (DRAM).
        /// </summary>
        public static string InventoryVideoMemoryType_DRAM {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_DRAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Extended Data Out RAM (EDORAM).
        /// </summary>
        public static string InventoryVideoMemoryType_EDORAM {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_EDORAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Other.
        /// </summary>
        public static string InventoryVideoMemoryType_Other {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_Other", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pipelined Burst SRAM (PBSRAM).
        /// </summary>
        public static string InventoryVideoMemoryType_PipelinedBurstSRAM {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_PipelinedBurstSRAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Synchronous DRAM (SDRAM).
        /// </summary>
        public static string InventoryVideoMemoryType_SDRAM {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_SDRAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Synchronous Graphics RAM (SGRAM).
        /// </summary>
        public static string InventoryVideoMemoryType_SGRAM {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_SGRAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Static RAM (SRAM).
        /// </summary>
        public static string InventoryVideoMemoryType_SRAM {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_SRAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Triple-port DRAM (3DRAM).
        /// </summary>
        public static string InventoryVideoMemoryType_ThreeDRAM {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_ThreeDRAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Unknown.
        /// </summary>
        public static string InventoryVideoMemoryType_Unknown {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_Unknown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Video RAM (VRAM).
        /// </summary>
        public static string InventoryVideoMemoryType_VRAM {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_VRAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Windows RAM (WRAM).
        /// </summary>
        public static string InventoryVideoMemoryType_WRAM {
            get {
                return ResourceManager.GetString("InventoryVideoMemoryType_WRAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Import each entry only if it does not already exists with the same Name, Tags or Settings.
        /// </summary>
        public static string ISLLightImportFilterMode_Description {
            get {
                return ResourceManager.GetString("ISLLightImportFilterMode_Description", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ISL Light Filter Mode.
        /// </summary>
        public static string ISLLightImportFilterMode_Name {
            get {
                return ResourceManager.GetString("ISLLightImportFilterMode_Name", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Import each entry only if it does not already exists with the same &quot;Tags&quot; value.
        /// </summary>
        public static string ISLLightImportFilterMode_Tags {
            get {
                return ResourceManager.GetString("ISLLightImportFilterMode_Tags", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Custom.
        /// </summary>
        public static string JavaWebStart_Custom {
            get {
                return ResourceManager.GetString("JavaWebStart_Custom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string JavaWebStart_Default {
            get {
                return ResourceManager.GetString("JavaWebStart_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Java Runtime Environment v6.
        /// </summary>
        public static string JavaWebStart_JRE6 {
            get {
                return ResourceManager.GetString("JavaWebStart_JRE6", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Java Runtime Environment v7.
        /// </summary>
        public static string JavaWebStart_JRE7 {
            get {
                return ResourceManager.GetString("JavaWebStart_JRE7", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Java Runtime Environment v8.
        /// </summary>
        public static string JavaWebStart_JRE8 {
            get {
                return ResourceManager.GetString("JavaWebStart_JRE8", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à All.
        /// </summary>
        public static string JumpDisplayClue_All {
            get {
                return ResourceManager.GetString("JumpDisplayClue_All", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Overlay on icon.
        /// </summary>
        public static string JumpDisplayClue_IconOverlay {
            get {
                return ResourceManager.GetString("JumpDisplayClue_IconOverlay", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à None.
        /// </summary>
        public static string JumpDisplayClue_None {
            get {
                return ResourceManager.GetString("JumpDisplayClue_None", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Text.
        /// </summary>
        public static string JumpDisplayClue_Text {
            get {
                return ResourceManager.GetString("JumpDisplayClue_Text", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à KeePass installation path.
        /// </summary>
        public static string KeePassInstallationPathLabel {
            get {
                return ResourceManager.GetString("KeePassInstallationPathLabel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contains.
        /// </summary>
        public static string KeePassNameFilteringMode_Contains {
            get {
                return ResourceManager.GetString("KeePassNameFilteringMode_Contains", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string KeePassNameFilteringMode_Default {
            get {
                return ResourceManager.GetString("KeePassNameFilteringMode_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Exact match.
        /// </summary>
        public static string KeePassNameFilteringMode_ExactMatch {
            get {
                return ResourceManager.GetString("KeePassNameFilteringMode_ExactMatch", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Key with fingerprint {0} has been used by the process {1}.
        /// </summary>
        public static string KeyAgent_KeyWithFingerprintXHasBeenUsedByProcessY {
            get {
                return ResourceManager.GetString("KeyAgent_KeyWithFingerprintXHasBeenUsedByProcessY", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à In full screen mode.
        /// </summary>
        public static string KeyboardHook_InFullScreenMode {
            get {
                return ResourceManager.GetString("KeyboardHook_InFullScreenMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à On the local computer.
        /// </summary>
        public static string KeyboardHook_OnTheLocalComputer {
            get {
                return ResourceManager.GetString("KeyboardHook_OnTheLocalComputer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à On the remote computer.
        /// </summary>
        public static string KeyboardHook_OnTheRemoteComputer {
            get {
                return ResourceManager.GetString("KeyboardHook_OnTheRemoteComputer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dismiss popup.
        /// </summary>
        public static string KeyboardReturnMode_Dismiss {
            get {
                return ResourceManager.GetString("KeyboardReturnMode_Dismiss", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Set focus to the next field.
        /// </summary>
        public static string KeyboardReturnMode_FocusNextField {
            get {
                return ResourceManager.GetString("KeyboardReturnMode_FocusNextField", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à čeština.
        /// </summary>
        public static string Language_cs {
            get {
                return ResourceManager.GetString("Language_cs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deutsch.
        /// </summary>
        public static string Language_de {
            get {
                return ResourceManager.GetString("Language_de", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à English (US).
        /// </summary>
        public static string Language_en_US {
            get {
                return ResourceManager.GetString("Language_en_US", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Español.
        /// </summary>
        public static string Language_es {
            get {
                return ResourceManager.GetString("Language_es", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Français.
        /// </summary>
        public static string Language_fr {
            get {
                return ResourceManager.GetString("Language_fr", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à עִברִית.
        /// </summary>
        public static string Language_he {
            get {
                return ResourceManager.GetString("Language_he", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à हिन्दी.
        /// </summary>
        public static string Language_hi {
            get {
                return ResourceManager.GetString("Language_hi", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Magyar.
        /// </summary>
        public static string Language_hu {
            get {
                return ResourceManager.GetString("Language_hu", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Italiano.
        /// </summary>
        public static string Language_it {
            get {
                return ResourceManager.GetString("Language_it", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nederlands.
        /// </summary>
        public static string Language_nl {
            get {
                return ResourceManager.GetString("Language_nl", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Polski.
        /// </summary>
        public static string Language_pl {
            get {
                return ResourceManager.GetString("Language_pl", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Русский.
        /// </summary>
        public static string Language_ru {
            get {
                return ResourceManager.GetString("Language_ru", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Svenska.
        /// </summary>
        public static string Language_sv {
            get {
                return ResourceManager.GetString("Language_sv", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Türkçe.
        /// </summary>
        public static string Language_tr {
            get {
                return ResourceManager.GetString("Language_tr", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Українська.
        /// </summary>
        public static string Language_uk {
            get {
                return ResourceManager.GetString("Language_uk", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 中文.
        /// </summary>
        public static string Language_zh {
            get {
                return ResourceManager.GetString("Language_zh", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 中文(简体).
        /// </summary>
        public static string Language_zh_CHS {
            get {
                return ResourceManager.GetString("Language_zh_CHS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 繁體中文.
        /// </summary>
        public static string Language_zh_TW {
            get {
                return ResourceManager.GetString("Language_zh_TW", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Credential Redirection.
        /// </summary>
        public static string LastPassModeType_CredentialRedirection {
            get {
                return ResourceManager.GetString("LastPassModeType_CredentialRedirection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Integration.
        /// </summary>
        public static string LastPassModeType_Integrated {
            get {
                return ResourceManager.GetString("LastPassModeType_Integrated", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Duo.
        /// </summary>
        public static string LastPassTwoFactorAuthenticationType_Duo {
            get {
                return ResourceManager.GetString("LastPassTwoFactorAuthenticationType_Duo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Google Authenticator.
        /// </summary>
        public static string LastPassTwoFactorAuthenticationType_GoogleAuthenticator {
            get {
                return ResourceManager.GetString("LastPassTwoFactorAuthenticationType_GoogleAuthenticator", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à LastPass Authenticator.
        /// </summary>
        public static string LastPassTwoFactorAuthenticationType_LastPassAuthenticator {
            get {
                return ResourceManager.GetString("LastPassTwoFactorAuthenticationType_LastPassAuthenticator", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à None.
        /// </summary>
        public static string LastPassTwoFactorAuthenticationType_None {
            get {
                return ResourceManager.GetString("LastPassTwoFactorAuthenticationType_None", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Toopher.
        /// </summary>
        public static string LastPassTwoFactorAuthenticationType_Toopher {
            get {
                return ResourceManager.GetString("LastPassTwoFactorAuthenticationType_Toopher", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à YubiKey.
        /// </summary>
        public static string LastPassTwoFactorAuthenticationType_Yubikey {
            get {
                return ResourceManager.GetString("LastPassTwoFactorAuthenticationType_Yubikey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Country.
        /// </summary>
        public static string LicenseUserCountType_Country {
            get {
                return ResourceManager.GetString("LicenseUserCountType_Country", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string LicenseUserCountType_Default {
            get {
                return ResourceManager.GetString("LicenseUserCountType_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Global.
        /// </summary>
        public static string LicenseUserCountType_Global {
            get {
                return ResourceManager.GetString("LicenseUserCountType_Global", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Site.
        /// </summary>
        public static string LicenseUserCountType_Site {
            get {
                return ResourceManager.GetString("LicenseUserCountType_Site", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string ListPromptBehavior_Default {
            get {
                return ResourceManager.GetString("ListPromptBehavior_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Legacy Continue.
        /// </summary>
        public static string ListPromptBehavior_LegacyContinue {
            get {
                return ResourceManager.GetString("ListPromptBehavior_LegacyContinue", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Both.
        /// </summary>
        public static string LocalLogRecordType_Both {
            get {
                return ResourceManager.GetString("LocalLogRecordType_Both", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Database.
        /// </summary>
        public static string LocalLogRecordType_Database {
            get {
                return ResourceManager.GetString("LocalLogRecordType_Database", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à File.
        /// </summary>
        public static string LocalLogRecordType_File {
            get {
                return ResourceManager.GetString("LocalLogRecordType_File", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Debug.
        /// </summary>
        public static string LocalLogType_Debug {
            get {
                return ResourceManager.GetString("LocalLogType_Debug", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error.
        /// </summary>
        public static string LocalLogType_Error {
            get {
                return ResourceManager.GetString("LocalLogType_Error", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error Silent.
        /// </summary>
        public static string LocalLogType_ErrorSilent {
            get {
                return ResourceManager.GetString("LocalLogType_ErrorSilent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fatal Error.
        /// </summary>
        public static string LocalLogType_FatalError {
            get {
                return ResourceManager.GetString("LocalLogType_FatalError", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Info.
        /// </summary>
        public static string LocalLogType_Info {
            get {
                return ResourceManager.GetString("LocalLogType_Info", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Black Listed.
        /// </summary>
        public static string LoginAttemptFailType_BlackListed {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_BlackListed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Disabled.
        /// </summary>
        public static string LoginAttemptFailType_Disabled {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_Disabled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Disabled Data Source.
        /// </summary>
        public static string LoginAttemptFailType_DisabledDataSource {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_DisabledDataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error.
        /// </summary>
        public static string LoginAttemptFailType_Error {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_Error", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Expired.
        /// </summary>
        public static string LoginAttemptFailType_Expired {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_Expired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Invalid Data Source.
        /// </summary>
        public static string LoginAttemptFailType_InvalidDataSource {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_InvalidDataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Invalid IP.
        /// </summary>
        public static string LoginAttemptFailType_InvalidIP {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_InvalidIP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Invalid Subscription.
        /// </summary>
        public static string LoginAttemptFailType_InvalidSubscription {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_InvalidSubscription", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Locked.
        /// </summary>
        public static string LoginAttemptFailType_Locked {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_Locked", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Not Access To Application.
        /// </summary>
        public static string LoginAttemptFailType_NotAccessToApplication {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_NotAccessToApplication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Not Approved.
        /// </summary>
        public static string LoginAttemptFailType_NotApproved {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_NotApproved", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Password.
        /// </summary>
        public static string LoginAttemptFailType_Password {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_Password", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Success.
        /// </summary>
        public static string LoginAttemptFailType_Success {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_Success", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Too Many User For The License.
        /// </summary>
        public static string LoginAttemptFailType_TooManyUserForTheLicense {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_TooManyUserForTheLicense", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Two Factor Failed.
        /// </summary>
        public static string LoginAttemptFailType_TwoFactorFailed {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_TwoFactorFailed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Two Factor Is Denied.
        /// </summary>
        public static string LoginAttemptFailType_TwoFactorIsDenied {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_TwoFactorIsDenied", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Two Factor Second Step Is Required.
        /// </summary>
        public static string LoginAttemptFailType_TwoFactorSecondStepIsRequired {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_TwoFactorSecondStepIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Two Factor Sended.
        /// </summary>
        public static string LoginAttemptFailType_TwoFactorSmsSended {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_TwoFactorSmsSended", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Two Factor Timeout.
        /// </summary>
        public static string LoginAttemptFailType_TwoFactorTimeout {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_TwoFactorTimeout", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Two Factor User Email Not Configured.
        /// </summary>
        public static string LoginAttemptFailType_TwoFactorUserEmailNotConfigured {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_TwoFactorUserEmailNotConfigured", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Two Factor User Fraud.
        /// </summary>
        public static string LoginAttemptFailType_TwoFactorUserFraud {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_TwoFactorUserFraud", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Two Factor User Denied.
        /// </summary>
        public static string LoginAttemptFailType_TwoFactorUserIsDenied {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_TwoFactorUserIsDenied", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Two Factor User Locked Out.
        /// </summary>
        public static string LoginAttemptFailType_TwoFactorUserLockedOut {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_TwoFactorUserLockedOut", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Two Factor User Sms Not Configured.
        /// </summary>
        public static string LoginAttemptFailType_TwoFactorUserSmsNotConfigured {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_TwoFactorUserSmsNotConfigured", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Unable To Create User.
        /// </summary>
        public static string LoginAttemptFailType_UnableToCreateUser {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_UnableToCreateUser", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
