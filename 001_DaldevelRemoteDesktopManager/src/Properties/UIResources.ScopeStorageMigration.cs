namespace Daldevel.RemoteDesktopManager.Properties
{
    /// <summary>
    /// The lines of the storage migration log; each is a format that the log entry fills with its
    /// time, path, outcome and, where there are some, entry name and old and new paths.
    /// </summary>
    public partial class UIResources
    {
        public static string lblMigrationSkipped
        {
            get
            {
                return ResourceManager.GetString("lblMigrationSkipped", resourceCulture);
            }
        }

        public static string lblMigrationEmpty
        {
            get
            {
                return ResourceManager.GetString("lblMigrationEmpty", resourceCulture);
            }
        }

        public static string lblScopeStorageMigratedDatasourceXML
        {
            get
            {
                return ResourceManager.GetString("lblScopeStorageMigratedDatasourceXML", resourceCulture);
            }
        }

        public static string lblScopeStorageMigratedDatasourceBackup
        {
            get
            {
                return ResourceManager.GetString("lblScopeStorageMigratedDatasourceBackup", resourceCulture);
            }
        }

        public static string lblScopeStorageMigratedPersonalPrivatekeyPath
        {
            get
            {
                return ResourceManager.GetString("lblScopeStorageMigratedPersonalPrivatekeyPath", resourceCulture);
            }
        }

        public static string lblMigrationLinkedFile
        {
            get
            {
                return ResourceManager.GetString("lblMigrationLinkedFile", resourceCulture);
            }
        }

        public static string lblMigrationLinkedPrivateKeyFile
        {
            get
            {
                return ResourceManager.GetString("lblMigrationLinkedPrivateKeyFile", resourceCulture);
            }
        }
    }
}
