namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {

        public static string mnuCustomerPortal {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642560), resourceCulture); 
            }
        }
        
        public static string mnuCustomOpen {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642595), resourceCulture); 
            }
        }
        
        public static string mnuCustomPowershellCommand {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642622), resourceCulture); 
            }
        }
        
        public static string mnuCut {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642675), resourceCulture); 
            }
        }

        public static string mnuCyberArk {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642688), resourceCulture); 
            }
        }
        
        public static string mnuCyberArkAim {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642711), resourceCulture); 
            }
        }
        
        public static string mnuCycleNextTab {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642740), resourceCulture); 
            }
        }
        
        public static string mnuCyclePreviousTab {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642771), resourceCulture); 
            }
        }
        
        public static string mnuDatabaseDiagnostic {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642810), resourceCulture); 
            }
        }
        
        public static string mnuDatabaseSettings {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642853), resourceCulture); 
            }
        }
        
        public static string mnuDataEntryCopyDomain {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642892), resourceCulture); 
            }
        }
        
        public static string mnuDataEntryCopyEmail {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642937), resourceCulture); 
            }
        }
        
        public static string mnuDataEntryCopyEmailPassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642980), resourceCulture); 
            }
        }

        public static string mnuDataEntryCopyPassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643039), resourceCulture); 
            }
        }
        
        public static string mnuDataEntryCopySerial {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643088), resourceCulture); 
            }
        }
        
        public static string mnuDataEntryCopyUserName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643133), resourceCulture); 
            }
        }
        
        public static string mnuDataEntryCopyUserNamePassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643182), resourceCulture); 
            }
        }

        public static string mnuDataEntryEmbeddedView {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643247), resourceCulture); 
            }
        }

        public static string mnuDataEntryExternalView {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643296), resourceCulture); 
            }
        }
        
        public static string mnuDataEntryOpenUrl {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643345), resourceCulture); 
            }
        }
        
        public static string mnuDataEntryPasswordView {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643384), resourceCulture); 
            }
        }
        
        public static string mnuDataEntryRunTypingMacroFromList {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643433), resourceCulture); 
            }
        }
        
        public static string mnuDataEntryRunTypingMacroInPrevious {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643502), resourceCulture); 
            }
        }
        
        public static string mnuDataEntryRunTypingMacroInTabPage {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643575), resourceCulture); 
            }
        }
        
        public static string mnuDataEntryView {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643646), resourceCulture); 
            }
        }

        public static string mnuDataSourcePermissions {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643679), resourceCulture); 
            }
        }
        
        public static string mnuDataSources {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643728), resourceCulture); 
            }
        }
        
        public static string mnuDay {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643757), resourceCulture); 
            }
        }

        public static string mnuDefaultContactTypeTemplates {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643770), resourceCulture); 
            }
        }
        
        public static string mnuDefaultCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643831), resourceCulture); 
            }
        }

        public static string mnuDefaultCredentialTypeTemplates {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643874), resourceCulture); 
            }
        }

        public static string mnuDefaultDataEntryTypeTemplates {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643941), resourceCulture); 
            }
        }
        
        public static string mnuDefaultDocumentTypeTemplates {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644006), resourceCulture); 
            }
        }
        
        public static string mnuDefaultGroupTypeTemplates {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644069), resourceCulture); 
            }
        }

        public static string mnuDefaultOpenConnection {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644126), resourceCulture); 
            }
        }
        
        public static string mnuDefaultPrivateKey {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644175), resourceCulture); 
            }
        }
        
        public static string mnuDefaultSessionToolTypeTemplates {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644216), resourceCulture); 
            }
        }

        public static string mnuDefaultSessionTypeTemplates {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644285), resourceCulture); 
            }
        }

        public static string mnuDefaultSyncTypeTemplates {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644346), resourceCulture); 
            }
        }
        
        public static string mnuDefaultTemplates {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644401), resourceCulture); 
            }
        }

        public static string mnuDelete {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644440), resourceCulture); 
            }
        }
        
        public static string mnuDeleteAll {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644459), resourceCulture); 
            }
        }
        
        public static string mnuDeleteConnection {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644484), resourceCulture); 
            }
        }
        
        public static string mnuDeleteConnection_Group {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644523), resourceCulture); 
            }
        }

        public static string mnuDeleteConnection_GroupMultiSelect {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644574), resourceCulture); 
            }
        }
        
        public static string mnuDeleteConnection_MultiSelect {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644647), resourceCulture); 
            }
        }
        
        public static string mnuDeleteConnectionLogGlobal {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644710), resourceCulture); 
            }
        }

        public static string mnuDeleteConnectionVersionHistory {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644767), resourceCulture); 
            }
        }
        
        public static string mnuDeleteSelectedItems {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644834), resourceCulture); 
            }
        }

        public static string mnuDeleteSnapshot {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644879), resourceCulture); 
            }
        }
        
        public static string mnuDetails {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644914), resourceCulture); 
            }
        }
        
        public static string mnuDetectMacAddresses {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644935), resourceCulture); 
            }
        }
        
        public static string mnuDiagnostic {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644978), resourceCulture); 
            }
        }
        
        public static string mnuDisconnect {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645005), resourceCulture); 
            }
        }
        
        public static string mnuDisconnectAll {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645032), resourceCulture); 
            }
        }
        
        public static string mnuDisconnectAllExceptCurrent {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645065), resourceCulture); 
            }
        }
        
        public static string mnuDock {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645124), resourceCulture); 
            }
        }
        
        public static string mnuDownload {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645139), resourceCulture); 
            }
        }

        public static string mnuDuplicate {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645162), resourceCulture); 
            }
        }

        public static string mnuDuplicateOpenedSession {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645187), resourceCulture); 
            }
        }
        
        public static string mnuDWORDValue {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645238), resourceCulture); 
            }
        }

        public static string mnuEdit {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645265), resourceCulture); 
            }
        }
        
        public static string mnuEditBackupNote {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645280), resourceCulture); 
            }
        }
        
        public static string mnuEditConnection {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645315), resourceCulture); 
            }
        }
        
        public static string mnuEditConnection_Group {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645350), resourceCulture); 
            }
        }
        
        public static string mnuEditConnectionGroup {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645397), resourceCulture); 
            }
        }

        public static string mnuEditConnectionLocalOverride {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645442), resourceCulture); 
            }
        }
        
        public static string mnuEditConnectionOverride {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645503), resourceCulture); 
            }
        }
        
        public static string mnuEditDataSources {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645554), resourceCulture); 
            }
        }
        
        public static string mnuEditLogClosePrompt {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645591), resourceCulture); 
            }
        }
        
        public static string mnuEditLogEntryComment {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645634), resourceCulture); 
            }
        }
        
        public static string mnuEditLogOpenPrompt {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645679), resourceCulture); 
            }
        }
        
        public static string mnuEditMyAccountInfo {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645720), resourceCulture); 
            }
        }
        
        public static string mnuEditUser {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645761), resourceCulture); 
            }
        }
        
        public static string mnuEmbedded {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645784), resourceCulture); 
            }
        }
        
        public static string mnuEnterFullScreen {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645807), resourceCulture); 
            }
        }
        
        public static string mnuEntry {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645844), resourceCulture); 
            }
        }
        
        public static string mnuEventViewer {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645861), resourceCulture); 
            }
        }

        public static string mnuExcludeNotification {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645890), resourceCulture); 
            }
        }
        
        public static string mnuExecute {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645935), resourceCulture); 
            }
        }
        
        public static string mnuExecuteAgainstOpened {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645956), resourceCulture); 
            }
        }
        
        public static string mnuExecuteQuickScript {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646003), resourceCulture); 
            }
        }
        
        public static string mnuExecuteTerminalScript {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646046), resourceCulture); 
            }
        }

        public static string mnuExit {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646095), resourceCulture); 
            }
        }
        
        public static string mnuExitFullScreen {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646110), resourceCulture); 
            }
        }

        public static string mnuExpandableStringValue {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646145), resourceCulture); 
            }
        }
        
        public static string mnuExpandAll {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646194), resourceCulture); 
            }
        }
        
        public static string mnuExport {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646219), resourceCulture); 
            }
        }
        
        public static string mnuExportAllDocuments {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646238), resourceCulture); 
            }
        }

        public static string mnuExportAllEntriesCsv {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646281), resourceCulture); 
            }
        }
        
        public static string mnuExportAllEntriesHtml {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646326), resourceCulture); 
            }
        }
        
        public static string mnuExportAllEntriesXls {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646373), resourceCulture); 
            }
        }

        public static string mnuExportAllEntriesXml {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646418), resourceCulture); 
            }
        }
        
        public static string mnuExportConnectionList {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646463), resourceCulture); 
            }
        }
        
        public static string mnuExportConnectionList_Vault {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646510), resourceCulture); 
            }
        }

        public static string mnuExportDataEntries {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646569), resourceCulture); 
            }
        }
        
        public static string mnuExportDCLConnection {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646610), resourceCulture); 
            }
        }
        
        public static string mnuExportDCLConnection_Group {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646655), resourceCulture); 
            }
        }

        public static string mnuExportDCLConnection_MultiSelect {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646712), resourceCulture); 
            }
        }
        
        public static string mnuExportDocument {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646781), resourceCulture); 
            }
        }
        
        public static string mnuExportGroup {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646816), resourceCulture); 
            }
        }

        public static string mnuExportGroupWithCredentialConnection {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646845), resourceCulture); 
            }
        }
        
        public static string mnuExportGroupWithCredentialConnection_MultiSelect {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646922), resourceCulture); 
            }
        }
        
        public static string mnuExportGroupWithCredentialConnection_MultiSelect_Vault {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(647023), resourceCulture); 
            }
        }
        
        public static string mnuExportGroupWithCredentialConnection_Vault {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(647136), resourceCulture); 
            }
        }
    }
}
