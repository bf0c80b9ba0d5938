#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        /// Each read repeats the whole lookup, because the getter stores nothing. If
        /// resourceCulture changes between two reads, the same property can return two different
        /// strings.
        /// </summary>
        public static string RibbonLocalSpecificLarge {
            get {
                // GetString returns null when a resource set is found but holds no entry under
                // that name. It throws MissingManifestResourceException only when no usable
                // resource set exists for the culture or its fallbacks, so callers should handle
                // null.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(713804), resourceCulture);
            }
        }
        
        /// <summary>
        /// Most Large names are followed at once by a matching Small name. Here
        /// RibbonLocalSpecificLarge passes 713804 and this property passes 713853, the next literal
        /// in the run.
        /// </summary>
        public static string RibbonLocalSpecificSmall {
            get {
                // When resourceCulture is null, GetString looks the name up under the current
                // thread's UI culture. If that culture lacks the entry, GetString falls back
                // through parent cultures to the neutral resources.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(713853), resourceCulture);
            }
        }
        
        /// <summary>
        /// The integer literal is the only thing that tells one getter from another. Two properties
        /// given the same literal would request the same name and return the same string.
        /// </summary>
        public static string RibbonLockLarge {
            get {
                // The literals rise in step with the property order, from 713804 at the top to
                // 718252 at the bottom. A property added in the middle therefore falls between the
                // literals of its neighbours in that order.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(713902), resourceCulture);
            }
        }
        
        /// <summary>
        /// RibbonLockLarge passes 713902 and this property passes 713933. That keeps the pair
        /// adjacent, just as in the LocalSpecific pair above.
        /// </summary>
        public static string RibbonLockSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(713933), resourceCulture);
            }
        }
        
        /// <summary>
        /// The properties are ordered by a case-insensitive alphabetical comparison of their names.
        /// That is why RibbonLoginLarge comes before RibbonLogOffLarge: 'i' sorts before 'o',
        /// whereas an ordinal comparison would put the uppercase 'O' first.
        /// </summary>
        public static string RibbonLoginLarge {
            get {
                // RibbonLoginLarge has no Small counterpart. The next property, RibbonLogOffLarge,
                // begins a new pair.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(713964), resourceCulture);
            }
        }
        
        public static string RibbonLogOffLarge {
            get {
                // If the call on A returns null, GetString throws ArgumentNullException instead of
                // returning null. A missing name and a null name therefore surface differently to
                // the caller.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(713997), resourceCulture);
            }
        }
        
        public static string RibbonLogOffSmall {
            get {
                // If the entry under this name exists but is not a string, GetString throws
                // InvalidOperationException. The declared string type only holds when the stored
                // value really is a string.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714032), resourceCulture);
            }
        }
        
        public static string RibbonMacroScriptLarge {
            get {
                // The same three-step lookup repeats in every getter, so a change to how names or
                // cultures are resolved must be made in each property.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714067), resourceCulture);
            }
        }
        
        public static string RibbonMacroScriptSmall {
            get {
                // RibbonMacroScriptLarge passes 714067 and this property passes 714112, keeping
                // the alphabetical order and the rising literals in step.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714112), resourceCulture);
            }
        }
        
        public static string RibbonMailLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714157), resourceCulture);
            }
        }
        
        public static string RibbonMailSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714188), resourceCulture);
            }
        }
        
        public static string RibbonMoveFolderLarge {
            get {
                // "MoveFolder" sorts before "MRU" because the comparison ignores case: 'o' comes
                // before 'r'. The MRU pair follows with 714305 and 714334.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714219), resourceCulture);
            }
        }
        
        public static string RibbonMoveFolderSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714262), resourceCulture);
            }
        }
        
        public static string RibbonMRULarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714305), resourceCulture);
            }
        }
        
        public static string RibbonMRUSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714334), resourceCulture);
            }
        }
        
        public static string RibbonMyAccountInfoLarge {
            get {
                // The MyAccountInfo pair (714363, 714412) comes before MyDataSourceInfo (714461,
                // 714516), because 'A' sorts before 'D' after the shared "My" prefix.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714363), resourceCulture);
            }
        }
        
        public static string RibbonMyAccountInfoSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714412), resourceCulture);
            }
        }
        
        public static string RibbonMyDataSourceInfoLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714461), resourceCulture);
            }
        }
        
        public static string RibbonMyDataSourceInfoSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714516), resourceCulture);
            }
        }
        
        public static string RibbonNavigationLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714571), resourceCulture);
            }
        }
        
        public static string RibbonNavigationSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714614), resourceCulture);
            }
        }
        
        /// <summary>
        /// The Navigation group has a third member, ending in Template rather than Large or Small.
        /// Its literal, 714657, continues the run after RibbonNavigationSmall's 714614.
        /// </summary>
        public static string RibbonNavigationTemplate {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714657), resourceCulture);
            }
        }
        
        public static string RibbonNewLarge {
            get {
                // "New" sorts before "NoCredential" because 'e' comes before 'o'. "NoCredential"
                // then comes before "Notification" because 'C' sorts before 't' when case is
                // ignored.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714706), resourceCulture);
            }
        }
        
        public static string RibbonNewSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714735), resourceCulture);
            }
        }
        
        public static string RibbonNoCredentialLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714764), resourceCulture);
            }
        }
        
        public static string RibbonNoCredentialSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714811), resourceCulture);
            }
        }
        
        public static string RibbonNotificationLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714858), resourceCulture);
            }
        }
        
        public static string RibbonNotificationSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714905), resourceCulture);
            }
        }
        
        public static string RibbonOpenedLarge {
            get {
                // "Opened" sorts before "OpenHost" because, after the shared "Open" prefix, 'e'
                // comes before 'h' when case is ignored.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714952), resourceCulture);
            }
        }
        
        public static string RibbonOpenedSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(714987), resourceCulture);
            }
        }
        
        public static string RibbonOpenHostLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715022), resourceCulture);
            }
        }
        
        public static string RibbonOpenHostSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715061), resourceCulture);
            }
        }
        
        public static string RibbonOpenWebLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715100), resourceCulture);
            }
        }
        
        public static string RibbonOpenWebSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715137), resourceCulture);
            }
        }
        
        public static string RibbonOptionsLarge {
            get {
                // The Options pair (715174, 715211) follows the OpenWeb pair because 'e' sorts
                // before 't' after the shared "Op" prefix.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715174), resourceCulture);
            }
        }
        
        public static string RibbonOptionsSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715211), resourceCulture);
            }
        }
        
        public static string RibbonPackDataSourceLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715248), resourceCulture);
            }
        }
        
        public static string RibbonPackDataSourceSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715299), resourceCulture);
            }
        }
        
        public static string RibbonPasswordAnalyserLarge {
            get {
                // The PasswordAnalyser pair (715350, 715405) comes before PasswordGenerator
                // (715460, 715517), which is in turn followed by Paste, since "Passw" sorts before
                // "Paste".
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715350), resourceCulture);
            }
        }
        
        public static string RibbonPasswordAnalyserSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715405), resourceCulture);
            }
        }
        
        public static string RibbonPasswordGeneratorLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715460), resourceCulture);
            }
        }
        
        public static string RibbonPasswordGeneratorSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715517), resourceCulture);
            }
        }
        
        public static string RibbonPasteLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715574), resourceCulture);
            }
        }
        
        public static string RibbonPasteSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715607), resourceCulture);
            }
        }
        
        public static string RibbonPersonalConnectionLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715640), resourceCulture);
            }
        }
        
        public static string RibbonPersonalConnectionSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715699), resourceCulture);
            }
        }
        
        public static string RibbonPhoneLarge {
            get {
                // RibbonPhoneLarge has no Small counterpart. The next property, RibbonPinLarge,
                // starts the Pin pair.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715758), resourceCulture);
            }
        }
        
        public static string RibbonPinLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715791), resourceCulture);
            }
        }
        
        public static string RibbonPinSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715820), resourceCulture);
            }
        }
        
        public static string RibbonPlayListLarge {
            get {
                // The PlayList group has four members in the order Large, NewLarge, NewSmall,
                // Small, because the text after "PlayList" is compared as "L", "N", "N" and "S".
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715849), resourceCulture);
            }
        }
        
        public static string RibbonPlayListNewLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715888), resourceCulture);
            }
        }
        
        public static string RibbonPlayListNewSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715933), resourceCulture);
            }
        }
        
        public static string RibbonPlayListSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(715978), resourceCulture);
            }
        }
        
        public static string RibbonPortGeneratorLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716017), resourceCulture);
            }
        }
        
        public static string RibbonPortGeneratorSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716066), resourceCulture);
            }
        }
        
        public static string RibbonPrinterLarge {
            get {
                // RibbonPrinterLarge has no Small counterpart. It sits between the PortGenerator
                // pair and the Profiler pair because "Pri" sorts before "Pro".
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716115), resourceCulture);
            }
        }
        
        public static string RibbonProfilerLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716152), resourceCulture);
            }
        }
        
        public static string RibbonProfilerSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716191), resourceCulture);
            }
        }
        
        public static string RibbonQuickConnectLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716230), resourceCulture);
            }
        }
        
        public static string RibbonQuickConnectSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716277), resourceCulture);
            }
        }
        
        public static string RibbonRDMOBackupLarge {
            get {
                // The RDMOBackup pair (716324, 716367) comes before RibbonRDMOLarge (716410)
                // because 'B' sorts before 'L' after the shared "RDMO" prefix.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716324), resourceCulture);
            }
        }
        
        public static string RibbonRDMOBackupSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716367), resourceCulture);
            }
        }
        
        public static string RibbonRDMOLarge {
            get {
                // RibbonRDMOLarge has no Small counterpart. The RDP pair that follows sorts after
                // it because 'M' comes before 'P'.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716410), resourceCulture);
            }
        }
        
        public static string RibbonRDPLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716441), resourceCulture);
            }
        }
        
        public static string RibbonRDPSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716470), resourceCulture);
            }
        }
        
        public static string RibbonReconnectLarge {
            get {
                // "RDP" sorts before "Reconnect" because, once case is ignored, 'd' comes before
                // 'e'. That puts the uppercase acronyms among the mixed-case names rather than
                // ahead of them.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716499), resourceCulture);
            }
        }
        
        public static string RibbonReconnectSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716540), resourceCulture);
            }
        }
        
        public static string RibbonRefactorParentLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716581), resourceCulture);
            }
        }
        
        public static string RibbonRefactorParentSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716632), resourceCulture);
            }
        }
        
        public static string RibbonRefactorTemplateLarge {
            get {
                // Within the Refactor names, "Template" sorts before "Type" because 'e' comes
                // before 'y', and both sort before "UnParent".
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716683), resourceCulture);
            }
        }
        
        public static string RibbonRefactorTemplateSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716738), resourceCulture);
            }
        }
        
        public static string RibbonRefactorTypeLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716793), resourceCulture);
            }
        }
        
        public static string RibbonRefactorTypeSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716840), resourceCulture);
            }
        }
        
        public static string RibbonRefactorUnParentLarge {
            get {
                // RibbonRefactorUnParentLarge has no Small counterpart. The Refresh pair that
                // follows starts at 716942.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716887), resourceCulture);
            }
        }
        
        public static string RibbonRefreshLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716942), resourceCulture);
            }
        }
        
        public static string RibbonRefreshSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(716979), resourceCulture);
            }
        }
        
        public static string RibbonRegisterVersionLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717016), resourceCulture);
            }
        }
        
        public static string RibbonRegisterVersionSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717069), resourceCulture);
            }
        }
        
        public static string RibbonRemoteEventLarge {
            get {
                // The Remote names run Event, Printer, Process, Program, Registry, Service, Share.
                // Here "Process" sorts before "Program" because 'c' comes before 'g'.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717122), resourceCulture);
            }
        }
        
        public static string RibbonRemoteEventSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717167), resourceCulture);
            }
        }
        
        public static string RibbonRemotePrinterLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717212), resourceCulture);
            }
        }
        
        public static string RibbonRemotePrinterSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717261), resourceCulture);
            }
        }
        
        public static string RibbonRemoteProcessLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717310), resourceCulture);
            }
        }
        
        public static string RibbonRemoteProcessSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717359), resourceCulture);
            }
        }
        
        public static string RibbonRemoteProgramLarge {
            get {
                // The string returned for 717408 is used only as a lookup key. The text a caller
                // receives always comes from the resource store, not from the key itself.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717408), resourceCulture);
            }
        }
        
        public static string RibbonRemoteProgramSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717457), resourceCulture);
            }
        }
        
        public static string RibbonRemoteRegistryLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717506), resourceCulture);
            }
        }
        
        public static string RibbonRemoteRegistrySmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717557), resourceCulture);
            }
        }
        
        public static string RibbonRemoteServiceLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717608), resourceCulture);
            }
        }
        
        public static string RibbonRemoteServiceSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717657), resourceCulture);
            }
        }
        
        public static string RibbonRemoteShareLarge {
            get {
                // RibbonRemoteShareLarge follows the RemoteService pair because 'e' sorts before
                // 'h' after "RemoteS".
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717706), resourceCulture);
            }
        }
        
        public static string RibbonRemoteShareSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717751), resourceCulture);
            }
        }
        
        public static string RibbonRenameLarge {
            get {
                // "Rename" sorts after "RemoteShare" because 'm' comes before 'n' at the fourth
                // letter.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717796), resourceCulture);
            }
        }
        
        public static string RibbonRenameSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717831), resourceCulture);
            }
        }
        
        public static string RibbonReportsLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717866), resourceCulture);
            }
        }
        
        public static string RibbonReportsSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717903), resourceCulture);
            }
        }
        
        public static string RibbonRepositoryLarge {
            get {
                // "Repository" sorts after "Reports" because, after the shared "Repo" prefix, 'r'
                // comes before 's'.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717940), resourceCulture);
            }
        }
        
        public static string RibbonRepositorySmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(717983), resourceCulture);
            }
        }
        
        public static string RibbonResetLayoutLarge {
            get {
                // RibbonResetLayoutLarge passes 718026 and this property's Small counterpart
                // passes 718071, keeping the pair adjacent in the run.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718026), resourceCulture);
            }
        }
        
        public static string RibbonResetLayoutSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718071), resourceCulture);
            }
        }
        
        public static string RibbonRolesLarge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718116), resourceCulture);
            }
        }
        
        public static string RibbonRolesSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718149), resourceCulture);
            }
        }
        
        public static string RibbonSaveAsLarge {
            get {
                // The SaveAs group is ordered Large, Small, TemplateLarge, because 'L' sorts
                // before 'S' and 'S' before 'T' after the shared "SaveAs" prefix.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718182), resourceCulture);
            }
        }
        
        public static string RibbonSaveAsSmall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718217), resourceCulture);
            }
        }
        
        public static string RibbonSaveAsTemplateLarge {
            get {
                // This last property has no Small counterpart. Its literal, 718252, is the highest
                // in the run, so a name sorting after it would take a larger literal.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(718252), resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
