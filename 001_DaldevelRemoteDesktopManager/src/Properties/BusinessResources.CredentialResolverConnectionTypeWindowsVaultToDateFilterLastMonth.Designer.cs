namespace Daldevel.RemoteDesktopManager.Properties {
    using System;
    
    
    public partial class BusinessResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Windows Vault.
        /// </summary>
        public static string CredentialResolverConnectionType_WindowsVault {
            get {
                return ResourceManager.GetString("CredentialResolverConnectionType_WindowsVault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zoho Password.
        /// </summary>
        public static string CredentialResolverConnectionType_ZohoPassword {
            get {
                return ResourceManager.GetString("CredentialResolverConnectionType_ZohoPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential entry.
        /// </summary>
        public static string CredentialSourceMode_CredentialEntry {
            get {
                return ResourceManager.GetString("CredentialSourceMode_CredentialEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Embedded.
        /// </summary>
        public static string CredentialSourceMode_Embedded {
            get {
                return ResourceManager.GetString("CredentialSourceMode_Embedded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Embedded credential entry.
        /// </summary>
        public static string CredentialSourceMode_EmbeddedCredentialEntry {
            get {
                return ResourceManager.GetString("CredentialSourceMode_EmbeddedCredentialEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inherited from parent.
        /// </summary>
        public static string CredentialSourceMode_Inherited {
            get {
                return ResourceManager.GetString("CredentialSourceMode_Inherited", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My default credential.
        /// </summary>
        public static string CredentialSourceMode_MyDefault {
            get {
                return ResourceManager.GetString("CredentialSourceMode_MyDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string CredentialSourceMode_None {
            get {
                return ResourceManager.GetString("CredentialSourceMode_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parent connection properties.
        /// </summary>
        public static string CredentialSourceMode_Parent {
            get {
                return ResourceManager.GetString("CredentialSourceMode_Parent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Personal vault search.
        /// </summary>
        public static string CredentialSourceMode_Personal {
            get {
                return ResourceManager.GetString("CredentialSourceMode_Personal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Private vault search.
        /// </summary>
        public static string CredentialSourceMode_PrivateVaultSearch {
            get {
                return ResourceManager.GetString("CredentialSourceMode_PrivateVaultSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Session specific credential.
        /// </summary>
        public static string CredentialSourceMode_SessionSpecific {
            get {
                return ResourceManager.GetString("CredentialSourceMode_SessionSpecific", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link.
        /// </summary>
        public static string CustomCredentialMode_Link {
            get {
                return ResourceManager.GetString("CustomCredentialMode_Link", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command line.
        /// </summary>
        public static string CustomCredentialMode_PowerShell {
            get {
                return ResourceManager.GetString("CustomCredentialMode_PowerShell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom field 1.
        /// </summary>
        public static string CustomFields_CustomField1 {
            get {
                return ResourceManager.GetString("CustomFields_CustomField1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom field 2.
        /// </summary>
        public static string CustomFields_CustomField2 {
            get {
                return ResourceManager.GetString("CustomFields_CustomField2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom field 3.
        /// </summary>
        public static string CustomFields_CustomField3 {
            get {
                return ResourceManager.GetString("CustomFields_CustomField3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom field 4.
        /// </summary>
        public static string CustomFields_CustomField4 {
            get {
                return ResourceManager.GetString("CustomFields_CustomField4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom field 5.
        /// </summary>
        public static string CustomFields_CustomField5 {
            get {
                return ResourceManager.GetString("CustomFields_CustomField5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setup X.Y &lt;&gt; msi.
        /// </summary>
        public static string CustomInstallerSetupName_SetupXY {
            get {
                return ResourceManager.GetString("CustomInstallerSetupName_SetupXY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential selection.
        /// </summary>
        public static string CyberArkCredentialMode_CredentialSelection {
            get {
                return ResourceManager.GetString("CyberArkCredentialMode_CredentialSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search by keywords.
        /// </summary>
        public static string CyberArkCredentialMode_SearchByKeywords {
            get {
                return ResourceManager.GetString("CyberArkCredentialMode_SearchByKeywords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address.
        /// </summary>
        public static string CyberArkDomainField_Address {
            get {
                return ResourceManager.GetString("CyberArkDomainField_Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        public static string CyberArkDomainField_Custom {
            get {
                return ResourceManager.GetString("CyberArkDomainField_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string CyberArkDomainField_Default {
            get {
                return ResourceManager.GetString("CyberArkDomainField_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Domain.
        /// </summary>
        public static string CyberArkDomainField_Domain {
            get {
                return ResourceManager.GetString("CyberArkDomainField_Domain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logon Domain.
        /// </summary>
        public static string CyberArkDomainField_LogonDomain {
            get {
                return ResourceManager.GetString("CyberArkDomainField_LogonDomain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string CyberArkDomainSearchMethod_Default {
            get {
                return ResourceManager.GetString("CyberArkDomainSearchMethod_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database search.
        /// </summary>
        public static string CyberArkDomainSearchMethod_Field {
            get {
                return ResourceManager.GetString("CyberArkDomainSearchMethod_Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string CyberArkDomainSearchMethod_None {
            get {
                return ResourceManager.GetString("CyberArkDomainSearchMethod_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string DamewareAuthentificationMode_Default {
            get {
                return ResourceManager.GetString("DamewareAuthentificationMode_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encrypted Windows Logon.
        /// </summary>
        public static string DamewareAuthentificationMode_EncryptedWindowsLogon {
            get {
                return ResourceManager.GetString("DamewareAuthentificationMode_EncryptedWindowsLogon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NT Challenge/Response.
        /// </summary>
        public static string DamewareAuthentificationMode_NTChallengeResponse {
            get {
                return ResourceManager.GetString("DamewareAuthentificationMode_NTChallengeResponse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proprietery Challenge/Response.
        /// </summary>
        public static string DamewareAuthentificationMode_ProprietaryChallengeResponse {
            get {
                return ResourceManager.GetString("DamewareAuthentificationMode_ProprietaryChallengeResponse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Smart Card Logon.
        /// </summary>
        public static string DamewareAuthentificationMode_SmartCardLogon {
            get {
                return ResourceManager.GetString("DamewareAuthentificationMode_SmartCardLogon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data report.
        /// </summary>
        public static string DatabaseQueryExpectedResultType_DataReport {
            get {
                return ResourceManager.GetString("DatabaseQueryExpectedResultType_DataReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Single command.
        /// </summary>
        public static string DatabaseQueryExpectedResultType_SingleCommand {
            get {
                return ResourceManager.GetString("DatabaseQueryExpectedResultType_SingleCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy password.
        /// </summary>
        public static string DataEntryAction_CopyPassword {
            get {
                return ResourceManager.GetString("DataEntryAction_CopyPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string DataEntryAction_Default {
            get {
                return ResourceManager.GetString("DataEntryAction_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit.
        /// </summary>
        public static string DataEntryAction_Edit {
            get {
                return ResourceManager.GetString("DataEntryAction_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open url (default browser).
        /// </summary>
        public static string DataEntryAction_OpenUrlDefault {
            get {
                return ResourceManager.GetString("DataEntryAction_OpenUrlDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open url (embedded browser).
        /// </summary>
        public static string DataEntryAction_OpenUrlEmbedded {
            get {
                return ResourceManager.GetString("DataEntryAction_OpenUrlEmbedded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open url (external browser).
        /// </summary>
        public static string DataEntryAction_OpenUrlExternal {
            get {
                return ResourceManager.GetString("DataEntryAction_OpenUrlExternal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View.
        /// </summary>
        public static string DataEntryAction_View {
            get {
                return ResourceManager.GetString("DataEntryAction_View", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Dashboard.
        /// </summary>
        public static string DataEntryAction_ViewDashboard {
            get {
                return ResourceManager.GetString("DataEntryAction_ViewDashboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string DataEntryCategory_General {
            get {
                return ResourceManager.GetString("DataEntryCategory_General", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other.
        /// </summary>
        public static string DataEntryCategory_Other {
            get {
                return ResourceManager.GetString("DataEntryCategory_Other", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm.
        /// </summary>
        public static string DataEntryConnectionType_Alarm {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_Alarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to App Key.
        /// </summary>
        public static string DataEntryConnectionType_ApplicationSendKey {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_ApplicationSendKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bank Account.
        /// </summary>
        public static string DataEntryConnectionType_BankInfo {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_BankInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential.
        /// </summary>
        public static string DataEntryConnectionType_Credential {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_Credential", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credit Card.
        /// </summary>
        public static string DataEntryConnectionType_CreditCard {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_CreditCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        public static string DataEntryConnectionType_Custom {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Account.
        /// </summary>
        public static string DataEntryConnectionType_EmailAccount {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_EmailAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Passport.
        /// </summary>
        public static string DataEntryConnectionType_Passport {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_Passport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Safety Deposit Box.
        /// </summary>
        public static string DataEntryConnectionType_SafetyDeposit {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_SafetyDeposit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secure Note.
        /// </summary>
        public static string DataEntryConnectionType_SecureNote {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_SecureNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Number.
        /// </summary>
        public static string DataEntryConnectionType_Serial {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_Serial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wallet.
        /// </summary>
        public static string DataEntryConnectionType_Wallet {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_Wallet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Website.
        /// </summary>
        public static string DataEntryConnectionType_Web {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_Web", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WiFi.
        /// </summary>
        public static string DataEntryConnectionType_Wifi {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_Wifi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Financial.
        /// </summary>
        public static string DataEntryTemplateGroup_Banking {
            get {
                return ResourceManager.GetString("DataEntryTemplateGroup_Banking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Business.
        /// </summary>
        public static string DataEntryTemplateGroup_Business {
            get {
                return ResourceManager.GetString("DataEntryTemplateGroup_Business", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email.
        /// </summary>
        public static string DataEntryTemplateGroup_Email {
            get {
                return ResourceManager.GetString("DataEntryTemplateGroup_Email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Media.
        /// </summary>
        public static string DataEntryTemplateGroup_Media {
            get {
                return ResourceManager.GetString("DataEntryTemplateGroup_Media", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Social.
        /// </summary>
        public static string DataEntryTemplateGroup_Social {
            get {
                return ResourceManager.GetString("DataEntryTemplateGroup_Social", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Store.
        /// </summary>
        public static string DataEntryTemplateGroup_Store {
            get {
                return ResourceManager.GetString("DataEntryTemplateGroup_Store", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web.
        /// </summary>
        public static string DataEntryTemplateGroup_Web {
            get {
                return ResourceManager.GetString("DataEntryTemplateGroup_Web", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver License.
        /// </summary>
        public static string DataEntryWalletType_DriverLicense {
            get {
                return ResourceManager.GetString("DataEntryWalletType_DriverLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Membership.
        /// </summary>
        public static string DataEntryWalletType_Membership {
            get {
                return ResourceManager.GetString("DataEntryWalletType_Membership", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Social Security Number.
        /// </summary>
        public static string DataEntryWalletType_SocialSecurityNumber {
            get {
                return ResourceManager.GetString("DataEntryWalletType_SocialSecurityNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        public static string DataReportParamDataType_Date {
            get {
                return ResourceManager.GetString("DataReportParamDataType_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date and time.
        /// </summary>
        public static string DataReportParamDataType_DateTime {
            get {
                return ResourceManager.GetString("DataReportParamDataType_DateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GUID.
        /// </summary>
        public static string DataReportParamDataType_Guid {
            get {
                return ResourceManager.GetString("DataReportParamDataType_Guid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integer.
        /// </summary>
        public static string DataReportParamDataType_Integer {
            get {
                return ResourceManager.GetString("DataReportParamDataType_Integer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Numeric.
        /// </summary>
        public static string DataReportParamDataType_Numeric {
            get {
                return ResourceManager.GetString("DataReportParamDataType_Numeric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secured.
        /// </summary>
        public static string DataReportParamDataType_Secured {
            get {
                return ResourceManager.GetString("DataReportParamDataType_Secured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string DataReportParamDataType_Text {
            get {
                return ResourceManager.GetString("DataReportParamDataType_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unused.
        /// </summary>
        public static string DataReportParamDataType_Unused {
            get {
                return ResourceManager.GetString("DataReportParamDataType_Unused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string DataSourceConnectionSource_Default {
            get {
                return ResourceManager.GetString("DataSourceConnectionSource_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Private vault.
        /// </summary>
        public static string DataSourceConnectionSource_PrivateVault {
            get {
                return ResourceManager.GetString("DataSourceConnectionSource_PrivateVault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string DataSourceLocation_Default {
            get {
                return ResourceManager.GetString("DataSourceLocation_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bottom.
        /// </summary>
        public static string DataSourceLocation_NavigationPanelBottom {
            get {
                return ResourceManager.GetString("DataSourceLocation_NavigationPanelBottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top.
        /// </summary>
        public static string DataSourceLocation_NavigationPanelTop {
            get {
                return ResourceManager.GetString("DataSourceLocation_NavigationPanelTop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string DataSourceLocation_None {
            get {
                return ResourceManager.GetString("DataSourceLocation_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statusbar.
        /// </summary>
        public static string DataSourceLocation_Statusbar {
            get {
                return ResourceManager.GetString("DataSourceLocation_Statusbar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open last used datasource.
        /// </summary>
        public static string DataSourceStartUpType_OpenLastUsedDatasource {
            get {
                return ResourceManager.GetString("DataSourceStartUpType_OpenLastUsedDatasource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt for a datasource.
        /// </summary>
        public static string DataSourceStartUpType_PromptForDatasource {
            get {
                return ResourceManager.GetString("DataSourceStartUpType_PromptForDatasource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use default datasource.
        /// </summary>
        public static string DataSourceStartUpType_UseDefaultDatasource {
            get {
                return ResourceManager.GetString("DataSourceStartUpType_UseDefaultDatasource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DOD.
        /// </summary>
        public static string DataSourceType_DOD {
            get {
                return ResourceManager.GetString("DataSourceType_DOD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MySQL.
        /// </summary>
        public static string DataSourceType_MySQL {
            get {
                return ResourceManager.GetString("DataSourceType_MySQL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RDMO.
        /// </summary>
        public static string DataSourceType_RDMO {
            get {
                return ResourceManager.GetString("DataSourceType_RDMO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RDMS.
        /// </summary>
        public static string DataSourceType_RDMS {
            get {
                return ResourceManager.GetString("DataSourceType_RDMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SQLite.
        /// </summary>
        public static string DataSourceType_SQLite {
            get {
                return ResourceManager.GetString("DataSourceType_SQLite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SQL Server.
        /// </summary>
        public static string DataSourceType_SQLServer {
            get {
                return ResourceManager.GetString("DataSourceType_SQLServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current month.
        /// </summary>
        public static string DateFilter_CurrentMonth {
            get {
                return ResourceManager.GetString("DateFilter_CurrentMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        public static string DateFilter_Custom {
            get {
                return ResourceManager.GetString("DateFilter_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last 30 days.
        /// </summary>
        public static string DateFilter_Last30Days {
            get {
                return ResourceManager.GetString("DateFilter_Last30Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last 31 days.
        /// </summary>
        public static string DateFilter_Last31Days {
            get {
                return ResourceManager.GetString("DateFilter_Last31Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last 60 days.
        /// </summary>
        public static string DateFilter_Last60Days {
            get {
                return ResourceManager.GetString("DateFilter_Last60Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last 7 days.
        /// </summary>
        public static string DateFilter_Last7Days {
            get {
                return ResourceManager.GetString("DateFilter_Last7Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last 90 days.
        /// </summary>
        public static string DateFilter_Last90Days {
            get {
                return ResourceManager.GetString("DateFilter_Last90Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last month.
        /// </summary>
        public static string DateFilter_LastMonth {
            get {
                return ResourceManager.GetString("DateFilter_LastMonth", resourceCulture);
            }
        }
    }
}
