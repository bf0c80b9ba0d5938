namespace Daldevel.RemoteDesktopManager.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class UIResources {

        public static string gbApplicationBar {
            get {
                return ResourceManager.GetString("General.ApplicationBar", resourceCulture);
            }
        }
        
        public static string gbApplicationClose {
            get {
                return ResourceManager.GetString("General.ApplicationClose", resourceCulture);
            }
        }
        
        public static string gbApplicationInstallationPath {
            get {
                return ResourceManager.GetString("General.ApplicationInstallationPath", resourceCulture);
            }
        }

        public static string gbApplicationLocked {
            get {
                return ResourceManager.GetString("General.ApplicationLocked", resourceCulture);
            }
        }

        public static string gbApplicationPasswordRegistration {
            get {
                return ResourceManager.GetString("General.ApplicationPasswordRegistration", resourceCulture);
            }
        }
        
        public static string gbApplicationPath {
            get {
                return ResourceManager.GetString("General.ApplicationPath", resourceCulture);
            }
        }

        public static string gbApplicationSecurityLocal {
            get {
                return ResourceManager.GetString("General.ApplicationSecurityLocal", resourceCulture);
            }
        }
        
        public static string gbApplicationStartup {
            get {
                return ResourceManager.GetString("General.ApplicationStartup", resourceCulture);
            }
        }
        
        public static string gbApplicationVariables {
            get {
                return ResourceManager.GetString("General.ApplicationVariables", resourceCulture);
            }
        }
        
        public static string gbARD {
            get {
                return ResourceManager.GetString("General.ARD", resourceCulture);
            }
        }
        
        public static string gbArguments {
            get {
                return ResourceManager.GetString("General.Arguments", resourceCulture);
            }
        }
        
        public static string gbAssets {
            get {
                return ResourceManager.GetString("General.Assets", resourceCulture);
            }
        }
        
        public static string gbAssignedMemory {
            get {
                return ResourceManager.GetString("General.AssignedMemory", resourceCulture);
            }
        }
        
        public static string gbAssignedTo {
            get {
                return ResourceManager.GetString("General.AssignedTo", resourceCulture);
            }
        }
        
        public static string gbAssignments {
            get {
                return ResourceManager.GetString("General.Assignments", resourceCulture);
            }
        }
        
        public static string gbAttachment {
            get {
                return ResourceManager.GetString("General.Attachment", resourceCulture);
            }
        }
        
        public static string gbAttachmentCountLabel {
            get {
                return ResourceManager.GetString("General.AttachmentCountLabel", resourceCulture);
            }
        }
        
        public static string gbAttachments {
            get {
                return ResourceManager.GetString("General.Attachments", resourceCulture);
            }
        }
        
        public static string gbAttribute {
            get {
                return ResourceManager.GetString("General.Attribute", resourceCulture);
            }
        }
        
        public static string gbAttributes {
            get {
                return ResourceManager.GetString("General.Attributes", resourceCulture);
            }
        }
        
        public static string gbAuthentication {
            get {
                return ResourceManager.GetString("General.Authentication", resourceCulture);
            }
        }
        
        public static string gbAuthenticationMethod {
            get {
                return ResourceManager.GetString("General.AuthenticationMethod", resourceCulture);
            }
        }
        
        public static string gbAuthenticationModes {
            get {
                return ResourceManager.GetString("General.AuthenticationModes", resourceCulture);
            }
        }
        
        public static string gbAuthenticationType {
            get {
                return ResourceManager.GetString("General.AuthenticationType", resourceCulture);
            }
        }
        
        public static string gbAuthor {
            get {
                return ResourceManager.GetString("General.Author", resourceCulture);
            }
        }
        
        public static string gbAutoCreateDomainUsers {
            get {
                return ResourceManager.GetString("General.AutoCreateDomainUsers", resourceCulture);
            }
        }
        
        public static string gbAutoCreateSession {
            get {
                return ResourceManager.GetString("General.AutoCreateSession", resourceCulture);
            }
        }

        public static string gbAutoFill {
            get {
                return ResourceManager.GetString("General.AutoFill", resourceCulture);
            }
        }
        
        public static string gbAutoLock {
            get {
                return ResourceManager.GetString("General.AutoLock", resourceCulture);
            }
        }
        
        public static string gbAutologin {
            get {
                return ResourceManager.GetString("General.Autologin", resourceCulture);
            }
        }
        
        public static string gbAutoLoginMacro {
            get {
                return ResourceManager.GetString("General.AutoLoginMacro", resourceCulture);
            }
        }
        
        public static string gbAutomaticSync {
            get {
                return ResourceManager.GetString("General.AutomaticSync", resourceCulture);
            }
        }
        
        public static string gbAutomation {
            get {
                return ResourceManager.GetString("General.Automation", resourceCulture);
            }
        }
        
        public static string gbAutoUpdate {
            get {
                return ResourceManager.GetString("General.AutoUpdate", resourceCulture);
            }
        }
        
        public static string gbAutoWrap {
            get {
                return ResourceManager.GetString("General.AutoWrap", resourceCulture);
            }
        }
        
        public static string gbAvailability {
            get {
                return ResourceManager.GetString("General.Availability", resourceCulture);
            }
        }
        
        public static string gbAvailableActions {
            get {
                return ResourceManager.GetString("General.AvailableActions", resourceCulture);
            }
        }
        
        public static string gbAwsGroupId {
            get {
                return ResourceManager.GetString("General.AwsGroupId", resourceCulture);
            }
        }

        public static string gbAwsImageName {
            get {
                return ResourceManager.GetString("General.AwsImageName", resourceCulture);
            }
        }
        
        public static string gbAwsIpProtocol {
            get {
                return ResourceManager.GetString("General.AwsIpProtocol", resourceCulture);
            }
        }
        
        public static string gbAwsOwner {
            get {
                return ResourceManager.GetString("General.AwsOwner", resourceCulture);
            }
        }
        
        public static string gbAwsPorts {
            get {
                return ResourceManager.GetString("General.AwsPorts", resourceCulture);
            }
        }
        
        public static string gbAwsSecurityGroupName {
            get {
                return ResourceManager.GetString("General.AwsSecurityGroupName", resourceCulture);
            }
        }
        
        public static string gbAwsVisibility {
            get {
                return ResourceManager.GetString("General.AwsVisibility", resourceCulture);
            }
        }
        
        public static string gbAzureRDPType {
            get {
                return ResourceManager.GetString("General.AzureRDPType", resourceCulture);
            }
        }
        
        public static string gbAzureStorageExplorerTitle {
            get {
                return ResourceManager.GetString("General.AzureStorageExplorerTitle", resourceCulture);
            }
        }
        
        public static string gbBackgroundColor {
            get {
                return ResourceManager.GetString("General.BackgroundColor", resourceCulture);
            }
        }
        
        public static string gbBackspaceKey {
            get {
                return ResourceManager.GetString("General.BackspaceKey", resourceCulture);
            }
        }
        
        public static string gbBackspaceWrap {
            get {
                return ResourceManager.GetString("General.BackspaceWrap", resourceCulture);
            }
        }
        
        public static string gbBackup {
            get {
                return ResourceManager.GetString("General.Backup", resourceCulture);
            }
        }
        
        public static string gbBackupAdvance {
            get {
                return ResourceManager.GetString("General.BackupAdvance", resourceCulture);
            }
        }
        
        public static string gbBackupCodes {
            get {
                return ResourceManager.GetString("General.BackupCodes", resourceCulture);
            }
        }
        
        public static string gbBackupConfiguration {
            get {
                return ResourceManager.GetString("General.BackupConfiguration", resourceCulture);
            }
        }
        
        public static string gbBankInformation {
            get {
                return ResourceManager.GetString("General.BankInformation", resourceCulture);
            }
        }
        
        public static string gbBanking {
            get {
                return ResourceManager.GetString("General.Banking", resourceCulture);
            }
        }
        
        public static string gbBase {
            get {
                return ResourceManager.GetString("General.Base", resourceCulture);
            }
        }
        
        public static string gbBasicColors {
            get {
                return ResourceManager.GetString("General.BasicColors", resourceCulture);
            }
        }
        
        public static string gbBeforeConnect {
            get {
                return ResourceManager.GetString("General.BeforeConnect", resourceCulture);
            }
        }
        
        public static string gbBeforeConnection {
            get {
                return ResourceManager.GetString("General.BeforeConnection", resourceCulture);
            }
        }
        
        public static string gbBeforeDisconnect {
            get {
                return ResourceManager.GetString("General.BeforeDisconnect", resourceCulture);
            }
        }
        
        public static string gbBeforeDisconnectCommand {
            get {
                return ResourceManager.GetString("General.BeforeDisconnectCommand", resourceCulture);
            }
        }
        
        public static string gbBeforeDisconnectCommands {
            get {
                return ResourceManager.GetString("General.BeforeDisconnectCommands", resourceCulture);
            }
        }
        
        public static string gbBehavior {
            get {
                return ResourceManager.GetString("General.Behavior", resourceCulture);
            }
        }
        
        public static string gbBell {
            get {
                return ResourceManager.GetString("General.Bell", resourceCulture);
            }
        }
        
        public static string gbBios {
            get {
                return ResourceManager.GetString("General.Bios", resourceCulture);
            }
        }
        
        public static string gbBirthdayLabel {
            get {
                return ResourceManager.GetString("General.BirthdayLabel", resourceCulture);
            }
        }
        
        public static string gbBlacklist {
            get {
                return ResourceManager.GetString("General.Blacklist", resourceCulture);
            }
        }
        
        public static string gbBonjour {
            get {
                return ResourceManager.GetString("General.Bonjour", resourceCulture);
            }
        }
        
        public static string gbBoxNetLogin {
            get {
                return ResourceManager.GetString("General.BoxNetLogin", resourceCulture);
            }
        }
        
        public static string gbBoxNetMyAccountSettings {
            get {
                return ResourceManager.GetString("General.BoxNetMyAccountSettings", resourceCulture);
            }
        }
        
        public static string gbBrowserExtensions {
            get {
                return ResourceManager.GetString("General.BrowserExtensions", resourceCulture);
            }
        }
        
        public static string gbBusiness {
            get {
                return ResourceManager.GetString("General.Business", resourceCulture);
            }
        }
        
        public static string gbBySecretNameMethod {
            get {
                return ResourceManager.GetString("General.BySecretNameMethod", resourceCulture);
            }
        }
        
        public static string gbCaption {
            get {
                return ResourceManager.GetString("General.Caption", resourceCulture);
            }
        }
        
        public static string gbCaseSensitive {
            get {
                return ResourceManager.GetString("General.CaseSensitive", resourceCulture);
            }
        }
        
        public static string gbCategories {
            get {
                return ResourceManager.GetString("General.Categories", resourceCulture);
            }
        }
        
        public static string gbCategory {
            get {
                return ResourceManager.GetString("General.Category", resourceCulture);
            }
        }
        
        public static string gbCDRom {
            get {
                return ResourceManager.GetString("General.CDRom", resourceCulture);
            }
        }
        
        public static string gbCertificates {
            get {
                return ResourceManager.GetString("General.Certificates", resourceCulture);
            }
        }
        
        public static string gbCertificateThumprint {
            get {
                return ResourceManager.GetString("General.CertificateThumprint", resourceCulture);
            }
        }
        
        public static string gbChooseSessionName {
            get {
                return ResourceManager.GetString("General.ChooseSessionName", resourceCulture);
            }
        }
        
        public static string gbClearPasswordConfirmation {
            get {
                return ResourceManager.GetString("General.ClearPasswordConfirmation", resourceCulture);
            }
        }
        
        public static string gbClient {
            get {
                return ResourceManager.GetString("General.Client", resourceCulture);
            }
        }
        
        public static string gbClientName {
            get {
                return ResourceManager.GetString("General.ClientName", resourceCulture);
            }
        }
        
        public static string gbClipboard {
            get {
                return ResourceManager.GetString("General.Clipboard", resourceCulture);
            }
        }
        
        public static string gbCloseSessionConfirmation {
            get {
                return ResourceManager.GetString("General.CloseSessionConfirmation", resourceCulture);
            }
        }

        public static string gbCodec {
            get {
                return ResourceManager.GetString("General.Codec", resourceCulture);
            }
        }
        
        public static string gbColor {
            get {
                return ResourceManager.GetString("General.Color", resourceCulture);
            }
        }
        
        public static string gbColors {
            get {
                return ResourceManager.GetString("General.Colors", resourceCulture);
            }
        }
        
        public static string gbCommandLine {
            get {
                return ResourceManager.GetString("General.CommandLine", resourceCulture);
            }
        }
        
        public static string gbCommandLineArguments {
            get {
                return ResourceManager.GetString("General.CommandLineArguments", resourceCulture);
            }
        }
        
        public static string gbCommands {
            get {
                return ResourceManager.GetString("General.Commands", resourceCulture);
            }
        }
        
        public static string gbComment {
            get {
                return ResourceManager.GetString("General.Comment", resourceCulture);
            }
        }
        
        public static string gbComments {
            get {
                return ResourceManager.GetString("General.Comments", resourceCulture);
            }
        }
        
        public static string gbCommonName {
            get {
                return ResourceManager.GetString("General.CommonName", resourceCulture);
            }
        }
        
        public static string gbCompanyLabel {
            get {
                return ResourceManager.GetString("General.CompanyLabel", resourceCulture);
            }
        }
        
        public static string gbCompanyVariables {
            get {
                return ResourceManager.GetString("General.CompanyVariables", resourceCulture);
            }
        }
        
        public static string gbCompleteWord {
            get {
                return ResourceManager.GetString("General.CompleteWord", resourceCulture);
            }
        }
        
        public static string gbComplexity {
            get {
                return ResourceManager.GetString("General.Complexity", resourceCulture);
            }
        }
        
        public static string gbComputer {
            get {
                return ResourceManager.GetString("General.Computer", resourceCulture);
            }
        }
        
        public static string gbComputerName {
            get {
                return ResourceManager.GetString("General.ComputerName", resourceCulture);
            }
        }
        
        public static string gbComputers {
            get {
                return ResourceManager.GetString("General.Computers", resourceCulture);
            }
        }
        
        public static string gbComputerVariables {
            get {
                return ResourceManager.GetString("General.ComputerVariables", resourceCulture);
            }
        }
        
        public static string gbConditions {
            get {
                return ResourceManager.GetString("General.Conditions", resourceCulture);
            }
        }
        
        public static string gbConfirmation {
            get {
                return ResourceManager.GetString("General.Confirmation", resourceCulture);
            }
        }
        
        public static string gbConnection {
            get {
                return ResourceManager.GetString("General.Connection", resourceCulture);
            }
        }
        
        public static string gbConnectionBrokerHA {
            get {
                return ResourceManager.GetString("General.ConnectionBrokerHA", resourceCulture);
            }
        }
        
        public static string gbConnections {
            get {
                return ResourceManager.GetString("General.Connections", resourceCulture);
            }
        }
        
        public static string gbConnectionSettings {
            get {
                return ResourceManager.GetString("General.ConnectionSettings", resourceCulture);
            }
        }
    }
}
