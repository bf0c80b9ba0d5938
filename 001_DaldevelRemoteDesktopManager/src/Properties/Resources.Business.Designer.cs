namespace Daldevel.RemoteDesktopManager.Properties {
    using System;


    // The entries that the business rules (001 Business D to Z) read and the other pieces lack.
    public partial class Resources {
        
        public static string ConnectionControl_GridItemHost {
            get {
                return ResourceManager.GetString("ConnectionControl_GridItemHost", resourceCulture);
            }
        }
        
        public static string MySQL_Connection_Failed {
            get {
                return ResourceManager.GetString("MySQL_Connection_Failed", resourceCulture);
            }
        }
        
        public static string Retrying_Once {
            get {
                return ResourceManager.GetString("Retrying_Once", resourceCulture);
            }
        }
        
        public static string SchemaAdd_SQLCommand {
            get {
                return ResourceManager.GetString("SchemaAdd_SQLCommand", resourceCulture);
            }
        }
        
        public static string keywordConnectionTypeGeneral {
            get {
                return ResourceManager.GetString("keywordConnectionTypeGeneral", resourceCulture);
            }
        }
        
        public static string keywordFamilyNative {
            get {
                return ResourceManager.GetString("keywordFamilyNative", resourceCulture);
            }
        }
        
        public static string keywordSsh {
            get {
                return ResourceManager.GetString("keywordSsh", resourceCulture);
            }
        }
        
        public static string EF_Character_Set {
            get {
                return ResourceManager.GetString("EF_Character_Set", resourceCulture);
            }
        }
        
        public static string GroupConnectionTypeDescriptor_HelpDescription {
            get {
                return ResourceManager.GetString("GroupConnectionTypeDescriptor_HelpDescription", resourceCulture);
            }
        }
        
        public static string MySQLDatabaseSchema {
            get {
                return ResourceManager.GetString("MySQLDatabaseSchema", resourceCulture);
            }
        }
        
        public static string id_file {
            get {
                return ResourceManager.GetString("id_file", resourceCulture);
            }
        }
        
        public static string id_local {
            get {
                return ResourceManager.GetString("id_local", resourceCulture);
            }
        }

        /// <summary>
        /// The names of the report style sheets the program embeds (read through ManifestManager).
        /// </summary>
        public static class Main {
            public const string path_reports = "Reports.";
            public const string report_css_1 = "report_css_1.css";
            public const string report_css_1_1 = "report_css_1_1.css";
            public const string win_formaccesmanreport_htmlstyle = "win_formaccesmanreport_htmlstyle.css";
        }
    }
}
