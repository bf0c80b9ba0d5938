namespace Daldevel.RemoteDesktopManager.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class BusinessResources {
        
        public static string InventoryMemoryFormFactor_BGA {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_BGA", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_DIMM {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_DIMM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_DIP {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_DIP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_FPBGA {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_FPBGA", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_LCC {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_LCC", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_LGA {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_LGA", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_Other {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_Other", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_PGA {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_PGA", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_PLCC {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_PLCC", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_Proprietary {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_Proprietary", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_QFP {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_QFP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_RIMM {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_RIMM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_SIMM {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_SIMM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_SIP {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_SIP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_SMD {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_SMD", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_SODIMM {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_SODIMM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_SOIC {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_SOIC", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_SOJ {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_SOJ", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_SRIMM {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_SRIMM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_SSMP {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_SSMP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_TQFP {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_TQFP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_TSOP {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_TSOP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_Unknown {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_Unknown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryFormFactor_ZIP {
            get {
                return ResourceManager.GetString("InventoryMemoryFormFactor_ZIP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_CacheDRAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_CacheDRAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_CDRAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_CDRAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_DDR {
            get {
                return ResourceManager.GetString("InventoryMemoryType_DDR", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_DDR2 {
            get {
                return ResourceManager.GetString("InventoryMemoryType_DDR2", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_DDR2FB_DIMM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_DDR2FB_DIMM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_DDR3 {
            get {
                return ResourceManager.GetString("InventoryMemoryType_DDR3", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_DRAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_DRAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_EDO {
            get {
                return ResourceManager.GetString("InventoryMemoryType_EDO", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_EDRAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_EDRAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_EEPROM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_EEPROM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_EPROM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_EPROM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_FBD2 {
            get {
                return ResourceManager.GetString("InventoryMemoryType_FBD2", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_FEPROM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_FEPROM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_Flash {
            get {
                return ResourceManager.GetString("InventoryMemoryType_Flash", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_Other {
            get {
                return ResourceManager.GetString("InventoryMemoryType_Other", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_RAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_RAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_RDRAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_RDRAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_ROM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_ROM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_SDRAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_SDRAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_SGRAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_SGRAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_SRAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_SRAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_SynchronousDRAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_SynchronousDRAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_ThreeDRAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_ThreeDRAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_Unknown {
            get {
                return ResourceManager.GetString("InventoryMemoryType_Unknown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryMemoryType_VRAM {
            get {
                return ResourceManager.GetString("InventoryMemoryType_VRAM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryOptionMode_Custom {
            get {
                return ResourceManager.GetString("InventoryOptionMode_Custom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryOptionMode_Default {
            get {
                return ResourceManager.GetString("InventoryOptionMode_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryOptionMode_LastUsed {
            get {
                return ResourceManager.GetString("InventoryOptionMode_LastUsed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryPrinterStatus_Idle {
            get {
                return ResourceManager.GetString("InventoryPrinterStatus_Idle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryPrinterStatus_Offline {
            get {
                return ResourceManager.GetString("InventoryPrinterStatus_Offline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryPrinterStatus_Other {
            get {
                return ResourceManager.GetString("InventoryPrinterStatus_Other", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryPrinterStatus_Printing {
            get {
                return ResourceManager.GetString("InventoryPrinterStatus_Printing", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryPrinterStatus_StoppedPrinting {
            get {
                return ResourceManager.GetString("InventoryPrinterStatus_StoppedPrinting", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryPrinterStatus_Unknown {
            get {
                return ResourceManager.GetString("InventoryPrinterStatus_Unknown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryPrinterStatus_Warmup {
            get {
                return ResourceManager.GetString("InventoryPrinterStatus_Warmup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryProcessorStatus_CPUDisabledByBIOSPOSTError {
            get {
                return ResourceManager.GetString("InventoryProcessorStatus_CPUDisabledByBIOSPOSTError", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryProcessorStatus_CPUDisabledByUserviaBIOSSetup {
            get {
                return ResourceManager.GetString("InventoryProcessorStatus_CPUDisabledByUserviaBIOSSetup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryProcessorStatus_CPUEnabled {
            get {
                return ResourceManager.GetString("InventoryProcessorStatus_CPUEnabled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryProcessorStatus_CPUIsIdle {
            get {
                return ResourceManager.GetString("InventoryProcessorStatus_CPUIsIdle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryProcessorStatus_Other {
            get {
                return ResourceManager.GetString("InventoryProcessorStatus_Other", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryProcessorStatus_Reserved {
            get {
                return ResourceManager.GetString("InventoryProcessorStatus_Reserved", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryProcessorStatus_Reserved1 {
            get {
                return ResourceManager.GetString("InventoryProcessorStatus_Reserved1", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryProcessorStatus_Unknown {
            get {
                return ResourceManager.GetString("InventoryProcessorStatus_Unknown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryScanType_Deep {
            get {
                return ResourceManager.GetString("InventoryScanType_Deep", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryScanType_Full {
            get {
                return ResourceManager.GetString("InventoryScanType_Full", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryScanType_OSDetection {
            get {
                return ResourceManager.GetString("InventoryScanType_OSDetection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryScanType_Ping {
            get {
                return ResourceManager.GetString("InventoryScanType_Ping", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoArchitecture__8514A {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture__8514A", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoArchitecture_CGA {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_CGA", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoArchitecture_EGA {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_EGA", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoArchitecture_HGC {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_HGC", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoArchitecture_LinearFrameBuffer {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_LinearFrameBuffer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoArchitecture_MCGA {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_MCGA", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoArchitecture_MDA {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_MDA", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoArchitecture_Other {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_Other", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoArchitecture_PC_98 {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_PC_98", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoArchitecture_SVGA {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_SVGA", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoArchitecture_Unknown {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_Unknown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoArchitecture_VGA {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_VGA", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoArchitecture_XGA {
            get {
                return ResourceManager.GetString("InventoryVideoArchitecture_XGA", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoAvailability_Degraded {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_Degraded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoAvailability_InstallError {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_InstallError", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoAvailability_InTest {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_InTest", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoAvailability_NotApplicable {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_NotApplicable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoAvailability_NotConfigured {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_NotConfigured", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoAvailability_NotInstalled {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_NotInstalled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoAvailability_NotReady {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_NotReady", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoAvailability_OffDuty {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_OffDuty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoAvailability_OffLine {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_OffLine", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoAvailability_Other {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_Other", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoAvailability_Paused {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_Paused", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoAvailability_PowerCycle {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_PowerCycle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoAvailability_PowerOff {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_PowerOff", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoAvailability_PowerSave_LowPowerMode {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_PowerSave_LowPowerMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoAvailability_PowerSave_Standby {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_PowerSave_Standby", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoAvailability_PowerSave_Unknown {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_PowerSave_Unknown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoAvailability_PowerSave_Warning {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_PowerSave_Warning", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryVideoAvailability_Quiesced {
            get {
                return ResourceManager.GetString("InventoryVideoAvailability_Quiesced", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
