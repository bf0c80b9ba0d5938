namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {
        public static string UserType_User {
            get {
                return ResourceManager.GetString("UserType_User", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string ValidationModeType_Default {
            get {
                return ResourceManager.GetString("ValidationModeType_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string ValidationModeType_Strict {
            get {
                return ResourceManager.GetString("ValidationModeType_Strict", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string ValidationModeType_Warning {
            get {
                return ResourceManager.GetString("ValidationModeType_Warning", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VascoPasswordFormat_OTP {
            get {
                return ResourceManager.GetString("VascoPasswordFormat_OTP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VascoPasswordFormat_Static {
            get {
                return ResourceManager.GetString("VascoPasswordFormat_Static", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VendorMode_Default {
            get {
                return ResourceManager.GetString("VendorMode_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VendorMode_Link {
            get {
                return ResourceManager.GetString("VendorMode_Link", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderFormat_Default {
            get {
                return ResourceManager.GetString("VideoRecorderFormat_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderFormat_Flv {
            get {
                return ResourceManager.GetString("VideoRecorderFormat_Flv", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderFormat_Mkv {
            get {
                return ResourceManager.GetString("VideoRecorderFormat_Mkv", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderFormat_Mp4 {
            get {
                return ResourceManager.GetString("VideoRecorderFormat_Mp4", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderFormat_Mpg {
            get {
                return ResourceManager.GetString("VideoRecorderFormat_Mpg", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderFormat_Wmv {
            get {
                return ResourceManager.GetString("VideoRecorderFormat_Wmv", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderFrameSize_Default {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderFrameSize_FullSize {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_FullSize", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderFrameSize_Hd1080 {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Hd1080", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderFrameSize_Hd480 {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Hd480", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderFrameSize_Hd720 {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Hd720", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderFrameSize_Qvga320x200 {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Qvga320x200", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderFrameSize_Svga800x600 {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Svga800x600", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderFrameSize_Sxga1280x1024 {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Sxga1280x1024", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderFrameSize_Uxga1600x1200 {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Uxga1600x1200", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderFrameSize_Vga640x480 {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Vga640x480", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderFrameSize_Wsxga1600x1024 {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Wsxga1600x1024", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderFrameSize_Wxga1366x768 {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Wxga1366x768", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderFrameSize_Xga1024x768 {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Xga1024x768", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderSource_Application {
            get {
                return ResourceManager.GetString("VideoRecorderSource_Application", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderSource_Default {
            get {
                return ResourceManager.GetString("VideoRecorderSource_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderSource_Desktop {
            get {
                return ResourceManager.GetString("VideoRecorderSource_Desktop", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VideoRecorderSource_Tab {
            get {
                return ResourceManager.GetString("VideoRecorderSource_Tab", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string ViewSessionMode_Default {
            get {
                return ResourceManager.GetString("ViewSessionMode_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string ViewSessionMode_Fullscreen {
            get {
                return ResourceManager.GetString("ViewSessionMode_Fullscreen", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string ViewSessionMode_Maximized {
            get {
                return ResourceManager.GetString("ViewSessionMode_Maximized", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VirtualMachinePowerState_poweredOff {
            get {
                return ResourceManager.GetString("VirtualMachinePowerState_poweredOff", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VirtualMachinePowerState_poweredOn {
            get {
                return ResourceManager.GetString("VirtualMachinePowerState_poweredOn", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VirtualMachinePowerState_suspended {
            get {
                return ResourceManager.GetString("VirtualMachinePowerState_suspended", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VirtualMachineToolsRunningStatus_guestToolsExecutingScripts {
            get {
                return ResourceManager.GetString("VirtualMachineToolsRunningStatus_guestToolsExecutingScripts", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VirtualMachineToolsRunningStatus_guestToolsNotRunning {
            get {
                return ResourceManager.GetString("VirtualMachineToolsRunningStatus_guestToolsNotRunning", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VirtualMachineToolsRunningStatus_guestToolsRunning {
            get {
                return ResourceManager.GetString("VirtualMachineToolsRunningStatus_guestToolsRunning", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VirtualMachineToolsVersionStatus_guestToolsCurrent {
            get {
                return ResourceManager.GetString("VirtualMachineToolsVersionStatus_guestToolsCurrent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VirtualMachineToolsVersionStatus_guestToolsNeedUpgrade {
            get {
                return ResourceManager.GetString("VirtualMachineToolsVersionStatus_guestToolsNeedUpgrade", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VirtualMachineToolsVersionStatus_guestToolsNotInstalled {
            get {
                return ResourceManager.GetString("VirtualMachineToolsVersionStatus_guestToolsNotInstalled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VirtualMachineToolsVersionStatus_guestToolsUnmanaged {
            get {
                return ResourceManager.GetString("VirtualMachineToolsVersionStatus_guestToolsUnmanaged", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VMWareApplication_VMInfra {
            get {
                return ResourceManager.GetString("VMWareApplication_VMInfra", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VMWareApplication_VMPlayer {
            get {
                return ResourceManager.GetString("VMWareApplication_VMPlayer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VMWareApplication_VMWorkstation {
            get {
                return ResourceManager.GetString("VMWareApplication_VMWorkstation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VMWareConsoleType_Default {
            get {
                return ResourceManager.GetString("VMWareConsoleType_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VMWareConsoleType_VMWarePlayer {
            get {
                return ResourceManager.GetString("VMWareConsoleType_VMWarePlayer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VMWareConsoleType_VMWareVMRC {
            get {
                return ResourceManager.GetString("VMWareConsoleType_VMWareVMRC", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VMWareConsoleType_VMWareVMRC8 {
            get {
                return ResourceManager.GetString("VMWareConsoleType_VMWareVMRC8", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VMWareSyncConnectionType_Default {
            get {
                return ResourceManager.GetString("VMWareSyncConnectionType_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VMWareSyncConnectionType_RDP {
            get {
                return ResourceManager.GetString("VMWareSyncConnectionType_RDP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VMWareSyncConnectionType_VMRC {
            get {
                return ResourceManager.GetString("VMWareSyncConnectionType_VMRC", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VMwareViewScreenSize_custom {
            get {
                return ResourceManager.GetString("VMwareViewScreenSize_custom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VMwareViewScreenSize_fullscreen {
            get {
                return ResourceManager.GetString("VMwareViewScreenSize_fullscreen", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VMwareViewScreenSize_multimonitor {
            get {
                return ResourceManager.GetString("VMwareViewScreenSize_multimonitor", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VMwareViewScreenSize_windowLarge {
            get {
                return ResourceManager.GetString("VMwareViewScreenSize_windowLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VMwareViewScreenSize_windowSmall {
            get {
                return ResourceManager.GetString("VMwareViewScreenSize_windowSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCAuthentificationType_Ard {
            get {
                return ResourceManager.GetString("VNCAuthentificationType_Ard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCAuthentificationType_ArdAskControl {
            get {
                return ResourceManager.GetString("VNCAuthentificationType_ArdAskControl", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCAuthentificationType_ArdAskObserve {
            get {
                return ResourceManager.GetString("VNCAuthentificationType_ArdAskObserve", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCColorDepth_C256 {
            get {
                return ResourceManager.GetString("VNCColorDepth_C256", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCColorDepth_C2Grey {
            get {
                return ResourceManager.GetString("VNCColorDepth_C2Grey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCColorDepth_C4Grey {
            get {
                return ResourceManager.GetString("VNCColorDepth_C4Grey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCColorDepth_C64 {
            get {
                return ResourceManager.GetString("VNCColorDepth_C64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCColorDepth_C8 {
            get {
                return ResourceManager.GetString("VNCColorDepth_C8", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCColorDepth_C8Bit {
            get {
                return ResourceManager.GetString("VNCColorDepth_C8Bit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCColorDepth_C8Grey {
            get {
                return ResourceManager.GetString("VNCColorDepth_C8Grey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCColorDepth_CFull {
            get {
                return ResourceManager.GetString("VNCColorDepth_CFull", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCCursorMode_DontShowRemote {
            get {
                return ResourceManager.GetString("VNCCursorMode_DontShowRemote", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCCursorMode_RemoteDeal {
            get {
                return ResourceManager.GetString("VNCCursorMode_RemoteDeal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCCursorMode_TrackLocally {
            get {
                return ResourceManager.GetString("VNCCursorMode_TrackLocally", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCEmbeddedType_Default {
            get {
                return ResourceManager.GetString("VNCEmbeddedType_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCEmbeddedType_UltraVNC {
            get {
                return ResourceManager.GetString("VNCEmbeddedType_UltraVNC", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCEncoding_Auto {
            get {
                return ResourceManager.GetString("VNCEncoding_Auto", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCEncoding_CoRRE {
            get {
                return ResourceManager.GetString("VNCEncoding_CoRRE", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCEncoding_Default {
            get {
                return ResourceManager.GetString("VNCEncoding_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCEncoding_Hextile {
            get {
                return ResourceManager.GetString("VNCEncoding_Hextile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCEncoding_Raw {
            get {
                return ResourceManager.GetString("VNCEncoding_Raw", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCEncoding_RRE {
            get {
                return ResourceManager.GetString("VNCEncoding_RRE", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCEncoding_Tight {
            get {
                return ResourceManager.GetString("VNCEncoding_Tight", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCEncoding_Ultra {
            get {
                return ResourceManager.GetString("VNCEncoding_Ultra", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCEncoding_Zlib {
            get {
                return ResourceManager.GetString("VNCEncoding_Zlib", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCEncoding_Zlib16Gray {
            get {
                return ResourceManager.GetString("VNCEncoding_Zlib16Gray", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCEncoding_ZlibHalftone {
            get {
                return ResourceManager.GetString("VNCEncoding_ZlibHalftone", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCEncoding_ZlibHEX {
            get {
                return ResourceManager.GetString("VNCEncoding_ZlibHEX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCEncoding_ZlibThousands {
            get {
                return ResourceManager.GetString("VNCEncoding_ZlibThousands", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCEncoding_Zrle {
            get {
                return ResourceManager.GetString("VNCEncoding_Zrle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCKeyboardLayout_Azerty {
            get {
                return ResourceManager.GetString("VNCKeyboardLayout_Azerty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCKeyboardLayout_Default {
            get {
                return ResourceManager.GetString("VNCKeyboardLayout_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCKeyboardLayout_Qwerty {
            get {
                return ResourceManager.GetString("VNCKeyboardLayout_Qwerty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCKeySymbol_Alt {
            get {
                return ResourceManager.GetString("VNCKeySymbol_Alt", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCKeySymbol_ControlKey {
            get {
                return ResourceManager.GetString("VNCKeySymbol_ControlKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCKeySymbol_LControlKey {
            get {
                return ResourceManager.GetString("VNCKeySymbol_LControlKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCKeySymbol_LWin {
            get {
                return ResourceManager.GetString("VNCKeySymbol_LWin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCKeySymbol_Menu {
            get {
                return ResourceManager.GetString("VNCKeySymbol_Menu", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCKeySymbol_MetaKey {
            get {
                return ResourceManager.GetString("VNCKeySymbol_MetaKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCKeySymbol_ShiftKey {
            get {
                return ResourceManager.GetString("VNCKeySymbol_ShiftKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCSelectDisplay_Custom {
            get {
                return ResourceManager.GetString("VNCSelectDisplay_Custom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCSelectDisplay_Default {
            get {
                return ResourceManager.GetString("VNCSelectDisplay_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string VNCSelectDisplay_Primary {
            get {
                return ResourceManager.GetString("VNCSelectDisplay_Primary", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
