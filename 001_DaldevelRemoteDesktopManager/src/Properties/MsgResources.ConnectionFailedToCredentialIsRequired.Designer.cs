namespace Daldevel.RemoteDesktopManager.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class MsgResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Connection failed.
        /// </summary>
        public static string ConnectionFailed {
            get {
                return ResourceManager.GetString("ConnectionFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection failed with the connection string.
        /// </summary>
        public static string ConnectionFailedWithTheConnectionString {
            get {
                return ResourceManager.GetString("ConnectionFailedWithTheConnectionString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection has been lost, try to reconnect?.
        /// </summary>
        public static string ConnectionHasBeenLostTryToReconnect {
            get {
                return ResourceManager.GetString("ConnectionHasBeenLostTryToReconnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection has been terminated....
        /// </summary>
        public static string ConnectionHasBeenTerminatedEllipsis {
            get {
                return ResourceManager.GetString("ConnectionHasBeenTerminatedEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection Thread: Not connection info provided.
        /// </summary>
        public static string ConnectionInfoNotProvided {
            get {
                return ResourceManager.GetString("ConnectionInfoNotProvided", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection Thread: Invalid Group Specified.
        /// </summary>
        public static string ConnectionInvalidGroupSpecified {
            get {
                return ResourceManager.GetString("ConnectionInvalidGroupSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection lost. Attempting to reestablish connection....
        /// </summary>
        public static string ConnectionLostAttemptingReestablishConnection {
            get {
                return ResourceManager.GetString("ConnectionLostAttemptingReestablishConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection Handler: override Not provided.
        /// </summary>
        public static string ConnectionOverrideNotProvided {
            get {
                return ResourceManager.GetString("ConnectionOverrideNotProvided", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection Refused.
        /// </summary>
        public static string ConnectionRefused {
            get {
                return ResourceManager.GetString("ConnectionRefused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection refused. The data source refuses connections from the Android PVM Client.
        /// </summary>
        public static string ConnectionRefusedTheDataSourceRefusesConnectionsFromTheAndroidPVMClient {
            get {
                return ResourceManager.GetString("ConnectionRefusedTheDataSourceRefusesConnectionsFromTheAndroidPVMClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection refused. The data source refuses connections from the Android RDM Client.
        /// </summary>
        public static string ConnectionRefusedTheDataSourceRefusesConnectionsFromTheAndroidRDMClient {
            get {
                return ResourceManager.GetString("ConnectionRefusedTheDataSourceRefusesConnectionsFromTheAndroidRDMClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection refused. The data source refuses connections from the iOS PVM Client.
        /// </summary>
        public static string ConnectionRefusedTheDataSourceRefusesConnectionsFromTheIOSPVMClient {
            get {
                return ResourceManager.GetString("ConnectionRefusedTheDataSourceRefusesConnectionsFromTheIOSPVMClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection refused. The data source refuses connections from the iOS RDM Client.
        /// </summary>
        public static string ConnectionRefusedTheDataSourceRefusesConnectionsFromTheIOSRDMClient {
            get {
                return ResourceManager.GetString("ConnectionRefusedTheDataSourceRefusesConnectionsFromTheIOSRDMClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection refused. The data source refuses connections from the Mac PVM Client.
        /// </summary>
        public static string ConnectionRefusedTheDataSourceRefusesConnectionsFromTheMacPVMClient {
            get {
                return ResourceManager.GetString("ConnectionRefusedTheDataSourceRefusesConnectionsFromTheMacPVMClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection refused. The data source refuses connections from the Mac RDM Client.
        /// </summary>
        public static string ConnectionRefusedTheDataSourceRefusesConnectionsFromTheMacRDMClient {
            get {
                return ResourceManager.GetString("ConnectionRefusedTheDataSourceRefusesConnectionsFromTheMacRDMClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection refused. The data source refuses connections from the Windows DATA MANAGER.
        /// </summary>
        public static string ConnectionRefusedTheDataSourceRefusesConnectionsFromTheWindowsPVMClient {
            get {
                return ResourceManager.GetString("ConnectionRefusedTheDataSourceRefusesConnectionsFromTheWindowsPVMClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection refused. The data source refuses connections from the Windows RDM Client.
        /// </summary>
        public static string ConnectionRefusedTheDataSourceRefusesConnectionsFromTheWindowsRDMClient {
            get {
                return ResourceManager.GetString("ConnectionRefusedTheDataSourceRefusesConnectionsFromTheWindowsRDMClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The connections are being refreshed. Please retry in a few seconds....
        /// </summary>
        public static string ConnectionsAreBeingRefreshedPleaseRetryInAFewSeconds {
            get {
                return ResourceManager.GetString("ConnectionsAreBeingRefreshedPleaseRetryInAFewSeconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The connections have been refreshed.
        /// </summary>
        public static string ConnectionsHaveBeenRefreshed {
            get {
                return ResourceManager.GetString("ConnectionsHaveBeenRefreshed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The connection string was copied to the clipboard.
        /// </summary>
        public static string ConnectionStringWasCopiedInTheClipboard {
            get {
                return ResourceManager.GetString("ConnectionStringWasCopiedInTheClipboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection String was revealed.
        /// </summary>
        public static string ConnectionStringWasRevealed {
            get {
                return ResourceManager.GetString("ConnectionStringWasRevealed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection Successful.
        /// </summary>
        public static string ConnectionSuccessful {
            get {
                return ResourceManager.GetString("ConnectionSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This entry was configured for overriding the domain with the machine name, yet we are unable to resolve the IP address into a name.
        /// </summary>
        public static string ConnectionThisEntryWasConfiguredForOverridingTheDomainWithTheMachineNameYetWeAreUnableToResolveTheIPAddressIntoAName {
            get {
                return ResourceManager.GetString("ConnectionThisEntryWasConfiguredForOverridingTheDomainWithTheMachineNameYetWeAreUnablet" +
                        "oResolveTheIPAddressIntoAName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection to save is missing valid ID or datasource.
        /// </summary>
        public static string ConnectionToSaveMissingIdOrData {
            get {
                return ResourceManager.GetString("ConnectionToSaveMissingIdOrData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection to the database successful.
        /// </summary>
        public static string ConnectionToTheDatabaseSuccessful {
            get {
                return ResourceManager.GetString("ConnectionToTheDatabaseSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection to the schema successful.
        /// </summary>
        public static string ConnectionToTheSchemaSuccessful {
            get {
                return ResourceManager.GetString("ConnectionToTheSchemaSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This Connection will opened as normal RDP Session.
        /// </summary>
        public static string ConnectionWillOpenedAsNormalRDPSession {
            get {
                return ResourceManager.GetString("ConnectionWillOpenedAsNormalRDPSession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No connection has been found for the specified name.\nEnclose the name with quotes if there are spaces..
        /// </summary>
        public static string ConsoleManagerConnectionNotFound {
            get {
                return ResourceManager.GetString("ConsoleManagerConnectionNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daldevel Inc. All rights reserved.
        /// </summary>
        public static string ConsoleManagerCopyright {
            get {
                return ResourceManager.GetString("ConsoleManagerCopyright", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The data source could not be found..
        /// </summary>
        public static string ConsoleManagerDataSourceNotFound {
            get {
                return ResourceManager.GetString("ConsoleManagerDataSourceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This command can only be used with an enterprise version..
        /// </summary>
        public static string ConsoleManagerEnterpriseOnly {
            get {
                return ResourceManager.GetString("ConsoleManagerEnterpriseOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiple sessions found in the file..\nRemote Desktop Manager now only supports a single session per file..
        /// </summary>
        public static string ConsoleManagerErrorMultipleSessionFoundInTheFile {
            get {
                return ResourceManager.GetString("ConsoleManagerErrorMultipleSessionFoundInTheFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type &quot;DaldevelRDM.exe /?&quot; to get the command line help..
        /// </summary>
        public static string ConsoleManagerHelpMessage {
            get {
                return ResourceManager.GetString("ConsoleManagerHelpMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  The data source identifier could not be found..
        /// </summary>
        public static string ConsoleManagerInvalidDataSourceId {
            get {
                return ResourceManager.GetString("ConsoleManagerInvalidDataSourceId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Parameters. Type &quot;DaldevelRDM.exe /?&quot; to get the command line help..
        /// </summary>
        public static string ConsoleManagerInvalidParameters {
            get {
                return ResourceManager.GetString("ConsoleManagerInvalidParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Serial Number specified..
        /// </summary>
        public static string ConsoleManagerInvalidSerialNumberSpecified {
            get {
                return ResourceManager.GetString("ConsoleManagerInvalidSerialNumberSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid session ID specified..
        /// </summary>
        public static string ConsoleManagerInvalidSessionIdSpecified {
            get {
                return ResourceManager.GetString("ConsoleManagerInvalidSessionIdSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Invalid session or macro ID specified..
        /// </summary>
        public static string ConsoleManagerInvalidSessionOrMacroIdSpecified {
            get {
                return ResourceManager.GetString("ConsoleManagerInvalidSessionOrMacroIdSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No action specified. Type &quot;DaldevelRDM.exe /?&quot; to get the command line help..
        /// </summary>
        public static string ConsoleManagerNoActionSpecified {
            get {
                return ResourceManager.GetString("ConsoleManagerNoActionSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only playlists are supported with the /macroscript switch..
        /// </summary>
        public static string ConsoleManagerOnlyPlaylistsAreSupportedWithTheMacroScriptSwitch {
            get {
                return ResourceManager.GetString("ConsoleManagerOnlyPlaylistsAreSupportedWithTheMacroScriptSwitch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Opening session {0}.
        /// </summary>
        public static string ConsoleManagerOpeningSessionX {
            get {
                return ResourceManager.GetString("ConsoleManagerOpeningSessionX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password changed for &apos;{0}&apos;!.
        /// </summary>
        public static string ConsoleManagerPasswordChangedForX {
            get {
                return ResourceManager.GetString("ConsoleManagerPasswordChangedForX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Registration Successful!.
        /// </summary>
        public static string ConsoleManagerRegistrationSuccessful {
            get {
                return ResourceManager.GetString("ConsoleManagerRegistrationSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The application is unable to execute the AutoUpdate..
        /// </summary>
        public static string ConsoleManagerTheApplicationIsUnableToExecuteTheAutoUpdate {
            get {
                return ResourceManager.GetString("ConsoleManagerTheApplicationIsUnableToExecuteTheAutoUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The host name must be specified..
        /// </summary>
        public static string ConsoleManagerTheHostNameMustBeSpecified {
            get {
                return ResourceManager.GetString("ConsoleManagerTheHostNameMustBeSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The new registration Name must be specified..
        /// </summary>
        public static string ConsoleManagerTheNewRegistrationNameMustBeSpecified {
            get {
                return ResourceManager.GetString("ConsoleManagerTheNewRegistrationNameMustBeSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The new registration serial number must be specified..
        /// </summary>
        public static string ConsoleManagerTheNewRegistrationSerialNumberMustBeSpecified {
            get {
                return ResourceManager.GetString("ConsoleManagerTheNewRegistrationSerialNumberMustBeSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The password can&apos;t be changed for &lt;{0}&gt;..
        /// </summary>
        public static string ConsoleManagerThePpasswordCantBeChangedForX {
            get {
                return ResourceManager.GetString("ConsoleManagerThePpasswordCantBeChangedForX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This command can only be used with an {0} edition..
        /// </summary>
        public static string ConsoleManagerThisCommandCanOnlyBeUsedWithAnXEdition {
            get {
                return ResourceManager.GetString("ConsoleManagerThisCommandCanOnlyBeUsedWithAnXEdition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Unable to find the template..
        /// </summary>
        public static string ConsoleManagerUnableToFindTheTemplate {
            get {
                return ResourceManager.GetString("ConsoleManagerUnableToFindTheTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contacting Daldevel Proxy.
        /// </summary>
        public static string ContactingDaldevelProxy {
            get {
                return ResourceManager.GetString("ContactingDaldevelProxy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contacts can only be viewed with an enterprise licence..
        /// </summary>
        public static string ContactsCanOnlyBeViewedWithAnEnterpriseLicence {
            get {
                return ResourceManager.GetString("ContactsCanOnlyBeViewedWithAnEnterpriseLicence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Container Creation.
        /// </summary>
        public static string ContainerCreation {
            get {
                return ResourceManager.GetString("ContainerCreation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Container name must be between 3 and 63 characters long.
        /// </summary>
        public static string ContainerNameMustBeBetween3And63CharactersLong {
            get {
                return ResourceManager.GetString("ContainerNameMustBeBetween3And63CharactersLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Container name must contain only lowercase letters, numbers and dashes.
        /// </summary>
        public static string ContainerNameMustContainOnlyLowercaseLettersNumbersAndDashes {
            get {
                return ResourceManager.GetString("ContainerNameMustContainOnlyLowercaseLettersNumbersAndDashes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Container name must not end with a dash.
        /// </summary>
        public static string ContainerNameMustNotWndWithADash {
            get {
                return ResourceManager.GetString("ContainerNameMustNotWndWithADash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continue.
        /// </summary>
        public static string Continue {
            get {
                return ResourceManager.GetString("Continue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continue without providing a certificate.
        /// </summary>
        public static string ContinueWithoutProvidingACertificate {
            get {
                return ResourceManager.GetString("ContinueWithoutProvidingACertificate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control Mode.
        /// </summary>
        public static string ControlMode {
            get {
                return ResourceManager.GetString("ControlMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copied to clipboard.
        /// </summary>
        public static string CopiedToClipboard {
            get {
                return ResourceManager.GetString("CopiedToClipboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copying....
        /// </summary>
        public static string Copying {
            get {
                return ResourceManager.GetString("Copying", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy serial to clipboard.
        /// </summary>
        public static string CopySerialToClipboard {
            get {
                return ResourceManager.GetString("CopySerialToClipboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy Web Protocol Handler.
        /// </summary>
        public static string CopyWebProtocolHandler {
            get {
                return ResourceManager.GetString("CopyWebProtocolHandler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy {0} to {1}.
        /// </summary>
        public static string CopyXToYMultiline {
            get {
                return ResourceManager.GetString("CopyXToYMultiline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not download {0}.
        /// </summary>
        public static string CouldNotDownloadX {
            get {
                return ResourceManager.GetString("CouldNotDownloadX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not encrypt OTP code.
        /// </summary>
        public static string CouldNotEncryptOtpCode {
            get {
                return ResourceManager.GetString("CouldNotEncryptOtpCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not export attachment {0} belonging to &apos;{1}&apos; entry..
        /// </summary>
        public static string CouldNotExportAttachmentXBelongingToYEntry {
            get {
                return ResourceManager.GetString("CouldNotExportAttachmentXBelongingToYEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not export document entry with id = &lt;{0}&gt;..
        /// </summary>
        public static string CouldNotExportDocumentEntryX {
            get {
                return ResourceManager.GetString("CouldNotExportDocumentEntryX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not find the control(s) specified..
        /// </summary>
        public static string CouldNotFindTheControls {
            get {
                return ResourceManager.GetString("CouldNotFindTheControls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not find the URL.
        /// </summary>
        public static string CouldNotFindUrl {
            get {
                return ResourceManager.GetString("CouldNotFindUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not get connection.
        /// </summary>
        public static string CouldNotGetConnection {
            get {
                return ResourceManager.GetString("CouldNotGetConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not get the path for the logo.
        /// </summary>
        public static string CouldNotGetPathForLogo {
            get {
                return ResourceManager.GetString("CouldNotGetPathForLogo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not get roaming settings for BrarovanHelper.exe.
        /// </summary>
        public static string CouldNotGetRoamingSettings {
            get {
                return ResourceManager.GetString("CouldNotGetRoamingSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not load the HTML document. This is never suppose to happen.
        /// </summary>
        public static string CouldNotLoadTheHTMLDocument {
            get {
                return ResourceManager.GetString("CouldNotLoadTheHTMLDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not open the log file..
        /// </summary>
        public static string CouldNotOpenTheLogFile {
            get {
                return ResourceManager.GetString("CouldNotOpenTheLogFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not preview &apos;{0}&apos;..
        /// </summary>
        public static string CouldNotPreviewX {
            get {
                return ResourceManager.GetString("CouldNotPreviewX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not reach &lt;{0}&gt;.
        /// </summary>
        public static string CouldNotReachX {
            get {
                return ResourceManager.GetString("CouldNotReachX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not create task. An error occured..
        /// </summary>
        public static string CouldntCreateTaskAnErrorOccured {
            get {
                return ResourceManager.GetString("CouldntCreateTaskAnErrorOccured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not delete task. An error occurred..
        /// </summary>
        public static string CouldntDeleteTaskAnErrorOccurred {
            get {
                return ResourceManager.GetString("CouldntDeleteTaskAnErrorOccurred", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not edit task. An error occured..
        /// </summary>
        public static string CouldntEditTaskAnErrorOccured {
            get {
                return ResourceManager.GetString("CouldntEditTaskAnErrorOccured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not load inventory file.
        /// </summary>
        public static string CouldnTLoadInventoryFile {
            get {
                return ResourceManager.GetString("CouldnTLoadInventoryFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Couldn&apos;t load library &apos;{0}&apos;.
        /// </summary>
        public static string CouldnTLoadLibraryXYZ {
            get {
                return ResourceManager.GetString("CouldnTLoadLibraryXYZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create a local template.
        /// </summary>
        public static string CreateALocalTemplate {
            get {
                return ResourceManager.GetString("CreateALocalTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create a shared template.
        /// </summary>
        public static string CreateASharedTemplate {
            get {
                return ResourceManager.GetString("CreateASharedTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Backup - {0}.
        /// </summary>
        public static string CreateBackupName {
            get {
                return ResourceManager.GetString("CreateBackupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create datasource.
        /// </summary>
        public static string CreateDatasource {
            get {
                return ResourceManager.GetString("CreateDatasource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create request failed: {0}.
        /// </summary>
        public static string CreateRequestFailedX {
            get {
                return ResourceManager.GetString("CreateRequestFailedX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create a self-signed certificate?.
        /// </summary>
        public static string CreateSelfSignedCertificateYesNo {
            get {
                return ResourceManager.GetString("CreateSelfSignedCertificateYesNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create session failed: &lt;{0}&gt;.
        /// </summary>
        public static string CreateSessionFailedX {
            get {
                return ResourceManager.GetString("CreateSessionFailedX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create snapshot failed.
        /// </summary>
        public static string CreateSnapshotFailed {
            get {
                return ResourceManager.GetString("CreateSnapshotFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not create the snapshot: &lt;{0}&gt;.
        /// </summary>
        public static string CreateSnapshotFailedWithErrorX {
            get {
                return ResourceManager.GetString("CreateSnapshotFailedWithErrorX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creating account....
        /// </summary>
        public static string CreatingAccount {
            get {
                return ResourceManager.GetString("CreatingAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creating database....
        /// </summary>
        public static string CreatingDatabase {
            get {
                return ResourceManager.GetString("CreatingDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creating self-signed certificate, this can take several seconds.
        /// </summary>
        public static string CreatingSelfSignedCertificate {
            get {
                return ResourceManager.GetString("CreatingSelfSignedCertificate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creating share.
        /// </summary>
        public static string CreatingShareX {
            get {
                return ResourceManager.GetString("CreatingShareX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creation of &apos;{0}&apos; failed..
        /// </summary>
        public static string CreationOfXFailed {
            get {
                return ResourceManager.GetString("CreationOfXFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creation of &apos;{0}&apos; is successful..
        /// </summary>
        public static string CreationOfXIsSuccessful {
            get {
                return ResourceManager.GetString("CreationOfXIsSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to <Credential Entry Successfully>{0}</Credential Entry Successfully> has been created succesfully and the session has been linked to it..
        /// </summary>
        public static string CredentialEntryHasBeenCreatedSuccesfullyAndSessionHasBeenLinkedToIt {
            get {
                return ResourceManager.GetString("CredentialEntryHasBeenCreatedSuccesfullyAndSessionHasBeenLinkedToIt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to <Credential Entry Successfully>{0}</Credential Entry Successfully> has been created succesfully and the {1} sessions have been linked to it..
        /// </summary>
        public static string CredentialEntryHasBeenCreatedSuccesfullyAndXsessionsHaveBeenLinkedToIt {
            get {
                return ResourceManager.GetString("CredentialEntryHasBeenCreatedSuccesfullyAndXsessionsHaveBeenLinkedToIt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential is required..
        /// </summary>
        public static string CredentialIsRequired {
            get {
                return ResourceManager.GetString("CredentialIsRequired", resourceCulture);
            }
        }
    }
}
