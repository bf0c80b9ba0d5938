namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {

        public static string RemoteTaskTriggerType_Boot {
            get {
                return ResourceManager.GetString("RemoteTaskTriggerType.Boot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteTaskTriggerType_Daily {
            get {
                return ResourceManager.GetString("RemoteTaskTriggerType.Daily", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteTaskTriggerType_Event {
            get {
                return ResourceManager.GetString("RemoteTaskTriggerType.Event", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteTaskTriggerType_Idle {
            get {
                return ResourceManager.GetString("RemoteTaskTriggerType.Idle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteTaskTriggerType_Logon {
            get {
                return ResourceManager.GetString("RemoteTaskTriggerType.Logon", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteTaskTriggerType_Monthly {
            get {
                return ResourceManager.GetString("RemoteTaskTriggerType.Monthly", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteTaskTriggerType_MonthlyDow {
            get {
                return ResourceManager.GetString("RemoteTaskTriggerType.MonthlyDow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteTaskTriggerType_Registration {
            get {
                return ResourceManager.GetString("RemoteTaskTriggerType.Registration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteTaskTriggerType_Time {
            get {
                return ResourceManager.GetString("RemoteTaskTriggerType.Time", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteTaskTriggerType_Weekly {
            get {
                return ResourceManager.GetString("RemoteTaskTriggerType.Weekly", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportCategory_Administration {
            get {
                return ResourceManager.GetString("ReportCategory.Administration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportCategory_Entry {
            get {
                return ResourceManager.GetString("ReportCategory.Entry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportCategory_Expired {
            get {
                return ResourceManager.GetString("ReportCategory.Expired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportCategory_Export {
            get {
                return ResourceManager.GetString("ReportCategory.Export", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportCategory_General {
            get {
                return ResourceManager.GetString("ReportCategory.General", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportCategory_Logs {
            get {
                return ResourceManager.GetString("ReportCategory.Logs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportCategory_MacroScriptTool {
            get {
                return ResourceManager.GetString("ReportCategory.MacroScriptTool", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportCategory_Other {
            get {
                return ResourceManager.GetString("ReportCategory.Other", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportCategory_Security {
            get {
                return ResourceManager.GetString("ReportCategory.Security", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportEntrySelectionType_AllEntries {
            get {
                return ResourceManager.GetString("ReportEntrySelectionType.AllEntries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportEntrySelectionType_SelectedEntriesInNavigationPane {
            get {
                return ResourceManager.GetString("ReportEntrySelectionType.SelectedEntriesInNavigationPane", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_CalendarExpiredEntry {
            get {
                return ResourceManager.GetString("ReportType.CalendarExpiredEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_CheckOut {
            get {
                return ResourceManager.GetString("ReportType.CheckOut", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_Connection {
            get {
                return ResourceManager.GetString("ReportType.Connection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_ConnectionExpiredEntry {
            get {
                return ResourceManager.GetString("ReportType.ConnectionExpiredEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_ConnectionExpiredPassport {
            get {
                return ResourceManager.GetString("ReportType.ConnectionExpiredPassport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_ConnectionExpiredSoftware {
            get {
                return ResourceManager.GetString("ReportType.ConnectionExpiredSoftware", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_ConnectionExpiredWarranty {
            get {
                return ResourceManager.GetString("ReportType.ConnectionExpiredWarranty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_ConnectionInformation {
            get {
                return ResourceManager.GetString("ReportType.ConnectionInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_ConnectionStatus {
            get {
                return ResourceManager.GetString("ReportType.ConnectionStatus", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_ConnectionValidity {
            get {
                return ResourceManager.GetString("ReportType.ConnectionValidity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_CredentialEntryUsage {
            get {
                return ResourceManager.GetString("ReportType.CredentialEntryUsage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_DeletedEntries {
            get {
                return ResourceManager.GetString("ReportType.DeletedEntries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_DuplicateEntry {
            get {
                return ResourceManager.GetString("ReportType.DuplicateEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_EntryStatus {
            get {
                return ResourceManager.GetString("ReportType.EntryStatus", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_HtmlExportConnection {
            get {
                return ResourceManager.GetString("ReportType.HtmlExportConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_LoginAttempt {
            get {
                return ResourceManager.GetString("ReportType.LoginAttempt", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_PasswordAnalyzer {
            get {
                return ResourceManager.GetString("ReportType.PasswordAnalyzer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_PasswordComplexity {
            get {
                return ResourceManager.GetString("ReportType.PasswordComplexity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_PasswordUsage {
            get {
                return ResourceManager.GetString("ReportType.PasswordUsage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_Permission {
            get {
                return ResourceManager.GetString("ReportType.Permission", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_ReportTool {
            get {
                return ResourceManager.GetString("ReportType.ReportTool", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_SecurityGroup {
            get {
                return ResourceManager.GetString("ReportType.SecurityGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_SharedConnectionLog {
            get {
                return ResourceManager.GetString("ReportType.SharedConnectionLog", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_SoftwareLicense {
            get {
                return ResourceManager.GetString("ReportType.SoftwareLicense", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_UserActivity {
            get {
                return ResourceManager.GetString("ReportType.UserActivity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_VPNEntryUsage {
            get {
                return ResourceManager.GetString("ReportType.VPNEntryUsage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportType_VPNGroup {
            get {
                return ResourceManager.GetString("ReportType.VPNGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RepositoryLocation_Default {
            get {
                return ResourceManager.GetString("RepositoryLocation.Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RepositoryLocation_NavigationPanelBottom {
            get {
                return ResourceManager.GetString("RepositoryLocation.NavigationPanelBottom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RepositoryLocation_NavigationPanelTop {
            get {
                return ResourceManager.GetString("RepositoryLocation.NavigationPanelTop", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RepositoryLocation_None {
            get {
                return ResourceManager.GetString("RepositoryLocation.None", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RequireCheckOutMode_Default {
            get {
                return ResourceManager.GetString("RequireCheckOutMode.Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RequireCheckOutMode_False {
            get {
                return ResourceManager.GetString("RequireCheckOutMode.False", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RequireCheckOutMode_True {
            get {
                return ResourceManager.GetString("RequireCheckOutMode.True", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RestoreDestinationKind_Current {
            get {
                return ResourceManager.GetString("RestoreDestinationKind.Current", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RestoreDestinationKind_FileWithEncryption {
            get {
                return ResourceManager.GetString("RestoreDestinationKind.FileWithEncryption", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RestoreDestinationKind_NewDataSource {
            get {
                return ResourceManager.GetString("RestoreDestinationKind.NewDataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTabType_Action {
            get {
                return ResourceManager.GetString("RibbonTabType.Action", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTabType_Administration {
            get {
                return ResourceManager.GetString("RibbonTabType.Administration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTabType_Default {
            get {
                return ResourceManager.GetString("RibbonTabType.Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTabType_Edit {
            get {
                return ResourceManager.GetString("RibbonTabType.Edit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTabType_Help {
            get {
                return ResourceManager.GetString("RibbonTabType.Help", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTabType_Home {
            get {
                return ResourceManager.GetString("RibbonTabType.Home", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTabType_Refactoring {
            get {
                return ResourceManager.GetString("RibbonTabType.Refactoring", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTabType_Tools {
            get {
                return ResourceManager.GetString("RibbonTabType.Tools", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTabType_View {
            get {
                return ResourceManager.GetString("RibbonTabType.View", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RibbonTabType_Windows {
            get {
                return ResourceManager.GetString("RibbonTabType.Windows", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RunAsCredentialSource_CredentialRepository {
            get {
                return ResourceManager.GetString("RunAsCredentialSource.CredentialRepository", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RunAsCredentialSource_CurrentSession {
            get {
                return ResourceManager.GetString("RunAsCredentialSource.CurrentSession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RunAsCredentialSource_Custom {
            get {
                return ResourceManager.GetString("RunAsCredentialSource.Custom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RunAsCredentialSource_MyDefault {
            get {
                return ResourceManager.GetString("RunAsCredentialSource.MyDefault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RunAsCredentialSource_None {
            get {
                return ResourceManager.GetString("RunAsCredentialSource.None", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string S3ProviderType_AmazonAws {
            get {
                return ResourceManager.GetString("S3ProviderType.AmazonAws", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string S3ProviderType_Custom {
            get {
                return ResourceManager.GetString("S3ProviderType.Custom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string S3ProviderType_GreenQloud {
            get {
                return ResourceManager.GetString("S3ProviderType.GreenQloud", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string S3ProviderType_HostEurope {
            get {
                return ResourceManager.GetString("S3ProviderType.HostEurope", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SaveResult_AccessDenied {
            get {
                return ResourceManager.GetString("SaveResult.AccessDenied", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SaveResult_AlreadyExists {
            get {
                return ResourceManager.GetString("SaveResult.AlreadyExists", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SaveResult_Error {
            get {
                return ResourceManager.GetString("SaveResult.Error", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SaveResult_InvalidData {
            get {
                return ResourceManager.GetString("SaveResult.InvalidData", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SaveResult_LicenseExpired {
            get {
                return ResourceManager.GetString("SaveResult.LicenseExpired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SaveResult_MaximumReached {
            get {
                return ResourceManager.GetString("SaveResult.MaximumReached", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SaveResult_NotFound {
            get {
                return ResourceManager.GetString("SaveResult.NotFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SaveResult_Success {
            get {
                return ResourceManager.GetString("SaveResult.Success", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SaveResult_TwoFactorTypeNotConfigured {
            get {
                return ResourceManager.GetString("SaveResult.TwoFactorTypeNotConfigured", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SaveResult_Unknown {
            get {
                return ResourceManager.GetString("SaveResult.Unknown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SaveResult_WebApiRedirectToLogin {
            get {
                return ResourceManager.GetString("SaveResult.WebApiRedirectToLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SchedulingType_Frequency {
            get {
                return ResourceManager.GetString("SchedulingType.Frequency", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SchedulingType_Recurrence {
            get {
                return ResourceManager.GetString("SchedulingType.Recurrence", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SchedulingType_SpecificDates {
            get {
                return ResourceManager.GetString("SchedulingType.SpecificDates", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenColor_C15Bits {
            get {
                return ResourceManager.GetString("ScreenColor.C15Bits", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenColor_C16Bits {
            get {
                return ResourceManager.GetString("ScreenColor.C16Bits", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenColor_C24Bits {
            get {
                return ResourceManager.GetString("ScreenColor.C24Bits", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenColor_C256 {
            get {
                return ResourceManager.GetString("ScreenColor.C256", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenColor_C32Bits {
            get {
                return ResourceManager.GetString("ScreenColor.C32Bits", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectAction_AlwaysAsk {
            get {
                return ResourceManager.GetString("ScreenConnectAction.AlwaysAsk", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectAction_DownloadApp {
            get {
                return ResourceManager.GetString("ScreenConnectAction.DownloadApp", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectAction_LaunchApp {
            get {
                return ResourceManager.GetString("ScreenConnectAction.LaunchApp", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectConnectionType_Guest {
            get {
                return ResourceManager.GetString("ScreenConnectConnectionType.Guest", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectConnectionType_Host {
            get {
                return ResourceManager.GetString("ScreenConnectConnectionType.Host", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectNameFilterMode_Contains {
            get {
                return ResourceManager.GetString("ScreenConnectNameFilterMode.Contains", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectNameFilterMode_EndsWith {
            get {
                return ResourceManager.GetString("ScreenConnectNameFilterMode.EndsWith", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectNameFilterMode_None {
            get {
                return ResourceManager.GetString("ScreenConnectNameFilterMode.None", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
