#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.Properties {
    using System.Resources;

    public partial class UIResources {
        /// <summary>
        /// Every property in this class follows one pattern. Each read calls
        /// ResourceManager.GetString with a key built by
        /// A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c from an integer,
        /// and with resourceCulture as the CultureInfo argument. Nothing is
        /// cached here, so each read does a fresh lookup and reflects the culture in effect at that
        /// moment. If GetString finds no entry for the key in the requested culture or any fallback
        /// culture, it returns null. Callers should allow for a null label.
        /// </summary>
        public static string lblAddress {
            get {
                // If resourceCulture is null, GetString looks the entry up under the calling
                // thread's CurrentUICulture, so one thread can see one language while another sees
                // a different one. When resourceCulture is set, it overrides the thread culture
                // for every property here.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(470214), resourceCulture);
            }
        }
        
        public static string lblAddressWidth {
            get {
                // The integer argument is the only thing that differs between this getter and its
                // neighbours: 470235 here against 470214 in lblAddress. Swapping or copying these
                // numbers between getters would silently make one label show another's text,
                // because nothing checks that a property name matches the entry it reads.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(470235), resourceCulture);
            }
        }
        
        public static string lblAddScanConfiguration {
            get {
                // The C# property name plays no part in the lookup. Renaming
                // lblAddScanConfiguration leaves its text unchanged, because the key still comes
                // from 470266, and only code that names the property has to change with it.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(470266), resourceCulture);
            }
        }
        
        public static string lblAddSecurityGroup {
            get {
                // A resource entry whose value is an empty string comes back as an empty string,
                // not null. A caller that tests only for null can therefore still end up with a
                // blank label, and string.IsNullOrEmpty covers both outcomes.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(470313), resourceCulture);
            }
        }
        
        public static string lblAddTemplate {
            get {
                // GetString throws InvalidOperationException when the entry it finds under the key
                // is not a string, such as an image or other object, instead of returning null.
                // That exception passes straight through this getter to the caller.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(470352), resourceCulture);
            }
        }
        
        public static string lblAddTemplateSubConnections {
            get {
                // Lookup by name is case-sensitive unless the ResourceManager's IgnoreCase is
                // turned on. The key produced for 470381 must therefore match the entry's name
                // exactly, letter case included.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(470381), resourceCulture);
            }
        }
        
        public static string lblAddUser {
            get {
                // If no resource set at all can be located for the requested culture or the
                // neutral fallback, GetString throws MissingManifestResourceException rather than
                // returning null. A single missing entry and a missing whole resource set
                // therefore fail in different ways.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(470438), resourceCulture);
            }
        }
        
        public static string lblAdjustRemoteSizeWindowChrome {
            get {
                // Because there is no setter, assigning to lblAdjustRemoteSizeWindowChrome will
                // not compile. The displayed text can change only through the resource data or
                // through resourceCulture.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(470459), resourceCulture);
            }
        }
        
        public static string lblAdminInstance {
            get {
                // Each read evaluates the A call again before GetString runs, so reading a label
                // inside a loop repeats both steps on every pass. A caller that needs the same
                // text many times can store it in a local once.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(470522), resourceCulture);
            }
        }
        
        public static string lblAdministration {
            get {
                // Two reads of the same property can return different strings if resourceCulture
                // or the thread's UI culture changes between them. Code that shows a label and
                // later compares it with a second read should keep the first value instead.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(470555), resourceCulture);
            }
        }
        
        public static string lblAdministrationCredentials {
            get {
                // Fallback walks from the requested culture to its parent cultures and then to the
                // neutral resources. For example, with resourceCulture set to fr-CA, an entry
                // missing in fr-CA is looked for in fr and then in the neutral set before
                // GetString gives up.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(470590), resourceCulture);
            }
        }
        
        public static string lblAdministrator {
            get {
                // Like every getter here, this one is static and keeps no per-instance state, so
                // it can be read without creating a UIResources object. ResourceManager is used
                // unqualified from a static getter, so it is a static member shared by all of
                // these properties.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(470647), resourceCulture);
            }
        }
        
        public static string lblAdministratorMode {
            get {
                // Adding a new label means copying one of these getters, giving it a new name and
                // an integer that yields the new entry's key. Leaving the copied integer in place
                // would make the new name return the old entry's text.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(470680), resourceCulture);
            }
        }
        
        public static string lblAdvanced {
            get {
                // The result of the A call is passed as GetString's name parameter, which must not
                // be null. GetString throws ArgumentNullException for a null name, so a null key
                // would show up here as an exception rather than as a null label.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(470721), resourceCulture);
            }
        }
        
        public static string lblAF4 {
            get {
                // Between this getter and lblAfterAuthentication the argument rises from 470744 to
                // 470757. The arguments increase down the file in declaration order, which makes a
                // duplicated or misplaced number easier to spot when reading the list.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(470744), resourceCulture);
            }
        }
        
        public static string lblAfterAuthentication {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(470757), resourceCulture);
            }
        }
        
        public static string lblAfterConnect {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(470802), resourceCulture);
            }
        }
        
        public static string lblAfterConnectionTypingMacroEnabled {
            get {
                // This getter passes the same second argument as every other property. Changing
                // resourceCulture changes the language of all labels at once,
                // not only this one.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(470833), resourceCulture);
            }
        }
        
        public static string lblAfterConnectMacro {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(470906), resourceCulture);
            }
        }
        
        public static string lblAfterConnectRun {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(470947), resourceCulture);
            }
        }
        
        public static string lblAfterConnectVpnCommandEnabled {
            get {
                // When a null result is joined to other text with the + operator, C# treats the
                // null as empty. The combined string then shows only the other part instead of
                // failing, which can hide a missing entry.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(470984), resourceCulture);
            }
        }
        
        public static string lblAfterDisconnect {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(471049), resourceCulture);
            }
        }
        
        public static string lblAfterDisconnectionCommandLine {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(471086), resourceCulture);
            }
        }
        
        public static string lblAfterDisconnectionNone {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(471151), resourceCulture);
            }
        }
        
        public static string lblAfterDisconnectionPromptMessage {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(471202), resourceCulture);
            }
        }
        
        public static string lblAfterDisconnectionRunAsAdmin {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(471271), resourceCulture);
            }
        }
        
        public static string lblAfterDisconnectionRunIn64Bits {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(471334), resourceCulture);
            }
        }
        
        public static string lblAfterDisconnectionScript {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(471399), resourceCulture);
            }
        }
        
        public static string lblAfterDisconnectionUseDefaultWorkingDirectory {
            get {
                // Passing a null result as the format argument of string.Format throws
                // ArgumentNullException. Callers that format this text therefore need their own
                // null check before formatting.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(471454), resourceCulture);
            }
        }
        
        public static string lblAfterDisconnectionWaitForExit {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(471549), resourceCulture);
            }
        }
        
        public static string lblAfterExecutePause {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(471614), resourceCulture);
            }
        }
        
        public static string lblAfterLoginDelay {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(471655), resourceCulture);
            }
        }
        
        public static string lblAfterPinDelay {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(471692), resourceCulture);
            }
        }
        
        public static string lblAfterTriggeredRepeatEveryX {
            get {
                // Strings are immutable, so nothing a caller does with the returned value changes
                // what later reads of this property return.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(471725), resourceCulture);
            }
        }
        
        public static string lblAfterVPNConnectionDelay {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(471784), resourceCulture);
            }
        }
        
        public static string lblAge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(471837), resourceCulture);
            }
        }
        
        public static string lblAgentConnectionTimeOut {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(471850), resourceCulture);
            }
        }
        
        public static string lblAgentIsNotRunning {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(471901), resourceCulture);
            }
        }
        
        public static string lblAgentIsRunning {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(471942), resourceCulture);
            }
        }
        
        public static string lblAirPortId {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(471977), resourceCulture);
            }
        }
        
        public static string lblAlarmCode {
            get {
                // Changing resourceCulture affects only reads made after the change. Strings
                // already fetched and shown stay in the old language until the property is read
                // again.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472002), resourceCulture);
            }
        }
        
        public static string lblAlias {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472027), resourceCulture);
            }
        }
        
        public static string lblAliasName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472044), resourceCulture);
            }
        }
        
        public static string lblAlignCenter {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472069), resourceCulture);
            }
        }
        
        public static string lblAlignLeft {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472098), resourceCulture);
            }
        }
        
        public static string lblAlignRight {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472123), resourceCulture);
            }
        }
        
        public static string lblAll {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472150), resourceCulture);
            }
        }
        
        public static string lblAllDrives {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472163), resourceCulture);
            }
        }
        
        public static string lblAllFiles {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472188), resourceCulture);
            }
        }
        
        public static string lblAllMessages {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472211), resourceCulture);
            }
        }
        
        public static string lblAllOSFamilies {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472240), resourceCulture);
            }
        }
        
        public static string lblAllowAccessFromPVMAndroid {
            get {
                // These lookups do not depend on one another, so the order in which a form reads
                // the properties makes no difference to what each one returns.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472273), resourceCulture);
            }
        }
        
        public static string lblAllowAccessFromPVMIOS {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472330), resourceCulture);
            }
        }
        
        public static string lblAllowAccessFromPVMMac {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472379), resourceCulture);
            }
        }
        
        public static string lblAllowAccessFromPVMWindows {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472428), resourceCulture);
            }
        }
        
        public static string lblAllowAccessFromRDMAndroid {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472485), resourceCulture);
            }
        }
        
        public static string lblAllowAccessFromRDMIOS {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472542), resourceCulture);
            }
        }
        
        public static string lblAllowAccessFromRDMMac {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472591), resourceCulture);
            }
        }
        
        public static string lblAllowAccessFromRDMWindows {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472640), resourceCulture);
            }
        }
        
        public static string lblAllowAddEntryInGroup {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472697), resourceCulture);
            }
        }
        
        public static string lblAllowAddEntryInRootFolder {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472744), resourceCulture);
            }
        }
        
        public static string lblAllowAll {
            get {
                // Within one culture, GetString resolves the same key to the same entry on every
                // call. Two reads of this property with both cultures unchanged therefore give
                // equal strings.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472801), resourceCulture);
            }
        }
        
        public static string lblAllowAnyCommandLineArguments {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472824), resourceCulture);
            }
        }
        
        public static string lblAllowAttachments {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472887), resourceCulture);
            }
        }
        
        public static string lblAllowBackgroundInput {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472926), resourceCulture);
            }
        }
        
        public static string lblAllowBatchExecute {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(472973), resourceCulture);
            }
        }
        
        public static string lblAllowBetaDatabaseUpgrade {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(473014), resourceCulture);
            }
        }
        
        public static string lblAllowBrowserExtension {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(473069), resourceCulture);
            }
        }
        
        public static string lblAllowCheckForServerAvailability {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(473118), resourceCulture);
            }
        }
        
        public static string lblAllowClearPasswordHistory {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(473187), resourceCulture);
            }
        }
        
        public static string lblAllowClipboardPassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(473244), resourceCulture);
            }
        }
        
        public static string lblAllowConnectionsLogs {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(473295), resourceCulture);
            }
        }
        
        public static string lblAllowConnectionStates {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(473342), resourceCulture);
            }
        }
        
        public static string lblAllowCopy {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(473391), resourceCulture);
            }
        }
        
        public static string lblAllowCredentialRepositoryInPrivateVault {
            get {
                // A long property name such as this one has no effect on the lookup or its result.
                // Only the integer passed to A and the culture in effect decide what GetString
                // searches for.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(473416), resourceCulture);
            }
        }
        
        public static string lblAllowCredentialsToToolsAddOn {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(473501), resourceCulture);
            }
        }
        
        public static string lblAllowCustomCredentialsInListPrompt {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(473564), resourceCulture);
            }
        }
        
        public static string lblAllowCustomHost {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(473639), resourceCulture);
            }
        }
        
        public static string lblAllowCustomImages {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(473676), resourceCulture);
            }
        }
        
        public static string lblAllowDatabaseCleanUp {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(473717), resourceCulture);
            }
        }
        
        public static string lblAllowDataEntryMultiSelect {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(473764), resourceCulture);
            }
        }
        
        public static string lblAllowDataSourceVariables {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(473821), resourceCulture);
            }
        }
        
        public static string lblAllowDeletionOfEntriesCreatedByThisSynchronizer {
            get {
                // The returned text differs from one culture to another. Logic that compares this
                // label with a fixed literal will only match while the UI runs in the culture that
                // literal was written for.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(473876), resourceCulture);
            }
        }
        
        public static string lblAllowDemandStart {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(473977), resourceCulture);
            }
        }
        
        public static string lblAllowDaldevelProxy {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(474016), resourceCulture);
            }
        }
        
        public static string lblAllowDragAndDrop {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(474065), resourceCulture);
            }
        }
        
        public static string lblAllowedMaskedIPs {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(474104), resourceCulture);
            }
        }
        
        public static string lblAllowedMaskedIPsExample {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(474143), resourceCulture);
            }
        }
        
        public static string lblAllowedProtocol {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(474196), resourceCulture);
            }
        }
        
        public static string lblAllowedSingleIPs {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(474233), resourceCulture);
            }
        }
        
        public static string lblAllowedSingleIPsExample {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(474272), resourceCulture);
            }
        }
        
        public static string lblAllowedSuites {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(474325), resourceCulture);
            }
        }
        
        public static string lblAllowEmptyRDPPassword {
            get {
                // ResourceManager caches the resource sets it loads, even though this getter keeps
                // nothing itself. After the first read for a culture, later reads usually avoid
                // reloading resources from the assembly.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(474358), resourceCulture);
            }
        }
        
        public static string lblAllowExport {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(474407), resourceCulture);
            }
        }
        
        public static string lblAllowGroupDuplicateWithSameName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(474436), resourceCulture);
            }
        }
        
        public static string lblAllowHardTerminate {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(474505), resourceCulture);
            }
        }
        
        public static string lblAllowInformationNote {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(474548), resourceCulture);
            }
        }
        
        public static string lblAllowLocalFavorites {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(474595), resourceCulture);
            }
        }
        
        public static string lblAllowLocalPasswordTemplate {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(474640), resourceCulture);
            }
        }
        
        public static string lblAllowLocalSpecificSettings {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(474699), resourceCulture);
            }
        }
        
        public static string lblAllowLocalTemplates {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(474758), resourceCulture);
            }
        }
        
        public static string lblAllowLogCommentsEditing {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(474803), resourceCulture);
            }
        }
        
        public static string lblAllowLoginsUsingEmailAddress {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(474856), resourceCulture);
            }
        }
        
        public static string lblAllowMaximum {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(474919), resourceCulture);
            }
        }
        
        public static string lblAllowMultiInstance {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(474950), resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
