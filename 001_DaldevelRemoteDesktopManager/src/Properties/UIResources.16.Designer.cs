namespace Daldevel.RemoteDesktopManager.Properties {
    using global::System;
    
    
    public partial class UIResources {

        public static string gbPasswordStrength {
            get {
                return ResourceManager.GetString("gbPasswordStrength", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPasswordStrengthVpn {
            get {
                return ResourceManager.GetString("gbPasswordStrengthVpn", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPasswordTemplate {
            get {
                return ResourceManager.GetString("gbPasswordTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string gbPasswordTemplates {
            get {
                return ResourceManager.GetString("gbPasswordTemplates", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPasswordValidation {
            get {
                return ResourceManager.GetString("gbPasswordValidation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPath {
            get {
                return ResourceManager.GetString("gbPath", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPathName {
            get {
                return ResourceManager.GetString("gbPathName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPaths {
            get {
                return ResourceManager.GetString("gbPaths", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPeakVirtualSize {
            get {
                return ResourceManager.GetString("gbPeakVirtualSize", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPerformance {
            get {
                return ResourceManager.GetString("gbPerformance", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPermissions {
            get {
                return ResourceManager.GetString("gbPermissions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPersonalInformation {
            get {
                return ResourceManager.GetString("gbPersonalInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPersonalVault {
            get {
                return ResourceManager.GetString("gbPersonalVault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPhone {
            get {
                return ResourceManager.GetString("gbPhone", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPhonebook {
            get {
                return ResourceManager.GetString("gbPhonebook", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPing {
            get {
                return ResourceManager.GetString("gbPing", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPingTool {
            get {
                return ResourceManager.GetString("gbPingTool", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPlatform {
            get {
                return ResourceManager.GetString("gbPlatform", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPlayback {
            get {
                return ResourceManager.GetString("gbPlayback", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPointingDevice {
            get {
                return ResourceManager.GetString("gbPointingDevice", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPolicy {
            get {
                return ResourceManager.GetString("gbPolicy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPOP3 {
            get {
                return ResourceManager.GetString("gbPOP3", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPort {
            get {
                return ResourceManager.GetString("gbPort", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPortsList {
            get {
                return ResourceManager.GetString("gbPortsList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPostLogin {
            get {
                return ResourceManager.GetString("gbPostLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPostLoginCommands {
            get {
                return ResourceManager.GetString("gbPostLoginCommands", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPower {
            get {
                return ResourceManager.GetString("gbPower", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPowerShell {
            get {
                return ResourceManager.GetString("gbPowerShell", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPreview {
            get {
                return ResourceManager.GetString("gbPreview", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPrimaryTask {
            get {
                return ResourceManager.GetString("gbPrimaryTask", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string gbPrinter {
            get {
                return ResourceManager.GetString("gbPrinter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPrinterName {
            get {
                return ResourceManager.GetString("gbPrinterName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPrinters {
            get {
                return ResourceManager.GetString("gbPrinters", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPriority {
            get {
                return ResourceManager.GetString("gbPriority", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPrivateBytes {
            get {
                return ResourceManager.GetString("gbPrivateBytes", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPrivateDNSName {
            get {
                return ResourceManager.GetString("gbPrivateDNSName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPrivateIPAddress {
            get {
                return ResourceManager.GetString("gbPrivateIPAddress", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPrivateKey {
            get {
                return ResourceManager.GetString("gbPrivateKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPrivateVault {
            get {
                return ResourceManager.GetString("gbPrivateVault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPrivileges {
            get {
                return ResourceManager.GetString("gbPrivileges", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbProcessId {
            get {
                return ResourceManager.GetString("gbProcessId", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbProcessName {
            get {
                return ResourceManager.GetString("gbProcessName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbProcessor {
            get {
                return ResourceManager.GetString("gbProcessor", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbProcessorUsage {
            get {
                return ResourceManager.GetString("gbProcessorUsage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbProductName {
            get {
                return ResourceManager.GetString("gbProductName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbProducts {
            get {
                return ResourceManager.GetString("gbProducts", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbProfileOverrideOptional {
            get {
                return ResourceManager.GetString("gbProfileOverrideOptional", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPrograms {
            get {
                return ResourceManager.GetString("gbPrograms", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbProjects {
            get {
                return ResourceManager.GetString("gbProjects", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPromptGoToAssist {
            get {
                return ResourceManager.GetString("gbPromptGoToAssist", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbProperties {
            get {
                return ResourceManager.GetString("gbProperties", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbProperty {
            get {
                return ResourceManager.GetString("gbProperty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbProtocol {
            get {
                return ResourceManager.GetString("gbProtocol", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbProtocols {
            get {
                return ResourceManager.GetString("gbProtocols", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbProxy {
            get {
                return ResourceManager.GetString("gbProxy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbProxyServer {
            get {
                return ResourceManager.GetString("gbProxyServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbProxySettings {
            get {
                return ResourceManager.GetString("gbProxySettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbProxyTunnelSettings {
            get {
                return ResourceManager.GetString("gbProxyTunnelSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPublicDNSName {
            get {
                return ResourceManager.GetString("gbPublicDNSName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPublicIPAddress {
            get {
                return ResourceManager.GetString("gbPublicIPAddress", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPublisher {
            get {
                return ResourceManager.GetString("gbPublisher", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPurchase {
            get {
                return ResourceManager.GetString("gbPurchase", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbPutty {
            get {
                return ResourceManager.GetString("gbPutty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbQuery {
            get {
                return ResourceManager.GetString("gbQuery", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbQuickConnect {
            get {
                return ResourceManager.GetString("gbQuickConnect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbQuickScript {
            get {
                return ResourceManager.GetString("gbQuickScript", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbQuickSetting {
            get {
                return ResourceManager.GetString("gbQuickSetting", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbQuotaNonPagedPoolUsage {
            get {
                return ResourceManager.GetString("gbQuotaNonPagedPoolUsage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbQuotaPagedPoolUsage {
            get {
                return ResourceManager.GetString("gbQuotaPagedPoolUsage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbQuotaPeakNonPagedPoolUsage {
            get {
                return ResourceManager.GetString("gbQuotaPeakNonPagedPoolUsage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbQuotaPeakPagedPoolUsage {
            get {
                return ResourceManager.GetString("gbQuotaPeakPagedPoolUsage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRack {
            get {
                return ResourceManager.GetString("gbRack", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRDMSCacheReset {
            get {
                return ResourceManager.GetString("gbRDMSCacheReset", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string gbRDP {
            get {
                return ResourceManager.GetString("gbRDP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string gbRDPFileLinkConfiguration {
            get {
                return ResourceManager.GetString("gbRDPFileLinkConfiguration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string gbRdpLogin {
            get {
                return ResourceManager.GetString("gbRdpLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRDPResources {
            get {
                return ResourceManager.GetString("gbRDPResources", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRdpSettings {
            get {
                return ResourceManager.GetString("gbRdpSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRDSessionHostServer {
            get {
                return ResourceManager.GetString("gbRDSessionHostServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbReadOperationCount {
            get {
                return ResourceManager.GetString("gbReadOperationCount", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRecommendedVMSize {
            get {
                return ResourceManager.GetString("gbRecommendedVMSize", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string gbRecording {
            get {
                return ResourceManager.GetString("gbRecording", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRedirection {
            get {
                return ResourceManager.GetString("gbRedirection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbReferencedBy {
            get {
                return ResourceManager.GetString("gbReferencedBy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRegistration {
            get {
                return ResourceManager.GetString("gbRegistration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRegistrationInformation {
            get {
                return ResourceManager.GetString("gbRegistrationInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRelease {
            get {
                return ResourceManager.GetString("gbRelease", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRemote {
            get {
                return ResourceManager.GetString("gbRemote", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRemoteAccess {
            get {
                return ResourceManager.GetString("gbRemoteAccess", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRemoteApp {
            get {
                return ResourceManager.GetString("gbRemoteApp", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRemoteComputerSound {
            get {
                return ResourceManager.GetString("gbRemoteComputerSound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRemoteDesktop {
            get {
                return ResourceManager.GetString("gbRemoteDesktop", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRemoteDesktopFile {
            get {
                return ResourceManager.GetString("gbRemoteDesktopFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRemoteDesktopFileEmbedded {
            get {
                return ResourceManager.GetString("gbRemoteDesktopFileEmbedded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRemoteDesktopManagerOnline {
            get {
                return ResourceManager.GetString("gbRemoteDesktopManagerOnline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRemoteDesktopSize {
            get {
                return ResourceManager.GetString("gbRemoteDesktopSize", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRemoteEvent {
            get {
                return ResourceManager.GetString("gbRemoteEvent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRemoteManagement {
            get {
                return ResourceManager.GetString("gbRemoteManagement", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRemotePath {
            get {
                return ResourceManager.GetString("gbRemotePath", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRemoteTools {
            get {
                return ResourceManager.GetString("gbRemoteTools", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRemoteToolsDetails {
            get {
                return ResourceManager.GetString("gbRemoteToolsDetails", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRemove {
            get {
                return ResourceManager.GetString("gbRemove", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRemoveTags {
            get {
                return ResourceManager.GetString("gbRemoveTags", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbReport {
            get {
                return ResourceManager.GetString("gbReport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbReports {
            get {
                return ResourceManager.GetString("gbReports", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRepositories {
            get {
                return ResourceManager.GetString("gbRepositories", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRequest {
            get {
                return ResourceManager.GetString("gbRequest", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRequestStatus {
            get {
                return ResourceManager.GetString("gbRequestStatus", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbRequestType {
            get {
                return ResourceManager.GetString("gbRequestType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
