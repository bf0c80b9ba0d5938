namespace Daldevel.RemoteDesktopManager.Properties {
    using System;
    
    
    public partial class UIResources {
      
        /// <summary>
        ///   Looks up a localized string similar to On idle.
        /// </summary>
        public static string lblOnIdle {
            get {
                return ResourceManager.GetString("lblOnIdle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Online account.
        /// </summary>
        public static string lblOnlineAccount {
            get {
                return ResourceManager.GetString("lblOnlineAccount", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Online account login.
        /// </summary>
        public static string lblOnlineAccountLogin {
            get {
                return ResourceManager.GetString("lblOnlineAccountLogin", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Online backup.
        /// </summary>
        public static string lblOnlineBackup {
            get {
                return ResourceManager.GetString("lblOnlineBackup", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Online backup details.
        /// </summary>
        public static string lblOnlineBackupDetails {
            get {
                return ResourceManager.GetString("lblOnlineBackupDetails", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Online detection.
        /// </summary>
        public static string lblOnlineDetection {
            get {
                return ResourceManager.GetString("lblOnlineDetection", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Only available for &apos;Credential&apos; type.
        /// </summary>
        public static string lblOnlyAvailableForCredentials {
            get {
                return ResourceManager.GetString("lblOnlyAvailableForCredentials", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Only available in the {0} edition..
        /// </summary>
        public static string lblOnlyAvailableInTheXEdition {
            get {
                return ResourceManager.GetString("lblOnlyAvailableInTheXEdition", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Only available on supported devices with Mac Sierra or higher..
        /// </summary>
        public static string lblOnlyAvailableOnSupportedDevicesWithMacSierraOrHigher {
            get {
                return ResourceManager.GetString("lblOnlyAvailableOnSupportedDevicesWithMacSierraOrHigher", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Only available with RDP 8.1 or later..
        /// </summary>
        public static string lblOnlyAvailableWithRDP81OrLater {
            get {
                return ResourceManager.GetString("lblOnlyAvailableWithRDP81OrLater", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Only enter the host and the port (ex. localhost:3000).
        /// </summary>
        public static string lblOnlyEnterTheHostAndThePortExample {
            get {
                return ResourceManager.GetString("lblOnlyEnterTheHostAndThePortExample", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Only filter on &lt;Enter&gt; press.
        /// </summary>
        public static string lblOnlyFilterOnEnterPress {
            get {
                return ResourceManager.GetString("lblOnlyFilterOnEnterPress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Only from this AD group:.
        /// </summary>
        public static string lblOnlyFromThisADGroup {
            get {
                return ResourceManager.GetString("lblOnlyFromThisADGroup", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Only show connections with VPN groups.
        /// </summary>
        public static string lblOnlyShowConnectionsWithVPNGroups {
            get {
                return ResourceManager.GetString("lblOnlyShowConnectionsWithVPNGroups", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Only SSLVPN WEBCMD listed:.
        /// </summary>
        public static string lblOnlySSLVPNWebCmdListed {
            get {
                return ResourceManager.GetString("lblOnlySSLVPNWebCmdListed", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Only supported prior to version 5.4 of FortiClient..
        /// </summary>
        public static string lblOnlySupportedPriorToVersion54OfFortiClient {
            get {
                return ResourceManager.GetString("lblOnlySupportedPriorToVersion54OfFortiClient", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Only with RDP 8 or later.
        /// </summary>
        public static string lblOnlyWithRDP8OrLater {
            get {
                return ResourceManager.GetString("lblOnlyWithRDP8OrLater", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Only works with Microsoft TelNet Server.
        /// </summary>
        public static string lblOnlyWorksWithMicrosoftTelNetServer {
            get {
                return ResourceManager.GetString("lblOnlyWorksWithMicrosoftTelNetServer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to On minimize.
        /// </summary>
        public static string lblOnMinimize {
            get {
                return ResourceManager.GetString("lblOnMinimize", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to On open comment.
        /// </summary>
        public static string lblOnOpenComment {
            get {
                return ResourceManager.GetString("lblOnOpenComment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to On open comments.
        /// </summary>
        public static string lblOnOpenComments {
            get {
                return ResourceManager.GetString("lblOnOpenComments", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to On standby.
        /// </summary>
        public static string lblOnStandby {
            get {
                return ResourceManager.GetString("lblOnStandby", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to On start up.
        /// </summary>
        public static string lblOnStartUp {
            get {
                return ResourceManager.GetString("lblOnStartUp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to On task creation.
        /// </summary>
        public static string lblOnTaskCreation {
            get {
                return ResourceManager.GetString("lblOnTaskCreation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to On Windows lock.
        /// </summary>
        public static string lblOnWindowsLock {
            get {
                return ResourceManager.GetString("lblOnWindowsLock", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open.
        /// </summary>
        public static string lblOpen {
            get {
                return ResourceManager.GetString("lblOpen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open All Connections.
        /// </summary>
        public static string lblOpenAllConnections {
            get {
                return ResourceManager.GetString("lblOpenAllConnections", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open as &apos;Hidden&apos;.
        /// </summary>
        public static string lblOpenAsHidden {
            get {
                return ResourceManager.GetString("lblOpenAsHidden", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open/Close.
        /// </summary>
        public static string lblOpenClose {
            get {
                return ResourceManager.GetString("lblOpenClose", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open Comment.
        /// </summary>
        public static string lblOpenComment {
            get {
                return ResourceManager.GetString("lblOpenComment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open Comment is Required.
        /// </summary>
        public static string lblOpenCommentIsRequired {
            get {
                return ResourceManager.GetString("lblOpenCommentIsRequired", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Open Comment Prompt.
        /// </summary>
        public static string lblOpenCommentPrompt {
            get {
                return ResourceManager.GetString("lblOpenCommentPrompt", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Open Comment Prompt on browser extension link.
        /// </summary>
        public static string lblOpenCommentPromptOnBrowserExtensionLink {
            get {
                return ResourceManager.GetString("lblOpenCommentPromptOnBrowserExtensionLink", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Opened Connection Count.
        /// </summary>
        public static string lblOpenedConnectionCount {
            get {
                return ResourceManager.GetString("lblOpenedConnectionCount", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Opened Connections.
        /// </summary>
        public static string lblOpenedConnections {
            get {
                return ResourceManager.GetString("lblOpenedConnections", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Opened Since.
        /// </summary>
        public static string lblOpenedSince {
            get {
                return ResourceManager.GetString("lblOpenedSince", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open Embedded.
        /// </summary>
        public static string lblOpenEmbedded {
            get {
                return ResourceManager.GetString("lblOpenEmbedded", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open Embedded Tabbed.
        /// </summary>
        public static string lblOpenEmbeddedTabbed {
            get {
                return ResourceManager.GetString("lblOpenEmbeddedTabbed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open File:.
        /// </summary>
        public static string lblOpenFile {
            get {
                return ResourceManager.GetString("lblOpenFile", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Open file location.
        /// </summary>
        public static string lblOpenFileLocation {
            get {
                return ResourceManager.GetString("lblOpenFileLocation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Opening arguments.
        /// </summary>
        public static string lblOpeningArguments {
            get {
                return ResourceManager.GetString("lblOpeningArguments", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open modal.
        /// </summary>
        public static string lblOpenModal {
            get {
                return ResourceManager.GetString("lblOpenModal", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open model file.
        /// </summary>
        public static string lblOpenModelFile {
            get {
                return ResourceManager.GetString("lblOpenModelFile", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Open Session shortcut silent (Double+Ctrl).
        /// </summary>
        public static string lblOpenSessionShortcutSilent {
            get {
                return ResourceManager.GetString("lblOpenSessionShortcutSilent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open through Proxy.
        /// </summary>
        public static string lblOpenThroughProxy {
            get {
                return ResourceManager.GetString("lblOpenThroughProxy", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open Tree Selector.
        /// </summary>
        public static string lblOpenTreeSelector {
            get {
                return ResourceManager.GetString("lblOpenTreeSelector", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open Undocked.
        /// </summary>
        public static string lblOpenUndocked {
            get {
                return ResourceManager.GetString("lblOpenUndocked", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Open VPN before executing tool.
        /// </summary>
        public static string lblOpenVPNBeforeExecutingTool {
            get {
                return ResourceManager.GetString("lblOpenVPNBeforeExecutingTool", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Open WebBrowser sessions in external browser when display mode is set to external.
        /// </summary>
        public static string lblOpenWebBrowserSessionsInExternalBrowserWhenDisplayModeIsSetToExternal {
            get {
                return ResourceManager.GetString(
                    "lblOpenWebBrowserSessionsInExternalBrowserWhenDisplayModeIsSetToExternal", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open &apos;website&apos;.
        /// </summary>
        public static string lblOpenWebsite {
            get {
                return ResourceManager.GetString("lblOpenWebsite", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Opera extension.
        /// </summary>
        public static string lblOperaExtension {
            get {
                return ResourceManager.GetString("lblOperaExtension", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Operating System.
        /// </summary>
        public static string lblOperatingSystem {
            get {
                return ResourceManager.GetString("lblOperatingSystem", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Operating system substantially compatible with the selected OS family..
        /// </summary>
        public static string lblOperatingSystemSubstantiallyCompatibleWithTheSelectedOSFamily {
            get {
                return ResourceManager.GetString(
                    "lblOperatingSystemSubstantiallyCompatibleWithTheSelectedOSFamily", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Operation.
        /// </summary>
        public static string lblOperation {
            get {
                return ResourceManager.GetString("lblOperation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Operational Status.
        /// </summary>
        public static string lblOperationalStatus {
            get {
                return ResourceManager.GetString("lblOperationalStatus", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Optimized Entries.
        /// </summary>
        public static string lblOptimizedEntries {
            get {
                return ResourceManager.GetString("lblOptimizedEntries", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Optional.
        /// </summary>
        public static string lblOptional {
            get {
                return ResourceManager.GetString("lblOptional", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Optional Param:.
        /// </summary>
        public static string lblOptionalParam {
            get {
                return ResourceManager.GetString("lblOptionalParam", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Options.
        /// </summary>
        public static string lblOptions {
            get {
                return ResourceManager.GetString("lblOptions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Option Source:.
        /// </summary>
        public static string lblOptionSource {
            get {
                return ResourceManager.GetString("lblOptionSource", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Or.
        /// </summary>
        public static string lblOr {
            get {
                return ResourceManager.GetString("lblOr", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Organization.
        /// </summary>
        public static string lblOrganization {
            get {
                return ResourceManager.GetString("lblOrganization", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Organizational Unit.
        /// </summary>
        public static string lblOrganizationalUnit {
            get {
                return ResourceManager.GetString("lblOrganizationalUnit", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Organization ID.
        /// </summary>
        public static string lblOrganizationID {
            get {
                return ResourceManager.GetString("lblOrganizationID", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Organization Passphrase.
        /// </summary>
        public static string lblOrganizationPassphrase {
            get {
                return ResourceManager.GetString("lblOrganizationPassphrase", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OS.
        /// </summary>
        public static string lblOS {
            get {
                return ResourceManager.GetString("lblOS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OS Family.
        /// </summary>
        public static string lblOsFamily {
            get {
                return ResourceManager.GetString("lblOsFamily", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OS Manufacturer.
        /// </summary>
        public static string lblOSManufacturer {
            get {
                return ResourceManager.GetString("lblOSManufacturer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OS Name.
        /// </summary>
        public static string lblOSName {
            get {
                return ResourceManager.GetString("lblOSName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OS Version.
        /// </summary>
        public static string lblOsVersion {
            get {
                return ResourceManager.GetString("lblOsVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Other.
        /// </summary>
        public static string lblOther {
            get {
                return ResourceManager.GetString("lblOther", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Other Filter (Computer).
        /// </summary>
        public static string lblOtherFilterComputer {
            get {
                return ResourceManager.GetString("lblOtherFilterComputer", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Other Filter (Group).
        /// </summary>
        public static string lblOtherFilterGroup {
            get {
                return ResourceManager.GetString("lblOtherFilterGroup", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Other Filter (Printer).
        /// </summary>
        public static string lblOtherFilterPrinter {
            get {
                return ResourceManager.GetString("lblOtherFilterPrinter", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Other Filter (User).
        /// </summary>
        public static string lblOtherFilterUser {
            get {
                return ResourceManager.GetString("lblOtherFilterUser", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Other Parameters.
        /// </summary>
        public static string lblOtherParameters {
            get {
                return ResourceManager.GetString("lblOtherParameters", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Other Parameters if Desired:.
        /// </summary>
        public static string lblOtherParametersIfDesired {
            get {
                return ResourceManager.GetString("lblOtherParametersIfDesired", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Looks up a localized string similar to Other PnP Devices.
        /// </summary>
        public static string lblOtherPnPDevices {
            get {
                return ResourceManager.GetString("lblOtherPnPDevices", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OTP Credential.
        /// </summary>
        public static string lblOTPCredential {
            get {
                return ResourceManager.GetString("lblOTPCredential", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OTP ID.
        /// </summary>
        public static string lblOTPID {
            get {
                return ResourceManager.GetString("lblOTPID", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OTP ID Mobile.
        /// </summary>
        public static string lblOTPIDMobile {
            get {
                return ResourceManager.GetString("lblOTPIDMobile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OTP Source Mode:.
        /// </summary>
        public static string lblOTPSourceMode {
            get {
                return ResourceManager.GetString("lblOTPSourceMode", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OU Container Dn:.
        /// </summary>
        public static string lblOUContainerDn {
            get {
                return ResourceManager.GetString("lblOUContainerDn", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Outgoing Cipher.
        /// </summary>
        public static string lblOutgoingCipher {
            get {
                return ResourceManager.GetString("lblOutgoingCipher", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Outgoing Compression.
        /// </summary>
        public static string lblOutgoingCompression {
            get {
                return ResourceManager.GetString("lblOutgoingCompression", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Outgoing Mac Algorithm.
        /// </summary>
        public static string lblOutgoingMacAlgorithm {
            get {
                return ResourceManager.GetString("lblOutgoingMacAlgorithm", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Output (..
        /// </summary>
        public static string lblOutput {
            get {
                return ResourceManager.GetString("lblOutput", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Output Type:.
        /// </summary>
        public static string lblOutputType {
            get {
                return ResourceManager.GetString("lblOutputType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Overdue.
        /// </summary>
        public static string lblOverdue {
            get {
                return ResourceManager.GetString("lblOverdue", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Override (..
        /// </summary>
        public static string lblOverride {
            get {
                return ResourceManager.GetString("lblOverride", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Override Account Name:.
        /// </summary>
        public static string lblOverrideAccountName {
            get {
                return ResourceManager.GetString("lblOverrideAccountName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Override AddressBook Path:.
        /// </summary>
        public static string lblOverrideAddressBookPath {
            get {
                return ResourceManager.GetString("lblOverrideAddressBookPath", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Override Application Name:.
        /// </summary>
        public static string lblOverrideApplicationName {
            get {
                return ResourceManager.GetString("lblOverrideApplicationName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Override Cache Path:.
        /// </summary>
        public static string lblOverrideCachePath {
            get {
                return ResourceManager.GetString("lblOverrideCachePath", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Override Credential.
        /// </summary>
        public static string lblOverrideCredential {
            get {
                return ResourceManager.GetString("lblOverrideCredential", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Override Default Browser.
        /// </summary>
        public static string lblOverrideDefaultBrowser {
            get {
                return ResourceManager.GetString("lblOverrideDefaultBrowser", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Override Description:.
        /// </summary>
        public static string lblOverrideDescription {
            get {
                return ResourceManager.GetString("lblOverrideDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Override Domain.
        /// </summary>
        public static string lblOverrideDomain {
            get {
                return ResourceManager.GetString("lblOverrideDomain", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Override Executable:.
        /// </summary>
        public static string lblOverrideExecutable {
            get {
                return ResourceManager.GetString("lblOverrideExecutable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Override Expiration.
        /// </summary>
        public static string lblOverrideExpiration {
            get {
                return ResourceManager.GetString("lblOverrideExpiration", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Override Gateway.
        /// </summary>
        public static string lblOverrideGateway {
            get {
                return ResourceManager.GetString("lblOverrideGateway", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Override Hard Drives.
        /// </summary>
        public static string lblOverrideHardDrives {
            get {
                return ResourceManager.GetString("lblOverrideHardDrives", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Override Keyboard Hook.
        /// </summary>
        public static string lblOverrideKeyboardHook {
            get {
                return ResourceManager.GetString("lblOverrideKeyboardHook", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Override Keywords.
        /// </summary>
        public static string lblOverrideKeywords {
            get {
                return ResourceManager.GetString("lblOverrideKeywords", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Override Language.
        /// </summary>
        public static string lblOverrideLanguage {
            get {
                return ResourceManager.GetString("lblOverrideLanguage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Override Mode.
        /// </summary>
        public static string lblOverrideMode {
            get {
                return ResourceManager.GetString("lblOverrideMode", resourceCulture);
            }
        }
    }
}
