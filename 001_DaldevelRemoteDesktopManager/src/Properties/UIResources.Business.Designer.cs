namespace Daldevel.RemoteDesktopManager.Properties {
    using System;


    // The entries that the business rules (001 Business D to Z) read and the other pieces lack.
    public partial class UIResources {
        
        public static string gbConnectionLogID {
            get {
                return ResourceManager.GetString("gbConnectionLogID", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbLinux {
            get {
                return ResourceManager.GetString("gbLinux", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbMacOS {
            get {
                return ResourceManager.GetString("gbMacOS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbMachineUser {
            get {
                return ResourceManager.GetString("gbMachineUser", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbMyPersonalCredentials {
            get {
                return ResourceManager.GetString("gbMyPersonalCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbMyPrivilegedAccount {
            get {
                return ResourceManager.GetString("gbMyPrivilegedAccount", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbOnePasswordMyAccountSettings {
            get {
                return ResourceManager.GetString("gbOnePasswordMyAccountSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbOneTimePassword {
            get {
                return ResourceManager.GetString("gbOneTimePassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbOverdueTasks {
            get {
                return ResourceManager.GetString("gbOverdueTasks", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbSQLPermissionReport {
            get {
                return ResourceManager.GetString("gbSQLPermissionReport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbTicketNumber {
            get {
                return ResourceManager.GetString("gbTicketNumber", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbVault {
            get {
                return ResourceManager.GetString("gbVault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbXInMemory {
            get {
                return ResourceManager.GetString("gbXInMemory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDontShowThisMessageAgain {
            get {
                return ResourceManager.GetString("lblDontShowThisMessageAgain", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGrantDeny {
            get {
                return ResourceManager.GetString("lblGrantDeny", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblNothingToShow {
            get {
                return ResourceManager.GetString("lblNothingToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPublicAddress {
            get {
                return ResourceManager.GetString("lblPublicAddress", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRevoke {
            get {
                return ResourceManager.GetString("lblRevoke", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSortBy {
            get {
                return ResourceManager.GetString("lblSortBy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblThePassphraseIsInvalid {
            get {
                return ResourceManager.GetString("lblThePassphraseIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuExtractHostEntry {
            get {
                return ResourceManager.GetString("mnuExtractHostEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlHostEntry {
            get {
                return ResourceManager.GetString("pnlHostEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string tooltip_terminal_portForwardingExportHtmlIE {
            get {
                return ResourceManager.GetString("tooltip_terminal_portForwardingExportHtmlIE", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
