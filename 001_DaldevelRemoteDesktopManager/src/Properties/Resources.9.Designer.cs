namespace Daldevel.RemoteDesktopManager.Properties
{
    public partial class Resources {
        
        public static string SectionNetworkSmall {
            get {
                return ResourceManager.GetString("SectionNetworkSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SectionNoteLarge {
            get {
                return ResourceManager.GetString("SectionNoteLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SectionOptionsLarge {
            get {
                return ResourceManager.GetString("SectionOptionsLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SectionProcessorLarge {
            get {
                return ResourceManager.GetString("SectionProcessorLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SectionRDPGatewayLarge {
            get {
                return ResourceManager.GetString("SectionRDPGatewayLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SectionSerialLarge {
            get {
                return ResourceManager.GetString("SectionSerialLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SectionSerialSmall {
            get {
                return ResourceManager.GetString("SectionSerialSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SectionSoundLarge {
            get {
                return ResourceManager.GetString("SectionSoundLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SectionStartUpLarge {
            get {
                return ResourceManager.GetString("SectionStartUpLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SectionUserLarge {
            get {
                return ResourceManager.GetString("SectionUserLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SectionUserSmall {
            get {
                return ResourceManager.GetString("SectionUserSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SectionVideoLarge {
            get {
                return ResourceManager.GetString("SectionVideoLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecureCRTLarge {
            get {
                return ResourceManager.GetString("SecureCRTLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecureCRTSmall {
            get {
                return ResourceManager.GetString("SecureCRTSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityGroupLarge {
            get {
                return ResourceManager.GetString("SecurityGroupLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityGroupSmall {
            get {
                return ResourceManager.GetString("SecurityGroupSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecuritySectionLarge {
            get {
                return ResourceManager.GetString("SecuritySectionLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecuritySectionSelectedLarge {
            get {
                return ResourceManager.GetString("SecuritySectionSelectedLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecuritySectionSelectedSmall {
            get {
                return ResourceManager.GetString("SecuritySectionSelectedSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecuritySectionSmall {
            get {
                return ResourceManager.GetString("SecuritySectionSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SendMessageTemplate {
            get {
                return ResourceManager.GetString("SendMessageTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServicesLarge {
            get {
                return ResourceManager.GetString("ServicesLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServicesSmall {
            get {
                return ResourceManager.GetString("ServicesSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionActiveDirectoryConsole64x64 {
            get {
                return ResourceManager.GetString("SessionActiveDirectoryConsole64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionActiveDirectoryConsoleLarge {
            get {
                return ResourceManager.GetString("SessionActiveDirectoryConsoleLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionActiveDirectoryConsoleSmall {
            get {
                return ResourceManager.GetString("SessionActiveDirectoryConsoleSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionAddOnLarge {
            get {
                return ResourceManager.GetString("SessionAddOnLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionAddOnSmall {
            get {
                return ResourceManager.GetString("SessionAddOnSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionAppleRemoteDesktop64x64 {
            get {
                return ResourceManager.GetString("SessionAppleRemoteDesktop64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionAppleRemoteDesktopLarge {
            get {
                return ResourceManager.GetString("SessionAppleRemoteDesktopLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionAppleRemoteDesktopSmall {
            get {
                return ResourceManager.GetString("SessionAppleRemoteDesktopSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionAwsConsole64x64 {
            get {
                return ResourceManager.GetString("SessionAwsConsole64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionAwsConsoleLarge {
            get {
                return ResourceManager.GetString("SessionAwsConsoleLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionAwsConsoleSmall {
            get {
                return ResourceManager.GetString("SessionAwsConsoleSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionAzureConsole64x64 {
            get {
                return ResourceManager.GetString("SessionAzureConsole64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionAzureConsoleLarge {
            get {
                return ResourceManager.GetString("SessionAzureConsoleLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionAzureConsoleSmall {
            get {
                return ResourceManager.GetString("SessionAzureConsoleSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionAzureStorageLarge {
            get {
                return ResourceManager.GetString("SessionAzureStorageLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionAzureStorageSmall {
            get {
                return ResourceManager.GetString("SessionAzureStorageSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionAzureTableStorage64x64 {
            get {
                return ResourceManager.GetString("SessionAzureTableStorage64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionAzureTableStorageLarge {
            get {
                return ResourceManager.GetString("SessionAzureTableStorageLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionAzureTableStorageSmall {
            get {
                return ResourceManager.GetString("SessionAzureTableStorageSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionBeyondTrustPasswordSafeLarge {
            get {
                return ResourceManager.GetString("SessionBeyondTrustPasswordSafeLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionBeyondTrustPasswordSafeSmall {
            get {
                return ResourceManager.GetString("SessionBeyondTrustPasswordSafeSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionChromeRemoteDesktop64x64 {
            get {
                return ResourceManager.GetString("SessionChromeRemoteDesktop64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionChromeRemoteDesktopLarge {
            get {
                return ResourceManager.GetString("SessionChromeRemoteDesktopLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionChromeRemoteDesktopSmall {
            get {
                return ResourceManager.GetString("SessionChromeRemoteDesktopSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionCitrix64x64 {
            get {
                return ResourceManager.GetString("SessionCitrix64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionCitrixLarge {
            get {
                return ResourceManager.GetString("SessionCitrixLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionCitrixSmall {
            get {
                return ResourceManager.GetString("SessionCitrixSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionCitrixWeb64x64 {
            get {
                return ResourceManager.GetString("SessionCitrixWeb64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionCitrixWebLarge {
            get {
                return ResourceManager.GetString("SessionCitrixWebLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionCitrixWebSmall {
            get {
                return ResourceManager.GetString("SessionCitrixWebSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionCommandLine64x64 {
            get {
                return ResourceManager.GetString("SessionCommandLine64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionCommandLineLarge {
            get {
                return ResourceManager.GetString("SessionCommandLineLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionCommandLineSmall {
            get {
                return ResourceManager.GetString("SessionCommandLineSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionControlUp64x64 {
            get {
                return ResourceManager.GetString("SessionControlUp64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionControlUpLarge {
            get {
                return ResourceManager.GetString("SessionControlUpLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionControlUpSmall {
            get {
                return ResourceManager.GetString("SessionControlUpSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionDameware64x64 {
            get {
                return ResourceManager.GetString("SessionDameware64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionDamewareLarge {
            get {
                return ResourceManager.GetString("SessionDamewareLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionDamewareSmall {
            get {
                return ResourceManager.GetString("SessionDamewareSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionDatabase64x64 {
            get {
                return ResourceManager.GetString("SessionDatabase64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionDatabaseLarge {
            get {
                return ResourceManager.GetString("SessionDatabaseLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionDatabaseSmall {
            get {
                return ResourceManager.GetString("SessionDatabaseSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionDataReport64x64 {
            get {
                return ResourceManager.GetString("SessionDataReport64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionDataReportLarge {
            get {
                return ResourceManager.GetString("SessionDataReportLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionDataReportSmall {
            get {
                return ResourceManager.GetString("SessionDataReportSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionDataSource64x64 {
            get {
                return ResourceManager.GetString("SessionDataSource64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionDataSourceLarge {
            get {
                return ResourceManager.GetString("SessionDataSourceLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionDataSourceSmall {
            get {
                return ResourceManager.GetString("SessionDataSourceSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionDellIDrac64x64 {
            get {
                return ResourceManager.GetString("SessionDellIDrac64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionDellIDracLarge {
            get {
                return ResourceManager.GetString("SessionDellIDracLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionDellIDracSmall {
            get {
                return ResourceManager.GetString("SessionDellIDracSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionDeskRoll64x64 {
            get {
                return ResourceManager.GetString("SessionDeskRoll64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionDeskRollLarge {
            get {
                return ResourceManager.GetString("SessionDeskRollLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionDeskRollSmall {
            get {
                return ResourceManager.GetString("SessionDeskRollSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionDropBoxExplorer64x64 {
            get {
                return ResourceManager.GetString("SessionDropBoxExplorer64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionDropBoxExplorerLarge {
            get {
                return ResourceManager.GetString("SessionDropBoxExplorerLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionDropBoxExplorerSmall {
            get {
                return ResourceManager.GetString("SessionDropBoxExplorerSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionEdge64x64 {
            get {
                return ResourceManager.GetString("SessionEdge64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionEdgeLarge {
            get {
                return ResourceManager.GetString("SessionEdgeLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionEdgeSmall {
            get {
                return ResourceManager.GetString("SessionEdgeSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionExplorerLarge {
            get {
                return ResourceManager.GetString("SessionExplorerLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionExplorerSmall {
            get {
                return ResourceManager.GetString("SessionExplorerSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionFirefox64x64 {
            get {
                return ResourceManager.GetString("SessionFirefox64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionFirefoxLarge {
            get {
                return ResourceManager.GetString("SessionFirefoxLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionFirefoxSmall {
            get {
                return ResourceManager.GetString("SessionFirefoxSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionFtp64x64 {
            get {
                return ResourceManager.GetString("SessionFtp64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionFtpLarge {
            get {
                return ResourceManager.GetString("SessionFtpLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionFtpSmall {
            get {
                return ResourceManager.GetString("SessionFtpSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionGateway64x64 {
            get {
                return ResourceManager.GetString("SessionGateway64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionGatewayLarge {
            get {
                return ResourceManager.GetString("SessionGatewayLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionGatewaySmall {
            get {
                return ResourceManager.GetString("SessionGatewaySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionGoogleChrome64x64 {
            get {
                return ResourceManager.GetString("SessionGoogleChrome64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionGoogleChromeLarge {
            get {
                return ResourceManager.GetString("SessionGoogleChromeLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionGoogleChromeSmall {
            get {
                return ResourceManager.GetString("SessionGoogleChromeSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionGoogleCloud64x64 {
            get {
                return ResourceManager.GetString("SessionGoogleCloud64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionGoogleCloudLarge {
            get {
                return ResourceManager.GetString("SessionGoogleCloudLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionGoogleCloudSmall {
            get {
                return ResourceManager.GetString("SessionGoogleCloudSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionGoogleDrive64x64 {
            get {
                return ResourceManager.GetString("SessionGoogleDrive64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionGoogleDriveLarge {
            get {
                return ResourceManager.GetString("SessionGoogleDriveLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionGoogleDriveSmall {
            get {
                return ResourceManager.GetString("SessionGoogleDriveSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionGoToAssist64x64 {
            get {
                return ResourceManager.GetString("SessionGoToAssist64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionGoToAssistLarge {
            get {
                return ResourceManager.GetString("SessionGoToAssistLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionGoToAssistSmall {
            get {
                return ResourceManager.GetString("SessionGoToAssistSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
