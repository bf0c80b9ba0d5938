namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {

        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} is already used by an other template..
        /// </summary>
        public static string DuplicateTemplateName {
            get {
                return ResourceManager.GetString("DuplicateTemplateName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Login failed : Unable to create new user, too many users for the license..
        /// </summary>
        public static string BrarovanLoginFailedUnableToCreateUserTooManyUsersForTheLiceBrarovanLoginFailedUnableToCreateUserTooManyUsersForTheLicese {
            get {
                return ResourceManager.GetString("BrarovanLoginFailedUnableToCreateUserTooManyUsersForTheLiceBrarovanLoginFailedUnableToCreateUserTooManyUsersForTheLicese", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (Ideal size {0}x{1}).
        /// </summary>
        public static string BrarovanLogoFileSizeHintX {
            get {
                return ResourceManager.GetString("BrarovanLogoFileSizeHintX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à BRAROVAN Server is not responding : .
        /// </summary>
        public static string BRAROVANNotResponding {
            get {
                return ResourceManager.GetString("BRAROVANNotResponding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Administrator email is required to reset 2FA.
        /// </summary>
        public static string EmailAdministratorIsRequired {
            get {
                return ResourceManager.GetString("EmailAdministratorIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Email and password were copied to the clipboard.
        /// </summary>
        public static string EmailAndPasswordWereCopiedToTheClipboard {
            get {
                return ResourceManager.GetString("EmailAndPasswordWereCopiedToTheClipboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Email could not be sent [{0}] in {1}, do you wish to continue ?.
        /// </summary>
        public static string EmailCouldNotBeSentToXContinue {
            get {
                return ResourceManager.GetString("EmailCouldNotBeSentToXContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Host is required to enable email configuration.
        /// </summary>
        public static string EmailHostIsRequired {
            get {
                return ResourceManager.GetString("EmailHostIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Email Sent.
        /// </summary>
        public static string EmailSent {
            get {
                return ResourceManager.GetString("EmailSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Email Two-Factor Configuration.
        /// </summary>
        public static string EmailTwoFactorConfiguration {
            get {
                return ResourceManager.GetString("EmailTwoFactorConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Email was copied in the clipboard.
        /// </summary>
        public static string EmailWasCopiedInTheClipboard {
            get {
                return ResourceManager.GetString("EmailWasCopiedInTheClipboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Attachment is empty, will not create the mapped file!.
        /// </summary>
        public static string EmptyAttachmentContentNothingToSave {
            get {
                return ResourceManager.GetString("EmptyAttachmentContentNothingToSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Device list is empty.
        /// </summary>
        public static string EmptyDeviceList {
            get {
                return ResourceManager.GetString("EmptyDeviceList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à URL is empty.
        /// </summary>
        public static string EmptyWebBrowserURL {
            get {
                return ResourceManager.GetString("EmptyWebBrowserURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à To enable viewing the password, please re-enter current user's Windows login password.
        /// </summary>
        public static string EnableViewThePassword {
            get {
                return ResourceManager.GetString("EnableViewThePassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Enabling user....
        /// </summary>
        public static string EnablingTheUser {
            get {
                return ResourceManager.GetString("EnablingTheUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Encryption file is missing. Please contact your administrator..
        /// </summary>
        public static string EncryptionFileMissingPleaseContactAdministrator {
            get {
                return ResourceManager.GetString("EncryptionFileMissingPleaseContactAdministrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Encryption key exported to file {0}.
        /// </summary>
        public static string EncryptionKeyExportedToFileX {
            get {
                return ResourceManager.GetString("EncryptionKeyExportedToFileX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Enrolling....
        /// </summary>
        public static string Enrolling {
            get {
                return ResourceManager.GetString("Enrolling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à For security reasons please reenter credentials for domain {0}.
        /// </summary>
        public static string EnterCredentialsForXDomain {
            get {
                return ResourceManager.GetString("EnterCredentialsForXDomain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Please enter current credentials for {0} to delete file(s).
        /// </summary>
        public static string EnterCurrentUserPasswordToUnlock {
            get {
                return ResourceManager.GetString("EnterCurrentUserPasswordToUnlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Enterprise and Pro RDMO databases are only supported in the Ultra edition. The database will not be loaded..
        /// </summary>
        public static string EnterpriseAndProRDMODatabasesAreOnlySupportedInTheXEdition {
            get {
                return ResourceManager.GetString("EnterpriseAndProRDMODatabasesAreOnlySupportedInTheXEdition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à For security reasons, please enter your Application Password to unlock the password manager..
        /// </summary>
        public static string EnterYourApplicationPasswordToUnlock {
            get {
                return ResourceManager.GetString("EnterYourApplicationPasswordToUnlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Entry {0} expires today.
        /// </summary>
        public static string EntryXExpiresToday {
            get {
                return ResourceManager.GetString("EntryXExpiresToday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 2FA already reset, no action needed..
        /// </summary>
        public static string Error2FAAlreadyReset {
            get {
                return ResourceManager.GetString("Error2FAAlreadyReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à An error happenned during the initialization. Please make sure your connection settings are valid.
        /// </summary>
        public static string ErrorAnErrorHappenedDuringTheInitializationPleaseMakeSureYourConnectionSettingsAreValid {
            get {
                return ResourceManager.GetString("ErrorAnErrorHappenedDuringTheInitializationPleaseMakeSureYourConnectionSettingsAreValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à An error has occured with the Daldevel Remote Desktop server, please re-login or contact your administrator ({0}).
        /// </summary>
        public static string ErrorAnErrorHasOccuredWithTheDaldevelTerminal {
            get {
                return ResourceManager.GetString("ErrorAnErrorHasOccuredWithTheDaldevelTerminal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à An unknown error has occured with the Daldevel Remote Desktop server, please re-login or contact your administrator ({0}, {1}).
        /// </summary>
        public static string ErrorAnUnknownErrorHasOccuredWithTheDaldevelTerminal {
            get {
                return ResourceManager.GetString("ErrorAnUnknownErrorHasOccuredWithTheDaldevelTerminal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error: .
        /// </summary>
        public static string ErrorColon {
            get {
                return ResourceManager.GetString("ErrorColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error connecting to host.
        /// </summary>
        public static string ErrorConnectingToHost {
            get {
                return ResourceManager.GetString("ErrorConnectingToHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error creating new account.
        /// </summary>
        public static string ErrorCreatingNewAccount {
            get {
                return ResourceManager.GetString("ErrorCreatingNewAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error creating reg keys for event log.
        /// </summary>
        public static string ErrorCreatingRegKeysForEventLog {
            get {
                return ResourceManager.GetString("ErrorCreatingRegKeysForEventLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à An error occured while deleting this connection.
        /// </summary>
        public static string ErrorDeletingConnection {
            get {
                return ResourceManager.GetString("ErrorDeletingConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error downloading file(s): {0}.{1}.
        /// </summary>
        public static string ErrorDownloadingFilesXY {
            get {
                return ResourceManager.GetString("ErrorDownloadingFilesXY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error fetching data sources.
        /// </summary>
        public static string ErrorFetchingDataSources {
            get {
                return ResourceManager.GetString("ErrorFetchingDataSources", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error getting WMI Scope.
        /// </summary>
        public static string ErrorGettingWMIScope {
            get {
                return ResourceManager.GetString("ErrorGettingWMIScope", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error getting {0} informations.
        /// </summary>
        public static string ErrorGettingXInformations {
            get {
                return ResourceManager.GetString("ErrorGettingXInformations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error initializing the application..
        /// </summary>
        public static string ErrorInitializingApplication {
            get {
                return ResourceManager.GetString("ErrorInitializingApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error in save.
        /// </summary>
        public static string ErrorInSave {
            get {
                return ResourceManager.GetString("ErrorInSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Key file not found/denied..
        /// </summary>
        public static string ErrorKeyFileNotFoundOrDenied {
            get {
                return ResourceManager.GetString("ErrorKeyFileNotFoundOrDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à An error occurred while opening the requested session.
        /// </summary>
        public static string ErrorOpeningSession {
            get {
                return ResourceManager.GetString("ErrorOpeningSession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Password authentication denied - too many failed password attempts.
        /// </summary>
        public static string ErrorPasswordAuthenticationDenied {
            get {
                return ResourceManager.GetString("ErrorPasswordAuthenticationDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error processing request : .
        /// </summary>
        public static string ErrorProcessingRequest {
            get {
                return ResourceManager.GetString("ErrorProcessingRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Protocol not supported.
        /// </summary>
        public static string ErrorProtocolUnsupported {
            get {
                return ResourceManager.GetString("ErrorProtocolUnsupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à An error occured while refreshing connections.
        /// </summary>
        public static string ErrorRefreshingConnections {
            get {
                return ResourceManager.GetString("ErrorRefreshingConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à An error occured while refreshing the inventory.
        /// </summary>
        public static string ErrorRefreshingInventory {
            get {
                return ResourceManager.GetString("ErrorRefreshingInventory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error : Report context or content is not provided..
        /// </summary>
        public static string ErrorReportContentNotProvided {
            get {
                return ResourceManager.GetString("ErrorReportContentNotProvided", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error retreiving backup history : {0}.
        /// </summary>
        public static string ErrorRetrievingBackupHistory {
            get {
                return ResourceManager.GetString("ErrorRetrievingBackupHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error retrieving databases, please verify that all network requirements are met..
        /// </summary>
        public static string ErrorRetrievingDatabasesPleaseVerify {
            get {
                return ResourceManager.GetString("ErrorRetrievingDatabasesPleaseVerify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error occured retrieving events: .
        /// </summary>
        public static string ErrorRetrievingEvents {
            get {
                return ResourceManager.GetString("ErrorRetrievingEvents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error retrieving Hyper-V console informations.
        /// </summary>
        public static string ErrorRetrievingHyperVConsole {
            get {
                return ResourceManager.GetString("ErrorRetrievingHyperVConsole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à An error occured while retrieving the printer.
        /// </summary>
        public static string ErrorRetrievingPrinter {
            get {
                return ResourceManager.GetString("ErrorRetrievingPrinter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à An error occured while retrieving processes.
        /// </summary>
        public static string ErrorRetrievingProcesses {
            get {
                return ResourceManager.GetString("ErrorRetrievingProcesses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à An error occured while retrieving programs.
        /// </summary>
        public static string ErrorRetrievingPrograms {
            get {
                return ResourceManager.GetString("ErrorRetrievingPrograms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à An error occured while retrieving services.
        /// </summary>
        public static string ErrorRetrievingServices {
            get {
                return ResourceManager.GetString("ErrorRetrievingServices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à An error occured while retrieving sessions.
        /// </summary>
        public static string ErrorRetrievingSessions {
            get {
                return ResourceManager.GetString("ErrorRetrievingSessions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à An error occured while retrieving shares.
        /// </summary>
        public static string ErrorRetrievingShares {
            get {
                return ResourceManager.GetString("ErrorRetrievingShares", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error occured while sending email.
        /// </summary>
        public static string ErrorSendingEmail {
            get {
                return ResourceManager.GetString("ErrorSendingEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error sending validation code please re-login and retry to receive the code..
        /// </summary>
        public static string ErrorSendingValidationCode {
            get {
                return ResourceManager.GetString("ErrorSendingValidationCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error, the command line is invalid, too many parameters..
        /// </summary>
        public static string ErrorTheCommandLineIsInvalid {
            get {
                return ResourceManager.GetString("ErrorTheCommandLineIsInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à An error has occured because the connection has been closed remotely (Lost connection).
        /// </summary>
        public static string ErrorTheConnectionHasBeenClosedRemotely {
            get {
                return ResourceManager.GetString("ErrorTheConnectionHasBeenClosedRemotely", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error trying to download the file, please make sure the path exists and is correct.
        /// </summary>
        public static string ErrorTryingToDownloadTheFilePleaseMakeSureThePathExistsAndIsCorrect {
            get {
                return ResourceManager.GetString("ErrorTryingToDownloadTheFilePleaseMakeSureThePathExistsAndIsCorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Unable to establish the connection. Please make sure your connection settings are valid.
        /// </summary>
        public static string ErrorUnableToEstablishTheConnectionPleaseMakeSureYourConnectionSettingsAreValid {
            get {
                return ResourceManager.GetString("ErrorUnableToEstablishTheConnectionPleaseMakeSureYourConnectionSettingsAreValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Unable to establish the tunnel connection. Please make sure your connection settings are valid.
        /// </summary>
        public static string ErrorUnableToEstablishTheTunnelConnectionPleaseMakeSureYourConnectionSettingsAreValid {
            get {
                return ResourceManager.GetString("ErrorUnableToEstablishTheTunnelConnectionPleaseMakeSureYourConnectionSettingsAreValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error uploading file(s): {0}.{1}.
        /// </summary>
        public static string ErrorUploadingFilesXY {
            get {
                return ResourceManager.GetString("ErrorUploadingFilesXY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à An error occured while loading the {0} list..
        /// </summary>
        public static string ErrorWhileLoadingTheContainerList {
            get {
                return ResourceManager.GetString("ErrorWhileLoadingTheContainerList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} encountered while validating server's certificate. Since RDP-NLA secure connections require server authentication.
        /// </summary>
        public static string ErrorXxEncounteredWhileValidatingServerSCertificate {
            get {
                return ResourceManager.GetString("ErrorXxEncounteredWhileValidatingServerSCertificate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Executing backup....
        /// </summary>
        public static string ExecutingBackup {
            get {
                return ResourceManager.GetString("ExecutingBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Executing batch actions....
        /// </summary>
        public static string ExecutingBatchActions {
            get {
                return ResourceManager.GetString("ExecutingBatchActions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Executing macro for {0}....
        /// </summary>
        public static string ExecutingMacroForX {
            get {
                return ResourceManager.GetString("ExecutingMacroForX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Executing remote commands....
        /// </summary>
        public static string ExecutingRemoteCommand {
            get {
                return ResourceManager.GetString("ExecutingRemoteCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Expire in {0} day(s), do you wish to continue ?.
        /// </summary>
        public static string ExpireInXDays {
            get {
                return ResourceManager.GetString("ExpireInXDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Export data source is only available in the Ultimate edition, please upgrade to the Ultimate edition..
        /// </summary>
        public static string ExportDataSourceIsOnlyAvailableInTheXEdition {
            get {
                return ResourceManager.GetString("ExportDataSourceIsOnlyAvailableInTheXEdition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Exporting....
        /// </summary>
        public static string Exporting {
            get {
                return ResourceManager.GetString("Exporting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Extension is required. If you have selected a folder, please select a file type.
        /// </summary>
        public static string ExtensionIsRequired {
            get {
                return ResourceManager.GetString("ExtensionIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Failed.
        /// </summary>
        public static string Failed {
            get {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Failed copying directory [{0}] with error [{1}].
        /// </summary>
        public static string FailedToCopyDirectoryXWithErrorX {
            get {
                return ResourceManager.GetString("FailedToCopyDirectoryXWithErrorX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Failed to copy file [{0}] with error [{1}].
        /// </summary>
        public static string FailedToCopyFileXWithErrorX {
            get {
                return ResourceManager.GetString("FailedToCopyFileXWithErrorX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Failed to create container [{0}] with error [{1}].
        /// </summary>
        public static string FailedToCreateContainerXWithErrorX {
            get {
                return ResourceManager.GetString("FailedToCreateContainerXWithErrorX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Failed to create folder [{0}] with error [{1}].
        /// </summary>
        public static string FailedToCreateFolderXWithErrorX {
            get {
                return ResourceManager.GetString("FailedToCreateFolderXWithErrorX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Failed to create schema.
        /// </summary>
        public static string FailedToCreateSchema {
            get {
                return ResourceManager.GetString("FailedToCreateSchema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Failed to delete container {0}.
        /// </summary>
        public static string FailedToDeleteContainerX {
            get {
                return ResourceManager.GetString("FailedToDeleteContainerX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Failed to delete container [{0}] with error [{1}].
        /// </summary>
        public static string FailedToDeleteContainerXWithErrorX {
            get {
                return ResourceManager.GetString("FailedToDeleteContainerXWithErrorX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Failed to delete directory [{0}].
        /// </summary>
        public static string FailedToDeleteDirectoryX {
            get {
                return ResourceManager.GetString("FailedToDeleteDirectoryX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Failed to delete directory [{0}] with error [{1}].
        /// </summary>
        public static string FailedToDeleteDirectoryXWithErrorX {
            get {
                return ResourceManager.GetString("FailedToDeleteDirectoryXWithErrorX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Failed to delete file [{0}].
        /// </summary>
        public static string FailedToDeleteFileX {
            get {
                return ResourceManager.GetString("FailedToDeleteFileX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Failed to delete file [{0}] with error [{1}].
        /// </summary>
        public static string FailedToDeleteFileXWithErrorX {
            get {
                return ResourceManager.GetString("FailedToDeleteFileXWithErrorX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Failed to download with error [{0}].
        /// </summary>
        public static string FailedToDownloadWithErrorX {
            get {
                return ResourceManager.GetString("FailedToDownloadWithErrorX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Failed to list containers with error [{0}].
        /// </summary>
        public static string FailedToListContainersWithErrorX {
            get {
                return ResourceManager.GetString("FailedToListContainersWithErrorX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Failed to send the report.
        /// </summary>
        public static string FailedToSendReport {
            get {
                return ResourceManager.GetString("FailedToSendReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Failed to set permissions with error[{0}].
        /// </summary>
        public static string FailedToSetPermissionsWithErrorX {
            get {
                return ResourceManager.GetString("FailedToSetPermissionsWithErrorX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Failed to unlock user via local authentication.
        /// </summary>
        public static string FailedToUnlockBiometryAuthentication {
            get {
                return ResourceManager.GetString("FailedToUnlockBiometryAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Failed to unlock user..
        /// </summary>
        public static string FailedToUnlockUser {
            get {
                return ResourceManager.GetString("FailedToUnlockUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Failed to upload directory [{0}] with error [{1}].
        /// </summary>
        public static string FailedToUploadDirectoryXWithErrorX {
            get {
                return ResourceManager.GetString("FailedToUploadDirectoryXWithErrorX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Failed to upload file [{0}] with error [{1}].
        /// </summary>
        public static string FailedToUploadFileXWithErrorX {
            get {
                return ResourceManager.GetString("FailedToUploadFileXWithErrorX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fatal Error.
        /// </summary>
        public static string FatalError {
            get {
                return ResourceManager.GetString("FatalError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fatal Error. Please make sure your connection settings are valid..
        /// </summary>
        public static string FatalErrorPleaseMakeSureYourConnectionSettingsAreValid {
            get {
                return ResourceManager.GetString("FatalErrorPleaseMakeSureYourConnectionSettingsAreValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Favorite folder name already exists.
        /// </summary>
        public static string FavoriteFolderNameAlreadyExists {
            get {
                return ResourceManager.GetString("FavoriteFolderNameAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fetching databases....
        /// </summary>
        public static string FetchingDatabases {
            get {
                return ResourceManager.GetString("FetchingDatabases", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fetching data sources....
        /// </summary>
        public static string FetchingDataSources {
            get {
                return ResourceManager.GetString("FetchingDataSources", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fetching logs....
        /// </summary>
        public static string FetchingLogs {
            get {
                return ResourceManager.GetString("FetchingLogs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fetching the client list....
        /// </summary>
        public static string FetchingTheClientList {
            get {
                return ResourceManager.GetString("FetchingTheClientList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à File.
        /// </summary>
        public static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
    }
}
