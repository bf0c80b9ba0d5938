/*
 * Turns menu caption keys into localized text. Each read-only static property passes a fixed key
 * to ResourceManager.GetString, together with the class-level resourceCulture value, and returns
 * whatever string comes back. Nothing is cached here, so every property read repeats the lookup. A
 * change to resourceCulture takes effect on the next read with no reset step. The properties share
 * only ResourceManager and resourceCulture, and they can be called in any order.
 */
using System.Resources;

namespace Daldevel.RemoteDesktopManager.Properties {
	public partial class UIResources {
		
		/// <summary>
		/// There is no setter. What this returns changes only when the stored resource entry
		/// changes or when the culture value read at call time changes.
		/// </summary>
		public static string mnuLayoutStatusBar {
			get {
				// resourceCulture is passed as the culture argument. When that
				// culture is null, GetString uses the current UI culture. A missing key falls back
				// through parent cultures to the neutral resources, and returns null if no
				// resource set has it, so callers that format or measure the caption should allow
				// for null.
				return ResourceManager.GetString("mnuLayoutStatusBar", resourceCulture);
			}
		}
		
		/// <summary>
		/// In every getter here the quoted key is the same text as the property name, but only the
		/// quoted string reaches the lookup. Renaming a property alone keeps its caption. Editing
		/// the string alone makes the getter ask for an entry that may not exist.
		/// </summary>
		public static string mnuLayoutTabbedGroupBar {
			get {
				return ResourceManager.GetString("mnuLayoutTabbedGroupBar", resourceCulture);
			}
		}
		
		public static string mnuLayoutTabbedGroupPane {
			get {
				return ResourceManager.GetString("mnuLayoutTabbedGroupPane", resourceCulture);
			}
		}
		
		public static string mnuLayoutTabbedPane {
			get {
				return ResourceManager.GetString("mnuLayoutTabbedPane", resourceCulture);
			}
		}
		
		/// <summary>
		/// Worked fallback: with resourceCulture set to fr-CA, the lookup checks the fr-CA set,
		/// then fr, then the neutral set. If only the neutral set holds this key, the neutral text
		/// comes back, so one menu can show translated and untranslated captions side by side.
		/// </summary>
		public static string mnuLayoutThumbnailsPane {
			get {
				return ResourceManager.GetString("mnuLayoutThumbnailsPane", resourceCulture);
			}
		}
		
		public static string mnuLayoutTopPane {
			get {
				return ResourceManager.GetString("mnuLayoutTopPane", resourceCulture);
			}
		}
		
		public static string mnuList {
			get {
				return ResourceManager.GetString("mnuList", resourceCulture);
			}
		}
		
		public static string mnuListSession {
			get {
				return ResourceManager.GetString("mnuListSession", resourceCulture);
			}
		}
		
		/// <summary>
		/// mnuLoadFromInventory and the mnuLoadInventory entry below are separate keys. Swapping
		/// them returns the other caption with no error.
		/// </summary>
		public static string mnuLoadFromInventory {
			get {
				return ResourceManager.GetString("mnuLoadFromInventory", resourceCulture);
			}
		}
		
		public static string mnuLoadInventory {
			get {
				return ResourceManager.GetString("mnuLoadInventory", resourceCulture);
			}
		}
		
		public static string mnuLocalSpecificSettingsList {
			get {
				return ResourceManager.GetString("mnuLocalSpecificSettingsList", resourceCulture);
			}
		}
		
		public static string mnuLocateInEntryList {
			get {
				return ResourceManager.GetString("mnuLocateInEntryList", resourceCulture);
			}
		}
		
		public static string mnuLocateRelatedEntry {
			get {
				return ResourceManager.GetString("mnuLocateRelatedEntry", resourceCulture);
			}
		}
		
		public static string mnuLockApplication {
			get {
				return ResourceManager.GetString("mnuLockApplication", resourceCulture);
			}
		}
		
