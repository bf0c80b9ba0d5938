namespace Daldevel.RemoteDesktopManager.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class BusinessResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        public static string SessionScriptToolStatus_Unknown {
            get {
                return ResourceManager.GetString("SessionScriptToolStatus_Unknown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        public static string SessionStateMode_Custom {
            get {
                return ResourceManager.GetString("SessionStateMode_Custom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InProc.
        /// </summary>
        public static string SessionStateMode_InProc {
            get {
                return ResourceManager.GetString("SessionStateMode_InProc", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        public static string SessionStateMode_Off {
            get {
                return ResourceManager.GetString("SessionStateMode_Off", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SQLServer.
        /// </summary>
        public static string SessionStateMode_SQLServer {
            get {
                return ResourceManager.GetString("SessionStateMode_SQLServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to StateServer.
        /// </summary>
        public static string SessionStateMode_StateServer {
            get {
                return ResourceManager.GetString("SessionStateMode_StateServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Always.
        /// </summary>
        public static string SessionTabBarDisplayMode_Always {
            get {
                return ResourceManager.GetString("SessionTabBarDisplayMode_Always", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic.
        /// </summary>
        public static string SessionTabBarDisplayMode_Automatic {
            get {
                return ResourceManager.GetString("SessionTabBarDisplayMode_Automatic", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Never.
        /// </summary>
        public static string SessionTabBarDisplayMode_Never {
            get {
                return ResourceManager.GetString("SessionTabBarDisplayMode_Never", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AppleScript.
        /// </summary>
        public static string SessionToolConnectionType_AppleScript {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_AppleScript", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AutoHotKey.
        /// </summary>
        public static string SessionToolConnectionType_AutoHotKey {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_AutoHotKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AutoIT.
        /// </summary>
        public static string SessionToolConnectionType_AutoIT {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_AutoIT", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command Line.
        /// </summary>
        public static string SessionToolConnectionType_CommandLine {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_CommandLine", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Query.
        /// </summary>
        public static string SessionToolConnectionType_DatabaseQuery {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_DatabaseQuery", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jitbit.
        /// </summary>
        public static string SessionToolConnectionType_Jitbit {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_Jitbit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Macro.
        /// </summary>
        public static string SessionToolConnectionType_Macro {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_Macro", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PowerShell.
        /// </summary>
        public static string SessionToolConnectionType_PowerShell {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_PowerShell", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PowerShellLocal.
        /// </summary>
        public static string SessionToolConnectionType_PowerShellLocal {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_PowerShellLocal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PSExec.
        /// </summary>
        public static string SessionToolConnectionType_PSExec {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_PSExec", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report.
        /// </summary>
        public static string SessionToolConnectionType_Report {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_Report", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSH CommandLine.
        /// </summary>
        public static string SessionToolConnectionType_SSHCommandLine {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_SSHCommandLine", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template.
        /// </summary>
        public static string SessionToolConnectionType_Template {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_Template", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VBScript.
        /// </summary>
        public static string SessionToolConnectionType_VBScript {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_VBScript", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windows PowerShell Remoting.
        /// </summary>
        public static string SessionToolConnectionType_WASPPowerShell {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_WASPPowerShell", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WMI.
        /// </summary>
        public static string SessionToolConnectionType_WMI {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_WMI", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entry.
        /// </summary>
        public static string SettingOrigin_EntrySetting {
            get {
                return ResourceManager.GetString("SettingOrigin_EntrySetting", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Program Default.
        /// </summary>
        public static string SettingOrigin_ProgramDefault {
            get {
                return ResourceManager.GetString("SettingOrigin_ProgramDefault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Program Option.
        /// </summary>
        public static string SettingOrigin_ProgramOption {
            get {
                return ResourceManager.GetString("SettingOrigin_ProgramOption", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string ShortcutMappingMode_Default {
            get {
                return ResourceManager.GetString("ShortcutMappingMode_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global.
        /// </summary>
        public static string ShortcutMappingMode_Global {
            get {
                return ResourceManager.GetString("ShortcutMappingMode_Global", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Embedded Focus.
        /// </summary>
        public static string ShortcutMappingMode_NoEmbeddedFocus {
            get {
                return ResourceManager.GetString("ShortcutMappingMode_NoEmbeddedFocus", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string ShortcutMappingMode_None {
            get {
                return ResourceManager.GetString("ShortcutMappingMode_None", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All.
        /// </summary>
        public static string ShortcutOverlayMode_All {
            get {
                return ResourceManager.GetString("ShortcutOverlayMode_All", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Except Master.
        /// </summary>
        public static string ShortcutOverlayMode_AllExceptMaster {
            get {
                return ResourceManager.GetString("ShortcutOverlayMode_AllExceptMaster", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string ShortcutOverlayMode_None {
            get {
                return ResourceManager.GetString("ShortcutOverlayMode_None", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alias.
        /// </summary>
        public static string SIDTypes_Alias {
            get {
                return ResourceManager.GetString("SIDTypes_Alias", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Computer.
        /// </summary>
        public static string SIDTypes_Computer {
            get {
                return ResourceManager.GetString("SIDTypes_Computer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DeletedAccount.
        /// </summary>
        public static string SIDTypes_DeletedAccount {
            get {
                return ResourceManager.GetString("SIDTypes_DeletedAccount", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Domain.
        /// </summary>
        public static string SIDTypes_Domain {
            get {
                return ResourceManager.GetString("SIDTypes_Domain", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group.
        /// </summary>
        public static string SIDTypes_Group {
            get {
                return ResourceManager.GetString("SIDTypes_Group", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid.
        /// </summary>
        public static string SIDTypes_Invalid {
            get {
                return ResourceManager.GetString("SIDTypes_Invalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string SIDTypes_None {
            get {
                return ResourceManager.GetString("SIDTypes_None", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        public static string SIDTypes_Unknown {
            get {
                return ResourceManager.GetString("SIDTypes_Unknown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User.
        /// </summary>
        public static string SIDTypes_User {
            get {
                return ResourceManager.GetString("SIDTypes_User", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WellKnowGroup.
        /// </summary>
        public static string SIDTypes_WellKnowGroup {
            get {
                return ResourceManager.GetString("SIDTypes_WellKnowGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installation Path.
        /// </summary>
        public static string SkypeInstallationPathLabel {
            get {
                return ResourceManager.GetString("SkypeInstallationPathLabel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MD5.
        /// </summary>
        public static string SnmpAuthenticationProtocol_MD5 {
            get {
                return ResourceManager.GetString("SnmpAuthenticationProtocol_MD5", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string SnmpAuthenticationProtocol_None {
            get {
                return ResourceManager.GetString("SnmpAuthenticationProtocol_None", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SHA.
        /// </summary>
        public static string SnmpAuthenticationProtocol_SHA {
            get {
                return ResourceManager.GetString("SnmpAuthenticationProtocol_SHA", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get.
        /// </summary>
        public static string SnmpCommand_Get {
            get {
                return ResourceManager.GetString("SnmpCommand_Get", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string SnmpCommand_Status {
            get {
                return ResourceManager.GetString("SnmpCommand_Status", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Walk.
        /// </summary>
        public static string SnmpCommand_Walk {
            get {
                return ResourceManager.GetString("SnmpCommand_Walk", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Boots.
        /// </summary>
        public static string SnmpDestinationEngine_Boots {
            get {
                return ResourceManager.GetString("SnmpDestinationEngine_Boots", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not specified.
        /// </summary>
        public static string SnmpDestinationEngine_NotSpecified {
            get {
                return ResourceManager.GetString("SnmpDestinationEngine_NotSpecified", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        public static string SnmpDestinationEngine_Time {
            get {
                return ResourceManager.GetString("SnmpDestinationEngine_Time", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application Name.
        /// </summary>
        public static string SNMPInstallationPathApplicationName {
            get {
                return ResourceManager.GetString("SNMPInstallationPathApplicationName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installation Path.
        /// </summary>
        public static string SNMPInstallationPathLabel {
            get {
                return ResourceManager.GetString("SNMPInstallationPathLabel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DES.
        /// </summary>
        public static string SnmpPrivacyProtocol_DES {
            get {
                return ResourceManager.GetString("SnmpPrivacyProtocol_DES", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string SnmpPrivacyProtocol_None {
            get {
                return ResourceManager.GetString("SnmpPrivacyProtocol_None", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V1.
        /// </summary>
        public static string SnmpVersion_V1 {
            get {
                return ResourceManager.GetString("SnmpVersion_V1", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V2c.
        /// </summary>
        public static string SnmpVersion_V2c {
            get {
                return ResourceManager.GetString("SnmpVersion_V2c", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V3.
        /// </summary>
        public static string SnmpVersion_V3 {
            get {
                return ResourceManager.GetString("SnmpVersion_V3", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installation Path.
        /// </summary>
        public static string SonicWallVPNInstallationPathLabel {
            get {
                return ResourceManager.GetString("SonicWallVPNInstallationPathLabel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Play at this computer.
        /// </summary>
        public static string SoundHook_BringToThisComputer {
            get {
                return ResourceManager.GetString("SoundHook_BringToThisComputer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not play.
        /// </summary>
        public static string SoundHook_DoNotPlay {
            get {
                return ResourceManager.GetString("SoundHook_DoNotPlay", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Play at remote computer.
        /// </summary>
        public static string SoundHook_LeaveAtRemoteComputer {
            get {
                return ResourceManager.GetString("SoundHook_LeaveAtRemoteComputer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dashboard.
        /// </summary>
        public static string SpiceworksMode_Dashboard {
            get {
                return ResourceManager.GetString("SpiceworksMode_Dashboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device.
        /// </summary>
        public static string SpiceworksMode_Device {
            get {
                return ResourceManager.GetString("SpiceworksMode_Device", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group.
        /// </summary>
        public static string SpiceworksMode_Group {
            get {
                return ResourceManager.GetString("SpiceworksMode_Group", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HelpDesk.
        /// </summary>
        public static string SpiceworksMode_HelpDesk {
            get {
                return ResourceManager.GetString("SpiceworksMode_HelpDesk", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string SpiceworksToolDeviceMode_Default {
            get {
                return ResourceManager.GetString("SpiceworksToolDeviceMode_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host.
        /// </summary>
        public static string SpiceworksToolDeviceMode_Host {
            get {
                return ResourceManager.GetString("SpiceworksToolDeviceMode_Host", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link.
        /// </summary>
        public static string SpiceworksToolDeviceMode_Link {
            get {
                return ResourceManager.GetString("SpiceworksToolDeviceMode_Link", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string SpreadsheetViewerType_Default {
            get {
                return ResourceManager.GetString("SpreadsheetViewerType_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Excel.
        /// </summary>
        public static string SpreadsheetViewerType_Excel {
            get {
                return ResourceManager.GetString("SpreadsheetViewerType_Excel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Native.
        /// </summary>
        public static string SpreadsheetViewerType_Native {
            get {
                return ResourceManager.GetString("SpreadsheetViewerType_Native", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft SQL Azure.
        /// </summary>
        public static string SqlServerDataSourceType_Azure {
            get {
                return ResourceManager.GetString("SqlServerDataSourceType_Azure", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string SqlServerDataSourceType_Default {
            get {
                return ResourceManager.GetString("SqlServerDataSourceType_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Azure Active Directory - Integrated.
        /// </summary>
        public static string SqlServerLoginMode_AzureActiveDirectoryIntegrated {
            get {
                return ResourceManager.GetString("SqlServerLoginMode_AzureActiveDirectoryIntegrated", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Azure Active Directory - Password.
        /// </summary>
        public static string SqlServerLoginMode_AzureActiveDirectoryPassword {
            get {
                return ResourceManager.GetString("SqlServerLoginMode_AzureActiveDirectoryPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        public static string SqlServerLoginMode_Custom {
            get {
                return ResourceManager.GetString("SqlServerLoginMode_Custom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string SqlServerLoginMode_Default {
            get {
                return ResourceManager.GetString("SqlServerLoginMode_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integrated Security.
        /// </summary>
        public static string SqlServerLoginMode_IntegratedSecurity {
            get {
                return ResourceManager.GetString("SqlServerLoginMode_IntegratedSecurity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credentials.
        /// </summary>
        public static string SSHGatewayCredentialMode_Credentials {
            get {
                return ResourceManager.GetString("SSHGatewayCredentialMode_Credentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PrivateKey.
        /// </summary>
        public static string SSHGatewayCredentialMode_PrivateKey {
            get {
                return ResourceManager.GetString("SSHGatewayCredentialMode_PrivateKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fullscreen.
        /// </summary>
        public static string StartupFormState_FullScreen {
            get {
                return ResourceManager.GetString("StartupFormState_FullScreen", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Saved.
        /// </summary>
        public static string StartupFormState_LastSaved {
            get {
                return ResourceManager.GetString("StartupFormState_LastSaved", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximized.
        /// </summary>
        public static string StartupFormState_Maximized {
            get {
                return ResourceManager.GetString("StartupFormState_Maximized", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimized.
        /// </summary>
        public static string StartupFormState_Minimized {
            get {
                return ResourceManager.GetString("StartupFormState_Minimized", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string StartupOnlineState_Default {
            get {
                return ResourceManager.GetString("StartupOnlineState_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Saved.
        /// </summary>
        public static string StartupOnlineState_LastSaved {
            get {
                return ResourceManager.GetString("StartupOnlineState_LastSaved", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Offline.
        /// </summary>
        public static string StartupOnlineState_Offline {
            get {
                return ResourceManager.GetString("StartupOnlineState_Offline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current User.
        /// </summary>
        public static string StoreLocation_CurrentUser {
            get {
                return ResourceManager.GetString("StoreLocation_CurrentUser", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Machine.
        /// </summary>
        public static string StoreLocation_LocalMachine {
            get {
                return ResourceManager.GetString("StoreLocation_LocalMachine", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address Book.
        /// </summary>
        public static string StoreName_AddressBook {
            get {
                return ResourceManager.GetString("StoreName_AddressBook", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auth Root.
        /// </summary>
        public static string StoreName_AuthRoot {
            get {
                return ResourceManager.GetString("StoreName_AuthRoot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Certificate Authority.
        /// </summary>
        public static string StoreName_CertificateAuthority {
            get {
                return ResourceManager.GetString("StoreName_CertificateAuthority", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disallowed.
        /// </summary>
        public static string StoreName_Disallowed {
            get {
                return ResourceManager.GetString("StoreName_Disallowed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My.
        /// </summary>
        public static string StoreName_My {
            get {
                return ResourceManager.GetString("StoreName_My", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Root.
        /// </summary>
        public static string StoreName_Root {
            get {
                return ResourceManager.GetString("StoreName_Root", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trusted People.
        /// </summary>
        public static string StoreName_TrustedPeople {
            get {
                return ResourceManager.GetString("StoreName_TrustedPeople", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trusted Publisher.
        /// </summary>
        public static string StoreName_TrustedPublisher {
            get {
                return ResourceManager.GetString("StoreName_TrustedPublisher", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basic.
        /// </summary>
        public static string SubscriptionProductType_Basic {
            get {
                return ResourceManager.GetString("SubscriptionProductType_Basic", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enterprise.
        /// </summary>
        public static string SubscriptionProductType_Enterprise {
            get {
                return ResourceManager.GetString("SubscriptionProductType_Enterprise", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
