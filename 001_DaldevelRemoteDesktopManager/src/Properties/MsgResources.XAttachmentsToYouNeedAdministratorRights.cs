/*
 * Gives the rest of the program read-only static properties that each return one message text,
 * fetched by name through the class's ResourceManager and resourceCulture members. Every getter
 * takes the same path: it passes a fixed key, spelled exactly like its own property name, together
 * with resourceCulture to ResourceManager.GetString, and hands back what that call returns. The
 * getters only read ResourceManager and resourceCulture. None of them assigns state, caches a
 * result or calls another getter, so they can be read in any order and from any caller. Because
 * the culture is read on each call, a change to resourceCulture shows up on the next read of any
 * property.
 */
namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {

        /// <summary>
        /// The key and the property name are the same string here and in every getter below.
        /// Renaming the property alone leaves the lookup as it was. Changing only the key string
        /// makes the getter ask for a name that the stored entries may not contain.
        /// </summary>
        public static string XAttachments {
            get {
                // GetString runs on every read, not once. If resourceCulture is set to a French
                // culture before the call, this returns the text stored for that culture. Setting
                // it back changes the very next result, with no reset needed here.
                return ResourceManager.GetString("XAttachments", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text comes back exactly as GetString returns it. No getter in this class inserts
        /// values, trims or formats it, so any filling in of details is left to the caller.
        /// </summary>
        public static string XCannotBeOpenedAtThisTime {
            get {
                return ResourceManager.GetString("XCannotBeOpenedAtThisTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Declaration order in a C# class has no effect on lookup, so a new message can go
        /// anywhere in the list. The alphabetical order by name is only a layout kept throughout
        /// this file.
        /// </summary>
        public static string XCannotBeRenamedToYItAlreadyExists {
            get {
                return ResourceManager.GetString("XCannotBeRenamedToYItAlreadyExists", resourceCulture);
            }
        }
        
        public static string XCertificatesCouldNotBeRecoveredAndHaveBeenRemoved {
            get {
                return ResourceManager.GetString("XCertificatesCouldNotBeRecoveredAndHaveBeenRemoved", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter has no locking and no lazy initialisation of its own. Concurrent reads of the
        /// same property each make their own GetString call.
        /// </summary>
        public static string XConnections {
            get {
                return ResourceManager.GetString("XConnections", resourceCulture);
            }
        }
        
        /// <summary>
        /// Long names are kept whole in the key literal. The lookup matches only a stored entry
        /// whose name is this full string, so a shortened key would point at a different entry name
        /// even though the property still compiles.
        /// </summary>
        public static string XConnectionsWerePastedWhileYWereSkippedDueToInsufficientPrivileges {
            get {
                return ResourceManager.GetString("XConnectionsWerePastedWhileYWereSkippedDueToInsufficientPrivileges", resourceCulture);
            }
        }
        
        public static string XConnectionsWereResurrectedAndYConnectionsFailed {
            get {
                return ResourceManager.GetString("XConnectionsWereResurrectedAndYConnectionsFailed", resourceCulture);
            }
        }
        
        public static string XConnectionsWereY {
            get {
                return ResourceManager.GetString("XConnectionsWereY", resourceCulture);
            }
        }
        
        public static string XCouldNotBeImportedCrLfY {
            get {
                return ResourceManager.GetString("XCouldNotBeImportedCrLfY", resourceCulture);
            }
        }
        
        public static string XDataSourceIsOnlyAvailableInTheYEdition {
            get {
                return ResourceManager.GetString("XDataSourceIsOnlyAvailableInTheYEdition", resourceCulture);
            }
        }
        
        /// <summary>
        /// These are properties, not fields, so each access repeats the lookup. A caller that needs
        /// the same text many times, for example inside a loop, can read it once into a local
        /// variable.
        /// </summary>
        public static string XDeleted {
            get {
                return ResourceManager.GetString("XDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        /// XEntries and XEntry further down are two separate keys. Nothing in this class picks
        /// between them by a count, so a caller holding 1 item or 2 items must read the matching
        /// getter itself.
        /// </summary>
        public static string XEntries {
            get {
                return ResourceManager.GetString("XEntries", resourceCulture);
            }
        }
        
        public static string XentriesAddedToY {
            get {
                return ResourceManager.GetString("XentriesAddedToY", resourceCulture);
            }
        }
        
        public static string XEntry {
            get {
                return ResourceManager.GetString("XEntry", resourceCulture);
            }
        }
        
        public static string XHasInvitedYouToJoinRemoteSupportSession {
            get {
                return ResourceManager.GetString("XHasInvitedYouToJoinRemoteSupportSession", resourceCulture);
            }
        }
        
        public static string XHasMadeAnUnattendedConnectionToY {
            get {
                return ResourceManager.GetString("XHasMadeAnUnattendedConnectionToY", resourceCulture);
            }
        }
        
        public static string XIsEmpty {
            get {
                return ResourceManager.GetString("XIsEmpty", resourceCulture);
            }
        }
        
        public static string XIsNotAValidDirectory {
            get {
                return ResourceManager.GetString("XIsNotAValidDirectory", resourceCulture);
            }
        }
        
        public static string XIsRequired {
            get {
                return ResourceManager.GetString("XIsRequired", resourceCulture);
            }
        }
        
        public static string XOfflineEditsFailedToSyncViewTheApplicationLogForMoreInformation {
            get {
                return ResourceManager.GetString("XOfflineEditsFailedToSyncViewTheApplicationLogForMoreInformation", resourceCulture);
            }
        }
        
        public static string XOpenedTodos {
            get {
                return ResourceManager.GetString("XOpenedTodos", resourceCulture);
            }
        }
        
        public static string XPrivateAttachments {
            get {
                return ResourceManager.GetString("XPrivateAttachments", resourceCulture);
            }
        }
        
        public static string XProgramsHaveBeenConfiguredToAllowRemoteApp {
            get {
                return ResourceManager.GetString("XProgramsHaveBeenConfiguredToAllowRemoteApp", resourceCulture);
            }
        }
        
        /// <summary>
        /// Xrow is spelled with a lower-case r, while XRowsAffected below uses an upper-case R. The
        /// key literal carries that exact casing and has to stay in step with the stored entry's
        /// name.
        /// </summary>
        public static string Xrow {
            get {
                return ResourceManager.GetString("Xrow", resourceCulture);
            }
        }
        
        public static string Xrows {
            get {
                return ResourceManager.GetString("Xrows", resourceCulture);
            }
        }
        
        public static string XRowsAffected {
            get {
                return ResourceManager.GetString("XRowsAffected", resourceCulture);
            }
        }
        
        public static string XSettingsUpdated {
            get {
                return ResourceManager.GetString("XSettingsUpdated", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter body is a single call with no try/catch around it. Whether a missing key
        /// throws or not is decided entirely by GetString, and any exception reaches the caller
        /// unchanged.
        /// </summary>
        public static string XSkippedAnEntryCannotBeAddedTwiceInTheSamePlaylist {
            get {
                return ResourceManager.GetString("XSkippedAnEntryCannotBeAddedTwiceInTheSamePlaylist", resourceCulture);
            }
        }
        
        public static string XSubConnections {
            get {
                return ResourceManager.GetString("XSubConnections", resourceCulture);
            }
        }
        
        public static string XTitleTrialExpired {
            get {
                return ResourceManager.GetString("XTitleTrialExpired", resourceCulture);
            }
        }
        
        public static string XUnableToDetectTheInternet {
            get {
                return ResourceManager.GetString("XUnableToDetectTheInternet", resourceCulture);
            }
        }
        
        public static string XValueNotUniqueInY {
            get {
                return ResourceManager.GetString("XValueNotUniqueInY", resourceCulture);
            }
        }
        
        public static string XWarranties {
            get {
                return ResourceManager.GetString("XWarranties", resourceCulture);
            }
        }
        
        public static string XWereIgnored {
            get {
                return ResourceManager.GetString("XWereIgnored", resourceCulture);
            }
        }
        
        public static string XWereOverwrites {
            get {
                return ResourceManager.GetString("XWereOverwrites", resourceCulture);
            }
        }
        
        public static string XWereSkipped {
            get {
                return ResourceManager.GetString("XWereSkipped", resourceCulture);
            }
        }
        
        /// <summary>
        /// XYFileProcessed and XYFilesProcessed differ by one letter in both the property name and
        /// the key. Swapping the two key strings would still compile and would quietly return the
        /// other text.
        /// </summary>
        public static string XYFileProcessed {
            get {
                return ResourceManager.GetString("XYFileProcessed", resourceCulture);
            }
        }
        
        public static string XYFilesProcessed {
            get {
                return ResourceManager.GetString("XYFilesProcessed", resourceCulture);
            }
        }
        
        public static string XYouHaveAnEntryChangePromptWaitingClickToActivate {
            get {
                return ResourceManager.GetString("XYouHaveAnEntryChangePromptWaitingClickToActivate", resourceCulture);
            }
        }
        
        /// <summary>
        /// This name is taken as it stands, with X appearing twice, and the key repeats that exact
        /// spelling letter for letter.
        /// </summary>
        public static string XYXZTransferredIn {
            get {
                return ResourceManager.GetString("XYXZTransferredIn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because the properties are static, no MsgResources instance is needed. Callers read them
        /// directly as MsgResources.YBytesZ.
        /// </summary>
        public static string YBytesZ {
            get {
                return ResourceManager.GetString("YBytesZ", resourceCulture);
            }
        }
        
        public static string YouAreAboutToCloseXConnectionAreYouSure {
            get {
                return ResourceManager.GetString("YouAreAboutToCloseXConnectionAreYouSure", resourceCulture);
            }
        }
        
        public static string YouAreAboutToDeleteXEntriesIncludingYCredentialsUsedByOtherEntriesDoYouWantToContinue {
            get {
                // The key is built from string literals joined with +, which C# folds into one
                // constant at compile time. The joined text must equal the stored entry name, and
                // here it is the property name exactly.
                return ResourceManager.GetString("YouAreAboutToDeleteXEntriesIncludingYCredentialsUsedByOtherEntriesDoYouWantToContinue" +
                        "", resourceCulture);
            }
        }
        
        public static string YouAreAboutToExecuteX {
            get {
                return ResourceManager.GetString("YouAreAboutToExecuteX", resourceCulture);
            }
        }
        
        public static string YouAreAboutToExecuteXOnY {
            get {
                return ResourceManager.GetString("YouAreAboutToExecuteXOnY", resourceCulture);
            }
        }
        
        public static string YouAreAboutToExecuteXOnYConnections {
            get {
                return ResourceManager.GetString("YouAreAboutToExecuteXOnYConnections", resourceCulture);
            }
        }
        
        public static string YouAreConnectingToServerXCertificateIsInvalid {
            get {
                return ResourceManager.GetString("YouAreConnectingToServerXCertificateIsInvalid", resourceCulture);
            }
        }
        
        public static string YouCanOnlyChangeThisSettingWhenRunningXAsAnElevatedProcess {
            get {
                return ResourceManager.GetString("YouCanOnlyChangeThisSettingWhenRunningXAsAnElevatedProcess", resourceCulture);
            }
        }
        
        public static string YouCantModifyThisProperty {
            get {
                return ResourceManager.GetString("YouCantModifyThisProperty", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two reads of different keys made one after the other can come back in different cultures
        /// only if resourceCulture changes between them. Each getter reads the culture value
        /// current at the moment of its own call.
        /// </summary>
        public static string YouCantModifyThisPropertyWithAnUserAlreadyExisting {
            get {
                return ResourceManager.GetString("YouCantModifyThisPropertyWithAnUserAlreadyExisting", resourceCulture);
            }
        }
        
        public static string YouCantPasteXAtThisLocationBecauseYouCantPasteAnItemIntoItself {
            get {
                return ResourceManager.GetString("YouCantPasteXAtThisLocationBecauseYouCantPasteAnItemIntoItself", resourceCulture);
            }
        }
        
        public static string YouCantUpdateThisTypeOfCredentials {
            get {
                return ResourceManager.GetString("YouCantUpdateThisTypeOfCredentials", resourceCulture);
            }
        }
        
        public static string YouDontHaveBackupConfiguredConfigureNow {
            get {
                return ResourceManager.GetString("YouDontHaveBackupConfiguredConfigureNow", resourceCulture);
            }
        }
        
        public static string YouDontHaveDaldevelOnlineDriveFilesConfiguredInThisAccount {
            get {
                return ResourceManager.GetString("YouDontHaveDaldevelOnlineDriveFilesConfiguredInThisAccount", resourceCulture);
            }
        }
        
        public static string YouDontHaveTheDeleteAccessRightsForTheFollowingItemsX {
            get {
                return ResourceManager.GetString("YouDontHaveTheDeleteAccessRightsForTheFollowingItemsX", resourceCulture);
            }
        }
        
        public static string YouDontHaveTheRightInUserSecurity {
            get {
                return ResourceManager.GetString("YouDontHaveTheRightInUserSecurity", resourceCulture);
            }
        }
        
        public static string YouDontHaveTheRightToSaveInThisGroup {
            get {
                return ResourceManager.GetString("YouDontHaveTheRightToSaveInThisGroup", resourceCulture);
            }
        }
        
        public static string YouHaveAdministratorRightsButTheApplicationWasUnableToUpdateTheRegistry {
            get {
                return ResourceManager.GetString("YouHaveAdministratorRightsButTheApplicationWasUnableToUpdateTheRegistry", resourceCulture);
            }
        }
        
        public static string YouHaveEnteredAKeyOfType {
            get {
                return ResourceManager.GetString("YouHaveEnteredAKeyOfType", resourceCulture);
            }
        }
        
        public static string YouHaventProvidedAnyHost {
            get {
                return ResourceManager.GetString("YouHaventProvidedAnyHost", resourceCulture);
            }
        }
        
        public static string YouHaveOneOrMoreSessionsOpenedDo {
            get {
                return ResourceManager.GetString("YouHaveOneOrMoreSessionsOpenedDo", resourceCulture);
            }
        }
        
        public static string YouHavePrivateVaultChangesInBothOfflineAndOnlineWouldYouLikeToOverrideYourOnlineChangesWithTheOfflineChanges {
            get {
                // The key is split in the middle of a word, into "Chan" and "ges", across two
                // literals. Joined, they spell the full property name ending in
                // OverrideYourOnlineChangesWithTheOfflineChanges. An edit to either half must keep
                // the pieces adding up to that whole.
                return ResourceManager.GetString("YouHavePrivateVaultChangesInBothOfflineAndOnlineWouldYouLikeToOverrideYourOnlineChan" +
                        "gesWithTheOfflineChanges", resourceCulture);
            }
        }
        
        /// <summary>
        /// Digits in a name are part of the key like any other character, so 32Bit must appear in
        /// the literal exactly as it does in the property name.
        /// </summary>
        public static string YouHaveReachedTheMaximumConnection32Bit {
            get {
                return ResourceManager.GetString("YouHaveReachedTheMaximumConnection32Bit", resourceCulture);
            }
        }
        
        public static string YouHaveReachedTheMaximumUserCount {
            get {
                return ResourceManager.GetString("YouHaveReachedTheMaximumUserCount", resourceCulture);
            }
        }
        
        public static string YouHaveToChooseAtLeastOneCategory {
            get {
                return ResourceManager.GetString("YouHaveToChooseAtLeastOneCategory", resourceCulture);
            }
        }
        
        public static string YouHaveToChooseIfYouWantToImportTheDataAsCredentialsEntryOrDataEntry {
            get {
                return ResourceManager.GetString("YouHaveToChooseIfYouWantToImportTheDataAsCredentialsEntryOrDataEntry", resourceCulture);
            }
        }
        
        public static string YouHaveToChooseValidEntryInTheDatabase {
            get {
                return ResourceManager.GetString("YouHaveToChooseValidEntryInTheDatabase", resourceCulture);
            }
        }
        
        public static string YouHaveToFillWebBrowserURLFieldOnWebBrowserTab {
            get {
                return ResourceManager.GetString("YouHaveToFillWebBrowserURLFieldOnWebBrowserTab", resourceCulture);
            }
        }
        
        public static string YouHaveToSelectAtLeastOneAlgorithm {
            get {
                return ResourceManager.GetString("YouHaveToSelectAtLeastOneAlgorithm", resourceCulture);
            }
        }
        
        public static string YouHaveToSelectAtLeastOneAuthenticationMethod {
            get {
                return ResourceManager.GetString("YouHaveToSelectAtLeastOneAuthenticationMethod", resourceCulture);
            }
        }
        
        public static string YouHaveToSelectAtLeastOneEncryptionMode {
            get {
                return ResourceManager.GetString("YouHaveToSelectAtLeastOneEncryptionMode", resourceCulture);
            }
        }
        
        public static string YouHaveToSelectAtLeastOneHostKeyAlgorithm {
            get {
                return ResourceManager.GetString("YouHaveToSelectAtLeastOneHostKeyAlgorithm", resourceCulture);
            }
        }
        
        public static string YouHaveToSelectAtLeastOneKeyExchangeAlgorithm {
            get {
                return ResourceManager.GetString("YouHaveToSelectAtLeastOneKeyExchangeAlgorithm", resourceCulture);
            }
        }
        
        public static string YouHaveToSelectAtLeastOneMacAlgorithm {
            get {
                return ResourceManager.GetString("YouHaveToSelectAtLeastOneMacAlgorithm", resourceCulture);
            }
        }
        
        public static string YouHaveUserOverridesChangesInBothOfflineAndOnlineWouldYouLikeToOverrideYourOnlineChangesWithTheOfflineChanges {
            get {
                // This getter shares its long tail, and the same mid-word split, with the
                // PrivateVault getter above, but it is a separate entry. Changing one stored text
                // does not affect the other, since each getter asks only for its own key.
                return ResourceManager.GetString("YouHaveUserOverridesChangesInBothOfflineAndOnlineWouldYouLikeToOverrideYourOnlineChan" +
                        "gesWithTheOfflineChanges", resourceCulture);
            }
        }
        
        /// <summary>
        /// Properties take no arguments, so the number of days never reaches the getter. The choice
        /// between this Day key and the Days key below is made by the caller before the read.
        /// </summary>
        public static string YouHaveXDayLeftToRegister {
            get {
                return ResourceManager.GetString("YouHaveXDayLeftToRegister", resourceCulture);
            }
        }
        
        public static string YouHaveXDaysLeftToRegister {
            get {
                return ResourceManager.GetString("YouHaveXDaysLeftToRegister", resourceCulture);
            }
        }
        
        public static string YouMustChooseAUserBeforeSelectingAPassword {
            get {
                return ResourceManager.GetString("YouMustChooseAUserBeforeSelectingAPassword", resourceCulture);
            }
        }
        
        public static string YouMustConfigureAuthAnvilSettings {
            get {
                return ResourceManager.GetString("YouMustConfigureAuthAnvilSettings", resourceCulture);
            }
        }
        
        /// <summary>
        /// Runs of capitals such as MFA are kept in the key exactly as written. A key spelled Mfa
        /// would be a different string and would match a different entry name.
        /// </summary>
        public static string YouMustConfigureAzureMFASettings {
            get {
                return ResourceManager.GetString("YouMustConfigureAzureMFASettings", resourceCulture);
            }
        }
        
        public static string YouMustConfigureDuoSettings {
            get {
                return ResourceManager.GetString("YouMustConfigureDuoSettings", resourceCulture);
            }
        }
        
        public static string YouMustConfigureEmailSettings {
            get {
                return ResourceManager.GetString("YouMustConfigureEmailSettings", resourceCulture);
            }
        }
        
        public static string YouMustConfigureTwoFactorAuthenticationAccountBeforeYouCanAccessItFromThisApp {
            get {
                return ResourceManager.GetString("YouMustConfigureTwoFactorAuthenticationAccountBeforeYouCanAccessItFromThisApp", resourceCulture);
            }
        }
        
        public static string YouMustEnableEmail {
            get {
                return ResourceManager.GetString("YouMustEnableEmail", resourceCulture);
            }
        }
        
        public static string YouMustEnterACustomDomainField {
            get {
                return ResourceManager.GetString("YouMustEnterACustomDomainField", resourceCulture);
            }
        }
        
        public static string YouMustEnterAPassword {
            get {
                return ResourceManager.GetString("YouMustEnterAPassword", resourceCulture);
            }
        }
        
        public static string YouMustEnterAtLeastOneKeyword {
            get {
                return ResourceManager.GetString("YouMustEnterAtLeastOneKeyword", resourceCulture);
            }
        }
        
        public static string YouMustFirstLoadTheMainApplicationBeforeOpeningTheExtension {
            get {
                return ResourceManager.GetString("YouMustFirstLoadTheMainApplicationBeforeOpeningTheExtension", resourceCulture);
            }
        }
        
        public static string YouMustProvideAValidEmail {
            get {
                return ResourceManager.GetString("YouMustProvideAValidEmail", resourceCulture);
            }
        }
        
        public static string YouMustSelectAnAccount {
            get {
                return ResourceManager.GetString("YouMustSelectAnAccount", resourceCulture);
            }
        }
        
        public static string YouMustSelectARoboFormCredentialEntry {
            get {
                return ResourceManager.GetString("YouMustSelectARoboFormCredentialEntry", resourceCulture);
            }
        }
        
        public static string YouMustSelectAStickyPasswordCredentialEntry {
            get {
                return ResourceManager.GetString("YouMustSelectAStickyPasswordCredentialEntry", resourceCulture);
            }
        }
        
        public static string YouMustSelectASystem {
            get {
                return ResourceManager.GetString("YouMustSelectASystem", resourceCulture);
            }
        }
        
        public static string YouMustSelectAtLeastOneSessionToExport {
            get {
                return ResourceManager.GetString("YouMustSelectAtLeastOneSessionToExport", resourceCulture);
            }
        }
        
        public static string YouMustSelectAValid2FADevice {
            get {
                return ResourceManager.GetString("YouMustSelectAValid2FADevice", resourceCulture);
            }
        }
        
        public static string YouMustSpecifyEitherAConnectionOrATemplateID {
            get {
                return ResourceManager.GetString("YouMustSpecifyEitherAConnectionOrATemplateID", resourceCulture);
            }
        }
        
        public static string YouMustSpecifyThePathToAProgramOrScript {
            get {
                return ResourceManager.GetString("YouMustSpecifyThePathToAProgramOrScript", resourceCulture);
            }
        }
        
        /// <summary>
        /// These last three getters follow the same shape as all the others. Adding a message means
        /// adding another static getter whose key literal equals its name.
        /// </summary>
        public static string YouNeedAdministratorRightsToInstallKeePassPluginContactYour {
            get {
                return ResourceManager.GetString("YouNeedAdministratorRightsToInstallKeePassPluginContactYour", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter does no null check and supplies no fallback text of its own. Whatever
        /// GetString yields for this key goes straight back to the caller.
        /// </summary>
        public static string YouNeedAdministratorRightsToInstallTheRequestedAddOnPlease {
            get {
                return ResourceManager.GetString("YouNeedAdministratorRightsToInstallTheRequestedAddOnPlease", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this one has no setter. The message text can change only through
        /// the stored resources or through resourceCulture, never by assigning to the property.
        /// </summary>
        public static string YouNeedAdministratorRightsToUpdateRegistryPleaseContactYourSystemAdministrator {
            get {
                return ResourceManager.GetString("YouNeedAdministratorRightsToUpdateRegistryPleaseContactYourSystemAdministrator", resourceCulture);
            }
        }
    }
}