		/// <summary>
		/// If the entry under this key holds an object that is not a string, GetString throws
		/// InvalidOperationException instead of returning it.
		/// </summary>
		public static string mnuLoginAttempt {
			get {
				return ResourceManager.GetString("mnuLoginAttempt", resourceCulture);
			}
		}
		
		public static string mnuLoginHistory {
			get {
				return ResourceManager.GetString("mnuLoginHistory", resourceCulture);
			}
		}
		
		/// <summary>
		/// The key is matched exactly unless the manager's IgnoreCase flag is set, so mnuLogOff and
		/// a differently cased spelling would be different entries.
		/// </summary>
		public static string mnuLogOff {
			get {
				return ResourceManager.GetString("mnuLogOff", resourceCulture);
			}
		}
		
		public static string mnuLogOffAll {
			get {
				return ResourceManager.GetString("mnuLogOffAll", resourceCulture);
			}
		}
		
		public static string mnuLogOffDataSource {
			get {
				return ResourceManager.GetString("mnuLogOffDataSource", resourceCulture);
			}
		}
		
		public static string mnuManageBroadcast {
			get {
				return ResourceManager.GetString("mnuManageBroadcast", resourceCulture);
			}
		}
		
		public static string mnuManagePassword {
			get {
				return ResourceManager.GetString("mnuManagePassword", resourceCulture);
			}
		}
		
		/// <summary>
		/// A caller that builds its menu once keeps the text it read then. Switching cultures later
		/// changes only captions that are read afterwards.
		/// </summary>
		public static string mnuMaximize {
			get {
				return ResourceManager.GetString("mnuMaximize", resourceCulture);
			}
		}
		
		public static string mnuMinimize {
			get {
				return ResourceManager.GetString("mnuMinimize", resourceCulture);
			}
		}
		
		public static string mnuMobileList {
			get {
				return ResourceManager.GetString("mnuMobileList", resourceCulture);
			}
		}
		
		public static string mnuModify {
			get {
				return ResourceManager.GetString("mnuModify", resourceCulture);
			}
		}
		
		public static string mnuMonday {
			get {
				return ResourceManager.GetString("mnuMonday", resourceCulture);
			}
		}
		
		public static string mnuMonth {
			get {
				return ResourceManager.GetString("mnuMonth", resourceCulture);
			}
		}
		
		public static string mnuMore {
			get {
				return ResourceManager.GetString("mnuMore", resourceCulture);
			}
		}
		
		public static string mnuMoreTools {
			get {
				return ResourceManager.GetString("mnuMoreTools", resourceCulture);
			}
		}
		
		public static string mnuMove {
			get {
				return ResourceManager.GetString("mnuMove", resourceCulture);
			}
		}
		
		public static string mnuMoveSelectionToNewFolder {
			get {
				return ResourceManager.GetString("mnuMoveSelectionToNewFolder", resourceCulture);
			}
		}
		
		public static string mnuMoveToAnotherGroup {
			get {
				return ResourceManager.GetString("mnuMoveToAnotherGroup", resourceCulture);
			}
		}
		
		public static string mnuMoveToTrash {
			get {
				return ResourceManager.GetString("mnuMoveToTrash", resourceCulture);
			}
		}
		
		public static string mnuMRUConnection {
			get {
				return ResourceManager.GetString("mnuMRUConnection", resourceCulture);
			}
		}
		
		public static string mnuMultiStringValue {
			get {
				return ResourceManager.GetString("mnuMultiStringValue", resourceCulture);
			}
		}
		
		public static string mnuMyAccount {
			get {
				return ResourceManager.GetString("mnuMyAccount", resourceCulture);
			}
		}
		
		public static string mnuMyAccountInfo {
			get {
				return ResourceManager.GetString("mnuMyAccountInfo", resourceCulture);
			}
		}
		
		public static string mnuMyDataSourceInfo {
			get {
				return ResourceManager.GetString("mnuMyDataSourceInfo", resourceCulture);
			}
		}
		
		public static string mnuMyInventory {
			get {
				return ResourceManager.GetString("mnuMyInventory", resourceCulture);
			}
		}
		
