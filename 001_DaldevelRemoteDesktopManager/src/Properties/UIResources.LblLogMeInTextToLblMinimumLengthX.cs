/*
 * Exposes localized UI label strings as static read-only properties of the partial UIResources
 * class. Each getter passes a string key and the shared resourceCulture to
 * ResourceManager.GetString, and returns the text that lookup produces. No value is cached here,
 * so every read performs a new lookup. That means a change to resourceCulture shows up on the next
 * read of any of these properties. The key is a literal typed separately from the property name,
 * so keys and names must be kept matching by hand.
 */
namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        /// <summary>
        /// Read-only static accessor with no setter. Callers get text only from the resource table,
        /// and nothing assigned in code can override it. The same getter shape repeats for every
        /// property below, differing only in the key literal.
        /// </summary>
        public static string lblLogMeInText {
            get {
                // The key is a plain string literal, not derived from the property name. When
                // resourceCulture is null, ResourceManager.GetString uses the current UI culture.
                // Otherwise it tries the given culture, then its parent chain, then the neutral
                // resources. For example, with a French (France) culture it tries fr-FR, then fr,
                // then neutral. If the key is absent at every level, the result is null, so
                // callers that concatenate or measure the text should allow for that.
                return ResourceManager.GetString("lblLogMeInText", resourceCulture);
            }
        }
        
        public static string lblLogMode {
            get {
                return ResourceManager.GetString("lblLogMode", resourceCulture);
            }
        }
        
        public static string lblLogName {
            get {
                return ResourceManager.GetString("lblLogName", resourceCulture);
            }
        }
        
        public static string lblLogo {
            get {
                return ResourceManager.GetString("lblLogo", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblLogOff, lblLogOffMethod and lblLogOffMode are three independent entries that share
        /// only a prefix. Translating or editing one leaves the others untouched, because nothing
        /// here composes one from another.
        /// </summary>
        public static string lblLogOff {
            get {
                return ResourceManager.GetString("lblLogOff", resourceCulture);
            }
        }
        
        public static string lblLogOffMethod {
            get {
                return ResourceManager.GetString("lblLogOffMethod", resourceCulture);
            }
        }
        
        public static string lblLogOffMode {
            get {
                return ResourceManager.GetString("lblLogOffMode", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key matches the property name exactly as written. Renaming the property alone keeps
        /// the lookup working, since the literal is unchanged. Editing the literal requires the
        /// matching resource entry to carry the new key in every resource file, or the getter
        /// returns null.
        /// </summary>
        public static string lblLogonClien {
            get {
                return ResourceManager.GetString("lblLogonClien", resourceCulture);
            }
        }
        
        public static string lblLogonMethod {
            get {
                return ResourceManager.GetString("lblLogonMethod", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter reads only the label text stored under this key in the resource table. It
        /// does not touch any stored credential or entry data.
        /// </summary>
        public static string lblLogonPwd {
            get {
                return ResourceManager.GetString("lblLogonPwd", resourceCulture);
            }
        }
        
        public static string lblLogOverwriteMode {
            get {
                return ResourceManager.GetString("lblLogOverwriteMode", resourceCulture);
            }
        }
        
        public static string lblLogPath {
            get {
                return ResourceManager.GetString("lblLogPath", resourceCulture);
            }
        }
        
        public static string lblLogs {
            get {
                return ResourceManager.GetString("lblLogs", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup runs on each property read. A form that reads this during layout picks up
        /// whatever culture resourceCulture holds at that moment, not the one in effect when the
        /// form was built.
        /// </summary>
        public static string lblLogToFile {
            get {
                return ResourceManager.GetString("lblLogToFile", resourceCulture);
            }
        }
        
        public static string lblLookUp {
            get {
                return ResourceManager.GetString("lblLookUp", resourceCulture);
            }
        }
        
        public static string lblLowerCase {
            get {
                return ResourceManager.GetString("lblLowerCase", resourceCulture);
            }
        }
        
        /// <summary>
        /// The stored text is returned exactly as the resource table holds it. No formatting
        /// arguments are applied in this getter, so any substitution is left to the caller.
        /// </summary>
        public static string lblLowercaseCharacterCountX {
            get {
                return ResourceManager.GetString("lblLowercaseCharacterCountX", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key string is used verbatim, so the resource entry must be spelled identically for
        /// the lookup to succeed.
        /// </summary>
        public static string lblLRedirection {
            get {
                return ResourceManager.GetString("lblLRedirection", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unless IgnoreCase is enabled on the manager, ResourceManager matches keys
        /// case-sensitively. The literal here must therefore match the resource entry's casing
        /// character for character, including the doubled lowercase letter.
        /// </summary>
        public static string lbllWebBrowserApplication {
            get {
                return ResourceManager.GetString("lbllWebBrowserApplication", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblMAC and lblMACAddress below are distinct keys with separate entries. A translation
        /// added for one does not fill in the other.
        /// </summary>
        public static string lblMAC {
            get {
                return ResourceManager.GetString("lblMAC", resourceCulture);
            }
        }
        
        public static string lblMACAddress {
            get {
                return ResourceManager.GetString("lblMACAddress", resourceCulture);
            }
        }
        
        public static string lblMachine {
            get {
                return ResourceManager.GetString("lblMachine", resourceCulture);
            }
        }
        
        public static string lblMachineName {
            get {
                return ResourceManager.GetString("lblMachineName", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key differs from lblMAC only by extra characters and casing. It resolves to its own
        /// resource entry, separate from the lblMAC and lblMACAddress lookups.
        /// </summary>
        public static string lblMacOS {
            get {
                return ResourceManager.GetString("lblMacOS", resourceCulture);
            }
        }
        
        public static string lblMacroExecutionMode {
            get {
                return ResourceManager.GetString("lblMacroExecutionMode", resourceCulture);
            }
        }
        
        public static string lblMacroFilename {
            get {
                return ResourceManager.GetString("lblMacroFilename", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other password-related labels in this class, it returns display text only.
        /// Nothing in the getter reads or validates any secret.
        /// </summary>
        public static string lblMacroPassword {
            get {
                return ResourceManager.GetString("lblMacroPassword", resourceCulture);
            }
        }
        
        public static string lblMacroScriptTool {
            get {
                return ResourceManager.GetString("lblMacroScriptTool", resourceCulture);
            }
        }
        
        public static string lblMagenta {
            get {
                return ResourceManager.GetString("lblMagenta", resourceCulture);
            }
        }
        
        public static string lblMainWindowCloseButtonBehavior {
            get {
                return ResourceManager.GetString("lblMainWindowCloseButtonBehavior", resourceCulture);
            }
        }
        
        public static string lblMajor {
            get {
                return ResourceManager.GetString("lblMajor", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key length has no effect on the lookup. Long descriptive keys like this one resolve the
        /// same way as short ones, by exact match in the resource table.
        /// </summary>
        public static string lblMakeSureToSpecifyThePortInTheHostField {
            get {
                return ResourceManager.GetString("lblMakeSureToSpecifyThePortInTheHostField", resourceCulture);
            }
        }
        
        public static string lblMakeThisPageMyHomePage {
            get {
                return ResourceManager.GetString("lblMakeThisPageMyHomePage", resourceCulture);
            }
        }
        
        public static string lblMakeToolbarButtonsBiggerEasierToPress {
            get {
                return ResourceManager.GetString("lblMakeToolbarButtonsBiggerEasierToPress", resourceCulture);
            }
        }
        
        public static string lblMale {
            get {
                return ResourceManager.GetString("lblMale", resourceCulture);
            }
        }
        
        public static string lblManageEncryptionKeys {
            get {
                return ResourceManager.GetString("lblManageEncryptionKeys", resourceCulture);
            }
        }
        
        public static string lblManagement {
            get {
                return ResourceManager.GetString("lblManagement", resourceCulture);
            }
        }
        
        public static string lblManagementMode {
            get {
                return ResourceManager.GetString("lblManagementMode", resourceCulture);
            }
        }
        
        public static string lblManagementTools {
            get {
                return ResourceManager.GetString("lblManagementTools", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the stored sentence unchanged. Wording changes belong in the resource files, not
        /// in this accessor.
        /// </summary>
        public static string lblManageTheCertificatesThatCanBeUsedByTheApp {
            get {
                return ResourceManager.GetString("lblManageTheCertificatesThatCanBeUsedByTheApp", resourceCulture);
            }
        }
        
        public static string lblManual {
            get {
                return ResourceManager.GetString("lblManual", resourceCulture);
            }
        }
        
        public static string lblManualAuthentication {
            get {
                return ResourceManager.GetString("lblManualAuthentication", resourceCulture);
            }
        }
        
        public static string lblManualProxyConfiguration {
            get {
                return ResourceManager.GetString("lblManualProxyConfiguration", resourceCulture);
            }
        }
        
        public static string lblManufacturer {
            get {
                return ResourceManager.GetString("lblManufacturer", resourceCulture);
            }
        }
        
        /// <summary>
        /// The month text comes from the resource table, not from the culture's date formatting
        /// data. A new language therefore needs this entry added to its resource file, or the
        /// lookup falls back to the parent or neutral text.
        /// </summary>
        public static string lblMarch {
            get {
                return ResourceManager.GetString("lblMarch", resourceCulture);
            }
        }
        
        public static string lblMarket {
            get {
                return ResourceManager.GetString("lblMarket", resourceCulture);
            }
        }
        
        public static string lblMask {
            get {
                return ResourceManager.GetString("lblMask", resourceCulture);
            }
        }
        
        public static string lblMaskInformation {
            get {
                return ResourceManager.GetString("lblMaskInformation", resourceCulture);
            }
        }
        
        public static string lblMaskThePassword {
            get {
                return ResourceManager.GetString("lblMaskThePassword", resourceCulture);
            }
        }
        
        public static string lblMassInviteReport {
            get {
                return ResourceManager.GetString("lblMassInviteReport", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblMasterKey and lblMasterPassword are looked up independently. A culture that supplies
        /// only one of them falls back separately for the other.
        /// </summary>
        public static string lblMasterKey {
            get {
                return ResourceManager.GetString("lblMasterKey", resourceCulture);
            }
        }
        
        public static string lblMasterPassword {
            get {
                return ResourceManager.GetString("lblMasterPassword", resourceCulture);
            }
        }
        
        public static string lblMatchCase {
            get {
                return ResourceManager.GetString("lblMatchCase", resourceCulture);
            }
        }
        
        public static string lblMatchingEntrieslist {
            get {
                return ResourceManager.GetString("lblMatchingEntrieslist", resourceCulture);
            }
        }
        
        public static string lblMax {
            get {
                return ResourceManager.GetString("lblMax", resourceCulture);
            }
        }
        
        public static string lblMaxClockSpeed {
            get {
                return ResourceManager.GetString("lblMaxClockSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblMaxFileSizeMB and lblMaxMBSize further down are separate keys. Updating the wording
        /// of one leaves the other's text unchanged.
        /// </summary>
        public static string lblMaxFileSizeMB {
            get {
                return ResourceManager.GetString("lblMaxFileSizeMB", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblMaximalMacMessage and lblMaximalMessage are separate entries, as are their
        /// counterparts lblMinimalMacMessage and lblMinimalMessage further down. Each is resolved
        /// on its own through the culture fallback chain.
        /// </summary>
        public static string lblMaximalMacMessage {
            get {
                return ResourceManager.GetString("lblMaximalMacMessage", resourceCulture);
            }
        }
        
        public static string lblMaximalMessage {
            get {
                return ResourceManager.GetString("lblMaximalMessage", resourceCulture);
            }
        }
        
        public static string lblMaximized {
            get {
                return ResourceManager.GetString("lblMaximized", resourceCulture);
            }
        }
        
        public static string lblMaximum {
            get {
                return ResourceManager.GetString("lblMaximum", resourceCulture);
            }
        }
        
        public static string lblMaximumAllowed {
            get {
                return ResourceManager.GetString("lblMaximumAllowed", resourceCulture);
            }
        }
        
        public static string lblMaximumComponentLength {
            get {
                return ResourceManager.GetString("lblMaximumComponentLength", resourceCulture);
            }
        }
        
        public static string lblMaximumSize {
            get {
                return ResourceManager.GetString("lblMaximumSize", resourceCulture);
            }
        }
        
        public static string lblMaximumTabWidth {
            get {
                return ResourceManager.GetString("lblMaximumTabWidth", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblMaximumUser, lblMaximumUsers and lblMaxUserCount are three separate keys. Each may
        /// resolve through a different level of the culture fallback chain if only some are
        /// translated.
        /// </summary>
        public static string lblMaximumUser {
            get {
                return ResourceManager.GetString("lblMaximumUser", resourceCulture);
            }
        }
        
        public static string lblMaximumUsers {
            get {
                return ResourceManager.GetString("lblMaximumUsers", resourceCulture);
            }
        }
        
        public static string lblMaxLines {
            get {
                return ResourceManager.GetString("lblMaxLines", resourceCulture);
            }
        }
        
        public static string lblMaxMBSize {
            get {
                return ResourceManager.GetString("lblMaxMBSize", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns only the label text. No numeric limit is read or enforced by this getter.
        /// </summary>
        public static string lblMaxRows {
            get {
                return ResourceManager.GetString("lblMaxRows", resourceCulture);
            }
        }
        
        public static string lblMaxScrollbackLines {
            get {
                return ResourceManager.GetString("lblMaxScrollbackLines", resourceCulture);
            }
        }
        
        public static string lblMaxUserCount {
            get {
                return ResourceManager.GetString("lblMaxUserCount", resourceCulture);
            }
        }
        
        public static string lblMay {
            get {
                return ResourceManager.GetString("lblMay", resourceCulture);
            }
        }
        
        /// <summary>
        /// The unit label is fetched by key like every other label. A culture without this entry
        /// receives the parent or neutral text.
        /// </summary>
        public static string lblMB {
            get {
                return ResourceManager.GetString("lblMB", resourceCulture);
            }
        }
        
        /// <summary>
        /// The label text is resource data only. No fingerprint is computed here.
        /// </summary>
        public static string lblMD5Fingerprint {
            get {
                return ResourceManager.GetString("lblMD5Fingerprint", resourceCulture);
            }
        }
        
        public static string lblMediaLoaded {
            get {
                return ResourceManager.GetString("lblMediaLoaded", resourceCulture);
            }
        }
        
        public static string lblMediaType {
            get {
                return ResourceManager.GetString("lblMediaType", resourceCulture);
            }
        }
        
        public static string lblMeetings {
            get {
                return ResourceManager.GetString("lblMeetings", resourceCulture);
            }
        }
        
        public static string lblMembership {
            get {
                return ResourceManager.GetString("lblMembership", resourceCulture);
            }
        }
        
        public static string lblMemory {
            get {
                return ResourceManager.GetString("lblMemory", resourceCulture);
            }
        }
        
        public static string lblMemoryDemand {
            get {
                return ResourceManager.GetString("lblMemoryDemand", resourceCulture);
            }
        }
        
        public static string lblMemoryType {
            get {
                return ResourceManager.GetString("lblMemoryType", resourceCulture);
            }
        }
        
        public static string lblMemoryUsage {
            get {
                return ResourceManager.GetString("lblMemoryUsage", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with lblLowercaseCharacterCountX, the value comes back unformatted. Any placeholder
        /// in the stored text is left for the caller to fill.
        /// </summary>
        public static string lblMemoryUsageValue {
            get {
                return ResourceManager.GetString("lblMemoryUsageValue", resourceCulture);
            }
        }
        
        public static string lblMenu {
            get {
                return ResourceManager.GetString("lblMenu", resourceCulture);
            }
        }
        
        public static string lblMenuAndWindowAnimation {
            get {
                return ResourceManager.GetString("lblMenuAndWindowAnimation", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the label text only. No username or domain values are combined by this getter.
        /// </summary>
        public static string lblMergeUsernameAndDomain {
            get {
                return ResourceManager.GetString("lblMergeUsernameAndDomain", resourceCulture);
            }
        }
        
        public static string lblMessage {
            get {
                return ResourceManager.GetString("lblMessage", resourceCulture);
            }
        }
        
        public static string lblMessageType {
            get {
                return ResourceManager.GetString("lblMessageType", resourceCulture);
            }
        }
        
        public static string lblMethod {
            get {
                return ResourceManager.GetString("lblMethod", resourceCulture);
            }
        }
        
        public static string lblMetric {
            get {
                return ResourceManager.GetString("lblMetric", resourceCulture);
            }
        }
        
        public static string lblMIBDirectory {
            get {
                return ResourceManager.GetString("lblMIBDirectory", resourceCulture);
            }
        }
        
        public static string lblMicrosoftAccount {
            get {
                return ResourceManager.GetString("lblMicrosoftAccount", resourceCulture);
            }
        }
        
        public static string lblMiddleName {
            get {
                return ResourceManager.GetString("lblMiddleName", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblMillisec and lblMillisecond are distinct keys. The shorter one is not derived from
        /// the longer one, so both need entries in a translated resource file.
        /// </summary>
        public static string lblMillisec {
            get {
                return ResourceManager.GetString("lblMillisec", resourceCulture);
            }
        }
        
        public static string lblMillisecond {
            get {
                return ResourceManager.GetString("lblMillisecond", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblMin and lblMinCount below are looked up separately, even though one key is a prefix
        /// of the other. Key matching is exact, not by prefix.
        /// </summary>
        public static string lblMin {
            get {
                return ResourceManager.GetString("lblMin", resourceCulture);
            }
        }
        
        public static string lblMinCount {
            get {
                return ResourceManager.GetString("lblMinCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns label text only. No interval value is read or stored here.
        /// </summary>
        public static string lblMinimalInputSendInterval {
            get {
                return ResourceManager.GetString("lblMinimalInputSendInterval", resourceCulture);
            }
        }
        
        public static string lblMinimalMacMessage {
            get {
                return ResourceManager.GetString("lblMinimalMacMessage", resourceCulture);
            }
        }
        
        public static string lblMinimalMessage {
            get {
                return ResourceManager.GetString("lblMinimalMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblMinimizeOnClose and lblMinimizeOnOpenExternal share a prefix but resolve to
        /// independent entries.
        /// </summary>
        public static string lblMinimizeOnClose {
            get {
                return ResourceManager.GetString("lblMinimizeOnClose", resourceCulture);
            }
        }
        
        public static string lblMinimizeOnOpenExternal {
            get {
                return ResourceManager.GetString("lblMinimizeOnOpenExternal", resourceCulture);
            }
        }
        
        public static string lblMinimum {
            get {
                return ResourceManager.GetString("lblMinimum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter supplies only the label text. Any key-size limit is applied elsewhere, not in
        /// this lookup.
        /// </summary>
        public static string lblMinimumDiffieHellmanKeySize {
            get {
                return ResourceManager.GetString("lblMinimumDiffieHellmanKeySize", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblMinimumLength, lblMinimumLengthChar and lblMinimumLengthX are three separate entries.
        /// Code that needs one of them must pick the matching property, since none falls back to
        /// another.
        /// </summary>
        public static string lblMinimumLength {
            get {
                return ResourceManager.GetString("lblMinimumLength", resourceCulture);
            }
        }
        
        public static string lblMinimumLengthChar {
            get {
                return ResourceManager.GetString("lblMinimumLengthChar", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last accessor in this part of the class. It follows the same pattern, and its text is
        /// returned without formatting applied.
        /// </summary>
        public static string lblMinimumLengthX {
            // If no resource level holds this key, the result is null rather than an exception. A
            // caller passing it to string.Format would then fail at that call, not here.
            get {
                return ResourceManager.GetString("lblMinimumLengthX", resourceCulture);
            }
        }
    }
}
