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
                return ResourceManager.GetString("SessionScriptToolStatus_Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        public static string SessionStateMode_Custom {
            get {
                return ResourceManager.GetString("SessionStateMode_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InProc.
        /// </summary>
        public static string SessionStateMode_InProc {
            get {
                return ResourceManager.GetString("SessionStateMode_InProc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        public static string SessionStateMode_Off {
            get {
                return ResourceManager.GetString("SessionStateMode_Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SQLServer.
        /// </summary>
        public static string SessionStateMode_SQLServer {
            get {
                return ResourceManager.GetString("SessionStateMode_SQLServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to StateServer.
        /// </summary>
        public static string SessionStateMode_StateServer {
            get {
                return ResourceManager.GetString("SessionStateMode_StateServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Always.
        /// </summary>
        public static string SessionTabBarDisplayMode_Always {
            get {
                return ResourceManager.GetString("SessionTabBarDisplayMode_Always", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic.
        /// </summary>
        public static string SessionTabBarDisplayMode_Automatic {
            get {
                return ResourceManager.GetString("SessionTabBarDisplayMode_Automatic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Never.
        /// </summary>
        public static string SessionTabBarDisplayMode_Never {
            get {
                return ResourceManager.GetString("SessionTabBarDisplayMode_Never", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AppleScript.
        /// </summary>
        public static string SessionToolConnectionType_AppleScript {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_AppleScript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AutoHotKey.
        /// </summary>
        public static string SessionToolConnectionType_AutoHotKey {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_AutoHotKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AutoIT.
        /// </summary>
        public static string SessionToolConnectionType_AutoIT {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_AutoIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command Line.
        /// </summary>
        public static string SessionToolConnectionType_CommandLine {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_CommandLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Query.
        /// </summary>
        public static string SessionToolConnectionType_DatabaseQuery {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_DatabaseQuery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jitbit.
        /// </summary>
        public static string SessionToolConnectionType_Jitbit {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_Jitbit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Macro.
        /// </summary>
        public static string SessionToolConnectionType_Macro {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_Macro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PowerShell.
        /// </summary>
        public static string SessionToolConnectionType_PowerShell {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_PowerShell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PowerShellLocal.
        /// </summary>
        public static string SessionToolConnectionType_PowerShellLocal {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_PowerShellLocal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PSExec.
        /// </summary>
        public static string SessionToolConnectionType_PSExec {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_PSExec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report.
        /// </summary>
        public static string SessionToolConnectionType_Report {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_Report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSH CommandLine.
        /// </summary>
        public static string SessionToolConnectionType_SSHCommandLine {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_SSHCommandLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template.
        /// </summary>
        public static string SessionToolConnectionType_Template {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_Template", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VBScript.
        /// </summary>
        public static string SessionToolConnectionType_VBScript {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_VBScript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windows PowerShell Remoting.
        /// </summary>
        public static string SessionToolConnectionType_WASPPowerShell {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_WASPPowerShell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WMI.
        /// </summary>
        public static string SessionToolConnectionType_WMI {
            get {
                return ResourceManager.GetString("SessionToolConnectionType_WMI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entry.
        /// </summary>
        public static string SettingOrigin_EntrySetting {
            get {
                return ResourceManager.GetString("SettingOrigin_EntrySetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Program Default.
        /// </summary>
        public static string SettingOrigin_ProgramDefault {
            get {
                return ResourceManager.GetString("SettingOrigin_ProgramDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Program Option.
        /// </summary>
        public static string SettingOrigin_ProgramOption {
            get {
                return ResourceManager.GetString("SettingOrigin_ProgramOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string ShortcutMappingMode_Default {
            get {
                return ResourceManager.GetString("ShortcutMappingMode_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global.
        /// </summary>
        public static string ShortcutMappingMode_Global {
            get {
                return ResourceManager.GetString("ShortcutMappingMode_Global", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Embedded Focus.
        /// </summary>
        public static string ShortcutMappingMode_NoEmbeddedFocus {
            get {
                return ResourceManager.GetString("ShortcutMappingMode_NoEmbeddedFocus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string ShortcutMappingMode_None {
            get {
                return ResourceManager.GetString("ShortcutMappingMode_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All.
        /// </summary>
        public static string ShortcutOverlayMode_All {
            get {
                return ResourceManager.GetString("ShortcutOverlayMode_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Except Master.
        /// </summary>
        public static string ShortcutOverlayMode_AllExceptMaster {
            get {
                return ResourceManager.GetString("ShortcutOverlayMode_AllExceptMaster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string ShortcutOverlayMode_None {
            get {
                return ResourceManager.GetString("ShortcutOverlayMode_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alias.
        /// </summary>
        public static string SIDTypes_Alias {
            get {
                return ResourceManager.GetString("SIDTypes_Alias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Computer.
        /// </summary>
        public static string SIDTypes_Computer {
            get {
                return ResourceManager.GetString("SIDTypes_Computer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DeletedAccount.
        /// </summary>
        public static string SIDTypes_DeletedAccount {
            get {
                return ResourceManager.GetString("SIDTypes_DeletedAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Domain.
        /// </summary>
        public static string SIDTypes_Domain {
            get {
                return ResourceManager.GetString("SIDTypes_Domain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group.
        /// </summary>
        public static string SIDTypes_Group {
            get {
                return ResourceManager.GetString("SIDTypes_Group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid.
        /// </summary>
        public static string SIDTypes_Invalid {
            get {
                return ResourceManager.GetString("SIDTypes_Invalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string SIDTypes_None {
            get {
                return ResourceManager.GetString("SIDTypes_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        public static string SIDTypes_Unknown {
            get {
                return ResourceManager.GetString("SIDTypes_Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User.
        /// </summary>
        public static string SIDTypes_User {
            get {
                return ResourceManager.GetString("SIDTypes_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WellKnowGroup.
        /// </summary>
        public static string SIDTypes_WellKnowGroup {
            get {
                return ResourceManager.GetString("SIDTypes_WellKnowGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installation Path.
        /// </summary>
        public static string SkypeInstallationPathLabel {
            get {
                return ResourceManager.GetString("SkypeInstallationPathLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MD5.
        /// </summary>
        public static string SnmpAuthenticationProtocol_MD5 {
            get {
                return ResourceManager.GetString("SnmpAuthenticationProtocol_MD5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string SnmpAuthenticationProtocol_None {
            get {
                return ResourceManager.GetString("SnmpAuthenticationProtocol_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SHA.
        /// </summary>
        public static string SnmpAuthenticationProtocol_SHA {
            get {
                return ResourceManager.GetString("SnmpAuthenticationProtocol_SHA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get.
        /// </summary>
        public static string SnmpCommand_Get {
            get {
                return ResourceManager.GetString("SnmpCommand_Get", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string SnmpCommand_Status {
            get {
                return ResourceManager.GetString("SnmpCommand_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Walk.
        /// </summary>
        public static string SnmpCommand_Walk {
            get {
                return ResourceManager.GetString("SnmpCommand_Walk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Boots.
        /// </summary>
        public static string SnmpDestinationEngine_Boots {
            get {
                return ResourceManager.GetString("SnmpDestinationEngine_Boots", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not specified.
        /// </summary>
        public static string SnmpDestinationEngine_NotSpecified {
            get {
                return ResourceManager.GetString("SnmpDestinationEngine_NotSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        public static string SnmpDestinationEngine_Time {
            get {
                return ResourceManager.GetString("SnmpDestinationEngine_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application Name.
        /// </summary>
        public static string SNMPInstallationPathApplicationName {
            get {
                return ResourceManager.GetString("SNMPInstallationPathApplicationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installation Path.
        /// </summary>
        public static string SNMPInstallationPathLabel {
            get {
                return ResourceManager.GetString("SNMPInstallationPathLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DES.
        /// </summary>
        public static string SnmpPrivacyProtocol_DES {
            get {
                return ResourceManager.GetString("SnmpPrivacyProtocol_DES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string SnmpPrivacyProtocol_None {
            get {
                return ResourceManager.GetString("SnmpPrivacyProtocol_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V1.
        /// </summary>
        public static string SnmpVersion_V1 {
            get {
                return ResourceManager.GetString("SnmpVersion_V1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V2c.
        /// </summary>
        public static string SnmpVersion_V2c {
            get {
                return ResourceManager.GetString("SnmpVersion_V2c", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V3.
        /// </summary>
        public static string SnmpVersion_V3 {
            get {
                return ResourceManager.GetString("SnmpVersion_V3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installation Path.
        /// </summary>
        public static string SonicWallVPNInstallationPathLabel {
            get {
                return ResourceManager.GetString("SonicWallVPNInstallationPathLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Play at this computer.
        /// </summary>
        public static string SoundHook_BringToThisComputer {
            get {
                return ResourceManager.GetString("SoundHook_BringToThisComputer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not play.
        /// </summary>
        public static string SoundHook_DoNotPlay {
            get {
                return ResourceManager.GetString("SoundHook_DoNotPlay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Play at remote computer.
        /// </summary>
        public static string SoundHook_LeaveAtRemoteComputer {
            get {
                return ResourceManager.GetString("SoundHook_LeaveAtRemoteComputer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dashboard.
        /// </summary>
        public static string SpiceworksMode_Dashboard {
            get {
                return ResourceManager.GetString("SpiceworksMode_Dashboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device.
        /// </summary>
        public static string SpiceworksMode_Device {
            get {
                return ResourceManager.GetString("SpiceworksMode_Device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group.
        /// </summary>
        public static string SpiceworksMode_Group {
            get {
                return ResourceManager.GetString("SpiceworksMode_Group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HelpDesk.
        /// </summary>
        public static string SpiceworksMode_HelpDesk {
            get {
                return ResourceManager.GetString("SpiceworksMode_HelpDesk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string SpiceworksToolDeviceMode_Default {
            get {
                return ResourceManager.GetString("SpiceworksToolDeviceMode_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host.
        /// </summary>
        public static string SpiceworksToolDeviceMode_Host {
            get {
                return ResourceManager.GetString("SpiceworksToolDeviceMode_Host", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link.
        /// </summary>
        public static string SpiceworksToolDeviceMode_Link {
            get {
                return ResourceManager.GetString("SpiceworksToolDeviceMode_Link", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string SpreadsheetViewerType_Default {
            get {
                return ResourceManager.GetString("SpreadsheetViewerType_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Excel.
        /// </summary>
        public static string SpreadsheetViewerType_Excel {
            get {
                return ResourceManager.GetString("SpreadsheetViewerType_Excel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Native.
        /// </summary>
        public static string SpreadsheetViewerType_Native {
            get {
                return ResourceManager.GetString("SpreadsheetViewerType_Native", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft SQL Azure.
        /// </summary>
        public static string SqlServerDataSourceType_Azure {
            get {
                return ResourceManager.GetString("SqlServerDataSourceType_Azure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string SqlServerDataSourceType_Default {
            get {
                return ResourceManager.GetString("SqlServerDataSourceType_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Azure Active Directory - Integrated.
        /// </summary>
        public static string SqlServerLoginMode_AzureActiveDirectoryIntegrated {
            get {
                return ResourceManager.GetString("SqlServerLoginMode_AzureActiveDirectoryIntegrated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Azure Active Directory - Password.
        /// </summary>
        public static string SqlServerLoginMode_AzureActiveDirectoryPassword {
            get {
                return ResourceManager.GetString("SqlServerLoginMode_AzureActiveDirectoryPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        public static string SqlServerLoginMode_Custom {
            get {
                return ResourceManager.GetString("SqlServerLoginMode_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string SqlServerLoginMode_Default {
            get {
                return ResourceManager.GetString("SqlServerLoginMode_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integrated Security.
        /// </summary>
        public static string SqlServerLoginMode_IntegratedSecurity {
            get {
                return ResourceManager.GetString("SqlServerLoginMode_IntegratedSecurity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credentials.
        /// </summary>
        public static string SSHGatewayCredentialMode_Credentials {
            get {
                return ResourceManager.GetString("SSHGatewayCredentialMode_Credentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PrivateKey.
        /// </summary>
        public static string SSHGatewayCredentialMode_PrivateKey {
            get {
                return ResourceManager.GetString("SSHGatewayCredentialMode_PrivateKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fullscreen.
        /// </summary>
        public static string StartupFormState_FullScreen {
            get {
                return ResourceManager.GetString("StartupFormState_FullScreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Saved.
        /// </summary>
        public static string StartupFormState_LastSaved {
            get {
                return ResourceManager.GetString("StartupFormState_LastSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximized.
        /// </summary>
        public static string StartupFormState_Maximized {
            get {
                return ResourceManager.GetString("StartupFormState_Maximized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimized.
        /// </summary>
        public static string StartupFormState_Minimized {
            get {
                return ResourceManager.GetString("StartupFormState_Minimized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string StartupOnlineState_Default {
            get {
                return ResourceManager.GetString("StartupOnlineState_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Saved.
        /// </summary>
        public static string StartupOnlineState_LastSaved {
            get {
                return ResourceManager.GetString("StartupOnlineState_LastSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Offline.
        /// </summary>
        public static string StartupOnlineState_Offline {
            get {
                return ResourceManager.GetString("StartupOnlineState_Offline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current User.
        /// </summary>
        public static string StoreLocation_CurrentUser {
            get {
                return ResourceManager.GetString("StoreLocation_CurrentUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Machine.
        /// </summary>
        public static string StoreLocation_LocalMachine {
            get {
                return ResourceManager.GetString("StoreLocation_LocalMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address Book.
        /// </summary>
        public static string StoreName_AddressBook {
            get {
                return ResourceManager.GetString("StoreName_AddressBook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auth Root.
        /// </summary>
        public static string StoreName_AuthRoot {
            get {
                return ResourceManager.GetString("StoreName_AuthRoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Certificate Authority.
        /// </summary>
        public static string StoreName_CertificateAuthority {
            get {
                return ResourceManager.GetString("StoreName_CertificateAuthority", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disallowed.
        /// </summary>
        public static string StoreName_Disallowed {
            get {
                return ResourceManager.GetString("StoreName_Disallowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My.
        /// </summary>
        public static string StoreName_My {
            get {
                return ResourceManager.GetString("StoreName_My", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Root.
        /// </summary>
        public static string StoreName_Root {
            get {
                return ResourceManager.GetString("StoreName_Root", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trusted People.
        /// </summary>
        public static string StoreName_TrustedPeople {
            get {
                return ResourceManager.GetString("StoreName_TrustedPeople", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trusted Publisher.
        /// </summary>
        public static string StoreName_TrustedPublisher {
            get {
                return ResourceManager.GetString("StoreName_TrustedPublisher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basic.
        /// </summary>
        public static string SubscriptionProductType_Basic {
            get {
                return ResourceManager.GetString("SubscriptionProductType_Basic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enterprise.
        /// </summary>
        public static string SubscriptionProductType_Enterprise {
            get {
                return ResourceManager.GetString("SubscriptionProductType_Enterprise", resourceCulture);
            }
        }
    }
}
