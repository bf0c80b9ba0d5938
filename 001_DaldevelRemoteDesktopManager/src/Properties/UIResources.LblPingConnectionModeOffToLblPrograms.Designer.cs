namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string lblPingConnectionModeOff {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575424), resourceCulture);
            }
        }
        
        public static string lblPingContinuousUndocked {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575473), resourceCulture);
            }
        }
        
        public static string lblPingDomainBeforeSynchronization {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575524), resourceCulture);
            }
        }
        
        public static string lblPingForGateway {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575593), resourceCulture);
            }
        }
        
        public static string lblPingHostAndConnectOnlyIfPingSucceeds {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575628), resourceCulture);
            }
        }
        
        public static string lblPingInterval {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575707), resourceCulture);
            }
        }
        
        public static string lblPingOnlineMethod {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575738), resourceCulture);
            }
        }
        
        public static string lblPingResponded {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575777), resourceCulture);
            }
        }
        
        public static string lblPingResult {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575810), resourceCulture);
            }
        }
        
        public static string lblPingTimeout {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575837), resourceCulture);
            }
        }
        
        public static string lblPingUntilStopped {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575866), resourceCulture);
            }
        }
        
        public static string lblPINNumber {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575905), resourceCulture);
            }
        }
        
        public static string lblPlan {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575930), resourceCulture);
            }
        }
        
        public static string lblPlatform {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575945), resourceCulture);
            }
        }
        
        public static string lblPlaylist {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575968), resourceCulture);
            }
        }
        
        public static string lblPlayListName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575991), resourceCulture);
            }
        }
        
        public static string lblPleasantPasswordServerUseMyAccountSettingsForWebUrl {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576022), resourceCulture);
            }
        }
        
        public static string lblPleaseDontSpecifyExecutableName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576131), resourceCulture);
            }
        }
        
        public static string lblPleaseEnterAAuthAnvilCode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576200), resourceCulture);
            }
        }
        
        public static string lblPleaseEnterAGoogleAuthenticatorCode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576257), resourceCulture);
            }
        }
        
        public static string lblPleaseEnterARadiusCode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576334), resourceCulture);
            }
        }
        
        public static string lblPleaseEnterAValidationCode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576385), resourceCulture);
            }
        }
        
        public static string lblPleaseEnterAVascoCode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576444), resourceCulture);
            }
        }
        
        public static string lblPleaseEnterAYubikeyCode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576493), resourceCulture);
            }
        }
        
        public static string lblPleaseEnterThePassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576546), resourceCulture);
            }
        }
        
        public static string lblPleaseLogin {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576597), resourceCulture);
            }
        }
        
        public static string lblPleaseMakeSureYouHaveYourTwoFactorAuthenticationDeviceReadyBeforeProceeding {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576626), resourceCulture);
            }
        }
        
        public static string lblPleaseSelectTheDefaultSelectionForYourNewPlayList {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576784), resourceCulture);
            }
        }
        
        public static string lblPleaseSendAValidationCodeRequest {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576889), resourceCulture);
            }
        }
        
        public static string lblPleaseSetupTheAccountForUser {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(576960), resourceCulture);
            }
        }
        
        public static string lblPolicies {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577023), resourceCulture);
            }
        }
        
        public static string lblPOP3Authentication {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577046), resourceCulture);
            }
        }
        
        public static string lblPOP3HostName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577089), resourceCulture);
            }
        }
        
        public static string lblPOP3Password {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577120), resourceCulture);
            }
        }
        
        public static string lblPOP3Port {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577151), resourceCulture);
            }
        }
        
        public static string lblPOP3SSL {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577174), resourceCulture);
            }
        }
        
        public static string lblPOP3UserName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577195), resourceCulture);
            }
        }
        
        public static string lblPopupLicenseExpiration {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577226), resourceCulture);
            }
        }
        
        public static string lblPort {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577277), resourceCulture);
            }
        }
        
        public static string lblPortableMode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577292), resourceCulture);
            }
        }
        
        public static string lblPortalCredentialRepository {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577323), resourceCulture);
            }
        }
        
        public static string lblPortalCustomCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577382), resourceCulture);
            }
        }
        
        public static string lblPortForwarding {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577435), resourceCulture);
            }
        }
        
        public static string lblPortResponded {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577470), resourceCulture);
            }
        }
        
        public static string lblPorts {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577503), resourceCulture);
            }
        }
        
        public static string lblPortScanResult {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577520), resourceCulture);
            }
        }
        
        public static string lblPostExecutionPause {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577555), resourceCulture);
            }
        }
        
        public static string lblPowerOff {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577598), resourceCulture);
            }
        }
        
        public static string lblPowerOn {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577621), resourceCulture);
            }
        }
        
        public static string lblPowerOnMode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577642), resourceCulture);
            }
        }
        
        public static string lblPowerShellRunIn64Bits {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577671), resourceCulture);
            }
        }
        
        public static string lblPowerShellScript {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577720), resourceCulture);
            }
        }
        
        public static string lblPowerShellVersion {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577759), resourceCulture);
            }
        }
        
        public static string lblPreConfigured {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577800), resourceCulture);
            }
        }
        
        public static string lblPredefinedAccount {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577833), resourceCulture);
            }
        }
        
        public static string lblPreferedEncoding {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577874), resourceCulture);
            }
        }
        
        public static string lblPreferredAuthType {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577913), resourceCulture);
            }
        }
        
        public static string lblPreferredHostKeyAlgorithm {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(577954), resourceCulture);
            }
        }
        
        public static string lblPrefix {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578011), resourceCulture);
            }
        }
        
        public static string lblPrefsDir {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578030), resourceCulture);
            }
        }
        
        public static string lblPresentation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578053), resourceCulture);
            }
        }
        
        public static string lblPreviewTextInDescription {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578084), resourceCulture);
            }
        }
        
        public static string lblPrevious {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578139), resourceCulture);
            }
        }
        
        public static string lblPrimaryServer {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578162), resourceCulture);
            }
        }
        
        public static string lblPrint {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578195), resourceCulture);
            }
        }
        
        public static string lblPrintEnvironmentInfo {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578212), resourceCulture);
            }
        }
        
        public static string lblPrinter {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578259), resourceCulture);
            }
        }
        
        public static string lblPrinterName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578280), resourceCulture);
            }
        }
        
        public static string lblPrinterPreview {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578309), resourceCulture);
            }
        }
        
        public static string lblPrinters {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578344), resourceCulture);
            }
        }
        
        public static string lblPrinterStatus {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578367), resourceCulture);
            }
        }
        
        public static string lblPrintLog {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578400), resourceCulture);
            }
        }
        
        public static string lblPrintReport {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578423), resourceCulture);
            }
        }
        
        public static string lblPriority {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578452), resourceCulture);
            }
        }
        
        public static string lblPrivacyPassphrase {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578475), resourceCulture);
            }
        }
        
        public static string lblPrivacyProtocol {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578516), resourceCulture);
            }
        }
        
        public static string lblPrivateKey {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578553), resourceCulture);
            }
        }
        
        public static string lblPrivateKeyData {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578580), resourceCulture);
            }
        }
        
        public static string lblPrivateKeyFile {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578615), resourceCulture);
            }
        }
        
        public static string lblPrivateKeyRepository {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578650), resourceCulture);
            }
        }
        
        public static string lblPrivateKeyType {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578697), resourceCulture);
            }
        }
        
        public static string lblPrivateSessionIncognito {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578732), resourceCulture);
            }
        }
        
        public static string lblPrivateVault {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578785), resourceCulture);
            }
        }
        
        public static string lblPrivateVaultKey {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578816), resourceCulture);
            }
        }
        
        public static string lblPrivateVaultSearchCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578853), resourceCulture);
            }
        }
        
        public static string lblPrivateVaultSearchCredentialsNotSupported {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(578918), resourceCulture);
            }
        }
        
        public static string lblProcess {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579007), resourceCulture);
            }
        }
        
        public static string lblProcesses {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579028), resourceCulture);
            }
        }
        
        public static string lblProcessId {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579053), resourceCulture);
            }
        }
        
        public static string lblProcessing {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579078), resourceCulture);
            }
        }
        
        public static string lblProcessName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579105), resourceCulture);
            }
        }
        
        public static string lblProcessor {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579134), resourceCulture);
            }
        }
        
        public static string lblProcessors {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579159), resourceCulture);
            }
        }
        
        public static string lblProduct {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579186), resourceCulture);
            }
        }
        
        public static string lblProductName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579207), resourceCulture);
            }
        }
        
        public static string lblProducts {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579236), resourceCulture);
            }
        }
        
        public static string lblProductVersion {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579259), resourceCulture);
            }
        }
        
        public static string lblProfessionalSubscription {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579294), resourceCulture);
            }
        }
        
        public static string lblProfile {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579349), resourceCulture);
            }
        }
        
        public static string lblProfileName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579370), resourceCulture);
            }
        }
        
        public static string lblProfilePassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579399), resourceCulture);
            }
        }
        
        public static string lblProfilerLevel {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579436), resourceCulture);
            }
        }
        
        public static string lblProfileStoredWithSessionSettings {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579469), resourceCulture);
            }
        }
        
        public static string lblProfileType {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579540), resourceCulture);
            }
        }
        
        public static string lblProgram {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579569), resourceCulture);
            }
        }
        
        public static string lblProgramPath {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579590), resourceCulture);
            }
        }
        
        public static string lblPrograms {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(579619), resourceCulture);
            }
        }
    }
}
