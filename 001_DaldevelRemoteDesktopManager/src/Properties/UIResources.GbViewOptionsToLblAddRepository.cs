#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        /// <summary>
        /// Marks the property as exempt from code-analysis rule CA1811, so static analysis does not
        /// report it when nothing in the assembly reads it. The attribute changes nothing about
        /// what the getter returns at run time, and the same attribute sits on every property
        /// below.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbViewOptions {
            // The getter caches nothing, so two reads make two GetString calls. A change to
            // resourceCulture between those reads can therefore yield two different strings.
            get {
                // The key literal is identical to the property name. Renaming the property alone
                // leaves the lookup intact, but editing the literal points the getter at a
                // different resource entry, so the two must be changed together.
                return ResourceManager.GetString("gbViewOptions", resourceCulture);
            }
        }
        
        /// <summary>
        /// The attribute type is written with the global:: qualifier so the name resolves from the
        /// root namespace, even if a namespace nearer to this class declares its own member called
        /// System.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbVirtualCenterESXServer {
            get {
                // The literal keeps its run of capitals letter for letter. Any edit to it has to
                // match the name of the resource entry exactly, because the getter does no
                // normalizing of its own.
                return ResourceManager.GetString("gbVirtualCenterESXServer", resourceCulture);
            }
        }
        
        /// <summary>
        /// The attribute only addresses the analyzer category and rule named in its two arguments.
        /// Other analysis rules still apply to the property as usual.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbVirtualFolders {
            get {
                // The second argument selects the culture. Assigning resourceCulture elsewhere
                // changes what this getter, and every other getter here, returns from the next
                // read on.
                return ResourceManager.GetString("gbVirtualFolders", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbVirtualMachines {
            // With only a get accessor the property is read-only, so callers cannot assign text.
            // The text lives in the resource entry named by the key.
            get {
                // The lookup result goes back to the caller as is, with no fallback, trimming or
                // formatting applied in this getter.
                return ResourceManager.GetString("gbVirtualMachines", resourceCulture);
            }
        }
        
        /// <summary>
        /// Compared ignoring case, the letter after gbVirtual is s here and m in the previous key,
        /// so gbVirtualSize follows gbVirtualMachines; new keys should be slotted in by the same
        /// rule.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbVirtualSize {
            get {
                return ResourceManager.GetString("gbVirtualSize", resourceCulture);
            }
        }
        
        /// <summary>
        /// gbVirtualSize precedes this property because, after the shared gbV, i sorts before m
        /// when case is ignored.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbVMNameConfiguration {
            get {
                return ResourceManager.GetString("gbVMNameConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lowercase m makes this key distinct from its capitalized neighbours. Ignoring case,
        /// vmn &lt; vmp &lt; vmw places it between gbVMNameConfiguration and gbVMware.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbVmPathName {
            get {
                // Changing the casing of only the property name or only the literal breaks the
                // one-to-one match between property and key that holds for every member here.
                return ResourceManager.GetString("gbVmPathName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbVMware {
            get {
                // The getter has no branch, so it returns the same kind of value for every
                // culture. Any difference between languages comes entirely from the resource
                // entries.
                return ResourceManager.GetString("gbVMware", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property is static and is read through the class name with no instance.
        /// ResourceManager and resourceCulture must also be static, since a static getter reaches
        /// them without an instance.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbVNC {
            get {
                return ResourceManager.GetString("gbVNC", resourceCulture);
            }
        }
        
        /// <summary>
        /// gbVNC comes first because it is a prefix of gbVNCConnectionSettings, and a key sorts
        /// before any longer key that begins with it.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbVNCConnectionSettings {
            get {
                return ResourceManager.GetString("gbVNCConnectionSettings", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is an all-capital word. The sort treats it the same as its mixed-case relatives
        /// further down, such as gbVpnGroup.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbVPN {
            get {
                return ResourceManager.GetString("gbVPN", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbVPNDetails {
            get {
                return ResourceManager.GetString("gbVPNDetails", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the casing separates this key from the gbVPN keys around it. Ignoring case, d &lt;
        /// g &lt; s puts it between gbVPNDetails and gbVPNSettings.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbVpnGroup {
            get {
                // As elsewhere, the capitals in the literal must match the resource entry; the
                // getter passes the string through without altering it.
                return ResourceManager.GetString("gbVpnGroup", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbVPNSettings {
            get {
                return ResourceManager.GetString("gbVPNSettings", resourceCulture);
            }
        }
        
        /// <summary>
        /// gbVPNTunnelGateway precedes gbVPNType because, after gbVPNT, u sorts before y.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbVPNTunnelGateway {
            get {
                return ResourceManager.GetString("gbVPNTunnelGateway", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbVPNType {
            get {
                return ResourceManager.GetString("gbVPNType", resourceCulture);
            }
        }
        
        /// <summary>
        /// gbVProcessorUsage follows every gbVPN key because, after gbVP, r sorts after n.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbVProcessorUsage {
            get {
                return ResourceManager.GetString("gbVProcessorUsage", resourceCulture);
            }
        }
        
        /// <summary>
        /// gbWakeOnLAN comes before gbWaykNow because, after gbWa, k sorts before y.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWakeOnLAN {
            get {
                return ResourceManager.GetString("gbWakeOnLAN", resourceCulture);
            }
        }

        /// <summary>
        /// The getter is built exactly like its neighbours: same attribute, same single lookup, and
        /// a key identical to the property name.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWaykNow {
            get {
                return ResourceManager.GetString("gbWaykNow", resourceCulture);
            }
        }
        
        /// <summary>
        /// gbWeb is a prefix of every key down to gbWebUrl, so it sorts ahead of all of them.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWeb {
            get {
                return ResourceManager.GetString("gbWeb", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter keeps no state; it reads ResourceManager and resourceCulture afresh on each
        /// access.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWebApplicationName {
            get {
                return ResourceManager.GetString("gbWebApplicationName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWebBackup {
            get {
                return ResourceManager.GetString("gbWebBackup", resourceCulture);
            }
        }
        
        /// <summary>
        /// gbWebBrowser precedes gbWebBrowserOpenExternal because it is a prefix of that key.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWebBrowser {
            get {
                return ResourceManager.GetString("gbWebBrowser", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWebBrowserOpenExternal {
            get {
                return ResourceManager.GetString("gbWebBrowserOpenExternal", resourceCulture);
            }
        }
        
        /// <summary>
        /// gbWebDav, gbWebDavOverSsh and gbWebDavSettings follow the prefix rule first, then o
        /// before s.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWebDav {
            get {
                return ResourceManager.GetString("gbWebDav", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWebDavOverSsh {
            get {
                return ResourceManager.GetString("gbWebDavOverSsh", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWebDavSettings {
            get {
                return ResourceManager.GetString("gbWebDavSettings", resourceCulture);
            }
        }
        
        /// <summary>
        /// gbWebMessage, gbWebsite and gbWebUrl sort by m &lt; s &lt; u after gbWeb. The lowercase
        /// s in gbWebsite does not affect its place.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWebMessage {
            get {
                return ResourceManager.GetString("gbWebMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal keeps the lowercase s exactly as written, since the key is passed through
        /// unchanged.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWebsite {
            get {
                return ResourceManager.GetString("gbWebsite", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWebUrl {
            get {
                return ResourceManager.GetString("gbWebUrl", resourceCulture);
            }
        }
        
        /// <summary>
        /// gbWelcomePage follows gbWebUrl because, after gbWe, l sorts after b.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWelcomePage {
            get {
                return ResourceManager.GetString("gbWelcomePage", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWidth {
            get {
                return ResourceManager.GetString("gbWidth", resourceCulture);
            }
        }
        
        /// <summary>
        /// gbWindows is a prefix of the next three keys and so precedes them all.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWindows {
            get {
                return ResourceManager.GetString("gbWindows", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWindowsAuthentication {
            get {
                return ResourceManager.GetString("gbWindowsAuthentication", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWindowsEventLog {
            get {
                return ResourceManager.GetString("gbWindowsEventLog", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWindowsStationName {
            get {
                return ResourceManager.GetString("gbWindowsStationName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Ignoring case, gbWindowsStationName comes first because after gbWindow it has s, while
        /// gbWindowTitle has T.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWindowTitle {
            get {
                return ResourceManager.GetString("gbWindowTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// gbWorkingSetSize precedes gbWorkstation because, after gbWork, i sorts before s.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWorkingSetSize {
            get {
                return ResourceManager.GetString("gbWorkingSetSize", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWorkstation {
            get {
                return ResourceManager.GetString("gbWorkstation", resourceCulture);
            }
        }
        
        /// <summary>
        /// gbWriteOperationCount precedes gbWriteTransferCount because, after gbWrite, o sorts
        /// before t.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWriteOperationCount {
            get {
                return ResourceManager.GetString("gbWriteOperationCount", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbWriteTransferCount {
            get {
                return ResourceManager.GetString("gbWriteTransferCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// A digit sorts before any letter, so gbX11Forwarding leads the gbX keys.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbX11Forwarding {
            get {
                return ResourceManager.GetString("gbX11Forwarding", resourceCulture);
            }
        }
        
        /// <summary>
        /// gbXDisconnected precedes gbXml because, after gbX, d sorts before m.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbXDisconnected {
            get {
                return ResourceManager.GetString("gbXDisconnected", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string gbXml {
            // Like every getter here, the result of this lookup reaches the caller unmodified.
            get {
                return ResourceManager.GetString("gbXml", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore is part of the key and must stay in the literal. The im key falls between
        /// the gb and lbl groups in the sort order.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string imProgress_ToolTip {
            get {
                return ResourceManager.GetString("imProgress_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Digits sort before letters, so lbl0, lbl1 and lbl2 open the lbl group ahead of
        /// lblABoutX.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lbl0IsTheTopContainer {
            get {
                return ResourceManager.GetString("lbl0IsTheTopContainer", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lbl1PasswordV3Only {
            get {
                return ResourceManager.GetString("lbl1PasswordV3Only", resourceCulture);
            }
        }
        
        /// <summary>
        /// Both lbl2 keys share a prefix; after lbl2, f sorts before x, which fixes their relative
        /// order.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lbl2FAConfiguration {
            get {
                return ResourceManager.GetString("lbl2FAConfiguration", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lbl2xWarningMessage {
            get {
                return ResourceManager.GetString("lbl2xWarningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The mixed capitals in this key are used as they stand. Changing them here without
        /// renaming the resource entry makes the getter look up a different name.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblABoutX {
            get {
                return ResourceManager.GetString("lblABoutX", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four lblAccept keys sort by C, D, P and S after lblAccept, and all of them precede
        /// lblAccess.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAcceptCertificateBeforeLogin {
            get {
                return ResourceManager.GetString("lblAcceptCertificateBeforeLogin", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAcceptDoYouWishToContinuePrompt {
            get {
                return ResourceManager.GetString("lblAcceptDoYouWishToContinuePrompt", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAcceptPause {
            get {
                return ResourceManager.GetString("lblAcceptPause", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAcceptStop {
            get {
                return ResourceManager.GetString("lblAcceptStop", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblAccess is a prefix of the next four keys and precedes them. They then follow C, D, K
        /// and M.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAccess {
            get {
                return ResourceManager.GetString("lblAccess", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAccessControl {
            get {
                return ResourceManager.GetString("lblAccessControl", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAccessDataSourceText {
            get {
                return ResourceManager.GetString("lblAccessDataSourceText", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAccessKeyID {
            get {
                return ResourceManager.GetString("lblAccessKeyID", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAccessMode {
            get {
                return ResourceManager.GetString("lblAccessMode", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblAccount heads eleven longer keys that extend it. These run in letter order through
        /// lblAccountWithColon.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAccount {
            get {
                return ResourceManager.GetString("lblAccount", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAccountAliases {
            get {
                return ResourceManager.GetString("lblAccountAliases", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAccountID {
            get {
                return ResourceManager.GetString("lblAccountID", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAccountKey {
            get {
                return ResourceManager.GetString("lblAccountKey", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAccountName {
            get {
                return ResourceManager.GetString("lblAccountName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAccountNumber {
            get {
                return ResourceManager.GetString("lblAccountNumber", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAccountOwner {
            get {
                return ResourceManager.GetString("lblAccountOwner", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAccountPassword {
            get {
                return ResourceManager.GetString("lblAccountPassword", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAccountStatus {
            get {
                return ResourceManager.GetString("lblAccountStatus", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAccountStatusDescription {
            get {
                return ResourceManager.GetString("lblAccountStatusDescription", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAccountType {
            get {
                return ResourceManager.GetString("lblAccountType", resourceCulture);
            }
        }
        
        /// <summary>
        /// Whatever punctuation the text carries comes only from the resource entry; the getter
        /// adds no characters.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAccountWithColon {
            get {
                return ResourceManager.GetString("lblAccountWithColon", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is kept exactly as spelled. Ignoring case, acc &lt; aco places it after every
        /// lblAccount key and before lblAction.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAcountWillBeDeletedAfterExpiration {
            get {
                return ResourceManager.GetString("lblAcountWillBeDeletedAfterExpiration", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblAction leads lblActionOnEntryMismatch, lblActionQueueEnabled and lblActions by the
        /// prefix rule, then o &lt; q &lt; s.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAction {
            get {
                return ResourceManager.GetString("lblAction", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblActionOnEntryMismatch {
            get {
                return ResourceManager.GetString("lblActionOnEntryMismatch", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblActionQueueEnabled {
            get {
                return ResourceManager.GetString("lblActionQueueEnabled", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblActions {
            get {
                return ResourceManager.GetString("lblActions", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblActivate, lblActivateSandboxing and lblActivationCode precede lblActive because
        /// activa sorts before active.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblActivate {
            get {
                return ResourceManager.GetString("lblActivate", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblActivateSandboxing {
            get {
                return ResourceManager.GetString("lblActivateSandboxing", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblActivationCode {
            get {
                return ResourceManager.GetString("lblActivationCode", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblActive is a prefix of the two lblActiveDirectory keys and sorts ahead of them.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblActive {
            get {
                return ResourceManager.GetString("lblActive", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblActiveDirectory {
            get {
                return ResourceManager.GetString("lblActiveDirectory", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblActiveDirectoryGroups {
            get {
                return ResourceManager.GetString("lblActiveDirectoryGroups", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblActualSize follows the lblActiv keys because, after lblAct, u sorts after i.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblActualSize {
            get {
                return ResourceManager.GetString("lblActualSize", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblAdapter and the three keys extending it come before lblAdd because, after lblAd, a
        /// sorts before d.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAdapter {
            get {
                return ResourceManager.GetString("lblAdapter", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAdapterCompatibility {
            get {
                return ResourceManager.GetString("lblAdapterCompatibility", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAdapterDACType {
            get {
                return ResourceManager.GetString("lblAdapterDACType", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAdapterRam {
            get {
                return ResourceManager.GetString("lblAdapterRam", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblAdd is a prefix of every remaining key, so all later properties sit after it.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAdd {
            get {
                return ResourceManager.GetString("lblAdd", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAddArguments {
            get {
                return ResourceManager.GetString("lblAddArguments", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAddAsCustomDomain {
            get {
                return ResourceManager.GetString("lblAddAsCustomDomain", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAddAttachment {
            get {
                return ResourceManager.GetString("lblAddAttachment", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAddBatch {
            get {
                return ResourceManager.GetString("lblAddBatch", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAddCertificate {
            get {
                return ResourceManager.GetString("lblAddCertificate", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAddChild {
            get {
                return ResourceManager.GetString("lblAddChild", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAddChildDataEntry {
            get {
                return ResourceManager.GetString("lblAddChildDataEntry", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAddCredential {
            get {
                return ResourceManager.GetString("lblAddCredential", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblAdded sorts before lblAddEdit because it is a prefix of that key when case is
        /// ignored. lblAddEntries follows, since d sorts before n.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAdded {
            get {
                return ResourceManager.GetString("lblAdded", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAddEdit {
            get {
                return ResourceManager.GetString("lblAddEdit", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAddEntries {
            get {
                return ResourceManager.GetString("lblAddEntries", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAddEntryMode {
            get {
                return ResourceManager.GetString("lblAddEntryMode", resourceCulture);
            }
        }
        
        /// <summary>
        /// Ignoring case, lblAddInRoot precedes lblAdditionalParameter because, after lblAddI, n
        /// sorts before t.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAddInRoot {
            get {
                return ResourceManager.GetString("lblAddInRoot", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAdditionalParameter {
            get {
                return ResourceManager.GetString("lblAdditionalParameter", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAddLocalTemplate {
            get {
                return ResourceManager.GetString("lblAddLocalTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblAddonInfoAvailable and lblAddOnManualInstallationMessage differ in casing. Their
        /// order comes from i before m after the shared addon.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAddonInfoAvailable {
            get {
                return ResourceManager.GetString("lblAddonInfoAvailable", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAddOnManualInstallationMessage {
            get {
                return ResourceManager.GetString("lblAddOnManualInstallationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblAddRDMS, lblAddRemoteApp and lblAddRepository sort by d, then m, then p after
        /// lblAddR.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAddRDMS {
            get {
                return ResourceManager.GetString("lblAddRDMS", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAddRemoteApp {
            get {
                return ResourceManager.GetString("lblAddRemoteApp", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string lblAddRepository {
            get {
                // As with every getter above, the key literal equals the property name and the
                // culture argument is read at the moment of the call.
                return ResourceManager.GetString("lblAddRepository", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
