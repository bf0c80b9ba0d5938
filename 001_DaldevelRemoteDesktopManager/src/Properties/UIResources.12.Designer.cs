namespace Daldevel.RemoteDesktopManager.Properties
{
    using System;
    
    
    public partial class UIResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Connection SubType.
        /// </summary>
        public static string gbConnectionSubType {
            get {
                return ResourceManager.GetString("gbConnectionSubType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Connection Type.
        /// </summary>
        public static string gbConnectionType {
            get {
                return ResourceManager.GetString("gbConnectionType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection Type Name.
        /// </summary>
        public static string gbConnectionTypeName {
            get {
                return ResourceManager.GetString("gbConnectionTypeName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection Username.
        /// </summary>
        public static string gbConnectionUsername {
            get {
                return ResourceManager.GetString("gbConnectionUsername", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect Time.
        /// </summary>
        public static string gbConnectTime {
            get {
                return ResourceManager.GetString("gbConnectTime", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Console.
        /// </summary>
        public static string gbConsole {
            get {
                return ResourceManager.GetString("gbConsole", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Contact.
        /// </summary>
        public static string gbContact {
            get {
                return ResourceManager.GetString("gbContact", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact List.
        /// </summary>
        public static string gbContactList {
            get {
                return ResourceManager.GetString("gbContactList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Context Menu.
        /// </summary>
        public static string gbContextMenu {
            get {
                return ResourceManager.GetString("gbContextMenu", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Control.
        /// </summary>
        public static string gbControl {
            get {
                return ResourceManager.GetString("gbControl", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Copy Confirmation.
        /// </summary>
        public static string gbCopyConfirmation {
            get {
                return ResourceManager.GetString("gbCopyConfirmation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Copy Session.
        /// </summary>
        public static string gbCopySession {
            get {
                return ResourceManager.GetString("gbCopySession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Countries.
        /// </summary>
        public static string gbCountries {
            get {
                return ResourceManager.GetString("gbCountries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create a Data Source.
        /// </summary>
        public static string gbCreateADataSource {
            get {
                return ResourceManager.GetString("gbCreateADataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create a New Folder.
        /// </summary>
        public static string gbCreateANewFolder {
            get {
                return ResourceManager.GetString("gbCreateANewFolder", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Created.
        /// </summary>
        public static string gbCreated {
            get {
                return ResourceManager.GetString("gbCreated", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Created By.
        /// </summary>
        public static string gbCreatedBy {
            get {
                return ResourceManager.GetString("gbCreatedBy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Created Entries.
        /// </summary>
        public static string gbCreatedEntries {
            get {
                return ResourceManager.GetString("gbCreatedEntries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Created On.
        /// </summary>
        public static string gbCreatedOn {
            get {
                return ResourceManager.GetString("gbCreatedOn", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create New Account.
        /// </summary>
        public static string gbCreateNewAccount {
            get {
                return ResourceManager.GetString("gbCreateNewAccount", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creation Date.
        /// </summary>
        public static string gbCreationDate {
            get {
                return ResourceManager.GetString("gbCreationDate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential.
        /// </summary>
        public static string gbCredential {
            get {
                return ResourceManager.GetString("gbCredential", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential dynamic description.
        /// </summary>
        public static string gbCredentialDynamicDescription {
            get {
                return ResourceManager.GetString("gbCredentialDynamicDescription", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential Redirection.
        /// </summary>
        public static string gbCredentialRedirection {
            get {
                return ResourceManager.GetString("gbCredentialRedirection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential Repository.
        /// </summary>
        public static string gbCredentialRepository {
            get {
                return ResourceManager.GetString("gbCredentialRepository", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credentials.
        /// </summary>
        public static string gbCredentials {
            get {
                return ResourceManager.GetString("gbCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential Selection.
        /// </summary>
        public static string gbCredentialSelection {
            get {
                return ResourceManager.GetString("gbCredentialSelection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CS Name.
        /// </summary>
        public static string gbCSName {
            get {
                return ResourceManager.GetString("gbCSName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CSS Filename.
        /// </summary>
        public static string gbCssFilename {
            get {
                return ResourceManager.GetString("gbCssFilename", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Csv.
        /// </summary>
        public static string gbCsv {
            get {
                return ResourceManager.GetString("gbCsv", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cursor Colors.
        /// </summary>
        public static string gbCursorColors {
            get {
                return ResourceManager.GetString("gbCursorColors", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cursor Key Mode.
        /// </summary>
        public static string gbCursorKeyMode {
            get {
                return ResourceManager.GetString("gbCursorKeyMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        public static string gbCustom {
            get {
                return ResourceManager.GetString("gbCustom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Arguments.
        /// </summary>
        public static string gbCustomArguments {
            get {
                return ResourceManager.GetString("gbCustomArguments", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Connection.
        /// </summary>
        public static string gbCustomConnection {
            get {
                return ResourceManager.GetString("gbCustomConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Variables.
        /// </summary>
        public static string gbCustomerVariables {
            get {
                return ResourceManager.GetString("gbCustomerVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Field 1.
        /// </summary>
        public static string gbCustomField1 {
            get {
                return ResourceManager.GetString("gbCustomField1", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Field 2.
        /// </summary>
        public static string gbCustomField2 {
            get {
                return ResourceManager.GetString("gbCustomField2", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Field 3.
        /// </summary>
        public static string gbCustomField3 {
            get {
                return ResourceManager.GetString("gbCustomField3", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Field Column Name.
        /// </summary>
        public static string gbCustomFieldColumnName {
            get {
                return ResourceManager.GetString("gbCustomFieldColumnName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Fields.
        /// </summary>
        public static string gbCustomFields {
            get {
                return ResourceManager.GetString("gbCustomFields", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Image.
        /// </summary>
        public static string gbCustomImage {
            get {
                return ResourceManager.GetString("gbCustomImage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Custom Installer.
        /// </summary>
        public static string gbCustomInstaller {
            get {
                return ResourceManager.GetString("gbCustomInstaller", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Installer Manager.
        /// </summary>
        public static string gbCustomInstallerManager {
            get {
                return ResourceManager.GetString("gbCustomInstallerManager", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Logon Group.
        /// </summary>
        public static string gbCustomLogonGroup {
            get {
                return ResourceManager.GetString("gbCustomLogonGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Parameters.
        /// </summary>
        public static string gbCustomParameters {
            get {
                return ResourceManager.GetString("gbCustomParameters", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Variables.
        /// </summary>
        public static string gbCustomVariables {
            get {
                return ResourceManager.GetString("gbCustomVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyberArk My Account Settings.
        /// </summary>
        public static string gbCyberArkMyAccountSettings {
            get {
                return ResourceManager.GetString("gbCyberArkMyAccountSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CyberArk Select Safe.
        /// </summary>
        public static string gbCyberArkSelectSafe {
            get {
                return ResourceManager.GetString("gbCyberArkSelectSafe", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dashboard.
        /// </summary>
        public static string gbDashboard {
            get {
                return ResourceManager.GetString("gbDashboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dashboard Login.
        /// </summary>
        public static string gbDashboardLogin {
            get {
                return ResourceManager.GetString("gbDashboardLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dashlane.
        /// </summary>
        public static string gbDashlane {
            get {
                return ResourceManager.GetString("gbDashlane", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Data.
        /// </summary>
        public static string gbData {
            get {
                return ResourceManager.GetString("gbData", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Database.
        /// </summary>
        public static string gbDatabase {
            get {
                return ResourceManager.GetString("gbDatabase", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Backup.
        /// </summary>
        public static string gbDatabaseBackup {
            get {
                return ResourceManager.GetString("gbDatabaseBackup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Login.
        /// </summary>
        public static string gbDatabaseLogin {
            get {
                return ResourceManager.GetString("gbDatabaseLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Name.
        /// </summary>
        public static string gbDatabaseName {
            get {
                return ResourceManager.GetString("gbDatabaseName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Template.
        /// </summary>
        public static string gbDatabaseTemplate {
            get {
                return ResourceManager.GetString("gbDatabaseTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Templates.
        /// </summary>
        public static string gbDatabaseTemplates {
            get {
                return ResourceManager.GetString("gbDatabaseTemplates", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Username.
        /// </summary>
        public static string gbDatabaseUsername {
            get {
                return ResourceManager.GetString("gbDatabaseUsername", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Variables.
        /// </summary>
        public static string gbDatabaseVariables {
            get {
                return ResourceManager.GetString("gbDatabaseVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Entries.
        /// </summary>
        public static string gbDataEntries {
            get {
                return ResourceManager.GetString("gbDataEntries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Entry.
        /// </summary>
        public static string gbDataEntry {
            get {
                return ResourceManager.GetString("gbDataEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Source.
        /// </summary>
        public static string gbDataSource {
            get {
                return ResourceManager.GetString("gbDataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Source Backup.
        /// </summary>
        public static string gbDataSourceBackup {
            get {
                return ResourceManager.GetString("gbDataSourceBackup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Sources.
        /// </summary>
        public static string gbDataSources {
            get {
                return ResourceManager.GetString("gbDataSources", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Data Source Security.
        /// </summary>
        public static string gbDataSourceSecurity {
            get {
                return ResourceManager.GetString("gbDataSourceSecurity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Data Source Type.
        /// </summary>
        public static string gbDataSourceType {
            get {
                return ResourceManager.GetString("gbDataSourceType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        public static string gbDate {
            get {
                return ResourceManager.GetString("gbDate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Modified.
        /// </summary>
        public static string gbDateModified {
            get {
                return ResourceManager.GetString("gbDateModified", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Days.
        /// </summary>
        public static string gbDays {
            get {
                return ResourceManager.GetString("gbDays", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debug Only.
        /// </summary>
        public static string gbDebugOnly {
            get {
                return ResourceManager.GetString("gbDebugOnly", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string gbDefault {
            get {
                return ResourceManager.GetString("gbDefault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Action.
        /// </summary>
        public static string gbDefaultAction {
            get {
                return ResourceManager.GetString("gbDefaultAction", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Applications Settings.
        /// </summary>
        public static string gbDefaultApplicationsSettings {
            get {
                return ResourceManager.GetString("gbDefaultApplicationsSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Method.
        /// </summary>
        public static string gbDefaultMethod {
            get {
                return ResourceManager.GetString("gbDefaultMethod", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Path.
        /// </summary>
        public static string gbDefaultPath {
            get {
                return ResourceManager.GetString("gbDefaultPath", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Repository.
        /// </summary>
        public static string gbDefaultRepository {
            get {
                return ResourceManager.GetString("gbDefaultRepository", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Required Two Factor.
        /// </summary>
        public static string gbDefaultRequiredTwoFactor {
            get {
                return ResourceManager.GetString("gbDefaultRequiredTwoFactor", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Settings.
        /// </summary>
        public static string gbDefaultSettings {
            get {
                return ResourceManager.GetString("gbDefaultSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string gbDelete {
            get {
                return ResourceManager.GetString("gbDelete", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Confirmation.
        /// </summary>
        public static string gbDeleteConfirmation {
            get {
                return ResourceManager.GetString("gbDeleteConfirmation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Filter.
        /// </summary>
        public static string gbDeleteFilter {
            get {
                return ResourceManager.GetString("gbDeleteFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Shortcut.
        /// </summary>
        public static string gbDeleteShortcut {
            get {
                return ResourceManager.GetString("gbDeleteShortcut", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dell IDrac.
        /// </summary>
        public static string gbDellIDrac {
            get {
                return ResourceManager.GetString("gbDellIDrac", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string gbDescription {
            get {
                return ResourceManager.GetString("gbDescription", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deserialization.
        /// </summary>
        public static string gbDeserialization {
            get {
                return ResourceManager.GetString("gbDeserialization", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Desktop Interact.
        /// </summary>
        public static string gbDesktopInteract {
            get {
                return ResourceManager.GetString("gbDesktopInteract", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination.
        /// </summary>
        public static string gbDestination {
            get {
                return ResourceManager.GetString("gbDestination", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination Port.
        /// </summary>
        public static string gbDestinationPort {
            get {
                return ResourceManager.GetString("gbDestinationPort", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail.
        /// </summary>
        public static string gbDetail {
            get {
                return ResourceManager.GetString("gbDetail", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details.
        /// </summary>
        public static string gbDetails {
            get {
                return ResourceManager.GetString("gbDetails", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Device.
        /// </summary>
        public static string gbDevice {
            get {
                return ResourceManager.GetString("gbDevice", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device ID.
        /// </summary>
        public static string gbDeviceId {
            get {
                return ResourceManager.GetString("gbDeviceId", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Name.
        /// </summary>
        public static string gbDeviceName {
            get {
                return ResourceManager.GetString("gbDeviceName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Devices.
        /// </summary>
        public static string gbDevices {
            get {
                return ResourceManager.GetString("gbDevices", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Daldevel Proxy.
        /// </summary>
        public static string gbDaldevelProxy {
            get {
                return ResourceManager.GetString("gbDaldevelProxy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Daldevel Web Login Browser Extensions.
        /// </summary>
        public static string gbDaldevelWebLoginBrowserExtensions {
            get {
                return ResourceManager.GetString("gbDaldevelWebLoginBrowserExtensions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Diagnostics.
        /// </summary>
        public static string gbDiagnostics {
            get {
                return ResourceManager.GetString("gbDiagnostics", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Directory.
        /// </summary>
        public static string gbDirectory {
            get {
                return ResourceManager.GetString("gbDirectory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disabled.
        /// </summary>
        public static string gbDisabled {
            get {
                return ResourceManager.GetString("gbDisabled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disconnect Time.
        /// </summary>
        public static string gbDisconnectTime {
            get {
                return ResourceManager.GetString("gbDisconnectTime", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk.
        /// </summary>
        public static string gbDisk {
            get {
                return ResourceManager.GetString("gbDisk", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display.
        /// </summary>
        public static string gbDisplay {
            get {
                return ResourceManager.GetString("gbDisplay", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Name.
        /// </summary>
        public static string gbDisplayName {
            get {
                return ResourceManager.GetString("gbDisplayName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display No.
        /// </summary>
        public static string gbDisplayNo {
            get {
                return ResourceManager.GetString("gbDisplayNo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distinguished Name.
        /// </summary>
        public static string gbDistinguishedName {
            get {
                return ResourceManager.GetString("gbDistinguishedName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DNS Hostname.
        /// </summary>
        public static string gbDNSHostnName {
            get {
                return ResourceManager.GetString("gbDNSHostnName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documentation.
        /// </summary>
        public static string gbDocumentation {
            get {
                return ResourceManager.GetString("gbDocumentation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
