/*
 * Supplies localized message text as static read-only properties, each getter handing a fixed key
 * to the shared ResourceManager together with the shared resourceCulture. No other state is
 * involved and no call order is required, but resourceCulture must be set before a getter is read
 * for the choice to apply to that read. The messages fall into three groups: failures to create,
 * delete, execute, find and similar operations; confirmations that a Windows user was added; and
 * prompts and outcomes for temporary access requests. Getters never depend on one another, so any
 * subset may be read in any order.
 */
namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {
        
        /// <summary>
        /// Returns the text stored under UnableToCreateCommandLine. The getter has no backing
        /// field, so every read repeats the lookup instead of caching a string, and a change to
        /// resourceCulture between two reads changes what the second read returns.
        /// </summary>
        public static string UnableToCreateCommandLine {
            get {
                // resourceCulture is passed as the culture argument. When it is
                // null, ResourceManager uses the current UI culture, and it falls back to the
                // neutral resources when no localized entry exists.
                return ResourceManager.GetString("UnableToCreateCommandLine", resourceCulture);
            }
        }
        
        /// <summary>
        /// The string literal, not the property name, ties this getter to an entry in the
        /// resources. Renaming the property keeps the lookup working, while editing the literal
        /// needs a matching resource entry, or the getter stops finding the text.
        /// </summary>
        public static string UnableToCreateConnection {
            get {
                return ResourceManager.GetString("UnableToCreateConnection", resourceCulture);
            }
        }
        
        /// <summary>
        /// When no entry with this key exists in the chosen culture, its parent cultures or the
        /// neutral resources, GetString returns null instead of throwing. A caller that
        /// dereferences the result, for example by reading Length, then fails at that point rather
        /// than here.
        /// </summary>
        public static string UnableToCreateDatabaseBackupFile {
            get {
                return ResourceManager.GetString("UnableToCreateDatabaseBackupFile", resourceCulture);
            }
        }
        
        /// <summary>
        /// Fallback example: with resourceCulture set to fr-CA, the lookup tries fr-CA, then fr,
        /// then the neutral resources, and returns the first entry holding this key. A translation
        /// present only under fr therefore still reaches fr-CA users.
        /// </summary>
        public static string UnableToCreateDatabaseCrLfCrLf {
            get {
                return ResourceManager.GetString("UnableToCreateDatabaseCrLfCrLf", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key matching is case-sensitive unless IgnoreCase is set on the ResourceManager. The
        /// casing of this literal, including its run of capitals, must match the resource entry
        /// exactly.
        /// </summary>
        public static string UnableToCreateBRAROVANBackupZipFiles {
            get {
                return ResourceManager.GetString("UnableToCreateBRAROVANBackupZipFiles", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the entry under this key holds a non-string value, such as an image or a byte array,
        /// GetString throws InvalidOperationException instead of converting it.
        /// </summary>
        public static string UnableToCreateKey {
            get {
                return ResourceManager.GetString("UnableToCreateKey", resourceCulture);
            }
        }
        
        /// <summary>
        /// No formatting is applied here, and the text comes back exactly as stored. Any values to
        /// be inserted into the message have to be added by the caller.
        /// </summary>
        public static string UnableToCreateRdiFile {
            get {
                return ResourceManager.GetString("UnableToCreateRdiFile", resourceCulture);
            }
        }
        
        /// <summary>
        /// If no resource set can be found even for the neutral culture, GetString throws
        /// MissingManifestResourceException. That failure hits every getter in the class alike, not
        /// only this one.
        /// </summary>
        public static string UnableToCreateShare {
            get {
                return ResourceManager.GetString("UnableToCreateShare", resourceCulture);
            }
        }
        
        /// <summary>
        /// Being static, this getter and its siblings need no instance of MsgResources. They all
        /// share one ResourceManager and one resourceCulture, so setting the culture once redirects
        /// every message.
        /// </summary>
        public static string UnableToCreateTheCitrixControlTheRequestTimedOut {
            get {
                return ResourceManager.GetString("UnableToCreateTheCitrixControlTheRequestTimedOut", resourceCulture);
            }
        }
        
        /// <summary>
        /// The six getters starting here share a prefix and differ only in suffix. Each has its own
        /// key, so a translation added for one suffix does not carry over to the others.
        /// </summary>
        public static string UnableToCreateTheNewPackageAccessDenied {
            get {
                return ResourceManager.GetString("UnableToCreateTheNewPackageAccessDenied", resourceCulture);
            }
        }
        
        public static string UnableToCreateTheNewPackageAlreadyExists {
            get {
                return ResourceManager.GetString("UnableToCreateTheNewPackageAlreadyExists", resourceCulture);
            }
        }
        
        public static string UnableToCreateTheNewPackageInvalidData {
            get {
                return ResourceManager.GetString("UnableToCreateTheNewPackageInvalidData", resourceCulture);
            }
        }
        
        public static string UnableToCreateTheNewPackageMaximumReached {
            get {
                return ResourceManager.GetString("UnableToCreateTheNewPackageMaximumReached", resourceCulture);
            }
        }
        
        public static string UnableToCreateTheNewPackageNotFound {
            get {
                return ResourceManager.GetString("UnableToCreateTheNewPackageNotFound", resourceCulture);
            }
        }
        
        public static string UnableToCreateTheNewPackageUnspecifiedError {
            get {
                return ResourceManager.GetString("UnableToCreateTheNewPackageUnspecifiedError", resourceCulture);
            }
        }
        
        /// <summary>
        /// A stored empty value comes back as an empty string, while a missing key comes back as
        /// null. A caller that tests only for null still shows a blank message in the first case.
        /// </summary>
        public static string UnableToDecryptOnePasswordEntryHasThePasswordChanged {
            get {
                return ResourceManager.GetString("UnableToDecryptOnePasswordEntryHasThePasswordChanged", resourceCulture);
            }
        }
        
        /// <summary>
        /// If this getter's result is null and is passed as the format argument of string.Format,
        /// that call throws ArgumentNullException. Callers that format this text rely on the key
        /// existing at least in the neutral resources.
        /// </summary>
        public static string UnableToDecryptSessionWithTheIDX {
            get {
                return ResourceManager.GetString("UnableToDecryptSessionWithTheIDX", resourceCulture);
            }
        }
        
        public static string UnableToDecryptTheData {
            get {
                return ResourceManager.GetString("UnableToDecryptTheData", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is matched as a whole, with no prefix matching. UnableToDelete returns only its
        /// own entry and never falls through to UnableToDeleteKey or any other longer key.
        /// </summary>
        public static string UnableToDelete {
            get {
                return ResourceManager.GetString("UnableToDelete", resourceCulture);
            }
        }
        
        public static string UnableToDeleteKey {
            get {
                return ResourceManager.GetString("UnableToDeleteKey", resourceCulture);
            }
        }
        
        public static string UnableToDeleteKeyValue {
            get {
                return ResourceManager.GetString("UnableToDeleteKeyValue", resourceCulture);
            }
        }
        
        public static string UnableToDeleteShare {
            get {
                return ResourceManager.GetString("UnableToDeleteShare", resourceCulture);
            }
        }
        
        public static string UnableToDeleteTheBackup {
            get {
                return ResourceManager.GetString("UnableToDeleteTheBackup", resourceCulture);
            }
        }
        
        /// <summary>
        /// When resourceCulture names a culture with no satellite resources, the lookup falls back
        /// without any signal and returns neutral text. A missing translation therefore shows up as
        /// untranslated wording, not as an error.
        /// </summary>
        public static string UnableToDeleteTheEmbeddedChromeCache {
            get {
                return ResourceManager.GetString("UnableToDeleteTheEmbeddedChromeCache", resourceCulture);
            }
        }
        
        public static string UnableToDeleteThePackage {
            get {
                return ResourceManager.GetString("UnableToDeleteThePackage", resourceCulture);
            }
        }
        
        public static string UnableToDeleteThePackageUnspecifiedError {
            get {
                return ResourceManager.GetString("UnableToDeleteThePackageUnspecifiedError", resourceCulture);
            }
        }
        
        public static string UnableToDeleteTheRoleCrLfCrLf {
            get {
                return ResourceManager.GetString("UnableToDeleteTheRoleCrLfCrLf", resourceCulture);
            }
        }
        
        public static string UnableToDeleteTheUserCrLfCrLf {
            get {
                return ResourceManager.GetString("UnableToDeleteTheUserCrLfCrLf", resourceCulture);
            }
        }
        
        public static string UnableToDeleteTheUserX {
            get {
                return ResourceManager.GetString("UnableToDeleteTheUserX", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal key here lacks the Y that appears in the property name, which shows that
        /// only the literal selects the entry. Edits to the resources must use the literal's
        /// spelling, not the property's.
        /// </summary>
        public static string UnableToDeleteXYPleaseDoItManualy {
            get {
                return ResourceManager.GetString("UnableToDeleteXPleaseDoItManualy", resourceCulture);
            }
        }
        
        public static string UnableToDeserializeTheDropboxContentCrLfX {
            get {
                return ResourceManager.GetString("UnableToDeserializeTheDropboxContentCrLfX", resourceCulture);
            }
        }
        
        public static string UnableToDetectTheHostAvailability {
            get {
                return ResourceManager.GetString("UnableToDetectTheHostAvailability", resourceCulture);
            }
        }
        
        public static string UnableToDisconnectCiscoVPN {
            get {
                return ResourceManager.GetString("UnableToDisconnectCiscoVPN", resourceCulture);
            }
        }
        
        public static string UnableToDisconnectSonicWallVPN {
            get {
                return ResourceManager.GetString("UnableToDisconnectSonicWallVPN", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the first read for a culture does real loading work. ResourceManager caches the
        /// resource set it loads for that culture, so later getters for the same culture reuse it
        /// instead of reading the assembly again.
        /// </summary>
        public static string UnableToDisconnectVPN {
            get {
                return ResourceManager.GetString("UnableToDisconnectVPN", resourceCulture);
            }
        }
        
        public static string UnableToDisconnectVPNWithRasdial {
            get {
                return ResourceManager.GetString("UnableToDisconnectVPNWithRasdial", resourceCulture);
            }
        }
        
        public static string UnableToDiscoverTheMACAddress {
            get {
                return ResourceManager.GetString("UnableToDiscoverTheMACAddress", resourceCulture);
            }
        }
        
        public static string UnableToDownload {
            get {
                return ResourceManager.GetString("UnableToDownload", resourceCulture);
            }
        }
        
        public static string UnableToDownloadContent {
            get {
                return ResourceManager.GetString("UnableToDownloadContent", resourceCulture);
            }
        }
        
        public static string UnableToDownloadTheFile {
            get {
                return ResourceManager.GetString("UnableToDownloadTheFile", resourceCulture);
            }
        }
        
        public static string UnableToDownloadTheFileSpace {
            get {
                return ResourceManager.GetString("UnableToDownloadTheFileSpace", resourceCulture);
            }
        }
        
        public static string UnableToDownloadTheInstaller {
            get {
                return ResourceManager.GetString("UnableToDownloadTheInstaller", resourceCulture);
            }
        }
        
        /// <summary>
        /// When resourceCulture is null, the culture is taken from the calling thread's
        /// CurrentUICulture at each call. Two threads with different UI cultures can therefore get
        /// different text from the same property at the same moment.
        /// </summary>
        public static string UnableToEditEntryItNoLongerExists {
            get {
                return ResourceManager.GetString("UnableToEditEntryItNoLongerExists", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter does not check the caller's situation. It returns the same text whether or
        /// not the condition the message describes has actually happened.
        /// </summary>
        public static string UnableToEditSpecificSettingsTheExistingSettingsAreNotYetSupported {
            get {
                return ResourceManager.GetString("UnableToEditSpecificSettingsTheExistingSettingsAreNotYetSupported", resourceCulture);
            }
        }
        
        public static string UnableToEnumerateRemoteSessions {
            get {
                return ResourceManager.GetString("UnableToEnumerateRemoteSessions", resourceCulture);
            }
        }
        
        public static string UnableToEstablishASSHSession {
            get {
                return ResourceManager.GetString("UnableToEstablishASSHSession", resourceCulture);
            }
        }
        
        public static string UnableToEstablishSSHGateway {
            get {
                return ResourceManager.GetString("UnableToEstablishSSHGateway", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing here catches exceptions, so any exception raised by GetString reaches the code
        /// that reads this property.
        /// </summary>
        public static string UnableToExecuteAction {
            get {
                return ResourceManager.GetString("UnableToExecuteAction", resourceCulture);
            }
        }
        
        public static string UnableToExecuteBackupNow {
            get {
                return ResourceManager.GetString("UnableToExecuteBackupNow", resourceCulture);
            }
        }
        
        public static string UnableToExecuteTeamViewerX {
            get {
                return ResourceManager.GetString("UnableToExecuteTeamViewerX", resourceCulture);
            }
        }
        
        public static string UnableToExecuteTheApplication {
            get {
                return ResourceManager.GetString("UnableToExecuteTheApplication", resourceCulture);
            }
        }
        
        public static string UnableToExecuteTheApplicationX {
            get {
                return ResourceManager.GetString("UnableToExecuteTheApplicationX", resourceCulture);
            }
        }
        
        public static string UnableToExecuteTheCitrixApplicationX {
            get {
                return ResourceManager.GetString("UnableToExecuteTheCitrixApplicationX", resourceCulture);
            }
        }
        
        public static string UnableToExecuteTheCommandLineXCrLfCrLfY {
            get {
                return ResourceManager.GetString("UnableToExecuteTheCommandLineXCrLfCrLfY", resourceCulture);
            }
        }
        
        public static string UnableToExecuteTheCommandLineXWithArgumentYCrLfCrLfZ {
            get {
                return ResourceManager.GetString("UnableToExecuteTheCommandLineXWithArgumentYCrLfCrLfZ", resourceCulture);
            }
        }
        
        public static string UnableToExecuteTheCommandPleaseVerifyYourSettings {
            get {
                return ResourceManager.GetString("UnableToExecuteTheCommandPleaseVerifyYourSettings", resourceCulture);
            }
        }
        
        public static string UnableToExecuteTheHpRGSApplicationX {
            get {
                return ResourceManager.GetString("UnableToExecuteTheHpRGSApplicationX", resourceCulture);
            }
        }
        
        public static string UnableToExecuteTheMacroCrLfCrLf {
            get {
                return ResourceManager.GetString("UnableToExecuteTheMacroCrLfCrLf", resourceCulture);
            }
        }
        
        public static string UnableToExecuteTheQueryPleaseVerifyTheConnectionStringAndTheQuery {
            get {
                return ResourceManager.GetString("UnableToExecuteTheQueryPleaseVerifyTheConnectionStringAndTheQuery", resourceCulture);
            }
        }
        
        public static string UnableToExecuteTheServerManagementProcess {
            get {
                return ResourceManager.GetString("UnableToExecuteTheServerManagementProcess", resourceCulture);
            }
        }
        
        public static string UnableToExecuteTheVMwareApplicationCrLfCrLf {
            get {
                return ResourceManager.GetString("UnableToExecuteTheVMwareApplicationCrLfCrLf", resourceCulture);
            }
        }
        
        public static string UnableToExecuteTheVNCApplicationX {
            get {
                return ResourceManager.GetString("UnableToExecuteTheVNCApplicationX", resourceCulture);
            }
        }
        
        public static string UnableToExecuteTheWaykApplicationX {
            get {
                return ResourceManager.GetString("UnableToExecuteTheWaykApplicationX", resourceCulture);
            }
        }
        
        public static string UnableToExecuteTheWebBrowserX {
            get {
                return ResourceManager.GetString("UnableToExecuteTheWebBrowserX", resourceCulture);
            }
        }
        
        public static string UnableToExecuteVirtualPCXWithArgumentCrlLfCrLfY {
            get {
                return ResourceManager.GetString("UnableToExecuteVirtualPCXWithArgumentCrlLfCrLfY", resourceCulture);
            }
        }
        
        public static string UnableToExportConfigurationFile {
            get {
                return ResourceManager.GetString("UnableToExportConfigurationFile", resourceCulture);
            }
        }
        
        public static string UnableToExportHostList {
            get {
                return ResourceManager.GetString("UnableToExportHostList", resourceCulture);
            }
        }
        
        public static string UnableToExportTheFavorites {
            get {
                return ResourceManager.GetString("UnableToExportTheFavorites", resourceCulture);
            }
        }
        
        public static string UnableToExportTheFavoritesFileDoesntExist {
            get {
                return ResourceManager.GetString("UnableToExportTheFavoritesFileDoesntExist", resourceCulture);
            }
        }
        
        public static string UnableToExportTheSpecificSettings {
            get {
                return ResourceManager.GetString("UnableToExportTheSpecificSettings", resourceCulture);
            }
        }
        
        public static string UnableToExtractCssDataofThisReportContactTheTechnicalSupport {
            get {
                return ResourceManager.GetString("UnableToExtractCssDataofThisReportContactTheTechnicalSupport", resourceCulture);
            }
        }
        
        public static string UnableToExtractFilesFromX {
            get {
                return ResourceManager.GetString("UnableToExtractFilesFromX", resourceCulture);
            }
        }
        
        public static string UnableToFetchTheClients {
            get {
                return ResourceManager.GetString("UnableToFetchTheClients", resourceCulture);
            }
        }
        
        public static string UnableToFindAnyRDTabsFavorite {
            get {
                return ResourceManager.GetString("UnableToFindAnyRDTabsFavorite", resourceCulture);
            }
        }
        
        /// <summary>
        /// The culture affects only which text is picked, while the key stays the same in every
        /// culture. A lookup never fails because a key name was translated.
        /// </summary>
        public static string UnableToFindAValidSerialInTheOnlineSerialVault {
            get {
                return ResourceManager.GetString("UnableToFindAValidSerialInTheOnlineSerialVault", resourceCulture);
            }
        }
        
        public static string UnableToFindAWindowContainingTheTitleX {
            get {
                return ResourceManager.GetString("UnableToFindAWindowContainingTheTitleX", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property has a getter and no setter, so the message cannot be reassigned at run
        /// time. It can change only through its resource entry or through resourceCulture.
        /// </summary>
        public static string UnableToFindCertificateThumbprint {
            get {
                return ResourceManager.GetString("UnableToFindCertificateThumbprint", resourceCulture);
            }
        }
        
        public static string UnableToFindChromeLoginDataFile {
            get {
                return ResourceManager.GetString("UnableToFindChromeLoginDataFile", resourceCulture);
            }
        }
        
        public static string UnableToFindConnectionFromOldFormat {
            get {
                return ResourceManager.GetString("UnableToFindConnectionFromOldFormat", resourceCulture);
            }
        }
        
        public static string UnableToFindExecutable {
            get {
                return ResourceManager.GetString("UnableToFindExecutable", resourceCulture);
            }
        }
        
        public static string UnableToFindIntegratedUserWithDefault {
            get {
                return ResourceManager.GetString("UnableToFindIntegratedUserWithDefault", resourceCulture);
            }
        }
        
        public static string UnableToFindKeePassDatabase {
            get {
                return ResourceManager.GetString("UnableToFindKeePassDatabase", resourceCulture);
            }
        }
        
        public static string UnableToFindKeePassOrPlugInNotInstalled {
            get {
                return ResourceManager.GetString("UnableToFindKeePassOrPlugInNotInstalled", resourceCulture);
            }
        }
        
        public static string UnableToFindMacMicrosoftRemoteDesktopClient {
            get {
                return ResourceManager.GetString("UnableToFindMacMicrosoftRemoteDesktopClient", resourceCulture);
            }
        }
        
        public static string UnableToFindMicrosoftRemoteDesktopClientActiveX {
            get {
                return ResourceManager.GetString("UnableToFindMicrosoftRemoteDesktopClientActiveX", resourceCulture);
            }
        }
        
        public static string UnableToFindMstscMicrosoftRemoteDesktopClient {
            get {
                return ResourceManager.GetString("UnableToFindMstscMicrosoftRemoteDesktopClient", resourceCulture);
            }
        }
        
        public static string UnableToFindPasswordSafeDatabase {
            get {
                return ResourceManager.GetString("UnableToFindPasswordSafeDatabase", resourceCulture);
            }
        }
        
        public static string UnableToFindPasswordVaultManager {
            get {
                return ResourceManager.GetString("UnableToFindPasswordVaultManager", resourceCulture);
            }
        }
        
        public static string UnableToFindSecretNameX {
            get {
                return ResourceManager.GetString("UnableToFindSecretNameX", resourceCulture);
            }
        }
        
        public static string UnableToFindTheAppleSafariApplicationMakeSureItSInstalled {
            get {
                return ResourceManager.GetString("UnableToFindTheAppleSafariApplicationMakeSureItSInstalled", resourceCulture);
            }
        }
        
        public static string UnableToFindTheApplication {
            get {
                return ResourceManager.GetString("UnableToFindTheApplication", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and UnableToFindTheApplication differ only by the trailing WithDefault and are
        /// separate entries. If one entry is removed from the resources, the other keeps resolving
        /// normally while the removed one's getter returns null.
        /// </summary>
        public static string UnableToFindTheApplicationWithDefault {
            get {
                return ResourceManager.GetString("UnableToFindTheApplicationWithDefault", resourceCulture);
            }
        }
        
        public static string UnableToFindTheCitrixXenAppApplication {
            get {
                return ResourceManager.GetString("UnableToFindTheCitrixXenAppApplication", resourceCulture);
            }
        }
        
        public static string UnableToFindTheCredentialsSessionForTheGatewayThisSettingWillBeLost {
            get {
                return ResourceManager.GetString("UnableToFindTheCredentialsSessionForTheGatewayThisSettingWillBeLost", resourceCulture);
            }
        }
        
        public static string UnableToFindTheCredentialsSessionForTheToolsThisSettingWillBeLost {
            get {
                return ResourceManager.GetString("UnableToFindTheCredentialsSessionForTheToolsThisSettingWillBeLost", resourceCulture);
            }
        }
        
        public static string UnableToFindTheCredentialsSessionForTheVPNThisSettingWillBeLost {
            get {
                return ResourceManager.GetString("UnableToFindTheCredentialsSessionForTheVPNThisSettingWillBeLost", resourceCulture);
            }
        }
        
        public static string UnableToFindTheCredentialsSessionThisSettingWillBeLost {
            get {
                return ResourceManager.GetString("UnableToFindTheCredentialsSessionThisSettingWillBeLost", resourceCulture);
            }
        }
        
        public static string UnableToFindTheDownloadedSetup {
            get {
                return ResourceManager.GetString("UnableToFindTheDownloadedSetup", resourceCulture);
            }
        }
        
        public static string UnableToFindTheEmbeddedX {
            get {
                return ResourceManager.GetString("UnableToFindTheEmbeddedX", resourceCulture);
            }
        }
        
        public static string UnableToFindTheEntry {
            get {
                return ResourceManager.GetString("UnableToFindTheEntry", resourceCulture);
            }
        }
        
        public static string UnableToFindTheEntryInAppleKeychain {
            get {
                return ResourceManager.GetString("UnableToFindTheEntryInAppleKeychain", resourceCulture);
            }
        }

        /// <summary>
        /// The three WindowsUserHasBeenAdded getters use distinct keys. Each confirmation can be
        /// translated on its own even though the names share a common start.
        /// </summary>
        public static string WindowsUserHasBeenAdded {
            get {
                return ResourceManager.GetString("WindowsUserHasBeenAdded", resourceCulture);
            }
        }

        public static string WindowsUserHasBeenAddedAsAdministrator {
            get {
                return ResourceManager.GetString("WindowsUserHasBeenAddedAsAdministrator", resourceCulture);
            }
        }

        public static string WindowsUserHasBeenAddedAsDatabaseAdministrator {
            get {
                return ResourceManager.GetString("WindowsUserHasBeenAddedAsDatabaseAdministrator", resourceCulture);
            }
        }

        /// <summary>
        /// The access-request getters from here on return wording only. They hold no request state,
        /// so the same text comes back whether or not any request exists.
        /// </summary>
        public static string ARequestForThisActionIsCurrentlyWaitingForApproval {
            get {
                return ResourceManager.GetString("ARequestForThisActionIsCurrentlyWaitingForApproval", resourceCulture);
            }
        }

        public static string ARequestForThisActionWasPreviouslyDeniedDoYouWantToSendAnotherRequest {
            get {
                return ResourceManager.GetString("ARequestForThisActionWasPreviouslyDeniedDoYouWantToSendAnotherRequest", resourceCulture);
            }
        }

        public static string AnErrorOccuredWhileApprovingTheRequest {
            get {
                return ResourceManager.GetString("AnErrorOccuredWhileApprovingTheRequest", resourceCulture);
            }
        }

        public static string AnErrorOccuredWhileCancellingTheRequest {
            get {
                return ResourceManager.GetString("AnErrorOccuredWhileCancellingTheRequest", resourceCulture);
            }
        }

        public static string AnErrorOccuredWhileDenyingTheRequest {
            get {
                return ResourceManager.GetString("AnErrorOccuredWhileDenyingTheRequest", resourceCulture);
            }
        }

        public static string AnErrorOccuredWhileRevokingYourRightsToThisEntry {
            get {
                return ResourceManager.GetString("AnErrorOccuredWhileRevokingYourRightsToThisEntry", resourceCulture);
            }
        }

        public static string AnErrorOccuredWhileSendingTheRequest {
            get {
                return ResourceManager.GetString("AnErrorOccuredWhileSendingTheRequest", resourceCulture);
            }
        }

        /// <summary>
        /// The getter supplies only the question's wording. Whatever the user answers is handled by
        /// the code that shows it.
        /// </summary>
        public static string AreYouSureYouWantToCancelThisAccessRequest {
            get {
                return ResourceManager.GetString("AreYouSureYouWantToCancelThisAccessRequest", resourceCulture);
            }
        }

        public static string AreYouSureYouWantToRevokeYourTemporaryAccessRightToThisEntry {
            get {
                return ResourceManager.GetString("AreYouSureYouWantToRevokeYourTemporaryAccessRightToThisEntry", resourceCulture);
            }
        }

        /// <summary>
        /// These four outcome getters each return fixed text for one result. Which one is shown is
        /// decided by the caller, not here.
        /// </summary>
        public static string TheRequestHasBeenApproved {
            get {
                return ResourceManager.GetString("TheRequestHasBeenApproved", resourceCulture);
            }
        }

        public static string TheRequestHasBeenCancelled {
            get {
                return ResourceManager.GetString("TheRequestHasBeenCancelled", resourceCulture);
            }
        }

        public static string TheRequestHasBeenDenied {
            get {
                return ResourceManager.GetString("TheRequestHasBeenDenied", resourceCulture);
            }
        }

        public static string TheRequestHasBeenSent {
            get {
                return ResourceManager.GetString("TheRequestHasBeenSent", resourceCulture);
            }
        }

        public static string ThisRequestIsAlreadyX {
            get {
                return ResourceManager.GetString("ThisRequestIsAlreadyX", resourceCulture);
            }
        }

        public static string ThisRequestIsCurrentlyBeingProcessedByAnotherUser {
            get {
                return ResourceManager.GetString("ThisRequestIsCurrentlyBeingProcessedByAnotherUser", resourceCulture);
            }
        }

        public static string YouDoNotHaveTheRightsToPerformThisActionWouldYouLikeToSendARequestToGetTemporaryAccess {
            get {
                return ResourceManager.GetString("YouDoNotHaveTheRightsToPerformThisActionWouldYouLikeToSendARequestToGetTemporaryAccess", resourceCulture);
            }
        }

        /// <summary>
        /// A culture switch made while a dialog is open affects only messages read after the
        /// switch, because each getter reads resourceCulture afresh and text already shown is not
        /// refreshed.
        /// </summary>
        public static string YourTemporaryAccessRightHasBeenRevoked {
            get {
                return ResourceManager.GetString("YourTemporaryAccessRightHasBeenRevoked", resourceCulture);
            }
        }

        /// <summary>
        /// This getter resolves its key in the same way as every other getter in the class. Its
        /// position in the class has no effect on the lookup.
        /// </summary>
        public static string EntryNotFound {
            get {
                return ResourceManager.GetString("EntryNotFound", resourceCulture);
            }
        }
    }
}
