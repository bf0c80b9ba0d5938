namespace Daldevel.RemoteDesktopManager.Properties
{
    public partial class Resources {
        
        public static string SectionNetworkSmall {
            get {
                return ResourceManager.GetString("SectionNetworkSmall", resourceCulture);
            }
        }
        
        public static string SectionNoteLarge {
            get {
                return ResourceManager.GetString("SectionNoteLarge", resourceCulture);
            }
        }
        
        public static string SectionOptionsLarge {
            get {
                return ResourceManager.GetString("SectionOptionsLarge", resourceCulture);
            }
        }
        
        public static string SectionProcessorLarge {
            get {
                return ResourceManager.GetString("SectionProcessorLarge", resourceCulture);
            }
        }
        
        public static string SectionRDPGatewayLarge {
            get {
                return ResourceManager.GetString("SectionRDPGatewayLarge", resourceCulture);
            }
        }
        
        public static string SectionSerialLarge {
            get {
                return ResourceManager.GetString("SectionSerialLarge", resourceCulture);
            }
        }
        
        public static string SectionSerialSmall {
            get {
                return ResourceManager.GetString("SectionSerialSmall", resourceCulture);
            }
        }
        
        public static string SectionSoundLarge {
            get {
                return ResourceManager.GetString("SectionSoundLarge", resourceCulture);
            }
        }
        
        public static string SectionStartUpLarge {
            get {
                return ResourceManager.GetString("SectionStartUpLarge", resourceCulture);
            }
        }
        
        public static string SectionUserLarge {
            get {
                return ResourceManager.GetString("SectionUserLarge", resourceCulture);
            }
        }
        
        public static string SectionUserSmall {
            get {
                return ResourceManager.GetString("SectionUserSmall", resourceCulture);
            }
        }
        
        public static string SectionVideoLarge {
            get {
                return ResourceManager.GetString("SectionVideoLarge", resourceCulture);
            }
        }
        
        public static string SecureCRTLarge {
            get {
                return ResourceManager.GetString("SecureCRTLarge", resourceCulture);
            }
        }
        
        public static string SecureCRTSmall {
            get {
                return ResourceManager.GetString("SecureCRTSmall", resourceCulture);
            }
        }
        
        public static string SecurityGroupLarge {
            get {
                return ResourceManager.GetString("SecurityGroupLarge", resourceCulture);
            }
        }
        
        public static string SecurityGroupSmall {
            get {
                return ResourceManager.GetString("SecurityGroupSmall", resourceCulture);
            }
        }
        
        public static string SecuritySectionLarge {
            get {
                return ResourceManager.GetString("SecuritySectionLarge", resourceCulture);
            }
        }
        
        public static string SecuritySectionSelectedLarge {
            get {
                return ResourceManager.GetString("SecuritySectionSelectedLarge", resourceCulture);
            }
        }
        
        public static string SecuritySectionSelectedSmall {
            get {
                return ResourceManager.GetString("SecuritySectionSelectedSmall", resourceCulture);
            }
        }
        
        public static string SecuritySectionSmall {
            get {
                return ResourceManager.GetString("SecuritySectionSmall", resourceCulture);
            }
        }
        
        public static string SendMessageTemplate {
            get {
                return ResourceManager.GetString("SendMessageTemplate", resourceCulture);
            }
        }
        
        public static string ServicesLarge {
            get {
                return ResourceManager.GetString("ServicesLarge", resourceCulture);
            }
        }
        
        public static string ServicesSmall {
            get {
                return ResourceManager.GetString("ServicesSmall", resourceCulture);
            }
        }
        
        public static string SessionActiveDirectoryConsole64x64 {
            get {
                return ResourceManager.GetString("SessionActiveDirectoryConsole64x64", resourceCulture);
            }
        }
        
        public static string SessionActiveDirectoryConsoleLarge {
            get {
                return ResourceManager.GetString("SessionActiveDirectoryConsoleLarge", resourceCulture);
            }
        }
        
        public static string SessionActiveDirectoryConsoleSmall {
            get {
                return ResourceManager.GetString("SessionActiveDirectoryConsoleSmall", resourceCulture);
            }
        }
        
        public static string SessionAddOnLarge {
            get {
                return ResourceManager.GetString("SessionAddOnLarge", resourceCulture);
            }
        }
        
        public static string SessionAddOnSmall {
            get {
                return ResourceManager.GetString("SessionAddOnSmall", resourceCulture);
            }
        }
        
        public static string SessionAppleRemoteDesktop64x64 {
            get {
                return ResourceManager.GetString("SessionAppleRemoteDesktop64x64", resourceCulture);
            }
        }
        
        public static string SessionAppleRemoteDesktopLarge {
            get {
                return ResourceManager.GetString("SessionAppleRemoteDesktopLarge", resourceCulture);
            }
        }
        
        public static string SessionAppleRemoteDesktopSmall {
            get {
                return ResourceManager.GetString("SessionAppleRemoteDesktopSmall", resourceCulture);
            }
        }
        
        public static string SessionAwsConsole64x64 {
            get {
                return ResourceManager.GetString("SessionAwsConsole64x64", resourceCulture);
            }
        }
        
        public static string SessionAwsConsoleLarge {
            get {
                return ResourceManager.GetString("SessionAwsConsoleLarge", resourceCulture);
            }
        }
        
        public static string SessionAwsConsoleSmall {
            get {
                return ResourceManager.GetString("SessionAwsConsoleSmall", resourceCulture);
            }
        }
        
        public static string SessionAzureConsole64x64 {
            get {
                return ResourceManager.GetString("SessionAzureConsole64x64", resourceCulture);
            }
        }
        
        public static string SessionAzureConsoleLarge {
            get {
                return ResourceManager.GetString("SessionAzureConsoleLarge", resourceCulture);
            }
        }
        
        public static string SessionAzureConsoleSmall {
            get {
                return ResourceManager.GetString("SessionAzureConsoleSmall", resourceCulture);
            }
        }
        
        public static string SessionAzureStorageLarge {
            get {
                return ResourceManager.GetString("SessionAzureStorageLarge", resourceCulture);
            }
        }
        
        public static string SessionAzureStorageSmall {
            get {
                return ResourceManager.GetString("SessionAzureStorageSmall", resourceCulture);
            }
        }
        
        public static string SessionAzureTableStorage64x64 {
            get {
                return ResourceManager.GetString("SessionAzureTableStorage64x64", resourceCulture);
            }
        }
        
        public static string SessionAzureTableStorageLarge {
            get {
                return ResourceManager.GetString("SessionAzureTableStorageLarge", resourceCulture);
            }
        }
        
        public static string SessionAzureTableStorageSmall {
            get {
                return ResourceManager.GetString("SessionAzureTableStorageSmall", resourceCulture);
            }
        }
        
        public static string SessionBeyondTrustPasswordSafeLarge {
            get {
                return ResourceManager.GetString("SessionBeyondTrustPasswordSafeLarge", resourceCulture);
            }
        }
        
        public static string SessionBeyondTrustPasswordSafeSmall {
            get {
                return ResourceManager.GetString("SessionBeyondTrustPasswordSafeSmall", resourceCulture);
            }
        }
        
        public static string SessionChromeRemoteDesktop64x64 {
            get {
                return ResourceManager.GetString("SessionChromeRemoteDesktop64x64", resourceCulture);
            }
        }
        
        public static string SessionChromeRemoteDesktopLarge {
            get {
                return ResourceManager.GetString("SessionChromeRemoteDesktopLarge", resourceCulture);
            }
        }
        
        public static string SessionChromeRemoteDesktopSmall {
            get {
                return ResourceManager.GetString("SessionChromeRemoteDesktopSmall", resourceCulture);
            }
        }
        
        public static string SessionCitrix64x64 {
            get {
                return ResourceManager.GetString("SessionCitrix64x64", resourceCulture);
            }
        }
        
        public static string SessionCitrixLarge {
            get {
                return ResourceManager.GetString("SessionCitrixLarge", resourceCulture);
            }
        }
        
        public static string SessionCitrixSmall {
            get {
                return ResourceManager.GetString("SessionCitrixSmall", resourceCulture);
            }
        }
        
        public static string SessionCitrixWeb64x64 {
            get {
                return ResourceManager.GetString("SessionCitrixWeb64x64", resourceCulture);
            }
        }
        
        public static string SessionCitrixWebLarge {
            get {
                return ResourceManager.GetString("SessionCitrixWebLarge", resourceCulture);
            }
        }
        
        public static string SessionCitrixWebSmall {
            get {
                return ResourceManager.GetString("SessionCitrixWebSmall", resourceCulture);
            }
        }
        
        public static string SessionCommandLine64x64 {
            get {
                return ResourceManager.GetString("SessionCommandLine64x64", resourceCulture);
            }
        }
        
        public static string SessionCommandLineLarge {
            get {
                return ResourceManager.GetString("SessionCommandLineLarge", resourceCulture);
            }
        }
        
        public static string SessionCommandLineSmall {
            get {
                return ResourceManager.GetString("SessionCommandLineSmall", resourceCulture);
            }
        }
        
        public static string SessionControlUp64x64 {
            get {
                return ResourceManager.GetString("SessionControlUp64x64", resourceCulture);
            }
        }
        
        public static string SessionControlUpLarge {
            get {
                return ResourceManager.GetString("SessionControlUpLarge", resourceCulture);
            }
        }
        
        public static string SessionControlUpSmall {
            get {
                return ResourceManager.GetString("SessionControlUpSmall", resourceCulture);
            }
        }
        
        public static string SessionDameware64x64 {
            get {
                return ResourceManager.GetString("SessionDameware64x64", resourceCulture);
            }
        }
        
        public static string SessionDamewareLarge {
            get {
                return ResourceManager.GetString("SessionDamewareLarge", resourceCulture);
            }
        }
        
        public static string SessionDamewareSmall {
            get {
                return ResourceManager.GetString("SessionDamewareSmall", resourceCulture);
            }
        }
        
        public static string SessionDatabase64x64 {
            get {
                return ResourceManager.GetString("SessionDatabase64x64", resourceCulture);
            }
        }
        
        public static string SessionDatabaseLarge {
            get {
                return ResourceManager.GetString("SessionDatabaseLarge", resourceCulture);
            }
        }
        
        public static string SessionDatabaseSmall {
            get {
                return ResourceManager.GetString("SessionDatabaseSmall", resourceCulture);
            }
        }
        
        public static string SessionDataReport64x64 {
            get {
                return ResourceManager.GetString("SessionDataReport64x64", resourceCulture);
            }
        }
        
        public static string SessionDataReportLarge {
            get {
                return ResourceManager.GetString("SessionDataReportLarge", resourceCulture);
            }
        }
        
        public static string SessionDataReportSmall {
            get {
                return ResourceManager.GetString("SessionDataReportSmall", resourceCulture);
            }
        }
        
        public static string SessionDataSource64x64 {
            get {
                return ResourceManager.GetString("SessionDataSource64x64", resourceCulture);
            }
        }
        
        public static string SessionDataSourceLarge {
            get {
                return ResourceManager.GetString("SessionDataSourceLarge", resourceCulture);
            }
        }
        
        public static string SessionDataSourceSmall {
            get {
                return ResourceManager.GetString("SessionDataSourceSmall", resourceCulture);
            }
        }
        
        public static string SessionDellIDrac64x64 {
            get {
                return ResourceManager.GetString("SessionDellIDrac64x64", resourceCulture);
            }
        }
        
        public static string SessionDellIDracLarge {
            get {
                return ResourceManager.GetString("SessionDellIDracLarge", resourceCulture);
            }
        }
        
        public static string SessionDellIDracSmall {
            get {
                return ResourceManager.GetString("SessionDellIDracSmall", resourceCulture);
            }
        }
        
        public static string SessionDeskRoll64x64 {
            get {
                return ResourceManager.GetString("SessionDeskRoll64x64", resourceCulture);
            }
        }
        
        public static string SessionDeskRollLarge {
            get {
                return ResourceManager.GetString("SessionDeskRollLarge", resourceCulture);
            }
        }
        
        public static string SessionDeskRollSmall {
            get {
                return ResourceManager.GetString("SessionDeskRollSmall", resourceCulture);
            }
        }
        
        public static string SessionDropBoxExplorer64x64 {
            get {
                return ResourceManager.GetString("SessionDropBoxExplorer64x64", resourceCulture);
            }
        }
        
        public static string SessionDropBoxExplorerLarge {
            get {
                return ResourceManager.GetString("SessionDropBoxExplorerLarge", resourceCulture);
            }
        }
        
        public static string SessionDropBoxExplorerSmall {
            get {
                return ResourceManager.GetString("SessionDropBoxExplorerSmall", resourceCulture);
            }
        }
        
        public static string SessionEdge64x64 {
            get {
                return ResourceManager.GetString("SessionEdge64x64", resourceCulture);
            }
        }
        
        public static string SessionEdgeLarge {
            get {
                return ResourceManager.GetString("SessionEdgeLarge", resourceCulture);
            }
        }
        
        public static string SessionEdgeSmall {
            get {
                return ResourceManager.GetString("SessionEdgeSmall", resourceCulture);
            }
        }
        
        public static string SessionExplorerLarge {
            get {
                return ResourceManager.GetString("SessionExplorerLarge", resourceCulture);
            }
        }
        
        public static string SessionExplorerSmall {
            get {
                return ResourceManager.GetString("SessionExplorerSmall", resourceCulture);
            }
        }
        
        public static string SessionFirefox64x64 {
            get {
                return ResourceManager.GetString("SessionFirefox64x64", resourceCulture);
            }
        }
        
        public static string SessionFirefoxLarge {
            get {
                return ResourceManager.GetString("SessionFirefoxLarge", resourceCulture);
            }
        }
        
        public static string SessionFirefoxSmall {
            get {
                return ResourceManager.GetString("SessionFirefoxSmall", resourceCulture);
            }
        }
        
        public static string SessionFtp64x64 {
            get {
                return ResourceManager.GetString("SessionFtp64x64", resourceCulture);
            }
        }
        
        public static string SessionFtpLarge {
            get {
                return ResourceManager.GetString("SessionFtpLarge", resourceCulture);
            }
        }
        
        public static string SessionFtpSmall {
            get {
                return ResourceManager.GetString("SessionFtpSmall", resourceCulture);
            }
        }
        
        public static string SessionGateway64x64 {
            get {
                return ResourceManager.GetString("SessionGateway64x64", resourceCulture);
            }
        }
        
        public static string SessionGatewayLarge {
            get {
                return ResourceManager.GetString("SessionGatewayLarge", resourceCulture);
            }
        }
        
        public static string SessionGatewaySmall {
            get {
                return ResourceManager.GetString("SessionGatewaySmall", resourceCulture);
            }
        }
        
        public static string SessionGoogleChrome64x64 {
            get {
                return ResourceManager.GetString("SessionGoogleChrome64x64", resourceCulture);
            }
        }
        
        public static string SessionGoogleChromeLarge {
            get {
                return ResourceManager.GetString("SessionGoogleChromeLarge", resourceCulture);
            }
        }
        
        public static string SessionGoogleChromeSmall {
            get {
                return ResourceManager.GetString("SessionGoogleChromeSmall", resourceCulture);
            }
        }
        
        public static string SessionGoogleCloud64x64 {
            get {
                return ResourceManager.GetString("SessionGoogleCloud64x64", resourceCulture);
            }
        }
        
        public static string SessionGoogleCloudLarge {
            get {
                return ResourceManager.GetString("SessionGoogleCloudLarge", resourceCulture);
            }
        }
        
        public static string SessionGoogleCloudSmall {
            get {
                return ResourceManager.GetString("SessionGoogleCloudSmall", resourceCulture);
            }
        }
        
        public static string SessionGoogleDrive64x64 {
            get {
                return ResourceManager.GetString("SessionGoogleDrive64x64", resourceCulture);
            }
        }
        
        public static string SessionGoogleDriveLarge {
            get {
                return ResourceManager.GetString("SessionGoogleDriveLarge", resourceCulture);
            }
        }
        
        public static string SessionGoogleDriveSmall {
            get {
                return ResourceManager.GetString("SessionGoogleDriveSmall", resourceCulture);
            }
        }
        
        public static string SessionGoToAssist64x64 {
            get {
                return ResourceManager.GetString("SessionGoToAssist64x64", resourceCulture);
            }
        }
        
        public static string SessionGoToAssistLarge {
            get {
                return ResourceManager.GetString("SessionGoToAssistLarge", resourceCulture);
            }
        }
        
        public static string SessionGoToAssistSmall {
            get {
                return ResourceManager.GetString("SessionGoToAssistSmall", resourceCulture);
            }
        }
    }
}
