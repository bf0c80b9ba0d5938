namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string mnuImportFromPasswordDepot {
            get {
                return ResourceManager.GetString("mnuImportFromPasswordDepot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportFromPasswordSafe {
            get {
                return ResourceManager.GetString("mnuImportFromPasswordSafe", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportFromPasswordSafeDe {
            get {
                return ResourceManager.GetString("mnuImportFromPasswordSafeDe", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportFromPutty {
            get {
                return ResourceManager.GetString("mnuImportFromPutty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        
        public static string mnuImportFromRDCM {
            get {
                return ResourceManager.GetString("mnuImportFromRDCM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportFromRDTabs {
            get {
                return ResourceManager.GetString("mnuImportFromRDTabs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportFromRealVNC {
            get {
                return ResourceManager.GetString("mnuImportFromRealVNC", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportFromRoboForm {
            get {
                return ResourceManager.GetString("mnuImportFromRoboForm", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportFromRoboFormCsv {
            get {
                return ResourceManager.GetString("mnuImportFromRoboFormCsv", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportFromRoyalTS {
            get {
                return ResourceManager.GetString("mnuImportFromRoyalTS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportFromScreenConnect {
            get {
                return ResourceManager.GetString("mnuImportFromScreenConnect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportFromSpiceworks {
            get {
                return ResourceManager.GetString("mnuImportFromSpiceworks", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportFromSplashIDCsv {
            get {
                return ResourceManager.GetString("mnuImportFromSplashIDCsv", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportFromStickyPasswords {
            get {
                return ResourceManager.GetString("mnuImportFromStickyPasswords", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportFromSuperPutty {
            get {
                return ResourceManager.GetString("mnuImportFromSuperPutty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportFromTeamViewerManager {
            get {
                return ResourceManager.GetString("mnuImportFromTeamViewerManager", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportFromTerminals {
            get {
                return ResourceManager.GetString("mnuImportFromTerminals", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportFromVCard {
            get {
                return ResourceManager.GetString("mnuImportFromVCard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportFromVisionApp {
            get {
                return ResourceManager.GetString("mnuImportFromVisionApp", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportFromWebBookmarks {
            get {
                return ResourceManager.GetString("mnuImportFromWebBookmarks", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportGroup {
            get {
                return ResourceManager.GetString("mnuImportGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportLoginFromOtherApplication {
            get {
                return ResourceManager.GetString("mnuImportLoginFromOtherApplication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportLoginGenericCsv {
            get {
                return ResourceManager.GetString("mnuImportLoginGenericCsv", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportNetworkScan {
            get {
                return ResourceManager.GetString("mnuImportNetworkScan", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportPortForwardFromCsv {
            get {
                return ResourceManager.GetString("mnuImportPortForwardFromCsv", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuImportRDP {
            get {
                return ResourceManager.GetString("mnuImportRDP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportSerialCsv {
            get {
                return ResourceManager.GetString("mnuImportSerialCsv", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportSessionFromOtherApplication {
            get {
                return ResourceManager.GetString("mnuImportSessionFromOtherApplication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuImportSessionGenericCsv {
            get {
                return ResourceManager.GetString("mnuImportSessionGenericCsv", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeAddressInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeAddressInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeCellInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeCellInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeCityInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeCityInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeCompanyInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeCompanyInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeContactInformationInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeContactInformationInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeContactNameInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeContactNameInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeContactReferenceInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeContactReferenceInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeContactsInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeContactsInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeCountryInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeCountryInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeCredentialsInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeCredentialsInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeCustomerNumberInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeCustomerNumberInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeDataEntryInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeDataEntryInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeDescriptionInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeDescriptionInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeDocumentsInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeDocumentsInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeDomainInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeDomainInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeEmailInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeEmailInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeFaxInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeFaxInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeGeneralInformationInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeGeneralInformationInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeGroupContentInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeGroupContentInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeGroupInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeGroupInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeHardwareInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeHardwareInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeHostInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeHostInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeInformationDomainInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeInformationDomainInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeInformationIPInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeInformationIPInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeInformationNotesInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeInformationNotesInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeInformationSiteInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeInformationSiteInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeKeywordsInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeKeywordsInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeOnlyFavoritesInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeOnlyFavoritesInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludePhoneInFilter {
            get {
                return ResourceManager.GetString("mnuIncludePhoneInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeSerialInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeSerialInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeServiceTagInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeServiceTagInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeSessionsInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeSessionsInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeSessionToolsInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeSessionToolsInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeShortcuts {
            get {
                return ResourceManager.GetString("mnuIncludeShortcuts", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeStateInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeStateInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeSubConnectionsInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeSubConnectionsInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeSyncInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeSyncInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeTypeInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeTypeInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeUrlInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeUrlInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeUserNameInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeUserNameInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeVPNInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeVPNInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeWorkPhoneInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeWorkPhoneInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIncludeZipCodeInFilter {
            get {
                return ResourceManager.GetString("mnuIncludeZipCodeInFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIndent {
            get {
                return ResourceManager.GetString("mnuIndent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIndent0 {
            get {
                return ResourceManager.GetString("mnuIndent0", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIndent10 {
            get {
                return ResourceManager.GetString("mnuIndent10", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIndent15 {
            get {
                return ResourceManager.GetString("mnuIndent15", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIndent20 {
            get {
                return ResourceManager.GetString("mnuIndent20", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIndent5 {
            get {
                return ResourceManager.GetString("mnuIndent5", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuInsertImage {
            get {
                return ResourceManager.GetString("mnuInsertImage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuInstallMissingAddOns {
            get {
                return ResourceManager.GetString("mnuInstallMissingAddOns", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIntelAMT {
            get {
                return ResourceManager.GetString("mnuIntelAMT", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIntelAMTOpenKVM {
            get {
                return ResourceManager.GetString("mnuIntelAMTOpenKVM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIntelAMTPowerDown {
            get {
                return ResourceManager.GetString("mnuIntelAMTPowerDown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIntelAMTPowerUp {
            get {
                return ResourceManager.GetString("mnuIntelAMTPowerUp", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIntelAMTReboot {
            get {
                return ResourceManager.GetString("mnuIntelAMTReboot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIntelAMTRemoteReboot {
            get {
                return ResourceManager.GetString("mnuIntelAMTRemoteReboot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIntelAMTRemoteRebootToBIOS {
            get {
                return ResourceManager.GetString("mnuIntelAMTRemoteRebootToBIOS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIntelAMTRemoteRebootToDiagnostics {
            get {
                return ResourceManager.GetString("mnuIntelAMTRemoteRebootToDiagnostics", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIntelAMTRemoteRebootToPXE {
            get {
                return ResourceManager.GetString("mnuIntelAMTRemoteRebootToPXE", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIntelAMTRemoteRebootToRedirectCD {
            get {
                return ResourceManager.GetString("mnuIntelAMTRemoteRebootToRedirectCD", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIntelAMTRemoteRebootToRedirectFloppy {
            get {
                return ResourceManager.GetString("mnuIntelAMTRemoteRebootToRedirectFloppy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuIntelAMTWebInterface {
            get {
                return ResourceManager.GetString("mnuIntelAMTWebInterface", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuInventory {
            get {
                return ResourceManager.GetString("mnuInventory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuInventoryReport {
            get {
                return ResourceManager.GetString("mnuInventoryReport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuItalic {
            get {
                return ResourceManager.GetString("mnuItalic", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuJumpToSelection {
            get {
                return ResourceManager.GetString("mnuJumpToSelection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuKey {
            get {
                return ResourceManager.GetString("mnuKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuKeyAgentManager {
            get {
                return ResourceManager.GetString("mnuKeyAgentManager", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuLargeImage {
            get {
                return ResourceManager.GetString("mnuLargeImage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuLayout {
            get {
                return ResourceManager.GetString("mnuLayout", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuLayoutDashboardPane {
            get {
                return ResourceManager.GetString("mnuLayoutDashboardPane", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuLayoutFooterPane {
            get {
                return ResourceManager.GetString("mnuLayoutFooterPane", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuLayoutHeaderPane {
            get {
                return ResourceManager.GetString("mnuLayoutHeaderPane", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuLayoutLeftPane {
            get {
                return ResourceManager.GetString("mnuLayoutLeftPane", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
