namespace Core {
    public interface IPamCheckOutResult : IPamCheckOutApprovalResult {
        Daldevel.Server.Pam.Dto.PamUserSummary PamUserAccountApprover { get; }

        string Reason { get; }
    }

    public interface IPasscodeResult {
        bool Canceled { get; set; }

        string Result { get; set; }

        bool Remember { get; set; }
    }

    public interface IProfilingViewer {
        bool Visible { get; }
        void LogDebug(string text);

        void LogProfiler(string text);
    }

    public interface IPromptInMemoryFieldsResult {
        System.Collections.Generic.Dictionary<System.Guid, global::Daldevel.RemoteDesktopManager.Business.InMemoryCredentialField> Fields { get; }

        System.Windows.Forms.DialogResult Result { get; }
    }

    public interface IRectangle {
        double Bottom { get; }

        double Height { get; }

        double Left { get; }

        double Right { get; }

        double Top { get; }

        double Width { get; }

        double X { get; }

        double Y { get; }
    }

    public interface ISSHLoginResult {
        bool Cancel { get; }
        string Password { get; }

        string UserName { get; }
    }

    public interface ISecretServerSecurityPromptResult {
        bool Canceled { get; }
        string Reason { get; }
        System.DateTime ExpirationDate { get; }
        string DoubleLockPassword { get; }
    }

    public interface ISelectBeyondTrustSafePasswordResult {
        global::Daldevel.RemoteDesktopManager.Business.BeyondTrustPasswordSafeConsoleAccount Account { get; }

        bool Canceled { get; }
    }

    public interface ISelectCentrifyPasswordEntryResult {
        bool Canceled { get; }
        string CredentialID { get; }
        string CredentialName { get; }

        global::Daldevel.RemoteDesktopManager.Business.CentrifyCredential CentrifyCredential { get; }
    }

    public interface ISelectITGlueEntryResult {
        bool Canceled { get; }

        global::Daldevel.RemoteDesktopManager.Business.ITGlueCredential ITGlueCredential { get; }
    }

    public interface ISelectITGlueOrganizationResult {
        bool Canceled { get; }

        global::Daldevel.RemoteDesktopManager.Business.ITGlueOrganization ITGlueOrganization { get; }
    }

    public interface ISelectKasperskyPasswordManagerEntryResult {
        bool Canceled { get; }

        PasswordManagerAccess.Kaspersky.Account SelectedAccount { get; }

        PasswordManagerAccess.Kaspersky.Credentials SelectedCredentials { get; }
    }

    public interface ISelectKeePassEntry {
        global::RemoteDesktopManager.AddOn.CredentialInfo CustomCredentials { get; }
        bool IsCustomCredentials { get; }
        global::Daldevel.RemoteDesktopManager.Business.KeePassAccount KeePassAccount { get; }
        bool Canceled { get; }
    }

    public interface ISelectKeeperEntry {
        bool Canceled { get; }

        global::Daldevel.RemoteDesktopManager.Business.IKeeperRecord SelectedEntry { get; }
    }

    public interface ISelectLastPassResult {
        bool Canceled { get; }

        string Name { get; }

        string UuId { get; }
    }

    public interface ISelectOnePasswordEntryResult {
        bool Canceled { get; }
        string Name { get; }

        string UuId { get; }
    }

    public interface ISelectOnePasswordWebEntryResult {
        PasswordManagerAccess.OnePassword.Account Account { get; }

        string VaultID { get; }

        bool Canceled { get; }
    }

    public interface ISelectPamEntry {
        bool Canceled { get; }
        string EntryID { get; }

        string EntryName { get; }
    }

    public interface ISelectPassPortalEntryResult {
        bool Canceled { get; }
        string ID { get; }

        string Username { get; }

        string Description { get; }

        string ClientID { get; }

        string ClientName { get; }

        string CredentialName { get; }
    }

    public interface ISelectPasswordListEntryResult {
        bool Canceled { get; }

        global::Daldevel.RemoteDesktopManager.Business.PasswordListItem Result { get; }
    }

    public interface ISelectPasswordSafeEntryResult {
        bool Canceled { get; }
        string Username { get; }
        string Password { get; }
        global::Daldevel.RemoteDesktopManager.Business.CredentialDynamicParameterBrowseResult CredentialDynamicParameter { get; set; }
    }

    public interface ISelectPleasantPasswordServerEntry {
        bool Canceled { get; }
        string ID { get; }

        string Name { get; }
    }

    public interface ISelectRoboFormPasswordEntryResult {
        bool Canceled { get; set; }

        string Result { get; set; }

        bool Remember { get; set; }
    }

    public interface ISelectSecretServerRestEntryResult {
        bool Canceled { get; }
        int? ID { get; }
        string Name { get; }
        string SecretTemplateName { get; }
    }

