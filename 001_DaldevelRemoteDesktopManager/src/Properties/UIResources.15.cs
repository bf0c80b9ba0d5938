namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string lblUseDefault {
            get {
                // GetString first looks in the resources for the culture held in this field, then
                // falls back through parent cultures to the neutral resources. If that field is
                // null, the thread's CurrentUICulture is used instead. If no culture has the key,
                // the result is null, not an exception, so callers that bind the text to a view
                // can receive null.
                return ResourceManager.GetString("lblUseDefault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseDefaultCredentials {
            get {
                return ResourceManager.GetString("lblUseDefaultCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseDefaultMasterkey {
            get {
                return ResourceManager.GetString("lblUseDefaultMasterkey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseDefaultPath {
            get {
                return ResourceManager.GetString("lblUseDefaultPath", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseDefaultPort {
            get {
                return ResourceManager.GetString("lblUseDefaultPort", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseDefaultRDMOCredentials {
            get {
                return ResourceManager.GetString("lblUseDefaultRDMOCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseDefaultSort {
            get {
                return ResourceManager.GetString("lblUseDefaultSort", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseDefaultWorkingDirectory {
            get {
                return ResourceManager.GetString("lblUseDefaultWorkingDirectory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseDevelopmentStorage {
            get {
                return ResourceManager.GetString("lblUseDevelopmentStorage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The key names a setting value of -1, so the stored text refers to that value. If the
        /// sentinel the setting uses ever changes, the translations under this key also need to
        /// change.
        /// </summary>
        public static string lblUsedIfSettingIsMinusOne {
            get {
                return ResourceManager.GetString("lblUsedIfSettingIsMinusOne", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This is the VPN counterpart of lblUsedIfSettingIsMinusOne. It is a separate key, so each
        /// translation has to be kept in line with the other.
        /// </summary>
        public static string lblUsedIfVPNSettingIsMinusOne {
            get {
                return ResourceManager.GetString("lblUsedIfVPNSettingIsMinusOne", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseDirectXRenderingInVNC {
            get {
                return ResourceManager.GetString("lblUseDirectXRenderingInVNC", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUsedServiceManagementApi {
            get {
                return ResourceManager.GetString("lblUsedServiceManagementApi", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseDynamicPort {
            get {
                return ResourceManager.GetString("lblUseDynamicPort", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The key is looked up exactly as written. Any change to the spelling here must also be
        /// made in every culture's resource file, or the lookup returns null.
        /// </summary>
        public static string lblUseEmbebbedPrivateKey {
            get {
                return ResourceManager.GetString("lblUseEmbebbedPrivateKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseEnhancedSessionMode {
            get {
                return ResourceManager.GetString("lblUseEnhancedSessionMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseExpect100Continue {
            get {
                return ResourceManager.GetString("lblUseExpect100Continue", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseFilterInStatusbar {
            get {
                return ResourceManager.GetString("lblUseFilterInStatusbar", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseFingerprintAuthentication {
            get {
                return ResourceManager.GetString("lblUseFingerprintAuthentication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseFreeSearch {
            get {
                return ResourceManager.GetString("lblUseFreeSearch", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseFtpOverSsh {
            get {
                return ResourceManager.GetString("lblUseFtpOverSsh", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseHostAsDeviceName {
            get {
                return ResourceManager.GetString("lblUseHostAsDeviceName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseInAddEntry {
            get {
                return ResourceManager.GetString("lblUseInAddEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This key and the two after it are separate entries. A culture that translates only one
        /// of them falls back to the neutral text for the others.
        /// </summary>
        public static string lblUseInherited {
            get {
                return ResourceManager.GetString("lblUseInherited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseInheritedParentCredentials {
            get {
                return ResourceManager.GetString("lblUseInheritedParentCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseInheritedVPN {
            get {
                return ResourceManager.GetString("lblUseInheritedVPN", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseInHostEntry {
            get {
                return ResourceManager.GetString("lblUseInHostEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseInQuickConnect {
            get {
                return ResourceManager.GetString("lblUseInQuickConnect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseInSessionTools {
            get {
                return ResourceManager.GetString("lblUseInSessionTools", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseInspectElementToRetrieve {
            get {
                return ResourceManager.GetString("lblUseInspectElementToRetrieve", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseInternalIpAddressInsteadOfDeploymentUrl {
            get {
                return ResourceManager.GetString("lblUseInternalIpAddressInsteadOfDeploymentUrl", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseLargeBuffers {
            get {
                return ResourceManager.GetString("lblUseLargeBuffers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseLDAPOverSSL {
            get {
                return ResourceManager.GetString("lblUseLDAPOverSSL", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseLegacyClick {
            get {
                return ResourceManager.GetString("lblUseLegacyClick", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This key and the other lblUseLegacy keys are independent entries. They share no text, so
        /// each must exist in every culture that should show it.
        /// </summary>
        public static string lblUseLegacyControlIDs {
            get {
                return ResourceManager.GetString("lblUseLegacyControlIDs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseLegacyFavorites {
            get {
                return ResourceManager.GetString("lblUseLegacyFavorites", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseLegacyOpenedVPNDetection {
            get {
                return ResourceManager.GetString("lblUseLegacyOpenedVPNDetection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseLegacyPowerCli {
            get {
                return ResourceManager.GetString("lblUseLegacyPowerCli", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseLegacySccm2012Command {
            get {
                return ResourceManager.GetString("lblUseLegacySccm2012Command", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseLegacyTerminal {
            get {
                return ResourceManager.GetString("lblUseLegacyTerminal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseLocal {
            get {
                return ResourceManager.GetString("lblUseLocal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseMasterKey {
            get {
                return ResourceManager.GetString("lblUseMasterKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseMD5Encryption {
            get {
                return ResourceManager.GetString("lblUseMD5Encryption", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseMirrorDriver {
            get {
                return ResourceManager.GetString("lblUseMirrorDriver", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseModernStyle {
            get {
                return ResourceManager.GetString("lblUseModernStyle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseMRCViewer {
            get {
                return ResourceManager.GetString("lblUseMRCViewer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseMyAccountSettings {
            get {
                return ResourceManager.GetString("lblUseMyAccountSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseMyAccountSettingsForHost {
            get {
                return ResourceManager.GetString("lblUseMyAccountSettingsForHost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseMyOwnMasterkey {
            get {
                return ResourceManager.GetString("lblUseMyOwnMasterkey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseMyPersonalCredentials {
            get {
                return ResourceManager.GetString("lblUseMyPersonalCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseOldCommandLineLayout {
            get {
                return ResourceManager.GetString("lblUseOldCommandLineLayout", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseOldEditContextMenu {
            get {
                return ResourceManager.GetString("lblUseOldEditContextMenu", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseOneTimePassword {
            get {
                return ResourceManager.GetString("lblUseOneTimePassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseOpenGL {
            get {
                return ResourceManager.GetString("lblUseOpenGL", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUsePageant {
            get {
                return ResourceManager.GetString("lblUsePageant", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUsePasscode {
            get {
                return ResourceManager.GetString("lblUsePasscode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUsePasswordWhenOpening {
            get {
                return ResourceManager.GetString("lblUsePasswordWhenOpening", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUsePrivateVault {
            get {
                return ResourceManager.GetString("lblUsePrivateVault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUsePrivateVaultSearch {
            get {
                return ResourceManager.GetString("lblUsePrivateVaultSearch", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseProxy {
            get {
                return ResourceManager.GetString("lblUseProxy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This entry is distinct from lblUseProxy. Both keys are looked up separately and can hold
        /// different texts.
        /// </summary>
        public static string lblUseProxyB {
            get {
                return ResourceManager.GetString("lblUseProxyB", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseProxyGateway {
            get {
                return ResourceManager.GetString("lblUseProxyGateway", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUser {
            get {
                return ResourceManager.GetString("lblUser", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUserAccountName {
            get {
                return ResourceManager.GetString("lblUserAccountName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUserActivity {
            get {
                return ResourceManager.GetString("lblUserActivity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseRadiusPassword {
            get {
                return ResourceManager.GetString("lblUseRadiusPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUserCALType {
            get {
                return ResourceManager.GetString("lblUserCALType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUserDisplayName {
            get {
                return ResourceManager.GetString("lblUserDisplayName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseRDMORegistration {
            get {
                return ResourceManager.GetString("lblUseRDMORegistration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseRDPGatewayGenericCredential {
            get {
                return ResourceManager.GetString("lblUseRDPGatewayGenericCredential", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseRDPProtocol {
            get {
                return ResourceManager.GetString("lblUseRDPProtocol", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseRecursiveRoleGroup {
            get {
                return ResourceManager.GetString("lblUseRecursiveRoleGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseRedirectionServerName {
            get {
                return ResourceManager.GetString("lblUseRedirectionServerName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseRegistry {
            get {
                return ResourceManager.GetString("lblUseRegistry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseRegularExpression {
            get {
                return ResourceManager.GetString("lblUseRegularExpression", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseRemote {
            get {
                return ResourceManager.GetString("lblUseRemote", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUserID {
            get {
                return ResourceManager.GetString("lblUserID", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUserInterface {
            get {
                return ResourceManager.GetString("lblUserInterface", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This key and lblUserLicenseType below differ only by one letter. They are two distinct
        /// resource entries, and merging them would leave callers of the removed one receiving
        /// null.
        /// </summary>
        public static string lblUserLicenceType {
            get {
                return ResourceManager.GetString("lblUserLicenceType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This entry is separate from lblUserLicenceType above. Each property reads only its own
        /// key.
        /// </summary>
        public static string lblUserLicenseType {
            get {
                return ResourceManager.GetString("lblUserLicenseType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUserLimit {
            get {
                return ResourceManager.GetString("lblUserLimit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUserLocked {
            get {
                return ResourceManager.GetString("lblUserLocked", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This key, lblUsernameFormat, lblUserNameID and lblUsernameKey differ in casing. Because
        /// lookup is case-sensitive, each needs an entry spelled exactly as its literal.
        /// </summary>
        public static string lblUserName {
            get {
                return ResourceManager.GetString("lblUserName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUserNameEditable {
            get {
                return ResourceManager.GetString("lblUserNameEditable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The lower-case "name" in this key is significant to the lookup. It must match the
        /// resource entry character for character.
        /// </summary>
        public static string lblUsernameFormat {
            get {
                return ResourceManager.GetString("lblUsernameFormat", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUserNameID {
            get {
                return ResourceManager.GetString("lblUserNameID", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// As with lblUsernameFormat, the casing of "name" here must stay as the resource file has
        /// it.
        /// </summary>
        public static string lblUsernameKey {
            get {
                return ResourceManager.GetString("lblUsernameKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The key keeps the mixed casing "TelNet". The resource entry has to match it exactly.
        /// </summary>
        public static string lblUserNameTelNet {
            get {
                return ResourceManager.GetString("lblUserNameTelNet", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUserPassword {
            get {
                return ResourceManager.GetString("lblUserPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUserPreview {
            get {
                return ResourceManager.GetString("lblUserPreview", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUserPromptString {
            get {
                return ResourceManager.GetString("lblUserPromptString", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This key and lblUserSessions, lblUserSettings, lblUsersLocked and lblUsersLockedOut
        /// share a prefix but are looked up as whole strings. A missing entry for one does not fall
        /// back to another.
        /// </summary>
        public static string lblUsers {
            get {
                return ResourceManager.GetString("lblUsers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The digit and capitals in this key are part of the lookup string.
        /// </summary>
        public static string lblUsers2FAStatus {
            get {
                return ResourceManager.GetString("lblUsers2FAStatus", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUserSessions {
            get {
                return ResourceManager.GetString("lblUserSessions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUserSettings {
            get {
                return ResourceManager.GetString("lblUserSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This entry is separate from lblUsersLockedOut below. Each property reads only its own
        /// key.
        /// </summary>
        public static string lblUsersLocked {
            get {
                return ResourceManager.GetString("lblUsersLocked", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUsersLockedOut {
            get {
                return ResourceManager.GetString("lblUsersLockedOut", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The _ToolTip suffix is part of the key. It is not a separate lookup layered on
        /// lblUserSpecificSettings.
        /// </summary>
        public static string lblUserSpecificSettings_ToolTip {
            get {
                return ResourceManager.GetString("lblUserSpecificSettings_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUserType {
            get {
                return ResourceManager.GetString("lblUserType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseSameAsAMTManagement {
            get {
                return ResourceManager.GetString("lblUseSameAsAMTManagement", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The long key is passed unchanged to GetString. Shortening the property name alone would
        /// leave this lookup intact, but shortening the literal would break it.
        /// </summary>
        public static string lblUseSameRDGatewayCredentialsAsRemoteComputer {
            get {
                return ResourceManager.GetString("lblUseSameRDGatewayCredentialsAsRemoteComputer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUsesClipboard {
            get {
                return ResourceManager.GetString("lblUsesClipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseSecretServerLegacyInterface {
            get {
                return ResourceManager.GetString("lblUseSecretServerLegacyInterface", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The stored text names the separator, so it should stay consistent with whatever
        /// separator the code that parses these entries actually splits on.
        /// </summary>
        public static string lblUseSemicolonsToSeparateEntries {
            get {
                return ResourceManager.GetString("lblUseSemicolonsToSeparateEntries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblUseSerial {
            get {
                return ResourceManager.GetString("lblUseSerial", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This is the last accessor in this part of the class. Every accessor uses the same
        /// culture field, so changing that field changes the language of every label at once.
        /// </summary>
        public static string lblUseServerCache {
            get {
                return ResourceManager.GetString("lblUseServerCache", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
