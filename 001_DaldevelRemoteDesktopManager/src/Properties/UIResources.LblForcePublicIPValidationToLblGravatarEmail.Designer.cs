namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string lblForcePublicIPValidation {
            get {
                return ResourceManager.GetString(Protector.GetString(531308), resourceCulture);
            }
        }
        
        public static string lblForceResetPasswordOnAlwaysAsk {
            get {
                return ResourceManager.GetString(Protector.GetString(531361), resourceCulture);
            }
        }
        
        public static string lblForceRestoreWithDesktopShortcut {
            get {
                return ResourceManager.GetString(Protector.GetString(531426), resourceCulture);
            }
        }
        
        public static string lblForceRunAsAdministrator {
            get {
                return ResourceManager.GetString(Protector.GetString(531495), resourceCulture);
            }
        }
        
        public static string lblForceSSL3SecurityProtocol {
            get {
                return ResourceManager.GetString(Protector.GetString(531548), resourceCulture);
            }
        }
        
        public static string lblForceThisProfileOnly {
            get {
                return ResourceManager.GetString(Protector.GetString(531605), resourceCulture);
            }
        }
        
        public static string lblForceTLS12SupportForWebRequests {
            get {
                return ResourceManager.GetString(Protector.GetString(531652), resourceCulture);
            }
        }
        
        public static string lblForceUrlEmbedded {
            get {
                return ResourceManager.GetString(Protector.GetString(531721), resourceCulture);
            }
        }
        
        public static string lblForeColor {
            get {
                return ResourceManager.GetString(Protector.GetString(531760), resourceCulture);
            }
        }
        
        public static string lblForeground {
            get {
                return ResourceManager.GetString(Protector.GetString(531785), resourceCulture);
            }
        }
        
        public static string lblForegroundColor {
            get {
                return ResourceManager.GetString(Protector.GetString(531812), resourceCulture);
            }
        }
        
        public static string lblForegroundText {
            get {
                return ResourceManager.GetString(Protector.GetString(531849), resourceCulture);
            }
        }
        
        public static string lblForgotYourPasswordClearYourOfflineData {
            get {
                return ResourceManager.GetString(Protector.GetString(531884), resourceCulture);
            }
        }
        
        public static string lblForIPOnAdapter {
            get {
                return ResourceManager.GetString(Protector.GetString(531967), resourceCulture);
            }
        }
        
        public static string lblFormat {
            get {
                return ResourceManager.GetString(Protector.GetString(532002), resourceCulture);
            }
        }
        
        public static string lblFormFactor {
            get {
                return ResourceManager.GetString(Protector.GetString(532021), resourceCulture);
            }
        }
        
        public static string lblFormId {
            get {
                return ResourceManager.GetString(Protector.GetString(532048), resourceCulture);
            }
        }
        
        public static string lblForMoreInformationPleaseVisit {
            get {
                return ResourceManager.GetString(Protector.GetString(532067), resourceCulture);
            }
        }
        
        public static string lblFormsPlacement {
            get {
                return ResourceManager.GetString(Protector.GetString(532132), resourceCulture);
            }
        }
        
        public static string lblForSecurityReasons_Html {
            get {
                return ResourceManager.GetString(Protector.GetString(532167), resourceCulture);
            }
        }
        
        public static string lblForSecurityReasons_Zip {
            get {
                return ResourceManager.GetString(Protector.GetString(532220), resourceCulture);
            }
        }
        
        public static string lblFortiClient {
            get {
                return ResourceManager.GetString(Protector.GetString(532271), resourceCulture);
            }
        }
        
        public static string lblFortiSSL {
            get {
                return ResourceManager.GetString(Protector.GetString(532300), resourceCulture);
            }
        }
        
        public static string lblForward {
            get {
                return ResourceManager.GetString(Protector.GetString(532323), resourceCulture);
            }
        }
        
        public static string lblFoundDefaultPath {
            get {
                return ResourceManager.GetString(Protector.GetString(532344), resourceCulture);
            }
        }
        
        public static string lblFramerate {
            get {
                return ResourceManager.GetString(Protector.GetString(532383), resourceCulture);
            }
        }
        
        public static string lblFreePhysicalMemory {
            get {
                return ResourceManager.GetString(Protector.GetString(532408), resourceCulture);
            }
        }
        
        public static string lblFreeSpace {
            get {
                return ResourceManager.GetString(Protector.GetString(532451), resourceCulture);
            }
        }
        
        public static string lblFreeSpacePercentage {
            get {
                return ResourceManager.GetString(Protector.GetString(532476), resourceCulture);
            }
        }
        
        public static string lblFreeSubscription {
            get {
                return ResourceManager.GetString(Protector.GetString(532521), resourceCulture);
            }
        }
        
        public static string lblFreeUpgradeUntilX {
            get {
                return ResourceManager.GetString(Protector.GetString(532560), resourceCulture);
            }
        }
        
        public static string lblFreeVirtualMemory {
            get {
                return ResourceManager.GetString(Protector.GetString(532601), resourceCulture);
            }
        }
        
        public static string lblFriday {
            get {
                return ResourceManager.GetString(Protector.GetString(532642), resourceCulture);
            }
        }
        
        public static string lblFriendlyName {
            get {
                return ResourceManager.GetString(Protector.GetString(532661), resourceCulture);
            }
        }
        
        public static string lblFrom {
            get {
                return ResourceManager.GetString(Protector.GetString(532692), resourceCulture);
            }
        }
        
        public static string lblFromDisk {
            get {
                return ResourceManager.GetString(Protector.GetString(532707), resourceCulture);
            }
        }
        
        public static string lblFromList {
            get {
                return ResourceManager.GetString(Protector.GetString(532730), resourceCulture);
            }
        }
        
        public static string lblFromWithColon {
            get {
                return ResourceManager.GetString(Protector.GetString(532753), resourceCulture);
            }
        }
        
        public static string lblFtp {
            get {
                return ResourceManager.GetString(Protector.GetString(532786), resourceCulture);
            }
        }
        
        public static string lblFTPES {
            get {
                return ResourceManager.GetString(Protector.GetString(532799), resourceCulture);
            }
        }
        
        public static string lblFtpHost {
            get {
                return ResourceManager.GetString(Protector.GetString(532816), resourceCulture);
            }
        }
        
        public static string lblFtpPath {
            get {
                return ResourceManager.GetString(Protector.GetString(532837), resourceCulture);
            }
        }
        
        public static string lblFTPS {
            get {
                return ResourceManager.GetString(Protector.GetString(532858), resourceCulture);
            }
        }
        
        public static string lblFullLocalPath {
            get {
                return ResourceManager.GetString(Protector.GetString(532873), resourceCulture);
            }
        }
        
        public static string lblFullName {
            get {
                return ResourceManager.GetString(Protector.GetString(532906), resourceCulture);
            }
        }
        
        public static string lblFullPublicReadAccess {
            get {
                return ResourceManager.GetString(Protector.GetString(532929), resourceCulture);
            }
        }
        
        public static string lblFullPublicReadAccessDescription {
            get {
                return ResourceManager.GetString(Protector.GetString(532976), resourceCulture);
            }
        }
        
        public static string lblFullReconnect {
            get {
                return ResourceManager.GetString(Protector.GetString(533045), resourceCulture);
            }
        }
        
        public static string lblFullscreen {
            get {
                return ResourceManager.GetString(Protector.GetString(533078), resourceCulture);
            }
        }
        
        public static string lblFullscreenEmbeddedModeOnly {
            get {
                return ResourceManager.GetString(Protector.GetString(533105), resourceCulture);
            }
        }
        
        public static string lblFunctionKeysCommon {
            get {
                return ResourceManager.GetString(Protector.GetString(533164), resourceCulture);
            }
        }
        
        public static string lblFunctionKeysCommonAlternative {
            get {
                return ResourceManager.GetString(Protector.GetString(533207), resourceCulture);
            }
        }
        
        public static string lblFunctionKeysCommonExtended {
            get {
                return ResourceManager.GetString(Protector.GetString(533272), resourceCulture);
            }
        }
        
        public static string lblFunctionKeysHpUx {
            get {
                return ResourceManager.GetString(Protector.GetString(533331), resourceCulture);
            }
        }
        
        public static string lblFunctionKeysLinux {
            get {
                return ResourceManager.GetString(Protector.GetString(533370), resourceCulture);
            }
        }
        
        public static string lblFunctionKeysLinuxAlternative {
            get {
                return ResourceManager.GetString(Protector.GetString(533411), resourceCulture);
            }
        }
        
        public static string lblFunctionKeysMode {
            get {
                return ResourceManager.GetString(Protector.GetString(533474), resourceCulture);
            }
        }
        
        public static string lblFunctionKeysPickTerminal {
            get {
                return ResourceManager.GetString(Protector.GetString(533513), resourceCulture);
            }
        }
        
        public static string lblFunctionKeysSCO {
            get {
                return ResourceManager.GetString(Protector.GetString(533568), resourceCulture);
            }
        }
        
        public static string lblFunctionKeysScoAlternative {
            get {
                return ResourceManager.GetString(Protector.GetString(533605), resourceCulture);
            }
        }
        
        public static string lblFunctionKeysVT100Plus {
            get {
                return ResourceManager.GetString(Protector.GetString(533664), resourceCulture);
            }
        }
        
        public static string lblFunctionKeysVT400 {
            get {
                return ResourceManager.GetString(Protector.GetString(533713), resourceCulture);
            }
        }
        
        public static string lblFunctionKeysVT52 {
            get {
                return ResourceManager.GetString(Protector.GetString(533754), resourceCulture);
            }
        }
        
        public static string lblFunctionKeysWyse60 {
            get {
                return ResourceManager.GetString(Protector.GetString(533793), resourceCulture);
            }
        }
        
        public static string lblFunctionKeysXTermR6 {
            get {
                return ResourceManager.GetString(Protector.GetString(533836), resourceCulture);
            }
        }
        
        public static string lblGateway {
            get {
                return ResourceManager.GetString(Protector.GetString(533881), resourceCulture);
            }
        }
        
        public static string lblGatewayAccessToken {
            get {
                return ResourceManager.GetString(Protector.GetString(533902), resourceCulture);
            }
        }
        
        public static string lblGatewayAutoDetect {
            get {
                return ResourceManager.GetString(Protector.GetString(533945), resourceCulture);
            }
        }
        
        public static string lblGatewayBybassLocal {
            get {
                return ResourceManager.GetString(Protector.GetString(533986), resourceCulture);
            }
        }
        
        public static string lblGatewayDomain {
            get {
                return ResourceManager.GetString(Protector.GetString(534029), resourceCulture);
            }
        }
        
        public static string lblGatewayDontUse {
            get {
                return ResourceManager.GetString(Protector.GetString(534062), resourceCulture);
            }
        }
        
        public static string lblGatewayLogonName {
            get {
                return ResourceManager.GetString(Protector.GetString(534097), resourceCulture);
            }
        }
        
        public static string lblGatewayPassword {
            get {
                return ResourceManager.GetString(Protector.GetString(534136), resourceCulture);
            }
        }
        
        public static string lblGatewayTransport {
            get {
                return ResourceManager.GetString(Protector.GetString(534173), resourceCulture);
            }
        }
        
        public static string lblGatewayUseCredentialsForRemote {
            get {
                return ResourceManager.GetString(Protector.GetString(534212), resourceCulture);
            }
        }
        
        public static string lblGatewayUseTheseSettings {
            get {
                return ResourceManager.GetString(Protector.GetString(534279), resourceCulture);
            }
        }
        
        public static string lblGatewayVpnIp {
            get {
                return ResourceManager.GetString(Protector.GetString(534332), resourceCulture);
            }
        }
        
        public static string lblGB {
            get {
                return ResourceManager.GetString(Protector.GetString(534363), resourceCulture);
            }
        }
        
        public static string lblGender {
            get {
                return ResourceManager.GetString(Protector.GetString(534374), resourceCulture);
            }
        }
        
        public static string lblGenderPrefix {
            get {
                return ResourceManager.GetString(Protector.GetString(534393), resourceCulture);
            }
        }
        
        public static string lblGeneral {
            get {
                return ResourceManager.GetString(Protector.GetString(534424), resourceCulture);
            }
        }
        
        public static string lblGeneralSettings {
            get {
                return ResourceManager.GetString(Protector.GetString(534445), resourceCulture);
            }
        }
        
        public static string lblGeneralTwoFactor {
            get {
                return ResourceManager.GetString(Protector.GetString(534482), resourceCulture);
            }
        }
        
        public static string lblGeneralUserInterfaceSettings {
            get {
                return ResourceManager.GetString(Protector.GetString(534521), resourceCulture);
            }
        }
        
        public static string lblGenerateReport {
            get {
                return ResourceManager.GetString(Protector.GetString(534584), resourceCulture);
            }
        }
        
        public static string lblGeneratingNewBackupCodesInvalidatePreviousBackupCodes {
            get {
                return ResourceManager.GetString(Protector.GetString(534619), resourceCulture);
            }
        }
        
        public static string lblGenerationDate {
            get {
                return ResourceManager.GetString(Protector.GetString(534732), resourceCulture);
            }
        }
        
        public static string lblGeoIPMode {
            get {
                return ResourceManager.GetString(Protector.GetString(534767), resourceCulture);
            }
        }
        
        public static string lblGet {
            get {
                return ResourceManager.GetString(Protector.GetString(534792), resourceCulture);
            }
        }
        
        public static string lblGlobal {
            get {
                return ResourceManager.GetString(Protector.GetString(534805), resourceCulture);
            }
        }
        
        public static string lblGlobalAvailability {
            get {
                return ResourceManager.GetString(Protector.GetString(534824), resourceCulture);
            }
        }
        
        public static string lblGlobalOpenedConnections {
            get {
                return ResourceManager.GetString(Protector.GetString(534867), resourceCulture);
            }
        }
        
        public static string lblGlobalVariables {
            get {
                return ResourceManager.GetString(Protector.GetString(534920), resourceCulture);
            }
        }
        
        public static string lblGoOffline {
            get {
                return ResourceManager.GetString(Protector.GetString(534957), resourceCulture);
            }
        }
        
        public static string lblGoOfflineOnConnect {
            get {
                return ResourceManager.GetString(Protector.GetString(534982), resourceCulture);
            }
        }
        
        public static string lblGoogleAuth2FAEnforcement {
            get {
                return ResourceManager.GetString(Protector.GetString(535025), resourceCulture);
            }
        }
        
        public static string lblGoogleAuthenticator {
            get {
                return ResourceManager.GetString(Protector.GetString(535080), resourceCulture);
            }
        }
        
        public static string lblGoogleAuthenticatorCode {
            get {
                return ResourceManager.GetString(Protector.GetString(535125), resourceCulture);
            }
        }
        
        public static string lblGoogleAuthenticatorQrCode {
            get {
                return ResourceManager.GetString(Protector.GetString(535178), resourceCulture);
            }
        }
        
        public static string lblGoogleAuthenticatorStep1QrCode {
            get {
                return ResourceManager.GetString(Protector.GetString(535235), resourceCulture);
            }
        }
        
        public static string lblGoogleAuthenticatorStep2Submit {
            get {
                return ResourceManager.GetString(Protector.GetString(535302), resourceCulture);
            }
        }
        
        public static string lblGoogleEmail {
            get {
                return ResourceManager.GetString(Protector.GetString(535369), resourceCulture);
            }
        }
        
        public static string lblGooglePassword {
            get {
                return ResourceManager.GetString(Protector.GetString(535398), resourceCulture);
            }
        }
        
        public static string lblGoOnline {
            get {
                return ResourceManager.GetString(Protector.GetString(535433), resourceCulture);
            }
        }
        
        public static string lblGoOnlineOnDisconnect {
            get {
                return ResourceManager.GetString(Protector.GetString(535456), resourceCulture);
            }
        }
        
        public static string lblGravatarEmail {
            get {
                return ResourceManager.GetString(Protector.GetString(535503), resourceCulture);
            }
        }
    }
}
