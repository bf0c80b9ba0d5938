namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {
        
        /// <summary>
        /// Each property looks up its text on every read and keeps no copy, so a culture change
        /// shows up on the next access. The key string passed to GetString must match a resource
        /// entry name exactly, because ResourceManager.GetString returns null for an unknown key
        /// instead of throwing.
        /// </summary>
        public static string UnableToCreateCommandLine {
            get {
                // ceca07e7ac59101e2796a1d8092a7cd7d is passed as the culture argument. When it is
                // null, ResourceManager uses the current UI culture, and it falls back to the
                // neutral resources when no localized entry exists.
                return ResourceManager.GetString("UnableToCreateCommandLine", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToCreateConnection {
            get {
                return ResourceManager.GetString("UnableToCreateConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToCreateDatabaseBackupFile {
            get {
                return ResourceManager.GetString("UnableToCreateDatabaseBackupFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The key is used as written, so renaming this property does not rename the resource
        /// entry; the key literal must stay in step with the resource file.
        /// </summary>
        public static string UnableToCreateDatabaseCrLfCrLf {
            get {
                return ResourceManager.GetString("UnableToCreateDatabaseCrLfCrLf", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToCreateBRAROVANBackupZipFiles {
            get {
                return ResourceManager.GetString("UnableToCreateBRAROVANBackupZipFiles", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToCreateKey {
            get {
                return ResourceManager.GetString("UnableToCreateKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToCreateRdiFile {
            get {
                return ResourceManager.GetString("UnableToCreateRdiFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToCreateShare {
            get {
                return ResourceManager.GetString("UnableToCreateShare", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToCreateTheCitrixControlTheRequestTimedOut {
            get {
                return ResourceManager.GetString("UnableToCreateTheCitrixControlTheRequestTimedOut", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The UnableToCreateTheNewPackage group has one entry per outcome: access denied, already
        /// exists, invalid data, maximum reached, not found and unspecified. A caller choosing
        /// among them needs a matching property for each outcome it reports.
        /// </summary>
        public static string UnableToCreateTheNewPackageAccessDenied {
            get {
                return ResourceManager.GetString("UnableToCreateTheNewPackageAccessDenied", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToCreateTheNewPackageAlreadyExists {
            get {
                return ResourceManager.GetString("UnableToCreateTheNewPackageAlreadyExists", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToCreateTheNewPackageInvalidData {
            get {
                return ResourceManager.GetString("UnableToCreateTheNewPackageInvalidData", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToCreateTheNewPackageMaximumReached {
            get {
                return ResourceManager.GetString("UnableToCreateTheNewPackageMaximumReached", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToCreateTheNewPackageNotFound {
            get {
                return ResourceManager.GetString("UnableToCreateTheNewPackageNotFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This is the catch-all message in the package-creation group, used when no more specific
        /// outcome applies.
        /// </summary>
        public static string UnableToCreateTheNewPackageUnspecifiedError {
            get {
                return ResourceManager.GetString("UnableToCreateTheNewPackageUnspecifiedError", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDecryptOnePasswordEntryHasThePasswordChanged {
            get {
                return ResourceManager.GetString("UnableToDecryptOnePasswordEntryHasThePasswordChanged", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDecryptSessionWithTheIDX {
            get {
                return ResourceManager.GetString("UnableToDecryptSessionWithTheIDX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDecryptTheData {
            get {
                return ResourceManager.GetString("UnableToDecryptTheData", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDelete {
            get {
                return ResourceManager.GetString("UnableToDelete", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDeleteKey {
            get {
                return ResourceManager.GetString("UnableToDeleteKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDeleteKeyValue {
            get {
                return ResourceManager.GetString("UnableToDeleteKeyValue", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDeleteShare {
            get {
                return ResourceManager.GetString("UnableToDeleteShare", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDeleteTheBackup {
            get {
                return ResourceManager.GetString("UnableToDeleteTheBackup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDeleteTheEmbeddedChromeCache {
            get {
                return ResourceManager.GetString("UnableToDeleteTheEmbeddedChromeCache", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDeleteThePackage {
            get {
                return ResourceManager.GetString("UnableToDeleteThePackage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This is a separate key from UnableToDeleteThePackage, so the two can be localized to
        /// different texts.
        /// </summary>
        public static string UnableToDeleteThePackageUnspecifiedError {
            get {
                return ResourceManager.GetString("UnableToDeleteThePackageUnspecifiedError", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDeleteTheRoleCrLfCrLf {
            get {
                return ResourceManager.GetString("UnableToDeleteTheRoleCrLfCrLf", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDeleteTheUserCrLfCrLf {
            get {
                return ResourceManager.GetString("UnableToDeleteTheUserCrLfCrLf", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDeleteTheUserX {
            get {
                return ResourceManager.GetString("UnableToDeleteTheUserX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The lookup key here is "UnableToDeleteXPleaseDoItManualy", which differs from the
        /// property name by the missing "Y". Renaming the property leaves the key unchanged, and
        /// the key must keep matching the resource entry or the property returns null.
        /// </summary>
        public static string UnableToDeleteXYPleaseDoItManualy {
            get {
                return ResourceManager.GetString("UnableToDeleteXPleaseDoItManualy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The key is case-sensitive by default in ResourceManager lookups, so the "CrLf" casing
        /// must match the entry in the resource file.
        /// </summary>
        public static string UnableToDeserializeTheDropboxContentCrLfX {
            get {
                return ResourceManager.GetString("UnableToDeserializeTheDropboxContentCrLfX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDetectTheHostAvailability {
            get {
                return ResourceManager.GetString("UnableToDetectTheHostAvailability", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDisconnectCiscoVPN {
            get {
                return ResourceManager.GetString("UnableToDisconnectCiscoVPN", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDisconnectSonicWallVPN {
            get {
                return ResourceManager.GetString("UnableToDisconnectSonicWallVPN", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDisconnectVPN {
            get {
                return ResourceManager.GetString("UnableToDisconnectVPN", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDisconnectVPNWithRasdial {
            get {
                return ResourceManager.GetString("UnableToDisconnectVPNWithRasdial", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDiscoverTheMACAddress {
            get {
                return ResourceManager.GetString("UnableToDiscoverTheMACAddress", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDownload {
            get {
                return ResourceManager.GetString("UnableToDownload", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDownloadContent {
            get {
                return ResourceManager.GetString("UnableToDownloadContent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDownloadTheFile {
            get {
                return ResourceManager.GetString("UnableToDownloadTheFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDownloadTheFileSpace {
            get {
                return ResourceManager.GetString("UnableToDownloadTheFileSpace", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToDownloadTheInstaller {
            get {
                return ResourceManager.GetString("UnableToDownloadTheInstaller", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToEditEntryItNoLongerExists {
            get {
                return ResourceManager.GetString("UnableToEditEntryItNoLongerExists", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToEditSpecificSettingsTheExistingSettingsAreNotYetSupported {
            get {
                return ResourceManager.GetString("UnableToEditSpecificSettingsTheExistingSettingsAreNotYetSupported", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToEnumerateRemoteSessions {
            get {
                return ResourceManager.GetString("UnableToEnumerateRemoteSessions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToEstablishASSHSession {
            get {
                return ResourceManager.GetString("UnableToEstablishASSHSession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToEstablishSSHGateway {
            get {
                return ResourceManager.GetString("UnableToEstablishSSHGateway", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExecuteAction {
            get {
                return ResourceManager.GetString("UnableToExecuteAction", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExecuteBackupNow {
            get {
                return ResourceManager.GetString("UnableToExecuteBackupNow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExecuteTeamViewerX {
            get {
                return ResourceManager.GetString("UnableToExecuteTeamViewerX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExecuteTheApplication {
            get {
                return ResourceManager.GetString("UnableToExecuteTheApplication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExecuteTheApplicationX {
            get {
                return ResourceManager.GetString("UnableToExecuteTheApplicationX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExecuteTheCitrixApplicationX {
            get {
                return ResourceManager.GetString("UnableToExecuteTheCitrixApplicationX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExecuteTheCommandLineXCrLfCrLfY {
            get {
                return ResourceManager.GetString("UnableToExecuteTheCommandLineXCrLfCrLfY", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExecuteTheCommandLineXWithArgumentYCrLfCrLfZ {
            get {
                return ResourceManager.GetString("UnableToExecuteTheCommandLineXWithArgumentYCrLfCrLfZ", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExecuteTheCommandPleaseVerifyYourSettings {
            get {
                return ResourceManager.GetString("UnableToExecuteTheCommandPleaseVerifyYourSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExecuteTheHpRGSApplicationX {
            get {
                return ResourceManager.GetString("UnableToExecuteTheHpRGSApplicationX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExecuteTheMacroCrLfCrLf {
            get {
                return ResourceManager.GetString("UnableToExecuteTheMacroCrLfCrLf", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExecuteTheQueryPleaseVerifyTheConnectionStringAndTheQuery {
            get {
                return ResourceManager.GetString("UnableToExecuteTheQueryPleaseVerifyTheConnectionStringAndTheQuery", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExecuteTheServerManagementProcess {
            get {
                return ResourceManager.GetString("UnableToExecuteTheServerManagementProcess", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExecuteTheVMwareApplicationCrLfCrLf {
            get {
                return ResourceManager.GetString("UnableToExecuteTheVMwareApplicationCrLfCrLf", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExecuteTheVNCApplicationX {
            get {
                return ResourceManager.GetString("UnableToExecuteTheVNCApplicationX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExecuteTheWaykApplicationX {
            get {
                return ResourceManager.GetString("UnableToExecuteTheWaykApplicationX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExecuteTheWebBrowserX {
            get {
                return ResourceManager.GetString("UnableToExecuteTheWebBrowserX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The key keeps the "CrlLf" spelling of the property name. Both must keep matching the
        /// resource entry character for character.
        /// </summary>
        public static string UnableToExecuteVirtualPCXWithArgumentCrlLfCrLfY {
            get {
                return ResourceManager.GetString("UnableToExecuteVirtualPCXWithArgumentCrlLfCrLfY", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExportConfigurationFile {
            get {
                return ResourceManager.GetString("UnableToExportConfigurationFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExportHostList {
            get {
                return ResourceManager.GetString("UnableToExportHostList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExportTheFavorites {
            get {
                return ResourceManager.GetString("UnableToExportTheFavorites", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExportTheFavoritesFileDoesntExist {
            get {
                return ResourceManager.GetString("UnableToExportTheFavoritesFileDoesntExist", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExportTheSpecificSettings {
            get {
                return ResourceManager.GetString("UnableToExportTheSpecificSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The key keeps the lowercase "of" from the property name. Normalizing the casing in the
        /// key alone would break the lookup.
        /// </summary>
        public static string UnableToExtractCssDataofThisReportContactTheTechnicalSupport {
            get {
                return ResourceManager.GetString("UnableToExtractCssDataofThisReportContactTheTechnicalSupport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToExtractFilesFromX {
            get {
                return ResourceManager.GetString("UnableToExtractFilesFromX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFetchTheClients {
            get {
                return ResourceManager.GetString("UnableToFetchTheClients", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindAnyRDTabsFavorite {
            get {
                return ResourceManager.GetString("UnableToFindAnyRDTabsFavorite", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindAValidSerialInTheOnlineSerialVault {
            get {
                return ResourceManager.GetString("UnableToFindAValidSerialInTheOnlineSerialVault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindAWindowContainingTheTitleX {
            get {
                return ResourceManager.GetString("UnableToFindAWindowContainingTheTitleX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindCertificateThumbprint {
            get {
                return ResourceManager.GetString("UnableToFindCertificateThumbprint", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindChromeLoginDataFile {
            get {
                return ResourceManager.GetString("UnableToFindChromeLoginDataFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindConnectionFromOldFormat {
            get {
                return ResourceManager.GetString("UnableToFindConnectionFromOldFormat", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindExecutable {
            get {
                return ResourceManager.GetString("UnableToFindExecutable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindIntegratedUserWithDefault {
            get {
                return ResourceManager.GetString("UnableToFindIntegratedUserWithDefault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindKeePassDatabase {
            get {
                return ResourceManager.GetString("UnableToFindKeePassDatabase", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindKeePassOrPlugInNotInstalled {
            get {
                return ResourceManager.GetString("UnableToFindKeePassOrPlugInNotInstalled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindMacMicrosoftRemoteDesktopClient {
            get {
                return ResourceManager.GetString("UnableToFindMacMicrosoftRemoteDesktopClient", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindMicrosoftRemoteDesktopClientActiveX {
            get {
                return ResourceManager.GetString("UnableToFindMicrosoftRemoteDesktopClientActiveX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindMstscMicrosoftRemoteDesktopClient {
            get {
                return ResourceManager.GetString("UnableToFindMstscMicrosoftRemoteDesktopClient", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindPasswordSafeDatabase {
            get {
                return ResourceManager.GetString("UnableToFindPasswordSafeDatabase", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindPasswordVaultManager {
            get {
                return ResourceManager.GetString("UnableToFindPasswordVaultManager", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindSecretNameX {
            get {
                return ResourceManager.GetString("UnableToFindSecretNameX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The key includes "ItS" exactly as spelled in the property name. It must match the
        /// resource entry with that spelling.
        /// </summary>
        public static string UnableToFindTheAppleSafariApplicationMakeSureItSInstalled {
            get {
                return ResourceManager.GetString("UnableToFindTheAppleSafariApplicationMakeSureItSInstalled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheApplication {
            get {
                return ResourceManager.GetString("UnableToFindTheApplication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheApplicationWithDefault {
            get {
                return ResourceManager.GetString("UnableToFindTheApplicationWithDefault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheCitrixXenAppApplication {
            get {
                return ResourceManager.GetString("UnableToFindTheCitrixXenAppApplication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The four UnableToFindTheCredentialsSession keys cover the gateway, tools, VPN and
        /// general cases. Each is looked up independently, so adding a case needs both a new
        /// property and a new resource entry.
        /// </summary>
        public static string UnableToFindTheCredentialsSessionForTheGatewayThisSettingWillBeLost {
            get {
                return ResourceManager.GetString("UnableToFindTheCredentialsSessionForTheGatewayThisSettingWillBeLost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheCredentialsSessionForTheToolsThisSettingWillBeLost {
            get {
                return ResourceManager.GetString("UnableToFindTheCredentialsSessionForTheToolsThisSettingWillBeLost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheCredentialsSessionForTheVPNThisSettingWillBeLost {
            get {
                return ResourceManager.GetString("UnableToFindTheCredentialsSessionForTheVPNThisSettingWillBeLost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This is the general variant of the credentials-session messages, with no gateway, tools
        /// or VPN qualifier in its key.
        /// </summary>
        public static string UnableToFindTheCredentialsSessionThisSettingWillBeLost {
            get {
                return ResourceManager.GetString("UnableToFindTheCredentialsSessionThisSettingWillBeLost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheDownloadedSetup {
            get {
                return ResourceManager.GetString("UnableToFindTheDownloadedSetup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheEmbeddedX {
            get {
                return ResourceManager.GetString("UnableToFindTheEmbeddedX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheEntry {
            get {
                return ResourceManager.GetString("UnableToFindTheEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheEntryInAppleKeychain {
            get {
                return ResourceManager.GetString("UnableToFindTheEntryInAppleKeychain", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string WindowsUserHasBeenAdded {
            get {
                return ResourceManager.GetString("WindowsUserHasBeenAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string WindowsUserHasBeenAddedAsAdministrator {
            get {
                return ResourceManager.GetString("WindowsUserHasBeenAddedAsAdministrator", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string WindowsUserHasBeenAddedAsDatabaseAdministrator {
            get {
                return ResourceManager.GetString("WindowsUserHasBeenAddedAsDatabaseAdministrator", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ARequestForThisActionIsCurrentlyWaitingForApproval {
            get {
                return ResourceManager.GetString("ARequestForThisActionIsCurrentlyWaitingForApproval", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ARequestForThisActionWasPreviouslyDeniedDoYouWantToSendAnotherRequest {
            get {
                return ResourceManager.GetString("ARequestForThisActionWasPreviouslyDeniedDoYouWantToSendAnotherRequest", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AnErrorOccuredWhileApprovingTheRequest {
            get {
                return ResourceManager.GetString("AnErrorOccuredWhileApprovingTheRequest", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AnErrorOccuredWhileCancellingTheRequest {
            get {
                return ResourceManager.GetString("AnErrorOccuredWhileCancellingTheRequest", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AnErrorOccuredWhileDenyingTheRequest {
            get {
                return ResourceManager.GetString("AnErrorOccuredWhileDenyingTheRequest", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AnErrorOccuredWhileRevokingYourRightsToThisEntry {
            get {
                return ResourceManager.GetString("AnErrorOccuredWhileRevokingYourRightsToThisEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AnErrorOccuredWhileSendingTheRequest {
            get {
                return ResourceManager.GetString("AnErrorOccuredWhileSendingTheRequest", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToCancelThisAccessRequest {
            get {
                return ResourceManager.GetString("AreYouSureYouWantToCancelThisAccessRequest", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToRevokeYourTemporaryAccessRightToThisEntry {
            get {
                return ResourceManager.GetString("AreYouSureYouWantToRevokeYourTemporaryAccessRightToThisEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string TheRequestHasBeenApproved {
            get {
                return ResourceManager.GetString("TheRequestHasBeenApproved", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string TheRequestHasBeenCancelled {
            get {
                return ResourceManager.GetString("TheRequestHasBeenCancelled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string TheRequestHasBeenDenied {
            get {
                return ResourceManager.GetString("TheRequestHasBeenDenied", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string TheRequestHasBeenSent {
            get {
                return ResourceManager.GetString("TheRequestHasBeenSent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ThisRequestIsAlreadyX {
            get {
                return ResourceManager.GetString("ThisRequestIsAlreadyX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ThisRequestIsCurrentlyBeingProcessedByAnotherUser {
            get {
                return ResourceManager.GetString("ThisRequestIsCurrentlyBeingProcessedByAnotherUser", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string YouDoNotHaveTheRightsToPerformThisActionWouldYouLikeToSendARequestToGetTemporaryAccess {
            get {
                return ResourceManager.GetString("YouDoNotHaveTheRightsToPerformThisActionWouldYouLikeToSendARequestToGetTemporaryAccess", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string YourTemporaryAccessRightHasBeenRevoked {
            get {
                return ResourceManager.GetString("YourTemporaryAccessRightHasBeenRevoked", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string EntryNotFound {
            get {
                return ResourceManager.GetString("EntryNotFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
