namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {

        public static string RemoteTaskTriggerType_Boot {
            get {
                return ResourceManager.GetString("RemoteTaskTriggerType.Boot", resourceCulture);
            }
        }
        
        public static string RemoteTaskTriggerType_Daily {
            get {
                return ResourceManager.GetString("RemoteTaskTriggerType.Daily", resourceCulture);
            }
        }
        
        public static string RemoteTaskTriggerType_Event {
            get {
                return ResourceManager.GetString("RemoteTaskTriggerType.Event", resourceCulture);
            }
        }
        
        public static string RemoteTaskTriggerType_Idle {
            get {
                return ResourceManager.GetString("RemoteTaskTriggerType.Idle", resourceCulture);
            }
        }
        
        public static string RemoteTaskTriggerType_Logon {
            get {
                return ResourceManager.GetString("RemoteTaskTriggerType.Logon", resourceCulture);
            }
        }
        
        public static string RemoteTaskTriggerType_Monthly {
            get {
                return ResourceManager.GetString("RemoteTaskTriggerType.Monthly", resourceCulture);
            }
        }
        
        public static string RemoteTaskTriggerType_MonthlyDow {
            get {
                return ResourceManager.GetString("RemoteTaskTriggerType.MonthlyDow", resourceCulture);
            }
        }
        
        public static string RemoteTaskTriggerType_Registration {
            get {
                return ResourceManager.GetString("RemoteTaskTriggerType.Registration", resourceCulture);
            }
        }
        
        public static string RemoteTaskTriggerType_Time {
            get {
                return ResourceManager.GetString("RemoteTaskTriggerType.Time", resourceCulture);
            }
        }
        
        public static string RemoteTaskTriggerType_Weekly {
            get {
                return ResourceManager.GetString("RemoteTaskTriggerType.Weekly", resourceCulture);
            }
        }
        
        public static string ReportCategory_Administration {
            get {
                return ResourceManager.GetString("ReportCategory.Administration", resourceCulture);
            }
        }
        
        public static string ReportCategory_Entry {
            get {
                return ResourceManager.GetString("ReportCategory.Entry", resourceCulture);
            }
        }
        
        public static string ReportCategory_Expired {
            get {
                return ResourceManager.GetString("ReportCategory.Expired", resourceCulture);
            }
        }
        
        public static string ReportCategory_Export {
            get {
                return ResourceManager.GetString("ReportCategory.Export", resourceCulture);
            }
        }
        
        public static string ReportCategory_General {
            get {
                return ResourceManager.GetString("ReportCategory.General", resourceCulture);
            }
        }
        
        public static string ReportCategory_Logs {
            get {
                return ResourceManager.GetString("ReportCategory.Logs", resourceCulture);
            }
        }
        
        public static string ReportCategory_MacroScriptTool {
            get {
                return ResourceManager.GetString("ReportCategory.MacroScriptTool", resourceCulture);
            }
        }
        
        public static string ReportCategory_Other {
            get {
                return ResourceManager.GetString("ReportCategory.Other", resourceCulture);
            }
        }
        
        public static string ReportCategory_Security {
            get {
                return ResourceManager.GetString("ReportCategory.Security", resourceCulture);
            }
        }
        
        public static string ReportEntrySelectionType_AllEntries {
            get {
                return ResourceManager.GetString("ReportEntrySelectionType.AllEntries", resourceCulture);
            }
        }
        
        public static string ReportEntrySelectionType_SelectedEntriesInNavigationPane {
            get {
                return ResourceManager.GetString("ReportEntrySelectionType.SelectedEntriesInNavigationPane", resourceCulture);
            }
        }
        
        public static string ReportType_CalendarExpiredEntry {
            get {
                return ResourceManager.GetString("ReportType.CalendarExpiredEntry", resourceCulture);
            }
        }
        
        public static string ReportType_CheckOut {
            get {
                return ResourceManager.GetString("ReportType.CheckOut", resourceCulture);
            }
        }
        
        public static string ReportType_Connection {
            get {
                return ResourceManager.GetString("ReportType.Connection", resourceCulture);
            }
        }
        
        public static string ReportType_ConnectionExpiredEntry {
            get {
                return ResourceManager.GetString("ReportType.ConnectionExpiredEntry", resourceCulture);
            }
        }
        
        public static string ReportType_ConnectionExpiredPassport {
            get {
                return ResourceManager.GetString("ReportType.ConnectionExpiredPassport", resourceCulture);
            }
        }
        
        public static string ReportType_ConnectionExpiredSoftware {
            get {
                return ResourceManager.GetString("ReportType.ConnectionExpiredSoftware", resourceCulture);
            }
        }
        
        public static string ReportType_ConnectionExpiredWarranty {
            get {
                return ResourceManager.GetString("ReportType.ConnectionExpiredWarranty", resourceCulture);
            }
        }
        
        public static string ReportType_ConnectionInformation {
            get {
                return ResourceManager.GetString("ReportType.ConnectionInformation", resourceCulture);
            }
        }
        
        public static string ReportType_ConnectionStatus {
            get {
                return ResourceManager.GetString("ReportType.ConnectionStatus", resourceCulture);
            }
        }
        
        public static string ReportType_ConnectionValidity {
            get {
                return ResourceManager.GetString("ReportType.ConnectionValidity", resourceCulture);
            }
        }
        
        public static string ReportType_CredentialEntryUsage {
            get {
                return ResourceManager.GetString("ReportType.CredentialEntryUsage", resourceCulture);
            }
        }
        
        public static string ReportType_DeletedEntries {
            get {
                return ResourceManager.GetString("ReportType.DeletedEntries", resourceCulture);
            }
        }
        
        public static string ReportType_DuplicateEntry {
            get {
                return ResourceManager.GetString("ReportType.DuplicateEntry", resourceCulture);
            }
        }
        
        public static string ReportType_EntryStatus {
            get {
                return ResourceManager.GetString("ReportType.EntryStatus", resourceCulture);
            }
        }
        
        public static string ReportType_HtmlExportConnection {
            get {
                return ResourceManager.GetString("ReportType.HtmlExportConnection", resourceCulture);
            }
        }
        
        public static string ReportType_LoginAttempt {
            get {
                return ResourceManager.GetString("ReportType.LoginAttempt", resourceCulture);
            }
        }
        
        public static string ReportType_PasswordAnalyzer {
            get {
                return ResourceManager.GetString("ReportType.PasswordAnalyzer", resourceCulture);
            }
        }
        
        public static string ReportType_PasswordComplexity {
            get {
                return ResourceManager.GetString("ReportType.PasswordComplexity", resourceCulture);
            }
        }
        
        public static string ReportType_PasswordUsage {
            get {
                return ResourceManager.GetString("ReportType.PasswordUsage", resourceCulture);
            }
        }
        
        public static string ReportType_Permission {
            get {
                return ResourceManager.GetString("ReportType.Permission", resourceCulture);
            }
        }
        
        public static string ReportType_ReportTool {
            get {
                return ResourceManager.GetString("ReportType.ReportTool", resourceCulture);
            }
        }
        
        public static string ReportType_SecurityGroup {
            get {
                return ResourceManager.GetString("ReportType.SecurityGroup", resourceCulture);
            }
        }
        
        public static string ReportType_SharedConnectionLog {
            get {
                return ResourceManager.GetString("ReportType.SharedConnectionLog", resourceCulture);
            }
        }
        
        public static string ReportType_SoftwareLicense {
            get {
                return ResourceManager.GetString("ReportType.SoftwareLicense", resourceCulture);
            }
        }
        
        public static string ReportType_UserActivity {
            get {
                return ResourceManager.GetString("ReportType.UserActivity", resourceCulture);
            }
        }
        
        public static string ReportType_VPNEntryUsage {
            get {
                return ResourceManager.GetString("ReportType.VPNEntryUsage", resourceCulture);
            }
        }
        
        public static string ReportType_VPNGroup {
            get {
                return ResourceManager.GetString("ReportType.VPNGroup", resourceCulture);
            }
        }
        
        public static string RepositoryLocation_Default {
            get {
                return ResourceManager.GetString("RepositoryLocation.Default", resourceCulture);
            }
        }
        
        public static string RepositoryLocation_NavigationPanelBottom {
            get {
                return ResourceManager.GetString("RepositoryLocation.NavigationPanelBottom", resourceCulture);
            }
        }
        
        public static string RepositoryLocation_NavigationPanelTop {
            get {
                return ResourceManager.GetString("RepositoryLocation.NavigationPanelTop", resourceCulture);
            }
        }
        
        public static string RepositoryLocation_None {
            get {
                return ResourceManager.GetString("RepositoryLocation.None", resourceCulture);
            }
        }
        
        public static string RequireCheckOutMode_Default {
            get {
                return ResourceManager.GetString("RequireCheckOutMode.Default", resourceCulture);
            }
        }
        
        public static string RequireCheckOutMode_False {
            get {
                return ResourceManager.GetString("RequireCheckOutMode.False", resourceCulture);
            }
        }
        
        public static string RequireCheckOutMode_True {
            get {
                return ResourceManager.GetString("RequireCheckOutMode.True", resourceCulture);
            }
        }
        
        public static string RestoreDestinationKind_Current {
            get {
                return ResourceManager.GetString("RestoreDestinationKind.Current", resourceCulture);
            }
        }
        
        public static string RestoreDestinationKind_FileWithEncryption {
            get {
                return ResourceManager.GetString("RestoreDestinationKind.FileWithEncryption", resourceCulture);
            }
        }
        
        public static string RestoreDestinationKind_NewDataSource {
            get {
                return ResourceManager.GetString("RestoreDestinationKind.NewDataSource", resourceCulture);
            }
        }
        
        public static string RibbonTabType_Action {
            get {
                return ResourceManager.GetString("RibbonTabType.Action", resourceCulture);
            }
        }
        
        public static string RibbonTabType_Administration {
            get {
                return ResourceManager.GetString("RibbonTabType.Administration", resourceCulture);
            }
        }
        
        public static string RibbonTabType_Default {
            get {
                return ResourceManager.GetString("RibbonTabType.Default", resourceCulture);
            }
        }
        
        public static string RibbonTabType_Edit {
            get {
                return ResourceManager.GetString("RibbonTabType.Edit", resourceCulture);
            }
        }
        
        public static string RibbonTabType_Help {
            get {
                return ResourceManager.GetString("RibbonTabType.Help", resourceCulture);
            }
        }
        
        public static string RibbonTabType_Home {
            get {
                return ResourceManager.GetString("RibbonTabType.Home", resourceCulture);
            }
        }
        
        public static string RibbonTabType_Refactoring {
            get {
                return ResourceManager.GetString("RibbonTabType.Refactoring", resourceCulture);
            }
        }
        
        public static string RibbonTabType_Tools {
            get {
                return ResourceManager.GetString("RibbonTabType.Tools", resourceCulture);
            }
        }
        
        public static string RibbonTabType_View {
            get {
                return ResourceManager.GetString("RibbonTabType.View", resourceCulture);
            }
        }
        
        public static string RibbonTabType_Windows {
            get {
                return ResourceManager.GetString("RibbonTabType.Windows", resourceCulture);
            }
        }
        
        public static string RunAsCredentialSource_CredentialRepository {
            get {
                return ResourceManager.GetString("RunAsCredentialSource.CredentialRepository", resourceCulture);
            }
        }
        
        public static string RunAsCredentialSource_CurrentSession {
            get {
                return ResourceManager.GetString("RunAsCredentialSource.CurrentSession", resourceCulture);
            }
        }
        
        public static string RunAsCredentialSource_Custom {
            get {
                return ResourceManager.GetString("RunAsCredentialSource.Custom", resourceCulture);
            }
        }
        
        public static string RunAsCredentialSource_MyDefault {
            get {
                return ResourceManager.GetString("RunAsCredentialSource.MyDefault", resourceCulture);
            }
        }
        
        public static string RunAsCredentialSource_None {
            get {
                return ResourceManager.GetString("RunAsCredentialSource.None", resourceCulture);
            }
        }
        
        public static string S3ProviderType_AmazonAws {
            get {
                return ResourceManager.GetString("S3ProviderType.AmazonAws", resourceCulture);
            }
        }
        
        public static string S3ProviderType_Custom {
            get {
                return ResourceManager.GetString("S3ProviderType.Custom", resourceCulture);
            }
        }
        
        public static string S3ProviderType_GreenQloud {
            get {
                return ResourceManager.GetString("S3ProviderType.GreenQloud", resourceCulture);
            }
        }
        
        public static string S3ProviderType_HostEurope {
            get {
                return ResourceManager.GetString("S3ProviderType.HostEurope", resourceCulture);
            }
        }
        
        public static string SaveResult_AccessDenied {
            get {
                return ResourceManager.GetString("SaveResult.AccessDenied", resourceCulture);
            }
        }
        
        public static string SaveResult_AlreadyExists {
            get {
                return ResourceManager.GetString("SaveResult.AlreadyExists", resourceCulture);
            }
        }
        
        public static string SaveResult_Error {
            get {
                return ResourceManager.GetString("SaveResult.Error", resourceCulture);
            }
        }
        
        public static string SaveResult_InvalidData {
            get {
                return ResourceManager.GetString("SaveResult.InvalidData", resourceCulture);
            }
        }
        
        public static string SaveResult_LicenseExpired {
            get {
                return ResourceManager.GetString("SaveResult.LicenseExpired", resourceCulture);
            }
        }
        
        public static string SaveResult_MaximumReached {
            get {
                return ResourceManager.GetString("SaveResult.MaximumReached", resourceCulture);
            }
        }
        
        public static string SaveResult_NotFound {
            get {
                return ResourceManager.GetString("SaveResult.NotFound", resourceCulture);
            }
        }
        
        public static string SaveResult_Success {
            get {
                return ResourceManager.GetString("SaveResult.Success", resourceCulture);
            }
        }
        
        public static string SaveResult_TwoFactorTypeNotConfigured {
            get {
                return ResourceManager.GetString("SaveResult.TwoFactorTypeNotConfigured", resourceCulture);
            }
        }
        
        public static string SaveResult_Unknown {
            get {
                return ResourceManager.GetString("SaveResult.Unknown", resourceCulture);
            }
        }
        
        public static string SaveResult_WebApiRedirectToLogin {
            get {
                return ResourceManager.GetString("SaveResult.WebApiRedirectToLogin", resourceCulture);
            }
        }
        
        public static string SchedulingType_Frequency {
            get {
                return ResourceManager.GetString("SchedulingType.Frequency", resourceCulture);
            }
        }
        
        public static string SchedulingType_Recurrence {
            get {
                return ResourceManager.GetString("SchedulingType.Recurrence", resourceCulture);
            }
        }
        
        public static string SchedulingType_SpecificDates {
            get {
                return ResourceManager.GetString("SchedulingType.SpecificDates", resourceCulture);
            }
        }
        
        public static string ScreenColor_C15Bits {
            get {
                return ResourceManager.GetString("ScreenColor.C15Bits", resourceCulture);
            }
        }
        
        public static string ScreenColor_C16Bits {
            get {
                return ResourceManager.GetString("ScreenColor.C16Bits", resourceCulture);
            }
        }
        
        public static string ScreenColor_C24Bits {
            get {
                return ResourceManager.GetString("ScreenColor.C24Bits", resourceCulture);
            }
        }
        
        public static string ScreenColor_C256 {
            get {
                return ResourceManager.GetString("ScreenColor.C256", resourceCulture);
            }
        }
        
        public static string ScreenColor_C32Bits {
            get {
                return ResourceManager.GetString("ScreenColor.C32Bits", resourceCulture);
            }
        }
        
        public static string ScreenConnectAction_AlwaysAsk {
            get {
                return ResourceManager.GetString("ScreenConnectAction.AlwaysAsk", resourceCulture);
            }
        }
        
        public static string ScreenConnectAction_DownloadApp {
            get {
                return ResourceManager.GetString("ScreenConnectAction.DownloadApp", resourceCulture);
            }
        }
        
        public static string ScreenConnectAction_LaunchApp {
            get {
                return ResourceManager.GetString("ScreenConnectAction.LaunchApp", resourceCulture);
            }
        }
        
        public static string ScreenConnectConnectionType_Guest {
            get {
                return ResourceManager.GetString("ScreenConnectConnectionType.Guest", resourceCulture);
            }
        }
        
        public static string ScreenConnectConnectionType_Host {
            get {
                return ResourceManager.GetString("ScreenConnectConnectionType.Host", resourceCulture);
            }
        }
        
        public static string ScreenConnectNameFilterMode_Contains {
            get {
                return ResourceManager.GetString("ScreenConnectNameFilterMode.Contains", resourceCulture);
            }
        }
        
        public static string ScreenConnectNameFilterMode_EndsWith {
            get {
                return ResourceManager.GetString("ScreenConnectNameFilterMode.EndsWith", resourceCulture);
            }
        }
        
        public static string ScreenConnectNameFilterMode_None {
            get {
                return ResourceManager.GetString("ScreenConnectNameFilterMode.None", resourceCulture);
            }
        }
    }
}
