/*
 * Exposes localized texts as static read-only properties of the partial BusinessResources class,
 * one property per resource key. Each getter passes a fixed key, spelled exactly as its property's
 * name, to ResourceManager.GetString along with resourceCulture, and returns what that lookup
 * gives. The getters cache nothing, so every read repeats the lookup. The properties share no
 * state beyond those two members, so they can be read in any order.
 */
namespace Daldevel.RemoteDesktopManager.Properties
{
    /// <summary>
    /// The texts that the Android client's code reads and that the other pieces do not hold; each
    /// is looked up under its own name.
    /// </summary>
    public partial class BusinessResources
    {

        /// <summary>
        /// The lookup uses the string literal, not the property name. Renaming the property keeps
        /// it working. Changing the literal points it at another entry, or at none, with no
        /// compile-time warning. Keep the two spelled alike, as every property in this file does.
        /// </summary>
        public static string ConnectionLogMessage_Checkin
        {
            get
            {
                // resourceCulture is passed on each call, so the text follows the culture held at
                // the moment of the read, not the culture in force when the class was first used.
                return ResourceManager.GetString("ConnectionLogMessage_Checkin", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_Checkout
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_Checkout", resourceCulture);
            }
        }

        /// <summary>
        /// The ConnectionLogMessage_ keys run in alphabetical order: Checkin, Checkout,
        /// ConnectionStringViewed and so on. Keeping new keys in that order makes a repeated name
        /// easy to spot. A property name repeated anywhere in the partial class, including the
        /// Designer parts, stops the class from compiling.
        /// </summary>
        public static string ConnectionLogMessage_ConnectionStringViewed
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_ConnectionStringViewed", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_ConnectionViewed
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_ConnectionViewed", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_DeleteConnection
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_DeleteConnection", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_DocumentUpdated
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_DocumentUpdated", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_EditConnection
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_EditConnection", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_ExportedConnection
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_ExportedConnection", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_ExportedDocuments
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_ExportedDocuments", resourceCulture);
            }
        }

