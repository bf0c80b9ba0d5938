namespace Daldevel.RemoteDesktopManager.Properties {
    using System;


    // The entries that the business rules (001 Business D to Z) read and the other pieces lack.
    public partial class Resources {
        
        public static string ConnectionControl_GridItemHost {
            get {
                return ResourceManager.GetString("ConnectionControl_GridItemHost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MySQL_Connection_Failed {
            get {
                return ResourceManager.GetString("MySQL_Connection_Failed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Retrying_Once {
            get {
                return ResourceManager.GetString("Retrying_Once", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SchemaAdd_SQLCommand {
            get {
                return ResourceManager.GetString("SchemaAdd_SQLCommand", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string keywordConnectionTypeGeneral {
            get {
                return ResourceManager.GetString("keywordConnectionTypeGeneral", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string keywordFamilyNative {
            get {
                return ResourceManager.GetString("keywordFamilyNative", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string keywordSsh {
            get {
                return ResourceManager.GetString("keywordSsh", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string EF_Character_Set {
            get {
                return ResourceManager.GetString("EF_Character_Set", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupConnectionTypeDescriptor_HelpDescription {
            get {
                return ResourceManager.GetString("GroupConnectionTypeDescriptor_HelpDescription", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MySQLDatabaseSchema {
            get {
                return ResourceManager.GetString("MySQLDatabaseSchema", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string id_file {
            get {
                return ResourceManager.GetString("id_file", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string id_local {
            get {
                return ResourceManager.GetString("id_local", ceca07e7ac59101e2796a1d8092a7cd7d);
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
