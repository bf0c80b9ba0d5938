namespace Daldevel.RemoteDesktopManager.Properties
{
    using System;
    
    
    public partial class UIResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Connection SubType.
        /// </summary>
        public static string gbConnectionSubType {
            get {
                return ResourceManager.GetString("gbConnectionSubType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Connection Type.
        /// </summary>
        public static string gbConnectionType {
            get {
                return ResourceManager.GetString("gbConnectionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection Type Name.
        /// </summary>
        public static string gbConnectionTypeName {
            get {
                return ResourceManager.GetString("gbConnectionTypeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection Username.
        /// </summary>
        public static string gbConnectionUsername {
            get {
                return ResourceManager.GetString("gbConnectionUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect Time.
        /// </summary>
        public static string gbConnectTime {
            get {
                return ResourceManager.GetString("gbConnectTime", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Console.
        /// </summary>
        public static string gbConsole {
            get {
                return ResourceManager.GetString("gbConsole", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Contact.
        /// </summary>
        public static string gbContact {
            get {
                return ResourceManager.GetString("gbContact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact List.
        /// </summary>
        public static string gbContactList {
            get {
                return ResourceManager.GetString("gbContactList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Context Menu.
        /// </summary>
        public static string gbContextMenu {
            get {
                return ResourceManager.GetString("gbContextMenu", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Control.
        /// </summary>
        public static string gbControl {
            get {
                return ResourceManager.GetString("gbControl", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Copy Confirmation.
        /// </summary>
        public static string gbCopyConfirmation {
            get {
                return ResourceManager.GetString("gbCopyConfirmation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Copy Session.
        /// </summary>
        public static string gbCopySession {
            get {
                return ResourceManager.GetString("gbCopySession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Countries.
        /// </summary>
        public static string gbCountries {
            get {
                return ResourceManager.GetString("gbCountries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create a Data Source.
        /// </summary>
        public static string gbCreateADataSource {
            get {
                return ResourceManager.GetString("gbCreateADataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create a New Folder.
        /// </summary>
        public static string gbCreateANewFolder {
            get {
                return ResourceManager.GetString("gbCreateANewFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Created.
        /// </summary>
        public static string gbCreated {
            get {
                return ResourceManager.GetString("gbCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Created By.
        /// </summary>
        public static string gbCreatedBy {
            get {
                return ResourceManager.GetString("gbCreatedBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Created Entries.
        /// </summary>
        public static string gbCreatedEntries {
            get {
                return ResourceManager.GetString("gbCreatedEntries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Created On.
        /// </summary>
        public static string gbCreatedOn {
            get {
                return ResourceManager.GetString("gbCreatedOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create New Account.
        /// </summary>
        public static string gbCreateNewAccount {
            get {
                return ResourceManager.GetString("gbCreateNewAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creation Date.
        /// </summary>
        public static string gbCreationDate {
            get {
                return ResourceManager.GetString("gbCreationDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential.
        /// </summary>
        public static string gbCredential {
            get {
                return ResourceManager.GetString("gbCredential", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential dynamic description.
        /// </summary>
        public static string gbCredentialDynamicDescription {
            get {
                return ResourceManager.GetString("gbCredentialDynamicDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential Redirection.
        /// </summary>
        public static string gbCredentialRedirection {
            get {
                return ResourceManager.GetString("gbCredentialRedirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential Repository.
        /// </summary>
        public static string gbCredentialRepository {
            get {
                return ResourceManager.GetString("gbCredentialRepository", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credentials.
        /// </summary>
        public static string gbCredentials {
            get {
                return ResourceManager.GetString("gbCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential Selection.
        /// </summary>
        public static string gbCredentialSelection {
            get {
                return ResourceManager.GetString("gbCredentialSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CS Name.
        /// </summary>
        public static string gbCSName {
            get {
                return ResourceManager.GetString("gbCSName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CSS Filename.
        /// </summary>
        public static string gbCssFilename {
            get {
                return ResourceManager.GetString("gbCssFilename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Csv.
        /// </summary>
        public static string gbCsv {
            get {
                return ResourceManager.GetString("gbCsv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cursor Colors.
        /// </summary>
        public static string gbCursorColors {
            get {
                return ResourceManager.GetString("gbCursorColors", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cursor Key Mode.
        /// </summary>
        public static string gbCursorKeyMode {
            get {
                return ResourceManager.GetString("gbCursorKeyMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        public static string gbCustom {
            get {
                return ResourceManager.GetString("gbCustom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Arguments.
        /// </summary>
        public static string gbCustomArguments {
            get {
                return ResourceManager.GetString("gbCustomArguments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Connection.
        /// </summary>
        public static string gbCustomConnection {
            get {
                return ResourceManager.GetString("gbCustomConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Variables.
        /// </summary>
        public static string gbCustomerVariables {
            get {
                return ResourceManager.GetString("gbCustomerVariables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Field 1.
        /// </summary>
        public static string gbCustomField1 {
            get {
                return ResourceManager.GetString("gbCustomField1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Field 2.
        /// </summary>
        public static string gbCustomField2 {
            get {
                return ResourceManager.GetString("gbCustomField2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Field 3.
        /// </summary>
        public static string gbCustomField3 {
            get {
                return ResourceManager.GetString("gbCustomField3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Field Column Name.
        /// </summary>
        public static string gbCustomFieldColumnName {
            get {
                return ResourceManager.GetString("gbCustomFieldColumnName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Fields.
        /// </summary>
        public static string gbCustomFields {
            get {
                return ResourceManager.GetString("gbCustomFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Image.
        /// </summary>
        public static string gbCustomImage {
            get {
                return ResourceManager.GetString("gbCustomImage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Custom Installer.
        /// </summary>
        public static string gbCustomInstaller {
            get {
                return ResourceManager.GetString("gbCustomInstaller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Installer Manager.
        /// </summary>
        public static string gbCustomInstallerManager {
            get {
                return ResourceManager.GetString("gbCustomInstallerManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Logon Group.
        /// </summary>
        public static string gbCustomLogonGroup {
            get {
                return ResourceManager.GetString("gbCustomLogonGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Parameters.
        /// </summary>
        public static string gbCustomParameters {
            get {
                return ResourceManager.GetString("gbCustomParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Variables.
        /// </summary>
        public static string gbCustomVariables {
            get {
                return ResourceManager.GetString("gbCustomVariables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyberArk My Account Settings.
        /// </summary>
        public static string gbCyberArkMyAccountSettings {
            get {
                return ResourceManager.GetString("gbCyberArkMyAccountSettings", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CyberArk Select Safe.
        /// </summary>
        public static string gbCyberArkSelectSafe {
            get {
                return ResourceManager.GetString("gbCyberArkSelectSafe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dashboard.
        /// </summary>
        public static string gbDashboard {
            get {
                return ResourceManager.GetString("gbDashboard", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dashboard Login.
        /// </summary>
        public static string gbDashboardLogin {
            get {
                return ResourceManager.GetString("gbDashboardLogin", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dashlane.
        /// </summary>
        public static string gbDashlane {
            get {
                return ResourceManager.GetString("gbDashlane", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Data.
        /// </summary>
        public static string gbData {
            get {
                return ResourceManager.GetString("gbData", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Database.
        /// </summary>
        public static string gbDatabase {
            get {
                return ResourceManager.GetString("gbDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Backup.
        /// </summary>
        public static string gbDatabaseBackup {
            get {
                return ResourceManager.GetString("gbDatabaseBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Login.
        /// </summary>
        public static string gbDatabaseLogin {
            get {
                return ResourceManager.GetString("gbDatabaseLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Name.
        /// </summary>
        public static string gbDatabaseName {
            get {
                return ResourceManager.GetString("gbDatabaseName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Template.
        /// </summary>
        public static string gbDatabaseTemplate {
            get {
                return ResourceManager.GetString("gbDatabaseTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Templates.
        /// </summary>
        public static string gbDatabaseTemplates {
            get {
                return ResourceManager.GetString("gbDatabaseTemplates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Username.
        /// </summary>
        public static string gbDatabaseUsername {
            get {
                return ResourceManager.GetString("gbDatabaseUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Variables.
        /// </summary>
        public static string gbDatabaseVariables {
            get {
                return ResourceManager.GetString("gbDatabaseVariables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Entries.
        /// </summary>
        public static string gbDataEntries {
            get {
                return ResourceManager.GetString("gbDataEntries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Entry.
        /// </summary>
        public static string gbDataEntry {
            get {
                return ResourceManager.GetString("gbDataEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Source.
        /// </summary>
        public static string gbDataSource {
            get {
                return ResourceManager.GetString("gbDataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Source Backup.
        /// </summary>
        public static string gbDataSourceBackup {
            get {
                return ResourceManager.GetString("gbDataSourceBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Sources.
        /// </summary>
        public static string gbDataSources {
            get {
                return ResourceManager.GetString("gbDataSources", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Data Source Security.
        /// </summary>
        public static string gbDataSourceSecurity {
            get {
                return ResourceManager.GetString("gbDataSourceSecurity", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Data Source Type.
        /// </summary>
        public static string gbDataSourceType {
            get {
                return ResourceManager.GetString("gbDataSourceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        public static string gbDate {
            get {
                return ResourceManager.GetString("gbDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Modified.
        /// </summary>
        public static string gbDateModified {
            get {
                return ResourceManager.GetString("gbDateModified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Days.
        /// </summary>
        public static string gbDays {
            get {
                return ResourceManager.GetString("gbDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debug Only.
        /// </summary>
        public static string gbDebugOnly {
            get {
                return ResourceManager.GetString("gbDebugOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string gbDefault {
            get {
                return ResourceManager.GetString("gbDefault", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Action.
        /// </summary>
        public static string gbDefaultAction {
            get {
                return ResourceManager.GetString("gbDefaultAction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Applications Settings.
        /// </summary>
        public static string gbDefaultApplicationsSettings {
            get {
                return ResourceManager.GetString("gbDefaultApplicationsSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Method.
        /// </summary>
        public static string gbDefaultMethod {
            get {
                return ResourceManager.GetString("gbDefaultMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Path.
        /// </summary>
        public static string gbDefaultPath {
            get {
                return ResourceManager.GetString("gbDefaultPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Repository.
        /// </summary>
        public static string gbDefaultRepository {
            get {
                return ResourceManager.GetString("gbDefaultRepository", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Required Two Factor.
        /// </summary>
        public static string gbDefaultRequiredTwoFactor {
            get {
                return ResourceManager.GetString("gbDefaultRequiredTwoFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Settings.
        /// </summary>
        public static string gbDefaultSettings {
            get {
                return ResourceManager.GetString("gbDefaultSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string gbDelete {
            get {
                return ResourceManager.GetString("gbDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Confirmation.
        /// </summary>
        public static string gbDeleteConfirmation {
            get {
                return ResourceManager.GetString("gbDeleteConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Filter.
        /// </summary>
        public static string gbDeleteFilter {
            get {
                return ResourceManager.GetString("gbDeleteFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Shortcut.
        /// </summary>
        public static string gbDeleteShortcut {
            get {
                return ResourceManager.GetString("gbDeleteShortcut", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dell IDrac.
        /// </summary>
        public static string gbDellIDrac {
            get {
                return ResourceManager.GetString("gbDellIDrac", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string gbDescription {
            get {
                return ResourceManager.GetString("gbDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deserialization.
        /// </summary>
        public static string gbDeserialization {
            get {
                return ResourceManager.GetString("gbDeserialization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Desktop Interact.
        /// </summary>
        public static string gbDesktopInteract {
            get {
                return ResourceManager.GetString("gbDesktopInteract", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination.
        /// </summary>
        public static string gbDestination {
            get {
                return ResourceManager.GetString("gbDestination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination Port.
        /// </summary>
        public static string gbDestinationPort {
            get {
                return ResourceManager.GetString("gbDestinationPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail.
        /// </summary>
        public static string gbDetail {
            get {
                return ResourceManager.GetString("gbDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details.
        /// </summary>
        public static string gbDetails {
            get {
                return ResourceManager.GetString("gbDetails", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Device.
        /// </summary>
        public static string gbDevice {
            get {
                return ResourceManager.GetString("gbDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device ID.
        /// </summary>
        public static string gbDeviceId {
            get {
                return ResourceManager.GetString("gbDeviceId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Name.
        /// </summary>
        public static string gbDeviceName {
            get {
                return ResourceManager.GetString("gbDeviceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Devices.
        /// </summary>
        public static string gbDevices {
            get {
                return ResourceManager.GetString("gbDevices", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Daldevel Proxy.
        /// </summary>
        public static string gbDaldevelProxy {
            get {
                return ResourceManager.GetString("gbDaldevelProxy", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Daldevel Web Login Browser Extensions.
        /// </summary>
        public static string gbDaldevelWebLoginBrowserExtensions {
            get {
                return ResourceManager.GetString("gbDaldevelWebLoginBrowserExtensions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Diagnostics.
        /// </summary>
        public static string gbDiagnostics {
            get {
                return ResourceManager.GetString("gbDiagnostics", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Directory.
        /// </summary>
        public static string gbDirectory {
            get {
                return ResourceManager.GetString("gbDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disabled.
        /// </summary>
        public static string gbDisabled {
            get {
                return ResourceManager.GetString("gbDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disconnect Time.
        /// </summary>
        public static string gbDisconnectTime {
            get {
                return ResourceManager.GetString("gbDisconnectTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk.
        /// </summary>
        public static string gbDisk {
            get {
                return ResourceManager.GetString("gbDisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display.
        /// </summary>
        public static string gbDisplay {
            get {
                return ResourceManager.GetString("gbDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Name.
        /// </summary>
        public static string gbDisplayName {
            get {
                return ResourceManager.GetString("gbDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display No.
        /// </summary>
        public static string gbDisplayNo {
            get {
                return ResourceManager.GetString("gbDisplayNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distinguished Name.
        /// </summary>
        public static string gbDistinguishedName {
            get {
                return ResourceManager.GetString("gbDistinguishedName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DNS Hostname.
        /// </summary>
        public static string gbDNSHostnName {
            get {
                return ResourceManager.GetString("gbDNSHostnName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documentation.
        /// </summary>
        public static string gbDocumentation {
            get {
                return ResourceManager.GetString("gbDocumentation", resourceCulture);
            }
        }
    }
}
