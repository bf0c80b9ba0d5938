namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {
        public static string UserType_User {
            get {
                return ResourceManager.GetString("UserType_User", resourceCulture);
            }
        }
        public static string ValidationModeType_Default {
            get {
                return ResourceManager.GetString("ValidationModeType_Default", resourceCulture);
            }
        }
        public static string ValidationModeType_Strict {
            get {
                return ResourceManager.GetString("ValidationModeType_Strict", resourceCulture);
            }
        }
        public static string ValidationModeType_Warning {
            get {
                return ResourceManager.GetString("ValidationModeType_Warning", resourceCulture);
            }
        }
        public static string VascoPasswordFormat_OTP {
            get {
                return ResourceManager.GetString("VascoPasswordFormat_OTP", resourceCulture);
            }
        }
        public static string VascoPasswordFormat_Static {
            get {
                return ResourceManager.GetString("VascoPasswordFormat_Static", resourceCulture);
            }
        }
        public static string VendorMode_Default {
            get {
                return ResourceManager.GetString("VendorMode_Default", resourceCulture);
            }
        }
        public static string VendorMode_Link {
            get {
                return ResourceManager.GetString("VendorMode_Link", resourceCulture);
            }
        }
        public static string VideoRecorderFormat_Default {
            get {
                return ResourceManager.GetString("VideoRecorderFormat_Default", resourceCulture);
            }
        }
        public static string VideoRecorderFormat_Flv {
            get {
                return ResourceManager.GetString("VideoRecorderFormat_Flv", resourceCulture);
            }
        }
        public static string VideoRecorderFormat_Mkv {
            get {
                return ResourceManager.GetString("VideoRecorderFormat_Mkv", resourceCulture);
            }
        }
        public static string VideoRecorderFormat_Mp4 {
            get {
                return ResourceManager.GetString("VideoRecorderFormat_Mp4", resourceCulture);
            }
        }
        public static string VideoRecorderFormat_Mpg {
            get {
                return ResourceManager.GetString("VideoRecorderFormat_Mpg", resourceCulture);
            }
        }
        public static string VideoRecorderFormat_Wmv {
            get {
                return ResourceManager.GetString("VideoRecorderFormat_Wmv", resourceCulture);
            }
        }
        public static string VideoRecorderFrameSize_Default {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Default", resourceCulture);
            }
        }
        public static string VideoRecorderFrameSize_FullSize {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_FullSize", resourceCulture);
            }
        }
        public static string VideoRecorderFrameSize_Hd1080 {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Hd1080", resourceCulture);
            }
        }
        public static string VideoRecorderFrameSize_Hd480 {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Hd480", resourceCulture);
            }
        }
        public static string VideoRecorderFrameSize_Hd720 {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Hd720", resourceCulture);
            }
        }
        public static string VideoRecorderFrameSize_Qvga320x200 {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Qvga320x200", resourceCulture);
            }
        }
        public static string VideoRecorderFrameSize_Svga800x600 {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Svga800x600", resourceCulture);
            }
        }
        public static string VideoRecorderFrameSize_Sxga1280x1024 {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Sxga1280x1024", resourceCulture);
            }
        }
        public static string VideoRecorderFrameSize_Uxga1600x1200 {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Uxga1600x1200", resourceCulture);
            }
        }
        public static string VideoRecorderFrameSize_Vga640x480 {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Vga640x480", resourceCulture);
            }
        }
        public static string VideoRecorderFrameSize_Wsxga1600x1024 {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Wsxga1600x1024", resourceCulture);
            }
        }
        public static string VideoRecorderFrameSize_Wxga1366x768 {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Wxga1366x768", resourceCulture);
            }
        }
        public static string VideoRecorderFrameSize_Xga1024x768 {
            get {
                return ResourceManager.GetString("VideoRecorderFrameSize_Xga1024x768", resourceCulture);
            }
        }
        public static string VideoRecorderSource_Application {
            get {
                return ResourceManager.GetString("VideoRecorderSource_Application", resourceCulture);
            }
        }
        public static string VideoRecorderSource_Default {
            get {
                return ResourceManager.GetString("VideoRecorderSource_Default", resourceCulture);
            }
        }
        public static string VideoRecorderSource_Desktop {
            get {
                return ResourceManager.GetString("VideoRecorderSource_Desktop", resourceCulture);
            }
        }
        public static string VideoRecorderSource_Tab {
            get {
                return ResourceManager.GetString("VideoRecorderSource_Tab", resourceCulture);
            }
        }
        public static string ViewSessionMode_Default {
            get {
                return ResourceManager.GetString("ViewSessionMode_Default", resourceCulture);
            }
        }
        public static string ViewSessionMode_Fullscreen {
            get {
                return ResourceManager.GetString("ViewSessionMode_Fullscreen", resourceCulture);
            }
        }
        public static string ViewSessionMode_Maximized {
            get {
                return ResourceManager.GetString("ViewSessionMode_Maximized", resourceCulture);
            }
        }
        public static string VirtualMachinePowerState_poweredOff {
            get {
                return ResourceManager.GetString("VirtualMachinePowerState_poweredOff", resourceCulture);
            }
        }
        public static string VirtualMachinePowerState_poweredOn {
            get {
                return ResourceManager.GetString("VirtualMachinePowerState_poweredOn", resourceCulture);
            }
        }
        public static string VirtualMachinePowerState_suspended {
            get {
                return ResourceManager.GetString("VirtualMachinePowerState_suspended", resourceCulture);
            }
        }
        public static string VirtualMachineToolsRunningStatus_guestToolsExecutingScripts {
            get {
                return ResourceManager.GetString("VirtualMachineToolsRunningStatus_guestToolsExecutingScripts", resourceCulture);
            }
        }
        public static string VirtualMachineToolsRunningStatus_guestToolsNotRunning {
            get {
                return ResourceManager.GetString("VirtualMachineToolsRunningStatus_guestToolsNotRunning", resourceCulture);
            }
        }
        public static string VirtualMachineToolsRunningStatus_guestToolsRunning {
            get {
                return ResourceManager.GetString("VirtualMachineToolsRunningStatus_guestToolsRunning", resourceCulture);
            }
        }
        public static string VirtualMachineToolsVersionStatus_guestToolsCurrent {
            get {
                return ResourceManager.GetString("VirtualMachineToolsVersionStatus_guestToolsCurrent", resourceCulture);
            }
        }
        public static string VirtualMachineToolsVersionStatus_guestToolsNeedUpgrade {
            get {
                return ResourceManager.GetString("VirtualMachineToolsVersionStatus_guestToolsNeedUpgrade", resourceCulture);
            }
        }
        public static string VirtualMachineToolsVersionStatus_guestToolsNotInstalled {
            get {
                return ResourceManager.GetString("VirtualMachineToolsVersionStatus_guestToolsNotInstalled", resourceCulture);
            }
        }
        public static string VirtualMachineToolsVersionStatus_guestToolsUnmanaged {
            get {
                return ResourceManager.GetString("VirtualMachineToolsVersionStatus_guestToolsUnmanaged", resourceCulture);
            }
        }
        public static string VMWareApplication_VMInfra {
            get {
                return ResourceManager.GetString("VMWareApplication_VMInfra", resourceCulture);
            }
        }
        public static string VMWareApplication_VMPlayer {
            get {
                return ResourceManager.GetString("VMWareApplication_VMPlayer", resourceCulture);
            }
        }
        public static string VMWareApplication_VMWorkstation {
            get {
                return ResourceManager.GetString("VMWareApplication_VMWorkstation", resourceCulture);
            }
        }
        public static string VMWareConsoleType_Default {
            get {
                return ResourceManager.GetString("VMWareConsoleType_Default", resourceCulture);
            }
        }
        public static string VMWareConsoleType_VMWarePlayer {
            get {
                return ResourceManager.GetString("VMWareConsoleType_VMWarePlayer", resourceCulture);
            }
        }
        public static string VMWareConsoleType_VMWareVMRC {
            get {
                return ResourceManager.GetString("VMWareConsoleType_VMWareVMRC", resourceCulture);
            }
        }
        public static string VMWareConsoleType_VMWareVMRC8 {
            get {
                return ResourceManager.GetString("VMWareConsoleType_VMWareVMRC8", resourceCulture);
            }
        }
        public static string VMWareSyncConnectionType_Default {
            get {
                return ResourceManager.GetString("VMWareSyncConnectionType_Default", resourceCulture);
            }
        }
        public static string VMWareSyncConnectionType_RDP {
            get {
                return ResourceManager.GetString("VMWareSyncConnectionType_RDP", resourceCulture);
            }
        }
        public static string VMWareSyncConnectionType_VMRC {
            get {
                return ResourceManager.GetString("VMWareSyncConnectionType_VMRC", resourceCulture);
            }
        }
        public static string VMwareViewScreenSize_custom {
            get {
                return ResourceManager.GetString("VMwareViewScreenSize_custom", resourceCulture);
            }
        }
        public static string VMwareViewScreenSize_fullscreen {
            get {
                return ResourceManager.GetString("VMwareViewScreenSize_fullscreen", resourceCulture);
            }
        }
        public static string VMwareViewScreenSize_multimonitor {
            get {
                return ResourceManager.GetString("VMwareViewScreenSize_multimonitor", resourceCulture);
            }
        }
        public static string VMwareViewScreenSize_windowLarge {
            get {
                return ResourceManager.GetString("VMwareViewScreenSize_windowLarge", resourceCulture);
            }
        }
        public static string VMwareViewScreenSize_windowSmall {
            get {
                return ResourceManager.GetString("VMwareViewScreenSize_windowSmall", resourceCulture);
            }
        }
        public static string VNCAuthentificationType_Ard {
            get {
                return ResourceManager.GetString("VNCAuthentificationType_Ard", resourceCulture);
            }
        }
        public static string VNCAuthentificationType_ArdAskControl {
            get {
                return ResourceManager.GetString("VNCAuthentificationType_ArdAskControl", resourceCulture);
            }
        }
        public static string VNCAuthentificationType_ArdAskObserve {
            get {
                return ResourceManager.GetString("VNCAuthentificationType_ArdAskObserve", resourceCulture);
            }
        }
        public static string VNCColorDepth_C256 {
            get {
                return ResourceManager.GetString("VNCColorDepth_C256", resourceCulture);
            }
        }
        public static string VNCColorDepth_C2Grey {
            get {
                return ResourceManager.GetString("VNCColorDepth_C2Grey", resourceCulture);
            }
        }
        public static string VNCColorDepth_C4Grey {
            get {
                return ResourceManager.GetString("VNCColorDepth_C4Grey", resourceCulture);
            }
        }
        public static string VNCColorDepth_C64 {
            get {
                return ResourceManager.GetString("VNCColorDepth_C64", resourceCulture);
            }
        }
        public static string VNCColorDepth_C8 {
            get {
                return ResourceManager.GetString("VNCColorDepth_C8", resourceCulture);
            }
        }
        public static string VNCColorDepth_C8Bit {
            get {
                return ResourceManager.GetString("VNCColorDepth_C8Bit", resourceCulture);
            }
        }
        public static string VNCColorDepth_C8Grey {
            get {
                return ResourceManager.GetString("VNCColorDepth_C8Grey", resourceCulture);
            }
        }
        public static string VNCColorDepth_CFull {
            get {
                return ResourceManager.GetString("VNCColorDepth_CFull", resourceCulture);
            }
        }
        public static string VNCCursorMode_DontShowRemote {
            get {
                return ResourceManager.GetString("VNCCursorMode_DontShowRemote", resourceCulture);
            }
        }
        public static string VNCCursorMode_RemoteDeal {
            get {
                return ResourceManager.GetString("VNCCursorMode_RemoteDeal", resourceCulture);
            }
        }
        public static string VNCCursorMode_TrackLocally {
            get {
                return ResourceManager.GetString("VNCCursorMode_TrackLocally", resourceCulture);
            }
        }
        public static string VNCEmbeddedType_Default {
            get {
                return ResourceManager.GetString("VNCEmbeddedType_Default", resourceCulture);
            }
        }
        public static string VNCEmbeddedType_UltraVNC {
            get {
                return ResourceManager.GetString("VNCEmbeddedType_UltraVNC", resourceCulture);
            }
        }
        public static string VNCEncoding_Auto {
            get {
                return ResourceManager.GetString("VNCEncoding_Auto", resourceCulture);
            }
        }
        public static string VNCEncoding_CoRRE {
            get {
                return ResourceManager.GetString("VNCEncoding_CoRRE", resourceCulture);
            }
        }
        public static string VNCEncoding_Default {
            get {
                return ResourceManager.GetString("VNCEncoding_Default", resourceCulture);
            }
        }
        public static string VNCEncoding_Hextile {
            get {
                return ResourceManager.GetString("VNCEncoding_Hextile", resourceCulture);
            }
        }
        public static string VNCEncoding_Raw {
            get {
                return ResourceManager.GetString("VNCEncoding_Raw", resourceCulture);
            }
        }
        public static string VNCEncoding_RRE {
            get {
                return ResourceManager.GetString("VNCEncoding_RRE", resourceCulture);
            }
        }
        public static string VNCEncoding_Tight {
            get {
                return ResourceManager.GetString("VNCEncoding_Tight", resourceCulture);
            }
        }
        public static string VNCEncoding_Ultra {
            get {
                return ResourceManager.GetString("VNCEncoding_Ultra", resourceCulture);
            }
        }
        public static string VNCEncoding_Zlib {
            get {
                return ResourceManager.GetString("VNCEncoding_Zlib", resourceCulture);
            }
        }
        public static string VNCEncoding_Zlib16Gray {
            get {
                return ResourceManager.GetString("VNCEncoding_Zlib16Gray", resourceCulture);
            }
        }
        public static string VNCEncoding_ZlibHalftone {
            get {
                return ResourceManager.GetString("VNCEncoding_ZlibHalftone", resourceCulture);
            }
        }
        public static string VNCEncoding_ZlibHEX {
            get {
                return ResourceManager.GetString("VNCEncoding_ZlibHEX", resourceCulture);
            }
        }
        public static string VNCEncoding_ZlibThousands {
            get {
                return ResourceManager.GetString("VNCEncoding_ZlibThousands", resourceCulture);
            }
        }
        public static string VNCEncoding_Zrle {
            get {
                return ResourceManager.GetString("VNCEncoding_Zrle", resourceCulture);
            }
        }
        public static string VNCKeyboardLayout_Azerty {
            get {
                return ResourceManager.GetString("VNCKeyboardLayout_Azerty", resourceCulture);
            }
        }
        public static string VNCKeyboardLayout_Default {
            get {
                return ResourceManager.GetString("VNCKeyboardLayout_Default", resourceCulture);
            }
        }
        public static string VNCKeyboardLayout_Qwerty {
            get {
                return ResourceManager.GetString("VNCKeyboardLayout_Qwerty", resourceCulture);
            }
        }
        public static string VNCKeySymbol_Alt {
            get {
                return ResourceManager.GetString("VNCKeySymbol_Alt", resourceCulture);
            }
        }
        public static string VNCKeySymbol_ControlKey {
            get {
                return ResourceManager.GetString("VNCKeySymbol_ControlKey", resourceCulture);
            }
        }
        public static string VNCKeySymbol_LControlKey {
            get {
                return ResourceManager.GetString("VNCKeySymbol_LControlKey", resourceCulture);
            }
        }
        public static string VNCKeySymbol_LWin {
            get {
                return ResourceManager.GetString("VNCKeySymbol_LWin", resourceCulture);
            }
        }
        public static string VNCKeySymbol_Menu {
            get {
                return ResourceManager.GetString("VNCKeySymbol_Menu", resourceCulture);
            }
        }
        public static string VNCKeySymbol_MetaKey {
            get {
                return ResourceManager.GetString("VNCKeySymbol_MetaKey", resourceCulture);
            }
        }
        public static string VNCKeySymbol_ShiftKey {
            get {
                return ResourceManager.GetString("VNCKeySymbol_ShiftKey", resourceCulture);
            }
        }
        public static string VNCSelectDisplay_Custom {
            get {
                return ResourceManager.GetString("VNCSelectDisplay_Custom", resourceCulture);
            }
        }
        public static string VNCSelectDisplay_Default {
            get {
                return ResourceManager.GetString("VNCSelectDisplay_Default", resourceCulture);
            }
        }
        public static string VNCSelectDisplay_Primary {
            get {
                return ResourceManager.GetString("VNCSelectDisplay_Primary", resourceCulture);
            }
        }
    }
}