        /// <summary>
        /// The Info key is read like the rest. Each of these getters is independent, so adding or
        /// removing one touches no other.
        /// </summary>
        public static string ConnectionLogMessage_Info
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_Info", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_MacroScriptTool
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_MacroScriptTool", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_PasswordViewed
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_PasswordViewed", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_PermissionChanged
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_PermissionChanged", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_RepositoryAdded
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_RepositoryAdded", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_RepositoryDeleted
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_RepositoryDeleted", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_RepositoryEdited
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_RepositoryEdited", resourceCulture);
            }
        }

        /// <summary>
        /// The Role, SecurityGroup, Shortcut and User keys follow the same pattern as the
        /// Repository keys above. Each action has its own key, so each text can be translated on
        /// its own.
        /// </summary>
        public static string ConnectionLogMessage_RoleAdded
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_RoleAdded", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_RoleDeleted
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_RoleDeleted", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_RoleEdited
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_RoleEdited", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_SecurityGroupAdded
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_SecurityGroupAdded", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_SecurityGroupDeleted
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_SecurityGroupDeleted", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_SecurityGroupEdited
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_SecurityGroupEdited", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_SensitiveDataViewed
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_SensitiveDataViewed", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_ShortcutAdded
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_ShortcutAdded", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_ShortcutDeleted
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_ShortcutDeleted", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_TerminalScriptExecuted
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_TerminalScriptExecuted", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_TypingMacroExecuted
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_TypingMacroExecuted", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_UserAdded
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_UserAdded", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_UserDeleted
        {
            get
            {
                return ResourceManager.GetString("ConnectionLogMessage_UserDeleted", resourceCulture);
            }
        }

        /// <summary>
        /// BusinessResources.Business.Designer.cs holds other ConnectionType_ keys, such as
        /// ConnectionType_Shortcut and ConnectionType_SmartFolder. Across both parts, a
        /// ConnectionType_ name may appear only once.
        /// </summary>
        public static string ConnectionType_AzureBlobStorage
        {
            get
            {
                return ResourceManager.GetString("ConnectionType_AzureBlobStorage", resourceCulture);
            }
        }

        public static string ConnectionType_AzureStorageExplorer
        {
            get
            {
                return ResourceManager.GetString("ConnectionType_AzureStorageExplorer", resourceCulture);
            }
        }

        public static string ConnectionType_BRAROVANPamDashboard
        {
            get
            {
                return ResourceManager.GetString("ConnectionType_BRAROVANPamDashboard", resourceCulture);
            }
        }

        public static string ConnectionType_CyberArkDashboard
        {
            get
            {
                return ResourceManager.GetString("ConnectionType_CyberArkDashboard", resourceCulture);
            }
        }

        public static string ConnectionType_CyberArkJump
        {
            get
            {
                return ResourceManager.GetString("ConnectionType_CyberArkJump", resourceCulture);
            }
        }

        public static string ConnectionType_CyberArkPSM
        {
            get
            {
                return ResourceManager.GetString("ConnectionType_CyberArkPSM", resourceCulture);
            }
        }

        /// <summary>
        /// This key is separate from ConnectionType_FileExplorer_Keyword in the Business designer
        /// part. Editing one text leaves the other unchanged.
        /// </summary>
        public static string ConnectionType_FileExplorer_Description
        {
            get
            {
                return ResourceManager.GetString("ConnectionType_FileExplorer_Description", resourceCulture);
            }
        }

        public static string ConnectionType_VMwareHorizonClient
        {
            get
            {
                return ResourceManager.GetString("ConnectionType_VMwareHorizonClient", resourceCulture);
            }
        }

        public static string CouldNotFindTheDataSource
        {
            get
            {
                return ResourceManager.GetString("CouldNotFindTheDataSource", resourceCulture);
            }
        }

        /// <summary>
        /// These CredentialResolverConnectionType_ keys sit beside _DPS and _SecretServerRest in
        /// the Business designer part. _DPS there and _DpsPam here are two different keys and two
        /// different properties, not one key in another case.
        /// </summary>
        public static string CredentialResolverConnectionType_ApiKey
        {
            get
            {
                return ResourceManager.GetString("CredentialResolverConnectionType_ApiKey", resourceCulture);
            }
        }

        public static string CredentialResolverConnectionType_AzureServicePrincipal
        {
            get
            {
                return ResourceManager.GetString("CredentialResolverConnectionType_AzureServicePrincipal", resourceCulture);
            }
        }

        public static string CredentialResolverConnectionType_Bitwarden
        {
            get
            {
                return ResourceManager.GetString("CredentialResolverConnectionType_Bitwarden", resourceCulture);
            }
        }

        public static string CredentialResolverConnectionType_Centrify
        {
            get
            {
                return ResourceManager.GetString("CredentialResolverConnectionType_Centrify", resourceCulture);
            }
        }

        public static string CredentialResolverConnectionType_DpsPam
        {
            get
            {
                return ResourceManager.GetString("CredentialResolverConnectionType_DpsPam", resourceCulture);
            }
        }

        public static string CredentialResolverConnectionType_Hub
        {
            get
            {
                return ResourceManager.GetString("CredentialResolverConnectionType_Hub", resourceCulture);
            }
        }

        public static string CredentialResolverConnectionType_KasperskyPasswordManager
        {
            get
            {
                return ResourceManager.GetString("CredentialResolverConnectionType_KasperskyPasswordManager", resourceCulture);
            }
        }

        public static string CredentialResolverConnectionType_KeeperEnterprise
        {
            get
            {
                return ResourceManager.GetString("CredentialResolverConnectionType_KeeperEnterprise", resourceCulture);
            }
        }

        public static string CredentialResolverConnectionType_RSASecurID
        {
            get
            {
                return ResourceManager.GetString("CredentialResolverConnectionType_RSASecurID", resourceCulture);
            }
        }

        /// <summary>
        /// DataEntryAlarmFormat and DataEntryCardFormat are looked up under exactly these names.
        /// Whatever text the resource holds is returned unchanged; this getter adds nothing to it.
        /// </summary>
        public static string DataEntryAlarmFormat
        {
            get
            {
                return ResourceManager.GetString("DataEntryAlarmFormat", resourceCulture);
            }
        }

        public static string DataEntryCardFormat
        {
            get
            {
                return ResourceManager.GetString("DataEntryCardFormat", resourceCulture);
            }
        }

        public static string DataEntryConnectionType_Cryptocurrency
        {
            get
            {
                return ResourceManager.GetString("DataEntryConnectionType_Cryptocurrency", resourceCulture);
            }
        }

        public static string DataEntryConnectionType_DriverLicense
        {
            get
            {
                return ResourceManager.GetString("DataEntryConnectionType_DriverLicense", resourceCulture);
            }
        }

        public static string DataEntryConnectionType_Membership
        {
            get
            {
                return ResourceManager.GetString("DataEntryConnectionType_Membership", resourceCulture);
            }
        }

        public static string DataEntryConnectionType_SocialSecurityNumber
        {
            get
            {
                return ResourceManager.GetString("DataEntryConnectionType_SocialSecurityNumber", resourceCulture);
            }
        }

        public static string DataEntryCredentialEntry
        {
            get
            {
                return ResourceManager.GetString("DataEntryCredentialEntry", resourceCulture);
            }
        }

        public static string Ftp_NativeWithSFTP
        {
            get
            {
                return ResourceManager.GetString("Ftp_NativeWithSFTP", resourceCulture);
            }
        }

        /// <summary>
        /// GenericCredentials_Username is a separate key from CsvColumn_Username in the Business
        /// designer part. Both properties return a text, but each comes from its own entry.
        /// </summary>
        public static string GenericCredentials_Username
        {
            get
            {
                return ResourceManager.GetString("GenericCredentials_Username", resourceCulture);
            }
        }

        public static string Global_Script_DataSourceWrite
        {
            get
            {
                return ResourceManager.GetString("Global_Script_DataSourceWrite", resourceCulture);
            }
        }

        /// <summary>
        /// Keyword_DaldevelPam sits beside Keyword_Password, Keyword_PasswordProvider and
        /// Keyword_DaldevelPasswordServerList in the Business designer part. Note that
        /// KeyWord_Local and KeyWord_Remote there use a capital W, so the prefix is not spelled the
        /// same across all keys.
        /// </summary>
        public static string Keyword_DaldevelPam
        {
            get
            {
                return ResourceManager.GetString("Keyword_DaldevelPam", resourceCulture);
            }
        }

        /// <summary>
        /// The LogMessage_ keys form a separate prefix from the ConnectionLogMessage_ keys above. A
        /// caller must use the exact prefix, because the two groups share no keys.
        /// </summary>
        public static string LogMessage_CopiedOneTimePasswordToClipboard
        {
            get
            {
                return ResourceManager.GetString("LogMessage_CopiedOneTimePasswordToClipboard", resourceCulture);
            }
        }

        public static string LogMessage_SyncExpiredConnectionX
        {
            get
            {
                return ResourceManager.GetString("LogMessage_SyncExpiredConnectionX", resourceCulture);
            }
        }

        public static string LogMessage_SyncUpdatedConnectionX
        {
            get
            {
                return ResourceManager.GetString("LogMessage_SyncUpdatedConnectionX", resourceCulture);
            }
        }
    }
}
