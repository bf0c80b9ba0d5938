namespace Daldevel.RemoteDesktopManager.Properties {
    using System;
    
    
    public partial class UIResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Update:.
        /// </summary>
        public static string lblLastUpdateX {
            get {
                return ResourceManager.GetString("lblLastUpdateX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latest:.
        /// </summary>
        public static string lblLatest {
            get {
                return ResourceManager.GetString("lblLatest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Launch Location:.
        /// </summary>
        public static string lblLaunchLocation {
            get {
                return ResourceManager.GetString("lblLaunchLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Launch Unconditionally.
        /// </summary>
        public static string lblLaunchUnconditionally {
            get {
                return ResourceManager.GetString("lblLaunchUnconditionally", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LDAP over SSL Port:.
        /// </summary>
        public static string lblLDAPOverSSLPort {
            get {
                return ResourceManager.GetString("lblLDAPOverSSLPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LDAPS Path.
        /// </summary>
        public static string lblLdapPath {
            get {
                return ResourceManager.GetString("lblLdapPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default:.
        /// </summary>
        public static string lblLDAPSDefaultPort {
            get {
                return ResourceManager.GetString("lblLDAPSDefaultPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Learn more.
        /// </summary>
        public static string lblLearnMore {
            get {
                return ResourceManager.GetString("lblLearnMore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave blank:.
        /// </summary>
        public static string lblLeaveBlank {
            get {
                return ResourceManager.GetString("lblLeaveBlank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} will use the default port..
        /// </summary>
        public static string lblLeaveBlankForDefault {
            get {
                return ResourceManager.GetString("lblLeaveBlankForDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave blank to automatically set the home drive path based on the group.
        /// </summary>
        public static string lblLeaveBlankForDefaultHomeDir {
            get {
                return ResourceManager.GetString("lblLeaveBlankForDefaultHomeDir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave empty to use primary IP address.
        /// </summary>
        public static string lblLeaveEmptyToUsePrimaryNetworkInterface {
            get {
                return ResourceManager.GetString("lblLeaveEmptyToUsePrimaryNetworkInterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave the login and password fields empty when prompting the user is not necessary..
        /// </summary>
        public static string lblLeaveLoginPasswordFieldsEmptyWhenNotNeeded {
            get {
                return ResourceManager.GetString("lblLeaveLoginPasswordFieldsEmptyWhenNotNeeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave the field blank to use the default value.
        /// </summary>
        public static string lblLeaveTheFieldBlankToUseTheDefault {
            get {
                return ResourceManager.GetString("lblLeaveTheFieldBlankToUseTheDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disconnect.
        /// </summary>
        public static string lblLegacyDisconnect {
            get {
                return ResourceManager.GetString("lblLegacyDisconnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kill process.
        /// </summary>
        public static string lblLegacyKillMethod {
            get {
                return ResourceManager.GetString("lblLegacyKillMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Less than a month.
        /// </summary>
        public static string lblLessThanAMonth {
            get {
                return ResourceManager.GetString("lblLessThanAMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Level:.
        /// </summary>
        public static string lblLevel {
            get {
                return ResourceManager.GetString("lblLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host and credentials are optional.
        /// </summary>
        public static string lbllHostAndCredentialsAreOptional {
            get {
                return ResourceManager.GetString("lbllHostAndCredentialsAreOptional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Licensed To:.
        /// </summary>
        public static string lblLicencedTo {
            get {
                return ResourceManager.GetString("lblLicencedTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License.
        /// </summary>
        public static string lblLicense {
            get {
                return ResourceManager.GetString("lblLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Count:.
        /// </summary>
        public static string lblLicenseCount {
            get {
                return ResourceManager.GetString("lblLicenseCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Expiration:.
        /// </summary>
        public static string lblLicenseExpiration {
            get {
                return ResourceManager.GetString("lblLicenseExpiration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Information.
        /// </summary>
        public static string lblLicenseInformation {
            get {
                return ResourceManager.GetString("lblLicenseInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Key:.
        /// </summary>
        public static string lblLicenseKey {
            get {
                return ResourceManager.GetString("lblLicenseKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Name:.
        /// </summary>
        public static string lblLicenseName {
            get {
                return ResourceManager.GetString("lblLicenseName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Licenses.
        /// </summary>
        public static string lblLicenses {
            get {
                return ResourceManager.GetString("lblLicenses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Licenses Count:.
        /// </summary>
        public static string lblLicensesCount {
            get {
                return ResourceManager.GetString("lblLicensesCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Type:.
        /// </summary>
        public static string lblLicenseType {
            get {
                return ResourceManager.GetString("lblLicenseType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link:.
        /// </summary>
        public static string lblLink {
            get {
                return ResourceManager.GetString("lblLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linked Credential.
        /// </summary>
        public static string lblLinkedCredential {
            get {
                return ResourceManager.GetString("lblLinkedCredential", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linked Owner’s variables.
        /// </summary>
        public static string lblLinkedOwnerVariables {
            get {
                return ResourceManager.GetString("lblLinkedOwnerVariables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Find More Solutions in the Windows Azure Support Forum.
        /// </summary>
        public static string lblLinkFindMoreSolutionsInTheWindowsAzureSupportForum {
            get {
                return ResourceManager.GetString("lblLinkFindMoreSolutionsInTheWindowsAzureSupportForum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List.
        /// </summary>
        public static string lblList {
            get {
                return ResourceManager.GetString("lblList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List Prompt Behavior:.
        /// </summary>
        public static string lblListPromptBehavior {
            get {
                return ResourceManager.GetString("lblListPromptBehavior", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List view.
        /// </summary>
        public static string lblListView {
            get {
                return ResourceManager.GetString("lblListView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List VM Images.
        /// </summary>
        public static string lblListVMImages {
            get {
                return ResourceManager.GetString("lblListVMImages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Live.
        /// </summary>
        public static string lblLive {
            get {
                return ResourceManager.GetString("lblLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Live ID.
        /// </summary>
        public static string lblLiveID {
            get {
                return ResourceManager.GetString("lblLiveID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load add-on.
        /// </summary>
        public static string lblLoadAddOn {
            get {
                return ResourceManager.GetString("lblLoadAddOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load credentials in sessions.
        /// </summary>
        public static string lblLoadCredentialsInSessions {
            get {
                return ResourceManager.GetString("lblLoadCredentialsInSessions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Local only).
        /// </summary>
        public static string lblLoadCredentialsInSessionsLocalOnly {
            get {
                return ResourceManager.GetString("lblLoadCredentialsInSessionsLocalOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loaded Add-ons:.
        /// </summary>
        public static string lblLoadedAddOns {
            get {
                return ResourceManager.GetString("lblLoadedAddOns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loaded Search.
        /// </summary>
        public static string lblLoadedSearch {
            get {
                return ResourceManager.GetString("lblLoadedSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load from Inventory.
        /// </summary>
        public static string lblLoadFromInventory {
            get {
                return ResourceManager.GetString("lblLoadFromInventory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading....
        /// </summary>
        public static string lblLoading {
            get {
                return ResourceManager.GetString("lblLoading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading information....
        /// </summary>
        public static string lblLoadingInformation {
            get {
                return ResourceManager.GetString("lblLoadingInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load RDM CmdLet.
        /// </summary>
        public static string lblLoadRDMCmdLet {
            get {
                return ResourceManager.GetString("lblLoadRDMCmdLet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load session tools in sessions.
        /// </summary>
        public static string lblLoadSessionToolInSessions {
            get {
                return ResourceManager.GetString("lblLoadSessionToolInSessions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Local only).
        /// </summary>
        public static string lblLoadSessionToolInSessionsLocalOnly {
            get {
                return ResourceManager.GetString("lblLoadSessionToolInSessionsLocalOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load sub connections in TreeView.
        /// </summary>
        public static string lblLoadSubConnectionInTreeView {
            get {
                return ResourceManager.GetString("lblLoadSubConnectionInTreeView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local.
        /// </summary>
        public static string lblLocal {
            get {
                return ResourceManager.GetString("lblLocal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Accounts.
        /// </summary>
        public static string lblLocalAccounts {
            get {
                return ResourceManager.GetString("lblLocalAccounts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Address:.
        /// </summary>
        public static string lblLocalAddress {
            get {
                return ResourceManager.GetString("lblLocalAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Back.
        /// </summary>
        public static string lblLocalBack {
            get {
                return ResourceManager.GetString("lblLocalBack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Cursor Shape.
        /// </summary>
        public static string lblLocalCursorShape {
            get {
                return ResourceManager.GetString("lblLocalCursorShape", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Echo.
        /// </summary>
        public static string lblLocalEcho {
            get {
                return ResourceManager.GetString("lblLocalEcho", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local File.
        /// </summary>
        public static string lblLocalFile {
            get {
                return ResourceManager.GetString("lblLocalFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Folder.
        /// </summary>
        public static string lblLocalFolder {
            get {
                return ResourceManager.GetString("lblLocalFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Host.
        /// </summary>
        public static string lblLocalHost {
            get {
                return ResourceManager.GetString("lblLocalHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local IP Address.
        /// </summary>
        public static string lblLocalIP {
            get {
                return ResourceManager.GetString("lblLocalIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local User.
        /// </summary>
        public static string lblLocallyManaged {
            get {
                return ResourceManager.GetString("lblLocallyManaged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local sessions.
        /// </summary>
        public static string lblLocalOpenedConnections {
            get {
                return ResourceManager.GetString("lblLocalOpenedConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local/IP/Server name:.
        /// </summary>
        public static string lblLocalOrIPOrServerName {
            get {
                return ResourceManager.GetString("lblLocalOrIPOrServerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local package.
        /// </summary>
        public static string lblLocalPackage {
            get {
                return ResourceManager.GetString("lblLocalPackage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Password.
        /// </summary>
        public static string lblLocalPassword {
            get {
                return ResourceManager.GetString("lblLocalPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Path.
        /// </summary>
        public static string lblLocalPath {
            get {
                return ResourceManager.GetString("lblLocalPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Port.
        /// </summary>
        public static string lblLocalPort {
            get {
                return ResourceManager.GetString("lblLocalPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Port Forward.
        /// </summary>
        public static string lblLocalPortForward {
            get {
                return ResourceManager.GetString("lblLocalPortForward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Session.
        /// </summary>
        public static string lblLocalSession {
            get {
                return ResourceManager.GetString("lblLocalSession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Shortcut.
        /// </summary>
        public static string lblLocalShortcut {
            get {
                return ResourceManager.GetString("lblLocalShortcut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Virtual Machine.
        /// </summary>
        public static string lblLocalVirtualMachine {
            get {
                return ResourceManager.GetString("lblLocalVirtualMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Working Directory.
        /// </summary>
        public static string lblLocalWorkingDirectory {
            get {
                return ResourceManager.GetString("lblLocalWorkingDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Location.
        /// </summary>
        public static string lblLocation {
            get {
                return ResourceManager.GetString("lblLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock.
        /// </summary>
        public static string lblLock {
            get {
                return ResourceManager.GetString("lblLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock Application.
        /// </summary>
        public static string lblLockApplication {
            get {
                return ResourceManager.GetString("lblLockApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock application when locking Windows.
        /// </summary>
        public static string lblLockApplicationWhenLockingWindows {
            get {
                return ResourceManager.GetString("lblLockApplicationWhenLockingWindows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock application when minimized.
        /// </summary>
        public static string lblLockApplicationWhenMinimized {
            get {
                return ResourceManager.GetString("lblLockApplicationWhenMinimized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock Data Source.
        /// </summary>
        public static string lblLockDataSource {
            get {
                return ResourceManager.GetString("lblLockDataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locked.
        /// </summary>
        public static string lblLocked {
            get {
                return ResourceManager.GetString("lblLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locked Edit.
        /// </summary>
        public static string lblLockedEdit {
            get {
                return ResourceManager.GetString("lblLockedEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock Edit.
        /// </summary>
        public static string lblLockEdit {
            get {
                return ResourceManager.GetString("lblLockEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock on idle (minutes):.
        /// </summary>
        public static string lblLockOnIdle {
            get {
                return ResourceManager.GetString("lblLockOnIdle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logging Enabled.
        /// </summary>
        public static string lblLogEnabled {
            get {
                return ResourceManager.GetString("lblLogEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filename:.
        /// </summary>
        public static string lblLogFilename {
            get {
                return ResourceManager.GetString("lblLogFilename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logging.
        /// </summary>
        public static string lblLogged {
            get {
                return ResourceManager.GetString("lblLogged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Username:.
        /// </summary>
        public static string lblLoggedOnUserName {
            get {
                return ResourceManager.GetString("lblLoggedOnUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logging:.
        /// </summary>
        public static string lblLogging {
            get {
                return ResourceManager.GetString("lblLogging", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verbosity:.
        /// </summary>
        public static string lblLoggingLevel {
            get {
                return ResourceManager.GetString("lblLoggingLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logical Cores.
        /// </summary>
        public static string lblLogicalCores {
            get {
                return ResourceManager.GetString("lblLogicalCores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logical Drives.
        /// </summary>
        public static string lblLogicalDrives {
            get {
                return ResourceManager.GetString("lblLogicalDrives", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login.
        /// </summary>
        public static string lblLogin {
            get {
                return ResourceManager.GetString("lblLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log in as current user.
        /// </summary>
        public static string lblLogInAsCurrentUser {
            get {
                return ResourceManager.GetString("lblLogInAsCurrentUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Button ID.
        /// </summary>
        public static string lblLoginButtonID {
            get {
                return ResourceManager.GetString("lblLoginButtonID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Data Path.
        /// </summary>
        public static string lblLoginDataPath {
            get {
                return ResourceManager.GetString("lblLoginDataPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Email.
        /// </summary>
        public static string lblLoginEmail {
            get {
                return ResourceManager.GetString("lblLoginEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login History.
        /// </summary>
        public static string lblLoginHistory {
            get {
                return ResourceManager.GetString("lblLoginHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Key.
        /// </summary>
        public static string lblLoginKey {
            get {
                return ResourceManager.GetString("lblLoginKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Mode.
        /// </summary>
        public static string lblLoginMode {
            get {
                return ResourceManager.GetString("lblLoginMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login on startup.
        /// </summary>
        public static string lblLoginOnStartup {
            get {
                return ResourceManager.GetString("lblLoginOnStartup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Service.
        /// </summary>
        public static string lblLoginService {
            get {
                return ResourceManager.GetString("lblLoginService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Title.
        /// </summary>
        public static string lblLoginTitle {
            get {
                return ResourceManager.GetString("lblLoginTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log in to your account.
        /// </summary>
        public static string lblLogInToYourAccount {
            get {
                return ResourceManager.GetString("lblLogInToYourAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Type.
        /// </summary>
        public static string lblLoginType {
            get {
                return ResourceManager.GetString("lblLoginType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Window Title.
        /// </summary>
        public static string lblLoginWindowTitle {
            get {
                return ResourceManager.GetString("lblLoginWindowTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LogMeIn Dashboard.
        /// </summary>
        public static string lblLogMeInDashboard {
            get {
                return ResourceManager.GetString("lblLogMeInDashboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LogMeIn Shortcut URL:.
        /// </summary>
        public static string lblLogMeInShortcutUrl {
            get {
                return ResourceManager.GetString("lblLogMeInShortcutUrl", resourceCulture);
            }
        }
    }
}
