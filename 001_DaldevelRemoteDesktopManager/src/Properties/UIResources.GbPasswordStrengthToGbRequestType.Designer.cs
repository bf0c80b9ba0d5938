namespace Daldevel.RemoteDesktopManager.Properties {
    using global::System;
    
    
    public partial class UIResources {

        public static string gbPasswordStrength {
            get {
                return ResourceManager.GetString("gbPasswordStrength", resourceCulture);
            }
        }
        
        public static string gbPasswordStrengthVpn {
            get {
                return ResourceManager.GetString("gbPasswordStrengthVpn", resourceCulture);
            }
        }
        
        public static string gbPasswordTemplate {
            get {
                return ResourceManager.GetString("gbPasswordTemplate", resourceCulture);
            }
        }

        public static string gbPasswordTemplates {
            get {
                return ResourceManager.GetString("gbPasswordTemplates", resourceCulture);
            }
        }
        
        public static string gbPasswordValidation {
            get {
                return ResourceManager.GetString("gbPasswordValidation", resourceCulture);
            }
        }
        
        public static string gbPath {
            get {
                return ResourceManager.GetString("gbPath", resourceCulture);
            }
        }
        
        public static string gbPathName {
            get {
                return ResourceManager.GetString("gbPathName", resourceCulture);
            }
        }
        
        public static string gbPaths {
            get {
                return ResourceManager.GetString("gbPaths", resourceCulture);
            }
        }
        
        public static string gbPeakVirtualSize {
            get {
                return ResourceManager.GetString("gbPeakVirtualSize", resourceCulture);
            }
        }
        
        public static string gbPerformance {
            get {
                return ResourceManager.GetString("gbPerformance", resourceCulture);
            }
        }
        
        public static string gbPermissions {
            get {
                return ResourceManager.GetString("gbPermissions", resourceCulture);
            }
        }
        
        public static string gbPersonalInformation {
            get {
                return ResourceManager.GetString("gbPersonalInformation", resourceCulture);
            }
        }
        
        public static string gbPersonalVault {
            get {
                return ResourceManager.GetString("gbPersonalVault", resourceCulture);
            }
        }
        
        public static string gbPhone {
            get {
                return ResourceManager.GetString("gbPhone", resourceCulture);
            }
        }
        
        public static string gbPhonebook {
            get {
                return ResourceManager.GetString("gbPhonebook", resourceCulture);
            }
        }
        
        public static string gbPing {
            get {
                return ResourceManager.GetString("gbPing", resourceCulture);
            }
        }
        
        public static string gbPingTool {
            get {
                return ResourceManager.GetString("gbPingTool", resourceCulture);
            }
        }
        
        public static string gbPlatform {
            get {
                return ResourceManager.GetString("gbPlatform", resourceCulture);
            }
        }
        
        public static string gbPlayback {
            get {
                return ResourceManager.GetString("gbPlayback", resourceCulture);
            }
        }
        
        public static string gbPointingDevice {
            get {
                return ResourceManager.GetString("gbPointingDevice", resourceCulture);
            }
        }
        
        public static string gbPolicy {
            get {
                return ResourceManager.GetString("gbPolicy", resourceCulture);
            }
        }
        
        public static string gbPOP3 {
            get {
                return ResourceManager.GetString("gbPOP3", resourceCulture);
            }
        }
        
        public static string gbPort {
            get {
                return ResourceManager.GetString("gbPort", resourceCulture);
            }
        }
        
        public static string gbPortsList {
            get {
                return ResourceManager.GetString("gbPortsList", resourceCulture);
            }
        }
        
        public static string gbPostLogin {
            get {
                return ResourceManager.GetString("gbPostLogin", resourceCulture);
            }
        }
        
        public static string gbPostLoginCommands {
            get {
                return ResourceManager.GetString("gbPostLoginCommands", resourceCulture);
            }
        }
        
        public static string gbPower {
            get {
                return ResourceManager.GetString("gbPower", resourceCulture);
            }
        }
        
        public static string gbPowerShell {
            get {
                return ResourceManager.GetString("gbPowerShell", resourceCulture);
            }
        }
        
        public static string gbPreview {
            get {
                return ResourceManager.GetString("gbPreview", resourceCulture);
            }
        }
        
        public static string gbPrimaryTask {
            get {
                return ResourceManager.GetString("gbPrimaryTask", resourceCulture);
            }
        }

        public static string gbPrinter {
            get {
                return ResourceManager.GetString("gbPrinter", resourceCulture);
            }
        }
        
        public static string gbPrinterName {
            get {
                return ResourceManager.GetString("gbPrinterName", resourceCulture);
            }
        }
        
        public static string gbPrinters {
            get {
                return ResourceManager.GetString("gbPrinters", resourceCulture);
            }
        }
        
        public static string gbPriority {
            get {
                return ResourceManager.GetString("gbPriority", resourceCulture);
            }
        }
        
        public static string gbPrivateBytes {
            get {
                return ResourceManager.GetString("gbPrivateBytes", resourceCulture);
            }
        }
        
        public static string gbPrivateDNSName {
            get {
                return ResourceManager.GetString("gbPrivateDNSName", resourceCulture);
            }
        }
        
        public static string gbPrivateIPAddress {
            get {
                return ResourceManager.GetString("gbPrivateIPAddress", resourceCulture);
            }
        }
        
        public static string gbPrivateKey {
            get {
                return ResourceManager.GetString("gbPrivateKey", resourceCulture);
            }
        }
        
        public static string gbPrivateVault {
            get {
                return ResourceManager.GetString("gbPrivateVault", resourceCulture);
            }
        }
        
        public static string gbPrivileges {
            get {
                return ResourceManager.GetString("gbPrivileges", resourceCulture);
            }
        }
        
        public static string gbProcessId {
            get {
                return ResourceManager.GetString("gbProcessId", resourceCulture);
            }
        }
        
        public static string gbProcessName {
            get {
                return ResourceManager.GetString("gbProcessName", resourceCulture);
            }
        }
        
        public static string gbProcessor {
            get {
                return ResourceManager.GetString("gbProcessor", resourceCulture);
            }
        }
        
        public static string gbProcessorUsage {
            get {
                return ResourceManager.GetString("gbProcessorUsage", resourceCulture);
            }
        }
        
        public static string gbProductName {
            get {
                return ResourceManager.GetString("gbProductName", resourceCulture);
            }
        }
        
        public static string gbProducts {
            get {
                return ResourceManager.GetString("gbProducts", resourceCulture);
            }
        }
        
        public static string gbProfileOverrideOptional {
            get {
                return ResourceManager.GetString("gbProfileOverrideOptional", resourceCulture);
            }
        }
        
        public static string gbPrograms {
            get {
                return ResourceManager.GetString("gbPrograms", resourceCulture);
            }
        }
        
        public static string gbProjects {
            get {
                return ResourceManager.GetString("gbProjects", resourceCulture);
            }
        }
        
        public static string gbPromptGoToAssist {
            get {
                return ResourceManager.GetString("gbPromptGoToAssist", resourceCulture);
            }
        }
        
        public static string gbProperties {
            get {
                return ResourceManager.GetString("gbProperties", resourceCulture);
            }
        }
        
        public static string gbProperty {
            get {
                return ResourceManager.GetString("gbProperty", resourceCulture);
            }
        }
        
        public static string gbProtocol {
            get {
                return ResourceManager.GetString("gbProtocol", resourceCulture);
            }
        }
        
        public static string gbProtocols {
            get {
                return ResourceManager.GetString("gbProtocols", resourceCulture);
            }
        }
        
        public static string gbProxy {
            get {
                return ResourceManager.GetString("gbProxy", resourceCulture);
            }
        }
        
        public static string gbProxyServer {
            get {
                return ResourceManager.GetString("gbProxyServer", resourceCulture);
            }
        }
        
        public static string gbProxySettings {
            get {
                return ResourceManager.GetString("gbProxySettings", resourceCulture);
            }
        }
        
        public static string gbProxyTunnelSettings {
            get {
                return ResourceManager.GetString("gbProxyTunnelSettings", resourceCulture);
            }
        }
        
        public static string gbPublicDNSName {
            get {
                return ResourceManager.GetString("gbPublicDNSName", resourceCulture);
            }
        }
        
        public static string gbPublicIPAddress {
            get {
                return ResourceManager.GetString("gbPublicIPAddress", resourceCulture);
            }
        }
        
        public static string gbPublisher {
            get {
                return ResourceManager.GetString("gbPublisher", resourceCulture);
            }
        }
        
        public static string gbPurchase {
            get {
                return ResourceManager.GetString("gbPurchase", resourceCulture);
            }
        }
        
        public static string gbPutty {
            get {
                return ResourceManager.GetString("gbPutty", resourceCulture);
            }
        }
        
        public static string gbQuery {
            get {
                return ResourceManager.GetString("gbQuery", resourceCulture);
            }
        }
        
        public static string gbQuickConnect {
            get {
                return ResourceManager.GetString("gbQuickConnect", resourceCulture);
            }
        }
        
        public static string gbQuickScript {
            get {
                return ResourceManager.GetString("gbQuickScript", resourceCulture);
            }
        }
        
        public static string gbQuickSetting {
            get {
                return ResourceManager.GetString("gbQuickSetting", resourceCulture);
            }
        }
        
        public static string gbQuotaNonPagedPoolUsage {
            get {
                return ResourceManager.GetString("gbQuotaNonPagedPoolUsage", resourceCulture);
            }
        }
        
        public static string gbQuotaPagedPoolUsage {
            get {
                return ResourceManager.GetString("gbQuotaPagedPoolUsage", resourceCulture);
            }
        }
        
        public static string gbQuotaPeakNonPagedPoolUsage {
            get {
                return ResourceManager.GetString("gbQuotaPeakNonPagedPoolUsage", resourceCulture);
            }
        }
        
        public static string gbQuotaPeakPagedPoolUsage {
            get {
                return ResourceManager.GetString("gbQuotaPeakPagedPoolUsage", resourceCulture);
            }
        }
        
        public static string gbRack {
            get {
                return ResourceManager.GetString("gbRack", resourceCulture);
            }
        }
        
        public static string gbRDMSCacheReset {
            get {
                return ResourceManager.GetString("gbRDMSCacheReset", resourceCulture);
            }
        }

        public static string gbRDP {
            get {
                return ResourceManager.GetString("gbRDP", resourceCulture);
            }
        }

        public static string gbRDPFileLinkConfiguration {
            get {
                return ResourceManager.GetString("gbRDPFileLinkConfiguration", resourceCulture);
            }
        }

        public static string gbRdpLogin {
            get {
                return ResourceManager.GetString("gbRdpLogin", resourceCulture);
            }
        }
        
        public static string gbRDPResources {
            get {
                return ResourceManager.GetString("gbRDPResources", resourceCulture);
            }
        }
        
        public static string gbRdpSettings {
            get {
                return ResourceManager.GetString("gbRdpSettings", resourceCulture);
            }
        }
        
        public static string gbRDSessionHostServer {
            get {
                return ResourceManager.GetString("gbRDSessionHostServer", resourceCulture);
            }
        }
        
        public static string gbReadOperationCount {
            get {
                return ResourceManager.GetString("gbReadOperationCount", resourceCulture);
            }
        }
        
        public static string gbRecommendedVMSize {
            get {
                return ResourceManager.GetString("gbRecommendedVMSize", resourceCulture);
            }
        }

        public static string gbRecording {
            get {
                return ResourceManager.GetString("gbRecording", resourceCulture);
            }
        }
        
        public static string gbRedirection {
            get {
                return ResourceManager.GetString("gbRedirection", resourceCulture);
            }
        }
        
        public static string gbReferencedBy {
            get {
                return ResourceManager.GetString("gbReferencedBy", resourceCulture);
            }
        }
        
        public static string gbRegistration {
            get {
                return ResourceManager.GetString("gbRegistration", resourceCulture);
            }
        }
        
        public static string gbRegistrationInformation {
            get {
                return ResourceManager.GetString("gbRegistrationInformation", resourceCulture);
            }
        }
        
        public static string gbRelease {
            get {
                return ResourceManager.GetString("gbRelease", resourceCulture);
            }
        }
        
        public static string gbRemote {
            get {
                return ResourceManager.GetString("gbRemote", resourceCulture);
            }
        }
        
        public static string gbRemoteAccess {
            get {
                return ResourceManager.GetString("gbRemoteAccess", resourceCulture);
            }
        }
        
        public static string gbRemoteApp {
            get {
                return ResourceManager.GetString("gbRemoteApp", resourceCulture);
            }
        }
        
        public static string gbRemoteComputerSound {
            get {
                return ResourceManager.GetString("gbRemoteComputerSound", resourceCulture);
            }
        }
        
        public static string gbRemoteDesktop {
            get {
                return ResourceManager.GetString("gbRemoteDesktop", resourceCulture);
            }
        }
        
        public static string gbRemoteDesktopFile {
            get {
                return ResourceManager.GetString("gbRemoteDesktopFile", resourceCulture);
            }
        }
        
        public static string gbRemoteDesktopFileEmbedded {
            get {
                return ResourceManager.GetString("gbRemoteDesktopFileEmbedded", resourceCulture);
            }
        }
        
        public static string gbRemoteDesktopManagerOnline {
            get {
                return ResourceManager.GetString("gbRemoteDesktopManagerOnline", resourceCulture);
            }
        }
        
        public static string gbRemoteDesktopSize {
            get {
                return ResourceManager.GetString("gbRemoteDesktopSize", resourceCulture);
            }
        }
        
        public static string gbRemoteEvent {
            get {
                return ResourceManager.GetString("gbRemoteEvent", resourceCulture);
            }
        }
        
        public static string gbRemoteManagement {
            get {
                return ResourceManager.GetString("gbRemoteManagement", resourceCulture);
            }
        }
        
        public static string gbRemotePath {
            get {
                return ResourceManager.GetString("gbRemotePath", resourceCulture);
            }
        }
        
        public static string gbRemoteTools {
            get {
                return ResourceManager.GetString("gbRemoteTools", resourceCulture);
            }
        }
        
        public static string gbRemoteToolsDetails {
            get {
                return ResourceManager.GetString("gbRemoteToolsDetails", resourceCulture);
            }
        }
        
        public static string gbRemove {
            get {
                return ResourceManager.GetString("gbRemove", resourceCulture);
            }
        }
        
        public static string gbRemoveTags {
            get {
                return ResourceManager.GetString("gbRemoveTags", resourceCulture);
            }
        }
        
        public static string gbReport {
            get {
                return ResourceManager.GetString("gbReport", resourceCulture);
            }
        }
        
        public static string gbReports {
            get {
                return ResourceManager.GetString("gbReports", resourceCulture);
            }
        }
        
        public static string gbRepositories {
            get {
                return ResourceManager.GetString("gbRepositories", resourceCulture);
            }
        }
        
        public static string gbRequest {
            get {
                return ResourceManager.GetString("gbRequest", resourceCulture);
            }
        }
        
        public static string gbRequestStatus {
            get {
                return ResourceManager.GetString("gbRequestStatus", resourceCulture);
            }
        }
        
        public static string gbRequestType {
            get {
                return ResourceManager.GetString("gbRequestType", resourceCulture);
            }
        }
    }
}