    public interface ISelectStickyPasswordEntryResult {
        long AccountId { get; }

        string AccountName { get; }

        bool Canceled { get; }
        string CredentialUsername { get; }
    }

    public interface ISelectTemplateResult {
        System.Windows.Forms.DialogResult Result { get; }
        string TemplateId { get; }
        System.Guid[] TemplateIds { get; }
        bool UseCredentialsFromTemplate { get; }
    }

    public interface ISelectTrueKeyEntryResult {
        bool Canceled { get; }

        PasswordManagerAccess.TrueKey.Account SelectedAccount { get; }

        PasswordManagerAccess.TrueKey.Vault Vault { get; }
    }

    public interface ISelectedZohoVaultEntry {
        bool Canceled { get; }
        PasswordManagerAccess.ZohoVault.Account Account { get; }
    }

    public interface ISharePasswordResult {
        bool Canceled { get; }
        string Key { get; }
        string Passphrase { get; }
        bool TrustThisDevice { get; }
    }

    public interface IStatusMessageResult {
        bool Canceled { get; }
        string Message { get; }
    }

    public interface ISupportMessageResult {
        bool Canceled { get; }

        global::Daldevel.RemoteDesktopManager.Business.EmailInfo EmailInfo { get; }
        bool SendDataSourceInfo { get; }
        bool SendDiagnostic { get; }
    }

    public interface ITeamPassCredentialSelectionResult {
        bool Cancel { get; }
        string AccountName { get; }
        string AccountID { get; }
        string Login { get; }
        string Password { get; }
    }

    public interface IUserNotification {
        string Title { get; }
        string Message { get; }
        Daldevel.Drawing.Image Image { get; }
    }

    public interface IVPNOpenerFactory : global::Daldevel.RemoteDesktopManager.Services.IService {
        global::Daldevel.RemoteDesktopManager.Business.VPNOpeners.VPNOpener OpenerForAddOnVPNTypeDescriptor(Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors.AddOnVPNTypeDescriptor addOnVPNTypeDescriptor);
        global::Daldevel.RemoteDesktopManager.Business.VPNOpeners.VPNOpener OpenerForVPNTypeDescriptor(Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors.VPNTypeDescriptor vpnTypeDescriptor);
    }

    public interface IWaitProgressWindow {
        void SetProgress(int progress);
    }
}

namespace Core.Graphics {
    public interface IBitmapWrapper {
        int Height { get; }
        string ImageName { get; set; }
        int Width { get; }
        Daldevel.Drawing.Image ToImage();
    }

    public interface IBitmapWrapperFactory : global::Daldevel.RemoteDesktopManager.Services.IService {
        IBitmapWrapper Create(string path);

        IBitmapWrapper Create(byte[] bytes, int size);
    }
}

namespace Daldevel.RemoteDesktopManager {
    public enum BiometricAction {
        Authenticate = 0,
        TurnOnBiometric = 1,
        TurnOffBiometric = 2,
    }

    public enum ClientSpec {
        FullMode = 0,
        ThinClientMode = 1,
        SmallCacheMode = 2,
        // Names that the callers use and that none of the members above stands for.
        RDPClient6,
        RDPClient7,
        RDPClient8
    }

    public enum DarkThemePreference {
        SameAsDevice = 0,

        Dark = 1,

        Light = 2,
    }

    public enum DesktopScaleFactor {
        SF100 = 100,

        SF125 = 125,

        SF150 = 150,

        SF175 = 175,

        SF200 = 200,

        SF250 = 250,

        SF300 = 300,
    }

