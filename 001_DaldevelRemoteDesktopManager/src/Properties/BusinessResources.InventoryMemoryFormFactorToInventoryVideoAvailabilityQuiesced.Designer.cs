namespace Daldevel.RemoteDesktopManager.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class BusinessResources {
        
        public static string InventoryMemoryFormFactor_BGA {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_BGA", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_DIMM {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_DIMM", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_DIP {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_DIP", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_FPBGA {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_FPBGA", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_LCC {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_LCC", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_LGA {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_LGA", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_Other {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_Other", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_PGA {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_PGA", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_PLCC {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_PLCC", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_Proprietary {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_Proprietary", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_QFP {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_QFP", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_RIMM {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_RIMM", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_SIMM {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_SIMM", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_SIP {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_SIP", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_SMD {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_SMD", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_SODIMM {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_SODIMM", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_SOIC {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_SOIC", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_SOJ {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_SOJ", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_SRIMM {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_SRIMM", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_SSMP {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_SSMP", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_TQFP {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_TQFP", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_TSOP {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_TSOP", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_Unknown {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_Unknown", resourceCulture);
            }
        }
        
        public static string InventoryMemoryFormFactor_ZIP {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_ZIP", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_CacheDRAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_CacheDRAM", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_CDRAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_CDRAM", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_DDR {
            get {
                return ResourceManager.GetString("InventoryMemoryType_DDR", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_DDR2 {
            get {
                return ResourceManager.GetString("InventoryMemoryType_DDR2", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_DDR2FB_DIMM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_DDR2FB_DIMM", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_DDR3 {
            get {
                return ResourceManager.GetString("InventoryMemoryType_DDR3", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_DRAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_DRAM", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_EDO {
            get {
                return ResourceManager.GetString("InventoryMemoryType_EDO", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_EDRAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_EDRAM", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_EEPROM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_EEPROM", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_EPROM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_EPROM", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_FBD2 {
            get {
                return ResourceManager.GetString("InventoryMemoryType_FBD2", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_FEPROM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_FEPROM", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_Flash {
            get {
                return ResourceManager.GetString("InventoryMemoryType_Flash", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_Other {
            get {
                return ResourceManager.GetString("InventoryMemoryType_Other", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_RAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_RAM", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_RDRAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_RDRAM", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_ROM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_ROM", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_SDRAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_SDRAM", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_SGRAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_SGRAM", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_SRAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_SRAM", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_SynchronousDRAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_SynchronousDRAM", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_ThreeDRAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_ThreeDRAM", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_Unknown {
            get {
                return ResourceManager.GetString("InventoryMemoryType_Unknown", resourceCulture);
            }
        }
        
        public static string InventoryMemoryType_VRAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_VRAM", resourceCulture);
            }
        }
        
        public static string InventoryOptionMode_Custom {
            get {
                return ResourceManager.GetString("InventoryOptionMode_Custom", resourceCulture);
            }
        }
        
        public static string InventoryOptionMode_Default {
            get {
                return ResourceManager.GetString("InventoryOptionMode_Default", resourceCulture);
            }
        }
        
        public static string InventoryOptionMode_LastUsed {
            get {
                return ResourceManager.GetString("InventoryOptionMode_LastUsed", resourceCulture);
            }
        }
        
        public static string InventoryPrinterStatus_Idle {
            get {
                return ResourceManager.GetString("InventoryPrinterStatus_Idle", resourceCulture);
            }
        }
        
        public static string InventoryPrinterStatus_Offline {
            get {
                return ResourceManager.GetString("InventoryPrinterStatus_Offline", resourceCulture);
            }
        }
        
        public static string InventoryPrinterStatus_Other {
            get {
                return ResourceManager.GetString("InventoryPrinterStatus_Other", resourceCulture);
            }
        }
        
        public static string InventoryPrinterStatus_Printing {
            get {
                return ResourceManager.GetString("InventoryPrinterStatus_Printing", resourceCulture);
            }
        }
        
        public static string InventoryPrinterStatus_StoppedPrinting {
            get {
                return ResourceManager.GetString("InventoryPrinterStatus_StoppedPrinting", resourceCulture);
            }
        }
        
        public static string InventoryPrinterStatus_Unknown {
            get {
                return ResourceManager.GetString("InventoryPrinterStatus_Unknown", resourceCulture);
            }
        }
        
        public static string InventoryPrinterStatus_Warmup {
            get {
                return ResourceManager.GetString("InventoryPrinterStatus_Warmup", resourceCulture);
            }
        }
        
        public static string InventoryProcessorStatus_CPUDisabledByBIOSPOSTError {
            get {
                return ResourceManager.GetString("InventoryProcessorStatus_CPUDisabledByBIOSPOSTError", resourceCulture);
            }
        }
        
        public static string InventoryProcessorStatus_CPUDisabledByUserviaBIOSSetup {
            get {
                return ResourceManager.GetString("InventoryProcessorStatus_CPUDisabledByUserviaBIOSSetup", resourceCulture);
            }
        }
        
        public static string InventoryProcessorStatus_CPUEnabled {
            get {
                return ResourceManager.GetString("InventoryProcessorStatus_CPUEnabled", resourceCulture);
            }
        }
        
        public static string InventoryProcessorStatus_CPUIsIdle {
            get {
                return ResourceManager.GetString("InventoryProcessorStatus_CPUIsIdle", resourceCulture);
            }
        }
        
        public static string InventoryProcessorStatus_Other {
            get {
                return ResourceManager.GetString("InventoryProcessorStatus_Other", resourceCulture);
            }
        }
        
        public static string InventoryProcessorStatus_Reserved {
            get {
                return ResourceManager.GetString("InventoryProcessorStatus_Reserved", resourceCulture);
            }
        }
        
        public static string InventoryProcessorStatus_Reserved1 {
            get {
                return ResourceManager.GetString("InventoryProcessorStatus_Reserved1", resourceCulture);
            }
        }
        
        public static string InventoryProcessorStatus_Unknown {
            get {
                return ResourceManager.GetString("InventoryProcessorStatus_Unknown", resourceCulture);
            }
        }
        
        public static string InventoryScanType_Deep {
            get {
                return ResourceManager.GetString("InventoryScanType_Deep", resourceCulture);
            }
        }
        
        public static string InventoryScanType_Full {
            get {
                return ResourceManager.GetString("InventoryScanType_Full", resourceCulture);
            }
        }
        
        public static string InventoryScanType_OSDetection {
            get {
                return ResourceManager.GetString("InventoryScanType_OSDetection", resourceCulture);
            }
        }
        
        public static string InventoryScanType_Ping {
            get {
                return ResourceManager.GetString("InventoryScanType_Ping", resourceCulture);
            }
        }
        
        public static string InventoryVideoArchitecture__8514A {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture__8514A", resourceCulture);
            }
        }
        
        public static string InventoryVideoArchitecture_CGA {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_CGA", resourceCulture);
            }
        }
        
        public static string InventoryVideoArchitecture_EGA {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_EGA", resourceCulture);
            }
        }
        
        public static string InventoryVideoArchitecture_HGC {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_HGC", resourceCulture);
            }
        }
        
        public static string InventoryVideoArchitecture_LinearFrameBuffer {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_LinearFrameBuffer", resourceCulture);
            }
        }
        
        public static string InventoryVideoArchitecture_MCGA {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_MCGA", resourceCulture);
            }
        }
        
        public static string InventoryVideoArchitecture_MDA {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_MDA", resourceCulture);
            }
        }
        
        public static string InventoryVideoArchitecture_Other {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_Other", resourceCulture);
            }
        }
        
        public static string InventoryVideoArchitecture_PC_98 {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_PC_98", resourceCulture);
            }
        }
        
        public static string InventoryVideoArchitecture_SVGA {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_SVGA", resourceCulture);
            }
        }
        
        public static string InventoryVideoArchitecture_Unknown {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_Unknown", resourceCulture);
            }
        }
        
        public static string InventoryVideoArchitecture_VGA {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_VGA", resourceCulture);
            }
        }
        
        public static string InventoryVideoArchitecture_XGA {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_XGA", resourceCulture);
            }
        }
        
        public static string InventoryVideoAvailability_Degraded {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_Degraded", resourceCulture);
            }
        }
        
        public static string InventoryVideoAvailability_InstallError {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_InstallError", resourceCulture);
            }
        }
        
        public static string InventoryVideoAvailability_InTest {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_InTest", resourceCulture);
            }
        }
        
        public static string InventoryVideoAvailability_NotApplicable {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_NotApplicable", resourceCulture);
            }
        }
        
        public static string InventoryVideoAvailability_NotConfigured {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_NotConfigured", resourceCulture);
            }
        }
        
        public static string InventoryVideoAvailability_NotInstalled {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_NotInstalled", resourceCulture);
            }
        }
        
        public static string InventoryVideoAvailability_NotReady {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_NotReady", resourceCulture);
            }
        }
        
        public static string InventoryVideoAvailability_OffDuty {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_OffDuty", resourceCulture);
            }
        }
        
        public static string InventoryVideoAvailability_OffLine {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_OffLine", resourceCulture);
            }
        }
        
        public static string InventoryVideoAvailability_Other {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_Other", resourceCulture);
            }
        }
        
        public static string InventoryVideoAvailability_Paused {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_Paused", resourceCulture);
            }
        }
        
        public static string InventoryVideoAvailability_PowerCycle {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_PowerCycle", resourceCulture);
            }
        }
        
        public static string InventoryVideoAvailability_PowerOff {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_PowerOff", resourceCulture);
            }
        }
        
        public static string InventoryVideoAvailability_PowerSave_LowPowerMode {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_PowerSave_LowPowerMode", resourceCulture);
            }
        }
        
        public static string InventoryVideoAvailability_PowerSave_Standby {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_PowerSave_Standby", resourceCulture);
            }
        }
        
        public static string InventoryVideoAvailability_PowerSave_Unknown {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_PowerSave_Unknown", resourceCulture);
            }
        }
        
        public static string InventoryVideoAvailability_PowerSave_Warning {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_PowerSave_Warning", resourceCulture);
            }
        }
        
        public static string InventoryVideoAvailability_Quiesced {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_Quiesced", resourceCulture);
            }
        }
    }
}
