#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        /// Each property returns the entry for its own key on every read; nothing is cached here,
        /// so a culture change is seen on the next read.
        /// </summary>
        public static string RibbonLocalSpecificLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(713804), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Most commands come as a Large and Small pair that read separate entries, so the two
        /// sizes can hold different text and must be kept in step by hand when one is edited.
        /// </summary>
        public static string RibbonLocalSpecificSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(713853), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonLockLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(713902), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonLockSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(713933), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonLoginLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(713964), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonLogOffLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(713997), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonLogOffSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714032), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonMacroScriptLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714067), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonMacroScriptSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714112), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonMailLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714157), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonMailSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714188), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonMoveFolderLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714219), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonMoveFolderSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714262), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonMRULarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714305), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonMRUSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714334), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonMyAccountInfoLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714363), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonMyAccountInfoSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714412), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonMyDataSourceInfoLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714461), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonMyDataSourceInfoSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714516), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonNavigationLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714571), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonNavigationSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714614), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This property has a Template suffix instead of a size, so it reads an entry that is
        /// apart from the Large and Small navigation pair above it.
        /// </summary>
        public static string RibbonNavigationTemplate {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714657), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonNewLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714706), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonNewSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714735), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonNoCredentialLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714764), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonNoCredentialSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714811), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonNotificationLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714858), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonNotificationSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714905), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonOpenedLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714952), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonOpenedSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714987), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonOpenHostLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715022), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonOpenHostSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715061), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonOpenWebLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715100), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonOpenWebSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715137), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonOptionsLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715174), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonOptionsSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715211), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonPackDataSourceLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715248), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonPackDataSourceSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715299), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonPasswordAnalyserLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715350), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonPasswordAnalyserSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715405), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonPasswordGeneratorLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715460), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonPasswordGeneratorSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715517), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonPasteLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715574), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonPasteSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715607), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonPersonalConnectionLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715640), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonPersonalConnectionSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715699), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Only a Large entry is exposed for this command; there is no matching Small property to
        /// fall back on.
        /// </summary>
        public static string RibbonPhoneLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715758), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The Pin pair sits between Phone and PlayList in name order, and its arguments follow
        /// that same order.
        /// </summary>
        public static string RibbonPinLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715791), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonPinSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715820), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The PlayList properties are not grouped by size: the two New entries come between the
        /// plain Large and plain Small entries, and each still has its own argument.
        /// </summary>
        public static string RibbonPlayListLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715849), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonPlayListNewLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715888), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonPlayListNewSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715933), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonPlayListSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715978), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonPortGeneratorLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716017), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonPortGeneratorSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716066), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Printer has a Large entry only, and its argument falls between the PortGenerator pair
        /// and the Profiler pair.
        /// </summary>
        public static string RibbonPrinterLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716115), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonProfilerLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716152), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonProfilerSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716191), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonQuickConnectLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716230), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonQuickConnectSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716277), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The RDMO backup pair and the single RDMO Large entry read three different keys, so
        /// changing one leaves the others as they were.
        /// </summary>
        public static string RibbonRDMOBackupLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716324), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRDMOBackupSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716367), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// RDMO has no Small property, unlike the backup pair above it.
        /// </summary>
        public static string RibbonRDMOLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716410), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRDPLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716441), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRDPSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716470), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonReconnectLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716499), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonReconnectSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716540), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRefactorParentLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716581), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRefactorParentSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716632), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRefactorTemplateLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716683), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRefactorTemplateSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716738), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRefactorTypeLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716793), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRefactorTypeSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716840), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Refactor UnParent exposes only a Large entry, while the other refactor commands around
        /// it have both sizes.
        /// </summary>
        public static string RibbonRefactorUnParentLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716887), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRefreshLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716942), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRefreshSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716979), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRegisterVersionLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717016), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRegisterVersionSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717069), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRemoteEventLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717122), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRemoteEventSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717167), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRemotePrinterLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717212), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRemotePrinterSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717261), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRemoteProcessLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717310), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRemoteProcessSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717359), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRemoteProgramLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717408), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRemoteProgramSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717457), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRemoteRegistryLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717506), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRemoteRegistrySmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717557), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRemoteServiceLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717608), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRemoteServiceSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717657), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRemoteShareLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717706), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRemoteShareSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717751), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRenameLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717796), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRenameSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717831), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonReportsLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717866), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonReportsSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717903), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRepositoryLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717940), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRepositorySmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717983), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonResetLayoutLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718026), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonResetLayoutSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718071), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRolesLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718116), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonRolesSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718149), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonSaveAsLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718182), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonSaveAsSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718217), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The template variant of Save As has only a Large property; no Small one exists alongside
        /// it in this file.
        /// </summary>
        public static string RibbonSaveAsTemplateLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718252), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}

#pragma warning restore 1591