    public interface IApplicationDescriptor {
        Daldevel.Drawing.Image ApplicationIcon { get; }
        Daldevel.Drawing.Image ApplicationLarge { get; }
        string ApplicationName { get; }
        string ApplicationNameNoSpace { get; }
        Daldevel.Drawing.Image ApplicationSmall { get; }
        string ApplicationTag { get; }
        Daldevel.Drawing.Image ApplicationTrayIcon { get; }
        global::Daldevel.RemoteDesktopManager.ApplicationType ApplicationType { get; }
        string ChangeHistoryUpdateBetaUrl { get; }
        string ChangeHistoryUpdateUrl { get; }
        global::Daldevel.RemoteDesktopManager.ApplicationSource ClientApplication { get; }
        global::Daldevel.RemoteDesktopManager.ApplicationPlatform ClientPlatform { get; }
        Daldevel.Drawing.Image DashboardApplicationLarge { get; }
        string DefaultExtension { get; }
        string[] DefaultFilter { get; }
        string DefaultLayoutFileName { get; }
        string ExecutableName { get; }
        int HttpBrowserLinkerPort { get; }
        string[] ImportFilter { get; }
        bool JumpSupported { get; }
        string LicenseProductName { get; }
        string LicenseProductVersion { get; }
        string LocalApplicationSubDirectory { get; }
        string ManifestEnterpriseImage { get; }
        string ManifestFreeImage { get; }
        string OptionBaseFileName { get; }
        string OptionExtensionFileName { get; }
        string OptionFileName { get; }
        string OptionLayoutFileName { get; }
        string OptionQuickToolbarFileName { get; }
        global::Daldevel.RemoteDesktopManager.Business.ProductLicense.ProductNames Product { get; }
        string RegisterFreeHelpUrl { get; }
        string RegistryApplicationPath { get; }
        string RegistryPolicyPath { get; }
        string Tag { get; }
        string TrackingCode { get; }
        string TrackingWebSite { get; }
        string UpdateFeedBetaUrl { get; }
        string UpdateFeedUrl { get; }
        string UpdateProgramExe { get; }
        string UpdateProgramUrl { get; }
        string UpdateProgramVersion { get; }
        string WebSiteBuy { get; }
        string WebSiteChangeHistory { get; }
        string WebSiteDownload { get; }
        string WebSiteDownloadFree { get; }
        string WebSiteFeatures { get; }
        string WebSiteFollowUs { get; }
        string WebSiteFollowUsBlog { get; }
        string WebSiteFollowUsFacebook { get; }
        string WebSiteFollowUsLinkedIn { get; }
        string WebSiteFollowUsSpiceworks { get; }
        string WebSiteFollowUsTwitter { get; }
        string WebSiteFollowUsYoutube { get; }
        string WebSiteForum { get; }
        string WebSiteHelp { get; }
        string WebSiteHome { get; }
        string WebSiteTranslationContribute { get; }
        string WebSiteTranslationManager { get; }
        string WebSiteTrial { get; }
        string WebSiteTwoFactorEmailHelp { get; }
        string WebSiteTwoFactorHelp { get; }
        string WebSiteTwoFactorSmsHelp { get; }
        string WebSiteWhatsNew { get; }

        bool IsValidConnectionType(ConnectionType connectionType);
        void SetFileAssociation();
    }

    public interface IHttpBrowserLinker {
        string[] GetUrlData(string url);
    }

    public enum RDMOLoginMode {
        Default = 0,
        ValidateOfflinePassword = 1,
        Unlock = 2,
        // Names that the callers use and that none of the members above stands for.
        Remote
    }

    public static class RDPConsts {

        public const string RDP_LOG_FILTER = "com.freerdp.*:Debug";
    }

    public enum RDPSessionLogoffTimeout {
        NoTimeout = 0,
        FiveSeconds = 5,
        TenSeconds = 10,
        FifteenSeconds = 15,
    }

    [System.Flags()]
    public enum RefreshConnectionsMode {
        Normal = 0,
        Force = 1,
    }

    public enum RemoteType {
        Service = 0,
        Task = 1,
        Program = 2,
        Process = 3,
        Event = 4,
        Printer = 5,
        TerminalServices = 6,
        HyperVConsole = 7,
        Share = 8,
        Registry = 9,
    }

    public enum RestoreDestinationKind {
        Current,

        NewDataSource,

        FileWithEncryption
    }

    public enum SaveAction {
        Edit,

        Move,

        New,
    }

    public enum SearchFragmentType {
        DataSource = 0,

        Administration = 1,

        Activity = 2,

        Multivault = 3,
    }

    public enum SearchViewOptions {
        IncludeGroupInFilter = 0,

        IncludeTypeInFilter = 1,

        IncludeHostInFilter = 2,

        IncludeUserNameInFilter = 3,

        IncludeDomainInFilter = 4,

        IncludeDescriptionInFilter = 5,

        IncludeKeywordsInFilter = 6,

        IncludeInformationNotesInFilter = 7,

        IncludeContactReferenceInFilter = 8,

        IncludeSubConnectionInFilter = 9,

        IncludeInformationVersion = 10,
    }

    public enum SecureCRTConnectMode {
        LocalSession = 0,

        SharedSession = 1,

        Direct = 2,
    }

    public enum SessionPointerSizeMode {
        DontResize = 0,

        UseRemote = 1,

        ResizeWhenZooming = 2,
    }

    public enum SessionTabBarDisplayMode {
        Automatic,

        Always,

        Never
    }

    public enum SpinnerSelectCredentialType {
        CredentialRepository,

        PrivateVault,

        PrivateKeyCredentialRepository,

        PrivateKeyPrivateVault,

        GatewaySessionRepository,

        SSHSessionRepository,

        GroupConnectionStringID,

        OTP,

        OTPPrivateVault,

        RSA,

        CyberArkAAM,
    }

    public enum TerminalConnectionEventCode {
        Unknown_Error = -1,

        FatalError = 0,

        OutOfMemoryError = 1,

        TunnelError = 2,

        ConnectionError = 3,

