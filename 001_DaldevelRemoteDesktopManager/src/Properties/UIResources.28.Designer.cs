namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string lblForcePublicIPValidation {
            get {
                return ResourceManager.GetString(Protector.GetString(531308), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblForceResetPasswordOnAlwaysAsk {
            get {
                return ResourceManager.GetString(Protector.GetString(531361), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblForceRestoreWithDesktopShortcut {
            get {
                return ResourceManager.GetString(Protector.GetString(531426), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblForceRunAsAdministrator {
            get {
                return ResourceManager.GetString(Protector.GetString(531495), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblForceSSL3SecurityProtocol {
            get {
                return ResourceManager.GetString(Protector.GetString(531548), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblForceThisProfileOnly {
            get {
                return ResourceManager.GetString(Protector.GetString(531605), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblForceTLS12SupportForWebRequests {
            get {
                return ResourceManager.GetString(Protector.GetString(531652), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblForceUrlEmbedded {
            get {
                return ResourceManager.GetString(Protector.GetString(531721), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblForeColor {
            get {
                return ResourceManager.GetString(Protector.GetString(531760), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblForeground {
            get {
                return ResourceManager.GetString(Protector.GetString(531785), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblForegroundColor {
            get {
                return ResourceManager.GetString(Protector.GetString(531812), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblForegroundText {
            get {
                return ResourceManager.GetString(Protector.GetString(531849), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblForgotYourPasswordClearYourOfflineData {
            get {
                return ResourceManager.GetString(Protector.GetString(531884), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblForIPOnAdapter {
            get {
                return ResourceManager.GetString(Protector.GetString(531967), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFormat {
            get {
                return ResourceManager.GetString(Protector.GetString(532002), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFormFactor {
            get {
                return ResourceManager.GetString(Protector.GetString(532021), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFormId {
            get {
                return ResourceManager.GetString(Protector.GetString(532048), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblForMoreInformationPleaseVisit {
            get {
                return ResourceManager.GetString(Protector.GetString(532067), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFormsPlacement {
            get {
                return ResourceManager.GetString(Protector.GetString(532132), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblForSecurityReasons_Html {
            get {
                return ResourceManager.GetString(Protector.GetString(532167), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblForSecurityReasons_Zip {
            get {
                return ResourceManager.GetString(Protector.GetString(532220), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFortiClient {
            get {
                return ResourceManager.GetString(Protector.GetString(532271), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFortiSSL {
            get {
                return ResourceManager.GetString(Protector.GetString(532300), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblForward {
            get {
                return ResourceManager.GetString(Protector.GetString(532323), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFoundDefaultPath {
            get {
                return ResourceManager.GetString(Protector.GetString(532344), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFramerate {
            get {
                return ResourceManager.GetString(Protector.GetString(532383), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFreePhysicalMemory {
            get {
                return ResourceManager.GetString(Protector.GetString(532408), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFreeSpace {
            get {
                return ResourceManager.GetString(Protector.GetString(532451), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFreeSpacePercentage {
            get {
                return ResourceManager.GetString(Protector.GetString(532476), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFreeSubscription {
            get {
                return ResourceManager.GetString(Protector.GetString(532521), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFreeUpgradeUntilX {
            get {
                return ResourceManager.GetString(Protector.GetString(532560), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFreeVirtualMemory {
            get {
                return ResourceManager.GetString(Protector.GetString(532601), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFriday {
            get {
                return ResourceManager.GetString(Protector.GetString(532642), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFriendlyName {
            get {
                return ResourceManager.GetString(Protector.GetString(532661), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFrom {
            get {
                return ResourceManager.GetString(Protector.GetString(532692), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFromDisk {
            get {
                return ResourceManager.GetString(Protector.GetString(532707), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFromList {
            get {
                return ResourceManager.GetString(Protector.GetString(532730), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFromWithColon {
            get {
                return ResourceManager.GetString(Protector.GetString(532753), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFtp {
            get {
                return ResourceManager.GetString(Protector.GetString(532786), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFTPES {
            get {
                return ResourceManager.GetString(Protector.GetString(532799), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFtpHost {
            get {
                return ResourceManager.GetString(Protector.GetString(532816), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFtpPath {
            get {
                return ResourceManager.GetString(Protector.GetString(532837), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFTPS {
            get {
                return ResourceManager.GetString(Protector.GetString(532858), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFullLocalPath {
            get {
                return ResourceManager.GetString(Protector.GetString(532873), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFullName {
            get {
                return ResourceManager.GetString(Protector.GetString(532906), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFullPublicReadAccess {
            get {
                return ResourceManager.GetString(Protector.GetString(532929), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFullPublicReadAccessDescription {
            get {
                return ResourceManager.GetString(Protector.GetString(532976), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFullReconnect {
            get {
                return ResourceManager.GetString(Protector.GetString(533045), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFullscreen {
            get {
                return ResourceManager.GetString(Protector.GetString(533078), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFullscreenEmbeddedModeOnly {
            get {
                return ResourceManager.GetString(Protector.GetString(533105), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFunctionKeysCommon {
            get {
                return ResourceManager.GetString(Protector.GetString(533164), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFunctionKeysCommonAlternative {
            get {
                return ResourceManager.GetString(Protector.GetString(533207), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFunctionKeysCommonExtended {
            get {
                return ResourceManager.GetString(Protector.GetString(533272), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFunctionKeysHpUx {
            get {
                return ResourceManager.GetString(Protector.GetString(533331), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFunctionKeysLinux {
            get {
                return ResourceManager.GetString(Protector.GetString(533370), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFunctionKeysLinuxAlternative {
            get {
                return ResourceManager.GetString(Protector.GetString(533411), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFunctionKeysMode {
            get {
                return ResourceManager.GetString(Protector.GetString(533474), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFunctionKeysPickTerminal {
            get {
                return ResourceManager.GetString(Protector.GetString(533513), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFunctionKeysSCO {
            get {
                return ResourceManager.GetString(Protector.GetString(533568), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFunctionKeysScoAlternative {
            get {
                return ResourceManager.GetString(Protector.GetString(533605), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFunctionKeysVT100Plus {
            get {
                return ResourceManager.GetString(Protector.GetString(533664), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFunctionKeysVT400 {
            get {
                return ResourceManager.GetString(Protector.GetString(533713), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFunctionKeysVT52 {
            get {
                return ResourceManager.GetString(Protector.GetString(533754), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFunctionKeysWyse60 {
            get {
                return ResourceManager.GetString(Protector.GetString(533793), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblFunctionKeysXTermR6 {
            get {
                return ResourceManager.GetString(Protector.GetString(533836), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGateway {
            get {
                return ResourceManager.GetString(Protector.GetString(533881), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGatewayAccessToken {
            get {
                return ResourceManager.GetString(Protector.GetString(533902), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGatewayAutoDetect {
            get {
                return ResourceManager.GetString(Protector.GetString(533945), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGatewayBybassLocal {
            get {
                return ResourceManager.GetString(Protector.GetString(533986), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGatewayDomain {
            get {
                return ResourceManager.GetString(Protector.GetString(534029), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGatewayDontUse {
            get {
                return ResourceManager.GetString(Protector.GetString(534062), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGatewayLogonName {
            get {
                return ResourceManager.GetString(Protector.GetString(534097), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGatewayPassword {
            get {
                return ResourceManager.GetString(Protector.GetString(534136), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGatewayTransport {
            get {
                return ResourceManager.GetString(Protector.GetString(534173), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGatewayUseCredentialsForRemote {
            get {
                return ResourceManager.GetString(Protector.GetString(534212), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGatewayUseTheseSettings {
            get {
                return ResourceManager.GetString(Protector.GetString(534279), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGatewayVpnIp {
            get {
                return ResourceManager.GetString(Protector.GetString(534332), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGB {
            get {
                return ResourceManager.GetString(Protector.GetString(534363), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGender {
            get {
                return ResourceManager.GetString(Protector.GetString(534374), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGenderPrefix {
            get {
                return ResourceManager.GetString(Protector.GetString(534393), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGeneral {
            get {
                return ResourceManager.GetString(Protector.GetString(534424), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGeneralSettings {
            get {
                return ResourceManager.GetString(Protector.GetString(534445), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGeneralTwoFactor {
            get {
                return ResourceManager.GetString(Protector.GetString(534482), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGeneralUserInterfaceSettings {
            get {
                return ResourceManager.GetString(Protector.GetString(534521), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGenerateReport {
            get {
                return ResourceManager.GetString(Protector.GetString(534584), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGeneratingNewBackupCodesInvalidatePreviousBackupCodes {
            get {
                return ResourceManager.GetString(Protector.GetString(534619), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGenerationDate {
            get {
                return ResourceManager.GetString(Protector.GetString(534732), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGeoIPMode {
            get {
                return ResourceManager.GetString(Protector.GetString(534767), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGet {
            get {
                return ResourceManager.GetString(Protector.GetString(534792), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGlobal {
            get {
                return ResourceManager.GetString(Protector.GetString(534805), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGlobalAvailability {
            get {
                return ResourceManager.GetString(Protector.GetString(534824), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGlobalOpenedConnections {
            get {
                return ResourceManager.GetString(Protector.GetString(534867), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGlobalVariables {
            get {
                return ResourceManager.GetString(Protector.GetString(534920), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGoOffline {
            get {
                return ResourceManager.GetString(Protector.GetString(534957), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGoOfflineOnConnect {
            get {
                return ResourceManager.GetString(Protector.GetString(534982), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGoogleAuth2FAEnforcement {
            get {
                return ResourceManager.GetString(Protector.GetString(535025), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGoogleAuthenticator {
            get {
                return ResourceManager.GetString(Protector.GetString(535080), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGoogleAuthenticatorCode {
            get {
                return ResourceManager.GetString(Protector.GetString(535125), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGoogleAuthenticatorQrCode {
            get {
                return ResourceManager.GetString(Protector.GetString(535178), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGoogleAuthenticatorStep1QrCode {
            get {
                return ResourceManager.GetString(Protector.GetString(535235), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGoogleAuthenticatorStep2Submit {
            get {
                return ResourceManager.GetString(Protector.GetString(535302), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGoogleEmail {
            get {
                return ResourceManager.GetString(Protector.GetString(535369), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGooglePassword {
            get {
                return ResourceManager.GetString(Protector.GetString(535398), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGoOnline {
            get {
                return ResourceManager.GetString(Protector.GetString(535433), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGoOnlineOnDisconnect {
            get {
                return ResourceManager.GetString(Protector.GetString(535456), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblGravatarEmail {
            get {
                return ResourceManager.GetString(Protector.GetString(535503), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
