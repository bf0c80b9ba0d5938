using System.Resources;

namespace Daldevel.RemoteDesktopManager.Properties {
	public partial class UIResources {
		
		/// <summary>
		/// Each property here looks up its text on every read and does not cache it, so a change of
		/// culture shows up on the next read. The key string must match the entry name in the
		/// resource file exactly, since lookups are case-sensitive unless the ResourceManager's
		/// IgnoreCase is set. Renaming a property is fine, but renaming its key string breaks the
		/// lookup.
		/// </summary>
		public static string mnuLayoutStatusBar {
			get {
				// ceca07e7ac59101e2796a1d8092a7cd7d is passed as the culture argument. When that
				// culture is null, GetString uses the current UI culture. A missing key falls back
				// through parent cultures to the neutral resources, and returns null if no
				// resource set has it, so callers that format or measure the caption should allow
				// for null.
				return ResourceManager.GetString("mnuLayoutStatusBar", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuLayoutTabbedGroupBar {
			get {
				return ResourceManager.GetString("mnuLayoutTabbedGroupBar", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuLayoutTabbedGroupPane {
			get {
				return ResourceManager.GetString("mnuLayoutTabbedGroupPane", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuLayoutTabbedPane {
			get {
				return ResourceManager.GetString("mnuLayoutTabbedPane", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuLayoutThumbnailsPane {
			get {
				return ResourceManager.GetString("mnuLayoutThumbnailsPane", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuLayoutTopPane {
			get {
				return ResourceManager.GetString("mnuLayoutTopPane", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuList {
			get {
				return ResourceManager.GetString("mnuList", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuListSession {
			get {
				return ResourceManager.GetString("mnuListSession", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		/// <summary>
		/// This key and the next one differ only in word order. Each maps to its own resource
		/// entry, so the two are translated separately and must not be merged.
		/// </summary>
		public static string mnuLoadFromInventory {
			get {
				return ResourceManager.GetString("mnuLoadFromInventory", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuLoadInventory {
			get {
				return ResourceManager.GetString("mnuLoadInventory", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuLocalSpecificSettingsList {
			get {
				return ResourceManager.GetString("mnuLocalSpecificSettingsList", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuLocateInEntryList {
			get {
				return ResourceManager.GetString("mnuLocateInEntryList", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuLocateRelatedEntry {
			get {
				return ResourceManager.GetString("mnuLocateRelatedEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuLockApplication {
			get {
				return ResourceManager.GetString("mnuLockApplication", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		/// <summary>
		/// The entry is read from the same resource set as the other menu captions, so it follows
		/// the same culture fallback.
		/// </summary>
		public static string mnuLoginAttempt {
			get {
				return ResourceManager.GetString("mnuLoginAttempt", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuLoginHistory {
			get {
				return ResourceManager.GetString("mnuLoginHistory", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuLogOff {
			get {
				return ResourceManager.GetString("mnuLogOff", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		/// <summary>
		/// This key is separate from mnuLogOff, and each culture needs both entries. Otherwise one
		/// of them falls back to the neutral text while the other is translated.
		/// </summary>
		public static string mnuLogOffAll {
			get {
				return ResourceManager.GetString("mnuLogOffAll", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuLogOffDataSource {
			get {
				return ResourceManager.GetString("mnuLogOffDataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuManageBroadcast {
			get {
				return ResourceManager.GetString("mnuManageBroadcast", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuManagePassword {
			get {
				return ResourceManager.GetString("mnuManagePassword", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuMaximize {
			get {
				return ResourceManager.GetString("mnuMaximize", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuMinimize {
			get {
				return ResourceManager.GetString("mnuMinimize", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuMobileList {
			get {
				return ResourceManager.GetString("mnuMobileList", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuModify {
			get {
				return ResourceManager.GetString("mnuModify", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuMonday {
			get {
				return ResourceManager.GetString("mnuMonday", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuMonth {
			get {
				return ResourceManager.GetString("mnuMonth", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuMore {
			get {
				return ResourceManager.GetString("mnuMore", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuMoreTools {
			get {
				return ResourceManager.GetString("mnuMoreTools", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuMove {
			get {
				return ResourceManager.GetString("mnuMove", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuMoveSelectionToNewFolder {
			get {
				return ResourceManager.GetString("mnuMoveSelectionToNewFolder", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuMoveToAnotherGroup {
			get {
				return ResourceManager.GetString("mnuMoveToAnotherGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuMoveToTrash {
			get {
				return ResourceManager.GetString("mnuMoveToTrash", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		/// <summary>
		/// The key keeps the upper-case run in "MRU" exactly, so it must be written that way in
		/// every resource file.
		/// </summary>
		public static string mnuMRUConnection {
			get {
				return ResourceManager.GetString("mnuMRUConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuMultiStringValue {
			get {
				return ResourceManager.GetString("mnuMultiStringValue", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuMyAccount {
			get {
				return ResourceManager.GetString("mnuMyAccount", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuMyAccountInfo {
			get {
				return ResourceManager.GetString("mnuMyAccountInfo", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuMyDataSourceInfo {
			get {
				return ResourceManager.GetString("mnuMyDataSourceInfo", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuMyInventory {
			get {
				return ResourceManager.GetString("mnuMyInventory", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuMyInvoices {
			get {
				return ResourceManager.GetString("mnuMyInvoices", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuMyQuotes {
			get {
				return ResourceManager.GetString("mnuMyQuotes", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuMySerials {
			get {
				return ResourceManager.GetString("mnuMySerials", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuNavigationOptions {
			get {
				return ResourceManager.GetString("mnuNavigationOptions", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuNetStatConnection {
			get {
				return ResourceManager.GetString("mnuNetStatConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuNew {
			get {
				return ResourceManager.GetString("mnuNew", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuNewBucket {
			get {
				return ResourceManager.GetString("mnuNewBucket", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuNewContainer {
			get {
				return ResourceManager.GetString("mnuNewContainer", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuNewFolder {
			get {
				return ResourceManager.GetString("mnuNewFolder", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuNewMac {
			get {
				return ResourceManager.GetString("mnuNewMac", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuNewTab {
			get {
				return ResourceManager.GetString("mnuNewTab", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuNewWorkspace {
			get {
				return ResourceManager.GetString("mnuNewWorkspace", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuNoneEntry {
			get {
				return ResourceManager.GetString("mnuNoneEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuNormal {
			get {
				return ResourceManager.GetString("mnuNormal", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOnlineDatabase {
			get {
				return ResourceManager.GetString("mnuOnlineDatabase", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOnlyFilterOnEnter {
			get {
				return ResourceManager.GetString("mnuOnlyFilterOnEnter", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpen {
			get {
				return ResourceManager.GetString("mnuOpen", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenBackupFolder {
			get {
				return ResourceManager.GetString("mnuOpenBackupFolder", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenConnection {
			get {
				return ResourceManager.GetString("mnuOpenConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		/// <summary>
		/// The underscore suffix is part of the key. This is the caption used for a group
		/// multi-selection, and it is separate from mnuOpenConnection.
		/// </summary>
		public static string mnuOpenConnection_GroupMultiSelect {
			get {
				return ResourceManager.GetString("mnuOpenConnection_GroupMultiSelect", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		/// <summary>
		/// The key matches the resource name including "_MultiSelect", so the plain and
		/// multi-select captions can be translated independently.
		/// </summary>
		public static string mnuOpenConnection_MultiSelect {
			get {
				return ResourceManager.GetString("mnuOpenConnection_MultiSelect", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenConnectionViaJump {
			get {
				return ResourceManager.GetString("mnuOpenConnectionViaJump", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		/// <summary>
		/// The multi-select counterpart of mnuOpenConnectionViaJump. Each of the two keys must
		/// exist in every translated resource set to avoid mixed-language menus.
		/// </summary>
		public static string mnuOpenConnectionViaJump_MultiSelect {
			get {
				return ResourceManager.GetString("mnuOpenConnectionViaJump_MultiSelect", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		/// <summary>
		/// This key is a separate entry from the two ViaJump keys above, although its name starts
		/// with the same text.
		/// </summary>
		public static string mnuOpenConnectionViaJumpNoJump {
			get {
				return ResourceManager.GetString("mnuOpenConnectionViaJumpNoJump", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenConsoleConnection {
			get {
				return ResourceManager.GetString("mnuOpenConsoleConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		/// <summary>
		/// This key combines the Console and NoCredentialLogon variants as one entry. It is not
		/// built from the two shorter keys.
		/// </summary>
		public static string mnuOpenConsoleNoCredentialLogon {
			get {
				return ResourceManager.GetString("mnuOpenConsoleNoCredentialLogon", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenCustomConnection {
			get {
				return ResourceManager.GetString("mnuOpenCustomConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenedConnection {
			get {
				return ResourceManager.GetString("mnuOpenedConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenedConnectionEntryStates {
			get {
				return ResourceManager.GetString("mnuOpenedConnectionEntryStates", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenedConnectionGlobal {
			get {
				return ResourceManager.GetString("mnuOpenedConnectionGlobal", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenedConnectionHidden {
			get {
				return ResourceManager.GetString("mnuOpenedConnectionHidden", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenedConnectionLocal {
			get {
				return ResourceManager.GetString("mnuOpenedConnectionLocal", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenedConnectionVpnGroups {
			get {
				return ResourceManager.GetString("mnuOpenedConnectionVpnGroups", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenEmbeddedConnection {
			get {
				return ResourceManager.GetString("mnuOpenEmbeddedConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenExternalConnection {
			get {
				return ResourceManager.GetString("mnuOpenExternalConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenFromCredentialEntry {
			get {
				return ResourceManager.GetString("mnuOpenFromCredentialEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenFromTemplate {
			get {
				return ResourceManager.GetString("mnuOpenFromTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenFullScreenConnection {
			get {
				return ResourceManager.GetString("mnuOpenFullScreenConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenInFinder {
			get {
				return ResourceManager.GetString("mnuOpenInFinder", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenInstallationFolder {
			get {
				return ResourceManager.GetString("mnuOpenInstallationFolder", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenNoConsoleConnection {
			get {
				return ResourceManager.GetString("mnuOpenNoConsoleConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		/// <summary>
		/// This key combines the NoConsole and NoCredentialLogon variants as one entry, distinct
		/// from mnuOpenNoCredentialLogon and mnuOpenConsoleNoCredentialLogon.
		/// </summary>
		public static string mnuOpenNoConsoleNoCredentialLogon {
			get {
				return ResourceManager.GetString("mnuOpenNoConsoleNoCredentialLogon", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenNoCredentialLogon {
			get {
				return ResourceManager.GetString("mnuOpenNoCredentialLogon", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenNoVPN {
			get {
				return ResourceManager.GetString("mnuOpenNoVPN", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenParentHypervisorHost {
			get {
				return ResourceManager.GetString("mnuOpenParentHypervisorHost", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenPromptAlternateHost {
			get {
				return ResourceManager.GetString("mnuOpenPromptAlternateHost", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenRemoteDesktop {
			get {
				return ResourceManager.GetString("mnuOpenRemoteDesktop", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenSelection {
			get {
				return ResourceManager.GetString("mnuOpenSelection", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenSelectionEmbedded {
			get {
				return ResourceManager.GetString("mnuOpenSelectionEmbedded", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenSelectionInNewWindow {
			get {
				return ResourceManager.GetString("mnuOpenSelectionInNewWindow", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOpenShareFolders {
			get {
				return ResourceManager.GetString("mnuOpenShareFolders", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuOptions {
			get {
				return ResourceManager.GetString("mnuOptions", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuPackDataSource {
			get {
				return ResourceManager.GetString("mnuPackDataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuPageColor {
			get {
				return ResourceManager.GetString("mnuPageColor", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuPageSetup {
			get {
				return ResourceManager.GetString("mnuPageSetup", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuParagraph {
			get {
				return ResourceManager.GetString("mnuParagraph", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuPassPortalAccount {
			get {
				return ResourceManager.GetString("mnuPassPortalAccount", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuPasswordAnalyzer {
			get {
				return ResourceManager.GetString("mnuPasswordAnalyzer", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuPasswordComplexity {
			get {
				return ResourceManager.GetString("mnuPasswordComplexity", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuPasswordGenerator {
			get {
				return ResourceManager.GetString("mnuPasswordGenerator", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		/// <summary>
		/// The lower-case "s" in "Passwordstate" is part of the key. A resource entry spelled
		/// "PasswordState" would not be found by a case-sensitive lookup, and the property would
		/// return null.
		/// </summary>
		public static string mnuPasswordstate {
			get {
				return ResourceManager.GetString("mnuPasswordstate", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuPasswordTemplates {
			get {
				return ResourceManager.GetString("mnuPasswordTemplates", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuPaste {
			get {
				return ResourceManager.GetString("mnuPaste", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuPasteAndMatchStyle {
			get {
				return ResourceManager.GetString("mnuPasteAndMatchStyle", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuPingConnection {
			get {
				return ResourceManager.GetString("mnuPingConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		public static string mnuPlayList {
			get {
				return ResourceManager.GetString("mnuPlayList", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
		
		/// <summary>
		/// The last caption in this part of the class. Any entries added here need a matching key
		/// in the neutral resource file, so that every culture has a fallback.
		/// </summary>
		public static string mnuPlayListManager {
			get {
				return ResourceManager.GetString("mnuPlayListManager", ceca07e7ac59101e2796a1d8092a7cd7d);
			}
		}
	}
}
