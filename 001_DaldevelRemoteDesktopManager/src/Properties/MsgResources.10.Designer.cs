namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {
        
        public static string LoadingPrintersOfX {
            get {
                return ResourceManager.GetString("LoadingPrintersOfX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading processes of {0}.
        /// </summary>
        public static string LoadingProcessesOfX {
            get {
                return ResourceManager.GetString("LoadingProcessesOfX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading programs of {0}.
        /// </summary>
        public static string LoadingProgramsOfX {
            get {
                return ResourceManager.GetString("LoadingProgramsOfX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading services of {0}.
        /// </summary>
        public static string LoadingServicesOfX {
            get {
                return ResourceManager.GetString("LoadingServicesOfX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Loading sessions from data source.
        /// </summary>
        public static string LoadingSessionsFromDataSource {
            get {
                return ResourceManager.GetString("LoadingSessionsFromDataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading shares of {0}.
        /// </summary>
        public static string LoadingSharesOfX {
            get {
                return ResourceManager.GetString("LoadingSharesOfX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading SQL Server instance list.
        /// </summary>
        public static string LoadingSQLServerInstanceList {
            get {
                return ResourceManager.GetString("LoadingSQLServerInstanceList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading terminal sessions.
        /// </summary>
        public static string LoadingTerminalSessions {
            get {
                return ResourceManager.GetString("LoadingTerminalSessions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Loading terminal sessions of {0}.
        /// </summary>
        public static string LoadingTerminalSessionsOfX {
            get {
                return ResourceManager.GetString("LoadingTerminalSessionsOfX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading user list.
        /// </summary>
        public static string LoadingUserList {
            get {
                return ResourceManager.GetString("LoadingUserList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading web page.
        /// </summary>
        public static string LoadingWebPage {
            get {
                return ResourceManager.GetString("LoadingWebPage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local.
        /// </summary>
        public static string Local {
            get {
                return ResourceManager.GetString("Local", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local application directory seems to be read only.
        /// </summary>
        public static string LocalApplicationDirectorySeemsToBeReadOnly {
            get {
                return ResourceManager.GetString("LocalApplicationDirectorySeemsToBeReadOnly", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local machine users are not allowed.
        /// </summary>
        public static string LocalMachineUsersAreNotAllowed {
            get {
                return ResourceManager.GetString("LocalMachineUsersAreNotAllowed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local template.
        /// </summary>
        public static string LocalTemplate {
            get {
                return ResourceManager.GetString("LocalTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locked by.
        /// </summary>
        public static string LockedBy {
            get {
                return ResourceManager.GetString("LockedBy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock Edition will prevent the entry from being updated by others..
        /// </summary>
        public static string LockEditByToolTip {
            get {
                return ResourceManager.GetString("LockEditByToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locking the user....
        /// </summary>
        public static string LockingTheUser {
            get {
                return ResourceManager.GetString("LockingTheUser", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log successfully cleared..
        /// </summary>
        public static string LogCleared {
            get {
                return ResourceManager.GetString("LogCleared", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log document successfully exported.
        /// </summary>
        public static string LogDocumentExported {
            get {
                return ResourceManager.GetString("LogDocumentExported", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable silent mode - Log errors.
        /// </summary>
        public static string LogErrorSilent {
            get {
                return ResourceManager.GetString("LogErrorSilent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log file (plain text).
        /// </summary>
        public static string LogFilePlainText {
            get {
                return ResourceManager.GetString("LogFilePlainText", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logging off {0}....
        /// </summary>
        public static string LoggingOffX {
            get {
                return ResourceManager.GetString("LoggingOffX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login.
        /// </summary>
        public static string Login {
            get {
                return ResourceManager.GetString("Login", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login failed.
        /// </summary>
        public static string LoginFailed {
            get {
                return ResourceManager.GetString("LoginFailed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Failed. {0}.
        /// </summary>
        public static string LoginFailedX {
            get {
                return ResourceManager.GetString("LoginFailedX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login is required..
        /// </summary>
        public static string LoginIsRequired {
            get {
                return ResourceManager.GetString("LoginIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The login name should be unique..
        /// </summary>
        public static string LoginShouldBeUnique {
            get {
                return ResourceManager.GetString("LoginShouldBeUnique", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log Me IN! emulation mode.
        /// </summary>
        public static string LogMeInEmulationMode {
            get {
                return ResourceManager.GetString("LogMeInEmulationMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log off from {0} session?.
        /// </summary>
        public static string LogOffFromXSessions {
            get {
                return ResourceManager.GetString("LogOffFromXSessions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logoff {0}.
        /// </summary>
        public static string LogOffX {
            get {
                return ResourceManager.GetString("LogOffX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log Out Failed: {0}.
        /// </summary>
        public static string LogOutFailedX {
            get {
                return ResourceManager.GetString("LogOutFailedX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mac address could not be detected from specified computer..
        /// </summary>
        public static string MacAddressCouldNotBeDetected {
            get {
                return ResourceManager.GetString("MacAddressCouldNotBeDetected", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MAC address must contain 6 bytes separated by colons (e.g. 00:80:02:2f:32:01): {0}.
        /// </summary>
        public static string MACAddressMustContain6BytesSeparatedByColonX {
            get {
                return ResourceManager.GetString("MACAddressMustContain6BytesSeparatedByColonX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mac OS X Lion doesn&apos;t support the embedded RDP connection.
        /// </summary>
        public static string MacOSXLionDoesntSupportEmbeddedRDPConnection {
            get {
                return ResourceManager.GetString("MacOSXLionDoesntSupportEmbeddedRDPConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Daldevel has requested Apple to upgrade Mac OS X Lion so it supports embedded RDP connections.
        ///If you would like to see this feature implemented, please contact Apple at the following url: &lt;http://www.apple.com/feedback/macosx.html&gt;
        ///To fix this problem completely, we would recommend using Mac OS X Snow Leopard..
        /// </summary>
        public static string MacOSXLionDoesntSupportEmbeddedRDPConnection_Information {
            get {
                return ResourceManager.GetString("MacOSXLionDoesntSupportEmbeddedRDPConnection_Information", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Magic packet sent..
        /// </summary>
        public static string MagicPacketSent {
            get {
                return ResourceManager.GetString("MagicPacketSent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Master password successfully changed..
        /// </summary>
        public static string MasterPasswordSuccessfullyChanged {
            get {
                return ResourceManager.GetString("MasterPasswordSuccessfullyChanged", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Master password successfully cleared..
        /// </summary>
        public static string MasterPasswordSuccessfullyCleared {
            get {
                return ResourceManager.GetString("MasterPasswordSuccessfullyCleared", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum file size:.
        /// </summary>
        public static string MaximumFileSize {
            get {
                return ResourceManager.GetString("MaximumFileSize", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum number of retries exceeded, connection aborted..
        /// </summary>
        public static string MaximumNumberOfRetriesExceededConnectionAborted {
            get {
                return ResourceManager.GetString("MaximumNumberOfRetriesExceededConnectionAborted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum reached: {0}..
        /// </summary>
        public static string MaximumReached {
            get {
                return ResourceManager.GetString("MaximumReached", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum upload size:.
        /// </summary>
        public static string MaximumUploadSize {
            get {
                return ResourceManager.GetString("MaximumUploadSize", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your message has been sent.
        /// </summary>
        public static string MessageSent {
            get {
                return ResourceManager.GetString("MessageSent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MicroSoft Office must be installed to access Outlook and Outlook Express contact list.
        /// </summary>
        public static string MicrosoftOfficeMustBeInstalled {
            get {
                return ResourceManager.GetString("MicrosoftOfficeMustBeInstalled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft SQL Server (all file types).
        /// </summary>
        public static string MicrosoftSQLServerDataSource {
            get {
                return ResourceManager.GetString("MicrosoftSQLServerDataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing group information..
        /// </summary>
        public static string MissingGroupInformation {
            get {
                return ResourceManager.GetString("MissingGroupInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing role information..
        /// </summary>
        public static string MissingRoleInformation {
            get {
                return ResourceManager.GetString("MissingRoleInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing role type: {0} for Sticky Password import..
        /// </summary>
        public static string MissingRoleTypeXForStickyPasswordImport {
            get {
                return ResourceManager.GetString("MissingRoleTypeXForStickyPasswordImport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing To-Do information..
        /// </summary>
        public static string MissingToDoInformation {
            get {
                return ResourceManager.GetString("MissingToDoInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modifications will only apply after application restart..
        /// </summary>
        public static string ModificationsWillOnlyAppliedAfterApplicationRestart {
            get {
                return ResourceManager.GetString("ModificationsWillOnlyAppliedAfterApplicationRestart", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move.
        /// </summary>
        public static string Move {
            get {
                return ResourceManager.GetString("Move", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Move {0} from &apos;{1}&apos; to &apos;{2}&apos;?.
        /// </summary>
        public static string MoveXFromYToZMultiline {
            get {
                return ResourceManager.GetString("MoveXFromYToZMultiline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Move {0} to &apos;{1}&apos;?.
        /// </summary>
        public static string MoveXToYMultiline {
            get {
                return ResourceManager.GetString("MoveXToYMultiline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moving....
        /// </summary>
        public static string Moving {
            get {
                return ResourceManager.GetString("Moving", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moving child entries to the new location..
        /// </summary>
        public static string MovingChildEntriesToNewLocation {
            get {
                return ResourceManager.GetString("MovingChildEntriesToNewLocation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiple active sessions for the current username, couldn&apos;t determine which to log off..
        /// </summary>
        public static string MultipleActiveSessionsForTheCurrentUsernameCouldnTDetermineWhichToLogOff {
            get {
                return ResourceManager.GetString("MultipleActiveSessionsForTheCurrentUsernameCouldnTDetermineWhichToLogOff", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Multiple template creation is only available in the {0} edition.
        /// </summary>
        public static string MultipleTemplateCreationIsOnlyAvailableInTheXEdition {
            get {
                return ResourceManager.GetString("MultipleTemplateCreationIsOnlyAvailableInTheXEdition", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My personal credentials has been successfully updated..
        /// </summary>
        public static string MyPersonalCredentialsUpdated {
            get {
                return ResourceManager.GetString("MyPersonalCredentialsUpdated", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My personal encryption private key has been successfully updated..
        /// </summary>
        public static string MyPersonalPrivateKeyUpdated {
            get {
                return ResourceManager.GetString("MyPersonalPrivateKeyUpdated", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MySQL Protocol={0},Server={1},Port={2},User ID={3}.
        /// </summary>
        public static string MySQLConnectionDataSourceDescriptionFormat {
            get {
                return ResourceManager.GetString("MySQLConnectionDataSourceDescriptionFormat", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MySQL: Unable to save the user in the database..
        /// </summary>
        public static string MySQLUnableToSaveTheUserInTheDatabase {
            get {
                return ResourceManager.GetString("MySQLUnableToSaveTheUserInTheDatabase", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name must be unique..
        /// </summary>
        public static string NameShouldBeUnique {
            get {
                return ResourceManager.GetString("NameShouldBeUnique", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Before enabling Two Factor Authentication, you need to configure the Authentication Secret..
        /// </summary>
        public static string NeedConfigureTwoFactorBeforeEnabling {
            get {
                return ResourceManager.GetString("NeedConfigureTwoFactorBeforeEnabling", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The connection to the data source requires Two Factor Authentication.
        ///
        ///Please setup the Two Factor Authentication according to the information entered.
        /// </summary>
        public static string NeedConfigureTwoFactorForDataSource {
            get {
                return ResourceManager.GetString("NeedConfigureTwoFactorForDataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Net name cannot be found.
        /// </summary>
        public static string NetNameNotFound {
            get {
                return ResourceManager.GetString("NetNameNotFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The network is unreachable. Please check your configuration..
        /// </summary>
        public static string NetworkIsUnreachable {
            get {
                return ResourceManager.GetString("NetworkIsUnreachable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Folder Name:.
        /// </summary>
        public static string NewFolderNameColon {
            get {
                return ResourceManager.GetString("NewFolderNameColon", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New mode will be effective after restart..
        /// </summary>
        public static string NewModeWillBeEffectiveAfterRestart {
            get {
                return ResourceManager.GetString("NewModeWillBeEffectiveAfterRestart", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New name.
        /// </summary>
        public static string NewName {
            get {
                return ResourceManager.GetString("NewName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New package has been successfully created.
        ///An email will be sent as soon as the package will be ready and available to download..
        /// </summary>
        public static string NewPackageSuccessfullyCreatedAnEmailWillBeSentAsSoon {
            get {
                return ResourceManager.GetString("NewPackageSuccessfullyCreatedAnEmailWillBeSentAsSoon", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New public key has been copied in the clipboard..
        /// </summary>
        public static string NewPublicKeyHasBeenCopiedInTheClipboard {
            get {
                return ResourceManager.GetString("NewPublicKeyHasBeenCopiedInTheClipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to A new version of &apos;{0}&apos; is available. Your current version is &apos;{1}&apos;, the new one is &apos;{2}&apos;..
        /// </summary>
        public static string NewVersionAvailable {
            get {
                return ResourceManager.GetString("NewVersionAvailable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A new version of &apos;{0}&apos; is available. Your current version is &apos;{1}&apos;, the new one is &apos;{2}&apos;. Would you like to retrieve the full information about the new release?.
        /// </summary>
        public static string NewVersionAvailableGetInformation {
            get {
                return ResourceManager.GetString("NewVersionAvailableGetInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No accounts found..
        /// </summary>
        public static string NoAccountsFound {
            get {
                return ResourceManager.GetString("NoAccountsFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No actions available.
        /// </summary>
        public static string NoActionsAvailable {
            get {
                return ResourceManager.GetString("NoActionsAvailable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No assigned clients could be found!.
        /// </summary>
        public static string NoAssignedClientsCouldBeFound {
            get {
                return ResourceManager.GetString("NoAssignedClientsCouldBeFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No attachments found..
        /// </summary>
        public static string NoAttachmentsFound {
            get {
                return ResourceManager.GetString("NoAttachmentsFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Azure subscription could be found in this Session...
        /// </summary>
        public static string NoAzureSubscriptionCouldBeFoundInThisSession {
            get {
                return ResourceManager.GetString("NoAzureSubscriptionCouldBeFoundInThisSession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No backup configured. Click here for more information.
        /// </summary>
        public static string NoBackupConfiguredClickForMoreInformation {
            get {
                return ResourceManager.GetString("NoBackupConfiguredClickForMoreInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No backup name configured..
        /// </summary>
        public static string NoBackupNameConfigured {
            get {
                return ResourceManager.GetString("NoBackupNameConfigured", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No backup plan found. Please click here for more information.
        /// </summary>
        public static string NoBackupPlanFoundClickForMoreInformation {
            get {
                return ResourceManager.GetString("NoBackupPlanFoundClickForMoreInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No backups found..
        /// </summary>
        public static string NoBackupsFound {
            get {
                return ResourceManager.GetString("NoBackupsFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No buckets to show.
        /// </summary>
        public static string NoBucketsToShow {
            get {
                return ResourceManager.GetString("NoBucketsToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Citrix config data has been loaded.
        /// </summary>
        public static string NoCitrixConfigDataHasBeenLoaded {
            get {
                return ResourceManager.GetString("NoCitrixConfigDataHasBeenLoaded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No client found..
        /// </summary>
        public static string NoClientFound {
            get {
                return ResourceManager.GetString("NoClientFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No companies found.
        /// </summary>
        public static string NoCompaniesFound {
            get {
                return ResourceManager.GetString("NoCompaniesFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No compatibility issues were found..
        /// </summary>
        public static string NoCompatibilityIssuesWereFound {
            get {
                return ResourceManager.GetString("NoCompatibilityIssuesWereFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No computers found..
        /// </summary>
        public static string NoComputersFound {
            get {
                return ResourceManager.GetString("NoComputersFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No computers to show.
        /// </summary>
        public static string NoComputersToShow {
            get {
                return ResourceManager.GetString("NoComputersToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No connection ID specified.
        /// </summary>
        public static string NoConnectionIDSpecified {
            get {
                return ResourceManager.GetString("NoConnectionIDSpecified", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No connection ID specified for deletion.
        /// </summary>
        public static string NoConnectionIDSpecifiedForDeletion {
            get {
                return ResourceManager.GetString("NoConnectionIDSpecifiedForDeletion", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No connections to import..
        /// </summary>
        public static string NoConnectionsToImport {
            get {
                return ResourceManager.GetString("NoConnectionsToImport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No contact entry found !.
        /// </summary>
        public static string NoContactEntryFound {
            get {
                return ResourceManager.GetString("NoContactEntryFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No contact entry found in Outlook !!!.
        /// </summary>
        public static string NoContactEntryFoundInOutlook {
            get {
                return ResourceManager.GetString("NoContactEntryFoundInOutlook", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No containers to show.
        /// </summary>
        public static string NoContainersToShow {
            get {
                return ResourceManager.GetString("NoContainersToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No credential entry found in KeePass !.
        /// </summary>
        public static string NoCredentialEntryFoundInKeePass {
            get {
                return ResourceManager.GetString("NoCredentialEntryFoundInKeePass", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No credential entry found in KeePass !
        ///Please make sure you have configured KeePass connection in the File -&gt; Options -&gt; Data Source.
        ///Also, some parts of KeePass will need to be activated for the data to get retrieved.
        ///1 - You have to configure your database to &quot;Save Master Key&quot;
        ///2 - The &quot;Password Dialog Options&quot; need to be setup to &quot;Always password when opening the database&quot;.
        /// </summary>
        public static string NoCredentialEntryFoundPleaseMakeSureKeePassIsConfiguredProperly {
            get {
                return ResourceManager.GetString("NoCredentialEntryFoundPleaseMakeSureKeePassIsConfiguredProperly", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No credentials found..
        /// </summary>
        public static string NoCredentialsFound {
            get {
                return ResourceManager.GetString("NoCredentialsFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No database found..
        /// </summary>
        public static string NoDatabaseFound {
            get {
                return ResourceManager.GetString("NoDatabaseFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No data entry found.
        /// </summary>
        public static string NoDataEntryFound {
            get {
                return ResourceManager.GetString("NoDataEntryFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No data entry found to export.
        /// </summary>
        public static string NoDataEntryFoundToExport {
            get {
                return ResourceManager.GetString("NoDataEntryFoundToExport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No data source configuration found to import..
        /// </summary>
        public static string NoDataSourceConfigurationFoundToImport {
            get {
                return ResourceManager.GetString("NoDataSourceConfigurationFoundToImport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No data source found or invalid user name entered..
        /// </summary>
        public static string NoDataSourceFoundOrInvalidUserNameEntered {
            get {
                return ResourceManager.GetString("NoDataSourceFoundOrInvalidUserNameEntered", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No entries found.
        /// </summary>
        public static string NoEntriesFound {
            get {
                return ResourceManager.GetString("NoEntriesFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