		public static string mnuMyInvoices {
			get {
				return ResourceManager.GetString("mnuMyInvoices", resourceCulture);
			}
		}
		
		public static string mnuMyQuotes {
			get {
				return ResourceManager.GetString("mnuMyQuotes", resourceCulture);
			}
		}
		
		public static string mnuMySerials {
			get {
				return ResourceManager.GetString("mnuMySerials", resourceCulture);
			}
		}
		
		public static string mnuNavigationOptions {
			get {
				return ResourceManager.GetString("mnuNavigationOptions", resourceCulture);
			}
		}
		
		public static string mnuNetStatConnection {
			get {
				return ResourceManager.GetString("mnuNetStatConnection", resourceCulture);
			}
		}
		
		/// <summary>
		/// When no resource set at all can be located for the culture chain down to the neutral
		/// one, GetString throws MissingManifestResourceException. A null return only means that
		/// the sets were found but none of them holds this key.
		/// </summary>
		public static string mnuNew {
			get {
				return ResourceManager.GetString("mnuNew", resourceCulture);
			}
		}
		
		public static string mnuNewBucket {
			get {
				return ResourceManager.GetString("mnuNewBucket", resourceCulture);
			}
		}
		
		public static string mnuNewContainer {
			get {
				return ResourceManager.GetString("mnuNewContainer", resourceCulture);
			}
		}
		
		public static string mnuNewFolder {
			get {
				return ResourceManager.GetString("mnuNewFolder", resourceCulture);
			}
		}
		
		public static string mnuNewMac {
			get {
				return ResourceManager.GetString("mnuNewMac", resourceCulture);
			}
		}
		
		public static string mnuNewTab {
			get {
				return ResourceManager.GetString("mnuNewTab", resourceCulture);
			}
		}
		
		public static string mnuNewWorkspace {
			get {
				return ResourceManager.GetString("mnuNewWorkspace", resourceCulture);
			}
		}
		
		public static string mnuNoneEntry {
			get {
				return ResourceManager.GetString("mnuNoneEntry", resourceCulture);
			}
		}
		
		public static string mnuNormal {
			get {
				return ResourceManager.GetString("mnuNormal", resourceCulture);
			}
		}
		
		public static string mnuOnlineDatabase {
			get {
				return ResourceManager.GetString("mnuOnlineDatabase", resourceCulture);
			}
		}
		
		public static string mnuOnlyFilterOnEnter {
			get {
				return ResourceManager.GetString("mnuOnlyFilterOnEnter", resourceCulture);
			}
		}
		
		public static string mnuOpen {
			get {
				return ResourceManager.GetString("mnuOpen", resourceCulture);
			}
		}
		
		public static string mnuOpenBackupFolder {
			get {
				return ResourceManager.GetString("mnuOpenBackupFolder", resourceCulture);
			}
		}
		
		public static string mnuOpenConnection {
			get {
				return ResourceManager.GetString("mnuOpenConnection", resourceCulture);
			}
		}
		
		/// <summary>
		/// The _GroupMultiSelect suffix is just part of the key text, because GetString gives
		/// underscores no meaning. This entry and plain mnuOpenConnection are independent, and
		/// their wording can differ per culture.
		/// </summary>
		public static string mnuOpenConnection_GroupMultiSelect {
			get {
				return ResourceManager.GetString("mnuOpenConnection_GroupMultiSelect", resourceCulture);
			}
		}
		
		public static string mnuOpenConnection_MultiSelect {
			get {
				return ResourceManager.GetString("mnuOpenConnection_MultiSelect", resourceCulture);
			}
		}
		
		public static string mnuOpenConnectionViaJump {
			get {
				return ResourceManager.GetString("mnuOpenConnectionViaJump", resourceCulture);
			}
		}
		
		/// <summary>
		/// This is also an independent entry. Nothing here derives it from
		/// mnuOpenConnectionViaJump, so a wording change to one must be made in each entry.
		/// </summary>
		public static string mnuOpenConnectionViaJump_MultiSelect {
			get {
				return ResourceManager.GetString("mnuOpenConnectionViaJump_MultiSelect", resourceCulture);
			}
		}
		
