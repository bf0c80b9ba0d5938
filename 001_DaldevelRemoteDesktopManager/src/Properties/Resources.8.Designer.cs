#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class Resources {
        
        public static string RibbonSaveAsTemplateSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718303), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonSecurityGroupLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718354), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonSecurityGroupSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718403), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonSecurityProviderLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718452), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonSecurityProviderSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718507), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonSessionLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718562), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonSessionSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718599), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonSessionToolLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718636), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonSessionToolSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718681), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonSharedLogLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718726), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonSharedLogSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718767), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonShareLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718808), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonShareSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718841), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonShortcutLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718874), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonShortcutSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718913), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonSmsLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718952), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonSmsSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718981), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonSnapLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719010), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonSnapSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719041), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonSortLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719072), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonSshShellLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719103), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonSshShellSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719142), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonStartScreenLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719181), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonStartScreenSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719226), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonStatusLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719271), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonStatusSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719306), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonSync64x64 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719341), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonSyncLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719372), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonSyncSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719403), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTaskSchedulerLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719434), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTaskSchedulerSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719483), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTemplateGroupLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719532), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTemplateGroupSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719581), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTemplateLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719630), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTemplateSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719669), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTerminalServicesLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719708), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTerminalServicesSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719763), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTodoLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719818), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTodoSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719849), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTrashLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719880), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTrashSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719913), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTwoFactorLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719946), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTwoFactorSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719987), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonUndockLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720028), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonUndockSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720063), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonUsersLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720098), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonUserSpecificLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720131), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonUserSpecificSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720178), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonUsersSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720225), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonViewApplicationLogLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720258), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonViewApplicationLogSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720317), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonViewLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720376), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonViewOnlyDisableLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720407), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonViewOnlyDisableSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720460), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonViewOnlyLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720513), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonViewOnlySmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720552), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonViewPasswordLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720591), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonViewPasswordSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720638), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonViewSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720685), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonVNCLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720716), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonVNCSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720745), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonVPNCloseLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720774), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonVPNCloseSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720813), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonVPNNoLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720852), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonVPNNoSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720885), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonVPNOpenLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720918), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonVPNOpenSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720955), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonWakeOnLanLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720992), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonWakeOnLanSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721033), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RoleLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721074), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RoleSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721093), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RoyalBankLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721112), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RunningOverlaySmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721141), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SalesforceLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721180), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SampleCloudBlueLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721211), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SampleCloudBlueSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721252), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SaveAsLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721293), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SaveAsSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721316), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SaveAsTemplateLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721339), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SaveAsTemplateSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721378), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectApplicationLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721417), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectUserHeadsetLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721476), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectUserInformationLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721535), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectUsersLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721602), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenshotClipboardLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721649), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenshotClipboardSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721698), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenshotFileLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721747), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenshotFileSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721786), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenshotLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721825), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenshotSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721856), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenshotViewLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721887), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenshotViewSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721926), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenshowViewSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721965), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScriptLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722004), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScriptSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722027), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScriptTemplate {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722050), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SectionContactLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722079), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SectionDesktopSizeLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722118), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SectionDriveLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722165), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SectionDriveSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722200), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SectionHardwareLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722235), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SectionHardwareSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722276), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SectionInvoiceLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722317), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SectionJournalLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722356), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SectionMemoryLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722395), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SectionNetworkLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722432), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
#pragma warning restore 1591
