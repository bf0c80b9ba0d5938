namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {

		/// <summary>
		/// Each property fetches its text on every read and caches nothing here, so a change of
		/// culture shows up on the next access. The second argument,
		/// ceca07e7ac59101e2796a1d8092a7cd7d, picks the culture. When it is null, ResourceManager
		/// uses the current thread's UI culture and falls back to the neutral resources if that
		/// culture lacks the key.
		/// </summary>
		public static string lblIncludeSecurityGroups {
			get {
				// The key string must match the resource entry exactly. ResourceManager compares
				// keys case-sensitively unless IgnoreCase is set, and GetString returns null
				// rather than throwing for an unknown key. Renaming the property does not rename
				// the key.
				return ResourceManager.GetString("lblIncludeSecurityGroups", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIncludeSoftwares {
			get {
				return ResourceManager.GetString("lblIncludeSoftwares", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIncludeStatusMessage {
			get {
				return ResourceManager.GetString("lblIncludeStatusMessage", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIncludeSubConnections {
			get {
				return ResourceManager.GetString("lblIncludeSubConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIncludeTreeViewMenus {
			get {
				return ResourceManager.GetString("lblIncludeTreeViewMenus", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIncludeUserNameInImportedSessionName {
			get {
				return ResourceManager.GetString("lblIncludeUserNameInImportedSessionName", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIncludeWarranties {
			get {
				return ResourceManager.GetString("lblIncludeWarranties", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIncludeWellKnownPorts {
			get {
				return ResourceManager.GetString("lblIncludeWellKnownPorts", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		/// <summary>
		/// The three Incoming* labels are looked up independently, so a translation can be missing
		/// for one and present for the others.
		/// </summary>
		public static string lblIncomingCipher {
			get {
				return ResourceManager.GetString("lblIncomingCipher", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIncomingCompression {
			get {
				return ResourceManager.GetString("lblIncomingCompression", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIncomingMacAlgorithm {
			get {
				return ResourceManager.GetString("lblIncomingMacAlgorithm", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIndividual {
			get {
				return ResourceManager.GetString("lblIndividual", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInformation {
			get {
				return ResourceManager.GetString("lblInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInformationAbout {
			get {
				return ResourceManager.GetString("lblInformationAbout", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInformationIsKeptInMemory {
			get {
				return ResourceManager.GetString("lblInformationIsKeptInMemory", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInherited {
			get {
				return ResourceManager.GetString("lblInherited", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInheritedAccessInfo {
			get {
				return ResourceManager.GetString("lblInheritedAccessInfo", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInheritedMode {
			get {
				return ResourceManager.GetString("lblInheritedMode", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInitialKeypadMode {
			get {
				return ResourceManager.GetString("lblInitialKeypadMode", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInitialWait {
			get {
				return ResourceManager.GetString("lblInitialWait", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		/// <summary>
		/// The key repeats the property name letter for letter. Correcting the spelling in only one
		/// of the two would make the lookup return null.
		/// </summary>
		public static string lblInlucdeAdministrationLogs {
			get {
				return ResourceManager.GetString("lblInlucdeAdministrationLogs", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInput {
			get {
				return ResourceManager.GetString("lblInput", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInputType {
			get {
				return ResourceManager.GetString("lblInputType", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInsert {
			get {
				return ResourceManager.GetString("lblInsert", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInsertAtRoot {
			get {
				return ResourceManager.GetString("lblInsertAtRoot", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInsertInCurrentGroup {
			get {
				return ResourceManager.GetString("lblInsertInCurrentGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInsertLogComment {
			get {
				return ResourceManager.GetString("lblInsertLogComment", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInstall {
			get {
				return ResourceManager.GetString("lblInstall", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInstallationPath {
			get {
				return ResourceManager.GetString("lblInstallationPath", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInstallDate {
			get {
				return ResourceManager.GetString("lblInstallDate", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInstalledBy {
			get {
				return ResourceManager.GetString("lblInstalledBy", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInstalledOn {
			get {
				return ResourceManager.GetString("lblInstalledOn", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInstallFromZipFile {
			get {
				return ResourceManager.GetString("lblInstallFromZipFile", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInstallLocation {
			get {
				return ResourceManager.GetString("lblInstallLocation", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInstallSource {
			get {
				return ResourceManager.GetString("lblInstallSource", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInstallState {
			get {
				return ResourceManager.GetString("lblInstallState", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInstance {
			get {
				return ResourceManager.GetString("lblInstance", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInstanceCount {
			get {
				return ResourceManager.GetString("lblInstanceCount", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInstitution {
			get {
				return ResourceManager.GetString("lblInstitution", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInstructions {
			get {
				return ResourceManager.GetString("lblInstructions", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIntegrated {
			get {
				return ResourceManager.GetString("lblIntegrated", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIntegratedSecurity {
			get {
				return ResourceManager.GetString("lblIntegratedSecurity", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIntegratedSecurityNotRecommended {
			get {
				return ResourceManager.GetString("lblIntegratedSecurityNotRecommended", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIntegrationKey {
			get {
				return ResourceManager.GetString("lblIntegrationKey", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		/// <summary>
		/// The Intel AMT labels come in pairs: one for the management credential and one for the
		/// KVM credential. Each choice (custom, repository, prompt) has its own key per pair.
		/// </summary>
		public static string lblIntelAMT {
			get {
				return ResourceManager.GetString("lblIntelAMT", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIntelAMTCredentialCustom {
			get {
				return ResourceManager.GetString("lblIntelAMTCredentialCustom", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIntelAMTCredentialRepository {
			get {
				return ResourceManager.GetString("lblIntelAMTCredentialRepository", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIntelAMTIsSupported {
			get {
				return ResourceManager.GetString("lblIntelAMTIsSupported", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIntelAMTKVMCredentialCustom {
			get {
				return ResourceManager.GetString("lblIntelAMTKVMCredentialCustom", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIntelAMTKVMCredentialRepository {
			get {
				return ResourceManager.GetString("lblIntelAMTKVMCredentialRepository", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIntelAMTKVMPromptForCredentials {
			get {
				return ResourceManager.GetString("lblIntelAMTKVMPromptForCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIntelAMTKVMPromptForToolPassword {
			get {
				return ResourceManager.GetString("lblIntelAMTKVMPromptForToolPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		/// <summary>
		/// This label describes the KVM credential reusing the management credential. It has no
		/// counterpart in the management group.
		/// </summary>
		public static string lblIntelAMTKVMSameAsAMTManagement {
			get {
				return ResourceManager.GetString("lblIntelAMTKVMSameAsAMTManagement", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIntelAMTPromptForCredentials {
			get {
				return ResourceManager.GetString("lblIntelAMTPromptForCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIntelAMTPromptForToolPassword {
			get {
				return ResourceManager.GetString("lblIntelAMTPromptForToolPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInterface {
			get {
				return ResourceManager.GetString("lblInterface", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInterleaveDataDepth {
			get {
				return ResourceManager.GetString("lblInterleaveDataDepth", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInterleavePosition {
			get {
				return ResourceManager.GetString("lblInterleavePosition", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInternalServerPort {
			get {
				return ResourceManager.GetString("lblInternalServerPort", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInternationalServicePhone {
			get {
				return ResourceManager.GetString("lblInternationalServicePhone", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInternetExplorerExtension {
			get {
				return ResourceManager.GetString("lblInternetExplorerExtension", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInternetProtocol {
			get {
				return ResourceManager.GetString("lblInternetProtocol", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInvalidConfiguration {
			get {
				return ResourceManager.GetString("lblInvalidConfiguration", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInvalidFormat {
			get {
				return ResourceManager.GetString("lblInvalidFormat", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInvalidKeySizeSpecified {
			get {
				return ResourceManager.GetString("lblInvalidKeySizeSpecified", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInvalidPassword {
			get {
				return ResourceManager.GetString("lblInvalidPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInvalidScanConfiguration {
			get {
				return ResourceManager.GetString("lblInvalidScanConfiguration", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInventoryLatestReport {
			get {
				return ResourceManager.GetString("lblInventoryLatestReport", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInventoryLatestReports {
			get {
				return ResourceManager.GetString("lblInventoryLatestReports", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInventoryReportHistory {
			get {
				return ResourceManager.GetString("lblInventoryReportHistory", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInventoryReports {
			get {
				return ResourceManager.GetString("lblInventoryReports", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInvertBluetoothMouseButtons {
			get {
				return ResourceManager.GetString("lblInvertBluetoothMouseButtons", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInvertHungarianCharacters {
			get {
				return ResourceManager.GetString("lblInvertHungarianCharacters", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInvertLeftRightBluetoothMouseButtons {
			get {
				return ResourceManager.GetString("lblInvertLeftRightBluetoothMouseButtons", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInvitationEmail {
			get {
				return ResourceManager.GetString("lblInvitationEmail", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInvitationEmails {
			get {
				return ResourceManager.GetString("lblInvitationEmails", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInviteImmediately {
			get {
				return ResourceManager.GetString("lblInviteImmediately", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInviteStatus {
			get {
				return ResourceManager.GetString("lblInviteStatus", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblInvoiceNumber {
			get {
				return ResourceManager.GetString("lblInvoiceNumber", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		/// <summary>
		/// Keys in this group mix IP and Ip casing, as in lblIPRange and
		/// lblIpRangeDeleteConfirmation. Each accessor passes its own casing, so normalising the
		/// names requires matching changes in the resource files.
		/// </summary>
		public static string lblIP {
			get {
				return ResourceManager.GetString("lblIP", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIPAddress {
			get {
				return ResourceManager.GetString("lblIPAddress", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIPEnabled {
			get {
				return ResourceManager.GetString("lblIPEnabled", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIPRange {
			get {
				return ResourceManager.GetString("lblIPRange", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIpRangeDeleteConfirmation {
			get {
				return ResourceManager.GetString("lblIpRangeDeleteConfirmation", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string lblIpRangeUpdateConfirmation {
			get {
				return ResourceManager.GetString("lblIpRangeUpdateConfirmation", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		/// <summary>
		/// The underscore is part of both the property name and the key, so both must keep it.
		/// </summary>
		public static string lblIPX_SPX {
			get {
				return ResourceManager.GetString("lblIPX_SPX", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIsAdministrator {
			get {
				return ResourceManager.GetString("lblIsAdministrator", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIsAllowedByFirewall {
			get {
				return ResourceManager.GetString("lblIsAllowedByFirewall", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIsAutoRefresh {
			get {
				return ResourceManager.GetString("lblIsAutoRefresh", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIsBold {
			get {
				return ResourceManager.GetString("lblIsBold", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIsConnectionBroker {
			get {
				return ResourceManager.GetString("lblIsConnectionBroker", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIsDatabaseAdministrator {
			get {
				return ResourceManager.GetString("lblIsDatabaseAdministrator", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIsDBOwner {
			get {
				return ResourceManager.GetString("lblIsDBOwner", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIsElevatedPrivilege {
			get {
				return ResourceManager.GetString("lblIsElevatedPrivilege", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIsEnabled {
			get {
				return ResourceManager.GetString("lblIsEnabled", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIsHidden {
			get {
				return ResourceManager.GetString("lblIsHidden", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIsHyperVServer {
			get {
				return ResourceManager.GetString("lblIsHyperVServer", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIsInternetConnected {
			get {
				return ResourceManager.GetString("lblIsInternetConnected", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIsJumpHost {
			get {
				return ResourceManager.GetString("lblIsJumpHost", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIsLockedDownByDefault {
			get {
				return ResourceManager.GetString("lblIsLockedDownByDefault", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIsMember {
			get {
				return ResourceManager.GetString("lblIsMember", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIsOffline {
			get {
				return ResourceManager.GetString("lblIsOffline", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIsOnline {
			get {
				return ResourceManager.GetString("lblIsOnline", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		/// <summary>
		/// This key is separate from lblIsOnline and lblIsOffline, so its text can differ from
		/// theirs.
		/// </summary>
		public static string lblIsOnlinePingPortScan {
			get {
				return ResourceManager.GetString("lblIsOnlinePingPortScan", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIsOwner {
			get {
				return ResourceManager.GetString("lblIsOwner", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIsReadOnly {
			get {
				return ResourceManager.GetString("lblIsReadOnly", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

		public static string lblIsRunningInTerminalServices {
			get {
				return ResourceManager.GetString("lblIsRunningInTerminalServices", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}

	}
}
