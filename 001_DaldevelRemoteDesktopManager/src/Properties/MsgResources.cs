namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {
        
        /// <summary>
        /// Each getter looks the key up again on every read and nothing is cached, so a change of
        /// the culture field takes effect on the next access. Callers must allow for a null result,
        /// because GetString returns null when no resource set in the fallback chain holds the key.
        /// </summary>
        public static string NoEntriesToShow {
            get {
                // The literal key must match the resource name character for character. Renaming
                // the property is harmless, but editing this string separates it from its stored
                // translations.
                return ResourceManager.GetString("NoEntriesToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The trailing X suggests the stored text carries a placeholder that callers fill in with
        /// string.Format. The text itself is kept in the resources, so check it there before
        /// relying on the placeholder.
        /// </summary>
        public static string NoEntryAddedToX {
            get {
                return ResourceManager.GetString("NoEntryAddedToX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoEventsToShow {
            get {
                return ResourceManager.GetString("NoEventsToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoFavoritesToShow {
            get {
                return ResourceManager.GetString("NoFavoritesToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoFilesFound {
            get {
                return ResourceManager.GetString("NoFilesFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This is a separate key from NoFilesFound, so each message has its own translation.
        /// Merging the two would drop one set of translated texts.
        /// </summary>
        public static string NoFilesFoundImportThemUsingImportTool {
            get {
                return ResourceManager.GetString("NoFilesFoundImportThemUsingImportTool", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoFilesFoundToExport {
            get {
                return ResourceManager.GetString("NoFilesFoundToExport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The IOS suffix is part of the key, yet the lookup goes through the same resource manager
        /// as every other entry here.
        /// </summary>
        public static string NoFilesFoundToImportIOS {
            get {
                return ResourceManager.GetString("NoFilesFoundToImportIOS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoFilesFoundToSelect {
            get {
                return ResourceManager.GetString("NoFilesFoundToSelect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The key holds two X markers. If the stored text has two placeholders, the caller's
        /// format arguments must match them in number and order.
        /// </summary>
        public static string NoFilesToXAllFilesToXHaveBeenSkipped {
            get {
                return ResourceManager.GetString("NoFilesToXAllFilesToXHaveBeenSkipped", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoFileTransfersToShow {
            get {
                return ResourceManager.GetString("NoFileTransfersToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoFolderSpecified {
            get {
                return ResourceManager.GetString("NoFolderSpecified", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoGroupsToShow {
            get {
                return ResourceManager.GetString("NoGroupsToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoHostFoundWithThisSearch {
            get {
                return ResourceManager.GetString("NoHostFoundWithThisSearch", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoHostsWereFound {
            get {
                return ResourceManager.GetString("NoHostsWereFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoHyperVHostsToShow {
            get {
                return ResourceManager.GetString("NoHyperVHostsToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoImportableSessionFound {
            get {
                return ResourceManager.GetString("NoImportableSessionFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoInternetDetected {
            get {
                return ResourceManager.GetString("NoInternetDetected", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This key is independent of NoInternetDetected. Callers choose one or the other, and no
        /// text is built from the shorter key.
        /// </summary>
        public static string NoInternetDetectedRepositoryNameWillNotBeRefreshed {
            get {
                return ResourceManager.GetString("NoInternetDetectedRepositoryNameWillNotBeRefreshed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoIpRangeSelectedPleaseSelectOne {
            get {
                return ResourceManager.GetString("NoIpRangeSelectedPleaseSelectOne", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoItemsToShow {
            get {
                return ResourceManager.GetString("NoItemsToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoLogFileFound {
            get {
                return ResourceManager.GetString("NoLogFileFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoMACAddressSpecified {
            get {
                return ResourceManager.GetString("NoMACAddressSpecified", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoMachinesFound {
            get {
                return ResourceManager.GetString("NoMachinesFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoMacroFound {
            get {
                return ResourceManager.GetString("NoMacroFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoMacroScriptFound {
            get {
                return ResourceManager.GetString("NoMacroScriptFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoMRUToShow {
            get {
                return ResourceManager.GetString("NoMRUToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoNewComputerFound {
            get {
                return ResourceManager.GetString("NoNewComputerFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoNewSessionFound {
            get {
                return ResourceManager.GetString("NoNewSessionFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoOptionsAvailable {
            get {
                return ResourceManager.GetString("NoOptionsAvailable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoPasswordConfigurationProvided {
            get {
                return ResourceManager.GetString("NoPasswordConfigurationProvided", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoPasswordToCopyToTheClipboard {
            get {
                return ResourceManager.GetString("NoPasswordToCopyToTheClipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoPortFound {
            get {
                return ResourceManager.GetString("NoPortFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoPreviouslyUsedKeywordOrTagCouldBeFound {
            get {
                return ResourceManager.GetString("NoPreviouslyUsedKeywordOrTagCouldBeFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoPrintersToShow {
            get {
                return ResourceManager.GetString("NoPrintersToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoProgramsToShow {
            get {
                return ResourceManager.GetString("NoProgramsToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoPuttySessionFound {
            get {
                return ResourceManager.GetString("NoPuttySessionFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoResponseFromValidation {
            get {
                return ResourceManager.GetString("NoResponseFromValidation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoRowsAffected {
            get {
                return ResourceManager.GetString("NoRowsAffected", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoRunningSessionsToShow {
            get {
                return ResourceManager.GetString("NoRunningSessionsToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoServicesToShow {
            get {
                return ResourceManager.GetString("NoServicesToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoSessionFound {
            get {
                return ResourceManager.GetString("NoSessionFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoSessionSelected {
            get {
                return ResourceManager.GetString("NoSessionSelected", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoSessionsToShow {
            get {
                return ResourceManager.GetString("NoSessionsToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoSharesToShow {
            get {
                return ResourceManager.GetString("NoSharesToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoSnapshotCouldBeFound {
            get {
                return ResourceManager.GetString("NoSnapshotCouldBeFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoStorageAccountAvailableToUploadPackage {
            get {
                return ResourceManager.GetString("NoStorageAccountAvailableToUploadPackage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The key begins with "Not" rather than "No", so it sorts among the No entries while
        /// naming a different message.
        /// </summary>
        public static string NotAllowedToSaveUsers {
            get {
                return ResourceManager.GetString("NotAllowedToSaveUsers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoTerminalSessionsToShow {
            get {
                return ResourceManager.GetString("NoTerminalSessionsToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoteWasRevealed {
            get {
                return ResourceManager.GetString("NoteWasRevealed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotFound {
            get {
                return ResourceManager.GetString("NotFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The doubled letter in the key is stored in the resources under exactly this spelling. A
        /// corrected literal would find no entry and return null.
        /// </summary>
        public static string NothingToCopyToTtheClipboard {
            get {
                return ResourceManager.GetString("NothingToCopyToTtheClipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This message names a precondition, email being enabled, that is enforced elsewhere. The
        /// property only supplies the text.
        /// </summary>
        public static string NotificationSubscriptionRequiresEmailEnabled {
            get {
                return ResourceManager.GetString("NotificationSubscriptionRequiresEmailEnabled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// From here to NotiticationUsingTrialVersion every key shares the same "Notitication"
        /// prefix as stored. The literals must keep that prefix even if the properties are renamed.
        /// </summary>
        public static string NotiticationExpiredCreditCard {
            get {
                return ResourceManager.GetString("NotiticationExpiredCreditCard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The expired and expiring variants are distinct keys. A caller decides which one applies,
        /// and no date logic lives here.
        /// </summary>
        public static string NotiticationExpiredEntry {
            get {
                return ResourceManager.GetString("NotiticationExpiredEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotiticationExpiredOnlineBackup {
            get {
                return ResourceManager.GetString("NotiticationExpiredOnlineBackup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotiticationExpiredPassport {
            get {
                return ResourceManager.GetString("NotiticationExpiredPassport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotiticationExpiredRenewal {
            get {
                return ResourceManager.GetString("NotiticationExpiredRenewal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotiticationExpiredWarranty {
            get {
                return ResourceManager.GetString("NotiticationExpiredWarranty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotiticationExpiringCreditCard {
            get {
                return ResourceManager.GetString("NotiticationExpiringCreditCard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotiticationExpiringEntry {
            get {
                return ResourceManager.GetString("NotiticationExpiringEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotiticationExpiringSoftware {
            get {
                return ResourceManager.GetString("NotiticationExpiringSoftware", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotiticationExpiringWarranty {
            get {
                return ResourceManager.GetString("NotiticationExpiringWarranty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotiticationUsingTrialVersion {
            get {
                return ResourceManager.GetString("NotiticationUsingTrialVersion", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// "NoToken" and "NotSupported" differ by one letter. Keep the exact literal when moving
        /// entries.
        /// </summary>
        public static string NoTokenInSession {
            get {
                return ResourceManager.GetString("NoTokenInSession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotSupportedOnMac {
            get {
                return ResourceManager.GetString("NotSupportedOnMac", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoValidationRequired {
            get {
                return ResourceManager.GetString("NoValidationRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoValidConnectionFound {
            get {
                return ResourceManager.GetString("NoValidConnectionFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoVirtualMachineFound {
            get {
                return ResourceManager.GetString("NoVirtualMachineFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NoVPNTypeSelected {
            get {
                return ResourceManager.GetString("NoVPNTypeSelected", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This text is looked up for the current culture like every other entry. If it is used
        /// inside an exception message, that message is localized too.
        /// </summary>
        public static string NullParameter {
            get {
                return ResourceManager.GetString("NullParameter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OfflineNotAvailable {
            get {
                return ResourceManager.GetString("OfflineNotAvailable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The singular wording here pairs with NoEntryAddedToX. The caller picks the key by count,
        /// so the plural forms are not handled by the resource lookup.
        /// </summary>
        public static string OneEntryAddedToY {
            get {
                return ResourceManager.GetString("OneEntryAddedToY", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This is a long literal key, and any whitespace or case change in it breaks the match
        /// with the stored name.
        /// </summary>
        public static string OnePasswordUnableToOpenVaultPleaseMakeSureYourSettingsAreValid {
            get {
                return ResourceManager.GetString("OnePasswordUnableToOpenVaultPleaseMakeSureYourSettingsAreValid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This key forms a set with NoRowsAffected, which covers zero rows, and this one, which
        /// covers one. A count above one is not covered by these two keys.
        /// </summary>
        public static string OneRowAffected {
            get {
                return ResourceManager.GetString("OneRowAffected", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OnlineBackupReady {
            get {
                return ResourceManager.GetString("OnlineBackupReady", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OnlyCredentialEntriesAreSupportedInThePrivateVault {
            get {
                return ResourceManager.GetString("OnlyCredentialEntriesAreSupportedInThePrivateVault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OnlyRDPAndRDMFileSupported {
            get {
                return ResourceManager.GetString("OnlyRDPAndRDMFileSupported", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OnlyRDPAndVNCFileSupported {
            get {
                return ResourceManager.GetString("OnlyRDPAndVNCFileSupported", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OnlyUserNameAndPasswordFieldReferenceAreSupported {
            get {
                return ResourceManager.GetString("OnlyUserNameAndPasswordFieldReferenceAreSupported", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OnlyUUIDFieldReferenceIsSupported {
            get {
                return ResourceManager.GetString("OnlyUUIDFieldReferenceIsSupported", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OnlyXmlContentIsSupported {
            get {
                return ResourceManager.GetString("OnlyXmlContentIsSupported", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Exit-code messages are kept separate for each VPN kind. A caller adding another VPN type
        /// needs a new key rather than reusing one of these.
        /// </summary>
        public static string OpenCiscoVPNExitCode {
            get {
                return ResourceManager.GetString("OpenCiscoVPNExitCode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpenCustomVPNExitCode {
            get {
                return ResourceManager.GetString("OpenCustomVPNExitCode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Opening {
            get {
                return ResourceManager.GetString("Opening", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpeningCiscoVPNConnection {
            get {
                return ResourceManager.GetString("OpeningCiscoVPNConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpeningConnection {
            get {
                return ResourceManager.GetString("OpeningConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpeningConnectionPleaseWait {
            get {
                return ResourceManager.GetString("OpeningConnectionPleaseWait", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpeningSonicWallVPNConnection {
            get {
                return ResourceManager.GetString("OpeningSonicWallVPNConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpeningVPNConnection {
            get {
                return ResourceManager.GetString("OpeningVPNConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpenRtfFileTitle {
            get {
                return ResourceManager.GetString("OpenRtfFileTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The X suffix on this key and on OpenX points to a stored format placeholder. An
        /// unformatted read returns the raw template.
        /// </summary>
        public static string OpenTheSessionX {
            get {
                return ResourceManager.GetString("OpenTheSessionX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OpenX {
            get {
                return ResourceManager.GetString("OpenX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OperationCompletedSuccessfully {
            get {
                return ResourceManager.GetString("OperationCompletedSuccessfully", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OutgoingTunnelEstablished {
            get {
                return ResourceManager.GetString("OutgoingTunnelEstablished", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OutOfMemory {
            get {
                return ResourceManager.GetString("OutOfMemory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// OverwriteFileX takes a file name, while OverwriteTheExistingFile and OverwriteTheFile
        /// are distinct prompts with no name suffix.
        /// </summary>
        public static string OverwriteFileX {
            get {
                return ResourceManager.GetString("OverwriteFileX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OverwriteTheExistingFile {
            get {
                return ResourceManager.GetString("OverwriteTheExistingFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OverwriteTheFile {
            get {
                return ResourceManager.GetString("OverwriteTheFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PackageSuccessfullyDeleted {
            get {
                return ResourceManager.GetString("PackageSuccessfullyDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The key is used exactly as written here, and its number suffixes are part of the
        /// resource name.
        /// </summary>
        public static string Param4Bytes5 {
            get {
                return ResourceManager.GetString("Param4Bytes5", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Passphrase {
            get {
                return ResourceManager.GetString("Passphrase", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Passphrase, PassphraseForTheKeyFile and PassphraseWasntEntered are three separate keys.
        /// Each resolves on its own and may fall back to the neutral culture independently of the
        /// others.
        /// </summary>
        public static string PassphraseForTheKeyFile {
            get {
                return ResourceManager.GetString("PassphraseForTheKeyFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This key contains no apostrophe, even though the stored text may contain one. The key
        /// and the displayed text are unrelated strings.
        /// </summary>
        public static string PassphraseWasntEntered {
            get {
                return ResourceManager.GetString("PassphraseWasntEntered", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PassportInformationWasRevealed {
            get {
                return ResourceManager.GetString("PassportInformationWasRevealed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This is the last entry in this part of the partial class. ResourceManager and the
        /// culture field it passes are declared in another part of the class.
        /// </summary>
        public static string PasswordBoxEntryLocated {
            get {
                return ResourceManager.GetString("PasswordBoxEntryLocated", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