		/// <summary>
		/// mnuOpenConnectionViaJumpNoJump is a separate key of its own, not the ViaJump caption
		/// with something added to it.
		/// </summary>
		public static string mnuOpenConnectionViaJumpNoJump {
			get {
				return ResourceManager.GetString("mnuOpenConnectionViaJumpNoJump", resourceCulture);
			}
		}
		
		public static string mnuOpenConsoleConnection {
			get {
				return ResourceManager.GetString("mnuOpenConsoleConnection", resourceCulture);
			}
		}
		
		public static string mnuOpenConsoleNoCredentialLogon {
			get {
				return ResourceManager.GetString("mnuOpenConsoleNoCredentialLogon", resourceCulture);
			}
		}
		
		public static string mnuOpenCustomConnection {
			get {
				return ResourceManager.GetString("mnuOpenCustomConnection", resourceCulture);
			}
		}
		
		public static string mnuOpenedConnection {
			get {
				return ResourceManager.GetString("mnuOpenedConnection", resourceCulture);
			}
		}
		
		public static string mnuOpenedConnectionEntryStates {
			get {
				return ResourceManager.GetString("mnuOpenedConnectionEntryStates", resourceCulture);
			}
		}
		
		/// <summary>
		/// Each mnuOpenedConnection variant reads its own full entry. No code joins the base
		/// caption with a suffix, so a missing variant returns null even when mnuOpenedConnection
		/// exists.
		/// </summary>
		public static string mnuOpenedConnectionGlobal {
			get {
				return ResourceManager.GetString("mnuOpenedConnectionGlobal", resourceCulture);
			}
		}
		
		public static string mnuOpenedConnectionHidden {
			get {
				return ResourceManager.GetString("mnuOpenedConnectionHidden", resourceCulture);
			}
		}
		
		public static string mnuOpenedConnectionLocal {
			get {
				return ResourceManager.GetString("mnuOpenedConnectionLocal", resourceCulture);
			}
		}
		
		public static string mnuOpenedConnectionVpnGroups {
			get {
				return ResourceManager.GetString("mnuOpenedConnectionVpnGroups", resourceCulture);
			}
		}
		
		public static string mnuOpenEmbeddedConnection {
			get {
				return ResourceManager.GetString("mnuOpenEmbeddedConnection", resourceCulture);
			}
		}
		
		public static string mnuOpenExternalConnection {
			get {
				return ResourceManager.GetString("mnuOpenExternalConnection", resourceCulture);
			}
		}
		
		public static string mnuOpenFromCredentialEntry {
			get {
				return ResourceManager.GetString("mnuOpenFromCredentialEntry", resourceCulture);
			}
		}
		
		public static string mnuOpenFromTemplate {
			get {
				return ResourceManager.GetString("mnuOpenFromTemplate", resourceCulture);
			}
		}
		
		public static string mnuOpenFullScreenConnection {
			get {
				return ResourceManager.GetString("mnuOpenFullScreenConnection", resourceCulture);
			}
		}
		
		public static string mnuOpenInFinder {
			get {
				return ResourceManager.GetString("mnuOpenInFinder", resourceCulture);
			}
		}
		
		public static string mnuOpenInstallationFolder {
			get {
				return ResourceManager.GetString("mnuOpenInstallationFolder", resourceCulture);
			}
		}
		
		public static string mnuOpenNoConsoleConnection {
			get {
				return ResourceManager.GetString("mnuOpenNoConsoleConnection", resourceCulture);
			}
		}
		
		public static string mnuOpenNoConsoleNoCredentialLogon {
			get {
				return ResourceManager.GetString("mnuOpenNoConsoleNoCredentialLogon", resourceCulture);
			}
		}
		
		public static string mnuOpenNoCredentialLogon {
			get {
				return ResourceManager.GetString("mnuOpenNoCredentialLogon", resourceCulture);
			}
		}
		
		public static string mnuOpenNoVPN {
			get {
				return ResourceManager.GetString("mnuOpenNoVPN", resourceCulture);
			}
		}
		
