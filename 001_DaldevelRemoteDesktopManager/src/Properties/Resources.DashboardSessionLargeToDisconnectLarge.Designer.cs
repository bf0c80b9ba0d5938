namespace Daldevel.RemoteDesktopManager.Properties
{
    public partial class Resources {
        
        /// <summary>
        ///   Returns the cached DashboardSessionLarge.png resource.
        /// </summary>
        public static string DashboardSessionLarge {
            get {
                return ResourceManager.GetString("DashboardSessionLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DashboardSessionSmall.png resource.
        /// </summary>
        public static string DashboardSessionSmall {
            get {
                return ResourceManager.GetString("DashboardSessionSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DashboardSessionToolLarge.png resource.
        /// </summary>
        public static string DashboardSessionToolLarge {
            get {
                return ResourceManager.GetString("DashboardSessionToolLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DashboardSessionToolSmall.png resource.
        /// </summary>
        public static string DashboardSessionToolSmall {
            get {
                return ResourceManager.GetString("DashboardSessionToolSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DashboardSFtpLarge.png resource.
        /// </summary>
        public static string DashboardSFtpLarge {
            get {
                return ResourceManager.GetString("DashboardSFtpLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DashboardSmall.png resource.
        /// </summary>
        public static string DashboardSmall {
            get {
                return ResourceManager.GetString("DashboardSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DashboardSQLiteLarge.png resource.
        /// </summary>
        public static string DashboardSQLiteLarge {
            get {
                return ResourceManager.GetString("DashboardSQLiteLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DashboardSQLServerLarge.png resource.
        /// </summary>
        public static string DashboardSQLServerLarge {
            get {
                return ResourceManager.GetString("DashboardSQLServerLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DashboardTraceRouteLarge.png resource.
        /// </summary>
        public static string DashboardTraceRouteLarge {
            get {
                return ResourceManager.GetString("DashboardTraceRouteLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DashboardTraceRouteSmall.png resource.
        /// </summary>
        public static string DashboardTraceRouteSmall {
            get {
                return ResourceManager.GetString("DashboardTraceRouteSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DashboardUpdateDocumentLarge.png resource.
        /// </summary>
        public static string DashboardUpdateDocumentLarge {
            get {
                return ResourceManager.GetString("DashboardUpdateDocumentLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DashboardUsersLarge.png resource.
        /// </summary>
        public static string DashboardUsersLarge {
            get {
                return ResourceManager.GetString("DashboardUsersLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DashboardUsersSmall.png resource.
        /// </summary>
        public static string DashboardUsersSmall {
            get {
                return ResourceManager.GetString("DashboardUsersSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DashboardViewPasswordLarge.png resource.
        /// </summary>
        public static string DashboardViewPasswordLarge {
            get {
                return ResourceManager.GetString("DashboardViewPasswordLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DashboardViewPasswordSmall.png resource.
        /// </summary>
        public static string DashboardViewPasswordSmall {
            get {
                return ResourceManager.GetString("DashboardViewPasswordSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DashboardVPNLarge.png resource.
        /// </summary>
        public static string DashboardVPNLarge {
            get {
                return ResourceManager.GetString("DashboardVPNLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DashboardVPNSmall.png resource.
        /// </summary>
        public static string DashboardVPNSmall {
            get {
                return ResourceManager.GetString("DashboardVPNSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DashboardWakeLanLarge.png resource.
        /// </summary>
        public static string DashboardWakeLanLarge {
            get {
                return ResourceManager.GetString("DashboardWakeLanLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DashboardWakeLanSmall.png resource.
        /// </summary>
        public static string DashboardWakeLanSmall {
            get {
                return ResourceManager.GetString("DashboardWakeLanSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DashboardXmlLarge.png resource.
        /// </summary>
        public static string DashboardXmlLarge {
            get {
                return ResourceManager.GetString("DashboardXmlLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DashboardZohoVaultLarge.png resource.
        /// </summary>
        public static string DashboardZohoVaultLarge {
            get {
                return ResourceManager.GetString("DashboardZohoVaultLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DatabaseEnterpriseSmall.png resource.
        /// </summary>
        public static string DatabaseEnterpriseSmall {
            get {
                return ResourceManager.GetString("DatabaseEnterpriseSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DatabaseSettingsLarge.png resource.
        /// </summary>
        public static string DatabaseSettingsLarge {
            get {
                return ResourceManager.GetString("DatabaseSettingsLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DatabaseSettingsSmall.png resource.
        /// </summary>
        public static string DatabaseSettingsSmall {
            get {
                return ResourceManager.GetString("DatabaseSettingsSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryAccount64x64.png resource.
        /// </summary>
        public static string DataEntryAccount64x64 {
            get {
                return ResourceManager.GetString("DataEntryAccount64x64.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryAccountLarge.png resource.
        /// </summary>
        public static string DataEntryAccountLarge {
            get {
                return ResourceManager.GetString("DataEntryAccountLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryAccountSmall.png resource.
        /// </summary>
        public static string DataEntryAccountSmall {
            get {
                return ResourceManager.GetString("DataEntryAccountSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryAlarm64x64.png resource.
        /// </summary>
        public static string DataEntryAlarm64x64 {
            get {
                return ResourceManager.GetString("DataEntryAlarm64x64.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryAlarmLarge.png resource.
        /// </summary>
        public static string DataEntryAlarmLarge {
            get {
                return ResourceManager.GetString("DataEntryAlarmLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryAlarmSmall.png resource.
        /// </summary>
        public static string DataEntryAlarmSmall {
            get {
                return ResourceManager.GetString("DataEntryAlarmSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryBank64x64.png resource.
        /// </summary>
        public static string DataEntryBank64x64 {
            get {
                return ResourceManager.GetString("DataEntryBank64x64.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryBankLarge.png resource.
        /// </summary>
        public static string DataEntryBankLarge {
            get {
                return ResourceManager.GetString("DataEntryBankLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryBankSmall.png resource.
        /// </summary>
        public static string DataEntryBankSmall {
            get {
                return ResourceManager.GetString("DataEntryBankSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryCreditCard64x64.png resource.
        /// </summary>
        public static string DataEntryCreditCard64x64 {
            get {
                return ResourceManager.GetString("DataEntryCreditCard64x64.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryCreditCardLarge.png resource.
        /// </summary>
        public static string DataEntryCreditCardLarge {
            get {
                return ResourceManager.GetString("DataEntryCreditCardLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryCreditCardSmall.png resource.
        /// </summary>
        public static string DataEntryCreditCardSmall {
            get {
                return ResourceManager.GetString("DataEntryCreditCardSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryEmail64x64.png resource.
        /// </summary>
        public static string DataEntryEmail64x64 {
            get {
                return ResourceManager.GetString("DataEntryEmail64x64.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryEmailLarge.png resource.
        /// </summary>
        public static string DataEntryEmailLarge {
            get {
                return ResourceManager.GetString("DataEntryEmailLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryEmailSmall.png resource.
        /// </summary>
        public static string DataEntryEmailSmall {
            get {
                return ResourceManager.GetString("DataEntryEmailSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryLarge.png resource.
        /// </summary>
        public static string DataEntryLarge {
            get {
                return ResourceManager.GetString("DataEntryLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryOther64x64.png resource.
        /// </summary>
        public static string DataEntryOther64x64 {
            get {
                return ResourceManager.GetString("DataEntryOther64x64.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryOtherLarge.png resource.
        /// </summary>
        public static string DataEntryOtherLarge {
            get {
                return ResourceManager.GetString("DataEntryOtherLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryOtherSmall.png resource.
        /// </summary>
        public static string DataEntryOtherSmall {
            get {
                return ResourceManager.GetString("DataEntryOtherSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryPassport64x64.png resource.
        /// </summary>
        public static string DataEntryPassport64x64 {
            get {
                return ResourceManager.GetString("DataEntryPassport64x64.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryPassportLarge.png resource.
        /// </summary>
        public static string DataEntryPassportLarge {
            get {
                return ResourceManager.GetString("DataEntryPassportLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryPassportSmall.png resource.
        /// </summary>
        public static string DataEntryPassportSmall {
            get {
                return ResourceManager.GetString("DataEntryPassportSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntrySafeDeposit64x64.png resource.
        /// </summary>
        public static string DataEntrySafeDeposit64x64 {
            get {
                return ResourceManager.GetString("DataEntrySafeDeposit64x64.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntrySafeDepositLarge.png resource.
        /// </summary>
        public static string DataEntrySafeDepositLarge {
            get {
                return ResourceManager.GetString("DataEntrySafeDepositLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntrySafeDepositSmall.png resource.
        /// </summary>
        public static string DataEntrySafeDepositSmall {
            get {
                return ResourceManager.GetString("DataEntrySafeDepositSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntrySecureNote64x64.png resource.
        /// </summary>
        public static string DataEntrySecureNote64x64 {
            get {
                return ResourceManager.GetString("DataEntrySecureNote64x64.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntrySecureNoteLarge.png resource.
        /// </summary>
        public static string DataEntrySecureNoteLarge {
            get {
                return ResourceManager.GetString("DataEntrySecureNoteLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntrySecureNoteSmall.png resource.
        /// </summary>
        public static string DataEntrySecureNoteSmall {
            get {
                return ResourceManager.GetString("DataEntrySecureNoteSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntrySerial64x64.png resource.
        /// </summary>
        public static string DataEntrySerial64x64 {
            get {
                return ResourceManager.GetString("DataEntrySerial64x64.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntrySerialLarge.png resource.
        /// </summary>
        public static string DataEntrySerialLarge {
            get {
                return ResourceManager.GetString("DataEntrySerialLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntrySerialSmall.png resource.
        /// </summary>
        public static string DataEntrySerialSmall {
            get {
                return ResourceManager.GetString("DataEntrySerialSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntrySmall.png resource.
        /// </summary>
        public static string DataEntrySmall {
            get {
                return ResourceManager.GetString("DataEntrySmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryWallet64x64.png resource.
        /// </summary>
        public static string DataEntryWallet64x64 {
            get {
                return ResourceManager.GetString("DataEntryWallet64x64.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryWalletLarge.png resource.
        /// </summary>
        public static string DataEntryWalletLarge {
            get {
                return ResourceManager.GetString("DataEntryWalletLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryWalletSmall.png resource.
        /// </summary>
        public static string DataEntryWalletSmall {
            get {
                return ResourceManager.GetString("DataEntryWalletSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryWeb64x64.png resource.
        /// </summary>
        public static string DataEntryWeb64x64 {
            get {
                return ResourceManager.GetString("DataEntryWeb64x64.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryWebLarge.png resource.
        /// </summary>
        public static string DataEntryWebLarge {
            get {
                return ResourceManager.GetString("DataEntryWebLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryWebSmall.png resource.
        /// </summary>
        public static string DataEntryWebSmall {
            get {
                return ResourceManager.GetString("DataEntryWebSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryWifi64x64.png resource.
        /// </summary>
        public static string DataEntryWifi64x64 {
            get {
                return ResourceManager.GetString("DataEntryWifi64x64.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryWifiLarge.png resource.
        /// </summary>
        public static string DataEntryWifiLarge {
            get {
                return ResourceManager.GetString("DataEntryWifiLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataEntryWifiSmall.png resource.
        /// </summary>
        public static string DataEntryWifiSmall {
            get {
                return ResourceManager.GetString("DataEntryWifiSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceDODLarge.png resource.
        /// </summary>
        public static string DataSourceDODLarge {
            get {
                return ResourceManager.GetString("DataSourceDODLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceDODSmall.png resource.
        /// </summary>
        public static string DataSourceDODSmall {
            get {
                return ResourceManager.GetString("DataSourceDODSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceDropBoxLarge.png resource.
        /// </summary>
        public static string DataSourceDropBoxLarge {
            get {
                return ResourceManager.GetString("DataSourceDropBoxLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceDropBoxSmall.png resource.
        /// </summary>
        public static string DataSourceDropBoxSmall {
            get {
                return ResourceManager.GetString("DataSourceDropBoxSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceFtpLarge.png resource.
        /// </summary>
        public static string DataSourceFtpLarge {
            get {
                return ResourceManager.GetString("DataSourceFtpLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceFtpSmall.png resource.
        /// </summary>
        public static string DataSourceFtpSmall {
            get {
                return ResourceManager.GetString("DataSourceFtpSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceGoogleDriveLarge.png resource.
        /// </summary>
        public static string DataSourceGoogleDriveLarge {
            get {
                return ResourceManager.GetString("DataSourceGoogleDriveLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceGoogleDriveSmall.png resource.
        /// </summary>
        public static string DataSourceGoogleDriveSmall {
            get {
                return ResourceManager.GetString("DataSourceGoogleDriveSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceMariaDBLarge.png resource.
        /// </summary>
        public static string DataSourceMariaDBLarge {
            get {
                return ResourceManager.GetString("DataSourceMariaDBLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceMariaDBSmall.png resource.
        /// </summary>
        public static string DataSourceMariaDBSmall {
            get {
                return ResourceManager.GetString("DataSourceMariaDBSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceMySQLLarge.png resource.
        /// </summary>
        public static string DataSourceMySQLLarge {
            get {
                return ResourceManager.GetString("DataSourceMySQLLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceMySQLSmall.png resource.
        /// </summary>
        public static string DataSourceMySQLSmall {
            get {
                return ResourceManager.GetString("DataSourceMySQLSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceRDMOLarge.png resource.
        /// </summary>
        public static string DataSourceRDMOLarge {
            get {
                return ResourceManager.GetString("DataSourceRDMOLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceRDMOSmall.png resource.
        /// </summary>
        public static string DataSourceRDMOSmall {
            get {
                return ResourceManager.GetString("DataSourceRDMOSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceRDMSLarge.png resource.
        /// </summary>
        public static string DataSourceRDMSLarge {
            get {
                return ResourceManager.GetString("DataSourceRDMSLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceRDMSSmall.png resource.
        /// </summary>
        public static string DataSourceRDMSSmall {
            get {
                return ResourceManager.GetString("DataSourceRDMSSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceS3Large.png resource.
        /// </summary>
        public static string DataSourceS3Large {
            get {
                return ResourceManager.GetString("DataSourceS3Large.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceS3Small.png resource.
        /// </summary>
        public static string DataSourceS3Small {
            get {
                return ResourceManager.GetString("DataSourceS3Small.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceSFtpLarge.png resource.
        /// </summary>
        public static string DataSourceSFtpLarge {
            get {
                return ResourceManager.GetString("DataSourceSFtpLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceSFtpSmall.png resource.
        /// </summary>
        public static string DataSourceSFtpSmall {
            get {
                return ResourceManager.GetString("DataSourceSFtpSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceSQLiteLarge.png resource.
        /// </summary>
        public static string DataSourceSQLiteLarge {
            get {
                return ResourceManager.GetString("DataSourceSQLiteLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceSQLiteSmall.png resource.
        /// </summary>
        public static string DataSourceSQLiteSmall {
            get {
                return ResourceManager.GetString("DataSourceSQLiteSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceSQLServerLarge.png resource.
        /// </summary>
        public static string DataSourceSQLServerLarge {
            get {
                return ResourceManager.GetString("DataSourceSQLServerLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceSQLServerSmall.png resource.
        /// </summary>
        public static string DataSourceSQLServerSmall {
            get {
                return ResourceManager.GetString("DataSourceSQLServerSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceXMLLarge.png resource.
        /// </summary>
        public static string DataSourceXMLLarge {
            get {
                return ResourceManager.GetString("DataSourceXMLLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DataSourceXMLSmall.png resource.
        /// </summary>
        public static string DataSourceXMLSmall {
            get {
                return ResourceManager.GetString("DataSourceXMLSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DeleteLarge.png resource.
        /// </summary>
        public static string DeleteLarge {
            get {
                return ResourceManager.GetString("DeleteLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DeleteSmall.png resource.
        /// </summary>
        public static string DeleteSmall {
            get {
                return ResourceManager.GetString("DeleteSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DeliciousLarge.png resource.
        /// </summary>
        public static string DeliciousLarge {
            get {
                return ResourceManager.GetString("DeliciousLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DelicousLarge.png resource.
        /// </summary>
        public static string DelicousLarge {
            get {
                return ResourceManager.GetString("DelicousLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DellLarge.png resource.
        /// </summary>
        public static string DellLarge {
            get {
                return ResourceManager.GetString("DellLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DescriptionTemplate.png resource.
        /// </summary>
        public static string DescriptionTemplate {
            get {
                return ResourceManager.GetString("DescriptionTemplate.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DescriptionTemplateSelected.png resource.
        /// </summary>
        public static string DescriptionTemplateSelected {
            get {
                return ResourceManager.GetString("DescriptionTemplateSelected.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DetailsLarge.png resource.
        /// </summary>
        public static string DetailsLarge {
            get {
                return ResourceManager.GetString("DetailsLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DetailsSelectedSmall.png resource.
        /// </summary>
        public static string DetailsSelectedSmall {
            get {
                return ResourceManager.GetString("DetailsSelectedSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DetailsSmall.png resource.
        /// </summary>
        public static string DetailsSmall {
            get {
                return ResourceManager.GetString("DetailsSmall.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DetailsTemplate.png resource.
        /// </summary>
        public static string DetailsTemplate {
            get {
                return ResourceManager.GetString("DetailsTemplate.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DetailsTemplateSelected.png resource.
        /// </summary>
        public static string DetailsTemplateSelected {
            get {
                return ResourceManager.GetString("DetailsTemplateSelected.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DetailsToggleTemplate.png resource.
        /// </summary>
        public static string DetailsToggleTemplate {
            get {
                return ResourceManager.GetString("DetailsToggleTemplate.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DiggLarge.png resource.
        /// </summary>
        public static string DiggLarge {
            get {
                return ResourceManager.GetString("DiggLarge.png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the cached DisconnectLarge.png resource.
        /// </summary>
        public static string DisconnectLarge {
            get {
                return ResourceManager.GetString("DisconnectLarge.png", resourceCulture);
            }
        }
    }
}
