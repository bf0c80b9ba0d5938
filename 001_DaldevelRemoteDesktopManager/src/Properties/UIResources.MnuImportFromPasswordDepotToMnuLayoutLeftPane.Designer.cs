namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string mnuImportFromPasswordDepot {
            get {
                return ResourceManager.GetString("mnuImportFromPasswordDepot", resourceCulture);
            }
        }
        
        public static string mnuImportFromPasswordSafe {
            get {
                return ResourceManager.GetString("mnuImportFromPasswordSafe", resourceCulture);
            }
        }
        
        public static string mnuImportFromPasswordSafeDe {
            get {
                return ResourceManager.GetString("mnuImportFromPasswordSafeDe", resourceCulture);
            }
        }
        
        public static string mnuImportFromPutty {
            get {
                return ResourceManager.GetString("mnuImportFromPutty", resourceCulture);
            }
        }

        
        public static string mnuImportFromRDCM {
            get {
                return ResourceManager.GetString("mnuImportFromRDCM", resourceCulture);
            }
        }
        
        public static string mnuImportFromRDTabs {
            get {
                return ResourceManager.GetString("mnuImportFromRDTabs", resourceCulture);
            }
        }
        
        public static string mnuImportFromRealVNC {
            get {
                return ResourceManager.GetString("mnuImportFromRealVNC", resourceCulture);
            }
        }
        
        public static string mnuImportFromRoboForm {
            get {
                return ResourceManager.GetString("mnuImportFromRoboForm", resourceCulture);
            }
        }
        
        public static string mnuImportFromRoboFormCsv {
            get {
                return ResourceManager.GetString("mnuImportFromRoboFormCsv", resourceCulture);
            }
        }
        
        public static string mnuImportFromRoyalTS {
            get {
                return ResourceManager.GetString("mnuImportFromRoyalTS", resourceCulture);
            }
        }
        
        public static string mnuImportFromScreenConnect {
            get {
                return ResourceManager.GetString("mnuImportFromScreenConnect", resourceCulture);
            }
        }
        
        public static string mnuImportFromSpiceworks {
            get {
                return ResourceManager.GetString("mnuImportFromSpiceworks", resourceCulture);
            }
        }
        
        public static string mnuImportFromSplashIDCsv {
            get {
                return ResourceManager.GetString("mnuImportFromSplashIDCsv", resourceCulture);
            }
        }
        
        public static string mnuImportFromStickyPasswords {
            get {
                return ResourceManager.GetString("mnuImportFromStickyPasswords", resourceCulture);
            }
        }
        
        public static string mnuImportFromSuperPutty {
            get {
                return ResourceManager.GetString("mnuImportFromSuperPutty", resourceCulture);
            }
        }
        
        public static string mnuImportFromTeamViewerManager {
            get {
                return ResourceManager.GetString("mnuImportFromTeamViewerManager", resourceCulture);
            }
        }
        
        public static string mnuImportFromTerminals {
            get {
                return ResourceManager.GetString("mnuImportFromTerminals", resourceCulture);
            }
        }
        
        public static string mnuImportFromVCard {
            get {
                return ResourceManager.GetString("mnuImportFromVCard", resourceCulture);
            }
        }
        
        public static string mnuImportFromVisionApp {
            get {
                return ResourceManager.GetString("mnuImportFromVisionApp", resourceCulture);
            }
        }
        
        public static string mnuImportFromWebBookmarks {
            get {
                return ResourceManager.GetString("mnuImportFromWebBookmarks", resourceCulture);
            }
        }
        
        public static string mnuImportGroup {
            get {
                return ResourceManager.GetString("mnuImportGroup", resourceCulture);
            }
        }
        
        public static string mnuImportLoginFromOtherApplication {
            get {
                return ResourceManager.GetString("mnuImportLoginFromOtherApplication", resourceCulture);
            }
        }
        
        public static string mnuImportLoginGenericCsv {
            get {
                return ResourceManager.GetString("mnuImportLoginGenericCsv", resourceCulture);
            }
        }
        
        public static string mnuImportNetworkScan {
            get {
                return ResourceManager.GetString("mnuImportNetworkScan", resourceCulture);
            }
        }
        
        public static string mnuImportPortForwardFromCsv {
            get {
                return ResourceManager.GetString("mnuImportPortForwardFromCsv", resourceCulture);
            }
        }

        public static string mnuImportRDP {
            get {
                return ResourceManager.GetString("mnuImportRDP", resourceCulture);
            }
        }
        
        public static string mnuImportSerialCsv {
            get {
                return ResourceManager.GetString("mnuImportSerialCsv", resourceCulture);
            }
        }
        
        public static string mnuImportSessionFromOtherApplication {
            get {
                return ResourceManager.GetString("mnuImportSessionFromOtherApplication", resourceCulture);
            }
        }
        
        public static string mnuImportSessionGenericCsv {
            get {
                return ResourceManager.GetString("mnuImportSessionGenericCsv", resourceCulture);
            }
        }
        
        public static string mnuIncludeAddressInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeAddressInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeCellInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeCellInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeCityInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeCityInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeCompanyInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeCompanyInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeContactInformationInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeContactInformationInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeContactNameInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeContactNameInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeContactReferenceInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeContactReferenceInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeContactsInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeContactsInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeCountryInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeCountryInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeCredentialsInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeCredentialsInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeCustomerNumberInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeCustomerNumberInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeDataEntryInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeDataEntryInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeDescriptionInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeDescriptionInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeDocumentsInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeDocumentsInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeDomainInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeDomainInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeEmailInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeEmailInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeFaxInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeFaxInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeGeneralInformationInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeGeneralInformationInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeGroupContentInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeGroupContentInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeGroupInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeGroupInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeHardwareInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeHardwareInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeHostInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeHostInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeInformationDomainInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeInformationDomainInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeInformationIPInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeInformationIPInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeInformationNotesInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeInformationNotesInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeInformationSiteInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeInformationSiteInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeKeywordsInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeKeywordsInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeOnlyFavoritesInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeOnlyFavoritesInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludePhoneInFilter {
            get {
                return ResourceManager.GetString("mnuIncludePhoneInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeSerialInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeSerialInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeServiceTagInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeServiceTagInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeSessionsInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeSessionsInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeSessionToolsInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeSessionToolsInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeShortcuts {
            get {
                return ResourceManager.GetString("mnuIncludeShortcuts", resourceCulture);
            }
        }
        
        public static string mnuIncludeStateInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeStateInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeSubConnectionsInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeSubConnectionsInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeSyncInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeSyncInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeTypeInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeTypeInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeUrlInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeUrlInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeUserNameInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeUserNameInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeVPNInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeVPNInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeWorkPhoneInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeWorkPhoneInFilter", resourceCulture);
            }
        }
        
        public static string mnuIncludeZipCodeInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeZipCodeInFilter", resourceCulture);
            }
        }
        
        public static string mnuIndent {
            get {
                return ResourceManager.GetString("mnuIndent", resourceCulture);
            }
        }
        
        public static string mnuIndent0 {
            get {
                return ResourceManager.GetString("mnuIndent0", resourceCulture);
            }
        }
        
        public static string mnuIndent10 {
            get {
                return ResourceManager.GetString("mnuIndent10", resourceCulture);
            }
        }
        
        public static string mnuIndent15 {
            get {
                return ResourceManager.GetString("mnuIndent15", resourceCulture);
            }
        }
        
        public static string mnuIndent20 {
            get {
                return ResourceManager.GetString("mnuIndent20", resourceCulture);
            }
        }
        
        public static string mnuIndent5 {
            get {
                return ResourceManager.GetString("mnuIndent5", resourceCulture);
            }
        }
        
        public static string mnuInsertImage {
            get {
                return ResourceManager.GetString("mnuInsertImage", resourceCulture);
            }
        }
        
        public static string mnuInstallMissingAddOns {
            get {
                return ResourceManager.GetString("mnuInstallMissingAddOns", resourceCulture);
            }
        }
        
        public static string mnuIntelAMT {
            get {
                return ResourceManager.GetString("mnuIntelAMT", resourceCulture);
            }
        }
        
        public static string mnuIntelAMTOpenKVM {
            get {
                return ResourceManager.GetString("mnuIntelAMTOpenKVM", resourceCulture);
            }
        }
        
        public static string mnuIntelAMTPowerDown {
            get {
                return ResourceManager.GetString("mnuIntelAMTPowerDown", resourceCulture);
            }
        }
        
        public static string mnuIntelAMTPowerUp {
            get {
                return ResourceManager.GetString("mnuIntelAMTPowerUp", resourceCulture);
            }
        }
        
        public static string mnuIntelAMTReboot {
            get {
                return ResourceManager.GetString("mnuIntelAMTReboot", resourceCulture);
            }
        }
        
        public static string mnuIntelAMTRemoteReboot {
            get {
                return ResourceManager.GetString("mnuIntelAMTRemoteReboot", resourceCulture);
            }
        }
        
        public static string mnuIntelAMTRemoteRebootToBIOS {
            get {
                return ResourceManager.GetString("mnuIntelAMTRemoteRebootToBIOS", resourceCulture);
            }
        }
        
        public static string mnuIntelAMTRemoteRebootToDiagnostics {
            get {
                return ResourceManager.GetString("mnuIntelAMTRemoteRebootToDiagnostics", resourceCulture);
            }
        }
        
        public static string mnuIntelAMTRemoteRebootToPXE {
            get {
                return ResourceManager.GetString("mnuIntelAMTRemoteRebootToPXE", resourceCulture);
            }
        }
        
        public static string mnuIntelAMTRemoteRebootToRedirectCD {
            get {
                return ResourceManager.GetString("mnuIntelAMTRemoteRebootToRedirectCD", resourceCulture);
            }
        }
        
        public static string mnuIntelAMTRemoteRebootToRedirectFloppy {
            get {
                return ResourceManager.GetString("mnuIntelAMTRemoteRebootToRedirectFloppy", resourceCulture);
            }
        }
        
        public static string mnuIntelAMTWebInterface {
            get {
                return ResourceManager.GetString("mnuIntelAMTWebInterface", resourceCulture);
            }
        }
        
        public static string mnuInventory {
            get {
                return ResourceManager.GetString("mnuInventory", resourceCulture);
            }
        }
        
        public static string mnuInventoryReport {
            get {
                return ResourceManager.GetString("mnuInventoryReport", resourceCulture);
            }
        }
        
        public static string mnuItalic {
            get {
                return ResourceManager.GetString("mnuItalic", resourceCulture);
            }
        }
        
        public static string mnuJumpToSelection {
            get {
                return ResourceManager.GetString("mnuJumpToSelection", resourceCulture);
            }
        }
        
        public static string mnuKey {
            get {
                return ResourceManager.GetString("mnuKey", resourceCulture);
            }
        }
        
        public static string mnuKeyAgentManager {
            get {
                return ResourceManager.GetString("mnuKeyAgentManager", resourceCulture);
            }
        }
        
        public static string mnuLargeImage {
            get {
                return ResourceManager.GetString("mnuLargeImage", resourceCulture);
            }
        }
        
        public static string mnuLayout {
            get {
                return ResourceManager.GetString("mnuLayout", resourceCulture);
            }
        }
        
        public static string mnuLayoutDashboardPane {
            get {
                return ResourceManager.GetString("mnuLayoutDashboardPane", resourceCulture);
            }
        }
        
        public static string mnuLayoutFooterPane {
            get {
                return ResourceManager.GetString("mnuLayoutFooterPane", resourceCulture);
            }
        }
        
        public static string mnuLayoutHeaderPane {
            get {
                return ResourceManager.GetString("mnuLayoutHeaderPane", resourceCulture);
            }
        }
        
        public static string mnuLayoutLeftPane {
            get {
                return ResourceManager.GetString("mnuLayoutLeftPane", resourceCulture);
            }
        }
    }
}
