namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {

        public static string lblAllowMultipleConnectionPerSession {
            get {
                return ResourceManager.GetString("lblAllowMultipleConnectionPerSession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowMultipleConnectionPerSessionDefault {
            get {
                return ResourceManager.GetString("lblAllowMultipleConnectionPerSessionDefault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowNonUpgradedDataSource {
            get {
                return ResourceManager.GetString("lblAllowNonUpgradedDataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowNotificationSubscription {
            get {
                return ResourceManager.GetString("lblAllowNotificationSubscription", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowOffline {
            get {
                return ResourceManager.GetString("lblAllowOffline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowOfflineMode {
            get {
                return ResourceManager.GetString("lblAllowOfflineMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowOpenMultipleConnection {
            get {
                return ResourceManager.GetString("lblAllowOpenMultipleConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowPasswordVariable {
            get {
                return ResourceManager.GetString("lblAllowPasswordVariable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowPrivateVault {
            get {
                return ResourceManager.GetString("lblAllowPrivateVault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowRevealCredentialsEverybody {
            get {
                return ResourceManager.GetString("lblAllowRevealCredentialsEverybody", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowRevealPassword {
            get {
                return ResourceManager.GetString("lblAllowRevealPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowRevealPasswordForAdminAndAuthorizedUsers {
            get {
                return ResourceManager.GetString("lblAllowRevealPasswordForAdminAndAuthorizedUsers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowRTFDescription {
            get {
                return ResourceManager.GetString("lblAllowRTFDescription", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowRunViaAgent {
            get {
                return ResourceManager.GetString("lblAllowRunViaAgent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowSendKeyPassword {
            get {
                return ResourceManager.GetString("lblAllowSendKeyPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowSharing {
            get {
                return ResourceManager.GetString("lblAllowSharing", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowSpecialOpenInDashboard {
            get {
                return ResourceManager.GetString("lblAllowSpecialOpenInDashboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowSshAuthenticationAgentForwarding {
            get {
                return ResourceManager.GetString("lblAllowSshAuthenticationAgentForwarding", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowSubConnections {
            get {
                return ResourceManager.GetString("lblAllowSubConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowsYouToUseYourDeviceFingerprintToUnlockThisApplication {
            get {
                return ResourceManager.GetString("lblAllowsYouToUseYourDeviceFingerprintToUnlockThisApplication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowTabsLeaveTabBar {
            get {
                return ResourceManager.GetString("lblAllowTabsLeaveTabBar", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowTabsRearranged {
            get {
                return ResourceManager.GetString("lblAllowTabsRearranged", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowTheFollowing {
            get {
                return ResourceManager.GetString("lblAllowTheFollowing", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowThisNumberOfUsers {
            get {
                return ResourceManager.GetString("lblAllowThisNumberOfUsers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowUserSpecificSettings {
            get {
                return ResourceManager.GetString("lblAllowUserSpecificSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowUsersToStartBothListedAndUnlistedPrograms {
            get {
                return ResourceManager.GetString("lblAllowUsersToStartBothListedAndUnlistedPrograms", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowVariables {
            get {
                return ResourceManager.GetString("lblAllowVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowViewPasswordAction {
            get {
                return ResourceManager.GetString("lblAllowViewPasswordAction", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowVirtualFolders {
            get {
                return ResourceManager.GetString("lblAllowVirtualFolders", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowWebAddSessions {
            get {
                return ResourceManager.GetString("lblAllowWebAddSessions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowWebApiHelpPage {
            get {
                return ResourceManager.GetString("lblAllowWebApiHelpPage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowWebEditEntries {
            get {
                return ResourceManager.GetString("lblAllowWebEditEntries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllowWebPrivateVault {
            get {
                return ResourceManager.GetString("lblAllowWebPrivateVault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllRepositories {
            get {
                return ResourceManager.GetString("lblAllRepositories", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllSessions {
            get {
                return ResourceManager.GetString("lblAllSessions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAllUsers {
            get {
                return ResourceManager.GetString("lblAllUsers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlsoInclude {
            get {
                return ResourceManager.GetString("lblAlsoInclude", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlt {
            get {
                return ResourceManager.GetString("lblAlt", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlternalteHostVPNBefore {
            get {
                return ResourceManager.GetString("lblAlternalteHostVPNBefore", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlternate {
            get {
                return ResourceManager.GetString("lblAlternate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlternate2FA {
            get {
                return ResourceManager.GetString("lblAlternate2FA", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlternateEmail {
            get {
                return ResourceManager.GetString("lblAlternateEmail", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlternateFullAdress {
            get {
                return ResourceManager.GetString("lblAlternateFullAdress", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlternateHost {
            get {
                return ResourceManager.GetString("lblAlternateHost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlternateHostModeDefault {
            get {
                return ResourceManager.GetString("lblAlternateHostModeDefault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlternateHostModeManual {
            get {
                return ResourceManager.GetString("lblAlternateHostModeManual", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlternateHostModePing {
            get {
                return ResourceManager.GetString("lblAlternateHostModePing", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlternateHostModePortScan {
            get {
                return ResourceManager.GetString("lblAlternateHostModePortScan", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlternateHostModePrompt {
            get {
                return ResourceManager.GetString("lblAlternateHostModePrompt", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlternateLoginMethod {
            get {
                return ResourceManager.GetString("lblAlternateLoginMethod", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlternateShell {
            get {
                return ResourceManager.GetString("lblAlternateShell", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlternateTwoFactor {
            get {
                return ResourceManager.GetString("lblAlternateTwoFactor", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAltF4 {
            get {
                return ResourceManager.GetString("lblAltF4", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysAcceptFingerprint {
            get {
                return ResourceManager.GetString("lblAlwaysAcceptFingerprint", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysAllowExportForEveryone {
            get {
                return ResourceManager.GetString("lblAlwaysAllowExportForEveryone", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysAskForConfirmation {
            get {
                return ResourceManager.GetString("lblAlwaysAskForConfirmation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysAskForLocalPassword {
            get {
                return ResourceManager.GetString("lblAlwaysAskForLocalPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysAskForPassword {
            get {
                return ResourceManager.GetString("lblAlwaysAskForPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysAskForPIN {
            get {
                return ResourceManager.GetString("lblAlwaysAskForPIN", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysAskForServerPassword {
            get {
                return ResourceManager.GetString("lblAlwaysAskForServerPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysAskForSession {
            get {
                return ResourceManager.GetString("lblAlwaysAskForSession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysAskMasterkeyOnStartup {
            get {
                return ResourceManager.GetString("lblAlwaysAskMasterkeyOnStartup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysAskPassword {
            get {
                return ResourceManager.GetString("lblAlwaysAskPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysIEInEmbeddedMode {
            get {
                return ResourceManager.GetString("lblAlwaysIEInEmbeddedMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysLaunchApplicationOnExternalProtocolRequest {
            get {
                return ResourceManager.GetString("lblAlwaysLaunchApplicationOnExternalProtocolRequest", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysOnTop {
            get {
                return ResourceManager.GetString("lblAlwaysOnTop", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysPromptForAccount {
            get {
                return ResourceManager.GetString("lblAlwaysPromptForAccount", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysPromptForComputerPassword {
            get {
                return ResourceManager.GetString("lblAlwaysPromptForComputerPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysPromptForOrganizationPassphrase {
            get {
                return ResourceManager.GetString("lblAlwaysPromptForOrganizationPassphrase", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysPromptForPassword {
            get {
                return ResourceManager.GetString("lblAlwaysPromptForPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysPromptForUser {
            get {
                return ResourceManager.GetString("lblAlwaysPromptForUser", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysPromptForVMNameID {
            get {
                return ResourceManager.GetString("lblAlwaysPromptForVMNameID", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysPromptWithList {
            get {
                return ResourceManager.GetString("lblAlwaysPromptWithList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysRecreateEntries {
            get {
                return ResourceManager.GetString("lblAlwaysRecreateEntries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysRestoreWhenOpeningExternal {
            get {
                return ResourceManager.GetString("lblAlwaysRestoreWhenOpeningExternal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysSafariInEmbeddedMode {
            get {
                return ResourceManager.GetString("lblAlwaysSafariInEmbeddedMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysSendVirtualKeyCodes {
            get {
                return ResourceManager.GetString("lblAlwaysSendVirtualKeyCodes", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysShowGoOfflineButton {
            get {
                return ResourceManager.GetString("lblAlwaysShowGoOfflineButton", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysTrust {
            get {
                return ResourceManager.GetString("lblAlwaysTrust", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAlwaysUseTheFollowingCommandLineArguments {
            get {
                return ResourceManager.GetString("lblAlwaysUseTheFollowingCommandLineArguments", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAnEmailIsOnTheWayFromDashlanePleaseEnterTheEmailConfirmationCodeHere {
            get {
                return ResourceManager.GetString("lblAnEmailIsOnTheWayFromDashlanePleaseEnterTheEmailConfirmationCodeHere", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAnItemNamedXAlreadyExistsInThisLocation {
            get {
                return ResourceManager.GetString("lblAnItemNamedXAlreadyExistsInThisLocation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAnonymous {
            get {
                return ResourceManager.GetString("lblAnonymous", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAnsiBlack {
            get {
                return ResourceManager.GetString("lblAnsiBlack", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAnsiBlackBold {
            get {
                return ResourceManager.GetString("lblAnsiBlackBold", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAnsiBlue {
            get {
                return ResourceManager.GetString("lblAnsiBlue", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAnsiBlueBold {
            get {
                return ResourceManager.GetString("lblAnsiBlueBold", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAnsiCyan {
            get {
                return ResourceManager.GetString("lblAnsiCyan", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAnsiCyanBold {
            get {
                return ResourceManager.GetString("lblAnsiCyanBold", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAnsiGreen {
            get {
                return ResourceManager.GetString("lblAnsiGreen", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAnsiGreenBold {
            get {
                return ResourceManager.GetString("lblAnsiGreenBold", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAnsiMagenta {
            get {
                return ResourceManager.GetString("lblAnsiMagenta", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAnsiMagentaBold {
            get {
                return ResourceManager.GetString("lblAnsiMagentaBold", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAnsiRed {
            get {
                return ResourceManager.GetString("lblAnsiRed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAnsiRedBold {
            get {
                return ResourceManager.GetString("lblAnsiRedBold", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAnsiWhite {
            get {
                return ResourceManager.GetString("lblAnsiWhite", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAnsiWhiteBold {
            get {
                return ResourceManager.GetString("lblAnsiWhiteBold", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAnsiYellow {
            get {
                return ResourceManager.GetString("lblAnsiYellow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAnsiYellowBold {
            get {
                return ResourceManager.GetString("lblAnsiYellowBold", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAnswer {
            get {
                return ResourceManager.GetString("lblAnswer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAnUnexpectedDatabaseSchemaError {
            get {
                return ResourceManager.GetString("lblAnUnexpectedDatabaseSchemaError", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAnUnexpectedErrorHasOccured {
            get {
                return ResourceManager.GetString("lblAnUnexpectedErrorHasOccured", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblAPIHostname {
            get {
                return ResourceManager.GetString("lblAPIHostname", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblApiKey {
            get {
                return ResourceManager.GetString("lblApiKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
