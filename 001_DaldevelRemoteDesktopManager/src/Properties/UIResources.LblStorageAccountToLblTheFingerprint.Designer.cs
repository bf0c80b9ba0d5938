#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class UIResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Storage account.
        /// </summary>
        public static string lblStorageAccount {
            get {
                return ResourceManager.GetString("lblStorageAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Storage class.
        /// </summary>
        public static string lblStorageClass {
            get {
                return ResourceManager.GetString("lblStorageClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Store.
        /// </summary>
        public static string lblStore {
            get {
                return ResourceManager.GetString("lblStore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Store config.
        /// </summary>
        public static string lblStoreConfig {
            get {
                return ResourceManager.GetString("lblStoreConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Store in database.
        /// </summary>
        public static string lblStoreInDatabase {
            get {
                return ResourceManager.GetString("lblStoreInDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Store e-mail locally.
        /// </summary>
        public static string lblStoreMailLocally {
            get {
                return ResourceManager.GetString("lblStoreMailLocally", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Store password locally.
        /// </summary>
        public static string lblStorePasswordLocally {
            get {
                return ResourceManager.GetString("lblStorePasswordLocally", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sub connection.
        /// </summary>
        public static string lblSubConnection {
            get {
                return ResourceManager.GetString("lblSubConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sub connection mode.
        /// </summary>
        public static string lblSubConnectionMode {
            get {
                return ResourceManager.GetString("lblSubConnectionMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subject.
        /// </summary>
        public static string lblSubject {
            get {
                return ResourceManager.GetString("lblSubject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Submit.
        /// </summary>
        public static string lblSubmit {
            get {
                return ResourceManager.GetString("lblSubmit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subnet.
        /// </summary>
        public static string lblSubnet {
            get {
                return ResourceManager.GetString("lblSubnet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription.
        /// </summary>
        public static string lblSubscription {
            get {
                return ResourceManager.GetString("lblSubscription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription End.
        /// </summary>
        public static string lblSubscriptionEnd {
            get {
                return ResourceManager.GetString("lblSubscriptionEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription end.
        /// </summary>
        public static string lblSubscriptionEndValue {
            get {
                return ResourceManager.GetString("lblSubscriptionEndValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription ID.
        /// </summary>
        public static string lblSubscriptionID {
            get {
                return ResourceManager.GetString("lblSubscriptionID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription KEY.
        /// </summary>
        public static string lblSubscriptionKey {
            get {
                return ResourceManager.GetString("lblSubscriptionKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Success.
        /// </summary>
        public static string lblSuccess {
            get {
                return ResourceManager.GetString("lblSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successful.
        /// </summary>
        public static string lblSuccessful {
            get {
                return ResourceManager.GetString("lblSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suffix remote management.
        /// </summary>
        public static string lblSuffixRemoteManagement {
            get {
                return ResourceManager.GetString("lblSuffixRemoteManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suffix server &apos;Home&apos; page.
        /// </summary>
        public static string lblSuffixServerHomePage {
            get {
                return ResourceManager.GetString("lblSuffixServerHomePage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summary.
        /// </summary>
        public static string lblSummary {
            get {
                return ResourceManager.GetString("lblSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sunday.
        /// </summary>
        public static string lblSunday {
            get {
                return ResourceManager.GetString("lblSunday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supplier.
        /// </summary>
        public static string lblSupplier {
            get {
                return ResourceManager.GetString("lblSupplier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Support local password saving.
        /// </summary>
        public static string lblSupportLocalPasswordSaving {
            get {
                return ResourceManager.GetString("lblSupportLocalPasswordSaving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Support phone number.
        /// </summary>
        public static string lblSupportPhoneNumber {
            get {
                return ResourceManager.GetString("lblSupportPhoneNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supports automatic graphics switching.
        /// </summary>
        public static string lblSupportsAutomaticGraphicsSwitching {
            get {
                return ResourceManager.GetString("lblSupportsAutomaticGraphicsSwitching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supports disk quotas.
        /// </summary>
        public static string lblSupportsDiskQuotas {
            get {
                return ResourceManager.GetString("lblSupportsDiskQuotas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supports file based compression.
        /// </summary>
        public static string lblSupportsFileBasedCompression {
            get {
                return ResourceManager.GetString("lblSupportsFileBasedCompression", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suppress script errors.
        /// </summary>
        public static string lblSuppressScriptErrors {
            get {
                return ResourceManager.GetString("lblSuppressScriptErrors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suspend.
        /// </summary>
        public static string lblSuspend {
            get {
                return ResourceManager.GetString("lblSuspend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Swap.
        /// </summary>
        public static string lblSwap {
            get {
                return ResourceManager.GetString("lblSwap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Swap the left and right mouse buttons.
        /// </summary>
        public static string lblSwapDescription {
            get {
                return ResourceManager.GetString("lblSwapDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Swap mouse buttons.
        /// </summary>
        public static string lblSwapMouseButtons {
            get {
                return ResourceManager.GetString("lblSwapMouseButtons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SWIFT.
        /// </summary>
        public static string lblSWIFT {
            get {
                return ResourceManager.GetString("lblSWIFT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Syllables.
        /// </summary>
        public static string lblSyllables {
            get {
                return ResourceManager.GetString("lblSyllables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbols.
        /// </summary>
        public static string lblSymbolCharacterCountX {
            get {
                return ResourceManager.GetString("lblSymbolCharacterCountX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbols.
        /// </summary>
        public static string lblSymbols {
            get {
                return ResourceManager.GetString("lblSymbols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sync data sources.
        /// </summary>
        public static string lblSyncDataSources {
            get {
                return ResourceManager.GetString("lblSyncDataSources", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Synchronize only this session group.
        /// </summary>
        public static string lblSyncDescription {
            get {
                return ResourceManager.GetString("lblSyncDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sync group.
        /// </summary>
        public static string lblSyncGroup {
            get {
                return ResourceManager.GetString("lblSyncGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Synchronizer.
        /// </summary>
        public static string lblSynchronizer {
            get {
                return ResourceManager.GetString("lblSynchronizer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Synchronizers.
        /// </summary>
        public static string lblSynchronizers {
            get {
                return ResourceManager.GetString("lblSynchronizers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sync keywords.
        /// </summary>
        public static string lblSyncKeywords {
            get {
                return ResourceManager.GetString("lblSyncKeywords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to sysadmin.
        /// </summary>
        public static string lblSysAdminTag {
            get {
                return ResourceManager.GetString("lblSysAdminTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Syslog.
        /// </summary>
        public static string lblSyslog {
            get {
                return ResourceManager.GetString("lblSyslog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System.
        /// </summary>
        public static string lblSystem {
            get {
                return ResourceManager.GetString("lblSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System default.
        /// </summary>
        public static string lblSystemDefault {
            get {
                return ResourceManager.GetString("lblSystemDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System information.
        /// </summary>
        public static string lblSystemInformation {
            get {
                return ResourceManager.GetString("lblSystemInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System manufacturer.
        /// </summary>
        public static string lblSystemManufacturer {
            get {
                return ResourceManager.GetString("lblSystemManufacturer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System message.
        /// </summary>
        public static string lblSystemMessage {
            get {
                return ResourceManager.GetString("lblSystemMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System model.
        /// </summary>
        public static string lblSystemModel {
            get {
                return ResourceManager.GetString("lblSystemModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System name.
        /// </summary>
        public static string lblSystemName {
            get {
                return ResourceManager.GetString("lblSystemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System type.
        /// </summary>
        public static string lblSystemType {
            get {
                return ResourceManager.GetString("lblSystemType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tabbed.
        /// </summary>
        public static string lblTabbed {
            get {
                return ResourceManager.GetString("lblTabbed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tab delay.
        /// </summary>
        public static string lblTabDelay {
            get {
                return ResourceManager.GetString("lblTabDelay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tab group.
        /// </summary>
        public static string lblTabGroup {
            get {
                return ResourceManager.GetString("lblTabGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tab group behavior.
        /// </summary>
        public static string lblTabGroupBehavior {
            get {
                return ResourceManager.GetString("lblTabGroupBehavior", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table name.
        /// </summary>
        public static string lblTableName {
            get {
                return ResourceManager.GetString("lblTableName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tables.
        /// </summary>
        public static string lblTables {
            get {
                return ResourceManager.GetString("lblTables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tab page title.
        /// </summary>
        public static string lblTabPageTitle {
            get {
                return ResourceManager.GetString("lblTabPageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tabs visible.
        /// </summary>
        public static string lblTabsVisible {
            get {
                return ResourceManager.GetString("lblTabsVisible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tab title.
        /// </summary>
        public static string lblTabTitle {
            get {
                return ResourceManager.GetString("lblTabTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag.
        /// </summary>
        public static string lblTag {
            get {
                return ResourceManager.GetString("lblTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag ID.
        /// </summary>
        public static string lblTagId {
            get {
                return ResourceManager.GetString("lblTagId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag name.
        /// </summary>
        public static string lblTagName {
            get {
                return ResourceManager.GetString("lblTagName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tags.
        /// </summary>
        public static string lblTags {
            get {
                return ResourceManager.GetString("lblTags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatically take remote control.
        /// </summary>
        public static string lblTakeAutomaticallyRemoteControl {
            get {
                return ResourceManager.GetString("lblTakeAutomaticallyRemoteControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go offline.
        /// </summary>
        public static string lblTapToGoOffline {
            get {
                return ResourceManager.GetString("lblTapToGoOffline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go online.
        /// </summary>
        public static string lblTapToGoOnline {
            get {
                return ResourceManager.GetString("lblTapToGoOnline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target.
        /// </summary>
        public static string lblTarget {
            get {
                return ResourceManager.GetString("lblTarget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target environment.
        /// </summary>
        public static string lblTargetEnvironment {
            get {
                return ResourceManager.GetString("lblTargetEnvironment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target file path.
        /// </summary>
        public static string lblTargetFilePath {
            get {
                return ResourceManager.GetString("lblTargetFilePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target type.
        /// </summary>
        public static string lblTargetType {
            get {
                return ResourceManager.GetString("lblTargetType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target version.
        /// </summary>
        public static string lblTargetVersion {
            get {
                return ResourceManager.GetString("lblTargetVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task.
        /// </summary>
        public static string lblTask {
            get {
                return ResourceManager.GetString("lblTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task category.
        /// </summary>
        public static string lblTaskCategory {
            get {
                return ResourceManager.GetString("lblTaskCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tasks.
        /// </summary>
        public static string lblTasks {
            get {
                return ResourceManager.GetString("lblTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TCP/IP.
        /// </summary>
        public static string lblTCP_IP {
            get {
                return ResourceManager.GetString("lblTCP_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Team.
        /// </summary>
        public static string lblTeam {
            get {
                return ResourceManager.GetString("lblTeam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TeamViewer ID.
        /// </summary>
        public static string lblTeamViewerId {
            get {
                return ResourceManager.GetString("lblTeamViewerId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technician launch link.
        /// </summary>
        public static string lblTechnicianLaunchLink {
            get {
                return ResourceManager.GetString("lblTechnicianLaunchLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telephone.
        /// </summary>
        public static string lblTelephone {
            get {
                return ResourceManager.GetString("lblTelephone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telnet.
        /// </summary>
        public static string lblTelnet {
            get {
                return ResourceManager.GetString("lblTelnet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telnet / SSH / rlogin / Raw / Log / Serial.
        /// </summary>
        public static string lblTelnetLocalCommand {
            get {
                return ResourceManager.GetString("lblTelnetLocalCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telnet / SSH / rlogin / Raw / Log.
        /// </summary>
        public static string lblTelnetSSHRLoginRaw {
            get {
                return ResourceManager.GetString("lblTelnetSSHRLoginRaw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template.
        /// </summary>
        public static string lblTemplate {
            get {
                return ResourceManager.GetString("lblTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template name.
        /// </summary>
        public static string lblTemplateName {
            get {
                return ResourceManager.GetString("lblTemplateName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Templates.
        /// </summary>
        public static string lblTemplates {
            get {
                return ResourceManager.GetString("lblTemplates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminal encoding.
        /// </summary>
        public static string lblTerminalEncoding {
            get {
                return ResourceManager.GetString("lblTerminalEncoding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminal encoding (Rebex).
        /// </summary>
        public static string lblTerminalEncodingRebex {
            get {
                return ResourceManager.GetString("lblTerminalEncodingRebex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminal font.
        /// </summary>
        public static string lblTerminalFont {
            get {
                return ResourceManager.GetString("lblTerminalFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminal font (Rebex).
        /// </summary>
        public static string lblTerminalFontRebex {
            get {
                return ResourceManager.GetString("lblTerminalFontRebex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminal large toolbar mode.
        /// </summary>
        public static string lblTerminalLargeToolbarMode {
            get {
                return ResourceManager.GetString("lblTerminalLargeToolbarMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminal name.
        /// </summary>
        public static string lblTerminalName {
            get {
                return ResourceManager.GetString("lblTerminalName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminal type.
        /// </summary>
        public static string lblTerminalType {
            get {
                return ResourceManager.GetString("lblTerminalType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminal using color.
        /// </summary>
        public static string lblTerminalUsingColor {
            get {
                return ResourceManager.GetString("lblTerminalUsingColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminate.
        /// </summary>
        public static string lblTerminate {
            get {
                return ResourceManager.GetString("lblTerminate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string lblText {
            get {
                return ResourceManager.GetString("lblText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text search.
        /// </summary>
        public static string lblTextSearch {
            get {
                return ResourceManager.GetString("lblTextSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The account list is fetched from the Dashlane web app.
        /// </summary>
        public static string lblTheAccountListIsFetchedFromTheDashlaneWebApp {
            get {
                return ResourceManager.GetString("lblTheAccountListIsFetchedFromTheDashlaneWebApp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The account not validated yet.
        /// </summary>
        public static string lblTheAccountNotValidatedYet {
            get {
                return ResourceManager.GetString("lblTheAccountNotValidatedYet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The authenticity of host &apos;{0}&apos; can&apos;t be established..
        /// </summary>
        public static string lblTheAuthenticityOfHostXCantBeEstablished {
            get {
                return ResourceManager.GetString("lblTheAuthenticityOfHostXCantBeEstablished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The certificate will be saved in clear text if you allow variables substitution in password.
        /// </summary>
        public static string lblTheCertificateWillBeSavedInClearTextIfYouAllowVariables {
            get {
                return ResourceManager.GetString("lblTheCertificateWillBeSavedInClearTextIfYouAllowVariables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The digital certificate answer must be set to &apos;no&apos;.
        /// </summary>
        public static string lblTheDigitalCertificateAnswerMustBeSetToNo {
            get {
                return ResourceManager.GetString("lblTheDigitalCertificateAnswerMustBeSetToNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The entry&apos;s private key will be ignored to avoid conflict with the agent.
        /// </summary>
        public static string lblTheEntrysPrivateKeyWillBeIgnoredToAvoidConflictWithTheAgent {
            get {
                return ResourceManager.GetString("lblTheEntrysPrivateKeyWillBeIgnoredToAvoidConflictWithTheAgent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file &apos;{0}&apos; will be created in your public Download folder.
        /// </summary>
        public static string lblTheFileXWillBeCreatedInYourPublicDownloadFolder {
            get {
                return ResourceManager.GetString("lblTheFileXWillBeCreatedInYourPublicDownloadFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The fingerprint sent by the remote host is.
        /// </summary>
        public static string lblTheFingerprintSentByTheRemoteHostIs {
            get {
                return ResourceManager.GetString("lblTheFingerprintSentByTheRemoteHostIs", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
