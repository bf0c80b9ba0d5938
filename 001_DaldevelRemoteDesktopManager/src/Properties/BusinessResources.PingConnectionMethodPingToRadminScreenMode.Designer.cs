#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {
        
        public static string PingConnectionMethod_Ping {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(136662), resourceCulture);
            }
        }
        
        public static string PingConnectionMethod_PortScan {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(136713), resourceCulture);
            }
        }
        
        public static string PingConnectionMode_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(136772), resourceCulture);
            }
        }

        public static string PingConnectionMode_Off {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(136825), resourceCulture);
            }
        }
        
        public static string PingConnectionMode_On {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(136870), resourceCulture);
            }
        }

        public static string PingMode_Ping {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(136913), resourceCulture);
            }
        }
        
        public static string PingMode_PortScan {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(136940), resourceCulture);
            }
        }
        
        public static string PingMode_TraceRoute {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(136975), resourceCulture);
            }
        }
        
        public static string PingOnlineMethod_None {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(137014), resourceCulture);
            }
        }
        
        public static string PingOnlineMethod_Ping {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(137057), resourceCulture);
            }
        }
        
        public static string PingOnlineMethod_PortScan {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(137100), resourceCulture);
            }
        }
        
        public static string PingOnlineMethod_WebRequest {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(137151), resourceCulture);
            }
        }
        
        public static string PopupLicenseExpirationType_Admin {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(137206), resourceCulture);
            }
        }
        
        public static string PopupLicenseExpirationType_All {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(137271), resourceCulture);
            }
        }
        
        public static string PopupLicenseExpirationType_Disabled {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(137332), resourceCulture);
            }
        }
        
        public static string PortForwardMode_Dynamic {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(137403), resourceCulture);
            }
        }
        
        public static string PortForwardMode_Local {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(137450), resourceCulture);
            }
        }
        
        public static string PortForwardMode_Remote {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(137493), resourceCulture);
            }
        }
        
        public static string PowerShellExecutionMode_Automation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(137538), resourceCulture);
            }
        }
        
        public static string PowerShellExecutionMode_Command {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(137607), resourceCulture);
            }
        }
        
        public static string PowerShellExecutionMode_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(137670), resourceCulture);
            }
        }
        
        public static string PowerShellExecutionMode_EncodedCommand {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(137733), resourceCulture);
            }
        }
        
        public static string PowerShellMode_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(137810), resourceCulture);
            }
        }
        
        public static string PowerShellMode_Module {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(137855), resourceCulture);
            }
        }
        
        public static string PowerShellMode_SnapIn {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(137898), resourceCulture);
            }
        }
        
        public static string PowerShellRemoteConsoleConnectionMode_ComputerName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(137941), resourceCulture);
            }
        }
        
        public static string PowerShellRemoteConsoleConnectionMode_ConnectionUri {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(138042), resourceCulture);
            }
        }
        
        public static string PowerShellRemoteConsoleConnectionMode_VMId {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(138145), resourceCulture);
            }
        }
        
        public static string PowerShellRemoteConsoleConnectionMode_VMName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(138230), resourceCulture);
            }
        }
        
        public static string PowerShellVersion_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(138319), resourceCulture);
            }
        }
        
        public static string PowerShellVersion_V2 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(138370), resourceCulture);
            }
        }
        
        public static string PrivateKeyType_Data {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(138411), resourceCulture);
            }
        }
        
        public static string PrivateKeyType_File {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(138450), resourceCulture);
            }
        }
        
        public static string PrivateKeyType_Link {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(138489), resourceCulture);
            }
        }
        
        public static string PrivateKeyType_MyDefault {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(138528), resourceCulture);
            }
        }
        
        public static string PrivateKeyType_NoKey {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(138577), resourceCulture);
            }
        }
        
        public static string PrivateKeyType_PrivateVault {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(138618), resourceCulture);
            }
        }
        
        public static string PrivateVaultConnectionType_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(138673), resourceCulture);
            }
        }
        
        public static string PrivateVaultConnectionType_None {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(138742), resourceCulture);
            }
        }
        
        public static string PrivateVaultConnectionType_OnlineDrive {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(138805), resourceCulture);
            }
        }
        
        public static string PrivateVaultGlobalAvailability_Available {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(138882), resourceCulture);
            }
        }
        
        public static string PrivateVaultGlobalAvailability_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(138963), resourceCulture);
            }
        }
        
        public static string PrivateVaultGlobalAvailability_Unavailable {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(139040), resourceCulture);
            }
        }
        
        public static string ProfilerLevel_Controls {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(139125), resourceCulture);
            }
        }
        
        public static string ProfilerLevel_Debug {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(139170), resourceCulture);
            }
        }
        
        public static string ProfilerLevel_Other {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(139209), resourceCulture);
            }
        }
        
        public static string ProfilerLevel_Remote {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(139248), resourceCulture);
            }
        }
        
        public static string ProfilerLevel_RemoteTools {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(139289), resourceCulture);
            }
        }
        
        public static string ProfilerLevel_SQL {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(139340), resourceCulture);
            }
        }
        
        public static string ProfilerLevel_Web {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(139375), resourceCulture);
            }
        }
        
        public static string PronounceableCaseMode_LowerCase {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(139410), resourceCulture);
            }
        }
        
        public static string PronounceableCaseMode_MixedCase {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(139473), resourceCulture);
            }
        }
        
        public static string PronounceableCaseMode_RandomCase {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(139536), resourceCulture);
            }
        }
        
        public static string PronounceableCaseMode_RandomMixedCase {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(139601), resourceCulture);
            }
        }
        
        public static string PronounceableCaseMode_UpperCase {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(139676), resourceCulture);
            }
        }
        
        public static string ProxyAuthenticationType_Basic {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(139739), resourceCulture);
            }
        }
        
        public static string ProxyAuthenticationType_Ntlm {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(139798), resourceCulture);
            }
        }
        
        public static string ProxyMode_Custom {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(139855), resourceCulture);
            }
        }
        
        public static string ProxyMode_Link {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(139888), resourceCulture);
            }
        }
        
        public static string ProxyMode_None {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(139917), resourceCulture);
            }
        }
        
        public static string ProxyTunnelType_Http {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(139946), resourceCulture);
            }
        }
        
        public static string ProxyTunnelType_Socks4 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(139987), resourceCulture);
            }
        }
        
        public static string ProxyTunnelType_Socks4A {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(140032), resourceCulture);
            }
        }
        
        public static string ProxyTunnelType_Socks5 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(140079), resourceCulture);
            }
        }
        
        public static string PuttyApplication_Configured {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(140124), resourceCulture);
            }
        }
        
        public static string PuttyApplication_Kitty {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(140179), resourceCulture);
            }
        }
        
        public static string PuttyApplication_PLink {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(140224), resourceCulture);
            }
        }
        
        public static string PuttyApplication_Putty {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(140269), resourceCulture);
            }
        }
        
        public static string PuttyProtocolType_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(140314), resourceCulture);
            }
        }
        
        public static string PuttyProtocolType_RAW {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(140365), resourceCulture);
            }
        }
        
        public static string PuttyProtocolType_RLogin {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(140408), resourceCulture);
            }
        }
        
        public static string PuttyProtocolType_Serial {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(140457), resourceCulture);
            }
        }
        
        public static string PuttyProtocolType_SSH {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(140506), resourceCulture);
            }
        }
        
        public static string PuttyProtocolType_Telnet {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(140549), resourceCulture);
            }
        }
        
        public static string PVMPadDescription2000Chars {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(140598), resourceCulture);
            }
        }
        
        public static string PVMPadDescription250Chars {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(140651), resourceCulture);
            }
        }
        
        public static string PVMPadDescription40Chars {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(140702), resourceCulture);
            }
        }
        
        public static string PVMPadDescription450Chars {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(140751), resourceCulture);
            }
        }
        
        public static string PVMPadDescription80Chars {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(140802), resourceCulture);
            }
        }
        
        public static string PVMPadKeywords {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(140851), resourceCulture);
            }
        }
        
        public static string QuickScriptType_CommandLine {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(140880), resourceCulture);
            }
        }
        
        public static string QuickScriptType_Message {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(140935), resourceCulture);
            }
        }
        
        public static string QuickScriptType_PowerShell {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(140982), resourceCulture);
            }
        }
        
        public static string QuickScriptType_Run {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(141035), resourceCulture);
            }
        }
        
        public static string QuickScriptType_ScriptsTools {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(141074), resourceCulture);
            }
        }
        
        public static string RadminColor_Color16bpp {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(141131), resourceCulture);
            }
        }
        
        public static string RadminColor_Color1bpp {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(141176), resourceCulture);
            }
        }
        
        public static string RadminColor_Color24bpp {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(141219), resourceCulture);
            }
        }
        
        public static string RadminColor_Color2bpp {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(141264), resourceCulture);
            }
        }
        
        public static string RadminColor_Color4bpp {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(141307), resourceCulture);
            }
        }
        
        public static string RadminColor_Color8bpp {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(141350), resourceCulture);
            }
        }
        
        public static string RadminColor_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(141393), resourceCulture);
            }
        }
        
        public static string RadminMode_Chat {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(141432), resourceCulture);
            }
        }
        
        public static string RadminMode_File {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(141463), resourceCulture);
            }
        }
        
        public static string RadminMode_FullControl {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(141494), resourceCulture);
            }
        }
        
        public static string RadminMode_Message {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(141539), resourceCulture);
            }
        }
        
        public static string RadminMode_NoInput {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(141576), resourceCulture);
            }
        }
        
        public static string RadminMode_PromptForSelection {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(141613), resourceCulture);
            }
        }
        
        public static string RadminMode_Shutdown {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(141672), resourceCulture);
            }
        }
        
        public static string RadminMode_Telnet {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(141711), resourceCulture);
            }
        }
        
        public static string RadminMode_Voice {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(141746), resourceCulture);
            }
        }
        
        public static string RadminScreenMode_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(141779), resourceCulture);
            }
        }
        
        public static string RadminScreenMode_Fullscreen {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(141828), resourceCulture);
            }
        }
        
        public static string RadminScreenMode_FullscreenStretch {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(141883), resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
