namespace Daldevel.RemoteDesktopManager.Properties {
    using System;


    // The names of the data source kinds that the data sources read and the other pieces lack.
    public partial class BusinessResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Online Database.
        /// </summary>
        public static string DataSourceType_DODB {
            get {
                return ResourceManager.GetString("DataSourceType_DODB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dropbox.
        /// </summary>
        public static string DataSourceType_Dropbox {
            get {
                return ResourceManager.GetString("DataSourceType_Dropbox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hub Business.
        /// </summary>
        public static string DataSourceType_Hub {
            get {
                return ResourceManager.GetString("DataSourceType_Hub", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hub Personal.
        /// </summary>
        public static string DataSourceType_HubPersonal {
            get {
                return ResourceManager.GetString("DataSourceType_HubPersonal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MariaDB.
        /// </summary>
        public static string DataSourceType_MariaDB {
            get {
                return ResourceManager.GetString("DataSourceType_MariaDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amazon S3.
        /// </summary>
        public static string DataSourceType_S3 {
            get {
                return ResourceManager.GetString("DataSourceType_S3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SQL Azure.
        /// </summary>
        public static string DataSourceType_SQLAzure {
            get {
                return ResourceManager.GetString("DataSourceType_SQLAzure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wayk Bastion.
        /// </summary>
        public static string DataSourceType_Wayk {
            get {
                return ResourceManager.GetString("DataSourceType_Wayk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web.
        /// </summary>
        public static string DataSourceType_Web {
            get {
                return ResourceManager.GetString("DataSourceType_Web", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WebDAV.
        /// </summary>
        public static string DataSourceType_WebDAV {
            get {
                return ResourceManager.GetString("DataSourceType_WebDAV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XML.
        /// </summary>
        public static string DataSourceType_XML {
            get {
                return ResourceManager.GetString("DataSourceType_XML", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FTP.
        /// </summary>
        public static string DataSourceType_Ftp {
            get {
                return ResourceManager.GetString("DataSourceType_Ftp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SFTP.
        /// </summary>
        public static string DataSourceType_SFTP {
            get {
                return ResourceManager.GetString("DataSourceType_SFTP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amazon S3.
        /// </summary>
        public static string DefaultDataSourceName_S3 {
            get {
                return ResourceManager.GetString("DefaultDataSourceName_S3", resourceCulture);
            }
        }
    }
}
