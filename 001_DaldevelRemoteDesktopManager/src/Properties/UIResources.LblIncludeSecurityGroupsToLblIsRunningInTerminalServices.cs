/*
 * Turns resource keys into typed static members, so UI code asks for a label by a compile-checked
 * name instead of passing key strings around. Every getter here follows one pattern: it hands a
 * literal key to ResourceManager.GetString together with the class-wide resourceCulture, and
 * returns whatever comes back. Each key is spelled the same as its property. No getter depends on
 * another, so they can be read in any order. Adding a label means adding an entry to the resource
 * data and a getter whose key matches it exactly.
 */
namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {

		/// <summary>
		/// Each property fetches its text on every read and caches nothing here, so a change of
		/// culture shows up on the next access. The second argument,
		/// resourceCulture, picks the culture. When it is null, ResourceManager
		/// uses the current thread's UI culture and falls back to the neutral resources if that
		/// culture lacks the key.
		/// </summary>
		public static string lblIncludeSecurityGroups {
			get {
				// Worked example of the lookup chain: with resourceCulture null and the thread's
				// UI culture set to fr-CA, GetString tries fr-CA, then its parent fr, then the
				// neutral resources. The first set that holds "lblIncludeSecurityGroups" supplies
				// the text.
				return ResourceManager.GetString("lblIncludeSecurityGroups", resourceCulture);
			}
		}

		/// <summary>
		/// If the key exists in no resource set along the chain, GetString returns null rather than
		/// throwing, so callers of any getter here must tolerate a null result.
		/// </summary>
		public static string lblIncludeSoftwares {
			get {
				return ResourceManager.GetString("lblIncludeSoftwares", resourceCulture);
			}
		}

		public static string lblIncludeStatusMessage {
			get {
				return ResourceManager.GetString("lblIncludeStatusMessage", resourceCulture);
			}
		}

		/// <summary>
		/// The key literal is the only link to the resource entry. Renaming the property leaves the
		/// string and the lookup intact, while editing the string alone points the getter at a
		/// different or absent entry.
		/// </summary>
		public static string lblIncludeSubConnections {
			get {
				return ResourceManager.GetString("lblIncludeSubConnections", resourceCulture);
			}
		}

		public static string lblIncludeTreeViewMenus {
			get {
				return ResourceManager.GetString("lblIncludeTreeViewMenus", resourceCulture);
			}
		}

		/// <summary>
		/// GetString throws InvalidOperationException when the entry under the key holds a
		/// non-string object, such as an image, so every key used here has to name a string entry.
		/// </summary>
		public static string lblIncludeUserNameInImportedSessionName {
			get {
				return ResourceManager.GetString("lblIncludeUserNameInImportedSessionName", resourceCulture);
			}
		}

		public static string lblIncludeWarranties {
			get {
				return ResourceManager.GetString("lblIncludeWarranties", resourceCulture);
			}
		}

		public static string lblIncludeWellKnownPorts {
			get {
				return ResourceManager.GetString("lblIncludeWellKnownPorts", resourceCulture);
			}
		}

		/// <summary>
		/// The getter writes nothing, so reading it changes no state of the class. Any other
		/// culture comes only from resourceCulture or the thread's UI culture at the moment of the
		/// read.
		/// </summary>
		public static string lblIncomingCipher {
			get {
				return ResourceManager.GetString("lblIncomingCipher", resourceCulture);
			}
		}

		public static string lblIncomingCompression {
			get {
				return ResourceManager.GetString("lblIncomingCompression", resourceCulture);
			}
		}

		public static string lblIncomingMacAlgorithm {
			get {
				return ResourceManager.GetString("lblIncomingMacAlgorithm", resourceCulture);
			}
		}

		public static string lblIndividual {
			get {
				return ResourceManager.GetString("lblIndividual", resourceCulture);
			}
		}

		public static string lblInformation {
			get {
				return ResourceManager.GetString("lblInformation", resourceCulture);
			}
		}

		public static string lblInformationAbout {
			get {
				return ResourceManager.GetString("lblInformationAbout", resourceCulture);
			}
		}

		/// <summary>
		/// Each read performs a fresh resource lookup. A caller that reads the same label many
		/// times in a loop can keep the string in a local variable, at the cost of missing a
		/// culture switch made during the loop.
		/// </summary>
		public static string lblInformationIsKeptInMemory {
			get {
				return ResourceManager.GetString("lblInformationIsKeptInMemory", resourceCulture);
			}
		}

		public static string lblInherited {
			get {
				return ResourceManager.GetString("lblInherited", resourceCulture);
			}
		}

		public static string lblInheritedAccessInfo {
			get {
				return ResourceManager.GetString("lblInheritedAccessInfo", resourceCulture);
			}
		}

		public static string lblInheritedMode {
			get {
				return ResourceManager.GetString("lblInheritedMode", resourceCulture);
			}
		}

		public static string lblInitialKeypadMode {
			get {
				return ResourceManager.GetString("lblInitialKeypadMode", resourceCulture);
			}
		}

		public static string lblInitialWait {
			get {
				return ResourceManager.GetString("lblInitialWait", resourceCulture);
			}
		}

		/// <summary>
		/// The key is matched character for character against the resource entry, so this literal
		/// must stay exactly as written unless the entry is renamed along with it.
		/// </summary>
		public static string lblInlucdeAdministrationLogs {
			get {
				return ResourceManager.GetString("lblInlucdeAdministrationLogs", resourceCulture);
			}
		}

		public static string lblInput {
			get {
				return ResourceManager.GetString("lblInput", resourceCulture);
			}
		}

		public static string lblInputType {
			get {
				return ResourceManager.GetString("lblInputType", resourceCulture);
			}
		}

		public static string lblInsert {
			get {
				return ResourceManager.GetString("lblInsert", resourceCulture);
			}
		}

		public static string lblInsertAtRoot {
			get {
				return ResourceManager.GetString("lblInsertAtRoot", resourceCulture);
			}
		}

		public static string lblInsertInCurrentGroup {
			get {
				return ResourceManager.GetString("lblInsertInCurrentGroup", resourceCulture);
			}
		}

		public static string lblInsertLogComment {
			get {
				return ResourceManager.GetString("lblInsertLogComment", resourceCulture);
			}
		}

		public static string lblInstall {
			get {
				return ResourceManager.GetString("lblInstall", resourceCulture);
			}
		}

		public static string lblInstallationPath {
			get {
				return ResourceManager.GetString("lblInstallationPath", resourceCulture);
			}
		}

		public static string lblInstallDate {
			get {
				return ResourceManager.GetString("lblInstallDate", resourceCulture);
			}
		}

		public static string lblInstalledBy {
			get {
				return ResourceManager.GetString("lblInstalledBy", resourceCulture);
			}
		}

		public static string lblInstalledOn {
			get {
				return ResourceManager.GetString("lblInstalledOn", resourceCulture);
			}
		}

		public static string lblInstallFromZipFile {
			get {
				return ResourceManager.GetString("lblInstallFromZipFile", resourceCulture);
			}
		}

		public static string lblInstallLocation {
			get {
				return ResourceManager.GetString("lblInstallLocation", resourceCulture);
			}
		}

		public static string lblInstallSource {
			get {
				return ResourceManager.GetString("lblInstallSource", resourceCulture);
			}
		}

		public static string lblInstallState {
			get {
				return ResourceManager.GetString("lblInstallState", resourceCulture);
			}
		}

		/// <summary>
		/// Keys are matched whole, never by prefix, so lblInstance and lblInstanceCount are two
		/// unrelated entries and each needs its own value in the resource data.
		/// </summary>
		public static string lblInstance {
			get {
				return ResourceManager.GetString("lblInstance", resourceCulture);
			}
		}

		public static string lblInstanceCount {
			get {
				return ResourceManager.GetString("lblInstanceCount", resourceCulture);
			}
		}

		public static string lblInstitution {
			get {
				return ResourceManager.GetString("lblInstitution", resourceCulture);
			}
		}

		public static string lblInstructions {
			get {
				return ResourceManager.GetString("lblInstructions", resourceCulture);
			}
		}

		public static string lblIntegrated {
			get {
				return ResourceManager.GetString("lblIntegrated", resourceCulture);
			}
		}

		public static string lblIntegratedSecurity {
			get {
				return ResourceManager.GetString("lblIntegratedSecurity", resourceCulture);
			}
		}

		public static string lblIntegratedSecurityNotRecommended {
			get {
				return ResourceManager.GetString("lblIntegratedSecurityNotRecommended", resourceCulture);
			}
		}

		public static string lblIntegrationKey {
			get {
				return ResourceManager.GetString("lblIntegrationKey", resourceCulture);
			}
		}

		/// <summary>
		/// Several neighbouring getters share a key prefix, but each resolves on its own. A missing
		/// entry for one of them yields null for that getter only and does not affect the others.
		/// </summary>
		public static string lblIntelAMT {
			get {
				return ResourceManager.GetString("lblIntelAMT", resourceCulture);
			}
		}

		public static string lblIntelAMTCredentialCustom {
			get {
				return ResourceManager.GetString("lblIntelAMTCredentialCustom", resourceCulture);
			}
		}

		public static string lblIntelAMTCredentialRepository {
			get {
				return ResourceManager.GetString("lblIntelAMTCredentialRepository", resourceCulture);
			}
		}

		public static string lblIntelAMTIsSupported {
			get {
				return ResourceManager.GetString("lblIntelAMTIsSupported", resourceCulture);
			}
		}

		public static string lblIntelAMTKVMCredentialCustom {
			get {
				return ResourceManager.GetString("lblIntelAMTKVMCredentialCustom", resourceCulture);
			}
		}

		public static string lblIntelAMTKVMCredentialRepository {
			get {
				return ResourceManager.GetString("lblIntelAMTKVMCredentialRepository", resourceCulture);
			}
		}

		public static string lblIntelAMTKVMPromptForCredentials {
			get {
				return ResourceManager.GetString("lblIntelAMTKVMPromptForCredentials", resourceCulture);
			}
		}

		public static string lblIntelAMTKVMPromptForToolPassword {
			get {
				return ResourceManager.GetString("lblIntelAMTKVMPromptForToolPassword", resourceCulture);
			}
		}

		public static string lblIntelAMTKVMSameAsAMTManagement {
			get {
				return ResourceManager.GetString("lblIntelAMTKVMSameAsAMTManagement", resourceCulture);
			}
		}

		public static string lblIntelAMTPromptForCredentials {
			get {
				return ResourceManager.GetString("lblIntelAMTPromptForCredentials", resourceCulture);
			}
		}

		public static string lblIntelAMTPromptForToolPassword {
			get {
				return ResourceManager.GetString("lblIntelAMTPromptForToolPassword", resourceCulture);
			}
		}

		public static string lblInterface {
			get {
				return ResourceManager.GetString("lblInterface", resourceCulture);
			}
		}

		public static string lblInterleaveDataDepth {
			get {
				return ResourceManager.GetString("lblInterleaveDataDepth", resourceCulture);
			}
		}

		public static string lblInterleavePosition {
			get {
				return ResourceManager.GetString("lblInterleavePosition", resourceCulture);
			}
		}

		public static string lblInternalServerPort {
			get {
				return ResourceManager.GetString("lblInternalServerPort", resourceCulture);
			}
		}

		public static string lblInternationalServicePhone {
			get {
				return ResourceManager.GetString("lblInternationalServicePhone", resourceCulture);
			}
		}

		public static string lblInternetExplorerExtension {
			get {
				return ResourceManager.GetString("lblInternetExplorerExtension", resourceCulture);
			}
		}

		public static string lblInternetProtocol {
			get {
				return ResourceManager.GetString("lblInternetProtocol", resourceCulture);
			}
		}

		/// <summary>
		/// No formatting is applied here. The text comes back exactly as stored for the chosen
		/// culture, and any combining with other values happens at the caller.
		/// </summary>
		public static string lblInvalidConfiguration {
			get {
				return ResourceManager.GetString("lblInvalidConfiguration", resourceCulture);
			}
		}

		public static string lblInvalidFormat {
			get {
				return ResourceManager.GetString("lblInvalidFormat", resourceCulture);
			}
		}

		public static string lblInvalidKeySizeSpecified {
			get {
				return ResourceManager.GetString("lblInvalidKeySizeSpecified", resourceCulture);
			}
		}

		public static string lblInvalidPassword {
			get {
				return ResourceManager.GetString("lblInvalidPassword", resourceCulture);
			}
		}

		public static string lblInvalidScanConfiguration {
			get {
				return ResourceManager.GetString("lblInvalidScanConfiguration", resourceCulture);
			}
		}

		public static string lblInventoryLatestReport {
			get {
				return ResourceManager.GetString("lblInventoryLatestReport", resourceCulture);
			}
		}

		/// <summary>
		/// Singular and plural wordings come from separate keys. Nothing here picks between them by
		/// count, so the caller chooses the getter that fits.
		/// </summary>
		public static string lblInventoryLatestReports {
			get {
				return ResourceManager.GetString("lblInventoryLatestReports", resourceCulture);
			}
		}

		public static string lblInventoryReportHistory {
			get {
				return ResourceManager.GetString("lblInventoryReportHistory", resourceCulture);
			}
		}

		public static string lblInventoryReports {
			get {
				return ResourceManager.GetString("lblInventoryReports", resourceCulture);
			}
		}

		public static string lblInvertBluetoothMouseButtons {
			get {
				return ResourceManager.GetString("lblInvertBluetoothMouseButtons", resourceCulture);
			}
		}

		public static string lblInvertHungarianCharacters {
			get {
				return ResourceManager.GetString("lblInvertHungarianCharacters", resourceCulture);
			}
		}

		public static string lblInvertLeftRightBluetoothMouseButtons {
			get {
				return ResourceManager.GetString("lblInvertLeftRightBluetoothMouseButtons", resourceCulture);
			}
		}

		/// <summary>
		/// If no resources can be found for the neutral culture at all, GetString throws
		/// MissingManifestResourceException instead of returning null. A deployment that lacks the
		/// resources therefore fails on the first label read rather than silently.
		/// </summary>
		public static string lblInvitationEmail {
			get {
				return ResourceManager.GetString("lblInvitationEmail", resourceCulture);
			}
		}

		public static string lblInvitationEmails {
			get {
				return ResourceManager.GetString("lblInvitationEmails", resourceCulture);
			}
		}

		public static string lblInviteImmediately {
			get {
				return ResourceManager.GetString("lblInviteImmediately", resourceCulture);
			}
		}

		public static string lblInviteStatus {
			get {
				return ResourceManager.GetString("lblInviteStatus", resourceCulture);
			}
		}

		public static string lblInvoiceNumber {
			get {
				return ResourceManager.GetString("lblInvoiceNumber", resourceCulture);
			}
		}

		/// <summary>
		/// Unless IgnoreCase is switched on for this ResourceManager, keys compare
		/// case-sensitively. The mixed casing of lblIP, lblIPRange and lblIpRangeDeleteConfirmation
		/// has to match the resource data letter for letter.
		/// </summary>
		public static string lblIP {
			get {
				return ResourceManager.GetString("lblIP", resourceCulture);
			}
		}

		public static string lblIPAddress {
			get {
				return ResourceManager.GetString("lblIPAddress", resourceCulture);
			}
		}

		public static string lblIPEnabled {
			get {
				return ResourceManager.GetString("lblIPEnabled", resourceCulture);
			}
		}

		public static string lblIPRange {
			get {
				return ResourceManager.GetString("lblIPRange", resourceCulture);
			}
		}

		public static string lblIpRangeDeleteConfirmation {
			get {
				return ResourceManager.GetString("lblIpRangeDeleteConfirmation", resourceCulture);
			}
		}
		
		public static string lblIpRangeUpdateConfirmation {
			get {
				return ResourceManager.GetString("lblIpRangeUpdateConfirmation", resourceCulture);
			}
		}

		/// <summary>
		/// The underscore in this key is passed through verbatim. No mapping takes place between
		/// property names and entry names.
		/// </summary>
		public static string lblIPX_SPX {
			get {
				return ResourceManager.GetString("lblIPX_SPX", resourceCulture);
			}
		}

		public static string lblIsAdministrator {
			get {
				return ResourceManager.GetString("lblIsAdministrator", resourceCulture);
			}
		}

		public static string lblIsAllowedByFirewall {
			get {
				return ResourceManager.GetString("lblIsAllowedByFirewall", resourceCulture);
			}
		}

		public static string lblIsAutoRefresh {
			get {
				return ResourceManager.GetString("lblIsAutoRefresh", resourceCulture);
			}
		}

		public static string lblIsBold {
			get {
				return ResourceManager.GetString("lblIsBold", resourceCulture);
			}
		}

		public static string lblIsConnectionBroker {
			get {
				return ResourceManager.GetString("lblIsConnectionBroker", resourceCulture);
			}
		}

		public static string lblIsDatabaseAdministrator {
			get {
				return ResourceManager.GetString("lblIsDatabaseAdministrator", resourceCulture);
			}
		}

		public static string lblIsDBOwner {
			get {
				return ResourceManager.GetString("lblIsDBOwner", resourceCulture);
			}
		}

		public static string lblIsElevatedPrivilege {
			get {
				return ResourceManager.GetString("lblIsElevatedPrivilege", resourceCulture);
			}
		}

		/// <summary>
		/// The property is static and has only a getter, so the text cannot be varied per caller. A
		/// different wording needs a different resource value or a different culture.
		/// </summary>
		public static string lblIsEnabled {
			get {
				return ResourceManager.GetString("lblIsEnabled", resourceCulture);
			}
		}

		public static string lblIsHidden {
			get {
				return ResourceManager.GetString("lblIsHidden", resourceCulture);
			}
		}

		public static string lblIsHyperVServer {
			get {
				return ResourceManager.GetString("lblIsHyperVServer", resourceCulture);
			}
		}

		public static string lblIsInternetConnected {
			get {
				return ResourceManager.GetString("lblIsInternetConnected", resourceCulture);
			}
		}

		public static string lblIsJumpHost {
			get {
				return ResourceManager.GetString("lblIsJumpHost", resourceCulture);
			}
		}

		public static string lblIsLockedDownByDefault {
			get {
				return ResourceManager.GetString("lblIsLockedDownByDefault", resourceCulture);
			}
		}

		public static string lblIsMember {
			get {
				return ResourceManager.GetString("lblIsMember", resourceCulture);
			}
		}

		public static string lblIsOffline {
			get {
				return ResourceManager.GetString("lblIsOffline", resourceCulture);
			}
		}

		public static string lblIsOnline {
			get {
				return ResourceManager.GetString("lblIsOnline", resourceCulture);
			}
		}

		public static string lblIsOnlinePingPortScan {
			get {
				return ResourceManager.GetString("lblIsOnlinePingPortScan", resourceCulture);
			}
		}

		public static string lblIsOwner {
			get {
				return ResourceManager.GetString("lblIsOwner", resourceCulture);
			}
		}

		public static string lblIsReadOnly {
			get {
				return ResourceManager.GetString("lblIsReadOnly", resourceCulture);
			}
		}

		/// <summary>
		/// The first read for a given culture can take longer, because ResourceManager loads that
		/// culture's resource set and keeps it. Later reads of any key in that culture reuse the
		/// loaded set.
		/// </summary>
		public static string lblIsRunningInTerminalServices {
			get {
				return ResourceManager.GetString("lblIsRunningInTerminalServices", resourceCulture);
			}
		}

	}
}
