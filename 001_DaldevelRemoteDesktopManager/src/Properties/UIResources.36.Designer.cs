namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string lblPingConnectionModeOff {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575424), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPingContinuousUndocked {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575473), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPingDomainBeforeSynchronization {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575524), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPingForGateway {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575593), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPingHostAndConnectOnlyIfPingSucceeds {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575628), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPingInterval {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575707), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPingOnlineMethod {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575738), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPingResponded {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575777), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPingResult {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575810), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPingTimeout {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575837), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPingUntilStopped {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575866), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPINNumber {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575905), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPlan {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575930), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPlatform {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575945), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPlaylist {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575968), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPlayListName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575991), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPleasantPasswordServerUseMyAccountSettingsForWebUrl {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576022), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPleaseDontSpecifyExecutableName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576131), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPleaseEnterAAuthAnvilCode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576200), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPleaseEnterAGoogleAuthenticatorCode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576257), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPleaseEnterARadiusCode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576334), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPleaseEnterAValidationCode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576385), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPleaseEnterAVascoCode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576444), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPleaseEnterAYubikeyCode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576493), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPleaseEnterThePassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576546), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPleaseLogin {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576597), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPleaseMakeSureYouHaveYourTwoFactorAuthenticationDeviceReadyBeforeProceeding {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576626), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPleaseSelectTheDefaultSelectionForYourNewPlayList {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576784), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPleaseSendAValidationCodeRequest {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576889), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPleaseSetupTheAccountForUser {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576960), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPolicies {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577023), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPOP3Authentication {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577046), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPOP3HostName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577089), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPOP3Password {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577120), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPOP3Port {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577151), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPOP3SSL {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577174), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPOP3UserName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577195), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPopupLicenseExpiration {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577226), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPort {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577277), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPortableMode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577292), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPortalCredentialRepository {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577323), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPortalCustomCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577382), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPortForwarding {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577435), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPortResponded {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577470), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPorts {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577503), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPortScanResult {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577520), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPostExecutionPause {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577555), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPowerOff {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577598), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPowerOn {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577621), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPowerOnMode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577642), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPowerShellRunIn64Bits {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577671), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPowerShellScript {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577720), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPowerShellVersion {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577759), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPreConfigured {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577800), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPredefinedAccount {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577833), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPreferedEncoding {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577874), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPreferredAuthType {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577913), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPreferredHostKeyAlgorithm {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577954), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrefix {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578011), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrefsDir {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578030), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPresentation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578053), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPreviewTextInDescription {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578084), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrevious {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578139), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrimaryServer {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578162), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrint {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578195), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrintEnvironmentInfo {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578212), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrinter {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578259), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrinterName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578280), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrinterPreview {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578309), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrinters {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578344), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrinterStatus {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578367), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrintLog {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578400), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrintReport {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578423), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPriority {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578452), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrivacyPassphrase {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578475), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrivacyProtocol {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578516), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrivateKey {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578553), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrivateKeyData {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578580), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrivateKeyFile {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578615), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrivateKeyRepository {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578650), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrivateKeyType {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578697), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrivateSessionIncognito {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578732), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrivateVault {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578785), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrivateVaultKey {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578816), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrivateVaultSearchCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578853), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrivateVaultSearchCredentialsNotSupported {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578918), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblProcess {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579007), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblProcesses {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579028), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblProcessId {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579053), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblProcessing {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579078), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblProcessName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579105), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblProcessor {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579134), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblProcessors {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579159), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblProduct {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579186), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblProductName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579207), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblProducts {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579236), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblProductVersion {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579259), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblProfessionalSubscription {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579294), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblProfile {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579349), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblProfileName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579370), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblProfilePassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579399), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblProfilerLevel {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579436), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblProfileStoredWithSessionSettings {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579469), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblProfileType {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579540), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblProgram {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579569), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblProgramPath {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579590), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPrograms {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579619), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
