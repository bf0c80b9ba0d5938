#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class Resources {
        
        public static string RibbonSaveAsTemplateSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718303), resourceCulture);
            }
        }
        
        public static string RibbonSecurityGroupLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718354), resourceCulture);
            }
        }
        
        public static string RibbonSecurityGroupSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718403), resourceCulture);
            }
        }
        
        public static string RibbonSecurityProviderLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718452), resourceCulture);
            }
        }
        
        public static string RibbonSecurityProviderSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718507), resourceCulture);
            }
        }
        
        public static string RibbonSessionLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718562), resourceCulture);
            }
        }
        
        public static string RibbonSessionSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718599), resourceCulture);
            }
        }
        
        public static string RibbonSessionToolLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718636), resourceCulture);
            }
        }
        
        public static string RibbonSessionToolSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718681), resourceCulture);
            }
        }
        
        public static string RibbonSharedLogLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718726), resourceCulture);
            }
        }
        
        public static string RibbonSharedLogSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718767), resourceCulture);
            }
        }
        
        public static string RibbonShareLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718808), resourceCulture);
            }
        }
        
        public static string RibbonShareSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718841), resourceCulture);
            }
        }
        
        public static string RibbonShortcutLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718874), resourceCulture);
            }
        }
        
        public static string RibbonShortcutSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718913), resourceCulture);
            }
        }
        
        public static string RibbonSmsLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718952), resourceCulture);
            }
        }
        
        public static string RibbonSmsSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718981), resourceCulture);
            }
        }
        
        public static string RibbonSnapLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719010), resourceCulture);
            }
        }
        
        public static string RibbonSnapSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719041), resourceCulture);
            }
        }
        
        public static string RibbonSortLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719072), resourceCulture);
            }
        }
        
        public static string RibbonSshShellLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719103), resourceCulture);
            }
        }
        
        public static string RibbonSshShellSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719142), resourceCulture);
            }
        }
        
        public static string RibbonStartScreenLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719181), resourceCulture);
            }
        }
        
        public static string RibbonStartScreenSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719226), resourceCulture);
            }
        }
        
        public static string RibbonStatusLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719271), resourceCulture);
            }
        }
        
        public static string RibbonStatusSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719306), resourceCulture);
            }
        }
        
        public static string RibbonSync64x64 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719341), resourceCulture);
            }
        }
        
        public static string RibbonSyncLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719372), resourceCulture);
            }
        }
        
        public static string RibbonSyncSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719403), resourceCulture);
            }
        }
        
        public static string RibbonTaskSchedulerLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719434), resourceCulture);
            }
        }
        
        public static string RibbonTaskSchedulerSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719483), resourceCulture);
            }
        }
        
        public static string RibbonTemplateGroupLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719532), resourceCulture);
            }
        }
        
        public static string RibbonTemplateGroupSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719581), resourceCulture);
            }
        }
        
        public static string RibbonTemplateLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719630), resourceCulture);
            }
        }
        
        public static string RibbonTemplateSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719669), resourceCulture);
            }
        }
        
        public static string RibbonTerminalServicesLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719708), resourceCulture);
            }
        }
        
        public static string RibbonTerminalServicesSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719763), resourceCulture);
            }
        }
        
        public static string RibbonTodoLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719818), resourceCulture);
            }
        }
        
        public static string RibbonTodoSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719849), resourceCulture);
            }
        }
        
        public static string RibbonTrashLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719880), resourceCulture);
            }
        }
        
        public static string RibbonTrashSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719913), resourceCulture);
            }
        }
        
        public static string RibbonTwoFactorLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719946), resourceCulture);
            }
        }
        
        public static string RibbonTwoFactorSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(719987), resourceCulture);
            }
        }
        
        public static string RibbonUndockLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720028), resourceCulture);
            }
        }
        
        public static string RibbonUndockSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720063), resourceCulture);
            }
        }
        
        public static string RibbonUsersLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720098), resourceCulture);
            }
        }
        
        public static string RibbonUserSpecificLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720131), resourceCulture);
            }
        }
        
        public static string RibbonUserSpecificSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720178), resourceCulture);
            }
        }
        
        public static string RibbonUsersSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720225), resourceCulture);
            }
        }
        
        public static string RibbonViewApplicationLogLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720258), resourceCulture);
            }
        }
        
        public static string RibbonViewApplicationLogSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720317), resourceCulture);
            }
        }
        
        public static string RibbonViewLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720376), resourceCulture);
            }
        }
        
        public static string RibbonViewOnlyDisableLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720407), resourceCulture);
            }
        }
        
        public static string RibbonViewOnlyDisableSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720460), resourceCulture);
            }
        }
        
        public static string RibbonViewOnlyLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720513), resourceCulture);
            }
        }
        
        public static string RibbonViewOnlySmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720552), resourceCulture);
            }
        }
        
        public static string RibbonViewPasswordLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720591), resourceCulture);
            }
        }
        
        public static string RibbonViewPasswordSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720638), resourceCulture);
            }
        }
        
        public static string RibbonViewSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720685), resourceCulture);
            }
        }
        
        public static string RibbonVNCLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720716), resourceCulture);
            }
        }
        
        public static string RibbonVNCSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720745), resourceCulture);
            }
        }
        
        public static string RibbonVPNCloseLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720774), resourceCulture);
            }
        }
        
        public static string RibbonVPNCloseSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720813), resourceCulture);
            }
        }
        
        public static string RibbonVPNNoLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720852), resourceCulture);
            }
        }
        
        public static string RibbonVPNNoSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720885), resourceCulture);
            }
        }
        
        public static string RibbonVPNOpenLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720918), resourceCulture);
            }
        }
        
        public static string RibbonVPNOpenSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720955), resourceCulture);
            }
        }
        
        public static string RibbonWakeOnLanLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(720992), resourceCulture);
            }
        }
        
        public static string RibbonWakeOnLanSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721033), resourceCulture);
            }
        }
        
        public static string RoleLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721074), resourceCulture);
            }
        }
        
        public static string RoleSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721093), resourceCulture);
            }
        }
        
        public static string RoyalBankLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721112), resourceCulture);
            }
        }
        
        public static string RunningOverlaySmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721141), resourceCulture);
            }
        }
        
        public static string SalesforceLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721180), resourceCulture);
            }
        }
        
        public static string SampleCloudBlueLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721211), resourceCulture);
            }
        }
        
        public static string SampleCloudBlueSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721252), resourceCulture);
            }
        }
        
        public static string SaveAsLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721293), resourceCulture);
            }
        }
        
        public static string SaveAsSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721316), resourceCulture);
            }
        }
        
        public static string SaveAsTemplateLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721339), resourceCulture);
            }
        }
        
        public static string SaveAsTemplateSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721378), resourceCulture);
            }
        }
        
        public static string ScreenConnectApplicationLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721417), resourceCulture);
            }
        }
        
        public static string ScreenConnectUserHeadsetLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721476), resourceCulture);
            }
        }
        
        public static string ScreenConnectUserInformationLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721535), resourceCulture);
            }
        }
        
        public static string ScreenConnectUsersLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721602), resourceCulture);
            }
        }
        
        public static string ScreenshotClipboardLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721649), resourceCulture);
            }
        }
        
        public static string ScreenshotClipboardSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721698), resourceCulture);
            }
        }
        
        public static string ScreenshotFileLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721747), resourceCulture);
            }
        }
        
        public static string ScreenshotFileSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721786), resourceCulture);
            }
        }
        
        public static string ScreenshotLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721825), resourceCulture);
            }
        }
        
        public static string ScreenshotSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721856), resourceCulture);
            }
        }
        
        public static string ScreenshotViewLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721887), resourceCulture);
            }
        }
        
        public static string ScreenshotViewSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721926), resourceCulture);
            }
        }
        
        public static string ScreenshowViewSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(721965), resourceCulture);
            }
        }
        
        public static string ScriptLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722004), resourceCulture);
            }
        }
        
        public static string ScriptSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722027), resourceCulture);
            }
        }
        
        public static string ScriptTemplate {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722050), resourceCulture);
            }
        }
        
        public static string SectionContactLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722079), resourceCulture);
            }
        }
        
        public static string SectionDesktopSizeLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722118), resourceCulture);
            }
        }
        
        public static string SectionDriveLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722165), resourceCulture);
            }
        }
        
        public static string SectionDriveSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722200), resourceCulture);
            }
        }
        
        public static string SectionHardwareLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722235), resourceCulture);
            }
        }
        
        public static string SectionHardwareSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722276), resourceCulture);
            }
        }
        
        public static string SectionInvoiceLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722317), resourceCulture);
            }
        }
        
        public static string SectionJournalLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722356), resourceCulture);
            }
        }
        
        public static string SectionMemoryLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722395), resourceCulture);
            }
        }
        
        public static string SectionNetworkLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(722432), resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
