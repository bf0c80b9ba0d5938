/*
 * Exposes a block of localized display strings as read-only static properties of
 * BusinessResources, one property per resource key, running alphabetically from
 * RDCommanderEdition_Default to RemoteTaskInstancesPolicy_StopExisting. Every getter follows the
 * same path: it passes its key literal and the shared resourceCulture value to
 * ResourceManager.GetString and returns the result unchanged. Nothing is cached, so each read
 * repeats the lookup and reflects whatever resourceCulture holds at that moment. The properties
 * never call one another and need no call order. The only state they share is ResourceManager and
 * resourceCulture, which belong to the class rather than to any single property.
 */
namespace Daldevel.RemoteDesktopManager.Properties {
    
    public partial class BusinessResources {
        
        /// <summary>
        /// Opens the RDCommanderEdition group. Each key is the property name written out again as a
        /// string literal, so the link to the resource entry rests only on that literal. Renaming
        /// the property leaves the lookup working, while editing the literal points the getter at a
        /// different, possibly absent, entry.
        /// </summary>
        public static string RDCommanderEdition_Default {
            // Getter only, with no setter: callers can read the text but cannot replace it. To
            // change what is shown, the resource entry itself must change.
            get {
                // Passes resourceCulture on every call, so the text returned depends on that
                // shared value at call time. Setting it between two reads of this property can
                // yield two different texts.
                return ResourceManager.GetString("RDCommanderEdition_Default", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lite and Suite mirror the Default entry. The three keys differ only in the suffix after
        /// the underscore, and that suffix must match the resource entry name exactly, character
        /// for character.
        /// </summary>
        public static string RDCommanderEdition_Lite {
            get {
                return ResourceManager.GetString("RDCommanderEdition_Lite", resourceCulture);
            }
        }
        
        public static string RDCommanderEdition_Suite {
            // Each call performs a fresh lookup, so reading this property in a loop repeats the
            // work each time instead of reusing an earlier result.
            get {
                return ResourceManager.GetString("RDCommanderEdition_Suite", resourceCulture);
            }
        }
        
        /// <summary>
        /// RDMOApplyLicenseResult group, six keys: AlreadyUsed, Error, Expired, InvalidLicense,
        /// MaximumReached and TrialNotValid. Each is an independent lookup. No mapping from a
        /// result value to its key exists here, so the code that shows the text has to pick the
        /// matching property itself.
        /// </summary>
        public static string RDMOApplyLicenseResult_AlreadyUsed {
            get {
                return ResourceManager.GetString("RDMOApplyLicenseResult_AlreadyUsed", resourceCulture);
            }
        }
        
        public static string RDMOApplyLicenseResult_Error {
            get {
                return ResourceManager.GetString("RDMOApplyLicenseResult_Error", resourceCulture);
            }
        }
        
        /// <summary>
        /// Expired follows Error because keys are ordered ignoring case and compared character by
        /// character: "Er" sorts before "Ex" since r precedes x. The order has no effect at run
        /// time; it only decides where a new entry belongs.
        /// </summary>
        public static string RDMOApplyLicenseResult_Expired {
            get {
                return ResourceManager.GetString("RDMOApplyLicenseResult_Expired", resourceCulture);
            }
        }
        
        public static string RDMOApplyLicenseResult_InvalidLicense {
            get {
                return ResourceManager.GetString("RDMOApplyLicenseResult_InvalidLicense", resourceCulture);
            }
        }
        
        public static string RDMOApplyLicenseResult_MaximumReached {
            get {
                return ResourceManager.GetString("RDMOApplyLicenseResult_MaximumReached", resourceCulture);
            }
        }
        
        public static string RDMOApplyLicenseResult_TrialNotValid {
            get {
                return ResourceManager.GetString("RDMOApplyLicenseResult_TrialNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        /// RDMOServiceType_Default, WebApiClient and WebServiceClient parallel the RDMSServiceType
        /// trio below. The two prefixes differ by one letter, O against S, so they are distinct
        /// keys with independent texts. A property copied between the groups without changing that
        /// letter would read the other group's entry.
        /// </summary>
        public static string RDMOServiceType_Default {
            get {
                return ResourceManager.GetString("RDMOServiceType_Default", resourceCulture);
            }
        }
        
        public static string RDMOServiceType_WebApiClient {
            get {
                return ResourceManager.GetString("RDMOServiceType_WebApiClient", resourceCulture);
            }
        }
        
        public static string RDMOServiceType_WebServiceClient {
            get {
                return ResourceManager.GetString("RDMOServiceType_WebServiceClient", resourceCulture);
            }
        }
        
        /// <summary>
        /// RDMPad description group. The digits are part of the key only, and no length is checked
        /// or enforced anywhere in these getters. The keys sort as text, not as numbers: 2000Chars
        /// comes before 250Chars because the second characters compare as 0 against 5, and 40Chars
        /// comes before 450Chars for the same reason.
        /// </summary>
        public static string RDMPadDescription2000Chars {
            get {
                return ResourceManager.GetString("RDMPadDescription2000Chars", resourceCulture);
            }
        }
        
        public static string RDMPadDescription250Chars {
            get {
                return ResourceManager.GetString("RDMPadDescription250Chars", resourceCulture);
            }
        }
        
        public static string RDMPadDescription40Chars {
            get {
                return ResourceManager.GetString("RDMPadDescription40Chars", resourceCulture);
            }
        }
        
        public static string RDMPadDescription450Chars {
            get {
                return ResourceManager.GetString("RDMPadDescription450Chars", resourceCulture);
            }
        }
        
        public static string RDMPadDescription80Chars {
            get {
                return ResourceManager.GetString("RDMPadDescription80Chars", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keywords follows the five Description keys because K sorts after D. Like the Pad
        /// descriptions and the two RealVNC labels, this key has no underscore-separated suffix,
        /// unlike most keys in this block.
        /// </summary>
        public static string RDMPadKeywords {
            get {
                return ResourceManager.GetString("RDMPadKeywords", resourceCulture);
            }
        }
        
        /// <summary>
        /// RDMSServiceType has the same three suffixes as RDMOServiceType. The matching shape does
        /// not link the entries, so a change to one group's text leaves the other untouched.
        /// </summary>
        public static string RDMSServiceType_Default {
            get {
                return ResourceManager.GetString("RDMSServiceType_Default", resourceCulture);
            }
        }
        
        public static string RDMSServiceType_WebApiClient {
            get {
                return ResourceManager.GetString("RDMSServiceType_WebApiClient", resourceCulture);
            }
        }
        
        public static string RDMSServiceType_WebServiceClient {
            get {
                return ResourceManager.GetString("RDMSServiceType_WebServiceClient", resourceCulture);
            }
        }
        
        /// <summary>
        /// RDPAudioCaptureRedirectionMode has only two keys, DoNotRecord and
        /// RecordFromThisComputer. It has no _Default entry, unlike groups such as RDPClientSpec
        /// and RDPLogOffMethod, so code that expects a Default property for every group will not
        /// find one here.
        /// </summary>
        public static string RDPAudioCaptureRedirectionMode_DoNotRecord {
            get {
                return ResourceManager.GetString("RDPAudioCaptureRedirectionMode_DoNotRecord", resourceCulture);
            }
        }
        
        public static string RDPAudioCaptureRedirectionMode_RecordFromThisComputer {
            get {
                return ResourceManager.GetString("RDPAudioCaptureRedirectionMode_RecordFromThisComputer", resourceCulture);
            }
        }
        
        /// <summary>
        /// RDPClientSpec has four keys: Default, FullMode, SmallCacheMode and ThinClientMode. Here
        /// the Mode ending sits in the suffix, while RDPScreenSizingMode carries it in the prefix,
        /// so the exact spelling has to be taken from the resource entry rather than inferred from
        /// a neighbouring group.
        /// </summary>
        public static string RDPClientSpec_Default {
            get {
                return ResourceManager.GetString("RDPClientSpec_Default", resourceCulture);
            }
        }
        
        public static string RDPClientSpec_FullMode {
            get {
                return ResourceManager.GetString("RDPClientSpec_FullMode", resourceCulture);
            }
        }
        
        public static string RDPClientSpec_SmallCacheMode {
            get {
                return ResourceManager.GetString("RDPClientSpec_SmallCacheMode", resourceCulture);
            }
        }
        
        public static string RDPClientSpec_ThinClientMode {
            get {
                return ResourceManager.GetString("RDPClientSpec_ThinClientMode", resourceCulture);
            }
        }
        
        /// <summary>
        /// RDPEngineMac has three keys, Default, V4 and V5. V4 sorts before V5 by its single digit.
        /// </summary>
        public static string RDPEngineMac_Default {
            get {
                return ResourceManager.GetString("RDPEngineMac_Default", resourceCulture);
            }
        }
        
        public static string RDPEngineMac_V4 {
            get {
                return ResourceManager.GetString("RDPEngineMac_V4", resourceCulture);
            }
        }
        
        public static string RDPEngineMac_V5 {
            get {
                return ResourceManager.GetString("RDPEngineMac_V5", resourceCulture);
            }
        }
        
        /// <summary>
        /// RDPGatewayCredentialsSource has four keys: AskMeLater, GatewayAccessToken, Smartcard and
        /// UserPassword. It has no Default entry, and AskMeLater sits first only because of the
        /// alphabetical order.
        /// </summary>
        public static string RDPGatewayCredentialsSource_AskMeLater {
            get {
                return ResourceManager.GetString("RDPGatewayCredentialsSource_AskMeLater", resourceCulture);
            }
        }
        
        public static string RDPGatewayCredentialsSource_GatewayAccessToken {
            get {
                return ResourceManager.GetString("RDPGatewayCredentialsSource_GatewayAccessToken", resourceCulture);
            }
        }
        
        public static string RDPGatewayCredentialsSource_Smartcard {
            get {
                return ResourceManager.GetString("RDPGatewayCredentialsSource_Smartcard", resourceCulture);
            }
        }
        
        public static string RDPGatewayCredentialsSource_UserPassword {
            get {
                return ResourceManager.GetString("RDPGatewayCredentialsSource_UserPassword", resourceCulture);
            }
        }
        
        /// <summary>
        /// RDPLogOffMethod has five keys: Automatic, Default, Macro, RDMAgent and WMI. Default
        /// comes second, not first, because placement follows the key text rather than any meaning
        /// of the entry.
        /// </summary>
        public static string RDPLogOffMethod_Automatic {
            get {
                return ResourceManager.GetString("RDPLogOffMethod_Automatic", resourceCulture);
            }
        }
        
        public static string RDPLogOffMethod_Default {
            get {
                return ResourceManager.GetString("RDPLogOffMethod_Default", resourceCulture);
            }
        }
        
        public static string RDPLogOffMethod_Macro {
            get {
                return ResourceManager.GetString("RDPLogOffMethod_Macro", resourceCulture);
            }
        }
        
        public static string RDPLogOffMethod_RDMAgent {
            get {
                return ResourceManager.GetString("RDPLogOffMethod_RDMAgent", resourceCulture);
            }
        }
        
        public static string RDPLogOffMethod_WMI {
            get {
                return ResourceManager.GetString("RDPLogOffMethod_WMI", resourceCulture);
            }
        }
        
        /// <summary>
        /// RDPNetworkConnectionType has seven keys. LAN sorts before LowSpeedBroadband because case
        /// is ignored when ordering: A and o are compared as a and o, and a comes first.
        /// </summary>
        public static string RDPNetworkConnectionType_Default {
            get {
                return ResourceManager.GetString("RDPNetworkConnectionType_Default", resourceCulture);
            }
        }
        
        public static string RDPNetworkConnectionType_HighSpeedBroadband {
            get {
                return ResourceManager.GetString("RDPNetworkConnectionType_HighSpeedBroadband", resourceCulture);
            }
        }
        
        public static string RDPNetworkConnectionType_LAN {
            get {
                return ResourceManager.GetString("RDPNetworkConnectionType_LAN", resourceCulture);
            }
        }
        
        public static string RDPNetworkConnectionType_LowSpeedBroadband {
            get {
                return ResourceManager.GetString("RDPNetworkConnectionType_LowSpeedBroadband", resourceCulture);
            }
        }
        
        public static string RDPNetworkConnectionType_Modem {
            get {
                return ResourceManager.GetString("RDPNetworkConnectionType_Modem", resourceCulture);
            }
        }
        
        public static string RDPNetworkConnectionType_Satellite {
            get {
                return ResourceManager.GetString("RDPNetworkConnectionType_Satellite", resourceCulture);
            }
        }
        
        public static string RDPNetworkConnectionType_WAN {
            get {
                return ResourceManager.GetString("RDPNetworkConnectionType_WAN", resourceCulture);
            }
        }
        
        /// <summary>
        /// RDPScreenSizingMode has five keys: AutoScale, Default, FitToWindow, None and Server.
        /// Each getter returns only text and carries no sizing behaviour of its own.
        /// </summary>
        public static string RDPScreenSizingMode_AutoScale {
            get {
                return ResourceManager.GetString("RDPScreenSizingMode_AutoScale", resourceCulture);
            }
        }
        
        public static string RDPScreenSizingMode_Default {
            get {
                return ResourceManager.GetString("RDPScreenSizingMode_Default", resourceCulture);
            }
        }
        
        public static string RDPScreenSizingMode_FitToWindow {
            get {
                return ResourceManager.GetString("RDPScreenSizingMode_FitToWindow", resourceCulture);
            }
        }
        
        public static string RDPScreenSizingMode_None {
            get {
                return ResourceManager.GetString("RDPScreenSizingMode_None", resourceCulture);
            }
        }
        
        public static string RDPScreenSizingMode_Server {
            get {
                return ResourceManager.GetString("RDPScreenSizingMode_Server", resourceCulture);
            }
        }
        
        /// <summary>
        /// RDPType has three keys, Azure, HyperV and Normal. Normal comes last purely by the
        /// alphabet.
        /// </summary>
        public static string RDPType_Azure {
            get {
                return ResourceManager.GetString("RDPType_Azure", resourceCulture);
            }
        }
        
        public static string RDPType_HyperV {
            get {
                return ResourceManager.GetString("RDPType_HyperV", resourceCulture);
            }
        }
        
        public static string RDPType_Normal {
            get {
                return ResourceManager.GetString("RDPType_Normal", resourceCulture);
            }
        }
        
        /// <summary>
        /// RDPVersion has nine keys. FreeRDP precedes FreeRDP7 because a key that is a prefix of
        /// another sorts first. RDP50 through RDP81 then follow in character order: 60 before 61,
        /// and 80 before 81. The digits are only part of each key here.
        /// </summary>
        public static string RDPVersion_Default {
            get {
                return ResourceManager.GetString("RDPVersion_Default", resourceCulture);
            }
        }
        
        public static string RDPVersion_FreeRDP {
            get {
                return ResourceManager.GetString("RDPVersion_FreeRDP", resourceCulture);
            }
        }
        
        public static string RDPVersion_FreeRDP7 {
            get {
                return ResourceManager.GetString("RDPVersion_FreeRDP7", resourceCulture);
            }
        }
        
        public static string RDPVersion_RDP50 {
            get {
                return ResourceManager.GetString("RDPVersion_RDP50", resourceCulture);
            }
        }
        
        public static string RDPVersion_RDP60 {
            get {
                return ResourceManager.GetString("RDPVersion_RDP60", resourceCulture);
            }
        }
        
        public static string RDPVersion_RDP61 {
            get {
                return ResourceManager.GetString("RDPVersion_RDP61", resourceCulture);
            }
        }
        
        public static string RDPVersion_RDP70 {
            get {
                return ResourceManager.GetString("RDPVersion_RDP70", resourceCulture);
            }
        }
        
        public static string RDPVersion_RDP80 {
            get {
                return ResourceManager.GetString("RDPVersion_RDP80", resourceCulture);
            }
        }
        
        public static string RDPVersion_RDP81 {
            get {
                return ResourceManager.GetString("RDPVersion_RDP81", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two RealVNC label keys differ only by Plus, yet they are separate strings. Each
        /// getter asks for its own full key, so neither property returns the other's text.
        /// </summary>
        public static string RealVNCInstallationPathLabel {
            get {
                return ResourceManager.GetString("RealVNCInstallationPathLabel", resourceCulture);
            }
        }
        
        public static string RealVNCPlusInstallationPathLabel {
            get {
                return ResourceManager.GetString("RealVNCPlusInstallationPathLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// ReconnectMode has four keys: Default, Full, Legacy and SmartReconnect. Each one reads
        /// its own entry independently of the rest.
        /// </summary>
        public static string ReconnectMode_Default {
            get {
                return ResourceManager.GetString("ReconnectMode_Default", resourceCulture);
            }
        }
        
        public static string ReconnectMode_Full {
            get {
                return ResourceManager.GetString("ReconnectMode_Full", resourceCulture);
            }
        }
        
        public static string ReconnectMode_Legacy {
            get {
                return ResourceManager.GetString("ReconnectMode_Legacy", resourceCulture);
            }
        }
        
        public static string ReconnectMode_SmartReconnect {
            get {
                return ResourceManager.GetString("ReconnectMode_SmartReconnect", resourceCulture);
            }
        }
        
        /// <summary>
        /// RecurrenceMode has four keys: Day, Month, TwoWeek and Week. Because the order is
        /// alphabetical, TwoWeek sits between Month and Week rather than next to Week by span.
        /// </summary>
        public static string RecurrenceMode_Day {
            get {
                return ResourceManager.GetString("RecurrenceMode_Day", resourceCulture);
            }
        }
        
        public static string RecurrenceMode_Month {
            get {
                return ResourceManager.GetString("RecurrenceMode_Month", resourceCulture);
            }
        }
        
        public static string RecurrenceMode_TwoWeek {
            get {
                return ResourceManager.GetString("RecurrenceMode_TwoWeek", resourceCulture);
            }
        }
        
        public static string RecurrenceMode_Week {
            get {
                return ResourceManager.GetString("RecurrenceMode_Week", resourceCulture);
            }
        }
        
        /// <summary>
        /// RemoteCommandMode has five keys. DataSource comes before Default because "Dat" sorts
        /// before "Def", and CustomProxy and ExistingProxy are split apart by that same ordering.
        /// </summary>
        public static string RemoteCommandMode_CustomProxy {
            get {
                return ResourceManager.GetString("RemoteCommandMode_CustomProxy", resourceCulture);
            }
        }
        
        public static string RemoteCommandMode_DataSource {
            get {
                return ResourceManager.GetString("RemoteCommandMode_DataSource", resourceCulture);
            }
        }
        
        public static string RemoteCommandMode_Default {
            get {
                return ResourceManager.GetString("RemoteCommandMode_Default", resourceCulture);
            }
        }
        
        public static string RemoteCommandMode_ExistingProxy {
            get {
                return ResourceManager.GetString("RemoteCommandMode_ExistingProxy", resourceCulture);
            }
        }
        
        public static string RemoteCommandMode_Local {
            get {
                return ResourceManager.GetString("RemoteCommandMode_Local", resourceCulture);
            }
        }
        
        /// <summary>
        /// RemoteEventLog has eleven keys, from All to WindowsPowerShell. Ordering ignores case, so
        /// DFSReplication, DirectoryService and DNSServer fall in that sequence because f, i and n
        /// are compared in lower case.
        /// </summary>
        public static string RemoteEventLog_All {
            get {
                return ResourceManager.GetString("RemoteEventLog_All", resourceCulture);
            }
        }
        
        public static string RemoteEventLog_Application {
            get {
                return ResourceManager.GetString("RemoteEventLog_Application", resourceCulture);
            }
        }
        
        public static string RemoteEventLog_DFSReplication {
            get {
                return ResourceManager.GetString("RemoteEventLog_DFSReplication", resourceCulture);
            }
        }
        
        public static string RemoteEventLog_DirectoryService {
            get {
                return ResourceManager.GetString("RemoteEventLog_DirectoryService", resourceCulture);
            }
        }
        
        public static string RemoteEventLog_DNSServer {
            get {
                return ResourceManager.GetString("RemoteEventLog_DNSServer", resourceCulture);
            }
        }
        
        public static string RemoteEventLog_HardwareEvents {
            get {
                return ResourceManager.GetString("RemoteEventLog_HardwareEvents", resourceCulture);
            }
        }
        
        public static string RemoteEventLog_InternetExplorer {
            get {
                return ResourceManager.GetString("RemoteEventLog_InternetExplorer", resourceCulture);
            }
        }
        
        public static string RemoteEventLog_KeyManagementService {
            get {
                return ResourceManager.GetString("RemoteEventLog_KeyManagementService", resourceCulture);
            }
        }
        
        public static string RemoteEventLog_Security {
            get {
                return ResourceManager.GetString("RemoteEventLog_Security", resourceCulture);
            }
        }
        
        public static string RemoteEventLog_System {
            get {
                return ResourceManager.GetString("RemoteEventLog_System", resourceCulture);
            }
        }
        
        public static string RemoteEventLog_WindowsPowerShell {
            get {
                return ResourceManager.GetString("RemoteEventLog_WindowsPowerShell", resourceCulture);
            }
        }
        
        /// <summary>
        /// RemoteEventType has six keys: All, Error, Information, SecurityAuditFailure,
        /// SecurityAuditSuccess and Warning. The two SecurityAudit keys share a long prefix and are
        /// split only by Failure against Success.
        /// </summary>
        public static string RemoteEventType_All {
            get {
                return ResourceManager.GetString("RemoteEventType_All", resourceCulture);
            }
        }
        
        public static string RemoteEventType_Error {
            get {
                return ResourceManager.GetString("RemoteEventType_Error", resourceCulture);
            }
        }
        
        public static string RemoteEventType_Information {
            get {
                return ResourceManager.GetString("RemoteEventType_Information", resourceCulture);
            }
        }
        
        public static string RemoteEventType_SecurityAuditFailure {
            get {
                return ResourceManager.GetString("RemoteEventType_SecurityAuditFailure", resourceCulture);
            }
        }
        
        public static string RemoteEventType_SecurityAuditSuccess {
            get {
                return ResourceManager.GetString("RemoteEventType_SecurityAuditSuccess", resourceCulture);
            }
        }
        
        public static string RemoteEventType_Warning {
            get {
                return ResourceManager.GetString("RemoteEventType_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        /// RemoteTaskInstancePolicy has four keys: IgnoreNew, Parallel, Queue and StopExisting. The
        /// RemoteTaskInstancesPolicy group below uses the same suffixes and differs only by the s
        /// in Instances. It comes after this group because P and s are compared as p and s.
        /// </summary>
        public static string RemoteTaskInstancePolicy_IgnoreNew {
            get {
                return ResourceManager.GetString("RemoteTaskInstancePolicy_IgnoreNew", resourceCulture);
            }
        }
        
        public static string RemoteTaskInstancePolicy_Parallel {
            get {
                return ResourceManager.GetString("RemoteTaskInstancePolicy_Parallel", resourceCulture);
            }
        }
        
        public static string RemoteTaskInstancePolicy_Queue {
            get {
                return ResourceManager.GetString("RemoteTaskInstancePolicy_Queue", resourceCulture);
            }
        }
        
        public static string RemoteTaskInstancePolicy_StopExisting {
            get {
                return ResourceManager.GetString("RemoteTaskInstancePolicy_StopExisting", resourceCulture);
            }
        }
        
        /// <summary>
        /// These four properties read separate entries from the four RemoteTaskInstancePolicy
        /// properties above. Any sameness of text between the two sets depends on the resource
        /// data, not on this code.
        /// </summary>
        public static string RemoteTaskInstancesPolicy_IgnoreNew {
            get {
                return ResourceManager.GetString("RemoteTaskInstancesPolicy_IgnoreNew", resourceCulture);
            }
        }
        
        public static string RemoteTaskInstancesPolicy_Parallel {
            get {
                return ResourceManager.GetString("RemoteTaskInstancesPolicy_Parallel", resourceCulture);
            }
        }
        
        public static string RemoteTaskInstancesPolicy_Queue {
            get {
                return ResourceManager.GetString("RemoteTaskInstancesPolicy_Queue", resourceCulture);
            }
        }
        
        public static string RemoteTaskInstancesPolicy_StopExisting {
            get {
                // As with every getter above, the value from GetString is returned with no
                // fallback, trimming or default. Whatever the lookup yields for an absent or empty
                // entry reaches the caller as it is.
                return ResourceManager.GetString("RemoteTaskInstancesPolicy_StopExisting", resourceCulture);
            }
        }
    }
}
