namespace Daldevel.RemoteDesktopManager.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class UIResources {

        public static string gbApplicationBar {
            get {
                return ResourceManager.GetString("General.ApplicationBar", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbApplicationClose {
            get {
                return ResourceManager.GetString("General.ApplicationClose", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbApplicationInstallationPath {
            get {
                return ResourceManager.GetString("General.ApplicationInstallationPath", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string gbApplicationLocked {
            get {
                return ResourceManager.GetString("General.ApplicationLocked", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string gbApplicationPasswordRegistration {
            get {
                return ResourceManager.GetString("General.ApplicationPasswordRegistration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbApplicationPath {
            get {
                return ResourceManager.GetString("General.ApplicationPath", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string gbApplicationSecurityLocal {
            get {
                return ResourceManager.GetString("General.ApplicationSecurityLocal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbApplicationStartup {
            get {
                return ResourceManager.GetString("General.ApplicationStartup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbApplicationVariables {
            get {
                return ResourceManager.GetString("General.ApplicationVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbARD {
            get {
                return ResourceManager.GetString("General.ARD", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbArguments {
            get {
                return ResourceManager.GetString("General.Arguments", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAssets {
            get {
                return ResourceManager.GetString("General.Assets", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAssignedMemory {
            get {
                return ResourceManager.GetString("General.AssignedMemory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAssignedTo {
            get {
                return ResourceManager.GetString("General.AssignedTo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAssignments {
            get {
                return ResourceManager.GetString("General.Assignments", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAttachment {
            get {
                return ResourceManager.GetString("General.Attachment", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAttachmentCountLabel {
            get {
                return ResourceManager.GetString("General.AttachmentCountLabel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAttachments {
            get {
                return ResourceManager.GetString("General.Attachments", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAttribute {
            get {
                return ResourceManager.GetString("General.Attribute", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAttributes {
            get {
                return ResourceManager.GetString("General.Attributes", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAuthentication {
            get {
                return ResourceManager.GetString("General.Authentication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAuthenticationMethod {
            get {
                return ResourceManager.GetString("General.AuthenticationMethod", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAuthenticationModes {
            get {
                return ResourceManager.GetString("General.AuthenticationModes", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAuthenticationType {
            get {
                return ResourceManager.GetString("General.AuthenticationType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAuthor {
            get {
                return ResourceManager.GetString("General.Author", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAutoCreateDomainUsers {
            get {
                return ResourceManager.GetString("General.AutoCreateDomainUsers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAutoCreateSession {
            get {
                return ResourceManager.GetString("General.AutoCreateSession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string gbAutoFill {
            get {
                return ResourceManager.GetString("General.AutoFill", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAutoLock {
            get {
                return ResourceManager.GetString("General.AutoLock", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAutologin {
            get {
                return ResourceManager.GetString("General.Autologin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAutoLoginMacro {
            get {
                return ResourceManager.GetString("General.AutoLoginMacro", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAutomaticSync {
            get {
                return ResourceManager.GetString("General.AutomaticSync", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAutomation {
            get {
                return ResourceManager.GetString("General.Automation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAutoUpdate {
            get {
                return ResourceManager.GetString("General.AutoUpdate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAutoWrap {
            get {
                return ResourceManager.GetString("General.AutoWrap", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAvailability {
            get {
                return ResourceManager.GetString("General.Availability", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAvailableActions {
            get {
                return ResourceManager.GetString("General.AvailableActions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAwsGroupId {
            get {
                return ResourceManager.GetString("General.AwsGroupId", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string gbAwsImageName {
            get {
                return ResourceManager.GetString("General.AwsImageName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAwsIpProtocol {
            get {
                return ResourceManager.GetString("General.AwsIpProtocol", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAwsOwner {
            get {
                return ResourceManager.GetString("General.AwsOwner", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAwsPorts {
            get {
                return ResourceManager.GetString("General.AwsPorts", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAwsSecurityGroupName {
            get {
                return ResourceManager.GetString("General.AwsSecurityGroupName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAwsVisibility {
            get {
                return ResourceManager.GetString("General.AwsVisibility", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAzureRDPType {
            get {
                return ResourceManager.GetString("General.AzureRDPType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbAzureStorageExplorerTitle {
            get {
                return ResourceManager.GetString("General.AzureStorageExplorerTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBackgroundColor {
            get {
                return ResourceManager.GetString("General.BackgroundColor", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBackspaceKey {
            get {
                return ResourceManager.GetString("General.BackspaceKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBackspaceWrap {
            get {
                return ResourceManager.GetString("General.BackspaceWrap", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBackup {
            get {
                return ResourceManager.GetString("General.Backup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBackupAdvance {
            get {
                return ResourceManager.GetString("General.BackupAdvance", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBackupCodes {
            get {
                return ResourceManager.GetString("General.BackupCodes", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBackupConfiguration {
            get {
                return ResourceManager.GetString("General.BackupConfiguration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBankInformation {
            get {
                return ResourceManager.GetString("General.BankInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBanking {
            get {
                return ResourceManager.GetString("General.Banking", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBase {
            get {
                return ResourceManager.GetString("General.Base", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBasicColors {
            get {
                return ResourceManager.GetString("General.BasicColors", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBeforeConnect {
            get {
                return ResourceManager.GetString("General.BeforeConnect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBeforeConnection {
            get {
                return ResourceManager.GetString("General.BeforeConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBeforeDisconnect {
            get {
                return ResourceManager.GetString("General.BeforeDisconnect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBeforeDisconnectCommand {
            get {
                return ResourceManager.GetString("General.BeforeDisconnectCommand", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBeforeDisconnectCommands {
            get {
                return ResourceManager.GetString("General.BeforeDisconnectCommands", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBehavior {
            get {
                return ResourceManager.GetString("General.Behavior", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBell {
            get {
                return ResourceManager.GetString("General.Bell", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBios {
            get {
                return ResourceManager.GetString("General.Bios", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBirthdayLabel {
            get {
                return ResourceManager.GetString("General.BirthdayLabel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBlacklist {
            get {
                return ResourceManager.GetString("General.Blacklist", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBonjour {
            get {
                return ResourceManager.GetString("General.Bonjour", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBoxNetLogin {
            get {
                return ResourceManager.GetString("General.BoxNetLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBoxNetMyAccountSettings {
            get {
                return ResourceManager.GetString("General.BoxNetMyAccountSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBrowserExtensions {
            get {
                return ResourceManager.GetString("General.BrowserExtensions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBusiness {
            get {
                return ResourceManager.GetString("General.Business", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBySecretNameMethod {
            get {
                return ResourceManager.GetString("General.BySecretNameMethod", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbCaption {
            get {
                return ResourceManager.GetString("General.Caption", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbCaseSensitive {
            get {
                return ResourceManager.GetString("General.CaseSensitive", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbCategories {
            get {
                return ResourceManager.GetString("General.Categories", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbCategory {
            get {
                return ResourceManager.GetString("General.Category", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbCDRom {
            get {
                return ResourceManager.GetString("General.CDRom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbCertificates {
            get {
                return ResourceManager.GetString("General.Certificates", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbCertificateThumprint {
            get {
                return ResourceManager.GetString("General.CertificateThumprint", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbChooseSessionName {
            get {
                return ResourceManager.GetString("General.ChooseSessionName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbClearPasswordConfirmation {
            get {
                return ResourceManager.GetString("General.ClearPasswordConfirmation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbClient {
            get {
                return ResourceManager.GetString("General.Client", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbClientName {
            get {
                return ResourceManager.GetString("General.ClientName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbClipboard {
            get {
                return ResourceManager.GetString("General.Clipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbCloseSessionConfirmation {
            get {
                return ResourceManager.GetString("General.CloseSessionConfirmation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string gbCodec {
            get {
                return ResourceManager.GetString("General.Codec", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbColor {
            get {
                return ResourceManager.GetString("General.Color", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbColors {
            get {
                return ResourceManager.GetString("General.Colors", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbCommandLine {
            get {
                return ResourceManager.GetString("General.CommandLine", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbCommandLineArguments {
            get {
                return ResourceManager.GetString("General.CommandLineArguments", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbCommands {
            get {
                return ResourceManager.GetString("General.Commands", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbComment {
            get {
                return ResourceManager.GetString("General.Comment", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbComments {
            get {
                return ResourceManager.GetString("General.Comments", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbCommonName {
            get {
                return ResourceManager.GetString("General.CommonName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbCompanyLabel {
            get {
                return ResourceManager.GetString("General.CompanyLabel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbCompanyVariables {
            get {
                return ResourceManager.GetString("General.CompanyVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbCompleteWord {
            get {
                return ResourceManager.GetString("General.CompleteWord", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbComplexity {
            get {
                return ResourceManager.GetString("General.Complexity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbComputer {
            get {
                return ResourceManager.GetString("General.Computer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbComputerName {
            get {
                return ResourceManager.GetString("General.ComputerName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbComputers {
            get {
                return ResourceManager.GetString("General.Computers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbComputerVariables {
            get {
                return ResourceManager.GetString("General.ComputerVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbConditions {
            get {
                return ResourceManager.GetString("General.Conditions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbConfirmation {
            get {
                return ResourceManager.GetString("General.Confirmation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbConnection {
            get {
                return ResourceManager.GetString("General.Connection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbConnectionBrokerHA {
            get {
                return ResourceManager.GetString("General.ConnectionBrokerHA", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbConnections {
            get {
                return ResourceManager.GetString("General.Connections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbConnectionSettings {
            get {
                return ResourceManager.GetString("General.ConnectionSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
