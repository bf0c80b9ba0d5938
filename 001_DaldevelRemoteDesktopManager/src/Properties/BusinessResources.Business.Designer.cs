namespace Daldevel.RemoteDesktopManager.Properties {
    using System;


    // The entries that the business rules (001 Business D to Z) read and the other pieces lack.
    public partial class BusinessResources {
        
        public static string CMM001_Names {
            get {
                return ResourceManager.GetString("CMM001_Names", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ConnectionType_FileExplorer_Keyword {
            get {
                return ResourceManager.GetString("ConnectionType_FileExplorer_Keyword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ConnectionType_RDGatewayConsole {
            get {
                return ResourceManager.GetString("ConnectionType_RDGatewayConsole", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ConnectionType_Shortcut {
            get {
                return ResourceManager.GetString("ConnectionType_Shortcut", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ConnectionType_SmartFolder {
            get {
                return ResourceManager.GetString("ConnectionType_SmartFolder", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ConnectionType_TelnetTerminal {
            get {
                return ResourceManager.GetString("ConnectionType_TelnetTerminal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ConnectionType_WaykDen {
            get {
                return ResourceManager.GetString("ConnectionType_WaykDen", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CredentialResolverConnectionType_DPS {
            get {
                return ResourceManager.GetString("CredentialResolverConnectionType_DPS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CredentialResolverConnectionType_KasperskyPasswordManager {
            get {
                return ResourceManager.GetString("CredentialResolverConnectionType_KasperskyPasswordManager", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CredentialResolverConnectionType_KeeperEnterprise {
            get {
                return ResourceManager.GetString("CredentialResolverConnectionType_KeeperEnterprise", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CredentialResolverConnectionType_RSASecurID {
            get {
                return ResourceManager.GetString("CredentialResolverConnectionType_RSASecurID", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CredentialResolverConnectionType_SecretServerRest {
            get {
                return ResourceManager.GetString("CredentialResolverConnectionType_SecretServerRest", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DataEntryAlarmFormat {
            get {
                return ResourceManager.GetString("DataEntryAlarmFormat", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DataEntryCardFormat {
            get {
                return ResourceManager.GetString("DataEntryCardFormat", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DataEntryConnectionType_Cryptocurrency {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_Cryptocurrency", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DataEntryConnectionType_DriverLicense {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_DriverLicense", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DataEntryConnectionType_Membership {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_Membership", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DataEntryConnectionType_SocialSecurityNumber {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_SocialSecurityNumber", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DataEntryCredentialEntry {
            get {
                return ResourceManager.GetString("DataEntryCredentialEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Ftp_NativeWithSFTP {
            get {
                return ResourceManager.GetString("Ftp_NativeWithSFTP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GenericCredentials_Username {
            get {
                return ResourceManager.GetString("GenericCredentials_Username", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string KeyWord_Local {
            get {
                return ResourceManager.GetString("KeyWord_Local", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string KeyWord_PortForward {
            get {
                return ResourceManager.GetString("KeyWord_PortForward", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string KeyWord_Remote {
            get {
                return ResourceManager.GetString("KeyWord_Remote", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Keyword_DaldevelPasswordServerList {
            get {
                return ResourceManager.GetString("Keyword_DaldevelPasswordServerList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Keyword_Password {
            get {
                return ResourceManager.GetString("Keyword_Password", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Keyword_PasswordProvider {
            get {
                return ResourceManager.GetString("Keyword_PasswordProvider", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PassPortal_DynamicValueBrowse_FormatDescription {
            get {
                return ResourceManager.GetString("PassPortal_DynamicValueBrowse_FormatDescription", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Phonetic_ArgumentSeparator {
            get {
                return ResourceManager.GetString("Phonetic_ArgumentSeparator", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_SQLPermission {
            get {
                return ResourceManager.GetString("ReportType_SQLPermission", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SCP_NAtive {
            get {
                return ResourceManager.GetString("SCP_NAtive", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SFTP_Native {
            get {
                return ResourceManager.GetString("SFTP_Native", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServicesLabel {
            get {
                return ResourceManager.GetString("ServicesLabel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToRetrieveThePasswordBoxAccountList_CheckYourServerUrlCredentialsAndMasterDeviceId {
            get {
                return ResourceManager.GetString("UnableToRetrieveThePasswordBoxAccountList_CheckYourServerUrlCredentialsAndMasterDeviceId", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToRetrieveThePasswordBoxEntry_UUIDSubscript {
            get {
                return ResourceManager.GetString("UnableToRetrieveThePasswordBoxEntry_UUIDSubscript", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNApplication_DaldevelGateway {
            get {
                return ResourceManager.GetString("VPNApplication_DaldevelGateway", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNApplication_Inherited {
            get {
                return ResourceManager.GetString("VPNApplication_Inherited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNApplication_VPNLink {
            get {
                return ResourceManager.GetString("VPNApplication_VPNLink", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSSHTunnel {
            get {
                return ResourceManager.GetString("lblSSHTunnel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
