namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {
        
        public static string LoadingPrintersOfX {
            get {
                return ResourceManager.GetString("LoadingPrintersOfX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading processes of {0}.
        /// </summary>
        public static string LoadingProcessesOfX {
            get {
                return ResourceManager.GetString("LoadingProcessesOfX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading programs of {0}.
        /// </summary>
        public static string LoadingProgramsOfX {
            get {
                return ResourceManager.GetString("LoadingProgramsOfX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading services of {0}.
        /// </summary>
        public static string LoadingServicesOfX {
            get {
                return ResourceManager.GetString("LoadingServicesOfX", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Loading sessions from data source.
        /// </summary>
        public static string LoadingSessionsFromDataSource {
            get {
                return ResourceManager.GetString("LoadingSessionsFromDataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading shares of {0}.
        /// </summary>
        public static string LoadingSharesOfX {
            get {
                return ResourceManager.GetString("LoadingSharesOfX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading SQL Server instance list.
        /// </summary>
        public static string LoadingSQLServerInstanceList {
            get {
                return ResourceManager.GetString("LoadingSQLServerInstanceList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading terminal sessions.
        /// </summary>
        public static string LoadingTerminalSessions {
            get {
                return ResourceManager.GetString("LoadingTerminalSessions", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Loading terminal sessions of {0}.
        /// </summary>
        public static string LoadingTerminalSessionsOfX {
            get {
                return ResourceManager.GetString("LoadingTerminalSessionsOfX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading user list.
        /// </summary>
        public static string LoadingUserList {
            get {
                return ResourceManager.GetString("LoadingUserList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading web page.
        /// </summary>
        public static string LoadingWebPage {
            get {
                return ResourceManager.GetString("LoadingWebPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local.
        /// </summary>
        public static string Local {
            get {
                return ResourceManager.GetString("Local", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local application directory seems to be read only.
        /// </summary>
        public static string LocalApplicationDirectorySeemsToBeReadOnly {
            get {
                return ResourceManager.GetString("LocalApplicationDirectorySeemsToBeReadOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local machine users are not allowed.
        /// </summary>
        public static string LocalMachineUsersAreNotAllowed {
            get {
                return ResourceManager.GetString("LocalMachineUsersAreNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local template.
        /// </summary>
        public static string LocalTemplate {
            get {
                return ResourceManager.GetString("LocalTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locked by.
        /// </summary>
        public static string LockedBy {
            get {
                return ResourceManager.GetString("LockedBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock Edition will prevent the entry from being updated by others..
        /// </summary>
        public static string LockEditByToolTip {
            get {
                return ResourceManager.GetString("LockEditByToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locking the user....
        /// </summary>
        public static string LockingTheUser {
            get {
                return ResourceManager.GetString("LockingTheUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log successfully cleared..
        /// </summary>
        public static string LogCleared {
            get {
                return ResourceManager.GetString("LogCleared", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log document successfully exported.
        /// </summary>
        public static string LogDocumentExported {
            get {
                return ResourceManager.GetString("LogDocumentExported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable silent mode - Log errors.
        /// </summary>
        public static string LogErrorSilent {
            get {
                return ResourceManager.GetString("LogErrorSilent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log file (plain text).
        /// </summary>
        public static string LogFilePlainText {
            get {
                return ResourceManager.GetString("LogFilePlainText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logging off {0}....
        /// </summary>
        public static string LoggingOffX {
            get {
                return ResourceManager.GetString("LoggingOffX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login.
        /// </summary>
        public static string Login {
            get {
                return ResourceManager.GetString("Login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login failed.
        /// </summary>
        public static string LoginFailed {
            get {
                return ResourceManager.GetString("LoginFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Failed. {0}.
        /// </summary>
        public static string LoginFailedX {
            get {
                return ResourceManager.GetString("LoginFailedX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login is required..
        /// </summary>
        public static string LoginIsRequired {
            get {
                return ResourceManager.GetString("LoginIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The login name should be unique..
        /// </summary>
        public static string LoginShouldBeUnique {
            get {
                return ResourceManager.GetString("LoginShouldBeUnique", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log Me IN! emulation mode.
        /// </summary>
        public static string LogMeInEmulationMode {
            get {
                return ResourceManager.GetString("LogMeInEmulationMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log off from {0} session?.
        /// </summary>
        public static string LogOffFromXSessions {
            get {
                return ResourceManager.GetString("LogOffFromXSessions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logoff {0}.
        /// </summary>
        public static string LogOffX {
            get {
                return ResourceManager.GetString("LogOffX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log Out Failed: {0}.
        /// </summary>
        public static string LogOutFailedX {
            get {
                return ResourceManager.GetString("LogOutFailedX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mac address could not be detected from specified computer..
        /// </summary>
        public static string MacAddressCouldNotBeDetected {
            get {
                return ResourceManager.GetString("MacAddressCouldNotBeDetected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MAC address must contain 6 bytes separated by colons (e.g. 00:80:02:2f:32:01): {0}.
        /// </summary>
        public static string MACAddressMustContain6BytesSeparatedByColonX {
            get {
                return ResourceManager.GetString("MACAddressMustContain6BytesSeparatedByColonX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mac OS X Lion doesn&apos;t support the embedded RDP connection.
        /// </summary>
        public static string MacOSXLionDoesntSupportEmbeddedRDPConnection {
            get {
                return ResourceManager.GetString("MacOSXLionDoesntSupportEmbeddedRDPConnection", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Daldevel has requested Apple to upgrade Mac OS X Lion so it supports embedded RDP connections.
        ///If you would like to see this feature implemented, please contact Apple at the following url: &lt;http://www.apple.com/feedback/macosx.html&gt;
        ///To fix this problem completely, we would recommend using Mac OS X Snow Leopard..
        /// </summary>
        public static string MacOSXLionDoesntSupportEmbeddedRDPConnection_Information {
            get {
                return ResourceManager.GetString("MacOSXLionDoesntSupportEmbeddedRDPConnection_Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Magic packet sent..
        /// </summary>
        public static string MagicPacketSent {
            get {
                return ResourceManager.GetString("MagicPacketSent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Master password successfully changed..
        /// </summary>
        public static string MasterPasswordSuccessfullyChanged {
            get {
                return ResourceManager.GetString("MasterPasswordSuccessfullyChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Master password successfully cleared..
        /// </summary>
        public static string MasterPasswordSuccessfullyCleared {
            get {
                return ResourceManager.GetString("MasterPasswordSuccessfullyCleared", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum file size:.
        /// </summary>
        public static string MaximumFileSize {
            get {
                return ResourceManager.GetString("MaximumFileSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum number of retries exceeded, connection aborted..
        /// </summary>
        public static string MaximumNumberOfRetriesExceededConnectionAborted {
            get {
                return ResourceManager.GetString("MaximumNumberOfRetriesExceededConnectionAborted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum reached: {0}..
        /// </summary>
        public static string MaximumReached {
            get {
                return ResourceManager.GetString("MaximumReached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum upload size:.
        /// </summary>
        public static string MaximumUploadSize {
            get {
                return ResourceManager.GetString("MaximumUploadSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your message has been sent.
        /// </summary>
        public static string MessageSent {
            get {
                return ResourceManager.GetString("MessageSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MicroSoft Office must be installed to access Outlook and Outlook Express contact list.
        /// </summary>
        public static string MicrosoftOfficeMustBeInstalled {
            get {
                return ResourceManager.GetString("MicrosoftOfficeMustBeInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft SQL Server (all file types).
        /// </summary>
        public static string MicrosoftSQLServerDataSource {
            get {
                return ResourceManager.GetString("MicrosoftSQLServerDataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing group information..
        /// </summary>
        public static string MissingGroupInformation {
            get {
                return ResourceManager.GetString("MissingGroupInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing role information..
        /// </summary>
        public static string MissingRoleInformation {
            get {
                return ResourceManager.GetString("MissingRoleInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing role type: {0} for Sticky Password import..
        /// </summary>
        public static string MissingRoleTypeXForStickyPasswordImport {
            get {
                return ResourceManager.GetString("MissingRoleTypeXForStickyPasswordImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing To-Do information..
        /// </summary>
        public static string MissingToDoInformation {
            get {
                return ResourceManager.GetString("MissingToDoInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modifications will only apply after application restart..
        /// </summary>
        public static string ModificationsWillOnlyAppliedAfterApplicationRestart {
            get {
                return ResourceManager.GetString("ModificationsWillOnlyAppliedAfterApplicationRestart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move.
        /// </summary>
        public static string Move {
            get {
                return ResourceManager.GetString("Move", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Move {0} from &apos;{1}&apos; to &apos;{2}&apos;?.
        /// </summary>
        public static string MoveXFromYToZMultiline {
            get {
                return ResourceManager.GetString("MoveXFromYToZMultiline", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Move {0} to &apos;{1}&apos;?.
        /// </summary>
        public static string MoveXToYMultiline {
            get {
                return ResourceManager.GetString("MoveXToYMultiline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moving....
        /// </summary>
        public static string Moving {
            get {
                return ResourceManager.GetString("Moving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moving child entries to the new location..
        /// </summary>
        public static string MovingChildEntriesToNewLocation {
            get {
                return ResourceManager.GetString("MovingChildEntriesToNewLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiple active sessions for the current username, couldn&apos;t determine which to log off..
        /// </summary>
        public static string MultipleActiveSessionsForTheCurrentUsernameCouldnTDetermineWhichToLogOff {
            get {
                return ResourceManager.GetString("MultipleActiveSessionsForTheCurrentUsernameCouldnTDetermineWhichToLogOff", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Multiple template creation is only available in the {0} edition.
        /// </summary>
        public static string MultipleTemplateCreationIsOnlyAvailableInTheXEdition {
            get {
                return ResourceManager.GetString("MultipleTemplateCreationIsOnlyAvailableInTheXEdition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My personal credentials has been successfully updated..
        /// </summary>
        public static string MyPersonalCredentialsUpdated {
            get {
                return ResourceManager.GetString("MyPersonalCredentialsUpdated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My personal encryption private key has been successfully updated..
        /// </summary>
        public static string MyPersonalPrivateKeyUpdated {
            get {
                return ResourceManager.GetString("MyPersonalPrivateKeyUpdated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MySQL Protocol={0},Server={1},Port={2},User ID={3}.
        /// </summary>
        public static string MySQLConnectionDataSourceDescriptionFormat {
            get {
                return ResourceManager.GetString("MySQLConnectionDataSourceDescriptionFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MySQL: Unable to save the user in the database..
        /// </summary>
        public static string MySQLUnableToSaveTheUserInTheDatabase {
            get {
                return ResourceManager.GetString("MySQLUnableToSaveTheUserInTheDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name must be unique..
        /// </summary>
        public static string NameShouldBeUnique {
            get {
                return ResourceManager.GetString("NameShouldBeUnique", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Before enabling Two Factor Authentication, you need to configure the Authentication Secret..
        /// </summary>
        public static string NeedConfigureTwoFactorBeforeEnabling {
            get {
                return ResourceManager.GetString("NeedConfigureTwoFactorBeforeEnabling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The connection to the data source requires Two Factor Authentication.
        ///
        ///Please setup the Two Factor Authentication according to the information entered.
        /// </summary>
        public static string NeedConfigureTwoFactorForDataSource {
            get {
                return ResourceManager.GetString("NeedConfigureTwoFactorForDataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Net name cannot be found.
        /// </summary>
        public static string NetNameNotFound {
            get {
                return ResourceManager.GetString("NetNameNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The network is unreachable. Please check your configuration..
        /// </summary>
        public static string NetworkIsUnreachable {
            get {
                return ResourceManager.GetString("NetworkIsUnreachable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Folder Name:.
        /// </summary>
        public static string NewFolderNameColon {
            get {
                return ResourceManager.GetString("NewFolderNameColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New mode will be effective after restart..
        /// </summary>
        public static string NewModeWillBeEffectiveAfterRestart {
            get {
                return ResourceManager.GetString("NewModeWillBeEffectiveAfterRestart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New name.
        /// </summary>
        public static string NewName {
            get {
                return ResourceManager.GetString("NewName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New package has been successfully created.
        ///An email will be sent as soon as the package will be ready and available to download..
        /// </summary>
        public static string NewPackageSuccessfullyCreatedAnEmailWillBeSentAsSoon {
            get {
                return ResourceManager.GetString("NewPackageSuccessfullyCreatedAnEmailWillBeSentAsSoon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New public key has been copied in the clipboard..
        /// </summary>
        public static string NewPublicKeyHasBeenCopiedInTheClipboard {
            get {
                return ResourceManager.GetString("NewPublicKeyHasBeenCopiedInTheClipboard", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to A new version of &apos;{0}&apos; is available. Your current version is &apos;{1}&apos;, the new one is &apos;{2}&apos;..
        /// </summary>
        public static string NewVersionAvailable {
            get {
                return ResourceManager.GetString("NewVersionAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A new version of &apos;{0}&apos; is available. Your current version is &apos;{1}&apos;, the new one is &apos;{2}&apos;. Would you like to retrieve the full information about the new release?.
        /// </summary>
        public static string NewVersionAvailableGetInformation {
            get {
                return ResourceManager.GetString("NewVersionAvailableGetInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No accounts found..
        /// </summary>
        public static string NoAccountsFound {
            get {
                return ResourceManager.GetString("NoAccountsFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No actions available.
        /// </summary>
        public static string NoActionsAvailable {
            get {
                return ResourceManager.GetString("NoActionsAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No assigned clients could be found!.
        /// </summary>
        public static string NoAssignedClientsCouldBeFound {
            get {
                return ResourceManager.GetString("NoAssignedClientsCouldBeFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No attachments found..
        /// </summary>
        public static string NoAttachmentsFound {
            get {
                return ResourceManager.GetString("NoAttachmentsFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Azure subscription could be found in this Session...
        /// </summary>
        public static string NoAzureSubscriptionCouldBeFoundInThisSession {
            get {
                return ResourceManager.GetString("NoAzureSubscriptionCouldBeFoundInThisSession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No backup configured. Click here for more information.
        /// </summary>
        public static string NoBackupConfiguredClickForMoreInformation {
            get {
                return ResourceManager.GetString("NoBackupConfiguredClickForMoreInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No backup name configured..
        /// </summary>
        public static string NoBackupNameConfigured {
            get {
                return ResourceManager.GetString("NoBackupNameConfigured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No backup plan found. Please click here for more information.
        /// </summary>
        public static string NoBackupPlanFoundClickForMoreInformation {
            get {
                return ResourceManager.GetString("NoBackupPlanFoundClickForMoreInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No backups found..
        /// </summary>
        public static string NoBackupsFound {
            get {
                return ResourceManager.GetString("NoBackupsFound", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No buckets to show.
        /// </summary>
        public static string NoBucketsToShow {
            get {
                return ResourceManager.GetString("NoBucketsToShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Citrix config data has been loaded.
        /// </summary>
        public static string NoCitrixConfigDataHasBeenLoaded {
            get {
                return ResourceManager.GetString("NoCitrixConfigDataHasBeenLoaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No client found..
        /// </summary>
        public static string NoClientFound {
            get {
                return ResourceManager.GetString("NoClientFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No companies found.
        /// </summary>
        public static string NoCompaniesFound {
            get {
                return ResourceManager.GetString("NoCompaniesFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No compatibility issues were found..
        /// </summary>
        public static string NoCompatibilityIssuesWereFound {
            get {
                return ResourceManager.GetString("NoCompatibilityIssuesWereFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No computers found..
        /// </summary>
        public static string NoComputersFound {
            get {
                return ResourceManager.GetString("NoComputersFound", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No computers to show.
        /// </summary>
        public static string NoComputersToShow {
            get {
                return ResourceManager.GetString("NoComputersToShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No connection ID specified.
        /// </summary>
        public static string NoConnectionIDSpecified {
            get {
                return ResourceManager.GetString("NoConnectionIDSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No connection ID specified for deletion.
        /// </summary>
        public static string NoConnectionIDSpecifiedForDeletion {
            get {
                return ResourceManager.GetString("NoConnectionIDSpecifiedForDeletion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No connections to import..
        /// </summary>
        public static string NoConnectionsToImport {
            get {
                return ResourceManager.GetString("NoConnectionsToImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No contact entry found !.
        /// </summary>
        public static string NoContactEntryFound {
            get {
                return ResourceManager.GetString("NoContactEntryFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No contact entry found in Outlook !!!.
        /// </summary>
        public static string NoContactEntryFoundInOutlook {
            get {
                return ResourceManager.GetString("NoContactEntryFoundInOutlook", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No containers to show.
        /// </summary>
        public static string NoContainersToShow {
            get {
                return ResourceManager.GetString("NoContainersToShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No credential entry found in KeePass !.
        /// </summary>
        public static string NoCredentialEntryFoundInKeePass {
            get {
                return ResourceManager.GetString("NoCredentialEntryFoundInKeePass", resourceCulture);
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
                return ResourceManager.GetString("NoCredentialEntryFoundPleaseMakeSureKeePassIsConfiguredProperly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No credentials found..
        /// </summary>
        public static string NoCredentialsFound {
            get {
                return ResourceManager.GetString("NoCredentialsFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No database found..
        /// </summary>
        public static string NoDatabaseFound {
            get {
                return ResourceManager.GetString("NoDatabaseFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No data entry found.
        /// </summary>
        public static string NoDataEntryFound {
            get {
                return ResourceManager.GetString("NoDataEntryFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No data entry found to export.
        /// </summary>
        public static string NoDataEntryFoundToExport {
            get {
                return ResourceManager.GetString("NoDataEntryFoundToExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No data source configuration found to import..
        /// </summary>
        public static string NoDataSourceConfigurationFoundToImport {
            get {
                return ResourceManager.GetString("NoDataSourceConfigurationFoundToImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No data source found or invalid user name entered..
        /// </summary>
        public static string NoDataSourceFoundOrInvalidUserNameEntered {
            get {
                return ResourceManager.GetString("NoDataSourceFoundOrInvalidUserNameEntered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No entries found.
        /// </summary>
        public static string NoEntriesFound {
            get {
                return ResourceManager.GetString("NoEntriesFound", resourceCulture);
            }
        }
    }
}