		public static string mnuOpenParentHypervisorHost {
			get {
				return ResourceManager.GetString("mnuOpenParentHypervisorHost", resourceCulture);
			}
		}
		
		public static string mnuOpenPromptAlternateHost {
			get {
				return ResourceManager.GetString("mnuOpenPromptAlternateHost", resourceCulture);
			}
		}
		
		public static string mnuOpenRemoteDesktop {
			get {
				return ResourceManager.GetString("mnuOpenRemoteDesktop", resourceCulture);
			}
		}
		
		public static string mnuOpenSelection {
			get {
				return ResourceManager.GetString("mnuOpenSelection", resourceCulture);
			}
		}
		
		public static string mnuOpenSelectionEmbedded {
			get {
				return ResourceManager.GetString("mnuOpenSelectionEmbedded", resourceCulture);
			}
		}
		
		public static string mnuOpenSelectionInNewWindow {
			get {
				return ResourceManager.GetString("mnuOpenSelectionInNewWindow", resourceCulture);
			}
		}
		
		public static string mnuOpenShareFolders {
			get {
				return ResourceManager.GetString("mnuOpenShareFolders", resourceCulture);
			}
		}
		
		public static string mnuOptions {
			get {
				return ResourceManager.GetString("mnuOptions", resourceCulture);
			}
		}
		
		public static string mnuPackDataSource {
			get {
				return ResourceManager.GetString("mnuPackDataSource", resourceCulture);
			}
		}
		
		public static string mnuPageColor {
			get {
				return ResourceManager.GetString("mnuPageColor", resourceCulture);
			}
		}
		
		public static string mnuPageSetup {
			get {
				return ResourceManager.GetString("mnuPageSetup", resourceCulture);
			}
		}
		
		public static string mnuParagraph {
			get {
				return ResourceManager.GetString("mnuParagraph", resourceCulture);
			}
		}
		
		public static string mnuPassPortalAccount {
			get {
				return ResourceManager.GetString("mnuPassPortalAccount", resourceCulture);
			}
		}
		
		public static string mnuPasswordAnalyzer {
			get {
				return ResourceManager.GetString("mnuPasswordAnalyzer", resourceCulture);
			}
		}
		
		public static string mnuPasswordComplexity {
			get {
				return ResourceManager.GetString("mnuPasswordComplexity", resourceCulture);
			}
		}
		
		public static string mnuPasswordGenerator {
			get {
				return ResourceManager.GetString("mnuPasswordGenerator", resourceCulture);
			}
		}
		
		/// <summary>
		/// The properties run in case-insensitive alphabetical order of their keys, which places
		/// this one between mnuPasswordGenerator and mnuPasswordTemplates. The order has no effect
		/// on lookup; it only decides where a new key fits.
		/// </summary>
		public static string mnuPasswordstate {
			get {
				return ResourceManager.GetString("mnuPasswordstate", resourceCulture);
			}
		}
		
		public static string mnuPasswordTemplates {
			get {
				return ResourceManager.GetString("mnuPasswordTemplates", resourceCulture);
			}
		}
		
		public static string mnuPaste {
			get {
				return ResourceManager.GetString("mnuPaste", resourceCulture);
			}
		}
		
		public static string mnuPasteAndMatchStyle {
			get {
				return ResourceManager.GetString("mnuPasteAndMatchStyle", resourceCulture);
			}
		}
		
		public static string mnuPingConnection {
			get {
				return ResourceManager.GetString("mnuPingConnection", resourceCulture);
			}
		}
		
		public static string mnuPlayList {
			get {
				return ResourceManager.GetString("mnuPlayList", resourceCulture);
			}
		}
		
		/// <summary>
		/// This key shares a prefix with mnuPlayList, but GetString does no prefix matching. A
		/// missing mnuPlayListManager entry gives null, not the mnuPlayList text.
		/// </summary>
		public static string mnuPlayListManager {
			get {
				return ResourceManager.GetString("mnuPlayListManager", resourceCulture);
			}
		}
	}
}
