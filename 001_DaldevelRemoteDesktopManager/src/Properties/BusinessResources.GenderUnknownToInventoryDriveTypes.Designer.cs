namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {
        
        public static string Gender_Unknown {
            get {
                return ResourceManager.GetString("Gender_Unknown", resourceCulture);
            }
        }
        
        public static string Gender_Unspecified {
            get {
                return ResourceManager.GetString("Gender_Unspecified", resourceCulture);
            }
        }
        
        public static string GeoIPMode_FreeGeoIP {
            get {
                return ResourceManager.GetString("GeoIPMode_FreeGeoIP", resourceCulture);
            }
        }
        
        public static string GeoIPMode_MaxMind {
            get {
                return ResourceManager.GetString("GeoIPMode_MaxMind", resourceCulture);
            }
        }
        
        public static string GeoIPMode_None {
            get {
                return ResourceManager.GetString("GeoIPMode_None", resourceCulture);
            }
        }
        
        public static string GoToAssistOpenSessionModes_NewSession {
            get {
                return ResourceManager.GetString("GoToAssistOpenSessionModes_NewSession", resourceCulture);
            }
        }
        
        public static string GoToAssistOpenSessionModes_PromptComputerList {
            get {
                return ResourceManager.GetString("GoToAssistOpenSessionModes_PromptComputerList", resourceCulture);
            }
        }
        
        public static string GoToAssistOpenSessionModes_UseSpecificComputer {
            get {
                return ResourceManager.GetString("GoToAssistOpenSessionModes_UseSpecificComputer", resourceCulture);
            }
        }
        
        public static string GroupCategory_General {
            get {
                return ResourceManager.GetString("GroupCategory_General", resourceCulture);
            }
        }
        
        public static string GroupCategory_Other {
            get {
                return ResourceManager.GetString("GroupCategory_Other", resourceCulture);
            }
        }
        
        public static string GroupConnectionType_Company {
            get {
                return ResourceManager.GetString("GroupConnectionType_Company", resourceCulture);
            }
        }
        
        public static string GroupConnectionType_Customer {
            get {
                return ResourceManager.GetString("GroupConnectionType_Customer", resourceCulture);
            }
        }
        
        public static string GroupConnectionType_Database {
            get {
                return ResourceManager.GetString("GroupConnectionType_Database", resourceCulture);
            }
        }
        
        public static string GroupConnectionType_Device {
            get {
                return ResourceManager.GetString("GroupConnectionType_Device", resourceCulture);
            }
        }
        
        public static string GroupConnectionType_Domain {
            get {
                return ResourceManager.GetString("GroupConnectionType_Domain", resourceCulture);
            }
        }
        
        public static string GroupConnectionType_Folder {
            get {
                return ResourceManager.GetString("GroupConnectionType_Folder", resourceCulture);
            }
        }
        
        public static string GroupConnectionType_Identity {
            get {
                return ResourceManager.GetString("GroupConnectionType_Identity", resourceCulture);
            }
        }
        
        public static string GroupConnectionType_Printer {
            get {
                return ResourceManager.GetString("GroupConnectionType_Printer", resourceCulture);
            }
        }
        
        public static string GroupConnectionType_Server {
            get {
                return ResourceManager.GetString("GroupConnectionType_Server", resourceCulture);
            }
        }
        
        public static string GroupConnectionType_Site {
            get {
                return ResourceManager.GetString("GroupConnectionType_Site", resourceCulture);
            }
        }
        
        public static string GroupConnectionType_Software {
            get {
                return ResourceManager.GetString("GroupConnectionType_Software", resourceCulture);
            }
        }
        
        public static string GroupConnectionType_Workstation {
            get {
                return ResourceManager.GetString("GroupConnectionType_Workstation", resourceCulture);
            }
        }
        
        public static string GroupDashboardDisplayMode_All {
            get {
                return ResourceManager.GetString("GroupDashboardDisplayMode_All", resourceCulture);
            }
        }
        
        public static string GroupDashboardDisplayMode_Default {
            get {
                return ResourceManager.GetString("GroupDashboardDisplayMode_Default", resourceCulture);
            }
        }
        
        public static string GroupDashboardDisplayMode_FirstLevel {
            get {
                return ResourceManager.GetString("GroupDashboardDisplayMode_FirstLevel", resourceCulture);
            }
        }
        
        public static string GroupEntryAction_CopyPassword {
            get {
                return ResourceManager.GetString("GroupEntryAction_CopyPassword", resourceCulture);
            }
        }
        
        public static string GroupEntryAction_Default {
            get {
                return ResourceManager.GetString("GroupEntryAction_Default", resourceCulture);
            }
        }
        
        public static string GroupEntryAction_Edit {
            get {
                return ResourceManager.GetString("GroupEntryAction_Edit", resourceCulture);
            }
        }
        
        public static string GroupEntryAction_View {
            get {
                return ResourceManager.GetString("GroupEntryAction_View", resourceCulture);
            }
        }
        
        public static string GroupEntryAction_ViewDashboard {
            get {
                return ResourceManager.GetString("GroupEntryAction_ViewDashboard", resourceCulture);
            }
        }
        
        public static string GroupEntryScope_Credentials {
            get {
                return ResourceManager.GetString("GroupEntryScope_Credentials", resourceCulture);
            }
        }
        
        public static string GroupEntryScope_Default {
            get {
                return ResourceManager.GetString("GroupEntryScope_Default", resourceCulture);
            }
        }
        
        public static string GroupEntryScope_SessionTool {
            get {
                return ResourceManager.GetString("GroupEntryScope_SessionTool", resourceCulture);
            }
        }
        
        public static string GroupScope_Global {
            get {
                return ResourceManager.GetString("GroupScope_Global", resourceCulture);
            }
        }
        
        public static string GroupScope_Local {
            get {
                return ResourceManager.GetString("GroupScope_Local", resourceCulture);
            }
        }
        
        public static string GroupScope_Universal {
            get {
                return ResourceManager.GetString("GroupScope_Universal", resourceCulture);
            }
        }
        
        public static string GroupTabRememberSelectionType_Default {
            get {
                return ResourceManager.GetString("GroupTabRememberSelectionType_Default", resourceCulture);
            }
        }
        
        public static string GroupTabRememberSelectionType_Legacy {
            get {
                return ResourceManager.GetString("GroupTabRememberSelectionType_Legacy", resourceCulture);
            }
        }
        
        public static string GroupTabRememberSelectionType_Remember {
            get {
                return ResourceManager.GetString("GroupTabRememberSelectionType_Remember", resourceCulture);
            }
        }
        
        public static string HandbookTemplateType_Custom {
            get {
                return ResourceManager.GetString("HandbookTemplateType_Custom", resourceCulture);
            }
        }
        
        public static string HandbookTemplateType_Empty {
            get {
                return ResourceManager.GetString("HandbookTemplateType_Empty", resourceCulture);
            }
        }
        
        public static string HandbookTemplateType_Tutorial {
            get {
                return ResourceManager.GetString("HandbookTemplateType_Tutorial", resourceCulture);
            }
        }
        
        public static string HostAction_SubConnectionToLaunch {
            get {
                return ResourceManager.GetString("HostAction_SubConnectionToLaunch", resourceCulture);
            }
        }
        
        public static string HostAction_Template {
            get {
                return ResourceManager.GetString("HostAction_Template", resourceCulture);
            }
        }
        
        public static string HpRGSAudio_High {
            get {
                return ResourceManager.GetString("HpRGSAudio_High", resourceCulture);
            }
        }
        
        public static string HpRGSAudio_Low {
            get {
                return ResourceManager.GetString("HpRGSAudio_Low", resourceCulture);
            }
        }
        
        public static string HpRGSAudio_Medium {
            get {
                return ResourceManager.GetString("HpRGSAudio_Medium", resourceCulture);
            }
        }
        
        public static string HpRGSInstallationPathLabel {
            get {
                return ResourceManager.GetString("HpRGSInstallationPathLabel", resourceCulture);
            }
        }
        
        public static string HyperVVersion_Default {
            get {
                return ResourceManager.GetString("HyperVVersion_Default", resourceCulture);
            }
        }
        
        public static string HyperVVersion_V1 {
            get {
                return ResourceManager.GetString("HyperVVersion_V1", resourceCulture);
            }
        }
        
        public static string HyperVVersion_V2 {
            get {
                return ResourceManager.GetString("HyperVVersion_V2", resourceCulture);
            }
        }
        
        public static string ICAColorDepth_Color16 {
            get {
                return ResourceManager.GetString("ICAColorDepth_Color16", resourceCulture);
            }
        }
        
        public static string ICAColorDepth_Color16Bit {
            get {
                return ResourceManager.GetString("ICAColorDepth_Color16Bit", resourceCulture);
            }
        }
        
        public static string ICAColorDepth_Color24Bit {
            get {
                return ResourceManager.GetString("ICAColorDepth_Color24Bit", resourceCulture);
            }
        }
        
        public static string ICAColorDepth_Color256 {
            get {
                return ResourceManager.GetString("ICAColorDepth_Color256", resourceCulture);
            }
        }
        
        public static string IEBrowserEmulationMode_Default {
            get {
                return ResourceManager.GetString("IEBrowserEmulationMode_Default", resourceCulture);
            }
        }
        
        public static string IEBrowserEmulationMode_IE10 {
            get {
                return ResourceManager.GetString("IEBrowserEmulationMode_IE10", resourceCulture);
            }
        }
        
        public static string IEBrowserEmulationMode_IE11 {
            get {
                return ResourceManager.GetString("IEBrowserEmulationMode_IE11", resourceCulture);
            }
        }
        
        public static string IEBrowserEmulationMode_IE7 {
            get {
                return ResourceManager.GetString("IEBrowserEmulationMode_IE7", resourceCulture);
            }
        }
        
        public static string IEBrowserEmulationMode_IE8 {
            get {
                return ResourceManager.GetString("IEBrowserEmulationMode_IE8", resourceCulture);
            }
        }
        
        public static string IEBrowserEmulationMode_IE9 {
            get {
                return ResourceManager.GetString("IEBrowserEmulationMode_IE9", resourceCulture);
            }
        }
        
        public static string ILOVersion_Default {
            get {
                return ResourceManager.GetString("ILOVersion_Default", resourceCulture);
            }
        }
        
        public static string ILOVersion_Version2 {
            get {
                return ResourceManager.GetString("ILOVersion_Version2", resourceCulture);
            }
        }
        
        public static string ILOVersion_Version4 {
            get {
                return ResourceManager.GetString("ILOVersion_Version4", resourceCulture);
            }
        }
        
        public static string ImportCategory_Contact {
            get {
                return ResourceManager.GetString("ImportCategory_Contact", resourceCulture);
            }
        }
        
        public static string ImportCategory_Csv {
            get {
                return ResourceManager.GetString("ImportCategory_Csv", resourceCulture);
            }
        }
        
        public static string ImportCategory_General {
            get {
                return ResourceManager.GetString("ImportCategory_General", resourceCulture);
            }
        }
        
        public static string ImportCategory_Login {
            get {
                return ResourceManager.GetString("ImportCategory_Login", resourceCulture);
            }
        }
        
        public static string ImportCategory_Session {
            get {
                return ResourceManager.GetString("ImportCategory_Session", resourceCulture);
            }
        }
        
        public static string ImportCreationSource_CSV {
            get {
                return ResourceManager.GetString("ImportCreationSource_CSV", resourceCulture);
            }
        }
        
        public static string ImportCreationSource_ScreenConnect {
            get {
                return ResourceManager.GetString("ImportCreationSource_ScreenConnect", resourceCulture);
            }
        }
        
        public static string ImportOptionAction_Ignore {
            get {
                return ResourceManager.GetString("ImportOptionAction_Ignore", resourceCulture);
            }
        }
        
        public static string ImportOptionAction_Replace {
            get {
                return ResourceManager.GetString("ImportOptionAction_Replace", resourceCulture);
            }
        }
        
        public static string InstallationPathApplicationsGroup {
            get {
                return ResourceManager.GetString("InstallationPathApplicationsGroup", resourceCulture);
            }
        }
        
        public static string IntelAMTAuthMethodType_Default {
            get {
                return ResourceManager.GetString("IntelAMTAuthMethodType_Default", resourceCulture);
            }
        }
        
        public static string IntelAMTAuthMethodType_Digest {
            get {
                return ResourceManager.GetString("IntelAMTAuthMethodType_Digest", resourceCulture);
            }
        }
        
        public static string IntelAMTAuthMethodType_Kerberos {
            get {
                return ResourceManager.GetString("IntelAMTAuthMethodType_Kerberos", resourceCulture);
            }
        }
        
        public static string IntelAMTKVMRedirectionType_Default {
            get {
                return ResourceManager.GetString("IntelAMTKVMRedirectionType_Default", resourceCulture);
            }
        }
        
        public static string IntelAMTKVMRedirectionType_NoRedirection {
            get {
                return ResourceManager.GetString("IntelAMTKVMRedirectionType_NoRedirection", resourceCulture);
            }
        }
        
        public static string IntelAMTKVMRedirectionType_TCPRedirection {
            get {
                return ResourceManager.GetString("IntelAMTKVMRedirectionType_TCPRedirection", resourceCulture);
            }
        }
        
        public static string IntelAMTKVMRedirectionType_TLSRedirection {
            get {
                return ResourceManager.GetString("IntelAMTKVMRedirectionType_TLSRedirection", resourceCulture);
            }
        }
        
        public static string IntelAMTWebSecurityType_Default {
            get {
                return ResourceManager.GetString("IntelAMTWebSecurityType_Default", resourceCulture);
            }
        }
        
        public static string IntelAMTWebSecurityType_Http {
            get {
                return ResourceManager.GetString("IntelAMTWebSecurityType_Http", resourceCulture);
            }
        }
        
        public static string IntelAMTWebSecurityType_Https {
            get {
                return ResourceManager.GetString("IntelAMTWebSecurityType_Https", resourceCulture);
            }
        }
        
        public static string InternetProtocol_Default {
            get {
                return ResourceManager.GetString("InternetProtocol_Default", resourceCulture);
            }
        }
        
        public static string InternetProtocol_IPv4 {
            get {
                return ResourceManager.GetString("InternetProtocol_IPv4", resourceCulture);
            }
        }
        
        public static string InternetProtocol_IPv6 {
            get {
                return ResourceManager.GetString("InternetProtocol_IPv6", resourceCulture);
            }
        }
        
        public static string InventoryAuthenticationType_CIM {
            get {
                return ResourceManager.GetString("InventoryAuthenticationType_CIM", resourceCulture);
            }
        }
        
        public static string InventoryAuthenticationType_LocalAccount {
            get {
                return ResourceManager.GetString("InventoryAuthenticationType_LocalAccount", resourceCulture);
            }
        }
        
        public static string InventoryAuthenticationType_SNMP {
            get {
                return ResourceManager.GetString("InventoryAuthenticationType_SNMP", resourceCulture);
            }
        }
        
        public static string InventoryAuthenticationType_SSH {
            get {
                return ResourceManager.GetString("InventoryAuthenticationType_SSH", resourceCulture);
            }
        }
        
        public static string InventoryAuthenticationType_Unknown {
            get {
                return ResourceManager.GetString("InventoryAuthenticationType_Unknown", resourceCulture);
            }
        }
        
        public static string InventoryCredentialPriorityLevel_High {
            get {
                return ResourceManager.GetString("InventoryCredentialPriorityLevel_High", resourceCulture);
            }
        }
        
        public static string InventoryCredentialPriorityLevel_Highest {
            get {
                return ResourceManager.GetString("InventoryCredentialPriorityLevel_Highest", resourceCulture);
            }
        }
        
        public static string InventoryCredentialPriorityLevel_Low {
            get {
                return ResourceManager.GetString("InventoryCredentialPriorityLevel_Low", resourceCulture);
            }
        }
        
        public static string InventoryCredentialPriorityLevel_Lowest {
            get {
                return ResourceManager.GetString("InventoryCredentialPriorityLevel_Lowest", resourceCulture);
            }
        }
        
        public static string InventoryCredentialPriorityLevel_Normal {
            get {
                return ResourceManager.GetString("InventoryCredentialPriorityLevel_Normal", resourceCulture);
            }
        }
        
        public static string InventoryDriveTypes_CompactDisc {
            get {
                return ResourceManager.GetString("InventoryDriveTypes_CompactDisc", resourceCulture);
            }
        }
        
        public static string InventoryDriveTypes_LocalDisk {
            get {
                return ResourceManager.GetString("InventoryDriveTypes_LocalDisk", resourceCulture);
            }
        }
        
        public static string InventoryDriveTypes_NetworkDrive {
            get {
                return ResourceManager.GetString("InventoryDriveTypes_NetworkDrive", resourceCulture);
            }
        }
        
        public static string InventoryDriveTypes_NoRootDirectory {
            get {
                return ResourceManager.GetString("InventoryDriveTypes_NoRootDirectory", resourceCulture);
            }
        }
        
        public static string InventoryDriveTypes_RAMDisk {
            get {
                return ResourceManager.GetString("InventoryDriveTypes_RAMDisk", resourceCulture);
            }
        }
        
        public static string InventoryDriveTypes_RemovableDisk {
            get {
                return ResourceManager.GetString("InventoryDriveTypes_RemovableDisk", resourceCulture);
            }
        }
        
        public static string InventoryDriveTypes_Unknown {
            get {
                return ResourceManager.GetString("InventoryDriveTypes_Unknown", resourceCulture);
            }
        }
    }
}
