#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class Resources {
        
        /// <summary>
        /// The key literal must match the resource name exactly for a value to come back. If the
        /// key is missing from every culture that is searched, GetString returns null instead of
        /// throwing, so a mistyped key shows up as a null string at the caller.
        /// </summary>
        public static string PingLarge {
            // Only a getter is defined, so callers cannot assign these properties. The returned
            // text changes only when the resource data or the culture used for lookup changes.
            get {
                // Every accessor passes resourceCulture as the culture argument
                // of ResourceManager.GetString. When that argument is null, the lookup uses the
                // current UI culture of the calling thread. So the same key can return different
                // text on different threads, or before and after the UI culture changes. Each call
                // does a fresh lookup and nothing is cached here, so a culture change takes effect
                // on the next read.
                return ResourceManager.GetString("PingLarge", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name and the key string are separate. Renaming the property leaves the
        /// lookup unchanged, but editing only the literal "PingSmall" points the property at a
        /// different resource entry.
        /// </summary>
        public static string PingSmall {
            get {
                return ResourceManager.GetString("PingSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are matched as whole names. "PlayListLarge" and "PlayTemplate" share a prefix, but
        /// neither lookup can return the other's value.
        /// </summary>
        public static string PlayListLarge {
            get {
                return ResourceManager.GetString("PlayListLarge", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property is typed string, and GetString throws InvalidOperationException if the
        /// entry stored under this key is not a string. Such a stored value is not converted to
        /// text.
        /// </summary>
        public static string PlayTemplate {
            get {
                return ResourceManager.GetString("PlayTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        /// By default ResourceManager compares key names case-sensitively. An entry stored with
        /// different casing than "PleasantPasswordServerCredentialGroupSmall" is therefore not
        /// found unless IgnoreCase has been turned on for this ResourceManager.
        /// </summary>
        public static string PleasantPasswordServerCredentialGroupSmall {
            get {
                return ResourceManager.GetString("PleasantPasswordServerCredentialGroupSmall", resourceCulture);
            }
        }
        
        public static string PleasantPasswordServerCredentialSmall {
            get {
                return ResourceManager.GetString("PleasantPasswordServerCredentialSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// The upper-case run "PMPro" is part of the key and must match the stored name character
        /// for character under the default case-sensitive lookup.
        /// </summary>
        public static string PMProAccountSmall {
            get {
                return ResourceManager.GetString("PMProAccountSmall", resourceCulture);
            }
        }
        
        public static string PMProResourceSmall {
            get {
                return ResourceManager.GetString("PMProResourceSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// When a culture is given and its resources lack this key, ResourceManager falls back
        /// through the parent cultures. For example, with resourceCulture set to fr-CA, the lookup
        /// tries fr-CA, then fr, then the neutral resources. Null comes back only if none of them
        /// has "PortGeneratorTemplate".
        /// </summary>
        public static string PortGeneratorTemplate {
            get {
                return ResourceManager.GetString("PortGeneratorTemplate", resourceCulture);
            }
        }
        
        public static string PowerOnLarge {
            get {
                return ResourceManager.GetString("PowerOnLarge", resourceCulture);
            }
        }
        
        public static string PowerOnSmall {
            get {
                return ResourceManager.GetString("PowerOnSmall", resourceCulture);
            }
        }
        
        public static string PrinterTemplate {
            get {
                return ResourceManager.GetString("PrinterTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Works like its neighbours with no size suffix in the key. The getter treats every key
        /// the same way, so the suffix only distinguishes names and changes nothing about the
        /// lookup.
        /// </summary>
        public static string ProgressRoller {
            get {
                return ResourceManager.GetString("ProgressRoller", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter has no try/catch. If the ResourceManager finds no resource set at all, not
        /// even for the neutral culture, GetString throws MissingManifestResourceException, and
        /// that exception passes straight through to whoever read the property.
        /// </summary>
        public static string PromptAlternateHostLarge {
            get {
                return ResourceManager.GetString("PromptAlternateHostLarge", resourceCulture);
            }
        }
        
        public static string PromptAlternateHostSmall {
            get {
                return ResourceManager.GetString("PromptAlternateHostSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// The PurchaseSection keys come in four variants: plain or Selected, each in Large and
        /// Small. Every variant is a separate lookup, and choosing which one to read is left
        /// entirely to the caller.
        /// </summary>
        public static string PurchaseSectionLarge {
            get {
                return ResourceManager.GetString("PurchaseSectionLarge", resourceCulture);
            }
        }
        
        /// <summary>
        /// Selected and unselected variants are independent entries. A Selected key that is missing
        /// returns null even when the plain "PurchaseSectionLarge" entry exists, because the code
        /// never falls back from one key to another.
        /// </summary>
        public static string PurchaseSectionSelectedLarge {
            get {
                return ResourceManager.GetString("PurchaseSectionSelectedLarge", resourceCulture);
            }
        }
        
        public static string PurchaseSectionSelectedSmall {
            get {
                return ResourceManager.GetString("PurchaseSectionSelectedSmall", resourceCulture);
            }
        }
        
        public static string PurchaseSectionSmall {
            get {
                return ResourceManager.GetString("PurchaseSectionSmall", resourceCulture);
            }
        }
        
        public static string QuickConnectTemplate {
            get {
                return ResourceManager.GetString("QuickConnectTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Large and Small names are two unrelated keys to the lookup. One can resolve while
        /// the other returns null, and nothing here derives one from the other or checks that both
        /// exist.
        /// </summary>
        public static string RDCMLarge {
            get {
                return ResourceManager.GetString("RDCMLarge", resourceCulture);
            }
        }
        
        public static string RDCMSmall {
            get {
                return ResourceManager.GetString("RDCMSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key contains "RDMOBackup", so it is a different entry from "RDMOLarge". Because
        /// matching is by whole name, the getter never finds a "Backup" value through the shorter
        /// key.
        /// </summary>
        public static string RDMOBackupLarge {
            get {
                return ResourceManager.GetString("RDMOBackupLarge", resourceCulture);
            }
        }
        
        public static string RDMOBackupSmall {
            get {
                return ResourceManager.GetString("RDMOBackupSmall", resourceCulture);
            }
        }
        
        public static string RDMOLarge {
            get {
                return ResourceManager.GetString("RDMOLarge", resourceCulture);
            }
        }
        
        public static string RDMOSmall {
            get {
                return ResourceManager.GetString("RDMOSmall", resourceCulture);
            }
        }
        
        public static string RDMSLarge {
            get {
                return ResourceManager.GetString("RDMSLarge", resourceCulture);
            }
        }
        
        public static string RDMSSmall {
            get {
                return ResourceManager.GetString("RDMSSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// The five colour-depth properties use distinct fixed keys: 15, 16, 24 and 32 bits, plus
        /// 256 colours. No number is parsed or computed to build a key, so supporting another depth
        /// needs a new resource entry and a new property.
        /// </summary>
        public static string RDP15BitsColors {
            get {
                return ResourceManager.GetString("RDP15BitsColors", resourceCulture);
            }
        }
        
        public static string RDP16BitsColors {
            get {
                return ResourceManager.GetString("RDP16BitsColors", resourceCulture);
            }
        }
        
        public static string RDP24BitsColors {
            get {
                return ResourceManager.GetString("RDP24BitsColors", resourceCulture);
            }
        }
        
        /// <summary>
        /// Identifiers in C# cannot start with a digit, so the "RDP" prefix lets the key double as
        /// a valid property name. The key text itself is still just a string passed to GetString.
        /// </summary>
        public static string RDP256Colors {
            get {
                return ResourceManager.GetString("RDP256Colors", resourceCulture);
            }
        }
        
        public static string RDP32BitsColors {
            get {
                return ResourceManager.GetString("RDP32BitsColors", resourceCulture);
            }
        }
        
        public static string RealVNCLarge {
            get {
                return ResourceManager.GetString("RealVNCLarge", resourceCulture);
            }
        }
        
        /// <summary>
        /// "RealVNCPlusLarge" and "RealVNCLarge" are separate entries. Whole-name matching keeps
        /// the Plus variant from being returned for the plain key, and the plain one from being
        /// returned for this key.
        /// </summary>
        public static string RealVNCPlusLarge {
            get {
                return ResourceManager.GetString("RealVNCPlusLarge", resourceCulture);
            }
        }
        
        public static string RealVNCPlusSmall {
            get {
                return ResourceManager.GetString("RealVNCPlusSmall", resourceCulture);
            }
        }
        
        public static string RealVNCSmall {
            get {
                return ResourceManager.GetString("RealVNCSmall", resourceCulture);
            }
        }
        
        public static string ReconnectLarge {
            get {
                return ResourceManager.GetString("ReconnectLarge", resourceCulture);
            }
        }
        
        public static string ReconnectSmall {
            get {
                return ResourceManager.GetString("ReconnectSmall", resourceCulture);
            }
        }
        
        public static string RedditLarge {
            get {
                return ResourceManager.GetString("RedditLarge", resourceCulture);
            }
        }
        
        /// <summary>
        /// The culture is read from resourceCulture on each call. If that field changes between two
        /// reads, the same property can return different text for the same key.
        /// </summary>
        public static string RefreshLarge {
            get {
                return ResourceManager.GetString("RefreshLarge", resourceCulture);
            }
        }
        
        public static string RefreshSmall {
            get {
                return ResourceManager.GetString("RefreshSmall", resourceCulture);
            }
        }
        
        public static string RegnowLarge {
            get {
                return ResourceManager.GetString("RegnowLarge", resourceCulture);
            }
        }
        
        public static string RemoteShareTemplate {
            get {
                return ResourceManager.GetString("RemoteShareTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        /// RemoteToolsSection follows the same four-variant scheme as PurchaseSection: plain or
        /// Selected, each in Large and Small. Each variant is looked up independently, with no
        /// fallback between variants.
        /// </summary>
        public static string RemoteToolsSectionLarge {
            get {
                return ResourceManager.GetString("RemoteToolsSectionLarge", resourceCulture);
            }
        }
        
        public static string RemoteToolsSectionSelectedLarge {
            get {
                return ResourceManager.GetString("RemoteToolsSectionSelectedLarge", resourceCulture);
            }
        }
        
        public static string RemoteToolsSectionSelectedSmall {
            get {
                return ResourceManager.GetString("RemoteToolsSectionSelectedSmall", resourceCulture);
            }
        }
        
        public static string RemoteToolsSectionSmall {
            get {
                return ResourceManager.GetString("RemoteToolsSectionSmall", resourceCulture);
            }
        }
        
        public static string RenameLarge {
            get {
                return ResourceManager.GetString("RenameLarge", resourceCulture);
            }
        }
        
        public static string RenameSmall {
            get {
                return ResourceManager.GetString("RenameSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// Most Report entries come in Large and Small pairs keyed by report kind. "ReportLarge"
        /// and "ReportSmall" are separate generic keys and are not a fallback for the specific
        /// report keys.
        /// </summary>
        public static string ReportCredentialUsageLarge {
            get {
                return ResourceManager.GetString("ReportCredentialUsageLarge", resourceCulture);
            }
        }
        
        public static string ReportCredentialUsageSmall {
            get {
                return ResourceManager.GetString("ReportCredentialUsageSmall", resourceCulture);
            }
        }
        
        public static string ReportDuplicateEntryLarge {
            get {
                return ResourceManager.GetString("ReportDuplicateEntryLarge", resourceCulture);
            }
        }
        
        public static string ReportDuplicateEntrySmall {
            get {
                return ResourceManager.GetString("ReportDuplicateEntrySmall", resourceCulture);
            }
        }
        
        public static string ReportEntryInformationLarge {
            get {
                return ResourceManager.GetString("ReportEntryInformationLarge", resourceCulture);
            }
        }
        
        public static string ReportEntryInformationSmall {
            get {
                return ResourceManager.GetString("ReportEntryInformationSmall", resourceCulture);
            }
        }
        
        public static string ReportEntryListLarge {
            get {
                return ResourceManager.GetString("ReportEntryListLarge", resourceCulture);
            }
        }
        
        public static string ReportEntryListSmall {
            get {
                return ResourceManager.GetString("ReportEntryListSmall", resourceCulture);
            }
        }
        
        public static string ReportEntryStatusLarge {
            get {
                return ResourceManager.GetString("ReportEntryStatusLarge", resourceCulture);
            }
        }
        
        public static string ReportEntryStatusSmall {
            get {
                return ResourceManager.GetString("ReportEntryStatusSmall", resourceCulture);
            }
        }
        
        public static string ReportExpiredEntryLarge {
            get {
                return ResourceManager.GetString("ReportExpiredEntryLarge", resourceCulture);
            }
        }
        
        public static string ReportExpiredEntrySmall {
            get {
                return ResourceManager.GetString("ReportExpiredEntrySmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this property does no null check or default value. A caller that
        /// uses the result without testing for null will fail if the entry is absent for every
        /// culture searched.
        /// </summary>
        public static string ReportExpiredPassportLarge {
            get {
                return ResourceManager.GetString("ReportExpiredPassportLarge", resourceCulture);
            }
        }
        
        public static string ReportExpiredPassportSmall {
            get {
                return ResourceManager.GetString("ReportExpiredPassportSmall", resourceCulture);
            }
        }
        
        public static string ReportExpiredSoftwareLarge {
            get {
                return ResourceManager.GetString("ReportExpiredSoftwareLarge", resourceCulture);
            }
        }
        
        public static string ReportExpiredSoftwareSmall {
            get {
                return ResourceManager.GetString("ReportExpiredSoftwareSmall", resourceCulture);
            }
        }
        
        public static string ReportExpiredWarrantyLarge {
            get {
                return ResourceManager.GetString("ReportExpiredWarrantyLarge", resourceCulture);
            }
        }
        
        public static string ReportExpiredWarrantySmall {
            get {
                return ResourceManager.GetString("ReportExpiredWarrantySmall", resourceCulture);
            }
        }
        
        public static string ReportLarge {
            get {
                return ResourceManager.GetString("ReportLarge", resourceCulture);
            }
        }
        
        public static string ReportSecurityGroupLarge {
            get {
                return ResourceManager.GetString("ReportSecurityGroupLarge", resourceCulture);
            }
        }
        
        public static string ReportSecurityGroupSmall {
            get {
                return ResourceManager.GetString("ReportSecurityGroupSmall", resourceCulture);
            }
        }
        
        public static string ReportSharedConnectionLogLarge {
            get {
                return ResourceManager.GetString("ReportSharedConnectionLogLarge", resourceCulture);
            }
        }
        
        public static string ReportSharedConnectionLogSmall {
            get {
                return ResourceManager.GetString("ReportSharedConnectionLogSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// The generic Small key is read exactly like the specific ones. Its position among the
        /// Report properties has no effect on the lookup.
        /// </summary>
        public static string ReportSmall {
            get {
                return ResourceManager.GetString("ReportSmall", resourceCulture);
            }
        }
        
        public static string ReportVPNUsageLarge {
            get {
                return ResourceManager.GetString("ReportVPNUsageLarge", resourceCulture);
            }
        }
        
        public static string ReportVPNUsageSmall {
            get {
                return ResourceManager.GetString("ReportVPNUsageSmall", resourceCulture);
            }
        }
        
        public static string RestartLarge {
            get {
                return ResourceManager.GetString("RestartLarge", resourceCulture);
            }
        }
        
        public static string RestartSmall {
            get {
                return ResourceManager.GetString("RestartSmall", resourceCulture);
            }
        }
        
        public static string RibbonAboutLarge {
            get {
                return ResourceManager.GetString("RibbonAboutLarge", resourceCulture);
            }
        }
        
        public static string RibbonAboutSmall {
            get {
                return ResourceManager.GetString("RibbonAboutSmall", resourceCulture);
            }
        }
        
        public static string RibbonAdvancedSearchLarge {
            get {
                return ResourceManager.GetString("RibbonAdvancedSearchLarge", resourceCulture);
            }
        }
        
        public static string RibbonAdvancedSearchSmall {
            get {
                return ResourceManager.GetString("RibbonAdvancedSearchSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key ends in a size ("64x64") instead of Large or Small. The getter does not parse
        /// that text: it is passed whole to GetString like every other key.
        /// </summary>
        public static string RibbonAllEntries64x64 {
            get {
                return ResourceManager.GetString("RibbonAllEntries64x64", resourceCulture);
            }
        }
        
        public static string RibbonAllEntriesLarge {
            get {
                return ResourceManager.GetString("RibbonAllEntriesLarge", resourceCulture);
            }
        }
        
        public static string RibbonAllEntriesSmall {
            get {
                return ResourceManager.GetString("RibbonAllEntriesSmall", resourceCulture);
            }
        }
        
        public static string RibbonAppBarLarge {
            get {
                return ResourceManager.GetString("RibbonAppBarLarge", resourceCulture);
            }
        }
        
        public static string RibbonAppBarSmall {
            get {
                return ResourceManager.GetString("RibbonAppBarSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// RibbonAppSwitch and RibbonAppBar are unrelated keys despite the shared "RibbonApp"
        /// start. Each getter sends only its own full name.
        /// </summary>
        public static string RibbonAppSwitchLarge {
            get {
                return ResourceManager.GetString("RibbonAppSwitchLarge", resourceCulture);
            }
        }
        
        public static string RibbonAppSwitchSmall {
            get {
                return ResourceManager.GetString("RibbonAppSwitchSmall", resourceCulture);
            }
        }
        
        public static string RibbonBackupLarge {
            get {
                return ResourceManager.GetString("RibbonBackupLarge", resourceCulture);
            }
        }
        
        public static string RibbonBackupSmall {
            get {
                return ResourceManager.GetString("RibbonBackupSmall", resourceCulture);
            }
        }
        
        public static string RibbonChangePasswordLarge {
            get {
                return ResourceManager.GetString("RibbonChangePasswordLarge", resourceCulture);
            }
        }
        
        public static string RibbonChangePasswordSmall {
            get {
                return ResourceManager.GetString("RibbonChangePasswordSmall", resourceCulture);
            }
        }
        
        public static string RibbonCharmsLarge {
            get {
                return ResourceManager.GetString("RibbonCharmsLarge", resourceCulture);
            }
        }
        
        public static string RibbonCharmsSmall {
            get {
                return ResourceManager.GetString("RibbonCharmsSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// CheckIn and CheckOut are separate entries, each in Large and Small, so the four
        /// properties make four independent lookups.
        /// </summary>
        public static string RibbonCheckInLarge {
            get {
                return ResourceManager.GetString("RibbonCheckInLarge", resourceCulture);
            }
        }
        
        public static string RibbonCheckInSmall {
            get {
                return ResourceManager.GetString("RibbonCheckInSmall", resourceCulture);
            }
        }
        
        public static string RibbonCheckOutLarge {
            get {
                return ResourceManager.GetString("RibbonCheckOutLarge", resourceCulture);
            }
        }
        
        public static string RibbonCheckOutSmall {
            get {
                return ResourceManager.GetString("RibbonCheckOutSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property only retrieves stored text. It performs no version check of any
        /// kind: the key name describes the entry, not what the getter does.
        /// </summary>
        public static string RibbonCheckVersionLarge {
            get {
                return ResourceManager.GetString("RibbonCheckVersionLarge", resourceCulture);
            }
        }
        
        public static string RibbonCheckVersionSmall {
            get {
                return ResourceManager.GetString("RibbonCheckVersionSmall", resourceCulture);
            }
        }
        
        public static string RibbonCleanUpLogsLarge {
            get {
                return ResourceManager.GetString("RibbonCleanUpLogsLarge", resourceCulture);
            }
        }
        
        public static string RibbonCleanUpLogsSmall {
            get {
                return ResourceManager.GetString("RibbonCleanUpLogsSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are matched whole and never by prefix, so this entry and "RibbonCloseAllLarge" are
        /// looked up independently. A missing "Except" entry yields null instead of the CloseAll
        /// value.
        /// </summary>
        public static string RibbonCloseAllExceptLarge {
            get {
                return ResourceManager.GetString("RibbonCloseAllExceptLarge", resourceCulture);
            }
        }
        
        public static string RibbonCloseAllExceptSmall {
            get {
                return ResourceManager.GetString("RibbonCloseAllExceptSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read the same way as every other property: one GetString call per access, with its own
        /// key, the class's resourceCulture, and no fallback to any other key.
        /// </summary>
        public static string RibbonCloseAllLarge {
            get {
                return ResourceManager.GetString("RibbonCloseAllLarge", resourceCulture);
            }
        }
    }
}
