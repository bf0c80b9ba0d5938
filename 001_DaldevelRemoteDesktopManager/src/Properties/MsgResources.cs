/*
 * Exposes read-only static string properties, each of which fetches one message text from
 * ResourceManager by a fixed key, passing resourceCulture as the culture for the lookup. The
 * properties share no state besides those two members and need no call order. Every read repeats
 * the lookup, so the text returned follows whatever resourceCulture holds at that moment. Each key
 * literal matches its property's name character for character, which ties each property to exactly
 * one entry in the resource data.
 */
namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {
        
        /// <summary>
        /// There is no setter, so callers cannot assign a message. Its text changes only through
        /// the resource data or through the culture used for the lookup.
        /// </summary>
        public static string NoEntriesToShow {
            get {
                // The lookup runs on every read and its result is not stored here. Two reads
                // separated by a change to resourceCulture may therefore return text for different
                // cultures.
                return ResourceManager.GetString("NoEntriesToShow", resourceCulture);
            }
        }
        
        /// <summary>
        /// NoEntryAddedToX and OneEntryAddedToY further down are separate keys with separate
        /// getters. Nothing in this class picks between them by a count, so the code that shows the
        /// message decides which property to read.
        /// </summary>
        public static string NoEntryAddedToX {
            get {
                return ResourceManager.GetString("NoEntryAddedToX", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is written out as a literal rather than taken from the property name. Renaming
        /// this property leaves the lookup unchanged, while editing the literal alone needs a
        /// resource entry under the new key.
        /// </summary>
        public static string NoEventsToShow {
            get {
                return ResourceManager.GetString("NoEventsToShow", resourceCulture);
            }
        }
        
        public static string NoFavoritesToShow {
            get {
                return ResourceManager.GetString("NoFavoritesToShow", resourceCulture);
            }
        }
        
        /// <summary>
        /// NoFilesFound and the four properties after it each map to their own key. The shared
        /// prefix gives them no link at lookup time, so rewording one entry leaves the others as
        /// they are.
        /// </summary>
        public static string NoFilesFound {
            get {
                return ResourceManager.GetString("NoFilesFound", resourceCulture);
            }
        }
        
        public static string NoFilesFoundImportThemUsingImportTool {
            get {
                return ResourceManager.GetString("NoFilesFoundImportThemUsingImportTool", resourceCulture);
            }
        }
        
        public static string NoFilesFoundToExport {
            get {
                return ResourceManager.GetString("NoFilesFoundToExport", resourceCulture);
            }
        }
        
        public static string NoFilesFoundToImportIOS {
            get {
                return ResourceManager.GetString("NoFilesFoundToImportIOS", resourceCulture);
            }
        }
        
        public static string NoFilesFoundToSelect {
            get {
                return ResourceManager.GetString("NoFilesFoundToSelect", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing here inserts values into the returned text. The stored string is handed back
        /// exactly as the lookup yields it, so any substitution into it is the caller's job.
        /// </summary>
        public static string NoFilesToXAllFilesToXHaveBeenSkipped {
            get {
                return ResourceManager.GetString("NoFilesToXAllFilesToXHaveBeenSkipped", resourceCulture);
            }
        }
        
        public static string NoFileTransfersToShow {
            get {
                return ResourceManager.GetString("NoFileTransfersToShow", resourceCulture);
            }
        }
        
        public static string NoFolderSpecified {
            get {
                return ResourceManager.GetString("NoFolderSpecified", resourceCulture);
            }
        }
        
        public static string NoGroupsToShow {
            get {
                return ResourceManager.GetString("NoGroupsToShow", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter changes no state of this class, so reading it from several places has no
        /// effect beyond the lookup itself.
        /// </summary>
        public static string NoHostFoundWithThisSearch {
            get {
                return ResourceManager.GetString("NoHostFoundWithThisSearch", resourceCulture);
            }
        }
        
        public static string NoHostsWereFound {
            get {
                return ResourceManager.GetString("NoHostsWereFound", resourceCulture);
            }
        }
        
        public static string NoHyperVHostsToShow {
            get {
                return ResourceManager.GetString("NoHyperVHostsToShow", resourceCulture);
            }
        }
        
        public static string NoImportableSessionFound {
            get {
                return ResourceManager.GetString("NoImportableSessionFound", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property tests no network connection. It returns only the message text, and
        /// whoever reads it decides when that text applies.
        /// </summary>
        public static string NoInternetDetected {
            get {
                return ResourceManager.GetString("NoInternetDetected", resourceCulture);
            }
        }
        
        public static string NoInternetDetectedRepositoryNameWillNotBeRefreshed {
            get {
                return ResourceManager.GetString("NoInternetDetectedRepositoryNameWillNotBeRefreshed", resourceCulture);
            }
        }
        
        public static string NoIpRangeSelectedPleaseSelectOne {
            get {
                return ResourceManager.GetString("NoIpRangeSelectedPleaseSelectOne", resourceCulture);
            }
        }
        
        public static string NoItemsToShow {
            get {
                return ResourceManager.GetString("NoItemsToShow", resourceCulture);
            }
        }
        
        public static string NoLogFileFound {
            get {
                return ResourceManager.GetString("NoLogFileFound", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with every getter here, the key string is passed unaltered, including its capital
        /// letters, so the resource entry must be named with the same letters.
        /// </summary>
        public static string NoMACAddressSpecified {
            get {
                return ResourceManager.GetString("NoMACAddressSpecified", resourceCulture);
            }
        }
        
        public static string NoMachinesFound {
            get {
                return ResourceManager.GetString("NoMachinesFound", resourceCulture);
            }
        }
        
        public static string NoMacroFound {
            get {
                return ResourceManager.GetString("NoMacroFound", resourceCulture);
            }
        }
        
        public static string NoMacroScriptFound {
            get {
                return ResourceManager.GetString("NoMacroScriptFound", resourceCulture);
            }
        }
        
        public static string NoMRUToShow {
            get {
                return ResourceManager.GetString("NoMRUToShow", resourceCulture);
            }
        }
        
        public static string NoNewComputerFound {
            get {
                return ResourceManager.GetString("NoNewComputerFound", resourceCulture);
            }
        }
        
        public static string NoNewSessionFound {
            get {
                return ResourceManager.GetString("NoNewSessionFound", resourceCulture);
            }
        }
        
        public static string NoOptionsAvailable {
            get {
                return ResourceManager.GetString("NoOptionsAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        /// Both this message and NoPasswordToCopyToTheClipboard below are plain text lookups.
        /// Neither property reads, holds or checks any password or clipboard content.
        /// </summary>
        public static string NoPasswordConfigurationProvided {
            get {
                return ResourceManager.GetString("NoPasswordConfigurationProvided", resourceCulture);
            }
        }
        
        public static string NoPasswordToCopyToTheClipboard {
            get {
                return ResourceManager.GetString("NoPasswordToCopyToTheClipboard", resourceCulture);
            }
        }
        
        public static string NoPortFound {
            get {
                return ResourceManager.GetString("NoPortFound", resourceCulture);
            }
        }
        
        public static string NoPreviouslyUsedKeywordOrTagCouldBeFound {
            get {
                return ResourceManager.GetString("NoPreviouslyUsedKeywordOrTagCouldBeFound", resourceCulture);
            }
        }
        
        public static string NoPrintersToShow {
            get {
                return ResourceManager.GetString("NoPrintersToShow", resourceCulture);
            }
        }
        
        public static string NoProgramsToShow {
            get {
                return ResourceManager.GetString("NoProgramsToShow", resourceCulture);
            }
        }
        
        public static string NoPuttySessionFound {
            get {
                return ResourceManager.GetString("NoPuttySessionFound", resourceCulture);
            }
        }
        
        public static string NoResponseFromValidation {
            get {
                return ResourceManager.GetString("NoResponseFromValidation", resourceCulture);
            }
        }
        
        /// <summary>
        /// NoRowsAffected and OneRowAffected further down are distinct entries. A caller reporting
        /// a row count chooses which one to show, because this class offers no count-based
        /// selection.
        /// </summary>
        public static string NoRowsAffected {
            get {
                return ResourceManager.GetString("NoRowsAffected", resourceCulture);
            }
        }
        
        public static string NoRunningSessionsToShow {
            get {
                return ResourceManager.GetString("NoRunningSessionsToShow", resourceCulture);
            }
        }
        
        public static string NoServicesToShow {
            get {
                return ResourceManager.GetString("NoServicesToShow", resourceCulture);
            }
        }
        
        public static string NoSessionFound {
            get {
                return ResourceManager.GetString("NoSessionFound", resourceCulture);
            }
        }
        
        public static string NoSessionSelected {
            get {
                return ResourceManager.GetString("NoSessionSelected", resourceCulture);
            }
        }
        
        public static string NoSessionsToShow {
            get {
                return ResourceManager.GetString("NoSessionsToShow", resourceCulture);
            }
        }
        
        public static string NoSharesToShow {
            get {
                return ResourceManager.GetString("NoSharesToShow", resourceCulture);
            }
        }
        
        public static string NoSnapshotCouldBeFound {
            get {
                return ResourceManager.GetString("NoSnapshotCouldBeFound", resourceCulture);
            }
        }
        
        public static string NoStorageAccountAvailableToUploadPackage {
            get {
                return ResourceManager.GetString("NoStorageAccountAvailableToUploadPackage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter takes no arguments and checks no permission or user state. It only returns
        /// the text stored for its key.
        /// </summary>
        public static string NotAllowedToSaveUsers {
            get {
                return ResourceManager.GetString("NotAllowedToSaveUsers", resourceCulture);
            }
        }
        
        public static string NoTerminalSessionsToShow {
            get {
                return ResourceManager.GetString("NoTerminalSessionsToShow", resourceCulture);
            }
        }
        
        /// <summary>
        /// NoteWasRevealed and PassportInformationWasRevealed below read different keys. Changing
        /// the wording of one has no effect on the other.
        /// </summary>
        public static string NoteWasRevealed {
            get {
                return ResourceManager.GetString("NoteWasRevealed", resourceCulture);
            }
        }
        
        public static string NotFound {
            get {
                return ResourceManager.GetString("NotFound", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal is passed exactly as spelled here, letter for letter. The matching resource
        /// entry must carry this same spelling for the lookup to find it.
        /// </summary>
        public static string NothingToCopyToTtheClipboard {
            get {
                return ResourceManager.GetString("NothingToCopyToTtheClipboard", resourceCulture);
            }
        }
        
        public static string NotificationSubscriptionRequiresEmailEnabled {
            get {
                return ResourceManager.GetString("NotificationSubscriptionRequiresEmailEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        /// This begins a run of keys that share one prefix. Each still resolves on its own, and the
        /// prefix is part of the key text that the resource entries must match.
        /// </summary>
        public static string NotiticationExpiredCreditCard {
            get {
                return ResourceManager.GetString("NotiticationExpiredCreditCard", resourceCulture);
            }
        }
        
        public static string NotiticationExpiredEntry {
            get {
                return ResourceManager.GetString("NotiticationExpiredEntry", resourceCulture);
            }
        }
        
        public static string NotiticationExpiredOnlineBackup {
            get {
                return ResourceManager.GetString("NotiticationExpiredOnlineBackup", resourceCulture);
            }
        }
        
        public static string NotiticationExpiredPassport {
            get {
                return ResourceManager.GetString("NotiticationExpiredPassport", resourceCulture);
            }
        }
        
        public static string NotiticationExpiredRenewal {
            get {
                return ResourceManager.GetString("NotiticationExpiredRenewal", resourceCulture);
            }
        }
        
        public static string NotiticationExpiredWarranty {
            get {
                return ResourceManager.GetString("NotiticationExpiredWarranty", resourceCulture);
            }
        }
        
        public static string NotiticationExpiringCreditCard {
            get {
                return ResourceManager.GetString("NotiticationExpiringCreditCard", resourceCulture);
            }
        }
        
        public static string NotiticationExpiringEntry {
            get {
                return ResourceManager.GetString("NotiticationExpiringEntry", resourceCulture);
            }
        }
        
        public static string NotiticationExpiringSoftware {
            get {
                return ResourceManager.GetString("NotiticationExpiringSoftware", resourceCulture);
            }
        }
        
        public static string NotiticationExpiringWarranty {
            get {
                return ResourceManager.GetString("NotiticationExpiringWarranty", resourceCulture);
            }
        }
        
        public static string NotiticationUsingTrialVersion {
            get {
                return ResourceManager.GetString("NotiticationUsingTrialVersion", resourceCulture);
            }
        }
        
        public static string NoTokenInSession {
            get {
                return ResourceManager.GetString("NoTokenInSession", resourceCulture);
            }
        }
        
        /// <summary>
        /// No operating-system test happens here. The property returns the same lookup result
        /// whatever platform is running, and the caller decides when to show it.
        /// </summary>
        public static string NotSupportedOnMac {
            get {
                return ResourceManager.GetString("NotSupportedOnMac", resourceCulture);
            }
        }
        
        public static string NoValidationRequired {
            get {
                return ResourceManager.GetString("NoValidationRequired", resourceCulture);
            }
        }
        
        public static string NoValidConnectionFound {
            get {
                return ResourceManager.GetString("NoValidConnectionFound", resourceCulture);
            }
        }
        
        public static string NoVirtualMachineFound {
            get {
                return ResourceManager.GetString("NoVirtualMachineFound", resourceCulture);
            }
        }
        
        public static string NoVPNTypeSelected {
            get {
                return ResourceManager.GetString("NoVPNTypeSelected", resourceCulture);
            }
        }
        
        /// <summary>
        /// NullParameter is fetched like every other message. The getter validates nothing itself
        /// and just returns the stored text for that key.
        /// </summary>
        public static string NullParameter {
            get {
                return ResourceManager.GetString("NullParameter", resourceCulture);
            }
        }
        
        public static string OfflineNotAvailable {
            get {
                return ResourceManager.GetString("OfflineNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and NoEntryAddedToX above differ in their final letter. Each getter passes its
        /// own full key, so each needs its own resource entry.
        /// </summary>
        public static string OneEntryAddedToY {
            get {
                return ResourceManager.GetString("OneEntryAddedToY", resourceCulture);
            }
        }
        
        public static string OnePasswordUnableToOpenVaultPleaseMakeSureYourSettingsAreValid {
            get {
                return ResourceManager.GetString("OnePasswordUnableToOpenVaultPleaseMakeSureYourSettingsAreValid", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pairs by name with NoRowsAffected above. The two are independent lookups, and neither
        /// getter inspects any row count.
        /// </summary>
        public static string OneRowAffected {
            get {
                return ResourceManager.GetString("OneRowAffected", resourceCulture);
            }
        }
        
        public static string OnlineBackupReady {
            get {
                return ResourceManager.GetString("OnlineBackupReady", resourceCulture);
            }
        }
        
        public static string OnlyCredentialEntriesAreSupportedInThePrivateVault {
            get {
                return ResourceManager.GetString("OnlyCredentialEntriesAreSupportedInThePrivateVault", resourceCulture);
            }
        }
        
        public static string OnlyRDPAndRDMFileSupported {
            get {
                return ResourceManager.GetString("OnlyRDPAndRDMFileSupported", resourceCulture);
            }
        }
        
        public static string OnlyRDPAndVNCFileSupported {
            get {
                return ResourceManager.GetString("OnlyRDPAndVNCFileSupported", resourceCulture);
            }
        }
        
        public static string OnlyUserNameAndPasswordFieldReferenceAreSupported {
            get {
                return ResourceManager.GetString("OnlyUserNameAndPasswordFieldReferenceAreSupported", resourceCulture);
            }
        }
        
        public static string OnlyUUIDFieldReferenceIsSupported {
            get {
                return ResourceManager.GetString("OnlyUUIDFieldReferenceIsSupported", resourceCulture);
            }
        }
        
        public static string OnlyXmlContentIsSupported {
            get {
                return ResourceManager.GetString("OnlyXmlContentIsSupported", resourceCulture);
            }
        }
        
        /// <summary>
        /// OpenCiscoVPNExitCode and OpenCustomVPNExitCode are two separate entries. Neither getter
        /// attaches an exit code, so any number shown alongside them comes from the caller.
        /// </summary>
        public static string OpenCiscoVPNExitCode {
            get {
                return ResourceManager.GetString("OpenCiscoVPNExitCode", resourceCulture);
            }
        }
        
        public static string OpenCustomVPNExitCode {
            get {
                return ResourceManager.GetString("OpenCustomVPNExitCode", resourceCulture);
            }
        }
        
        /// <summary>
        /// Opening and the OpeningXxx properties after it read separate keys. The short and the
        /// longer wordings can therefore be phrased or translated independently in the resource
        /// data.
        /// </summary>
        public static string Opening {
            get {
                return ResourceManager.GetString("Opening", resourceCulture);
            }
        }
        
        public static string OpeningCiscoVPNConnection {
            get {
                return ResourceManager.GetString("OpeningCiscoVPNConnection", resourceCulture);
            }
        }
        
        public static string OpeningConnection {
            get {
                return ResourceManager.GetString("OpeningConnection", resourceCulture);
            }
        }
        
        public static string OpeningConnectionPleaseWait {
            get {
                return ResourceManager.GetString("OpeningConnectionPleaseWait", resourceCulture);
            }
        }
        
        public static string OpeningSonicWallVPNConnection {
            get {
                return ResourceManager.GetString("OpeningSonicWallVPNConnection", resourceCulture);
            }
        }
        
        public static string OpeningVPNConnection {
            get {
                return ResourceManager.GetString("OpeningVPNConnection", resourceCulture);
            }
        }
        
        public static string OpenRtfFileTitle {
            get {
                return ResourceManager.GetString("OpenRtfFileTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// OpenTheSessionX and OpenX below come back unformatted. Any name meant to go into them
        /// has to be supplied by whoever reads the property.
        /// </summary>
        public static string OpenTheSessionX {
            get {
                return ResourceManager.GetString("OpenTheSessionX", resourceCulture);
            }
        }
        
        public static string OpenX {
            get {
                return ResourceManager.GetString("OpenX", resourceCulture);
            }
        }
        
        public static string OperationCompletedSuccessfully {
            get {
                return ResourceManager.GetString("OperationCompletedSuccessfully", resourceCulture);
            }
        }
        
        public static string OutgoingTunnelEstablished {
            get {
                return ResourceManager.GetString("OutgoingTunnelEstablished", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property inspects no memory usage. It only returns the stored message for
        /// the key OutOfMemory in resourceCulture.
        /// </summary>
        public static string OutOfMemory {
            get {
                return ResourceManager.GetString("OutOfMemory", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three overwrite messages use three different keys. Each reads its own entry, so
        /// rewording one leaves the other two unchanged.
        /// </summary>
        public static string OverwriteFileX {
            get {
                return ResourceManager.GetString("OverwriteFileX", resourceCulture);
            }
        }
        
        public static string OverwriteTheExistingFile {
            get {
                return ResourceManager.GetString("OverwriteTheExistingFile", resourceCulture);
            }
        }
        
        public static string OverwriteTheFile {
            get {
                return ResourceManager.GetString("OverwriteTheFile", resourceCulture);
            }
        }
        
        public static string PackageSuccessfullyDeleted {
            get {
                return ResourceManager.GetString("PackageSuccessfullyDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        /// Param4Bytes5 is fetched like any other entry. Its key text is used verbatim as the
        /// resource name.
        /// </summary>
        public static string Param4Bytes5 {
            get {
                return ResourceManager.GetString("Param4Bytes5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Passphrase and PassphraseForTheKeyFile are separate keys even though one name starts
        /// with the other. Each getter passes its own complete key string.
        /// </summary>
        public static string Passphrase {
            get {
                return ResourceManager.GetString("Passphrase", resourceCulture);
            }
        }
        
        public static string PassphraseForTheKeyFile {
            get {
                return ResourceManager.GetString("PassphraseForTheKeyFile", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other getters, this neither prompts for nor checks any passphrase. It returns
        /// message text only.
        /// </summary>
        public static string PassphraseWasntEntered {
            get {
                return ResourceManager.GetString("PassphraseWasntEntered", resourceCulture);
            }
        }
        
        public static string PassportInformationWasRevealed {
            get {
                return ResourceManager.GetString("PassportInformationWasRevealed", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every getter reads through ResourceManager with resourceCulture on each access. A
        /// culture change made while the program runs shows up on the next read of this property.
        /// </summary>
        public static string PasswordBoxEntryLocated {
            get {
                // The value returned is whatever the lookup yields for this key and culture,
                // passed straight through with no trimming or fallback added here.
                return ResourceManager.GetString("PasswordBoxEntryLocated", resourceCulture);
            }
        }
    }
}
