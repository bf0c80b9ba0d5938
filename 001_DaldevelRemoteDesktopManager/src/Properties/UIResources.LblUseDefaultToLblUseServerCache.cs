/*
 * Exposes interface text as read-only static string properties, each of which fetches one named
 * entry through the class's ResourceManager with the class's resourceCulture. Nothing is cached in
 * these getters: every read performs a fresh lookup, so the culture in effect at that moment
 * decides which translation comes back. Callers bind to the property names, while the lookup binds
 * only to the string literal inside each getter. The members follow one shape throughout, ordered
 * alphabetically by key.
 */
namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        /// <summary>
        /// The literal passed to GetString matches the property name character for character. The
        /// lookup depends only on that literal, so renaming the property alone keeps it working,
        /// while editing the literal alone points it at a different entry.
        /// </summary>
        public static string lblUseDefault {
            get {
                // resourceCulture is read on each call rather than captured once, so changing it
                // between two reads of the same property can yield two different strings.
                return ResourceManager.GetString("lblUseDefault", resourceCulture);
            }
        }
        
        public static string lblUseDefaultCredentials {
            get {
                return ResourceManager.GetString("lblUseDefaultCredentials", resourceCulture);
            }
        }
        
        public static string lblUseDefaultMasterkey {
            get {
                return ResourceManager.GetString("lblUseDefaultMasterkey", resourceCulture);
            }
        }
        
        public static string lblUseDefaultPath {
            get {
                return ResourceManager.GetString("lblUseDefaultPath", resourceCulture);
            }
        }
        
        public static string lblUseDefaultPort {
            get {
                return ResourceManager.GetString("lblUseDefaultPort", resourceCulture);
            }
        }
        
        public static string lblUseDefaultRDMOCredentials {
            get {
                return ResourceManager.GetString("lblUseDefaultRDMOCredentials", resourceCulture);
            }
        }
        
        public static string lblUseDefaultSort {
            get {
                return ResourceManager.GetString("lblUseDefaultSort", resourceCulture);
            }
        }
        
        public static string lblUseDefaultWorkingDirectory {
            get {
                return ResourceManager.GetString("lblUseDefaultWorkingDirectory", resourceCulture);
            }
        }
        
        public static string lblUseDevelopmentStorage {
            get {
                return ResourceManager.GetString("lblUseDevelopmentStorage", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and lblUsedIfVPNSettingIsMinusOne differ only by the VPN segment and name two
        /// separate entries. Editing the text behind one leaves the other as it was.
        /// </summary>
        public static string lblUsedIfSettingIsMinusOne {
            get {
                return ResourceManager.GetString("lblUsedIfSettingIsMinusOne", resourceCulture);
            }
        }
        
        public static string lblUsedIfVPNSettingIsMinusOne {
            get {
                return ResourceManager.GetString("lblUsedIfVPNSettingIsMinusOne", resourceCulture);
            }
        }
        
        public static string lblUseDirectXRenderingInVNC {
            get {
                return ResourceManager.GetString("lblUseDirectXRenderingInVNC", resourceCulture);
            }
        }
        
        public static string lblUsedServiceManagementApi {
            get {
                return ResourceManager.GetString("lblUsedServiceManagementApi", resourceCulture);
            }
        }
        
        public static string lblUseDynamicPort {
            get {
                return ResourceManager.GetString("lblUseDynamicPort", resourceCulture);
            }
        }
        
        public static string lblUseEmbebbedPrivateKey {
            get {
                return ResourceManager.GetString("lblUseEmbebbedPrivateKey", resourceCulture);
            }
        }
        
        public static string lblUseEnhancedSessionMode {
            get {
                return ResourceManager.GetString("lblUseEnhancedSessionMode", resourceCulture);
            }
        }
        
        public static string lblUseExpect100Continue {
            get {
                return ResourceManager.GetString("lblUseExpect100Continue", resourceCulture);
            }
        }
        
        public static string lblUseFilterInStatusbar {
            get {
                return ResourceManager.GetString("lblUseFilterInStatusbar", resourceCulture);
            }
        }
        
        public static string lblUseFingerprintAuthentication {
            get {
                return ResourceManager.GetString("lblUseFingerprintAuthentication", resourceCulture);
            }
        }
        
        public static string lblUseFreeSearch {
            get {
                return ResourceManager.GetString("lblUseFreeSearch", resourceCulture);
            }
        }
        
        public static string lblUseFtpOverSsh {
            get {
                return ResourceManager.GetString("lblUseFtpOverSsh", resourceCulture);
            }
        }
        
        public static string lblUseHostAsDeviceName {
            get {
                return ResourceManager.GetString("lblUseHostAsDeviceName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lblUseIn group (AddEntry, HostEntry, QuickConnect, SessionTools) is split by the
        /// alphabetical order of the keys, which is why lblUseInherited and its variants sit
        /// between its members. The order carries no meaning for the lookup.
        /// </summary>
        public static string lblUseInAddEntry {
            get {
                return ResourceManager.GetString("lblUseInAddEntry", resourceCulture);
            }
        }
        
        public static string lblUseInherited {
            get {
                return ResourceManager.GetString("lblUseInherited", resourceCulture);
            }
        }
        
        public static string lblUseInheritedParentCredentials {
            get {
                return ResourceManager.GetString("lblUseInheritedParentCredentials", resourceCulture);
            }
        }
        
        public static string lblUseInheritedVPN {
            get {
                return ResourceManager.GetString("lblUseInheritedVPN", resourceCulture);
            }
        }
        
        public static string lblUseInHostEntry {
            get {
                return ResourceManager.GetString("lblUseInHostEntry", resourceCulture);
            }
        }
        
        public static string lblUseInQuickConnect {
            get {
                return ResourceManager.GetString("lblUseInQuickConnect", resourceCulture);
            }
        }
        
        public static string lblUseInSessionTools {
            get {
                return ResourceManager.GetString("lblUseInSessionTools", resourceCulture);
            }
        }
        
        public static string lblUseInspectElementToRetrieve {
            get {
                return ResourceManager.GetString("lblUseInspectElementToRetrieve", resourceCulture);
            }
        }
        
        public static string lblUseInternalIpAddressInsteadOfDeploymentUrl {
            get {
                return ResourceManager.GetString("lblUseInternalIpAddressInsteadOfDeploymentUrl", resourceCulture);
            }
        }
        
        public static string lblUseLargeBuffers {
            get {
                return ResourceManager.GetString("lblUseLargeBuffers", resourceCulture);
            }
        }
        
        public static string lblUseLDAPOverSSL {
            get {
                return ResourceManager.GetString("lblUseLDAPOverSSL", resourceCulture);
            }
        }
        
        public static string lblUseLegacyClick {
            get {
                return ResourceManager.GetString("lblUseLegacyClick", resourceCulture);
            }
        }
        
        public static string lblUseLegacyControlIDs {
            get {
                return ResourceManager.GetString("lblUseLegacyControlIDs", resourceCulture);
            }
        }
        
        public static string lblUseLegacyFavorites {
            get {
                return ResourceManager.GetString("lblUseLegacyFavorites", resourceCulture);
            }
        }
        
        public static string lblUseLegacyOpenedVPNDetection {
            get {
                return ResourceManager.GetString("lblUseLegacyOpenedVPNDetection", resourceCulture);
            }
        }
        
        public static string lblUseLegacyPowerCli {
            get {
                return ResourceManager.GetString("lblUseLegacyPowerCli", resourceCulture);
            }
        }
        
        public static string lblUseLegacySccm2012Command {
            get {
                return ResourceManager.GetString("lblUseLegacySccm2012Command", resourceCulture);
            }
        }
        
        public static string lblUseLegacyTerminal {
            get {
                return ResourceManager.GetString("lblUseLegacyTerminal", resourceCulture);
            }
        }
        
        public static string lblUseLocal {
            get {
                return ResourceManager.GetString("lblUseLocal", resourceCulture);
            }
        }
        
        public static string lblUseMasterKey {
            get {
                return ResourceManager.GetString("lblUseMasterKey", resourceCulture);
            }
        }
        
        public static string lblUseMD5Encryption {
            get {
                return ResourceManager.GetString("lblUseMD5Encryption", resourceCulture);
            }
        }
        
        public static string lblUseMirrorDriver {
            get {
                return ResourceManager.GetString("lblUseMirrorDriver", resourceCulture);
            }
        }
        
        public static string lblUseModernStyle {
            get {
                return ResourceManager.GetString("lblUseModernStyle", resourceCulture);
            }
        }
        
        public static string lblUseMRCViewer {
            get {
                return ResourceManager.GetString("lblUseMRCViewer", resourceCulture);
            }
        }
        
        public static string lblUseMyAccountSettings {
            get {
                return ResourceManager.GetString("lblUseMyAccountSettings", resourceCulture);
            }
        }
        
        public static string lblUseMyAccountSettingsForHost {
            get {
                return ResourceManager.GetString("lblUseMyAccountSettingsForHost", resourceCulture);
            }
        }
        
        public static string lblUseMyOwnMasterkey {
            get {
                return ResourceManager.GetString("lblUseMyOwnMasterkey", resourceCulture);
            }
        }
        
        public static string lblUseMyPersonalCredentials {
            get {
                return ResourceManager.GetString("lblUseMyPersonalCredentials", resourceCulture);
            }
        }
        
        public static string lblUseOldCommandLineLayout {
            get {
                return ResourceManager.GetString("lblUseOldCommandLineLayout", resourceCulture);
            }
        }
        
        public static string lblUseOldEditContextMenu {
            get {
                return ResourceManager.GetString("lblUseOldEditContextMenu", resourceCulture);
            }
        }
        
        public static string lblUseOneTimePassword {
            get {
                return ResourceManager.GetString("lblUseOneTimePassword", resourceCulture);
            }
        }
        
        public static string lblUseOpenGL {
            get {
                return ResourceManager.GetString("lblUseOpenGL", resourceCulture);
            }
        }
        
        public static string lblUsePageant {
            get {
                return ResourceManager.GetString("lblUsePageant", resourceCulture);
            }
        }
        
        public static string lblUsePasscode {
            get {
                return ResourceManager.GetString("lblUsePasscode", resourceCulture);
            }
        }
        
        public static string lblUsePasswordWhenOpening {
            get {
                return ResourceManager.GetString("lblUsePasswordWhenOpening", resourceCulture);
            }
        }
        
        public static string lblUsePrivateVault {
            get {
                return ResourceManager.GetString("lblUsePrivateVault", resourceCulture);
            }
        }
        
        public static string lblUsePrivateVaultSearch {
            get {
                return ResourceManager.GetString("lblUsePrivateVaultSearch", resourceCulture);
            }
        }
        
        public static string lblUseProxy {
            get {
                return ResourceManager.GetString("lblUseProxy", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblUseProxyB is a key of its own, separate from lblUseProxy above. Each getter reads its
        /// own entry, so the two texts can differ and neither falls back to the other.
        /// </summary>
        public static string lblUseProxyB {
            get {
                return ResourceManager.GetString("lblUseProxyB", resourceCulture);
            }
        }
        
        public static string lblUseProxyGateway {
            get {
                return ResourceManager.GetString("lblUseProxyGateway", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys beginning with lblUser and with lblUse interleave from here on because the ordering
        /// is purely by character. Related texts, such as the user-name labels and the use-option
        /// labels, are therefore not grouped together.
        /// </summary>
        public static string lblUser {
            get {
                return ResourceManager.GetString("lblUser", resourceCulture);
            }
        }
        
        public static string lblUserAccountName {
            get {
                return ResourceManager.GetString("lblUserAccountName", resourceCulture);
            }
        }
        
        public static string lblUserActivity {
            get {
                return ResourceManager.GetString("lblUserActivity", resourceCulture);
            }
        }
        
        public static string lblUseRadiusPassword {
            get {
                return ResourceManager.GetString("lblUseRadiusPassword", resourceCulture);
            }
        }
        
        public static string lblUserCALType {
            get {
                return ResourceManager.GetString("lblUserCALType", resourceCulture);
            }
        }
        
        public static string lblUserDisplayName {
            get {
                return ResourceManager.GetString("lblUserDisplayName", resourceCulture);
            }
        }
        
        public static string lblUseRDMORegistration {
            get {
                return ResourceManager.GetString("lblUseRDMORegistration", resourceCulture);
            }
        }
        
        public static string lblUseRDPGatewayGenericCredential {
            get {
                return ResourceManager.GetString("lblUseRDPGatewayGenericCredential", resourceCulture);
            }
        }
        
        public static string lblUseRDPProtocol {
            get {
                return ResourceManager.GetString("lblUseRDPProtocol", resourceCulture);
            }
        }
        
        public static string lblUseRecursiveRoleGroup {
            get {
                return ResourceManager.GetString("lblUseRecursiveRoleGroup", resourceCulture);
            }
        }
        
        public static string lblUseRedirectionServerName {
            get {
                return ResourceManager.GetString("lblUseRedirectionServerName", resourceCulture);
            }
        }
        
        public static string lblUseRegistry {
            get {
                return ResourceManager.GetString("lblUseRegistry", resourceCulture);
            }
        }
        
        public static string lblUseRegularExpression {
            get {
                return ResourceManager.GetString("lblUseRegularExpression", resourceCulture);
            }
        }
        
        public static string lblUseRemote {
            get {
                return ResourceManager.GetString("lblUseRemote", resourceCulture);
            }
        }
        
        public static string lblUserID {
            get {
                return ResourceManager.GetString("lblUserID", resourceCulture);
            }
        }
        
        public static string lblUserInterface {
            get {
                return ResourceManager.GetString("lblUserInterface", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblUserLicenceType and lblUserLicenseType below differ by one letter and are two
        /// distinct keys with two distinct entries. Removing either property or merging their
        /// literals changes which text its callers receive.
        /// </summary>
        public static string lblUserLicenceType {
            get {
                return ResourceManager.GetString("lblUserLicenceType", resourceCulture);
            }
        }
        
        public static string lblUserLicenseType {
            get {
                return ResourceManager.GetString("lblUserLicenseType", resourceCulture);
            }
        }
        
        public static string lblUserLimit {
            get {
                return ResourceManager.GetString("lblUserLimit", resourceCulture);
            }
        }
        
        public static string lblUserLocked {
            get {
                return ResourceManager.GetString("lblUserLocked", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literals here and in the next few getters use different casing (UserName, Username).
        /// Each is passed exactly as written, so its casing has to stay in step with the entry name
        /// it is meant to find.
        /// </summary>
        public static string lblUserName {
            get {
                return ResourceManager.GetString("lblUserName", resourceCulture);
            }
        }
        
        public static string lblUserNameEditable {
            get {
                return ResourceManager.GetString("lblUserNameEditable", resourceCulture);
            }
        }
        
        public static string lblUsernameFormat {
            get {
                return ResourceManager.GetString("lblUsernameFormat", resourceCulture);
            }
        }
        
        public static string lblUserNameID {
            get {
                return ResourceManager.GetString("lblUserNameID", resourceCulture);
            }
        }
        
        public static string lblUsernameKey {
            get {
                return ResourceManager.GetString("lblUsernameKey", resourceCulture);
            }
        }
        
        public static string lblUserNameTelNet {
            get {
                return ResourceManager.GetString("lblUserNameTelNet", resourceCulture);
            }
        }
        
        public static string lblUserPassword {
            get {
                return ResourceManager.GetString("lblUserPassword", resourceCulture);
            }
        }
        
        public static string lblUserPreview {
            get {
                return ResourceManager.GetString("lblUserPreview", resourceCulture);
            }
        }
        
        public static string lblUserPromptString {
            get {
                return ResourceManager.GetString("lblUserPromptString", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblUsers, lblUserLocked, lblUsersLocked and lblUsersLockedOut are four separate keys.
        /// The plural and singular forms each get their own entry rather than one being derived
        /// from the other.
        /// </summary>
        public static string lblUsers {
            get {
                return ResourceManager.GetString("lblUsers", resourceCulture);
            }
        }
        
        public static string lblUsers2FAStatus {
            get {
                return ResourceManager.GetString("lblUsers2FAStatus", resourceCulture);
            }
        }
        
        public static string lblUserSessions {
            get {
                return ResourceManager.GetString("lblUserSessions", resourceCulture);
            }
        }
        
        public static string lblUserSettings {
            get {
                return ResourceManager.GetString("lblUserSettings", resourceCulture);
            }
        }
        
        public static string lblUsersLocked {
            get {
                return ResourceManager.GetString("lblUsersLocked", resourceCulture);
            }
        }
        
        public static string lblUsersLockedOut {
            get {
                return ResourceManager.GetString("lblUsersLockedOut", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _ToolTip suffix is part of the key itself. The getter adds no suffix or prefix, so
        /// the literal must carry the full entry name.
        /// </summary>
        public static string lblUserSpecificSettings_ToolTip {
            get {
                return ResourceManager.GetString("lblUserSpecificSettings_ToolTip", resourceCulture);
            }
        }
        
        public static string lblUserType {
            get {
                return ResourceManager.GetString("lblUserType", resourceCulture);
            }
        }
        
        public static string lblUseSameAsAMTManagement {
            get {
                return ResourceManager.GetString("lblUseSameAsAMTManagement", resourceCulture);
            }
        }
        
        /// <summary>
        /// Long keys like this one are passed unchanged. There is no length limit or transformation
        /// in the getter, so the entry name must match the literal in full.
        /// </summary>
        public static string lblUseSameRDGatewayCredentialsAsRemoteComputer {
            get {
                return ResourceManager.GetString("lblUseSameRDGatewayCredentialsAsRemoteComputer", resourceCulture);
            }
        }
        
        public static string lblUsesClipboard {
            get {
                return ResourceManager.GetString("lblUsesClipboard", resourceCulture);
            }
        }
        
        public static string lblUseSecretServerLegacyInterface {
            get {
                return ResourceManager.GetString("lblUseSecretServerLegacyInterface", resourceCulture);
            }
        }
        
        public static string lblUseSemicolonsToSeparateEntries {
            get {
                return ResourceManager.GetString("lblUseSemicolonsToSeparateEntries", resourceCulture);
            }
        }
        
        public static string lblUseSerial {
            get {
                return ResourceManager.GetString("lblUseSerial", resourceCulture);
            }
        }
        
        /// <summary>
        /// Adding a new text means adding a getter of this same shape whose literal equals the new
        /// entry's name. Nothing else in this class needs to change for the lookup to work.
        /// </summary>
        public static string lblUseServerCache {
            get {
                return ResourceManager.GetString("lblUseServerCache", resourceCulture);
            }
        }
    }
}