        ServerKeyChanged = 4,

        ServerKeyFoundOther = 5,

        ServerNotKnown = 6,

        ServerFileNotFound = 7,

        ServerError = 8,

        PasswordAuthenticationDenied = 9,

        KeyFileNotFoundOrDenied = 10,

        ChannelError = 11,

        ChannelResizeError = 12,

        X11Error = 13,
    }

    public enum Theme {
        Light = 0,

        Dark = 1,
    }

    public enum UserLimit {
        MaximumAllowed,

        AllowThisNumber
    }

    public enum ValidationAction {
        None,

        Cancel
    }
}

namespace Daldevel.RemoteDesktopManager.Business {
    public delegate object FormatValueHandler(string value, string propertyName);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetPasswordCompletedEventHandler(object sender, GetPasswordCompletedEventArgs e);

    public interface IAppConfigOptions {
        bool ProtectDataFromScreenCapture { get; set; }
        bool PromptForCredentialsOnEmptyPrivateVaultSearchResult { get; set; }
        bool RDPScreenSizeOverrideEnabled { get; set; }

        ScreenSize RDPScreenSizeOverride { get; set; }

        int RDPScreenSizeOverrideCustomHeight { get; set; }

        int RDPScreenSizeOverrideCustomWidth { get; set; }

        string KeyboardLayoutStr { get; set; }

        string KeyboardLayoutText { get; set; }

        bool SendInputAsUnicode { get; set; }

        RDPLogOffMacroType RDPLogOffMacroType { get; set; }

        bool OpenWebSessionsInExternalBrowserWhenDisplayModeIsExternal { get; set; }

        bool CheckForServerAvailability { get; set; }

        bool ConfirmBeforeCancellingChanges { get; set; }

        bool TreeViewHideExpiredEntries { get; set; }

        bool TreeViewHideExpiredGroups { get; set; }

        bool TerminalUseLargeToolbar { get; set; }

        int TerminalFontSize { get; set; }

        bool VNCDisableCursorUpdates { get; set; }

        Daldevel.RemoteDesktopManager.Business.Options.TerminalOption Terminal { get; set; }

        SessionTabBarDisplayMode SessionTabBarDisplayMode { get; set; }

        bool SessionOpenFullScreen { get; set; }

        bool SessionEnableFullScreenGesture { get; set; }

        bool SessionShowAndroidStatusBar { get; set; }

        bool SessionInvertBluetoothMouseButtons { get; set; }

        bool SessionInvertMouseWheelDirection { get; set; }

        bool UseTouchpadModeByDefault { get; set; }

        SessionPointerSizeMode SessionPointerSizeMode { get; set; }

        bool DisableInputButtons { get; set; }

        int ApplicationLockTimerMs { get; set; }

        string CurrentLanguage { get; set; }

        SortableBindingList<DataSources.BaseConnectionDataSource> DataSourceList { get; }

        EntryTouchAction EntryTouchAction { get; set; }

        FreeRDPCodecLevel FreeRDPCodecLevel { get; set; }

        bool HideRepositorySelector { get; set; }

        bool OverrideLanguage { get; set; }

        DefaultBoolean RDPLogOffWhenDisconnecting { get; set; }

        bool ReOpenLastDatasource { get; set; }

        SecretServerVersion SecretServerVersion { get; set; }

        bool ShareUsageData { get; set; }

        bool ShowDeprecatedDataSource { get; set; }

        bool ShowDeprecatedEntry { get; set; }

        string WakeOnLANBroadcastIPAddress { get; set; }

        int WakeOnLanPort { get; set; }
    }


    public interface IConnectionConnectorDescriptor {
        ConnectionTypeDescriptor Descriptor { get; }

        void AfterClose(Connectors.Results.ConnectionResult connectionResult);

        void AfterConnect(Connection connection);

        Connectors.BaseConnector CreateConnector(Connection connection, OpenConnectionMode openConnectionMode);
    }

    public interface IJumpClient {
        void SendOnVirtualChannel(string channelName, string data);
    }

    public interface IJumpView {
        bool IsAgentLogOffAvailable { get; }
        IJumpClient JumpClient { get; }
        void Jump(Connection connection);

        void LogOff();

        void LogOffMacro();

        void SendMessage(JumpMessage message);

        void SendMessage(Connection connection);

        void SendMessage(string channelName, System.Guid jumpID, global::Daldevel.RemoteDesktopManager.JumpMessageType messageType);
    }

    public interface IKeeperRecord {
        bool ContainsOTP { get; }

        KeeperSecurity.Vault.FolderNode Folder { get; set; }

        string Login { get; }

        OTPInfo OTPInfo { get; }
        string Password { get; }

        string Title { get; }

        string Uid { get; }

        DataPrivateKey GetPrivateKey(CredentialsConnection credentialsConnection);
    }
}
