namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {

        public static string lblAllowMultipleConnectionPerSession {
            get {
                return ResourceManager.GetString("lblAllowMultipleConnectionPerSession", resourceCulture);
            }
        }
        
        public static string lblAllowMultipleConnectionPerSessionDefault {
            get {
                return ResourceManager.GetString("lblAllowMultipleConnectionPerSessionDefault", resourceCulture);
            }
        }
        
        public static string lblAllowNonUpgradedDataSource {
            get {
                return ResourceManager.GetString("lblAllowNonUpgradedDataSource", resourceCulture);
            }
        }
        
        public static string lblAllowNotificationSubscription {
            get {
                return ResourceManager.GetString("lblAllowNotificationSubscription", resourceCulture);
            }
        }
        
        public static string lblAllowOffline {
            get {
                return ResourceManager.GetString("lblAllowOffline", resourceCulture);
            }
        }
        
        public static string lblAllowOfflineMode {
            get {
                return ResourceManager.GetString("lblAllowOfflineMode", resourceCulture);
            }
        }
        
        public static string lblAllowOpenMultipleConnection {
            get {
                return ResourceManager.GetString("lblAllowOpenMultipleConnection", resourceCulture);
            }
        }
        
        public static string lblAllowPasswordVariable {
            get {
                return ResourceManager.GetString("lblAllowPasswordVariable", resourceCulture);
            }
        }
        
        public static string lblAllowPrivateVault {
            get {
                return ResourceManager.GetString("lblAllowPrivateVault", resourceCulture);
            }
        }
        
        public static string lblAllowRevealCredentialsEverybody {
            get {
                return ResourceManager.GetString("lblAllowRevealCredentialsEverybody", resourceCulture);
            }
        }
        
        public static string lblAllowRevealPassword {
            get {
                return ResourceManager.GetString("lblAllowRevealPassword", resourceCulture);
            }
        }
        
        public static string lblAllowRevealPasswordForAdminAndAuthorizedUsers {
            get {
                return ResourceManager.GetString("lblAllowRevealPasswordForAdminAndAuthorizedUsers", resourceCulture);
            }
        }
        
        public static string lblAllowRTFDescription {
            get {
                return ResourceManager.GetString("lblAllowRTFDescription", resourceCulture);
            }
        }
        
        public static string lblAllowRunViaAgent {
            get {
                return ResourceManager.GetString("lblAllowRunViaAgent", resourceCulture);
            }
        }
        
        public static string lblAllowSendKeyPassword {
            get {
                return ResourceManager.GetString("lblAllowSendKeyPassword", resourceCulture);
            }
        }
        
        public static string lblAllowSharing {
            get {
                return ResourceManager.GetString("lblAllowSharing", resourceCulture);
            }
        }
        
        public static string lblAllowSpecialOpenInDashboard {
            get {
                return ResourceManager.GetString("lblAllowSpecialOpenInDashboard", resourceCulture);
            }
        }
        
        public static string lblAllowSshAuthenticationAgentForwarding {
            get {
                return ResourceManager.GetString("lblAllowSshAuthenticationAgentForwarding", resourceCulture);
            }
        }
        
        public static string lblAllowSubConnections {
            get {
                return ResourceManager.GetString("lblAllowSubConnections", resourceCulture);
            }
        }
        
        public static string lblAllowsYouToUseYourDeviceFingerprintToUnlockThisApplication {
            get {
                return ResourceManager.GetString("lblAllowsYouToUseYourDeviceFingerprintToUnlockThisApplication", resourceCulture);
            }
        }
        
        public static string lblAllowTabsLeaveTabBar {
            get {
                return ResourceManager.GetString("lblAllowTabsLeaveTabBar", resourceCulture);
            }
        }
        
        public static string lblAllowTabsRearranged {
            get {
                return ResourceManager.GetString("lblAllowTabsRearranged", resourceCulture);
            }
        }
        
        public static string lblAllowTheFollowing {
            get {
                return ResourceManager.GetString("lblAllowTheFollowing", resourceCulture);
            }
        }
        
        public static string lblAllowThisNumberOfUsers {
            get {
                return ResourceManager.GetString("lblAllowThisNumberOfUsers", resourceCulture);
            }
        }
        
        public static string lblAllowUserSpecificSettings {
            get {
                return ResourceManager.GetString("lblAllowUserSpecificSettings", resourceCulture);
            }
        }
        
        public static string lblAllowUsersToStartBothListedAndUnlistedPrograms {
            get {
                return ResourceManager.GetString("lblAllowUsersToStartBothListedAndUnlistedPrograms", resourceCulture);
            }
        }
        
        public static string lblAllowVariables {
            get {
                return ResourceManager.GetString("lblAllowVariables", resourceCulture);
            }
        }
        
        public static string lblAllowViewPasswordAction {
            get {
                return ResourceManager.GetString("lblAllowViewPasswordAction", resourceCulture);
            }
        }
        
        public static string lblAllowVirtualFolders {
            get {
                return ResourceManager.GetString("lblAllowVirtualFolders", resourceCulture);
            }
        }
        
        public static string lblAllowWebAddSessions {
            get {
                return ResourceManager.GetString("lblAllowWebAddSessions", resourceCulture);
            }
        }
        
        public static string lblAllowWebApiHelpPage {
            get {
                return ResourceManager.GetString("lblAllowWebApiHelpPage", resourceCulture);
            }
        }
        
        public static string lblAllowWebEditEntries {
            get {
                return ResourceManager.GetString("lblAllowWebEditEntries", resourceCulture);
            }
        }
        
        public static string lblAllowWebPrivateVault {
            get {
                return ResourceManager.GetString("lblAllowWebPrivateVault", resourceCulture);
            }
        }
        
        public static string lblAllRepositories {
            get {
                return ResourceManager.GetString("lblAllRepositories", resourceCulture);
            }
        }
        
        public static string lblAllSessions {
            get {
                return ResourceManager.GetString("lblAllSessions", resourceCulture);
            }
        }
        
        public static string lblAllUsers {
            get {
                return ResourceManager.GetString("lblAllUsers", resourceCulture);
            }
        }
        
        public static string lblAlsoInclude {
            get {
                return ResourceManager.GetString("lblAlsoInclude", resourceCulture);
            }
        }
        
        public static string lblAlt {
            get {
                return ResourceManager.GetString("lblAlt", resourceCulture);
            }
        }
        
        public static string lblAlternalteHostVPNBefore {
            get {
                return ResourceManager.GetString("lblAlternalteHostVPNBefore", resourceCulture);
            }
        }
        
        public static string lblAlternate {
            get {
                return ResourceManager.GetString("lblAlternate", resourceCulture);
            }
        }
        
        public static string lblAlternate2FA {
            get {
                return ResourceManager.GetString("lblAlternate2FA", resourceCulture);
            }
        }
        
        public static string lblAlternateEmail {
            get {
                return ResourceManager.GetString("lblAlternateEmail", resourceCulture);
            }
        }
        
        public static string lblAlternateFullAdress {
            get {
                return ResourceManager.GetString("lblAlternateFullAdress", resourceCulture);
            }
        }
        
        public static string lblAlternateHost {
            get {
                return ResourceManager.GetString("lblAlternateHost", resourceCulture);
            }
        }
        
        public static string lblAlternateHostModeDefault {
            get {
                return ResourceManager.GetString("lblAlternateHostModeDefault", resourceCulture);
            }
        }
        
        public static string lblAlternateHostModeManual {
            get {
                return ResourceManager.GetString("lblAlternateHostModeManual", resourceCulture);
            }
        }
        
        public static string lblAlternateHostModePing {
            get {
                return ResourceManager.GetString("lblAlternateHostModePing", resourceCulture);
            }
        }
        
        public static string lblAlternateHostModePortScan {
            get {
                return ResourceManager.GetString("lblAlternateHostModePortScan", resourceCulture);
            }
        }
        
        public static string lblAlternateHostModePrompt {
            get {
                return ResourceManager.GetString("lblAlternateHostModePrompt", resourceCulture);
            }
        }
        
        public static string lblAlternateLoginMethod {
            get {
                return ResourceManager.GetString("lblAlternateLoginMethod", resourceCulture);
            }
        }
        
        public static string lblAlternateShell {
            get {
                return ResourceManager.GetString("lblAlternateShell", resourceCulture);
            }
        }
        
        public static string lblAlternateTwoFactor {
            get {
                return ResourceManager.GetString("lblAlternateTwoFactor", resourceCulture);
            }
        }
        
        public static string lblAltF4 {
            get {
                return ResourceManager.GetString("lblAltF4", resourceCulture);
            }
        }
        
        public static string lblAlwaysAcceptFingerprint {
            get {
                return ResourceManager.GetString("lblAlwaysAcceptFingerprint", resourceCulture);
            }
        }
        
        public static string lblAlwaysAllowExportForEveryone {
            get {
                return ResourceManager.GetString("lblAlwaysAllowExportForEveryone", resourceCulture);
            }
        }
        
        public static string lblAlwaysAskForConfirmation {
            get {
                return ResourceManager.GetString("lblAlwaysAskForConfirmation", resourceCulture);
            }
        }
        
        public static string lblAlwaysAskForLocalPassword {
            get {
                return ResourceManager.GetString("lblAlwaysAskForLocalPassword", resourceCulture);
            }
        }
        
        public static string lblAlwaysAskForPassword {
            get {
                return ResourceManager.GetString("lblAlwaysAskForPassword", resourceCulture);
            }
        }
        
        public static string lblAlwaysAskForPIN {
            get {
                return ResourceManager.GetString("lblAlwaysAskForPIN", resourceCulture);
            }
        }
        
        public static string lblAlwaysAskForServerPassword {
            get {
                return ResourceManager.GetString("lblAlwaysAskForServerPassword", resourceCulture);
            }
        }
        
        public static string lblAlwaysAskForSession {
            get {
                return ResourceManager.GetString("lblAlwaysAskForSession", resourceCulture);
            }
        }
        
        public static string lblAlwaysAskMasterkeyOnStartup {
            get {
                return ResourceManager.GetString("lblAlwaysAskMasterkeyOnStartup", resourceCulture);
            }
        }
        
        public static string lblAlwaysAskPassword {
            get {
                return ResourceManager.GetString("lblAlwaysAskPassword", resourceCulture);
            }
        }
        
        public static string lblAlwaysIEInEmbeddedMode {
            get {
                return ResourceManager.GetString("lblAlwaysIEInEmbeddedMode", resourceCulture);
            }
        }
        
        public static string lblAlwaysLaunchApplicationOnExternalProtocolRequest {
            get {
                return ResourceManager.GetString("lblAlwaysLaunchApplicationOnExternalProtocolRequest", resourceCulture);
            }
        }
        
        public static string lblAlwaysOnTop {
            get {
                return ResourceManager.GetString("lblAlwaysOnTop", resourceCulture);
            }
        }
        
        public static string lblAlwaysPromptForAccount {
            get {
                return ResourceManager.GetString("lblAlwaysPromptForAccount", resourceCulture);
            }
        }
        
        public static string lblAlwaysPromptForComputerPassword {
            get {
                return ResourceManager.GetString("lblAlwaysPromptForComputerPassword", resourceCulture);
            }
        }
        
        public static string lblAlwaysPromptForOrganizationPassphrase {
            get {
                return ResourceManager.GetString("lblAlwaysPromptForOrganizationPassphrase", resourceCulture);
            }
        }
        
        public static string lblAlwaysPromptForPassword {
            get {
                return ResourceManager.GetString("lblAlwaysPromptForPassword", resourceCulture);
            }
        }
        
        public static string lblAlwaysPromptForUser {
            get {
                return ResourceManager.GetString("lblAlwaysPromptForUser", resourceCulture);
            }
        }
        
        public static string lblAlwaysPromptForVMNameID {
            get {
                return ResourceManager.GetString("lblAlwaysPromptForVMNameID", resourceCulture);
            }
        }
        
        public static string lblAlwaysPromptWithList {
            get {
                return ResourceManager.GetString("lblAlwaysPromptWithList", resourceCulture);
            }
        }
        
        public static string lblAlwaysRecreateEntries {
            get {
                return ResourceManager.GetString("lblAlwaysRecreateEntries", resourceCulture);
            }
        }
        
        public static string lblAlwaysRestoreWhenOpeningExternal {
            get {
                return ResourceManager.GetString("lblAlwaysRestoreWhenOpeningExternal", resourceCulture);
            }
        }
        
        public static string lblAlwaysSafariInEmbeddedMode {
            get {
                return ResourceManager.GetString("lblAlwaysSafariInEmbeddedMode", resourceCulture);
            }
        }
        
        public static string lblAlwaysSendVirtualKeyCodes {
            get {
                return ResourceManager.GetString("lblAlwaysSendVirtualKeyCodes", resourceCulture);
            }
        }
        
        public static string lblAlwaysShowGoOfflineButton {
            get {
                return ResourceManager.GetString("lblAlwaysShowGoOfflineButton", resourceCulture);
            }
        }
        
        public static string lblAlwaysTrust {
            get {
                return ResourceManager.GetString("lblAlwaysTrust", resourceCulture);
            }
        }
        
        public static string lblAlwaysUseTheFollowingCommandLineArguments {
            get {
                return ResourceManager.GetString("lblAlwaysUseTheFollowingCommandLineArguments", resourceCulture);
            }
        }
        
        public static string lblAnEmailIsOnTheWayFromDashlanePleaseEnterTheEmailConfirmationCodeHere {
            get {
                return ResourceManager.GetString("lblAnEmailIsOnTheWayFromDashlanePleaseEnterTheEmailConfirmationCodeHere", resourceCulture);
            }
        }
        
        public static string lblAnItemNamedXAlreadyExistsInThisLocation {
            get {
                return ResourceManager.GetString("lblAnItemNamedXAlreadyExistsInThisLocation", resourceCulture);
            }
        }
        
        public static string lblAnonymous {
            get {
                return ResourceManager.GetString("lblAnonymous", resourceCulture);
            }
        }
        
        public static string lblAnsiBlack {
            get {
                return ResourceManager.GetString("lblAnsiBlack", resourceCulture);
            }
        }
        
        public static string lblAnsiBlackBold {
            get {
                return ResourceManager.GetString("lblAnsiBlackBold", resourceCulture);
            }
        }
        
        public static string lblAnsiBlue {
            get {
                return ResourceManager.GetString("lblAnsiBlue", resourceCulture);
            }
        }
        
        public static string lblAnsiBlueBold {
            get {
                return ResourceManager.GetString("lblAnsiBlueBold", resourceCulture);
            }
        }
        
        public static string lblAnsiCyan {
            get {
                return ResourceManager.GetString("lblAnsiCyan", resourceCulture);
            }
        }
        
        public static string lblAnsiCyanBold {
            get {
                return ResourceManager.GetString("lblAnsiCyanBold", resourceCulture);
            }
        }
        
        public static string lblAnsiGreen {
            get {
                return ResourceManager.GetString("lblAnsiGreen", resourceCulture);
            }
        }
        
        public static string lblAnsiGreenBold {
            get {
                return ResourceManager.GetString("lblAnsiGreenBold", resourceCulture);
            }
        }
        
        public static string lblAnsiMagenta {
            get {
                return ResourceManager.GetString("lblAnsiMagenta", resourceCulture);
            }
        }
        
        public static string lblAnsiMagentaBold {
            get {
                return ResourceManager.GetString("lblAnsiMagentaBold", resourceCulture);
            }
        }
        
        public static string lblAnsiRed {
            get {
                return ResourceManager.GetString("lblAnsiRed", resourceCulture);
            }
        }
        
        public static string lblAnsiRedBold {
            get {
                return ResourceManager.GetString("lblAnsiRedBold", resourceCulture);
            }
        }
        
        public static string lblAnsiWhite {
            get {
                return ResourceManager.GetString("lblAnsiWhite", resourceCulture);
            }
        }
        
        public static string lblAnsiWhiteBold {
            get {
                return ResourceManager.GetString("lblAnsiWhiteBold", resourceCulture);
            }
        }
        
        public static string lblAnsiYellow {
            get {
                return ResourceManager.GetString("lblAnsiYellow", resourceCulture);
            }
        }
        
        public static string lblAnsiYellowBold {
            get {
                return ResourceManager.GetString("lblAnsiYellowBold", resourceCulture);
            }
        }
        
        public static string lblAnswer {
            get {
                return ResourceManager.GetString("lblAnswer", resourceCulture);
            }
        }
        
        public static string lblAnUnexpectedDatabaseSchemaError {
            get {
                return ResourceManager.GetString("lblAnUnexpectedDatabaseSchemaError", resourceCulture);
            }
        }
        
        public static string lblAnUnexpectedErrorHasOccured {
            get {
                return ResourceManager.GetString("lblAnUnexpectedErrorHasOccured", resourceCulture);
            }
        }
        
        public static string lblAPIHostname {
            get {
                return ResourceManager.GetString("lblAPIHostname", resourceCulture);
            }
        }
        
        public static string lblApiKey {
            get {
                return ResourceManager.GetString("lblApiKey", resourceCulture);
            }
        }
    }
}
