namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {

        public static string CMM001_Names => ResourceManager.GetString("CMM001_Names", resourceCulture);

        public static string ConnectionType_FileExplorer_Keyword => ResourceManager.GetString("ConnectionType_FileExplorer_Keyword", resourceCulture);

        public static string ConnectionType_RDGatewayConsole => ResourceManager.GetString("ConnectionType_RDGatewayConsole", resourceCulture);

        public static string ConnectionType_Shortcut => ResourceManager.GetString("ConnectionType_Shortcut", resourceCulture);

        public static string ConnectionType_SmartFolder => ResourceManager.GetString("ConnectionType_SmartFolder", resourceCulture);

        public static string ConnectionType_TelnetTerminal => ResourceManager.GetString("ConnectionType_TelnetTerminal", resourceCulture);

        public static string ConnectionType_WaykDen => ResourceManager.GetString("ConnectionType_WaykDen", resourceCulture);

        public static string CredentialResolverConnectionType_DPS => ResourceManager.GetString("CredentialResolverConnectionType_DPS", resourceCulture);

        public static string CredentialResolverConnectionType_SecretServerRest => ResourceManager.GetString("CredentialResolverConnectionType_SecretServerRest", resourceCulture);

        public static string KeyWord_Local => ResourceManager.GetString("KeyWord_Local", resourceCulture);

        public static string KeyWord_PortForward => ResourceManager.GetString("KeyWord_PortForward", resourceCulture);

        public static string KeyWord_Remote => ResourceManager.GetString("KeyWord_Remote", resourceCulture);

        public static string Keyword_DaldevelPasswordServerList => ResourceManager.GetString("Keyword_DaldevelPasswordServerList", resourceCulture);

        public static string Keyword_Password => ResourceManager.GetString("Keyword_Password", resourceCulture);

        public static string Keyword_PasswordProvider => ResourceManager.GetString("Keyword_PasswordProvider", resourceCulture);

        public static string PassPortal_DynamicValueBrowse_FormatDescription => ResourceManager.GetString("PassPortal_DynamicValueBrowse_FormatDescription", resourceCulture);

        public static string Phonetic_ArgumentSeparator => ResourceManager.GetString("Phonetic_ArgumentSeparator", resourceCulture);

        public static string ReportType_SQLPermission => ResourceManager.GetString("ReportType_SQLPermission", resourceCulture);

        public static string SCP_NAtive => ResourceManager.GetString("SCP_NAtive", resourceCulture);

        public static string SFTP_Native => ResourceManager.GetString("SFTP_Native", resourceCulture);

        public static string ServicesLabel => ResourceManager.GetString("ServicesLabel", resourceCulture);

        public static string UnableToRetrieveThePasswordBoxAccountList_CheckYourServerUrlCredentialsAndMasterDeviceId => ResourceManager.GetString("UnableToRetrieveThePasswordBoxAccountList_CheckYourServerUrlCredentialsAndMasterDeviceId", resourceCulture);

        public static string UnableToRetrieveThePasswordBoxEntry_UUIDSubscript => ResourceManager.GetString("UnableToRetrieveThePasswordBoxEntry_UUIDSubscript", resourceCulture);

        public static string VPNApplication_DaldevelGateway => ResourceManager.GetString("VPNApplication_DaldevelGateway", resourceCulture);

        public static string VPNApplication_Inherited => ResourceManager.GetString("VPNApplication_Inherited", resourceCulture);

        public static string VPNApplication_VPNLink => ResourceManager.GetString("VPNApplication_VPNLink", resourceCulture);

        public static string lblSSHTunnel => ResourceManager.GetString("lblSSHTunnel", resourceCulture);
        public static string CsvColumn_Username => ResourceManager.GetString("CsvColumn_Username", resourceCulture);

        public static string CsvColumn_Domain => ResourceManager.GetString("CsvColumn_Domain", resourceCulture);

        public static string CsvColumn_Password => ResourceManager.GetString("CsvColumn_Password", resourceCulture);

        public static string CsvColumn_Description => ResourceManager.GetString("CsvColumn_Description", resourceCulture);

        public static string Value_PassPortal_Client_FormatId => ResourceManager.GetString("Value_PassPortal_Client_FormatId", resourceCulture);

        public static string PassportalUnknowError => ResourceManager.GetString("PassportalUnknowError", resourceCulture);
    }
}
