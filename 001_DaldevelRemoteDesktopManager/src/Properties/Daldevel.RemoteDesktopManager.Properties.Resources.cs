#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class Resources {
        
        /// <summary>
        /// The property name must match the key string exactly, including case; a mismatch is not a
        /// compile error. If no culture in the fallback chain defines "PingLarge", GetString
        /// returns null rather than throwing. Callers that use the value directly will fail later,
        /// away from this getter.
        /// </summary>
        public static string PingLarge {
            get {
                // Every accessor passes ceca07e7ac59101e2796a1d8092a7cd7d as the culture argument
                // of ResourceManager.GetString. When that argument is null, the lookup uses the
                // current UI culture of the calling thread. So the same key can return different
                // text on different threads, or before and after the UI culture changes. Each call
                // does a fresh lookup and nothing is cached here, so a culture change takes effect
                // on the next read.
                return ResourceManager.GetString("PingLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Large and Small variants are separate keys with no link between them. Adding or renaming
        /// one size does not affect the other, and either may be missing on its own.
        /// </summary>
        public static string PingSmall {
            get {
                return ResourceManager.GetString("PingSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This getter returns a string even though the key names an image. GetString throws
        /// InvalidOperationException if the stored entry is not a string, so resource entries read
        /// through these accessors must be stored as text.
        /// </summary>
        public static string PlayListLarge {
            get {
                return ResourceManager.GetString("PlayListLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Template entries are returned as raw strings exactly as stored for the resolved culture.
        /// Any parsing of the content happens in the caller, so a translator who edits a template
        /// changes what the caller receives for that culture.
        /// </summary>
        public static string PlayTemplate {
            get {
                return ResourceManager.GetString("PlayTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PleasantPasswordServerCredentialGroupSmall {
            get {
                return ResourceManager.GetString("PleasantPasswordServerCredentialGroupSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PleasantPasswordServerCredentialSmall {
            get {
                return ResourceManager.GetString("PleasantPasswordServerCredentialSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PMProAccountSmall {
            get {
                return ResourceManager.GetString("PMProAccountSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PMProResourceSmall {
            get {
                return ResourceManager.GetString("PMProResourceSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// When the resolved culture has no entry of its own, GetString falls back through parent
        /// cultures to the neutral resources. A template that is missing from a satellite set
        /// therefore returns the neutral text, not null.
        /// </summary>
        public static string PortGeneratorTemplate {
            get {
                return ResourceManager.GetString("PortGeneratorTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PowerOnLarge {
            get {
                return ResourceManager.GetString("PowerOnLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PowerOnSmall {
            get {
                return ResourceManager.GetString("PowerOnSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PrinterTemplate {
            get {
                return ResourceManager.GetString("PrinterTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This key has no Large or Small suffix, so it has no size pair. Code that builds key
        /// names from a base name plus a size suffix will not find it.
        /// </summary>
        public static string ProgressRoller {
            get {
                return ResourceManager.GetString("ProgressRoller", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PromptAlternateHostLarge {
            get {
                return ResourceManager.GetString("PromptAlternateHostLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PromptAlternateHostSmall {
            get {
                return ResourceManager.GetString("PromptAlternateHostSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PurchaseSectionLarge {
            get {
                return ResourceManager.GetString("PurchaseSectionLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PurchaseSectionSelectedLarge {
            get {
                return ResourceManager.GetString("PurchaseSectionSelectedLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PurchaseSectionSelectedSmall {
            get {
                return ResourceManager.GetString("PurchaseSectionSelectedSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PurchaseSectionSmall {
            get {
                return ResourceManager.GetString("PurchaseSectionSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Like the other templates, this value can differ per culture. Compare it by content only
        /// within one culture, and never against a copy read under another culture.
        /// </summary>
        public static string QuickConnectTemplate {
            get {
                return ResourceManager.GetString("QuickConnectTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The key is kept in its abbreviated form. The lookup is an ordinal match on this exact
        /// string, so expanding the abbreviation in the key would break the lookup.
        /// </summary>
        public static string RDCMLarge {
            get {
                return ResourceManager.GetString("RDCMLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RDCMSmall {
            get {
                return ResourceManager.GetString("RDCMSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RDMOBackupLarge {
            get {
                return ResourceManager.GetString("RDMOBackupLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RDMOBackupSmall {
            get {
                return ResourceManager.GetString("RDMOBackupSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RDMOLarge {
            get {
                return ResourceManager.GetString("RDMOLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RDMOSmall {
            get {
                return ResourceManager.GetString("RDMOSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RDMSLarge {
            get {
                return ResourceManager.GetString("RDMSLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RDMSSmall {
            get {
                return ResourceManager.GetString("RDMSSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The number in this key is part of the name only; it is not read or parsed here. The five
        /// colour-depth keys are separate entries and are not ordered or validated as a set.
        /// </summary>
        public static string RDP15BitsColors {
            get {
                return ResourceManager.GetString("RDP15BitsColors", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RDP16BitsColors {
            get {
                return ResourceManager.GetString("RDP16BitsColors", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RDP24BitsColors {
            get {
                return ResourceManager.GetString("RDP24BitsColors", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RDP256Colors {
            get {
                return ResourceManager.GetString("RDP256Colors", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This is the last of the colour-depth group. Adding a new depth needs both a resource
        /// entry and a new property, because nothing enumerates these keys.
        /// </summary>
        public static string RDP32BitsColors {
            get {
                return ResourceManager.GetString("RDP32BitsColors", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RealVNCLarge {
            get {
                return ResourceManager.GetString("RealVNCLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RealVNCPlusLarge {
            get {
                return ResourceManager.GetString("RealVNCPlusLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RealVNCPlusSmall {
            get {
                return ResourceManager.GetString("RealVNCPlusSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RealVNCSmall {
            get {
                return ResourceManager.GetString("RealVNCSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReconnectLarge {
            get {
                return ResourceManager.GetString("ReconnectLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReconnectSmall {
            get {
                return ResourceManager.GetString("ReconnectSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// If the resource file lacks this key, the getter returns null for every culture, because
        /// the fallback ends at the neutral set.
        /// </summary>
        public static string RedditLarge {
            get {
                return ResourceManager.GetString("RedditLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RefreshLarge {
            get {
                return ResourceManager.GetString("RefreshLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RefreshSmall {
            get {
                return ResourceManager.GetString("RefreshSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RegnowLarge {
            get {
                return ResourceManager.GetString("RegnowLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This is a template entry alongside the icon entries. Treat the text as opaque here,
        /// because whatever consumes it depends on its exact content.
        /// </summary>
        public static string RemoteShareTemplate {
            get {
                return ResourceManager.GetString("RemoteShareTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteToolsSectionLarge {
            get {
                return ResourceManager.GetString("RemoteToolsSectionLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteToolsSectionSelectedLarge {
            get {
                return ResourceManager.GetString("RemoteToolsSectionSelectedLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteToolsSectionSelectedSmall {
            get {
                return ResourceManager.GetString("RemoteToolsSectionSelectedSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteToolsSectionSmall {
            get {
                return ResourceManager.GetString("RemoteToolsSectionSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RenameLarge {
            get {
                return ResourceManager.GetString("RenameLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RenameSmall {
            get {
                return ResourceManager.GetString("RenameSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportCredentialUsageLarge {
            get {
                return ResourceManager.GetString("ReportCredentialUsageLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportCredentialUsageSmall {
            get {
                return ResourceManager.GetString("ReportCredentialUsageSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportDuplicateEntryLarge {
            get {
                return ResourceManager.GetString("ReportDuplicateEntryLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportDuplicateEntrySmall {
            get {
                return ResourceManager.GetString("ReportDuplicateEntrySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportEntryInformationLarge {
            get {
                return ResourceManager.GetString("ReportEntryInformationLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportEntryInformationSmall {
            get {
                return ResourceManager.GetString("ReportEntryInformationSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportEntryListLarge {
            get {
                return ResourceManager.GetString("ReportEntryListLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportEntryListSmall {
            get {
                return ResourceManager.GetString("ReportEntryListSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportEntryStatusLarge {
            get {
                return ResourceManager.GetString("ReportEntryStatusLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportEntryStatusSmall {
            get {
                return ResourceManager.GetString("ReportEntryStatusSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportExpiredEntryLarge {
            get {
                return ResourceManager.GetString("ReportExpiredEntryLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportExpiredEntrySmall {
            get {
                return ResourceManager.GetString("ReportExpiredEntrySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportExpiredPassportLarge {
            get {
                return ResourceManager.GetString("ReportExpiredPassportLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportExpiredPassportSmall {
            get {
                return ResourceManager.GetString("ReportExpiredPassportSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportExpiredSoftwareLarge {
            get {
                return ResourceManager.GetString("ReportExpiredSoftwareLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportExpiredSoftwareSmall {
            get {
                return ResourceManager.GetString("ReportExpiredSoftwareSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportExpiredWarrantyLarge {
            get {
                return ResourceManager.GetString("ReportExpiredWarrantyLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportExpiredWarrantySmall {
            get {
                return ResourceManager.GetString("ReportExpiredWarrantySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// ReportLarge and ReportSmall are the base report icons. The Report... pairs that follow
        /// have their own keys and do not fall back to these when missing.
        /// </summary>
        public static string ReportLarge {
            get {
                return ResourceManager.GetString("ReportLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportSecurityGroupLarge {
            get {
                return ResourceManager.GetString("ReportSecurityGroupLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportSecurityGroupSmall {
            get {
                return ResourceManager.GetString("ReportSecurityGroupSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportSharedConnectionLogLarge {
            get {
                return ResourceManager.GetString("ReportSharedConnectionLogLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportSharedConnectionLogSmall {
            get {
                return ResourceManager.GetString("ReportSharedConnectionLogSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportSmall {
            get {
                return ResourceManager.GetString("ReportSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The upper-case run "VPN" is part of the key. Resource lookups in this getter match case
        /// exactly, so "VpnUsage" would not resolve.
        /// </summary>
        public static string ReportVPNUsageLarge {
            get {
                return ResourceManager.GetString("ReportVPNUsageLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportVPNUsageSmall {
            get {
                return ResourceManager.GetString("ReportVPNUsageSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RestartLarge {
            get {
                return ResourceManager.GetString("RestartLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RestartSmall {
            get {
                return ResourceManager.GetString("RestartSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonAboutLarge {
            get {
                return ResourceManager.GetString("RibbonAboutLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonAboutSmall {
            get {
                return ResourceManager.GetString("RibbonAboutSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonAdvancedSearchLarge {
            get {
                return ResourceManager.GetString("RibbonAdvancedSearchLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonAdvancedSearchSmall {
            get {
                return ResourceManager.GetString("RibbonAdvancedSearchSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Unlike most keys, this one carries an explicit size instead of Large or Small. It exists
        /// beside the Large and Small keys for the same item, making three independent entries.
        /// </summary>
        public static string RibbonAllEntries64x64 {
            get {
                return ResourceManager.GetString("RibbonAllEntries64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonAllEntriesLarge {
            get {
                return ResourceManager.GetString("RibbonAllEntriesLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonAllEntriesSmall {
            get {
                return ResourceManager.GetString("RibbonAllEntriesSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonAppBarLarge {
            get {
                return ResourceManager.GetString("RibbonAppBarLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonAppBarSmall {
            get {
                return ResourceManager.GetString("RibbonAppBarSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonAppSwitchLarge {
            get {
                return ResourceManager.GetString("RibbonAppSwitchLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonAppSwitchSmall {
            get {
                return ResourceManager.GetString("RibbonAppSwitchSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonBackupLarge {
            get {
                return ResourceManager.GetString("RibbonBackupLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonBackupSmall {
            get {
                return ResourceManager.GetString("RibbonBackupSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonChangePasswordLarge {
            get {
                return ResourceManager.GetString("RibbonChangePasswordLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonChangePasswordSmall {
            get {
                return ResourceManager.GetString("RibbonChangePasswordSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonCharmsLarge {
            get {
                return ResourceManager.GetString("RibbonCharmsLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonCharmsSmall {
            get {
                return ResourceManager.GetString("RibbonCharmsSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonCheckInLarge {
            get {
                return ResourceManager.GetString("RibbonCheckInLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonCheckInSmall {
            get {
                return ResourceManager.GetString("RibbonCheckInSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonCheckOutLarge {
            get {
                return ResourceManager.GetString("RibbonCheckOutLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonCheckOutSmall {
            get {
                return ResourceManager.GetString("RibbonCheckOutSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonCheckVersionLarge {
            get {
                return ResourceManager.GetString("RibbonCheckVersionLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonCheckVersionSmall {
            get {
                return ResourceManager.GetString("RibbonCheckVersionSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonCleanUpLogsLarge {
            get {
                return ResourceManager.GetString("RibbonCleanUpLogsLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonCleanUpLogsSmall {
            get {
                return ResourceManager.GetString("RibbonCleanUpLogsSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonCloseAllExceptLarge {
            get {
                return ResourceManager.GetString("RibbonCloseAllExceptLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonCloseAllExceptSmall {
            get {
                return ResourceManager.GetString("RibbonCloseAllExceptSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This getter has a Small partner elsewhere in the class. Only the Large accessor appears
        /// here, and each property of this partial class is resolved by its own key.
        /// </summary>
        public static string RibbonCloseAllLarge {
            get {
                return ResourceManager.GetString("RibbonCloseAllLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
