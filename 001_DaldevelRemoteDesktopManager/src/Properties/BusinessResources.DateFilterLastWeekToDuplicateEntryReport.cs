/*
 * Exposes localized label strings as static read-only properties, each named in a Group_Value
 * pattern such as Days_Friday or DuplicateAction_Add. Each getter passes a fixed key, spelled
 * exactly like the property's own name, to the class's shared ResourceManager along with the
 * shared resourceCulture value. The text is looked up again on every read and never stored in a
 * field here. The properties hold no state of their own and need no call order. What a read
 * returns depends only on the resources behind that manager and on resourceCulture at the moment
 * of the read.
 */
namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {
        
        /// <summary>
        /// The key literal and the property name are separate spellings of the same word. Renaming
        /// the property leaves the lookup unchanged, but editing the literal alone points it at a
        /// different resource entry. With the standard ResourceManager, a key absent from every
        /// resource set yields null rather than an exception, so a typo shows up as null text, not
        /// a crash.
        /// </summary>
        public static string DateFilter_LastWeek {
            get {
                // resourceCulture is read on every call, not captured once. Changing it later
                // affects every following read of this getter and all its siblings. A caller that
                // keeps the returned string keeps the old language until it reads the property
                // again.
                return ResourceManager.GetString("DateFilter_LastWeek", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are listed alphabetically, so LastWeek comes before Today and Yesterday. This order
        /// carries no meaning for how the filters apply, and the getters never look at dates.
        /// </summary>
        public static string DateFilter_Today {
            get {
                return ResourceManager.GetString("DateFilter_Today", resourceCulture);
            }
        }
        
        public static string DateFilter_Yesterday {
            get {
                return ResourceManager.GetString("DateFilter_Yesterday", resourceCulture);
            }
        }
        
        /// <summary>
        /// After, Before and Between are display labels only. Nothing here compares dates or builds
        /// a range, so the meaning of each choice is decided wherever the selection is acted on.
        /// </summary>
        public static string DateRangeSelectionType_After {
            get {
                return ResourceManager.GetString("DateRangeSelectionType_After", resourceCulture);
            }
        }
        
        public static string DateRangeSelectionType_Before {
            get {
                return ResourceManager.GetString("DateRangeSelectionType_Before", resourceCulture);
            }
        }
        
        public static string DateRangeSelectionType_Between {
            get {
                return ResourceManager.GetString("DateRangeSelectionType_Between", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns just the mode's label, not a format pattern. No custom pattern is supplied or
        /// checked here, and the US and Default labels carry no culture settings either.
        /// </summary>
        public static string DateTimeFormatMode_Custom {
            get {
                return ResourceManager.GetString("DateTimeFormatMode_Custom", resourceCulture);
            }
        }
        
        public static string DateTimeFormatMode_Default {
            get {
                return ResourceManager.GetString("DateTimeFormatMode_Default", resourceCulture);
            }
        }
        
        public static string DateTimeFormatMode_US {
            get {
                return ResourceManager.GetString("DateTimeFormatMode_US", resourceCulture);
            }
        }
        
        /// <summary>
        /// The seven day labels are declared alphabetically, Friday first and Wednesday last, not
        /// in week order. Code that maps these to DayOfWeek values must pair them by name. For
        /// example, Friday is first here, while DayOfWeek.Friday has the value 5.
        /// </summary>
        public static string Days_Friday {
            get {
                return ResourceManager.GetString("Days_Friday", resourceCulture);
            }
        }
        
        public static string Days_Monday {
            get {
                return ResourceManager.GetString("Days_Monday", resourceCulture);
            }
        }
        
        public static string Days_Saturday {
            get {
                return ResourceManager.GetString("Days_Saturday", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sunday is the fourth day listed here, yet DayOfWeek gives it the value 0. Declaration
        /// position and DayOfWeek numbering do not line up for any day.
        /// </summary>
        public static string Days_Sunday {
            get {
                return ResourceManager.GetString("Days_Sunday", resourceCulture);
            }
        }
        
        public static string Days_Thursday {
            get {
                return ResourceManager.GetString("Days_Thursday", resourceCulture);
            }
        }
        
        public static string Days_Tuesday {
            get {
                return ResourceManager.GetString("Days_Tuesday", resourceCulture);
            }
        }
        
        public static string Days_Wednesday {
            get {
                return ResourceManager.GetString("Days_Wednesday", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DebugLevel labels name logging categories, but these getters only return display
        /// text. Reading one does not switch any logging on or off.
        /// </summary>
        public static string DebugLevel_ActiveDirectory {
            get {
                return ResourceManager.GetString("DebugLevel_ActiveDirectory", resourceCulture);
            }
        }
        
        public static string DebugLevel_ChannelListener {
            get {
                return ResourceManager.GetString("DebugLevel_ChannelListener", resourceCulture);
            }
        }
        
        public static string DebugLevel_ConnectionCache {
            get {
                return ResourceManager.GetString("DebugLevel_ConnectionCache", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are matched as written. DebugLevel_Debug and a key spelled with different letter
        /// case are distinct entries unless the manager is told to ignore case.
        /// </summary>
        public static string DebugLevel_Debug {
            get {
                return ResourceManager.GetString("DebugLevel_Debug", resourceCulture);
            }
        }
        
        public static string DebugLevel_DaldevelOnlineDrive {
            get {
                return ResourceManager.GetString("DebugLevel_DaldevelOnlineDrive", resourceCulture);
            }
        }
        
        public static string DebugLevel_Documentation {
            get {
                return ResourceManager.GetString("DebugLevel_Documentation", resourceCulture);
            }
        }
        
        /// <summary>
        /// DebugLevel_Embedded32 is used exactly as named. The digits are part of the key string
        /// and must be kept when the key is copied.
        /// </summary>
        public static string DebugLevel_Embedded32 {
            get {
                return ResourceManager.GetString("DebugLevel_Embedded32", resourceCulture);
            }
        }
        
        public static string DebugLevel_HttpBrowserLinker {
            get {
                return ResourceManager.GetString("DebugLevel_HttpBrowserLinker", resourceCulture);
            }
        }
        
        public static string DebugLevel_JumpAgent {
            get {
                return ResourceManager.GetString("DebugLevel_JumpAgent", resourceCulture);
            }
        }
        
        public static string DebugLevel_LoadConnectionsDetailed {
            get {
                return ResourceManager.GetString("DebugLevel_LoadConnectionsDetailed", resourceCulture);
            }
        }
        
        public static string DebugLevel_NativeMessaging {
            get {
                return ResourceManager.GetString("DebugLevel_NativeMessaging", resourceCulture);
            }
        }
        
        public static string DebugLevel_OfflineMode {
            get {
                return ResourceManager.GetString("DebugLevel_OfflineMode", resourceCulture);
            }
        }
        
        public static string DebugLevel_OfflineSecurity {
            get {
                return ResourceManager.GetString("DebugLevel_OfflineSecurity", resourceCulture);
            }
        }
        
        public static string DebugLevel_ProfileManager {
            get {
                return ResourceManager.GetString("DebugLevel_ProfileManager", resourceCulture);
            }
        }
        
        public static string DebugLevel_ShowLogSilent {
            get {
                return ResourceManager.GetString("DebugLevel_ShowLogSilent", resourceCulture);
            }
        }
        
        public static string DebugLevel_StopWatch {
            get {
                return ResourceManager.GetString("DebugLevel_StopWatch", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DefaultBoolean group has three labels, Default beside True and False, for settings
        /// that may be left unset. A caller showing such a choice needs all three keys, since
        /// nothing here turns a bool into text.
        /// </summary>
        public static string DefaultBoolean_Default {
            get {
                return ResourceManager.GetString("DefaultBoolean_Default", resourceCulture);
            }
        }
        
        public static string DefaultBoolean_False {
            get {
                return ResourceManager.GetString("DefaultBoolean_False", resourceCulture);
            }
        }
        
        public static string DefaultBoolean_True {
            get {
                return ResourceManager.GetString("DefaultBoolean_True", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DeskRoll labels fall into two groups: connection type (Guid, Password) and connect
        /// mode (Client, Computer, Default). Both share the DeskRoll prefix, but each key reads its
        /// own entry.
        /// </summary>
        public static string DeskRollConnectionType_Guid {
            get {
                return ResourceManager.GetString("DeskRollConnectionType_Guid", resourceCulture);
            }
        }
        
        public static string DeskRollConnectionType_Password {
            get {
                return ResourceManager.GetString("DeskRollConnectionType_Password", resourceCulture);
            }
        }
        
        public static string DeskRollConnectMode_Client {
            get {
                return ResourceManager.GetString("DeskRollConnectMode_Client", resourceCulture);
            }
        }
        
        public static string DeskRollConnectMode_Computer {
            get {
                return ResourceManager.GetString("DeskRollConnectMode_Computer", resourceCulture);
            }
        }
        
        public static string DeskRollConnectMode_Default {
            get {
                return ResourceManager.GetString("DeskRollConnectMode_Default", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ordinal monitor labels are declared alphabetically: Fifth, First, Fourth, Second,
        /// Sixth, Third. Primary, Secondary and others fall in between. Position in this listing
        /// must not be taken as a monitor index.
        /// </summary>
        public static string DisplayMonitor_Configured {
            get {
                return ResourceManager.GetString("DisplayMonitor_Configured", resourceCulture);
            }
        }
        
        public static string DisplayMonitor_Current {
            get {
                return ResourceManager.GetString("DisplayMonitor_Current", resourceCulture);
            }
        }
        
        public static string DisplayMonitor_Default {
            get {
                return ResourceManager.GetString("DisplayMonitor_Default", resourceCulture);
            }
        }
        
        public static string DisplayMonitor_Fifth {
            get {
                return ResourceManager.GetString("DisplayMonitor_Fifth", resourceCulture);
            }
        }
        
        public static string DisplayMonitor_First {
            get {
                return ResourceManager.GetString("DisplayMonitor_First", resourceCulture);
            }
        }
        
        public static string DisplayMonitor_Fourth {
            get {
                return ResourceManager.GetString("DisplayMonitor_Fourth", resourceCulture);
            }
        }
        
        /// <summary>
        /// Primary and Secondary are separate keys from First and Second. Each pair resolves to its
        /// own entry even where the displayed words might look alike.
        /// </summary>
        public static string DisplayMonitor_Primary {
            get {
                return ResourceManager.GetString("DisplayMonitor_Primary", resourceCulture);
            }
        }
        
        public static string DisplayMonitor_Second {
            get {
                return ResourceManager.GetString("DisplayMonitor_Second", resourceCulture);
            }
        }
        
        public static string DisplayMonitor_Secondary {
            get {
                return ResourceManager.GetString("DisplayMonitor_Secondary", resourceCulture);
            }
        }
        
        public static string DisplayMonitor_Sixth {
            get {
                return ResourceManager.GetString("DisplayMonitor_Sixth", resourceCulture);
            }
        }
        
        public static string DisplayMonitor_Third {
            get {
                return ResourceManager.GetString("DisplayMonitor_Third", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DocumentConnectionType group is the largest run of keys here, from Certificate to
        /// Word. Each value has its own entry, so adding a document type means adding both a
        /// resource entry and a getter.
        /// </summary>
        public static string DocumentConnectionType_Certificate {
            get {
                return ResourceManager.GetString("DocumentConnectionType_Certificate", resourceCulture);
            }
        }
        
        public static string DocumentConnectionType_DataSourceConfiguration {
            get {
                return ResourceManager.GetString("DocumentConnectionType_DataSourceConfiguration", resourceCulture);
            }
        }
        
        public static string DocumentConnectionType_Default {
            get {
                return ResourceManager.GetString("DocumentConnectionType_Default", resourceCulture);
            }
        }
        
        public static string DocumentConnectionType_Email {
            get {
                return ResourceManager.GetString("DocumentConnectionType_Email", resourceCulture);
            }
        }
        
        public static string DocumentConnectionType_Excel {
            get {
                return ResourceManager.GetString("DocumentConnectionType_Excel", resourceCulture);
            }
        }
        
        public static string DocumentConnectionType_Html {
            get {
                return ResourceManager.GetString("DocumentConnectionType_Html", resourceCulture);
            }
        }
        
        public static string DocumentConnectionType_HtmlEditor {
            get {
                return ResourceManager.GetString("DocumentConnectionType_HtmlEditor", resourceCulture);
            }
        }
        
        public static string DocumentConnectionType_Image {
            get {
                return ResourceManager.GetString("DocumentConnectionType_Image", resourceCulture);
            }
        }
        
        public static string DocumentConnectionType_OneNote {
            get {
                return ResourceManager.GetString("DocumentConnectionType_OneNote", resourceCulture);
            }
        }
        
        /// <summary>
        /// The PDF key is all capitals, while Html and HtmlEditor use mixed case. Each literal has
        /// to be copied exactly for its lookup to find the entry.
        /// </summary>
        public static string DocumentConnectionType_PDF {
            get {
                return ResourceManager.GetString("DocumentConnectionType_PDF", resourceCulture);
            }
        }
        
        public static string DocumentConnectionType_PhoneBook {
            get {
                return ResourceManager.GetString("DocumentConnectionType_PhoneBook", resourceCulture);
            }
        }
        
        public static string DocumentConnectionType_PowerPoint {
            get {
                return ResourceManager.GetString("DocumentConnectionType_PowerPoint", resourceCulture);
            }
        }
        
        public static string DocumentConnectionType_RichText {
            get {
                return ResourceManager.GetString("DocumentConnectionType_RichText", resourceCulture);
            }
        }
        
        public static string DocumentConnectionType_Spreadsheet {
            get {
                return ResourceManager.GetString("DocumentConnectionType_Spreadsheet", resourceCulture);
            }
        }
        
        public static string DocumentConnectionType_Text {
            get {
                return ResourceManager.GetString("DocumentConnectionType_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// TextPlain and Text are distinct keys. Each getter returns its own entry, and one does
        /// not fall back to the other.
        /// </summary>
        public static string DocumentConnectionType_TextPlain {
            get {
                return ResourceManager.GetString("DocumentConnectionType_TextPlain", resourceCulture);
            }
        }
        
        public static string DocumentConnectionType_Video {
            get {
                return ResourceManager.GetString("DocumentConnectionType_Video", resourceCulture);
            }
        }
        
        public static string DocumentConnectionType_Visio {
            get {
                return ResourceManager.GetString("DocumentConnectionType_Visio", resourceCulture);
            }
        }
        
        public static string DocumentConnectionType_Word {
            get {
                return ResourceManager.GetString("DocumentConnectionType_Word", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DocumentDataMode labels name where a document's data lives: EmbeddedInAttachment,
        /// EmbeddedInConnection, Link and Url. Only the text is provided here, with no storage
        /// handling.
        /// </summary>
        public static string DocumentDataMode_EmbeddedInAttachment {
            get {
                return ResourceManager.GetString("DocumentDataMode_EmbeddedInAttachment", resourceCulture);
            }
        }
        
        public static string DocumentDataMode_EmbeddedInConnection {
            get {
                return ResourceManager.GetString("DocumentDataMode_EmbeddedInConnection", resourceCulture);
            }
        }
        
        public static string DocumentDataMode_Link {
            get {
                return ResourceManager.GetString("DocumentDataMode_Link", resourceCulture);
            }
        }
        
        public static string DocumentDataMode_Url {
            get {
                return ResourceManager.GetString("DocumentDataMode_Url", resourceCulture);
            }
        }
        
        public static string DocumentTypeCategory_Default {
            get {
                return ResourceManager.GetString("DocumentTypeCategory_Default", resourceCulture);
            }
        }
        
        public static string DocumentTypeCategory_Editor {
            get {
                return ResourceManager.GetString("DocumentTypeCategory_Editor", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DomainOverrideType labels (CustomDomain, Default, MachineName, UpnUsername) are text
        /// only. No domain or user name is computed in these getters.
        /// </summary>
        public static string DomainOverrideType_CustomDomain {
            get {
                return ResourceManager.GetString("DomainOverrideType_CustomDomain", resourceCulture);
            }
        }
        
        public static string DomainOverrideType_Default {
            get {
                return ResourceManager.GetString("DomainOverrideType_Default", resourceCulture);
            }
        }
        
        public static string DomainOverrideType_MachineName {
            get {
                return ResourceManager.GetString("DomainOverrideType_MachineName", resourceCulture);
            }
        }
        
        public static string DomainOverrideType_UpnUsername {
            get {
                return ResourceManager.GetString("DomainOverrideType_UpnUsername", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each DotNetVersion label is its own key with the version written into the name. No key
        /// is built from a number, so a new version label needs its own entry and getter.
        /// </summary>
        public static string DotNetVersion45 {
            get {
                return ResourceManager.GetString("DotNetVersion45", resourceCulture);
            }
        }
        
        public static string DotNetVersion451 {
            get {
                return ResourceManager.GetString("DotNetVersion451", resourceCulture);
            }
        }
        
        public static string DotNetVersion452 {
            get {
                return ResourceManager.GetString("DotNetVersion452", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key spells "orLater" with a lowercase o. DotNetVersion471OrLater further down uses
        /// an uppercase O, and each literal must keep its own casing.
        /// </summary>
        public static string DotNetVersion45orLaterNotDetected {
            get {
                return ResourceManager.GetString("DotNetVersion45orLaterNotDetected", resourceCulture);
            }
        }
        
        public static string DotNetVersion46 {
            get {
                return ResourceManager.GetString("DotNetVersion46", resourceCulture);
            }
        }
        
        public static string DotNetVersion461 {
            get {
                return ResourceManager.GetString("DotNetVersion461", resourceCulture);
            }
        }
        
        public static string DotNetVersion462 {
            get {
                return ResourceManager.GetString("DotNetVersion462", resourceCulture);
            }
        }
        
        public static string DotNetVersion47 {
            get {
                return ResourceManager.GetString("DotNetVersion47", resourceCulture);
            }
        }
        
        public static string DotNetVersion471OrLater {
            get {
                return ResourceManager.GetString("DotNetVersion471OrLater", resourceCulture);
            }
        }
        
        /// <summary>
        /// DownloadInstallerMode offers Default, FileStream and WebClient labels. These getters
        /// name the choices but perform no download.
        /// </summary>
        public static string DownloadInstallerMode_Default {
            get {
                return ResourceManager.GetString("DownloadInstallerMode_Default", resourceCulture);
            }
        }
        
        public static string DownloadInstallerMode_FileStream {
            get {
                return ResourceManager.GetString("DownloadInstallerMode_FileStream", resourceCulture);
            }
        }
        
        public static string DownloadInstallerMode_WebClient {
            get {
                return ResourceManager.GetString("DownloadInstallerMode_WebClient", resourceCulture);
            }
        }
        
        /// <summary>
        /// DropboxMode has two labels, Account and Local. Both are plain text lookups with no
        /// connection to the service itself.
        /// </summary>
        public static string DropboxMode_Account {
            get {
                return ResourceManager.GetString("DropboxMode_Account", resourceCulture);
            }
        }
        
        public static string DropboxMode_Local {
            get {
                return ResourceManager.GetString("DropboxMode_Local", resourceCulture);
            }
        }
        
        /// <summary>
        /// The duplicate actions come in pairs, Add/AddAll, Ignore/IgnoreAll and
        /// Overwrite/OverwriteAll, plus Cancel on its own. Each "All" label has its own key, and
        /// its text is not built from the single form.
        /// </summary>
        public static string DuplicateAction_Add {
            get {
                return ResourceManager.GetString("DuplicateAction_Add", resourceCulture);
            }
        }
        
        public static string DuplicateAction_AddAll {
            get {
                return ResourceManager.GetString("DuplicateAction_AddAll", resourceCulture);
            }
        }
        
        public static string DuplicateAction_Cancel {
            get {
                return ResourceManager.GetString("DuplicateAction_Cancel", resourceCulture);
            }
        }
        
        public static string DuplicateAction_Ignore {
            get {
                return ResourceManager.GetString("DuplicateAction_Ignore", resourceCulture);
            }
        }
        
        public static string DuplicateAction_IgnoreAll {
            get {
                return ResourceManager.GetString("DuplicateAction_IgnoreAll", resourceCulture);
            }
        }
        
        public static string DuplicateAction_Overwrite {
            get {
                return ResourceManager.GetString("DuplicateAction_Overwrite", resourceCulture);
            }
        }
        
        public static string DuplicateAction_OverwriteAll {
            get {
                return ResourceManager.GetString("DuplicateAction_OverwriteAll", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DuplicateEntryReportComparisonType labels name three ways of matching entries:
        /// ConnectionTypeAndHost, Name and Percentage. No matching is done here.
        /// </summary>
        public static string DuplicateEntryReportComparisonType_ConnectionTypeAndHost {
            get {
                return ResourceManager.GetString("DuplicateEntryReportComparisonType_ConnectionTypeAndHost", resourceCulture);
            }
        }
        
        public static string DuplicateEntryReportComparisonType_Name {
            get {
                return ResourceManager.GetString("DuplicateEntryReportComparisonType_Name", resourceCulture);
            }
        }
        
        /// <summary>
        /// Percentage is only a label. No threshold or score is stored or computed alongside it.
        /// </summary>
        public static string DuplicateEntryReportComparisonType_Percentage {
            get {
                return ResourceManager.GetString("DuplicateEntryReportComparisonType_Percentage", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the only sign-in mode label in this part of the class, and its key uses the
        /// uppercase BRAROVAN prefix exactly as written.
        /// </summary>
        public static string BRAROVANAuthenticationMode_Custom {
            // The key literal matches the property name letter for letter, so searching for either
            // finds both the resource entry and this accessor. Like every getter here, it performs
            // a fresh lookup on each read.
            get {
                return ResourceManager.GetString("BRAROVANAuthenticationMode_Custom", resourceCulture);
            }
        }
    }
}
