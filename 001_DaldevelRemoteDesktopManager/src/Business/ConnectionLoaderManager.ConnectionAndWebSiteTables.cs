using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Fills the connection-entry table that maps each setting name to the kind of value it
        /// holds (text, number, yes/no or choice). Import code uses this table to read connection
        /// settings. Every name is added unconditionally, so this should run once per table; a
        /// second run would add every name again.
        /// </summary>
        private static void InitializeConnectionPropertyTypes()
        {
			// A key is matched by its exact spelling, including letter case and underscores. A
			// setting that the import reads must appear here under the same name it has in the
			// imported data.
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("annotation", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("authToken", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("computerName", ConnectionLoaderPropertyType.String);
			// Names marked Enum are choice values. Their text has to be turned into one of a fixed
			// set of members instead of being kept as text.
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("connectionType", ConnectionLoaderPropertyType.Enum);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("consolePassword", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("consoleType", ConnectionLoaderPropertyType.Enum);
			// Names marked Int are numbers. Their imported text has to be converted to a number,
			// while names marked String are kept as text.
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("consoleUpdatePeriod", ConnectionLoaderPropertyType.Int);
			// Names marked Bool are yes/no values.
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("enableConsoleUpdates", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("enableSSH_AgentForwarding", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("enableScreenCapture", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("group", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("logUrl", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("logUrlPassword", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("rdpUrl", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("rdpWindowSizeHeight", ConnectionLoaderPropertyType.Int);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("script", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("rdpWindowSizeWidth", ConnectionLoaderPropertyType.Int);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("sessionId", ConnectionLoaderPropertyType.Int);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("useRdpUrl", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("tabs", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("tmpIconIndex", ConnectionLoaderPropertyType.Int);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("userName", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("virtualConsoleUserName", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("exeUserName", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("webUserName", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("acquireCredentialsFromExe", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("viewOnly", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("windowMode", ConnectionLoaderPropertyType.Enum);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("additionalParameters", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("blockDOCommandLineMode", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("commandLineArguments", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("coordinates", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("optimizeFor", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("useComputerName", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("moveClientWindow", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("waitWindowTimeOut", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("exeCredentialAcquisitionStepOne", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("exeCredentialAcquisitionStepTwo", ConnectionLoaderPropertyType.String);
			// The timeout appears under two names, here and as "waitWindowTimeOut" above. The two
			// entries carry different kinds, so each name is read by its own rule.
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("waitWindowTimeOutInSec", ConnectionLoaderPropertyType.Enum);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("macAddresse", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("routerName", ConnectionLoaderPropertyType.Enum);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("routerPassword", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("windowPositionMode", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("windowTitleExpressionToMonitor", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("automator", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("automatorPhase", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("useAdminConsole", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("adminConsoleSwitch", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("allowSwitchProtectionLevel", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("connectionMode", ConnectionLoaderPropertyType.Int);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("drivers", ConnectionLoaderPropertyType.Int);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("enableKeepAlive", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("hyperVUserName", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("loadBalancingInfo", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("proxyType", ConnectionLoaderPropertyType.Enum);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("updateDnsRegistration", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("authenticationLevel", ConnectionLoaderPropertyType.Int);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("enableWindowsAuthentication", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("gatewayAuthenticationMethod", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("gatewayBypassLocal", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("gatewayFqdn", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("gatewayLogonMethod", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("gatewayPort", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("gatewayProfileUsageMethod", ConnectionLoaderPropertyType.String);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("gatewayUseWindowsCredentials", ConnectionLoaderPropertyType.Int);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("gatewayWindowsDomain", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("negotiateSecurityLayer", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("compactMode", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("useTeamMaterMode", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("handleKeyboardShortcuts", ConnectionLoaderPropertyType.Int);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("keyboardInputMode", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("keyboardLayoutLCID", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("enableMultimedia", ConnectionLoaderPropertyType.Int);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("enableRedirection", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("redirectAudioCapture", ConnectionLoaderPropertyType.Int);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("redirectAudioMode", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("redirectClipboard", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("redirection", ConnectionLoaderPropertyType.Int);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("redirectPort", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("redirectSerial", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("sessionSharingMode", ConnectionLoaderPropertyType.Bool);
			// This key starts with a digit. That is allowed because it is only a string, so it
			// must match the imported name character for character.
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("1xxProtocolConnectTimeoutSec", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("transportConnectTimeoutSec", ConnectionLoaderPropertyType.Bool);
			c6ae166d4c6d6b881b6e9c22b3e30ed05.Add("authenticationMethod", ConnectionLoaderPropertyType.Bool);
        }

        /// <summary>
        /// Fills the web-site entry table, which is kept apart from the connection table. The same
        /// setting name can therefore carry a different kind for web-site entries than for
        /// connection entries. Like the method above, it adds each name unconditionally and so
        /// should run once.
        /// </summary>
        private static void InitializeWebSitePropertyTypes()
        {
            // The same rules apply here: exact spelling, one entry per name, and one of the same
            // four kinds.
            cc9382f6e74610ebfbc2a2bd9872e8fbe.Add("acceptableInvalidCertificate", ConnectionLoaderPropertyType.Bool);
            // The "azure_" prefix is part of the key itself. Imported web-site settings are looked
            // up with the prefix included.
            cc9382f6e74610ebfbc2a2bd9872e8fbe.Add("azure_accessFrom", ConnectionLoaderPropertyType.String);
            cc9382f6e74610ebfbc2a2bd9872e8fbe.Add("azure_accessTo", ConnectionLoaderPropertyType.String);
            // The capital "C" is part of this key, unlike the lower-case letter after the prefix
            // in the neighbouring azure keys. Changing its case changes which imported name it
            // matches.
            cc9382f6e74610ebfbc2a2bd9872e8fbe.Add("azure_Certificate", ConnectionLoaderPropertyType.Bool);
            cc9382f6e74610ebfbc2a2bd9872e8fbe.Add("azure_clientId", ConnectionLoaderPropertyType.String);
            cc9382f6e74610ebfbc2a2bd9872e8fbe.Add("azure_redirectUri", ConnectionLoaderPropertyType.String);
            cc9382f6e74610ebfbc2a2bd9872e8fbe.Add("azure_resourceGroup", ConnectionLoaderPropertyType.Bool);
            cc9382f6e74610ebfbc2a2bd9872e8fbe.Add("azure_subscriptionID", ConnectionLoaderPropertyType.Bool);
            cc9382f6e74610ebfbc2a2bd9872e8fbe.Add("azure_tokenWasExpiredAt", ConnectionLoaderPropertyType.String);
            cc9382f6e74610ebfbc2a2bd9872e8fbe.Add("browserFile", ConnectionLoaderPropertyType.Enum);
        }
    }
}
