namespace Daldevel.RemoteDesktopManager.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class BusinessResources {

        /// <summary>
        ///   Looks up a localized string similar to (None): the empty first choice of the country list.
        /// </summary>
        public static string CountryNone {
            get {
                return ResourceManager.GetString("CountryNone", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invite requested.
        /// </summary>
        public static string CloudInvitationState_InviteRequested {
            get {
                // The key string must match the resource name exactly, including case. Renaming
                // this property does not rename the key, so the two must be changed together. If
                // no resource set has the key, GetString returns null rather than throwing.
                return ResourceManager.GetString("CloudInvitationState_InviteRequested", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invitation pending.
        /// </summary>
        public static string CloudInvitationState_Pending {
            get {
                // The lookup runs on every read and nothing is cached here. If resourceCulture is
                // null, ResourceManager resolves against the thread's current UI culture, so the
                // text can differ between threads.
                return ResourceManager.GetString("CloudInvitationState_Pending", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invitation sent.
        /// </summary>
        public static string CloudInvitationState_Sent {
            get {
                return ResourceManager.GetString("CloudInvitationState_Sent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invitation unsent.
        /// </summary>
        public static string CloudInvitationState_Unsent {
            get {
                return ResourceManager.GetString("CloudInvitationState_Unsent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Secured.
        /// </summary>
        public static string CmdParamDataType_Secured {
            get {
                return ResourceManager.GetString("CmdParamDataType_Secured", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string CmdParamDataType_Text {
            get {
                return ResourceManager.GetString("CmdParamDataType_Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unused.
        /// </summary>
        public static string CmdParamDataType_Unused {
            get {
                return ResourceManager.GetString("CmdParamDataType_Unused", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Exclude roots.
        /// </summary>
        public static string CollapseAllMode_ExcludeRoots {
            get {
                return ResourceManager.GetString("CollapseAllMode_ExcludeRoots", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Exclude sessions root only.
        /// </summary>
        public static string CollapseAllMode_ExcludeSessionsRootOnly {
            get {
                return ResourceManager.GetString("CollapseAllMode_ExcludeSessionsRootOnly", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Full.
        /// </summary>
        public static string CollapseAllMode_Full {
            get {
                return ResourceManager.GetString("CollapseAllMode_Full", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string CommandLineCaptureOutputMode_Default {
            get {
                return ResourceManager.GetString("CommandLineCaptureOutputMode_Default", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to To file.
        /// </summary>
        public static string CommandLineCaptureOutputMode_File {
            get {
                return ResourceManager.GetString("CommandLineCaptureOutputMode_File", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Capture text.
        /// </summary>
        public static string CommandLineExecutionMode_Capture {
            get {
                return ResourceManager.GetString("CommandLineExecutionMode_Capture", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Execute &amp; forget.
        /// </summary>
        public static string CommandLineExecutionMode_Default {
            get {
                // The key ends in Default but holds the text for the execute-and-forget mode.
                // Callers must look up this key, not one derived from the displayed wording.
                return ResourceManager.GetString("CommandLineExecutionMode_Default", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Keep open.
        /// </summary>
        public static string CommandLineExecutionMode_KeepOpen {
            get {
                return ResourceManager.GetString("CommandLineExecutionMode_KeepOpen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to from 11 to 15 users.
        /// </summary>
        public static string CompanySize_FifteenUsers {
            get {
                // The CompanySize key names do not state the ranges they label. The displayed
                // range comes only from the resource text, so changing a range means editing every
                // translation.
                return ResourceManager.GetString("CompanySize_FifteenUsers", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to from 26 to 50 users.
        /// </summary>
        public static string CompanySize_FiftyUsers {
            get {
                return ResourceManager.GetString("CompanySize_FiftyUsers", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to from 2 to 5 users.
        /// </summary>
        public static string CompanySize_FiveUsers {
            get {
                return ResourceManager.GetString("CompanySize_FiveUsers", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to More than 50 users.
        /// </summary>
        public static string CompanySize_MoreThanFiftyUsers {
            get {
                return ResourceManager.GetString("CompanySize_MoreThanFiftyUsers", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 1 user only.
        /// </summary>
        public static string CompanySize_OneUser {
            get {
                return ResourceManager.GetString("CompanySize_OneUser", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to from 5 to 10 users.
        /// </summary>
        public static string CompanySize_TenUsers {
            get {
                return ResourceManager.GetString("CompanySize_TenUsers", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        public static string CompanySize_UnKnown {
            get {
                // This key is spelled UnKnown, with a capital K. Resource lookups are
                // case-sensitive by default, so a key spelled "Unknown" would not match it.
                return ResourceManager.GetString("CompanySize_UnKnown", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bulk bitmap compression / less CPU Usage.
        /// </summary>
        public static string CompressionLevel_RDP4 {
            get {
                // The level suffix is part of the key, so RDP4, RDP5, RDP6, RDP61 and RDP8 each
                // need their own entry in every localized resource set.
                return ResourceManager.GetString("CompressionLevel_RDP4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Interleaved RLE Bitmap compression / Low CPU usage.
        /// </summary>
        public static string CompressionLevel_RDP5 {
            get {
                return ResourceManager.GetString("CompressionLevel_RDP5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Planar / AVC-H264/ No CPU usage.
        /// </summary>
        public static string CompressionLevel_RDP6 {
            get {
                return ResourceManager.GetString("CompressionLevel_RDP6", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to AVC-H264/GFX/ No CPU usage.
        /// </summary>
        public static string CompressionLevel_RDP61 {
            get {
                // The key ends in RDP61 with no separator. Building it from a version string such
                // as "6.1" would produce a different key, and the lookup would return null.
                return ResourceManager.GetString("CompressionLevel_RDP61", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RDP Progressive codec - TechPreview.
        /// </summary>
        public static string CompressionLevel_RDP8 {
            get {
                return ResourceManager.GetString("CompressionLevel_RDP8", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cloud Explorer.
        /// </summary>
        public static string ConnectionCategory_CloudExplorer {
            get {
                return ResourceManager.GetString("ConnectionCategory_CloudExplorer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Document.
        /// </summary>
        public static string ConnectionCategory_Document {
            get {
                return ResourceManager.GetString("ConnectionCategory_Document", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Other.
        /// </summary>
        public static string ConnectionCategory_Other {
            get {
                return ResourceManager.GetString("ConnectionCategory_Other", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remote Connection.
        /// </summary>
        public static string ConnectionCategory_RemoteConnection {
            get {
                return ResourceManager.GetString("ConnectionCategory_RemoteConnection", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Virtualization.
        /// </summary>
        public static string ConnectionCategory_Virtualization {
            get {
                return ResourceManager.GetString("ConnectionCategory_Virtualization", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string ConnectionConstructorType_Default {
            get {
                return ResourceManager.GetString("ConnectionConstructorType_Default", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delayed.
        /// </summary>
        public static string ConnectionConstructorType_Delayed {
            get {
                return ResourceManager.GetString("ConnectionConstructorType_Delayed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Upfront.
        /// </summary>
        public static string ConnectionConstructorType_Upfront {
            get {
                return ResourceManager.GetString("ConnectionConstructorType_Upfront", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hoststring is {0}.
        /// </summary>
        public static string ConnectionDefaultMessage_OpenSession {
            get {
                // The text carries one composite-format placeholder, {0}. Callers passing it to
                // string.Format must supply at least one argument, or a FormatException is thrown.
                // A translation that drops {0} silently loses the value.
                return ResourceManager.GetString("ConnectionDefaultMessage_OpenSession", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Quick connect.
        /// </summary>
        public static string ConnectionDefaultMessage_OpenSessionQuickConnect {
            get {
                // This has no placeholder, unlike the OpenSession text above it, so formatting
                // arguments passed with it are ignored.
                return ResourceManager.GetString("ConnectionDefaultMessage_OpenSessionQuickConnect", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string ConnectionDisplayMode_Default {
            get {
                return ResourceManager.GetString("ConnectionDisplayMode_Default", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Embedded.
        /// </summary>
        public static string ConnectionDisplayMode_Embedded {
            get {
                return ResourceManager.GetString("ConnectionDisplayMode_Embedded", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External.
        /// </summary>
        public static string ConnectionDisplayMode_External {
            get {
                return ResourceManager.GetString("ConnectionDisplayMode_External", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Undocked.
        /// </summary>
        public static string ConnectionDisplayMode_Undocked {
            get {
                return ResourceManager.GetString("ConnectionDisplayMode_Undocked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        public static string ConnectionDisplayMode_Unknown {
            get {
                // The ConnectionDisplayMode keys use "Unknown" with a lowercase k, unlike
                // CompanySize_UnKnown. The two spellings are not interchangeable.
                return ResourceManager.GetString("ConnectionDisplayMode_Unknown", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Command line process.
        /// </summary>
        public static string ConnectionEventType_CommandLine {
            get {
                return ResourceManager.GetString("ConnectionEventType_CommandLine", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Copy to clipboard.
        /// </summary>
        public static string ConnectionEventType_CopyToClipboard {
            get {
                return ResourceManager.GetString("ConnectionEventType_CopyToClipboard", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RDM macro script.
        /// </summary>
        public static string ConnectionEventType_MacroScript {
            get {
                return ResourceManager.GetString("ConnectionEventType_MacroScript", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string ConnectionEventType_None {
            get {
                return ResourceManager.GetString("ConnectionEventType_None", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PowerShell script.
        /// </summary>
        public static string ConnectionEventType_PowerShell {
            get {
                return ResourceManager.GetString("ConnectionEventType_PowerShell", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Prompt message only.
        /// </summary>
        public static string ConnectionEventType_PromptMessage {
            get {
                return ResourceManager.GetString("ConnectionEventType_PromptMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Script only.
        /// </summary>
        public static string ConnectionEventType_Script {
            get {
                return ResourceManager.GetString("ConnectionEventType_Script", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CSV file.
        /// </summary>
        public static string ConnectionExportType_Csv {
            get {
                return ResourceManager.GetString("ConnectionExportType_Csv", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HTML (*.htm,*.html).
        /// </summary>
        public static string ConnectionExportType_Html {
            get {
                // The returned text includes a wildcard list in parentheses. Code that builds a
                // file-dialog filter from it depends on that part surviving translation unchanged.
                return ResourceManager.GetString("ConnectionExportType_Html", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Excel file.
        /// </summary>
        public static string ConnectionExportType_Xls {
            get {
                return ResourceManager.GetString("ConnectionExportType_Xls", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to XML file.
        /// </summary>
        public static string ConnectionExportType_Xml {
            get {
                return ResourceManager.GetString("ConnectionExportType_Xml", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        public static string ConnectionForeColorStyle_Custom {
            get {
                return ResourceManager.GetString("ConnectionForeColorStyle_Custom", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Use Status.
        /// </summary>
        public static string ConnectionForeColorStyle_Status {
            get {
                // The key suffix is Status, while the text reads "Use Status". Mapping from the
                // displayed text back to a key will not recover this name.
                return ResourceManager.GetString("ConnectionForeColorStyle_Status", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Offline.
        /// </summary>
        public static string ConnectionIsAvailable_Offline {
            get {
                return ResourceManager.GetString("ConnectionIsAvailable_Offline", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Online.
        /// </summary>
        public static string ConnectionIsAvailable_Online {
            get {
                return ResourceManager.GetString("ConnectionIsAvailable_Online", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        public static string ConnectionLogGridDateKind_Custom {
            get {
                return ResourceManager.GetString("ConnectionLogGridDateKind_Custom", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Original time.
        /// </summary>
        public static string ConnectionLogGridDateKind_OriginalTime {
            get {
                return ResourceManager.GetString("ConnectionLogGridDateKind_OriginalTime", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Utc time.
        /// </summary>
        public static string ConnectionLogGridDateKind_Utc {
            get {
                return ResourceManager.GetString("ConnectionLogGridDateKind_Utc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Utc time to local time.
        /// </summary>
        public static string ConnectionLogGridDateKind_UtcToLocalTime {
            get {
                // This key and the Utc key above differ only by suffix. Both need entries, or one
                // of the two date kinds will display as null.
                return ResourceManager.GetString("ConnectionLogGridDateKind_UtcToLocalTime", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Session added.
        /// </summary>
        public static string ConnectionLogMessage_AddConnection {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_AddConnection", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to VPN closed.
        /// </summary>
        public static string ConnectionLogMessage_CloseVPN {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_CloseVPN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Comment.
        /// </summary>
        public static string ConnectionLogMessage_Comment {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_Comment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Session deleted.
        /// </summary>
        public static string ConnectionLogMessage_DeleteSession {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_DeleteSession", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Session edited.
        /// </summary>
        public static string ConnectionLogMessage_EditSession {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_EditSession", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string ConnectionLogMessage_Error {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_Error", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Information.
        /// </summary>
        public static string ConnectionLogMessage_Information {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_Information", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Session open.
        /// </summary>
        public static string ConnectionLogMessage_OpenConnection {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_OpenConnection", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to VPN opened.
        /// </summary>
        public static string ConnectionLogMessage_OpenVPN {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_OpenVPN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Password changed.
        /// </summary>
        public static string ConnectionLogMessage_PasswordChanged {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_PasswordChanged", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Password history cleared.
        /// </summary>
        public static string ConnectionLogMessage_PasswordHistoryCleared {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_PasswordHistoryCleared", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to User edited session.
        /// </summary>
        public static string ConnectionLogMessage_UserEdited {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_UserEdited", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Validation.
        /// </summary>
        public static string ConnectionLogMessage_Validation {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_Validation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        public static string ConnectionLogMessage_Warning {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_Warning", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IDRAC.
        /// </summary>
        public static string ConnectionManagementMode_IDRAC {
            get {
                // The management-mode texts are acronyms that are likely left untranslated. They
                // are still looked up per culture, so a resource set without them falls back
                // through the culture chain.
                return ResourceManager.GetString("ConnectionManagementMode_IDRAC", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ILO.
        /// </summary>
        public static string ConnectionManagementMode_ILO {
            get {
                return ResourceManager.GetString("ConnectionManagementMode_ILO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Embedded.
        /// </summary>
        public static string ConnectionOpenMode_Embedded {
            get {
                return ResourceManager.GetString("ConnectionOpenMode_Embedded", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External.
        /// </summary>
        public static string ConnectionOpenMode_External {
            get {
                return ResourceManager.GetString("ConnectionOpenMode_External", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Add-On.
        /// </summary>
        public static string ConnectionRemoteConnectionCategory_AddOn {
            get {
                return ResourceManager.GetString("ConnectionRemoteConnectionCategory_AddOn", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string ConnectionRemoteConnectionCategory_General {
            get {
                return ResourceManager.GetString("ConnectionRemoteConnectionCategory_General", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Other.
        /// </summary>
        public static string ConnectionRemoteConnectionCategory_Other {
            get {
                return ResourceManager.GetString("ConnectionRemoteConnectionCategory_Other", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Both.
        /// </summary>
        public static string ConnectionSettingOverrideMode_Both {
            get {
                // This key and the Local and User keys below are looked up separately. Each
                // returns whatever its own resource entry holds for the culture, regardless of the
                // summary text above the property.
                return ResourceManager.GetString("ConnectionSettingOverrideMode_Both", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Both.
        /// </summary>
        public static string ConnectionSettingOverrideMode_Local {
            get {
                return ResourceManager.GetString("ConnectionSettingOverrideMode_Local", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string ConnectionSettingOverrideMode_None {
            get {
                return ResourceManager.GetString("ConnectionSettingOverrideMode_None", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Both.
        /// </summary>
        public static string ConnectionSettingOverrideMode_User {
            get {
                return ResourceManager.GetString("ConnectionSettingOverrideMode_User", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} by {1} since {2}.
        /// </summary>
        public static string ConnectionStateType_CheckOut {
            get {
                // This uses three positional placeholders, {0}, {1} and {2}. string.Format needs
                // at least three arguments here, or it throws a FormatException. Translations may
                // reorder the indexes but must keep all three.
                return ResourceManager.GetString("ConnectionStateType_CheckOut", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lock by {0} since {1}.
        /// </summary>
        public static string ConnectionStateType_LockEdit {
            get {
                // This uses two placeholders, {0} and {1}, so at least two formatting arguments
                // are required. The CheckOut text above needs three, so the two are not
                // interchangeable when formatting.
                return ResourceManager.GetString("ConnectionStateType_LockEdit", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Running by {0} since {1}.
        /// </summary>
        public static string ConnectionStateType_Running {
            get {
                // This uses the same two-placeholder shape as LockEdit, so it takes at least two
                // formatting arguments in the same positions.
                return ResourceManager.GetString("ConnectionStateType_Running", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string ConnectionStatusBehavior_Default {
            get {
                return ResourceManager.GetString("ConnectionStatusBehavior_Default", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Disabled.
        /// </summary>
        public static string ConnectionStatusBehavior_Disabled {
            get {
                return ResourceManager.GetString("ConnectionStatusBehavior_Disabled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Expired.
        /// </summary>
        public static string ConnectionStatusBehavior_Expired {
            get {
                return ResourceManager.GetString("ConnectionStatusBehavior_Expired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Locked.
        /// </summary>
        public static string ConnectionStatusBehavior_Locked {
            get {
                return ResourceManager.GetString("ConnectionStatusBehavior_Locked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Normal.
        /// </summary>
        public static string ConnectionStatusBehavior_Normal {
            get {
                return ResourceManager.GetString("ConnectionStatusBehavior_Normal", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        public static string ConnectionStatusBehavior_Warning {
            get {
                return ResourceManager.GetString("ConnectionStatusBehavior_Warning", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to User choice - %choice%.
        /// </summary>
        public static string ConnectionStatusBehaviorLog_Default {
            get {
                // %choice% is a literal token, not a composite-format placeholder. string.Format
                // leaves it untouched, so whatever replaces it must do so by text substitution.
                // Translations must keep the token spelled exactly as it is.
                return ResourceManager.GetString("ConnectionStatusBehaviorLog_Default", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to User choice - No charge.
        /// </summary>
        public static string ConnectionStatusBehaviorLog_NoCharge {
            get {
                // This is a fixed text with no %choice% token. Any substitution applied to the
                // Default variant above finds nothing to replace here.
                return ResourceManager.GetString("ConnectionStatusBehaviorLog_NoCharge", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to User choice - Paid.
        /// </summary>
        public static string ConnectionStatusBehaviorLog_Paid {
            get {
                return ResourceManager.GetString("ConnectionStatusBehaviorLog_Paid", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to User choice - Starred.
        /// </summary>
        public static string ConnectionStatusBehaviorLog_Starred {
            get {
                return ResourceManager.GetString("ConnectionStatusBehaviorLog_Starred", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to User choice - To bill.
        /// </summary>
        public static string ConnectionStatusBehaviorLog_ToBill {
            get {
                return ResourceManager.GetString("ConnectionStatusBehaviorLog_ToBill", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to User choice - To verify.
        /// </summary>
        public static string ConnectionStatusBehaviorLog_ToVerify {
            get {
                return ResourceManager.GetString("ConnectionStatusBehaviorLog_ToVerify", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ODBC Data Provider.
        /// </summary>
        public static string ConnectionStringDataProviderType_OdbcDataProvider {
            get {
                // The provider names are looked up per culture like every other entry here. They
                // are not fixed identifiers, so they must not be used to select a provider in
                // code.
                return ResourceManager.GetString("ConnectionStringDataProviderType_OdbcDataProvider", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OLE DB Data Provider.
        /// </summary>
        public static string ConnectionStringDataProviderType_OleDBDataProvider {
            get {
                // The key spells OleDB with a capital B. Any key built by string concatenation
                // must reproduce this casing exactly.
                return ResourceManager.GetString("ConnectionStringDataProviderType_OleDBDataProvider", resourceCulture);
            }
        }
        public static string ConnectionLogMessage_ActivityLogCleared {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_ActivityLogCleared", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_ConnectionCopied {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_ConnectionCopied", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_ConnectionHistoryVersionReset {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_ConnectionHistoryVersionReset", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_DeletedEntryCleared {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_DeletedEntryCleared", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_EntryHistoryCleared {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_EntryHistoryCleared", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_EntryResurrectionFailed {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_EntryResurrectionFailed", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_ExportedAllConnections {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_ExportedAllConnections", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_LicenseAdded {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_LicenseAdded", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_LicenseDeleted {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_LicenseDeleted", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_LicenseEdited {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_LicenseEdited", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_RecordingInterrupted {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_RecordingInterrupted", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_TemporaryAccessRequestApproved {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_TemporaryAccessRequestApproved", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_TemporaryAccessRequestCancelled {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_TemporaryAccessRequestCancelled", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_TemporaryAccessRequestDenied {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_TemporaryAccessRequestDenied", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_TemporaryAccessRequestSent {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_TemporaryAccessRequestSent", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_UserResetPassword {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_UserResetPassword", resourceCulture);
            }
        }

        public static string ConnectionLogMessage_VaultMasterPasswordChanged {
            get {
                return ResourceManager.GetString("ConnectionLogMessage_VaultMasterPasswordChanged", resourceCulture);
            }
        }

        public static string DataEntryConnectionType_DoorEntryCode {
            get {
                return ResourceManager.GetString("DataEntryConnectionType_DoorEntryCode", resourceCulture);
            }
        }

        public static string LogMessage_PwnedPasswordCheckTimedOut {
            get {
                return ResourceManager.GetString("LogMessage_PwnedPasswordCheckTimedOut", resourceCulture);
            }
        }

        public static string LogXOnY {
            get {
                return ResourceManager.GetString("LogXOnY", resourceCulture);
            }
        }

        public static string SecurityRoleOverride_Allowed {
            get {
                return ResourceManager.GetString("SecurityRoleOverride_Allowed", resourceCulture);
            }
        }

        public static string SecurityRoleOverride_DataSource {
            get {
                return ResourceManager.GetString("SecurityRoleOverride_DataSource", resourceCulture);
            }
        }

        public static string SecurityRoleOverride_Disallowed {
            get {
                return ResourceManager.GetString("SecurityRoleOverride_Disallowed", resourceCulture);
            }
        }
    }
}
