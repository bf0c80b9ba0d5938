#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.Properties {
    
    
    /// <summary>
    ///  Represents a strongly typed message resource.
    /// </summary>
    public partial class MsgResources {
      
        /// <summary>
        ///   Looks up a localized string similar to Failed to validate your credentials for an unknown reason..
        /// </summary>
        public static string PasswordBoxExceptionMessage_FailedForAnUnknownReason {
            get {
                return ResourceManager.GetString("PasswordBoxExceptionMessage_FailedForAnUnknownReason", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The provided credentials are invalid.
        /// </summary>
        public static string PasswordBoxExceptionMessage_InvalidCredentials {
            get {
                return ResourceManager.GetString("PasswordBoxExceptionMessage_InvalidCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The API returned an invalid response. Please check your API key and network access..
        /// </summary>
        public static string PasswordBoxExceptionMessage_InvalidResponse {
            get {
                return ResourceManager.GetString("PasswordBoxExceptionMessage_InvalidResponse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password changed.
        /// </summary>
        public static string PasswordChanged {
            get {
                return ResourceManager.GetString("PasswordChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The password has been cleared..
        /// </summary>
        public static string PasswordCleared {
            get {
                return ResourceManager.GetString("PasswordCleared", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Passwords do not match.
        /// </summary>
        public static string PasswordConfirmationDoesntMatch {
            get {
                return ResourceManager.GetString("PasswordConfirmationDoesntMatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password appears to already exist. Do you want to continue?.
        /// </summary>
        public static string PasswordFilledIn {
            get {
                return ResourceManager.GetString("PasswordFilledIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password History is only available in the Enterprise edition of Remote Desktop Manager.
        /// </summary>
        public static string PasswordHistoryOnlyAvailableInTheXEdition {
            get {
                return ResourceManager.GetString("PasswordHistoryOnlyAvailableInTheXEdition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password history has been revealed.
        /// </summary>
        public static string PasswordHistoryWasRevealed {
            get {
                return ResourceManager.GetString("PasswordHistoryWasRevealed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password information has been revealed.
        /// </summary>
        public static string PasswordInformationWasRevealed {
            get {
                return ResourceManager.GetString("PasswordInformationWasRevealed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password is required.
        /// </summary>
        public static string PasswordIsRequired {
            get {
                return ResourceManager.GetString("PasswordIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password is required in this context..
        /// </summary>
        public static string PasswordIsRequiredInThisContext {
            get {
                return ResourceManager.GetString("PasswordIsRequiredInThisContext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The length of the password must be longer than the amount of required character to use..
        /// </summary>
        public static string PasswordLengthMustBeEqualOrGreaterThanTheAmountOfRequiredCharacters {
            get {
                return ResourceManager.GetString("PasswordLengthMustBeEqualOrGreaterThanTheAmountOfRequiredCharacters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password must be different than last..
        /// </summary>
        public static string PasswordMustBeDifferentThanLast {
            get {
                return ResourceManager.GetString("PasswordMustBeDifferentThanLast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The password was successfully saved..
        /// </summary>
        public static string PasswordSaved {
            get {
                return ResourceManager.GetString("PasswordSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your Passwordstate API key is invalid. Please validate your API key and make sure the password list allows API calls..
        /// </summary>
        public static string PasswordstateApiKeyIsInvalid {
            get {
                return ResourceManager.GetString("PasswordstateApiKeyIsInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A PaswordState API Key is required.
        /// </summary>
        public static string PasswordstateApiKeyIsRequired {
            get {
                return ResourceManager.GetString("PasswordstateApiKeyIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} File was generated successfully.
        /// </summary>
        public static string PasswordVaultManagerInstallerFileXGenerated {
            get {
                return ResourceManager.GetString("PasswordVaultManagerInstallerFileXGenerated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password was copied in the clipboard..
        /// </summary>
        public static string PasswordWasCopiedInTheClipboard {
            get {
                return ResourceManager.GetString("PasswordWasCopiedInTheClipboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password was revealed..
        /// </summary>
        public static string PasswordWasRevealed {
            get {
                return ResourceManager.GetString("PasswordWasRevealed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paste.
        /// </summary>
        public static string Paste {
            get {
                return ResourceManager.GetString("Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} was pasted at {1}.
        /// </summary>
        public static string Pasted {
            get {
                return ResourceManager.GetString("Pasted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pause HyperV Machine.
        /// </summary>
        public static string PauseHyperVMachine {
            get {
                return ResourceManager.GetString("PauseHyperVMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PDF-XChange Viewer must be installed..
        /// </summary>
        public static string PDFXChangeViewerMustBeInstalled {
            get {
                return ResourceManager.GetString("PDFXChangeViewerMustBeInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The peer is offline..
        /// </summary>
        public static string PeerIsOffline {
            get {
                return ResourceManager.GetString("PeerIsOffline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Performing Cache Analysis.
        /// </summary>
        public static string PerformingCacheAnalysis {
            get {
                return ResourceManager.GetString("PerformingCacheAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Personal credentials have been reset..
        /// </summary>
        public static string PersonalCredentialsHaveBeenReset {
            get {
                return ResourceManager.GetString("PersonalCredentialsHaveBeenReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Personal private key has been reset..
        /// </summary>
        public static string PersonalPrivateKeyHasBeenReset {
            get {
                return ResourceManager.GetString("PersonalPrivateKeyHasBeenReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone number is required.
        /// </summary>
        public static string PhoneIsRequired {
            get {
                return ResourceManager.GetString("PhoneIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} failed more than {1} consecutive time(s), considered a failure. Time elapsed : {2} ms, required time : {3} ms.
        /// </summary>
        public static string PingFailure {
            get {
                return ResourceManager.GetString("PingFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ping for VPN.
        /// </summary>
        public static string PingForVPN {
            get {
                return ResourceManager.GetString("PingForVPN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pinging ....
        /// </summary>
        public static string Pinging {
            get {
                return ResourceManager.GetString("Pinging", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pinging host : {0}.
        /// </summary>
        public static string PingingHostSpace {
            get {
                return ResourceManager.GetString("PingingHostSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pin has been revealed..
        /// </summary>
        public static string PinWasRevealed {
            get {
                return ResourceManager.GetString("PinWasRevealed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please advise your admin in case your number is not valid.
        /// </summary>
        public static string PleaseAdviseAdminIfNotValid {
            get {
                return ResourceManager.GetString("PleaseAdviseAdminIfNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please allow 1 to 3 business day for your request to be processed..
        /// </summary>
        public static string PleaseAllow1To3BusinessDayForYourRequest {
            get {
                return ResourceManager.GetString("PleaseAllow1To3BusinessDayForYourRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please check the provided AWS credentials, verify the access with the AWS management console and Last 30 days intentory events.
        /// </summary>
        public static string PleaseCheckTheProvidedAWSCredentials {
            get {
                return ResourceManager.GetString("PleaseCheckTheProvidedAWSCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please choose a name with no backslash characters such as &apos;\&apos; and &apos;/&apos;
        ///Invalid characters that were removed : {0}.
        /// </summary>
        public static string PleaseChooseANameWithNoBackslashCharacters {
            get {
                return ResourceManager.GetString("PleaseChooseANameWithNoBackslashCharacters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please choose a password to protect the application against access and backup of your data.
        /// </summary>
        public static string PleaseChooseAPasswordToProtectTheApplication {
            get {
                return ResourceManager.GetString("PleaseChooseAPasswordToProtectTheApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please choose between the application data and the device root folder. You don&apos;t have access to the root folder..
        /// </summary>
        public static string PleaseChooseBetweenTheApplicationDataAndTheDeviceRoot {
            get {
                return ResourceManager.GetString("PleaseChooseBetweenTheApplicationDataAndTheDeviceRoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please choose either to create a sub connection of {0} or a new session..
        /// </summary>
        public static string PleaseChooseEitherToCreateASubConnectionOfXOrANewSession {
            get {
                return ResourceManager.GetString("PleaseChooseEitherToCreateASubConnectionOfXOrANewSession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please choose the desired template type.
        /// </summary>
        public static string PleaseChooseTheDesiredTemplateType {
            get {
                return ResourceManager.GetString("PleaseChooseTheDesiredTemplateType", resourceCulture);
            }
        }
        
        public static string PleaseChooseTheTwoFactorAuthenticationMethod {
            get {
                return ResourceManager.GetString("PleaseChooseTheTwoFactorAuthenticationMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please configure SQL Server and restart..
        /// </summary>
        public static string PleaseConfigureSqlServerAndRestart {
            get {
                return ResourceManager.GetString("PleaseConfigureSqlServerAndRestart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a hexadecimal value.
        /// </summary>
        public static string PleaseEnterAHexadecimalValue {
            get {
                return ResourceManager.GetString("PleaseEnterAHexadecimalValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a server or IP Address in the session Configuration.. 
        /// </summary>
        public static string PleaseEnterAnServerOrIPAddressInTheSessionConfiguration {
            get {
                return ResourceManager.GetString("PleaseEnterAnServerOrIPAddressInTheSessionConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a valid application password. Attempts left: {0}.
        /// </summary>
        public static string PleaseEnterAValidApplicationPasswordAttempsLeftX {
            get {
                return ResourceManager.GetString("PleaseEnterAValidApplicationPasswordAttempsLeftX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a valid email..
        /// </summary>
        public static string PleaseEnterAValidEmail {
            get {
                return ResourceManager.GetString("PleaseEnterAValidEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a valid version ie : &quot;{0}&quot;.
        /// </summary>
        public static string PleaseEnterAValidVersion {
            get {
                return ResourceManager.GetString("PleaseEnterAValidVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter your name or comanpy name.
        /// </summary>
        public static string PleaseEnterAYourNameOrCompanyName {
            get {
                return ResourceManager.GetString("PleaseEnterAYourNameOrCompanyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter the master key to unlock the file.
        /// </summary>
        public static string PleaseEnterTheMasterKeyToUnlockTheFile {
            get {
                return ResourceManager.GetString("PleaseEnterTheMasterKeyToUnlockTheFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter the name and value..
        /// </summary>
        public static string PleaseEnterTheNameAndValue {
            get {
                return ResourceManager.GetString("PleaseEnterTheNameAndValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter the passphrase.
        /// </summary>
        public static string PleaseEnterThePassphrase {
            get {
                return ResourceManager.GetString("PleaseEnterThePassphrase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter the password.
        /// </summary>
        public static string PleaseEnterThePassword {
            get {
                return ResourceManager.GetString("PleaseEnterThePassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter the Proxy Password.
        /// </summary>
        public static string PleaseEnterTheProxyPassword {
            get {
                return ResourceManager.GetString("PleaseEnterTheProxyPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a valid SubscriptionID and Thumbprint..
        /// </summary>
        public static string PleaseEnterTheSubscriptionIDAndThumbprint {
            get {
                return ResourceManager.GetString("PleaseEnterTheSubscriptionIDAndThumbprint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter the {0} password.
        /// </summary>
        public static string PleaseEnterTheXPassword {
            get {
                return ResourceManager.GetString("PleaseEnterTheXPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter valid source and destination IP Adresses..
        /// </summary>
        public static string PleaseEnterValidSourceAndDestinationIP {
            get {
                return ResourceManager.GetString("PleaseEnterValidSourceAndDestinationIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter {s} password &amp; user name.
        /// </summary>
        public static string PleaseEnterYourCredentialsForX {
            get {
                return ResourceManager.GetString("PleaseEnterYourCredentialsForX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter your master password..
        /// </summary>
        public static string PleaseEnterYourMasterPassword {
            get {
                return ResourceManager.GetString("PleaseEnterYourMasterPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please install PowerShell to use this feature.
        /// </summary>
        public static string PleaseInstallPowerShell {
            get {
                return ResourceManager.GetString("PleaseInstallPowerShell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please install VMware vSphere PowerCLI.
        /// </summary>
        public static string PleaseInstallVMwareVSpherePowerCLI {
            get {
                return ResourceManager.GetString("PleaseInstallVMwareVSpherePowerCLI", resourceCulture);
            }
        }
        
        public static string PleaseMakeSureToChooseTheExtensionVersion {
            get {
                return ResourceManager.GetString("PleaseMakeSureToChooseTheExtensionVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please note ping and port scans aren&apos;t applicable to all types of entries..
        /// </summary>
        public static string PleaseNotePingAndPortScansArentApplicableToAllTypesOfEntries {
            get {
                return ResourceManager.GetString("PleaseNotePingAndPortScansArentApplicableToAllTypesOfEntries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select a batch action..
        /// </summary>
        public static string PleaseSelectABatchAction {
            get {
                return ResourceManager.GetString("PleaseSelectABatchAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select a file to import.
        /// </summary>
        public static string PleaseSelectAFileToImport {
            get {
                return ResourceManager.GetString("PleaseSelectAFileToImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select destination folder for your selection.
        /// </summary>
        public static string PleaseSelectDestinationFolderForYourSelection {
            get {
                return ResourceManager.GetString("PleaseSelectDestinationFolderForYourSelection", resourceCulture);
            }
        }
        
        public static string PleaseUseAtLeastCommentLength {
            get {
                return ResourceManager.GetString("PleaseUseAtLeastCommentLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please use a RDP session configured for Gateway instead..
        /// </summary>
        public static string PleaseUseRDPConfiguredInstead {
            get {
                return ResourceManager.GetString("PleaseUseRDPConfiguredInstead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please verify that your network or internet access is valid.
        /// </summary>
        public static string PleaseVerifyThatYourNetworkOrInternetAccessIsValid {
            get {
                return ResourceManager.GetString("PleaseVerifyThatYourNetworkOrInternetAccessIsValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please verify your selection.
        /// </summary>
        public static string PleaseVerifyYourSelection {
            get {
                return ResourceManager.GetString("PleaseVerifyYourSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait while the clients and passwords are loading.
        /// </summary>
        public static string PleaseWaitWhileTheClientsAndPasswordsAreLoading {
            get {
                return ResourceManager.GetString("PleaseWaitWhileTheClientsAndPasswordsAreLoading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait while the groups and devices are loading.
        /// </summary>
        public static string PleaseWaitWhileTheGroupsAndDevicesAreLoading {
            get {
                return ResourceManager.GetString("PleaseWaitWhileTheGroupsAndDevicesAreLoading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait while the groups are loading.
        /// </summary>
        public static string PleaseWaitWhileTheGroupsAreLoading {
            get {
                return ResourceManager.GetString("PleaseWaitWhileTheGroupsAreLoading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait while the process List will refresh.
        /// </summary>
        public static string PleaseWaitWhileTheProcessListRefreshes {
            get {
                return ResourceManager.GetString("PleaseWaitWhileTheProcessListRefreshes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The plugin has been installed successfully..
        /// </summary>
        public static string PluginHasBeenInstalledSuccessfully {
            get {
                return ResourceManager.GetString("PluginHasBeenInstalledSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power off VMware virtual machine.
        /// </summary>
        public static string PowerOffVMwareVirtualMachine {
            get {
                return ResourceManager.GetString("PowerOffVMwareVirtualMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power on VMware virtual machine.
        /// </summary>
        public static string PowerOnVMwareVirtualMachine {
            get {
                return ResourceManager.GetString("PowerOnVMwareVirtualMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Powershell connection not found!.
        /// </summary>
        public static string PowerShellCmdLetConnectionNotFound {
            get {
                return ResourceManager.GetString("PowerShellCmdLetConnectionNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Powershell path or cmdlet wasn&apos;t found..
        /// </summary>
        public static string PowerShellCmdLetPathOrPropertyNotFound {
            get {
                return ResourceManager.GetString("PowerShellCmdLetPathOrPropertyNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Powershell path or cmdlet wasn&apos;t set..
        /// </summary>
        public static string PowerShellCmdLetPathOrPropertyNotSet {
            get {
                return ResourceManager.GetString("PowerShellCmdLetPathOrPropertyNotSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to parse the file. The password, the PPK version (version 1 is not supported) or the file format was wrong..
        /// </summary>
        public static string PpkFormatterExceptionUnableToParseTheFileThePasswordOrTheFileFormatWasWrong {
            get {
                return ResourceManager.GetString("PpkFormatterExceptionUnableToParseTheFileThePasswordOrTheFileFormatWasWrong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Press Back to exit remote session..
        /// </summary>
        public static string PressBackToExitFullScreen {
            get {
                return ResourceManager.GetString("PressBackToExitFullScreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prior to running this process, please verify that no one is editing or adding any session at this very moment..
        /// </summary>
        public static string PriorToRunningThisProcessPleaseVerifyThatNoOneIsEditingOrAddingAnySession {
            get {
                return ResourceManager.GetString("PriorToRunningThisProcessPleaseVerifyThatNoOneIsEditingOrAddingAnySession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The private key was copied to the clipboard..
        /// </summary>
        public static string PrivateKeyCopiedToClipboard {
            get {
                return ResourceManager.GetString("PrivateKeyCopiedToClipboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The private key data is required.
        /// </summary>
        public static string PrivateKeyDataIsRequired {
            get {
                return ResourceManager.GetString("PrivateKeyDataIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected private key file does not exist..
        /// </summary>
        public static string PrivateKeyFileDoesNotExist {
            get {
                return ResourceManager.GetString("PrivateKeyFileDoesNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A private key filename must be specified ..
        /// </summary>
        public static string PrivateKeyFilenameIsRequired {
            get {
                return ResourceManager.GetString("PrivateKeyFilenameIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The private key link is empty..
        /// </summary>
        public static string PrivateKeyLinkIsEmpty {
            get {
                return ResourceManager.GetString("PrivateKeyLinkIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A private key is saved with this session, you can upload a new one or remove this private key..
        /// </summary>
        public static string PrivateKeyPreviouslySaved {
            get {
                return ResourceManager.GetString("PrivateKeyPreviouslySaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Private Vault.
        /// </summary>
        public static string PrivateVault {
            get {
                return ResourceManager.GetString("PrivateVault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Private Vault key is required.
        /// </summary>
        public static string PrivateVaultKeyIsRequired {
            get {
                return ResourceManager.GetString("PrivateVaultKeyIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Problem with acessing network computers in network Browser.
        /// </summary>
        public static string ProblemWithAcessingNetworkComputersInNetworkBrowser {
            get {
                return ResourceManager.GetString("ProblemWithAcessingNetworkComputersInNetworkBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proceed anyway.
        /// </summary>
        public static string Proceed_anyway {
            get {
                return ResourceManager.GetString("Proceed_anyway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing.
        /// </summary>
        public static string Processing {
            get {
                return ResourceManager.GetString("Processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing directory : .
        /// </summary>
        public static string ProcessingDirectory {
            get {
                return ResourceManager.GetString("ProcessingDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing file: .
        /// </summary>
        public static string ProcessingFile {
            get {
                return ResourceManager.GetString("ProcessingFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile of user {0} not found..
        /// </summary>
        public static string ProfileOfUserNotFound {
            get {
                return ResourceManager.GetString("ProfileOfUserNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InitializeDialog AuthenticationRequest : {0}.
        /// </summary>
        public static string PromptAuthenticationRequestInitializeDialogAuthenticationRequestX {
            get {
                return ResourceManager.GetString("PromptAuthenticationRequestInitializeDialogAuthenticationRequestX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property {0} array must not be empty..
        /// </summary>
        public static string PropertyXArrayMustNotBeEmpty {
            get {
                return ResourceManager.GetString("PropertyXArrayMustNotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property {0} invalid value..
        /// </summary>
        public static string PropertyXInvalidValue {
            get {
                return ResourceManager.GetString("PropertyXInvalidValue", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
