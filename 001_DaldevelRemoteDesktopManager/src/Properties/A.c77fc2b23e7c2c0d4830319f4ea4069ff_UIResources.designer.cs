namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {

        public static string mnuCustomerPortal {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642560), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuCustomOpen {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642595), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuCustomPowershellCommand {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642622), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuCut {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642675), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuCyberArk {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642688), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuCyberArkAim {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642711), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuCycleNextTab {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642740), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuCyclePreviousTab {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642771), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDatabaseDiagnostic {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642810), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDatabaseSettings {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642853), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDataEntryCopyDomain {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642892), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDataEntryCopyEmail {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642937), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDataEntryCopyEmailPassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(642980), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuDataEntryCopyPassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643039), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDataEntryCopySerial {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643088), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDataEntryCopyUserName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643133), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDataEntryCopyUserNamePassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643182), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuDataEntryEmbeddedView {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643247), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuDataEntryExternalView {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643296), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDataEntryOpenUrl {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643345), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDataEntryPasswordView {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643384), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDataEntryRunTypingMacroFromList {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643433), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDataEntryRunTypingMacroInPrevious {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643502), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDataEntryRunTypingMacroInTabPage {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643575), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDataEntryView {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643646), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuDataSourcePermissions {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643679), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDataSources {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643728), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDay {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643757), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuDefaultContactTypeTemplates {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643770), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDefaultCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643831), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuDefaultCredentialTypeTemplates {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643874), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuDefaultDataEntryTypeTemplates {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(643941), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDefaultDocumentTypeTemplates {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644006), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDefaultGroupTypeTemplates {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644069), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuDefaultOpenConnection {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644126), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDefaultPrivateKey {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644175), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDefaultSessionToolTypeTemplates {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644216), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuDefaultSessionTypeTemplates {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644285), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuDefaultSyncTypeTemplates {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644346), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDefaultTemplates {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644401), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuDelete {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644440), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDeleteAll {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644459), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDeleteConnection {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644484), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDeleteConnection_Group {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644523), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuDeleteConnection_GroupMultiSelect {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644574), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDeleteConnection_MultiSelect {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644647), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDeleteConnectionLogGlobal {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644710), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuDeleteConnectionVersionHistory {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644767), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDeleteSelectedItems {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644834), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuDeleteSnapshot {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644879), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDetails {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644914), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDetectMacAddresses {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644935), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDiagnostic {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(644978), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDisconnect {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645005), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDisconnectAll {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645032), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDisconnectAllExceptCurrent {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645065), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDock {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645124), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDownload {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645139), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuDuplicate {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645162), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuDuplicateOpenedSession {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645187), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuDWORDValue {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645238), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuEdit {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645265), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuEditBackupNote {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645280), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuEditConnection {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645315), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuEditConnection_Group {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645350), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuEditConnectionGroup {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645397), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuEditConnectionLocalOverride {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645442), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuEditConnectionOverride {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645503), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuEditDataSources {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645554), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuEditLogClosePrompt {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645591), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuEditLogEntryComment {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645634), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuEditLogOpenPrompt {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645679), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuEditMyAccountInfo {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645720), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuEditUser {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645761), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuEmbedded {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645784), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuEnterFullScreen {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645807), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuEntry {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645844), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuEventViewer {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645861), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuExcludeNotification {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645890), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuExecute {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645935), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuExecuteAgainstOpened {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(645956), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuExecuteQuickScript {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646003), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuExecuteTerminalScript {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646046), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuExit {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646095), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuExitFullScreen {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646110), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuExpandableStringValue {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646145), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuExpandAll {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646194), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuExport {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646219), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuExportAllDocuments {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646238), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuExportAllEntriesCsv {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646281), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuExportAllEntriesHtml {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646326), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuExportAllEntriesXls {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646373), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuExportAllEntriesXml {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646418), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuExportConnectionList {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646463), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuExportConnectionList_Vault {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646510), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuExportDataEntries {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646569), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuExportDCLConnection {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646610), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuExportDCLConnection_Group {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646655), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuExportDCLConnection_MultiSelect {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646712), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuExportDocument {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646781), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuExportGroup {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646816), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }

        public static string mnuExportGroupWithCredentialConnection {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646845), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuExportGroupWithCredentialConnection_MultiSelect {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(646922), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuExportGroupWithCredentialConnection_MultiSelect_Vault {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(647023), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
        
        public static string mnuExportGroupWithCredentialConnection_Vault {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(647136), ceca07e7ac59101e2796a1d8092a7cd7d); 
            }
        }
    }
}
