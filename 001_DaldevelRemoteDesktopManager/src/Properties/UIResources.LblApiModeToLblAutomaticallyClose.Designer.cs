namespace Daldevel.RemoteDesktopManager.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class UIResources {
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à API Mode.
        /// </summary>
        public static string lblApiMode {
            get {
                return ResourceManager.GetString("lblApiMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Enable application activation auto-focus.
        /// </summary>
        public static string lblAppActivateAutoFocus {
            get {
                return ResourceManager.GetString("lblAppActivateAutoFocus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Append the timestamp with the logs.
        /// </summary>
        public static string lblAppendTimestamp {
            get {
                return ResourceManager.GetString("lblAppendTimestamp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Please note that Apple Remote Desktop is an experimental session type. It is possible that RDM cannot launch the client based on how it
        /// was installed.
        /// </summary>
        public static string lblAppleRemoteDesktopIsAnExperimentalSessionType {
            get {
                return ResourceManager.GetString("lblAppleRemoteDesktopIsAnExperimentalSessionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Apple Script File.
        /// </summary>
        public static string lblAppleScriptFile {
            get {
                return ResourceManager.GetString("lblAppleScriptFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Application.
        /// </summary>
        public static string lblApplication {
            get {
                return ResourceManager.GetString("lblApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Application API Key.
        /// </summary>
        public static string lblApplicationAPIKey {
            get {
                return ResourceManager.GetString("lblApplicationAPIKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Activate RDM Team application background lock.
        /// </summary>
        public static string lblApplicationBackgroundLock {
            get {
                return ResourceManager.GetString("lblApplicationBackgroundLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The application %APPLICATION% is running. If you install a new version, you first have to close it.
        /// </summary>
        public static string lblApplicationCommunicatorRunning {
            get {
                return ResourceManager.GetString("lblApplicationCommunicatorRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Application Desktop ID.
        /// </summary>
        public static string lblApplicationDesktopId {
            get {
                return ResourceManager.GetString("lblApplicationDesktopId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Application Folder.
        /// </summary>
        public static string lblApplicationFolder {
            get {
                return ResourceManager.GetString("lblApplicationFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Application ID.
        /// </summary>
        public static string lblApplicationId {
            get {
                return ResourceManager.GetString("lblApplicationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RDM is ready and visible for other computers.
        /// </summary>
        public static string lblApplicationIsReady {
            get {
                return ResourceManager.GetString("lblApplicationIsReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Application Key.
        /// </summary>
        public static string lblApplicationKey {
            get {
                return ResourceManager.GetString("lblApplicationKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Keypad Mode.
        /// </summary>
        public static string lblApplicationKeypadMode {
            get {
                return ResourceManager.GetString("lblApplicationKeypadMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Logs.
        /// </summary>
        public static string lblApplicationLog {
            get {
                return ResourceManager.GetString("lblApplicationLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Log Path.
        /// </summary>
        public static string lblApplicationLogPath {
            get {
                return ResourceManager.GetString("lblApplicationLogPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Application Name.
        /// </summary>
        public static string lblApplicationName {
            get {
                return ResourceManager.GetString("lblApplicationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This application %APPLICATION% is not supported.  .
        /// </summary>
        public static string lblApplicationNotSupported {
            get {
                return ResourceManager.GetString("lblApplicationNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Custom.
        /// </summary>
        public static string lblApplicationPasswordCustom {
            get {
                return ResourceManager.GetString("lblApplicationPasswordCustom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à None.
        /// </summary>
        public static string lblApplicationPasswordNone {
            get {
                return ResourceManager.GetString("lblApplicationPasswordNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Windows Active Directory User.
        /// </summary>
        public static string lblApplicationPasswordWindows {
            get {
                return ResourceManager.GetString("lblApplicationPasswordWindows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IIS Application Pool.
        /// </summary>
        public static string lblApplicationPool {
            get {
                return ResourceManager.GetString("lblApplicationPool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The application pool &lt;%APPPOOL%&gt; does not have a running state.
        ///If RDM has successfully created the application pool the first time, please restart the IIS Server and check if the application pool is running or not.
        /// </summary>
        public static string lblApplicationPoolNotRunning {
            get {
                return ResourceManager.GetString("lblApplicationPoolNotRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Applications.
        /// </summary>
        public static string lblApplications {
            get {
                return ResourceManager.GetString("lblApplications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Application Server Url.
        /// </summary>
        public static string lblApplicationServerUrl {
            get {
                return ResourceManager.GetString("lblApplicationServerUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Virtual Directory Name.
        /// </summary>
        public static string lblApplicationVirtualDirectoryName {
            get {
                return ResourceManager.GetString("lblApplicationVirtualDirectoryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Application will be locked after 1 minute in the background. The password used to unlock it is the main database password. Use 0 to deactivate the application background locking feature..
        /// </summary>
        public static string lblApplicationWillLockAfterOneMinuteInTheBackground {
            get {
                return ResourceManager.GetString("lblApplicationWillLockAfterOneMinuteInTheBackground", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Application will be locked after %XMinutes% minutes in the background. The password used to unlock it is the main database password. Use 0 to deactivate the application background locking feature..
        /// </summary>
        public static string lblApplicationWillLockAfterXMinutesInTheBackground {
            get {
                return ResourceManager.GetString("lblApplicationWillLockAfterXMinutesInTheBackground", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Application will be locked after %XSeconds% seconds in the background. The password used to unlock it is the main database password. Use 0 to deactivate the application background locking feature..
        /// </summary>
        public static string lblApplicationWillLockAfterXSecondsInTheBackground {
            get {
                return ResourceManager.GetString("lblApplicationWillLockAfterXSecondsInTheBackground", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Apply All.
        /// </summary>
        public static string lblApplyAll {
            get {
                return ResourceManager.GetString("lblApplyAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Apply Filter.
        /// </summary>
        public static string lblApplyFilter {
            get {
                return ResourceManager.GetString("lblApplyFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Apply filter on resources.
        /// </summary>
        public static string lblApplyFilterOnResources {
            get {
                return ResourceManager.GetString("lblApplyFilterOnResources", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Apply To All.
        /// </summary>
        public static string lblApplyToAll {
            get {
                return ResourceManager.GetString("lblApplyToAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Apply To All Matching Session.
        /// </summary>
        public static string lblApplyToAllMatchingSession {
            get {
                return ResourceManager.GetString("lblApplyToAllMatchingSession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Apply Windows Key Combination.
        /// </summary>
        public static string lblApplyWindowsKeyCombination {
            get {
                return ResourceManager.GetString("lblApplyWindowsKeyCombination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à April.
        /// </summary>
        public static string lblApril {
            get {
                return ResourceManager.GetString("lblApril", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Architecture.
        /// </summary>
        public static string lblArchitecture {
            get {
                return ResourceManager.GetString("lblArchitecture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Archive.
        /// </summary>
        public static string lblArchive {
            get {
                return ResourceManager.GetString("lblArchive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Archives.
        /// </summary>
        public static string lblArchives {
            get {
                return ResourceManager.GetString("lblArchives", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Are you sure you trust this certificate?.
        /// </summary>
        public static string lblAreYouSureYouTrustThisCertificate {
            get {
                return ResourceManager.GetString("lblAreYouSureYouTrustThisCertificate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Argument.
        /// </summary>
        public static string lblArgument {
            get {
                return ResourceManager.GetString("lblArgument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Arguments.
        /// </summary>
        public static string lblArguments {
            get {
                return ResourceManager.GetString("lblArguments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ask for confirmation before cancelling changes..
        /// </summary>
        public static string lblAskForConfirmationBeforeCancellingChanges {
            get {
                return ResourceManager.GetString("lblAskForConfirmationBeforeCancellingChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ask for credential.
        /// </summary>
        public static string lblAskForCredential {
            get {
                return ResourceManager.GetString("lblAskForCredential", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ask other login to share display.
        /// </summary>
        public static string lblAskOtherLoginToShareDisplay {
            get {
                return ResourceManager.GetString("lblAskOtherLoginToShareDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Asset Tag.
        /// </summary>
        public static string lblAssetTag {
            get {
                return ResourceManager.GetString("lblAssetTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à As Signed Memory.
        /// </summary>
        public static string lblAssignedMemory {
            get {
                return ResourceManager.GetString("lblAssignedMemory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Assign favicon.
        /// </summary>
        public static string lblAssignFavicon {
            get {
                return ResourceManager.GetString("lblAssignFavicon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Assignment Type.
        /// </summary>
        public static string lblAssignmentType {
            get {
                return ResourceManager.GetString("lblAssignmentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Assign Repository Roles.
        /// </summary>
        public static string lblAssignRepositoryRoles {
            get {
                return ResourceManager.GetString("lblAssignRepositoryRoles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Assign Repository Users.
        /// </summary>
        public static string lblAssignRepositoryUsers {
            get {
                return ResourceManager.GetString("lblAssignRepositoryUsers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Assign Roles.
        /// </summary>
        public static string lblAssignRoles {
            get {
                return ResourceManager.GetString("lblAssignRoles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Assign Users to Role.
        /// </summary>
        public static string lblAssignUsersToRole {
            get {
                return ResourceManager.GetString("lblAssignUsersToRole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Associated Email.
        /// </summary>
        public static string lblAssociatedEmail {
            get {
                return ResourceManager.GetString("lblAssociatedEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à As Sys Dba.
        /// </summary>
        public static string lblAsSysDba {
            get {
                return ResourceManager.GetString("lblAsSysDba", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à At Logon.
        /// </summary>
        public static string lblAtLogon {
            get {
                return ResourceManager.GetString("lblAtLogon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à At Log On of Any User.
        /// </summary>
        public static string lblAtLogOnOfAnyUser {
            get {
                return ResourceManager.GetString("lblAtLogOnOfAnyUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à At startup.
        /// </summary>
        public static string lblAtStartup {
            get {
                return ResourceManager.GetString("lblAtStartup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à At system startup.
        /// </summary>
        public static string lblAtSystemStartup {
            get {
                return ResourceManager.GetString("lblAtSystemStartup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Attached storage password.
        /// </summary>
        public static string lblAttachedStoragePassword {
            get {
                return ResourceManager.GetString("lblAttachedStoragePassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Attachments Size.
        /// </summary>
        public static string lblAttachmentsSize {
            get {
                return ResourceManager.GetString("lblAttachmentsSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Attachment Storage Key.
        /// </summary>
        public static string lblAttachmentStorageKey {
            get {
                return ResourceManager.GetString("lblAttachmentStorageKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Attempt Count.
        /// </summary>
        public static string lblAttemptCount {
            get {
                return ResourceManager.GetString("lblAttemptCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Attempts per Minute.
        /// </summary>
        public static string lblAttemptsPerMinute {
            get {
                return ResourceManager.GetString("lblAttemptsPerMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à At %TIME% every %Y% days.
        /// </summary>
        public static string lblAtTimeXEveryYDays {
            get {
                return ResourceManager.GetString("lblAtTimeXEveryYDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à At %TIME% every %Y% days of the week (starting %DATE%).
        /// </summary>
        public static string lblAtTimeXEveryYDaysOfWeekStartingZ {
            get {
                return ResourceManager.GetString("lblAtTimeXEveryYDaysOfWeekStartingZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à At %TIME% on day %DAY% of month %MONTH%.
        /// </summary>
        public static string lblAtTimeXOnDayY {
            get {
                return ResourceManager.GetString("lblAtTimeXOnDayY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à At %TIME% on day %DAY% of Month %MONTH% (starting %DATE%).
        /// </summary>
        public static string lblAtTimeXOnDayYOfMonthZStartingT {
            get {
                return ResourceManager.GetString("lblAtTimeXOnDayYOfMonthZStartingT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Auditing.
        /// </summary>
        public static string lblAuditing {
            get {
                return ResourceManager.GetString("lblAuditing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à August.
        /// </summary>
        public static string lblAugust {
            get {
                return ResourceManager.GetString("lblAugust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à AuthAnvil.
        /// </summary>
        public static string lblAuthAnvil {
            get {
                return ResourceManager.GetString("lblAuthAnvil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Authentication.
        /// </summary>
        public static string lblAuthentication {
            get {
                return ResourceManager.GetString("lblAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Authentication Legacy Mode.
        /// </summary>
        public static string lblAuthenticationLegacyMode {
            get {
                return ResourceManager.GetString("lblAuthenticationLegacyMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Authentication Mode.
        /// </summary>
        public static string lblAuthenticationMode {
            get {
                return ResourceManager.GetString("lblAuthenticationMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Authentication Modes.
        /// </summary>
        public static string lblAuthenticationModes {
            get {
                return ResourceManager.GetString("lblAuthenticationModes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Authentication Passphrase.
        /// </summary>
        public static string lblAuthenticationPassphrase {
            get {
                return ResourceManager.GetString("lblAuthenticationPassphrase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Authentication Protocol.
        /// </summary>
        public static string lblAuthenticationProtocol {
            get {
                return ResourceManager.GetString("lblAuthenticationProtocol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Authentication Type.
        /// </summary>
        public static string lblAuthenticationType {
            get {
                return ResourceManager.GetString("lblAuthenticationType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RDM Database with Database Login.
        /// </summary>
        public static string lblAuthenticationWithDatabase {
            get {
                return ResourceManager.GetString("lblAuthenticationWithDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Windows Active Directory Domain User with Integrated Security.
        /// </summary>
        public static string lblAuthenticationWithDomainUser {
            get {
                return ResourceManager.GetString("lblAuthenticationWithDomainUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RDCMan Local Machine Users with Semi-Mixed Security.
        /// </summary>
        public static string lblAuthenticationWithLocalMachine {
            get {
                return ResourceManager.GetString("lblAuthenticationWithLocalMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ASP.NET Membership API using Forms Authentication (Setup required at Root RDM Web Access settings).
        /// </summary>
        public static string lblAuthenticationWithMembership {
            get {
                return ResourceManager.GetString("lblAuthenticationWithMembership", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Author.
        /// </summary>
        public static string lblAuthor {
            get {
                return ResourceManager.GetString("lblAuthor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Auth Token.
        /// </summary>
        public static string lblAuthToken {
            get {
                return ResourceManager.GetString("lblAuthToken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Auto accept API permissions.
        /// </summary>
        public static string lblAutoAcceptAPIPermissions {
            get {
                return ResourceManager.GetString("lblAutoAcceptAPIPermissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Auto close on disconnect.
        /// </summary>
        public static string lblAutoCloseOnDisconnect {
            get {
                return ResourceManager.GetString("lblAutoCloseOnDisconnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Auto-close the Parallels VM on session stop, if it wasn&apos;t opened when RDM was launched..
        /// </summary>
        public static string lblAutoClosePVMifWasNotOpened {
            get {
                return ResourceManager.GetString("lblAutoClosePVMifWasNotOpened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Close tab on disconnect.
        /// </summary>
        public static string lblAutoCloseTabOnDisconnect {
            get {
                return ResourceManager.GetString("lblAutoCloseTabOnDisconnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Auto Connect.
        /// </summary>
        public static string lblAutoConnect {
            get {
                return ResourceManager.GetString("lblAutoConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Auto Create.
        /// </summary>
        public static string lblAutoCreate {
            get {
                return ResourceManager.GetString("lblAutoCreate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Auto create domain users.
        /// </summary>
        public static string lblAutoCreateDomainUsers {
            get {
                return ResourceManager.GetString("lblAutoCreateDomainUsers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Auto Create New Session.
        /// </summary>
        public static string lblAutoCreateSession {
            get {
                return ResourceManager.GetString("lblAutoCreateSession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Autofill Delay.
        /// </summary>
        public static string lblAutofillDelay {
            get {
                return ResourceManager.GetString("lblAutofillDelay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Autofill Login.
        /// </summary>
        public static string lblAutoFillLogin {
            get {
                return ResourceManager.GetString("lblAutoFillLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Auto focus dashboard.
        /// </summary>
        public static string lblAutoFocusDashboard {
            get {
                return ResourceManager.GetString("lblAutoFocusDashboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Auto focus item on tab select.
        /// </summary>
        public static string lblAutoFocusItemOnTabSelect {
            get {
                return ResourceManager.GetString("lblAutoFocusItemOnTabSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Auto Focus Tab on Item Select.
        /// </summary>
        public static string lblAutoFocusTabOnItemSelect {
            get {
                return ResourceManager.GetString("lblAutoFocusTabOnItemSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Auto Format ID.
        /// </summary>
        public static string lblAutoFormatID {
            get {
                return ResourceManager.GetString("lblAutoFormatID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Auto go offline.
        /// </summary>
        public static string lblAutoGoOffline {
            get {
                return ResourceManager.GetString("lblAutoGoOffline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Auto hide with mouse hover.
        /// </summary>
        public static string lblAutoHideWithMouseHover {
            get {
                return ResourceManager.GetString("lblAutoHideWithMouseHover", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Auto Login.
        /// </summary>
        public static string lblAutoLogin {
            get {
                return ResourceManager.GetString("lblAutoLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Auto login is not yet implemented.
        /// </summary>
        public static string lblAutoLoginIsNotYetImplemented {
            get {
                return ResourceManager.GetString("lblAutoLoginIsNotYetImplemented", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Automatic.
        /// </summary>
        public static string lblAutomatic {
            get {
                return ResourceManager.GetString("lblAutomatic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Automatically accept certificate.
        /// </summary>
        public static string lblAutomaticallyAcceptCertificate {
            get {
                return ResourceManager.GetString("lblAutomaticallyAcceptCertificate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Automatically close after X seconds of inactivity:.
        /// </summary>
        public static string lblAutomaticallyClose {
            get {
                return ResourceManager.GetString("lblAutomaticallyClose", resourceCulture);
            }
        }
    }
}
