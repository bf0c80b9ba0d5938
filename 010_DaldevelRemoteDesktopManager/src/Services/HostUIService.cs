/*
 * Lets the shared code run on a device with no screens by answering each UI call at once on the
 * calling thread. Most answers are ones a caller takes as a refusal or a cancel: null, false,
 * Cancel or No, a cancelled login object, or an out value set to null. Work passed in is run
 * synchronously before the method returns, so its exceptions reach the caller. This covers jobs,
 * Invoke callbacks and DialogResult-producing functions. The class keeps no state beyond three
 * settable flags, and it serves as its own progress window.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Core;
using Daldevel.Drawing;
using Daldevel.Protocols;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Aws;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.PasswordManagers.SecretServer;
using Daldevel.RemoteDesktopManager.Business.SecretServer;
using Daldevel.RemoteDesktopManager.Forms;
using Daldevel.RemoteDesktopManager.Managers;
using DialogResult = System.Windows.Forms.DialogResult;
using Image = Daldevel.Drawing.Image;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Stands in for the host's screens (the app's Android UI, which is not shipped): no screen is
    /// shown. Messages and errors go to the program's log through LogManager (ShowErrorMessage
    /// through LogInfo, since LogError shows its own failures there), questions get the default or
    /// negative answer, prompts are cancelled, null stands where a screen would return something,
    /// and the work handed to a wait screen or to the UI thread runs at once.
    /// </summary>
    public class HostUIService : IUIService, IWaitProgressWindow
    {
        /// <summary>
        /// There is no tree view, so callers get null and have no view to refresh.
        /// </summary>
        public IConnectionTreeView CurrentTreeView => null;
        /// <summary>
        /// Stored and returned as set; nothing in this class acts on it.
        /// </summary>
        public bool DisablePromptGoOffline { get; set; }
        /// <summary>
        /// No main form exists, so this is null. HasMainForm and Initialized below agree by always
        /// being false.
        /// </summary>
        public IMainForm FrmMain => null;
        /// <summary>
        /// Always false, so code that checks it first skips every main-window step.
        /// </summary>
        public bool HasMainForm => false;
        public bool Initialized => false;
        /// <summary>
        /// An empty array rather than null, so callers can enumerate it without a null check.
        /// </summary>
        public Connection[] ListConnection => Array.Empty<Connection>();
        /// <summary>
        /// MainFormCreated and MessageShown are plain stored flags. Setting them changes nothing
        /// else here.
        /// </summary>
        public bool MainFormCreated { get; set; }
        public bool MessageShown { get; set; }
        /// <summary>
        /// Theme and ViewMode both give the default value of their type.
        /// </summary>
        public Theme Theme => default;
        public ViewMode ViewMode => default;
        public void ActivateApp(string application) { }
        public void ApplyFilter() { }
        /// <summary>
        /// Returns false without looking at the token or the password.
        /// </summary>
        public bool ChallengeCollection(Newtonsoft.Json.Linq.JToken challengeCollection, string password) => false;
        public void ClearStatusBar() { }
        /// <summary>
        /// Each second-factor setup in this group returns false whatever canConfigureLater says, so
        /// no factor is configured from here.
        /// </summary>
        public bool ConfigureAzureMFA(TwoFactorInfo info, bool canConfigureLater) => false;
        public bool ConfigureDuo(TwoFactorInfo info, bool canConfigureLater, BaseConnectionDataSource dataSource, TwoFactorUsageMode usageMode, ISecurityManager manager, string username) => false;
        public bool ConfigureEmailAuthenticator(TwoFactorInfo info, ISecurityManager manager, bool canConfigureLater) => false;
        public bool ConfigureGoogleAuthenticator(TwoFactorInfo info, bool canConfigureLater = false) => false;
        public bool ConfigureSms(TwoFactorInfo info, ISecurityManager manager, bool canConfigureLater, Guid userID) => false;
        public bool ConfigureYubikey(TwoFactorInfo info, bool canConfigureLater) => false;
        /// <summary>
        /// Returns with no effect, so the credential info passed in is left as it was.
        /// </summary>
        public void EditContactCredentials(global::RemoteDesktopManager.AddOn.CredentialInfo credentialInfo, bool isViewMode) { }
        public void ExecuteEntry(Connection connection, OpenConnectionMode mode) { }
        public void ExitApplication() { }
        public string GetAccessDeniedMessage(CanSaveResult canSaveResult, bool isImport) => null;
        public string GetSecretServerCommentary() => null;
        public void HideLoading() { }
        public void HideProgressBar() { }
        public void HideWaitProgress() { }
        /// <summary>
        /// The status-bar text is kept only as an info line in the log.
        /// </summary>
        public void InfoMessageStatusBar(string message) { LogManager.LogInfo(message); }
        /// <summary>
        /// Runs the action synchronously on the caller's thread, not on a UI thread. An exception
        /// from the action propagates straight to the caller.
        /// </summary>
        public void Invoke(Action action) { action(); }
        public void LoadAllConnectionView(bool refresh) { }
        public void LockUI() { }
        /// <summary>
        /// Returns null instead of an authentication result, without touching the activity, the
        /// client application or the scopes. A caller must treat that as no token obtained.
        /// </summary>
        public Microsoft.Identity.Client.AuthenticationResult LoginAzureMSAL(AndroidX.Fragment.App.FragmentActivity activity, string redirectUri, string[] scopes, Microsoft.Identity.Client.IPublicClientApplication authContext, string username) => null;
        /// <summary>
        /// Only message is logged; details, response, request and stack trace are dropped.
        /// </summary>
        public void LogOnConsole(string message, string details, string response, string request, string stackTrace) { LogManager.LogInfo(message); }
        /// <summary>
        /// Returns false whatever events are passed.
        /// </summary>
        public bool PromptBeforeConnectionMessage(ConnectionEvents events) => false;
        /// <summary>
        /// Each in-memory, PAM and temporary access prompt in this group returns null, which
        /// callers see as no answer.
        /// </summary>
        public IPromptInMemoryFieldsResult PromptInMemoryFields(BaseInMemoryCredentials credentials) => null;
        public IPamCheckOutApprovalResult PromptPamCheckoutApproval(Daldevel.Server.Pam.Dto.PamCheckout pamCheckout, bool isApprover) => null;
        public IPamCheckOutResult PromptPamCheckoutSetting(Daldevel.Server.EntryNextAction.EntryNextAction nextAction, Guid? userID) => null;
        public AccessRequestEntity PromptTemporaryAccessRequestDialog(Guid connectionID, AccessRequestAction action) => null;
        public AccessRequestEntity PromptTemporaryAccessResponseDialog(AccessRequestEntity request, AccessRequestStatus status) => null;
        /// <summary>
        /// The refresh methods here do nothing, because there is no view to redraw.
        /// </summary>
        public void RefreshAllConnectionView(bool refresh, bool keepSelection) { }
        public void RefreshDataSources() { }
        public void RefreshNavigationToolbar() { }
        public void RefreshView(bool refreshTree = true) { }
        public void ResetLabels() { }
        /// <summary>
        /// Returns false for any form, minimized or not.
        /// </summary>
        public bool RestoreApplication(IMainForm mainForm, bool minimized) => false;
        /// <summary>
        /// Gives the default value of the method type and ignores the offered methods.
        /// </summary>
        public PasswordManagerAccess.Bitwarden.Ui.MfaMethod SelectBitwardenMfaMethod(PasswordManagerAccess.Bitwarden.Ui.MfaMethod[] methods) => default;
        public Connection[] SelectConnectionsWithCheckBox(Connection[] connections) => null;
        /// <summary>
        /// Returns null whatever lists or show flags are given, so no credential is chosen.
        /// </summary>
        public Connection SelectCredential(Connection[] connections, Connection[] privateConnections, Connection[] userVaultConnections, bool showPrivateVault, bool showHostCredential, bool showUserVault, bool showInheritCredential, bool showNoCredential, bool showCustomCredential = false) => null;
        public PasswordManagerAccess.Dashlane.Account SelectDashlaneEntry(PasswordManagerAccess.Dashlane.Vault vault) => null;
        /// <summary>
        /// Returns null, so no data source is selected through this path.
        /// HostActionService.SelectDataSource by ID is the way shown to pick one.
        /// </summary>
        public BaseConnectionDataSource SelectDataSource() => null;
        public DuoDevice SelectDuoDevice(DuoDevice[] devices) => null;
        public Daldevel.RemoteDesktopManager.Business.Models.DPS.EntrySummary SelectDpsEntry(RDMSConnectionDataSource dataSource, Guid? repositoryId, Connection connection) => null;
        public ISelectPamEntry SelectPamEntry(Daldevel.Server.ApiWrapper.Models.Pam.Dto.BrokeringTreeItem brokeringTree) => null;
        public ISelectPasswordSafeEntryResult SelectPasswordSafeEntry(CredentialsConnection credentials) => null;
        public ISelectRoboFormPasswordEntryResult SelectRoboFormPassword() => null;
        public ISelectRoboFormPasswordEntryResult SelectRoboFormTwoFactorPassword() => null;
        /// <summary>
        /// Logged at info level; the owner window is ignored.
        /// </summary>
        public void ShowAsteriskMessage(string message, IWindow owner = null) { LogManager.LogInfo(message); }
        /// <summary>
        /// Answers Cancel without opening the attachment or using path.
        /// </summary>
        public DialogResult ShowAttachment(AttachmentItem item, bool readOnly, string path) => DialogResult.Cancel;
        public IAwsCreateConnectionOptionsResult ShowAwsCreateConnectionOptions(List<KeyValuePair<AwsHostType, string>> hosts) => null;
        public bool ShowAwsQuickConnect(AwsInstance awsInstance, Connection connection) => false;
        public bool ShowBitwardenMyAccountSettings() => false;
        public bool ShowBRAROVANOauthAuthentication(Daldevel.Server.ApiWrapper.RDMSWebClient webClient, ref string refreshToken, string loginHint) => false;
        public bool ShowBRAROVANPamMyAccountSettings() => false;
        /// <summary>
        /// Runs job to completion on the calling thread and then reports OK. abortJob is never
        /// called here, and an exception thrown by job propagates before OK is returned.
        /// </summary>
        public DialogResult ShowCancellableWaitProgress(string caption, Action job, Action abortJob) { job(); return DialogResult.OK; }
        public bool ShowCentrifyMyAccountSettings() => false;
        /// <summary>
        /// Rejects every certificate regardless of the verify code or the certificate passed.
        /// </summary>
        public SslCertificateVerifyResponse ShowCertificateTrustPrompt(SslCertificateVerifyCode code, X509Certificate certificate) => SslCertificateVerifyResponse.Reject;
        public bool ShowChangePassword(SecuritySubDataSource securityDataSource, IWindow owner, bool mustChange, bool isOffline = false) => false;
        /// <summary>
        /// Returns the caller's own default: a call passing true for defaultChoiceYes gets true,
        /// and a call that leaves it out gets false. The message itself is neither logged nor
        /// shown.
        /// </summary>
        public bool ShowConfirmationMessage(string message, bool defaultChoiceYes = false, MessageBoxIcon icon = MessageBoxIcon.Question) => defaultChoiceYes;
        /// <summary>
        /// Returns false for any connection and texts.
        /// </summary>
        public bool ShowConnectionAlreadyOpenedConfirmation(Connection connection, string userName, string machineName, string openedSince, string title, string message, string openButton, string cancelButton) => false;
        public void ShowConnectionLogClosePrompt(ConnectionLogEntity connectionLog) { }
        public void ShowConnectionLogEntryView(ConnectionLogEntity connectionLog) { }
        public IConnectionLogResult ShowConnectionLogOpenConnectionCommentView(string name, bool commentIsRequired, bool ticketNumberIsRequired, bool isCredentialView = false) => null;
        public void ShowConnectionLogOpenPrompt(ConnectionLogEntity connectionLog) { }
        public BaseConnectionOverride ShowConnectionOverrideView(Connection connection, BaseConnectionOverride connectionOverride, ConnectionOverrideMode mode, bool supportPam) => null;
        public IStatusMessageResult ShowConnectionStatusMessage(Connection connection, string statusMessage) => null;
        public BaseConnectionOverride ShowCredentialOverrideView(Connection connection, BaseConnectionOverride connectionOverride, ConnectionOverrideMode mode) => null;
        /// <summary>
        /// Returns false even though custom yes and no texts are given.
        /// </summary>
        public bool ShowCustomConfirmationMessage(string message, string yesText, string noText) => false;
        public ICyberArkAskOptionsResult ShowCyberArkAskOptions(bool askForTicket, string ticketingSystem, bool askForReason) => null;
        public bool ShowCyberArkMyAccountSettings() => false;
        public bool ShowDashlaneMyAccountSettings() => false;
        public IDashlaneTwoFactorResult ShowDashlaneTwoFactorLogin(DashlanePasscodeType type) => null;
        public BaseConnectionOverride ShowDataEntryOverrideView(Connection connection, BaseConnectionOverride connectionOverride, ConnectionOverrideMode mode) => null;
        public void ShowDiagnoseMCDFOfflineCache(BaseConnectionDataSource dataSource) { }
        public void ShowDiagnoseSQLiteOfflineCache(BaseConnectionDataSource dataSource, bool showValidChecksumOnly) { }
        public bool ShowDPSMyAccountSettings() => false;
        public IDuoAuthenticationResult ShowDuoAuthenticationLogin(DuoDevice device, TwoFactorUsageMode usageMode, string username, string passcode = null) => null;
        /// <summary>
        /// Answers DuplicateAction.Cancel for single or multiple entries alike.
        /// </summary>
        public DuplicateAction ShowDuplicateActionMessage(string message, bool multipleEntries) => DuplicateAction.Cancel;
        public IConnectionLogResult ShowEditConnectionLogCloseConnectionCommentView(ConnectionLogEntity connectionLog) => null;
        public IConnectionLogResult ShowEditConnectionLogNote(ConnectionLogEntity connectionLog) => null;
        public IConnectionLogResult ShowEditConnectionLogOpenConnectionComment(ConnectionLogEntity connectionLog) => null;
        /// <summary>
        /// Goes to LogManager.LogError rather than LogInfo.
        /// </summary>
        public void ShowError(string message) { LogManager.LogError(message); }
        /// <summary>
        /// Logs exception.ToString(), which includes the type, the message and the stack trace. A
        /// null exception throws NullReferenceException here.
        /// </summary>
        public void ShowErrorDetailMessage(Exception exception) { LogManager.LogError(exception.ToString()); }
        /// <summary>
        /// Each ShowErrorMessage overload logs only message and returns false. Details, window and
        /// showAboveOtherWindows are dropped.
        /// </summary>
        public bool ShowErrorMessage(string message, bool showAboveOtherWindows = false) { LogManager.LogInfo(message); return false; }
        public bool ShowErrorMessage(string message, string details, bool showAboveOtherWindows = false) { LogManager.LogInfo(message); return false; }
        public bool ShowErrorMessage(string message, string details, IWindow window, bool showAboveOtherWindows = false) { LogManager.LogInfo(message); return false; }
        public bool ShowExpiredSubscriptionMessage() => false;
        /// <summary>
        /// message defaults to null, so a call with no argument hands null to LogInfo.
        /// </summary>
        public void ShowFeatureNotSupported(string message = null) { LogManager.LogInfo(message); }
        /// <summary>
        /// The message is logged at info and the call answers Canceled. Title, button texts and
        /// dialog type are not used.
        /// </summary>
        public Android.App.Result ShowGenericModalMessageDialog(string title, string message, DialogType type, string cancelText, string firstUserText, string okText) { LogManager.LogInfo(message); return Android.App.Result.Canceled; }
        /// <summary>
        /// Returns a CanceledLogin instead of null, so callers that read Canceled get true rather
        /// than a NullReferenceException.
        /// </summary>
        public ISharePasswordResult ShowGoogleAuthenticatorLogin(string account) => new CanceledLogin();
        public BaseConnectionOverride ShowGroupOverrideView(Connection connection, BaseConnectionOverride connectionOverride, ConnectionOverrideMode mode) => null;
        public IHubOfflinePasswordResult ShowHubOfflinePassword(Daldevel.Hub.Lucid.Clients.EncryptionContext encryptionContext) => null;
        public bool ShowHubCredentialsMyAccountSettings() => false;
        public void ShowInformationMessage(string message) { LogManager.LogInfo(message); }
        public bool ShowKasperskyMyAccountSettings() => false;
        /// <summary>
        /// This settings call answers with a DialogResult, Cancel, where its neighbours return
        /// false.
        /// </summary>
        public DialogResult ShowKeePassMyAccountSettings() => DialogResult.Cancel;
        public bool ShowKeeperMyAccountSettings() => false;
        public string ShowKeeperSSOLogin(string ssoLoginUrl) => null;
        public ISharePasswordResult ShowLastPassLogin(string accountName) => null;
        /// <summary>
        /// ShowLoading, like the progress bar calls, keeps no message and shows nothing.
        /// </summary>
        public void ShowLoading(string message) { }
        /// <summary>
        /// Returns null, meaning no password was entered.
        /// </summary>
        public string ShowLoginPassword(string title = null, Image image = null, string label = null) => null;
        public ISSHLoginResult ShowLoginUsernamePassword(string username, string password, string title, Image image = null, bool userNameEditable = true) => null;
        public void ShowMessage(string message) { LogManager.LogInfo(message); }
        public void ShowMessage(string message, string details) { LogManager.LogInfo(message); }
        public IUserLoginResult ShowMySQLLogin(string userName, bool userNameEditable, string database, bool isOffline = false) => null;
        public IOfflinePasswordResult ShowOfflinePassword(string message, bool isNew) => null;
        public bool ShowOKCancelConfirmationMessage(string message) => false;
        public DialogResult ShowOKCancelWarningMessage(string message) => DialogResult.Cancel;
        /// <summary>
        /// The message is logged. This method does not finish the activity, whatever finishActivity
        /// says.
        /// </summary>
        public void ShowOkMessageAsync(string message, string title, AndroidX.Fragment.App.FragmentActivity activity, bool finishActivity) { LogManager.LogInfo(message); }
        public ISharePasswordResult ShowOnePasswordLogin(string databaseName) => null;
        public bool ShowOnePasswordMyAccountSettings() => false;
        /// <summary>
        /// onSelected is never called, so a caller waiting for a file choice gets no callback at
        /// all.
        /// </summary>
        public void ShowOpenPanel(string[] filters, bool allowMultiple, Action<string[]> onSelected, bool canChooseDirectories, bool canChooseFiles) { }
        public void ShowPackDataSource() { }
        public bool ShowPassPortalMyAccountSettings() => false;
        public IPasscodeResult ShowPasswordManagementTwoFactorLogin(PasswordManagerAccessTwoFactorMode? mode, bool canRemember) => null;
        public IDuo2FAResult ShowPasswordManagerAccessDuo2FA(PasswordManagerAccess.Common.DuoDevice[] devices, bool canSendPush, bool canRemember, bool canPasscode) => null;
        public IPasscodeResult ShowPasswordManagerAccessOOB2FA(string methodName) => null;
        public bool ShowPleasantPasswordServerMyAccountSettings(CredentialsConnection credentialsConnection) => false;
        /// <summary>
        /// Returns null, so neither a new nor an edited token comes back.
        /// </summary>
        public PMProToken ShowPMProAccountEditor(IWindow owner, PMProToken token, bool isNew, bool canTest) => null;
        public ISharePasswordResult ShowPrivateKeyPassphrase() => null;
        public void ShowProgressBar(string message) { }
        /// <summary>
        /// Gives the default value of PromptResult, whatever the automated setting or the option
        /// not to ask again.
        /// </summary>
        public PromptResult ShowPrompt(string message, PromptImage image, AutomatedPromptSetting automatedSetting, bool showDontAskAgain) => default;
        /// <summary>
        /// Answers No to every question, ignoring the custom button texts.
        /// </summary>
        public DialogResult ShowQuestionMessage(string message, string yesText, string noText) => DialogResult.No;
        public void ShowRDMOExpiredSubscriptionMessage(string message) { LogManager.LogInfo(message); }
        public IRDMOLoginResult ShowRDMOLogin(string email, string password, RDMOLoginMode mode, bool automaticSignIn) => null;
        public void ShowRDMOMessage(string message) { LogManager.LogInfo(message); }
        public EmailInfo ShowRDMOSendDBSchemaMessageView(EmailInfo info, string body, IWindow owner) => null;
        public EmailInfo ShowRDMOSendErrorMessageView(EmailInfo info, IWindow owner) => null;
        public ISupportMessageResult ShowRDMOSendSupportMessageView(EmailInfo info, bool canSendDataSourceInfo, IWindow owner) => null;
        public string ShowRecordingFileNamePrompt(string fileName) => null;
        public IRefactoringConvertToResult ShowRefactoringConvertToCredential(string entryName) => null;
        public IRefactoringConvertToResult ShowRefactoringConvertToDataEntry(string entryName) => null;
        public IRefactoringConvertToResult ShowRefactoringConvertToWebEntry(string entryName) => null;
        public IConvertWithTemplateResult ShowRefactoringConvertWithTemplate() => null;
        public IConvertWithTypeResult ShowRefactoringConvertWithType() => null;
        public IExtractCredentialResult ShowRefactoringExtractCredentialEntry(Connection connection) => null;
        public IExtractHostResult ShowRefactoringExtractHostEntry(Connection connection) => null;
        public Connection[] ShowRefactoringMatchingEntryList(Connection[] connections) => null;
        public string ShowRefactoringNewVPNEntry(Connection connection) => null;
        public IRefactoringSelectParentResult ShowRefactoringSelectConnectionForParent(Connection[] connections) => null;
        public string ShowRoyalTSPasswordDialog() => null;
        public bool ShowRSASecurIDMyAccountSettings() => false;
        public IRSASecurIDPromptResult ShowRSASecurIDPrompt() => null;
        /// <summary>
        /// Schema errors are logged with their full text and answered OK, not Cancel.
        /// </summary>
        public DialogResult ShowSchemaError(Exception exception) { LogManager.LogError(exception.ToString()); return DialogResult.OK; }
        public IUserLoginResult ShowSecretServerLogin(string username, string domain, string password) => null;
        public bool ShowSecretServerMyAccountSettings() => false;
        public SecretServerCredential ShowSecretServerPasswordView(string title, string username, string password, bool canEdit) => null;
        public ISecretServerSecurityPromptResult ShowSecretServerSecurityPrompt(string code) => null;
        public string ShowSecretServerTwoFactorLogin() => null;
        /// <summary>
        /// value is set to null before Canceled is returned, as C# requires every out parameter to
        /// be assigned.
        /// </summary>
        public Android.App.Result ShowSecureValuePromptDialog(string title, string message, out SecretString value, bool confirm = false) { value = null; return Android.App.Result.Canceled; }
        public Tuple<bool, BackupCleanUpOptions> ShowSelectBackupCleanUpOption() => null;
        public ISelectBitwardenPasswordEntryResult ShowSelectBitwardenEntry() => null;
        public ISelectCentrifyPasswordEntryResult ShowSelectCentrifyPasswordEntry(IEnumerable<CentrifyCredential> credentials) => null;
        public CyberArkAccountV10 ShowSelectCyberArkAccount(CyberArkSafe[] safes, string url, string username, string password) => null;
        public ISelectDaldevelHubEntryResult ShowSelectDaldevelHubEntry(string server, string userName, Daldevel.Hub.Clients.Vault vault) => null;
        public string ShowSelectFromAlternateHostList(string[] hosts) => null;
        public ISelectKasperskyPasswordManagerEntryResult ShowSelectKasperskyPasswordManagerEntry() => null;
        public ISelectKeePassEntry ShowSelectKeePassEntry(KeePassSettings settings, KeePassAccount[] accounts) => null;
        public ISelectPasswordBoxEntryResult ShowSelectPasswordBoxEntry(IEnumerable<Daldevel.PasswordBoxManagement.Account> accounts, string accountName) => null;
        public ISelectKeeperEntry ShowSelectKeeperEntry(KeeperSecurity.Vault.VaultOnline vault, IKeeperRecord[] records, KeeperLoginType loginType, string username, string password, bool useAlternatePassword, Connection connection) => null;
        public ISelectLastPassResult ShowSelectLastPassEntry(CredentialsConnection credentialsConnection) => null;
        public ISelectLastPassResult ShowSelectLastPassEntry(IEnumerable<PasswordManagerAccess.LastPass.Account> accounts, string selectedID) => null;
        public ISelectOnePasswordEntryResult ShowSelectOnePasswordEntry(CredentialsConnection credentialsConnection) => null;
        public ISelectOnePasswordEntryResult ShowSelectOnePasswordEntry(string database, PasswordManagerAccess.OnePassword.Keychain keychain) => null;
        public ISelectOnePasswordWebEntryResult ShowSelectOnePasswordWebEntry(PasswordManagerAccess.OnePassword.VaultInfo[] vaults, PasswordManagerAccess.OnePassword.Session session) => null;
        public ISelectPasswordListEntryResult ShowSelectPasswordListEntry(PasswordListItem[] items, Connection connection) => null;
        /// <summary>
        /// Both password list selections return 0, the default int, whatever showAll says.
        /// </summary>
        public int ShowSelectPasswordstatePasswordEntry(CredentialsConnection credentialsConnection, bool showAll) => default;
        public int ShowSelectPasswordstatePasswordListEntry(CredentialsConnection credentialsConnection, bool showAll) => default;
        public ISelectPleasantPasswordServerEntry ShowSelectPleasantPasswordServerEntry(CredentialsConnection credentialsConnection) => null;
        public ISelectPMProAccountResult ShowSelectPMProAccount() => null;
        public ISelectPMProEntryResult ShowSelectPMProEntry(CredentialsConnection credentialsConnection) => null;
        public ReportDescriptor ShowSelectReport() => null;
        public ISelectRepositoryResult ShowSelectRepository(List<RepositoryEntity> repositories) => null;
        public ISelectRoboFormRepositoryResult ShowSelectRobotoRepository(string email, string password, string repository) => null;
        public ISelectSecretServerEntryResult ShowSelectSecretServerEntry(CredentialsConnection credentialsConnection, SecretServerReader reader) => null;
        public ISelectSecretServerRestEntryResult ShowSelectSecretServerRestEntry(ISecretServerReader reader, SecretSummary[] secrets) => null;
        public ISelectStickyPasswordEntryResult ShowSelectStickyPasswordEntry(string username, string password, PasswordManagerAccess.StickyPassword.Account[] accounts, string selectedID) => null;
        public ISelectTrueKeyEntryResult ShowSelectTrueKeyEntry(CredentialsConnection credentialsConnection) => null;
        public ISelectedZohoVaultEntry ShowSelectZohoVaulEntry(string username, string password, string passphrase) => null;
        /// <summary>
        /// Unlike the other message methods, this one does not write to the log either.
        /// </summary>
        public void ShowSilentErrorMessage(string message) { }
        public IUserLoginResult ShowSQLiteChangePassword(bool isNew) => null;
        public IUserLoginResult ShowSQLiteLogin() => null;
        public ISQLServerLoginResult ShowSQLServerLogin(string userName, bool userNameEditable, string server, string database, bool integratedSecurity, bool showRemember, bool isOffline, bool isAzure) => null;
        public ISSHLoginResult ShowSshLogin(string loginName) => null;
        public IStickyPasswordLoginResult ShowStickyPasswordLogin() => null;
        /// <summary>
        /// Writes nothing to the log and returns.
        /// </summary>
        public void ShowSupportedDataSourcesErrorMessage() { }
        /// <summary>
        /// Returns false, so the offline changes listed are not synced from here.
        /// </summary>
        public bool ShowSyncOfflineChanges(List<OfflineChange> changes, bool showGoOffline) => false;
        public ISystemMessageResult ShowSystemMessage(string message) => null;
        public ITeamPassCredentialSelectionResult ShowTeamPassCredentialsSelection(string host, string apiKey, string username, bool useApiKey) => null;
        /// <summary>
        /// Both text prompts return null, meaning nothing was typed.
        /// </summary>
        public string ShowTextFieldDialog(string title, string value = null, string label = null, string placeholder = null, bool isPassword = false, IWindow owner = null) => null;
        /// <summary>
        /// validate is never called, because no text is entered.
        /// </summary>
        public string ShowTextFieldSheetAlert(string title, string value, Func<string, bool> validate, string placeholder, bool isPassword) => null;
        /// <summary>
        /// The message is logged once and seconds is ignored, so nothing waits.
        /// </summary>
        public void ShowTimedMessage(string message, int seconds) { LogManager.LogInfo(message); }
        /// <summary>
        /// onResult is never invoked.
        /// </summary>
        public void ShowTrueKeyUI(CredentialsConnection credentialsConnection, Action<ISelectTrueKeyEntryResult> onResult) { }
        /// <summary>
        /// Both overloads log message, not the exception, and answer Cancel. Reset and default
        /// flags are ignored.
        /// </summary>
        public DialogResult ShowUnableToConnectToDataSource(BaseConnectionDataSource dataSource, Exception exception, string message, bool isDefaultDataSource = true, bool reset = false) { LogManager.LogError(message); return DialogResult.Cancel; }
        public DialogResult ShowUnableToConnectToDataSource(BaseConnectionDataSource dataSource, string message, bool isDefaultDataSource = true) { LogManager.LogError(message); return DialogResult.Cancel; }
        public DialogResult ShowUpgradeNotAvailable(DatabaseConnectionDataSource dataSource, IWindow owner, Dictionary<string, int> versions, bool canUpgrade, bool showCancel) => DialogResult.Cancel;
        public IUserLoginResult ShowUserLogin(string userName, string domain, string password) => null;
        public void ShowValidationMessage(string message) { LogManager.LogInfo(message); }
        public DialogResult ShowVPNAutocloseConfirmation(Connection connection) => DialogResult.Cancel;
        public IWaitingForAgent ShowWaitingForAgent(int delay) => null;
        public string ShowWaitingForDropBox() => null;
        /// <summary>
        /// The three waits in this group answer a tuple of Cancel and null, so no code, channel or
        /// approval comes back.
        /// </summary>
        public (DialogResult, string) ShowWaitingForKeeperCodeOrPush(bool allowCode, bool badAttempt, bool allowPush, bool isDeviceApproval, bool isTwoFactor) => (DialogResult.Cancel, null);
        public (DialogResult, KeeperSecurity.Authentication.IDataKeyChannelInfo) ShowWaitingForKeeperDataKeyChannelInfo(KeeperSecurity.Authentication.IDataKeyChannelInfo[] channels) => (DialogResult.Cancel, null);
        public (DialogResult, KeeperSecurity.Authentication.IDeviceApprovalChannelInfo) ShowWaitingForKeeperDeviceApprovalChannelInfo(KeeperSecurity.Authentication.IDeviceApprovalChannelInfo[] channels) => (DialogResult.Cancel, null);
        public IKeeperTwoFactorResult ShowWaitingForKeeperTwoFactor(bool badCode, KeeperSecurity.Authentication.ITwoFactorChannelInfo[] channels) => null;
        /// <summary>
        /// Runs work on the calling thread and returns whatever DialogResult it gives, unlike the
        /// waits above that answer a fixed value.
        /// </summary>
        public DialogResult ShowWaitingForLucid(Func<DialogResult> work) => work();
        /// <summary>
        /// Returns at once, whatever seconds says.
        /// </summary>
        public void ShowWaitingForVPN(int seconds, string message) { }
        /// <summary>
        /// Shows nothing and does not wait for delay.
        /// </summary>
        public void ShowWaitProgress(string message, int delay = 0) { }
        /// <summary>
        /// Passes this object as the progress window, so the job's SetProgress calls land on the
        /// empty SetProgress below. maxProgress is ignored.
        /// </summary>
        public void ShowWaitProgress(string message, int maxProgress, Action<IWaitProgressWindow> job) { job(this); }
        /// <summary>
        /// job runs first and onCompleted, if given, runs after it. If job throws, onCompleted is
        /// skipped.
        /// </summary>
        public void ShowWaitProgress(string message, Action job, Action onCompleted = null) { job(); onCompleted?.Invoke(); }
        public void ShowWarningMessage(string message, bool showAboveOtherWindows = false) { LogManager.LogInfo(message); }
        public DialogResult ShowWebViewDialog(string url, bool modal) => DialogResult.Cancel;
        public IXmlMasterKeyResult ShowXmlMasteyKeyLogin() => null;
        /// <summary>
        /// Logged as an error and answered Cancel.
        /// </summary>
        public DialogResult ShowYesNoCancelErrorMessage(string message) { LogManager.LogError(message); return DialogResult.Cancel; }
        /// <summary>
        /// Returns Cancel for any texts and image, even when noText is given.
        /// </summary>
        public DialogResult ShowYesNoCancelMessage(Image image, string title, string message, string yesText, string cancelText = null, string noText = null) => DialogResult.Cancel;
        public DialogResult ShowYesNoCancelWarningMessage(string message) => DialogResult.Cancel;
        /// <summary>
        /// Answers No to every question.
        /// </summary>
        public DialogResult ShowYesNoQuestionMessage(string message) => DialogResult.No;
        /// <summary>
        /// Like ShowGoogleAuthenticatorLogin, returns a CanceledLogin rather than null.
        /// </summary>
        public ISharePasswordResult ShowYubikeyLogin() => new CanceledLogin();
        public IZohoLoginResult ShowZohoLogin() => null;
        public string ShowZohoVaultTwoFactorAuthentification() => null;
        /// <summary>
        /// Unlike the empty screen methods, this really blocks the calling thread. 0 only yields
        /// the thread, -1 waits forever, and any other negative value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void Sleep(int milliseconds) { System.Threading.Thread.Sleep(milliseconds); }
        public void TryFocus(Connection connection) { }
        /// <summary>
        /// Calls action with state at once on the current thread, with no switch to any
        /// synchronization context. state defaults to null.
        /// </summary>
        public void UIThreadWithSyncContext(Action<object> action, object state = null) { action(state); }

        /// <summary>
        /// The IWaitProgressWindow member; progress values are discarded.
        /// </summary>
        public void SetProgress(int progress) { }

        /// <summary>A second-factor prompt that no one answers: cancelled, with no code.</summary>
        private sealed class CanceledLogin : ISharePasswordResult
        {
            /// <summary>
            /// Always cancelled, so callers take the cancel path before reading the values below.
            /// </summary>
            public bool Canceled => true;
            /// <summary>
            /// No key and no passphrase are ever returned, so both read as null.
            /// </summary>
            public string Key => null;
            public string Passphrase => null;
            /// <summary>
            /// False, so no device is marked as trusted.
            /// </summary>
            public bool TrustThisDevice => false;
        }
    }
}
