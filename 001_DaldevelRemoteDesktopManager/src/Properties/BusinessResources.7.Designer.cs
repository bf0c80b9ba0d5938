namespace Daldevel.RemoteDesktopManager.Properties {
    using System;
    
    
    public partial class BusinessResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Windows Vault.
        /// </summary>
        public static string CredentialResolverConnectionType_WindowsVault {
            get {
                return ResourceManager.GetString("CredentialResolverConnectionType_WindowsVault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zoho Password.
        /// </summary>
        public static string CredentialResolverConnectionType_ZohoPassword {
            get {
                return ResourceManager.GetString("CredentialResolverConnectionType_ZohoPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential entry.
        /// </summary>
        public static string CredentialSourceMode_CredentialEntry {
            get {
                return ResourceManager.GetString("CredentialSourceMode_CredentialEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Embedded.
        /// </summary>
        public static string CredentialSourceMode_Embedded {
            get {
                return ResourceManager.GetString("CredentialSourceMode_Embedded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Embedded credential entry.
        /// </summary>
        public static string CredentialSourceMode_EmbeddedCredentialEntry {
            get {
                return ResourceManager.GetString("CredentialSourceMode_EmbeddedCredentialEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inherited from parent.
        /// </summary>
        public static string CredentialSourceMode_Inherited {
            get {
                return ResourceManager.GetString("CredentialSourceMode_Inherited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My default credential.
        /// </summary>
        public static string CredentialSourceMode_MyDefault {
            get {
                return ResourceManager.GetString("CredentialSourceMode_MyDefault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string CredentialSourceMode_None {
            get {
                return ResourceManager.GetString("CredentialSourceMode_None", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parent connection properties.
        /// </summary>
        public static string CredentialSourceMode_Parent {
            get {
                return ResourceManager.GetString("CredentialSourceMode_Parent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Personal vault search.
        /// </summary>
        public static string CredentialSourceMode_Personal {
            get {
                return ResourceManager.GetString("CredentialSourceMode_Personal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Private vault search.
        /// </summary>
        public static string CredentialSourceMode_PrivateVaultSearch {
            get {
                return ResourceManager.GetString("CredentialSourceMode_PrivateVaultSearch", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Session specific credential.
        /// </summary>
        public static string CredentialSourceMode_SessionSpecific {
            get {
                return ResourceManager.GetString("CredentialSourceMode_SessionSpecific", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link.
        /// </summary>
        public static string CustomCredentialMode_Link {
            get {
                return ResourceManager.GetString("CustomCredentialMode_Link", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command line.
        /// </summary>
        public static string CustomCredentialMode_PowerShell {
            get {
                return ResourceManager.GetString("CustomCredentialMode_PowerShell", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom field 1.
        /// </summary>
        public static string CustomFields_CustomField1 {
            get {
                return ResourceManager.GetString("CustomFields_CustomField1", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom field 2.
        /// </summary>
        public static string CustomFields_CustomField2 {
            get {
                return ResourceManager.GetString("CustomFields_CustomField2", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom field 3.
        /// </summary>
        public static string CustomFields_CustomField3 {
            get {
                return ResourceManager.GetString("CustomFields_CustomField3", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom field 4.
        /// </summary>
        public static string CustomFields_CustomField4 {
            get {
                return ResourceManager.GetString("CustomFields_CustomField4", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom field 5.
        /// </summary>
        public static string CustomFields_CustomField5 {
            get {
                return ResourceManager.GetString("CustomFields_CustomField5", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setup X.Y &lt;&gt; msi.
        /// </summary>
        public static string CustomInstallerSetupName_SetupXY {
            get {
                return ResourceManager.GetString("CustomInstallerSetupName_SetupXY", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential selection.
        /// </summary>
        public static string CyberArkCredentialMode_CredentialSelection {
            get {
                return ResourceManager.GetString("CyberArkCredentialMode_CredentialSelection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search by keywords.
        /// </summary>
        public static string CyberArkCredentialMode_SearchByKeywords {
            get {
                return ResourceManager.GetString("CyberArkCredentialMode_SearchByKeywords", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address.
        /// </summary>
        public static string CyberArkDomainField_Address {
            get {
                return ResourceManager.GetString("CyberArkDomainField_Address", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        public static string CyberArkDomainField_Custom {
            get {
                return ResourceManager.GetString("CyberArkDomainField_Custom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string CyberArkDomainField_Default {
            get {
                return ResourceManager.GetString("CyberArkDomainField_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Domain.
        /// </summary>
        public static string CyberArkDomainField_Domain {
            get {
                return ResourceManager.GetString("CyberArkDomainField_Domain", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logon Domain.
        /// </summary>
        public static string CyberArkDomainField_LogonDomain {
            get {
                return ResourceManager.GetString("CyberArkDomainField_LogonDomain", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string CyberArkDomainSearchMethod_Default {
            get {
                return ResourceManager.GetString("CyberArkDomainSearchMethod_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database search.
        /// </summary>
        public static string CyberArkDomainSearchMethod_Field {
            get {
                return ResourceManager.GetString("CyberArkDomainSearchMethod_Field", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string CyberArkDomainSearchMethod_None {
            get {
                return ResourceManager.GetString("CyberArkDomainSearchMethod_None", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string DamewareAuthentificationMode_Default {
            get {
                return ResourceManager.GetString("DamewareAuthentificationMode_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encrypted Windows Logon.
        /// </summary>
        public static string DamewareAuthentificationMode_EncryptedWindowsLogon {
            get {
                return ResourceManager.GetString("DamewareAuthentificationMode_EncryptedWindowsLogon", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NT Challenge/Response.
        /// </summary>
        public static string DamewareAuthentificationMode_NTChallengeResponse {
            get {
                return ResourceManager.GetString("DamewareAuthentificationMode_NTChallengeResponse", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proprietery Challenge/Response.
        /// </summary>
        public static string DamewareAuthentificationMode_ProprietaryChallengeResponse {
            get {
                return ResourceManager.GetString("DamewareAuthentificationMode_ProprietaryChallengeResponse", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Smart Card Logon.
        /// </summary>
        public static string DamewareAuthentificationMode_SmartCardLogon {
            get {
                return ResourceManager.GetString("DamewareAuthentificationMode_SmartCardLogon", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data report.
        /// </summary>
        public static string DatabaseQueryExpectedResultType_DataReport {
            get {
                return ResourceManager.GetString("DatabaseQueryExpectedResultType_DataReport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Single command.
        /// </summary>
        public static string DatabaseQueryExpectedResultType_SingleCommand {
            get {
                return ResourceManager.GetString("DatabaseQueryExpectedResultType_SingleCommand", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy password.
        /// </summary>
        public static string DataEntryAction_CopyPassword {
            get {
                return ResourceManager.GetString("DataEntryAction_CopyPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string DataEntryAction_Default {
            get {
                return ResourceManager.GetString("DataEntryAction_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit.
        /// </summary>
        public static string DataEntryAction_Edit {
            get {
                return ResourceManager.GetString("DataEntryAction_Edit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open url (default browser).
        /// </summary>
        public static string DataEntryAction_OpenUrlDefault {
            get {
                return ResourceManager.GetString("DataEntryAction_OpenUrlDefault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open url (embedded browser).
        /// </summary>
        public static string DataEntryAction_OpenUrlEmbedded {
            get {
                return ResourceManager.GetString("DataEntryAction_OpenUrlEmbedded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open url (external browser).
        /// </summary>
        public static string DataEntryAction_OpenUrlExternal {
            get {
                return ResourceManager.GetString("DataEntryAction_OpenUrlExternal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View.
        /// </summary>
        public static string DataEntryAction_View {
            get {
                return ResourceManager.GetString("DataEntryAction_View", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Dashboard.
        /// </summary>
        public static string DataEntryAction_ViewDashboard {
            get {
                return ResourceManager.GetString("DataEntryAction_ViewDashboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string DataEntryCategory_General {
            get {
                return ResourceManager.GetString("DataEntryCategory_General", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other.
        /// </summary>
        public static string DataEntryCategory_Other {
            get {
                return ResourceManager.GetString("DataEntryCategory_Other", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm.
        /// </summary>
        public static string DataEntryConnectionType_Alarm {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_Alarm", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to App Key.
        /// </summary>
        public static string DataEntryConnectionType_ApplicationSendKey {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_ApplicationSendKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bank Account.
        /// </summary>
        public static string DataEntryConnectionType_BankInfo {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_BankInfo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential.
        /// </summary>
        public static string DataEntryConnectionType_Credential {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_Credential", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credit Card.
        /// </summary>
        public static string DataEntryConnectionType_CreditCard {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_CreditCard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        public static string DataEntryConnectionType_Custom {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_Custom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Account.
        /// </summary>
        public static string DataEntryConnectionType_EmailAccount {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_EmailAccount", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Passport.
        /// </summary>
        public static string DataEntryConnectionType_Passport {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_Passport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Safety Deposit Box.
        /// </summary>
        public static string DataEntryConnectionType_SafetyDeposit {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_SafetyDeposit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secure Note.
        /// </summary>
        public static string DataEntryConnectionType_SecureNote {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_SecureNote", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Number.
        /// </summary>
        public static string DataEntryConnectionType_Serial {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_Serial", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wallet.
        /// </summary>
        public static string DataEntryConnectionType_Wallet {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_Wallet", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Website.
        /// </summary>
        public static string DataEntryConnectionType_Web {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_Web", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WiFi.
        /// </summary>
        public static string DataEntryConnectionType_Wifi {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_Wifi", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Financial.
        /// </summary>
        public static string DataEntryTemplateGroup_Banking {
            get {
                return ResourceManager.GetString("DataEntryTemplateGroup_Banking", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Business.
        /// </summary>
        public static string DataEntryTemplateGroup_Business {
            get {
                return ResourceManager.GetString("DataEntryTemplateGroup_Business", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email.
        /// </summary>
        public static string DataEntryTemplateGroup_Email {
            get {
                return ResourceManager.GetString("DataEntryTemplateGroup_Email", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Media.
        /// </summary>
        public static string DataEntryTemplateGroup_Media {
            get {
                return ResourceManager.GetString("DataEntryTemplateGroup_Media", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Social.
        /// </summary>
        public static string DataEntryTemplateGroup_Social {
            get {
                return ResourceManager.GetString("DataEntryTemplateGroup_Social", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Store.
        /// </summary>
        public static string DataEntryTemplateGroup_Store {
            get {
                return ResourceManager.GetString("DataEntryTemplateGroup_Store", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web.
        /// </summary>
        public static string DataEntryTemplateGroup_Web {
            get {
                return ResourceManager.GetString("DataEntryTemplateGroup_Web", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver License.
        /// </summary>
        public static string DataEntryWalletType_DriverLicense {
            get {
                return ResourceManager.GetString("DataEntryWalletType_DriverLicense", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Membership.
        /// </summary>
        public static string DataEntryWalletType_Membership {
            get {
                return ResourceManager.GetString("DataEntryWalletType_Membership", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Social Security Number.
        /// </summary>
        public static string DataEntryWalletType_SocialSecurityNumber {
            get {
                return ResourceManager.GetString("DataEntryWalletType_SocialSecurityNumber", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        public static string DataReportParamDataType_Date {
            get {
                return ResourceManager.GetString("DataReportParamDataType_Date", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date and time.
        /// </summary>
        public static string DataReportParamDataType_DateTime {
            get {
                return ResourceManager.GetString("DataReportParamDataType_DateTime", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GUID.
        /// </summary>
        public static string DataReportParamDataType_Guid {
            get {
                return ResourceManager.GetString("DataReportParamDataType_Guid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integer.
        /// </summary>
        public static string DataReportParamDataType_Integer {
            get {
                return ResourceManager.GetString("DataReportParamDataType_Integer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Numeric.
        /// </summary>
        public static string DataReportParamDataType_Numeric {
            get {
                return ResourceManager.GetString("DataReportParamDataType_Numeric", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secured.
        /// </summary>
        public static string DataReportParamDataType_Secured {
            get {
                return ResourceManager.GetString("DataReportParamDataType_Secured", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string DataReportParamDataType_Text {
            get {
                return ResourceManager.GetString("DataReportParamDataType_Text", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unused.
        /// </summary>
        public static string DataReportParamDataType_Unused {
            get {
                return ResourceManager.GetString("DataReportParamDataType_Unused", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string DataSourceConnectionSource_Default {
            get {
                return ResourceManager.GetString("DataSourceConnectionSource_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Private vault.
        /// </summary>
        public static string DataSourceConnectionSource_PrivateVault {
            get {
                return ResourceManager.GetString("DataSourceConnectionSource_PrivateVault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string DataSourceLocation_Default {
            get {
                return ResourceManager.GetString("DataSourceLocation_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bottom.
        /// </summary>
        public static string DataSourceLocation_NavigationPanelBottom {
            get {
                return ResourceManager.GetString("DataSourceLocation_NavigationPanelBottom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top.
        /// </summary>
        public static string DataSourceLocation_NavigationPanelTop {
            get {
                return ResourceManager.GetString("DataSourceLocation_NavigationPanelTop", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string DataSourceLocation_None {
            get {
                return ResourceManager.GetString("DataSourceLocation_None", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statusbar.
        /// </summary>
        public static string DataSourceLocation_Statusbar {
            get {
                return ResourceManager.GetString("DataSourceLocation_Statusbar", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open last used datasource.
        /// </summary>
        public static string DataSourceStartUpType_OpenLastUsedDatasource {
            get {
                return ResourceManager.GetString("DataSourceStartUpType_OpenLastUsedDatasource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt for a datasource.
        /// </summary>
        public static string DataSourceStartUpType_PromptForDatasource {
            get {
                return ResourceManager.GetString("DataSourceStartUpType_PromptForDatasource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use default datasource.
        /// </summary>
        public static string DataSourceStartUpType_UseDefaultDatasource {
            get {
                return ResourceManager.GetString("DataSourceStartUpType_UseDefaultDatasource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DOD.
        /// </summary>
        public static string DataSourceType_DOD {
            get {
                return ResourceManager.GetString("DataSourceType_DOD", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MySQL.
        /// </summary>
        public static string DataSourceType_MySQL {
            get {
                return ResourceManager.GetString("DataSourceType_MySQL", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RDMO.
        /// </summary>
        public static string DataSourceType_RDMO {
            get {
                return ResourceManager.GetString("DataSourceType_RDMO", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RDMS.
        /// </summary>
        public static string DataSourceType_RDMS {
            get {
                return ResourceManager.GetString("DataSourceType_RDMS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SQLite.
        /// </summary>
        public static string DataSourceType_SQLite {
            get {
                return ResourceManager.GetString("DataSourceType_SQLite", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SQL Server.
        /// </summary>
        public static string DataSourceType_SQLServer {
            get {
                return ResourceManager.GetString("DataSourceType_SQLServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current month.
        /// </summary>
        public static string DateFilter_CurrentMonth {
            get {
                return ResourceManager.GetString("DateFilter_CurrentMonth", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        public static string DateFilter_Custom {
            get {
                return ResourceManager.GetString("DateFilter_Custom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last 30 days.
        /// </summary>
        public static string DateFilter_Last30Days {
            get {
                return ResourceManager.GetString("DateFilter_Last30Days", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last 31 days.
        /// </summary>
        public static string DateFilter_Last31Days {
            get {
                return ResourceManager.GetString("DateFilter_Last31Days", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last 60 days.
        /// </summary>
        public static string DateFilter_Last60Days {
            get {
                return ResourceManager.GetString("DateFilter_Last60Days", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last 7 days.
        /// </summary>
        public static string DateFilter_Last7Days {
            get {
                return ResourceManager.GetString("DateFilter_Last7Days", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last 90 days.
        /// </summary>
        public static string DateFilter_Last90Days {
            get {
                return ResourceManager.GetString("DateFilter_Last90Days", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last month.
        /// </summary>
        public static string DateFilter_LastMonth {
            get {
                return ResourceManager.GetString("DateFilter_LastMonth", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
