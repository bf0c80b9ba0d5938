namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {
        
        public static string Gender_Unknown {
            get {
                return ResourceManager.GetString("Gender_Unknown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Gender_Unspecified {
            get {
                return ResourceManager.GetString("Gender_Unspecified", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GeoIPMode_FreeGeoIP {
            get {
                return ResourceManager.GetString("GeoIPMode_FreeGeoIP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GeoIPMode_MaxMind {
            get {
                return ResourceManager.GetString("GeoIPMode_MaxMind", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GeoIPMode_None {
            get {
                return ResourceManager.GetString("GeoIPMode_None", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GoToAssistOpenSessionModes_NewSession {
            get {
                return ResourceManager.GetString("GoToAssistOpenSessionModes_NewSession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GoToAssistOpenSessionModes_PromptComputerList {
            get {
                return ResourceManager.GetString("GoToAssistOpenSessionModes_PromptComputerList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GoToAssistOpenSessionModes_UseSpecificComputer {
            get {
                return ResourceManager.GetString("GoToAssistOpenSessionModes_UseSpecificComputer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupCategory_General {
            get {
                return ResourceManager.GetString("GroupCategory_General", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupCategory_Other {
            get {
                return ResourceManager.GetString("GroupCategory_Other", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupConnectionType_Company {
            get {
                return ResourceManager.GetString("GroupConnectionType_Company", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupConnectionType_Customer {
            get {
                return ResourceManager.GetString("GroupConnectionType_Customer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupConnectionType_Database {
            get {
                return ResourceManager.GetString("GroupConnectionType_Database", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupConnectionType_Device {
            get {
                return ResourceManager.GetString("GroupConnectionType_Device", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupConnectionType_Domain {
            get {
                return ResourceManager.GetString("GroupConnectionType_Domain", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupConnectionType_Folder {
            get {
                return ResourceManager.GetString("GroupConnectionType_Folder", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupConnectionType_Identity {
            get {
                return ResourceManager.GetString("GroupConnectionType_Identity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupConnectionType_Printer {
            get {
                return ResourceManager.GetString("GroupConnectionType_Printer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupConnectionType_Server {
            get {
                return ResourceManager.GetString("GroupConnectionType_Server", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupConnectionType_Site {
            get {
                return ResourceManager.GetString("GroupConnectionType_Site", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupConnectionType_Software {
            get {
                return ResourceManager.GetString("GroupConnectionType_Software", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupConnectionType_Workstation {
            get {
                return ResourceManager.GetString("GroupConnectionType_Workstation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupDashboardDisplayMode_All {
            get {
                return ResourceManager.GetString("GroupDashboardDisplayMode_All", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupDashboardDisplayMode_Default {
            get {
                return ResourceManager.GetString("GroupDashboardDisplayMode_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupDashboardDisplayMode_FirstLevel {
            get {
                return ResourceManager.GetString("GroupDashboardDisplayMode_FirstLevel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupEntryAction_CopyPassword {
            get {
                return ResourceManager.GetString("GroupEntryAction_CopyPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupEntryAction_Default {
            get {
                return ResourceManager.GetString("GroupEntryAction_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupEntryAction_Edit {
            get {
                return ResourceManager.GetString("GroupEntryAction_Edit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupEntryAction_View {
            get {
                return ResourceManager.GetString("GroupEntryAction_View", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupEntryAction_ViewDashboard {
            get {
                return ResourceManager.GetString("GroupEntryAction_ViewDashboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupEntryScope_Credentials {
            get {
                return ResourceManager.GetString("GroupEntryScope_Credentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupEntryScope_Default {
            get {
                return ResourceManager.GetString("GroupEntryScope_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupEntryScope_SessionTool {
            get {
                return ResourceManager.GetString("GroupEntryScope_SessionTool", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupScope_Global {
            get {
                return ResourceManager.GetString("GroupScope_Global", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupScope_Local {
            get {
                return ResourceManager.GetString("GroupScope_Local", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupScope_Universal {
            get {
                return ResourceManager.GetString("GroupScope_Universal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupTabRememberSelectionType_Default {
            get {
                return ResourceManager.GetString("GroupTabRememberSelectionType_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupTabRememberSelectionType_Legacy {
            get {
                return ResourceManager.GetString("GroupTabRememberSelectionType_Legacy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupTabRememberSelectionType_Remember {
            get {
                return ResourceManager.GetString("GroupTabRememberSelectionType_Remember", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HandbookTemplateType_Custom {
            get {
                return ResourceManager.GetString("HandbookTemplateType_Custom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HandbookTemplateType_Empty {
            get {
                return ResourceManager.GetString("HandbookTemplateType_Empty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HandbookTemplateType_Tutorial {
            get {
                return ResourceManager.GetString("HandbookTemplateType_Tutorial", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HostAction_SubConnectionToLaunch {
            get {
                return ResourceManager.GetString("HostAction_SubConnectionToLaunch", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HostAction_Template {
            get {
                return ResourceManager.GetString("HostAction_Template", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HpRGSAudio_High {
            get {
                return ResourceManager.GetString("HpRGSAudio_High", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HpRGSAudio_Low {
            get {
                return ResourceManager.GetString("HpRGSAudio_Low", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HpRGSAudio_Medium {
            get {
                return ResourceManager.GetString("HpRGSAudio_Medium", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HpRGSInstallationPathLabel {
            get {
                return ResourceManager.GetString("HpRGSInstallationPathLabel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HyperVVersion_Default {
            get {
                return ResourceManager.GetString("HyperVVersion_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HyperVVersion_V1 {
            get {
                return ResourceManager.GetString("HyperVVersion_V1", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HyperVVersion_V2 {
            get {
                return ResourceManager.GetString("HyperVVersion_V2", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ICAColorDepth_Color16 {
            get {
                return ResourceManager.GetString("ICAColorDepth_Color16", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ICAColorDepth_Color16Bit {
            get {
                return ResourceManager.GetString("ICAColorDepth_Color16Bit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ICAColorDepth_Color24Bit {
            get {
                return ResourceManager.GetString("ICAColorDepth_Color24Bit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ICAColorDepth_Color256 {
            get {
                return ResourceManager.GetString("ICAColorDepth_Color256", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string IEBrowserEmulationMode_Default {
            get {
                return ResourceManager.GetString("IEBrowserEmulationMode_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string IEBrowserEmulationMode_IE10 {
            get {
                return ResourceManager.GetString("IEBrowserEmulationMode_IE10", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string IEBrowserEmulationMode_IE11 {
            get {
                return ResourceManager.GetString("IEBrowserEmulationMode_IE11", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string IEBrowserEmulationMode_IE7 {
            get {
                return ResourceManager.GetString("IEBrowserEmulationMode_IE7", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string IEBrowserEmulationMode_IE8 {
            get {
                return ResourceManager.GetString("IEBrowserEmulationMode_IE8", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string IEBrowserEmulationMode_IE9 {
            get {
                return ResourceManager.GetString("IEBrowserEmulationMode_IE9", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ILOVersion_Default {
            get {
                return ResourceManager.GetString("ILOVersion_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ILOVersion_Version2 {
            get {
                return ResourceManager.GetString("ILOVersion_Version2", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ILOVersion_Version4 {
            get {
                return ResourceManager.GetString("ILOVersion_Version4", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportCategory_Contact {
            get {
                return ResourceManager.GetString("ImportCategory_Contact", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportCategory_Csv {
            get {
                return ResourceManager.GetString("ImportCategory_Csv", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportCategory_General {
            get {
                return ResourceManager.GetString("ImportCategory_General", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportCategory_Login {
            get {
                return ResourceManager.GetString("ImportCategory_Login", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportCategory_Session {
            get {
                return ResourceManager.GetString("ImportCategory_Session", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportCreationSource_CSV {
            get {
                return ResourceManager.GetString("ImportCreationSource_CSV", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportCreationSource_ScreenConnect {
            get {
                return ResourceManager.GetString("ImportCreationSource_ScreenConnect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportOptionAction_Ignore {
            get {
                return ResourceManager.GetString("ImportOptionAction_Ignore", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportOptionAction_Replace {
            get {
                return ResourceManager.GetString("ImportOptionAction_Replace", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InstallationPathApplicationsGroup {
            get {
                return ResourceManager.GetString("InstallationPathApplicationsGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string IntelAMTAuthMethodType_Default {
            get {
                return ResourceManager.GetString("IntelAMTAuthMethodType_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string IntelAMTAuthMethodType_Digest {
            get {
                return ResourceManager.GetString("IntelAMTAuthMethodType_Digest", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string IntelAMTAuthMethodType_Kerberos {
            get {
                return ResourceManager.GetString("IntelAMTAuthMethodType_Kerberos", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string IntelAMTKVMRedirectionType_Default {
            get {
                return ResourceManager.GetString("IntelAMTKVMRedirectionType_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string IntelAMTKVMRedirectionType_NoRedirection {
            get {
                return ResourceManager.GetString("IntelAMTKVMRedirectionType_NoRedirection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string IntelAMTKVMRedirectionType_TCPRedirection {
            get {
                return ResourceManager.GetString("IntelAMTKVMRedirectionType_TCPRedirection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string IntelAMTKVMRedirectionType_TLSRedirection {
            get {
                return ResourceManager.GetString("IntelAMTKVMRedirectionType_TLSRedirection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string IntelAMTWebSecurityType_Default {
            get {
                return ResourceManager.GetString("IntelAMTWebSecurityType_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string IntelAMTWebSecurityType_Http {
            get {
                return ResourceManager.GetString("IntelAMTWebSecurityType_Http", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string IntelAMTWebSecurityType_Https {
            get {
                return ResourceManager.GetString("IntelAMTWebSecurityType_Https", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InternetProtocol_Default {
            get {
                return ResourceManager.GetString("InternetProtocol_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InternetProtocol_IPv4 {
            get {
                return ResourceManager.GetString("InternetProtocol_IPv4", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InternetProtocol_IPv6 {
            get {
                return ResourceManager.GetString("InternetProtocol_IPv6", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryAuthenticationType_CIM {
            get {
                return ResourceManager.GetString("InventoryAuthenticationType_CIM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryAuthenticationType_LocalAccount {
            get {
                return ResourceManager.GetString("InventoryAuthenticationType_LocalAccount", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryAuthenticationType_SNMP {
            get {
                return ResourceManager.GetString("InventoryAuthenticationType_SNMP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryAuthenticationType_SSH {
            get {
                return ResourceManager.GetString("InventoryAuthenticationType_SSH", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryAuthenticationType_Unknown {
            get {
                return ResourceManager.GetString("InventoryAuthenticationType_Unknown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryCredentialPriorityLevel_High {
            get {
                return ResourceManager.GetString("InventoryCredentialPriorityLevel_High", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryCredentialPriorityLevel_Highest {
            get {
                return ResourceManager.GetString("InventoryCredentialPriorityLevel_Highest", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryCredentialPriorityLevel_Low {
            get {
                return ResourceManager.GetString("InventoryCredentialPriorityLevel_Low", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryCredentialPriorityLevel_Lowest {
            get {
                return ResourceManager.GetString("InventoryCredentialPriorityLevel_Lowest", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryCredentialPriorityLevel_Normal {
            get {
                return ResourceManager.GetString("InventoryCredentialPriorityLevel_Normal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryDriveTypes_CompactDisc {
            get {
                return ResourceManager.GetString("InventoryDriveTypes_CompactDisc", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryDriveTypes_LocalDisk {
            get {
                return ResourceManager.GetString("InventoryDriveTypes_LocalDisk", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryDriveTypes_NetworkDrive {
            get {
                return ResourceManager.GetString("InventoryDriveTypes_NetworkDrive", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryDriveTypes_NoRootDirectory {
            get {
                return ResourceManager.GetString("InventoryDriveTypes_NoRootDirectory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryDriveTypes_RAMDisk {
            get {
                return ResourceManager.GetString("InventoryDriveTypes_RAMDisk", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryDriveTypes_RemovableDisk {
            get {
                return ResourceManager.GetString("InventoryDriveTypes_RemovableDisk", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InventoryDriveTypes_Unknown {
            get {
                return ResourceManager.GetString("InventoryDriveTypes_Unknown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
