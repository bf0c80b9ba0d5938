/*
 * Builds two static lookup tables that pair property names, spelled exactly as string literals,
 * with a ConnectionLoaderPropertyType tag of String, Enum, Int or Bool. Both methods work the same
 * way: each Add call stores one name and its tag in a collection that is declared in another part
 * of this partial class. Neither method clears its collection or checks whether a name is already
 * there. Whatever reads these tables relies on them having been filled first.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Fills s_connectionEventsProperties with 84 name-to-type pairs, one per Add call, and
        /// returns nothing. Every name in this method is distinct from the others, including close
        /// pairs such as waitWindowTimeOut and waitWindowTimeOutInSec, or authenticationMethod and
        /// gatewayAuthenticationMethod. If a new entry repeats a name already listed, this method
        /// does not detect it, so check the list by hand before adding one.
        /// </summary>
        private static void InitializeConnectionPropertyTypes()
        {
			// The first three entries, annotation, authToken and computerName, are all tagged
			// String; the tags that follow mix all four kinds with no grouping by type.
			s_connectionEventsProperties.Add("annotation", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("authToken", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("computerName", ConnectionLoaderPropertyType.String);
			// connectionType, consoleType, windowMode, waitWindowTimeOutInSec, routerName and
			// proxyType are the entries in this method tagged Enum; the rest use String, Int or
			// Bool.
			s_connectionEventsProperties.Add("connectionType", ConnectionLoaderPropertyType.Enum);
			s_connectionEventsProperties.Add("consolePassword", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("consoleType", ConnectionLoaderPropertyType.Enum);
			s_connectionEventsProperties.Add("consoleUpdatePeriod", ConnectionLoaderPropertyType.Int);
			s_connectionEventsProperties.Add("enableConsoleUpdates", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("enableSSH_AgentForwarding", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("enableScreenCapture", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("group", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("logUrl", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("logUrlPassword", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("rdpUrl", ConnectionLoaderPropertyType.String);
			// rdpWindowSizeHeight and rdpWindowSizeWidth are added with script between them, so
			// entries that belong together are not always next to each other in the list.
			s_connectionEventsProperties.Add("rdpWindowSizeHeight", ConnectionLoaderPropertyType.Int);
			s_connectionEventsProperties.Add("script", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("rdpWindowSizeWidth", ConnectionLoaderPropertyType.Int);
			s_connectionEventsProperties.Add("sessionId", ConnectionLoaderPropertyType.Int);
			s_connectionEventsProperties.Add("useRdpUrl", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("tabs", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("tmpIconIndex", ConnectionLoaderPropertyType.Int);
			s_connectionEventsProperties.Add("userName", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("virtualConsoleUserName", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("exeUserName", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("webUserName", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("acquireCredentialsFromExe", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("viewOnly", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("windowMode", ConnectionLoaderPropertyType.Enum);
			s_connectionEventsProperties.Add("additionalParameters", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("blockDOCommandLineMode", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("commandLineArguments", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("coordinates", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("optimizeFor", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("useComputerName", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("moveClientWindow", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("waitWindowTimeOut", ConnectionLoaderPropertyType.String);
			// The two exeCredentialAcquisitionStep entries are separate keys with the same String
			// tag, so each one is looked up by its own full name.
			s_connectionEventsProperties.Add("exeCredentialAcquisitionStepOne", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("exeCredentialAcquisitionStepTwo", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("waitWindowTimeOutInSec", ConnectionLoaderPropertyType.Enum);
			// The key is stored exactly as spelled here, macAddresse with its trailing e, so any
			// lookup must use the same spelling.
			s_connectionEventsProperties.Add("macAddresse", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("routerName", ConnectionLoaderPropertyType.Enum);
			s_connectionEventsProperties.Add("routerPassword", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("windowPositionMode", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("windowTitleExpressionToMonitor", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("automator", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("automatorPhase", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("useAdminConsole", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("adminConsoleSwitch", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("allowSwitchProtectionLevel", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("connectionMode", ConnectionLoaderPropertyType.Int);
			s_connectionEventsProperties.Add("drivers", ConnectionLoaderPropertyType.Int);
			s_connectionEventsProperties.Add("enableKeepAlive", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("hyperVUserName", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("loadBalancingInfo", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("proxyType", ConnectionLoaderPropertyType.Enum);
			s_connectionEventsProperties.Add("updateDnsRegistration", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("authenticationLevel", ConnectionLoaderPropertyType.Int);
			s_connectionEventsProperties.Add("enableWindowsAuthentication", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("gatewayAuthenticationMethod", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("gatewayBypassLocal", ConnectionLoaderPropertyType.Bool);
			// The gateway-prefixed entries from gatewayAuthenticationMethod to
			// gatewayWindowsDomain are separate keys. Their tags vary: gatewayFqdn and
			// gatewayProfileUsageMethod are String, gatewayUseWindowsCredentials is Int, and the
			// rest are Bool.
			s_connectionEventsProperties.Add("gatewayFqdn", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("gatewayLogonMethod", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("gatewayPort", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("gatewayProfileUsageMethod", ConnectionLoaderPropertyType.String);
			s_connectionEventsProperties.Add("gatewayUseWindowsCredentials", ConnectionLoaderPropertyType.Int);
			s_connectionEventsProperties.Add("gatewayWindowsDomain", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("negotiateSecurityLayer", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("compactMode", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("useTeamMaterMode", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("handleKeyboardShortcuts", ConnectionLoaderPropertyType.Int);
			s_connectionEventsProperties.Add("keyboardInputMode", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("keyboardLayoutLCID", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("enableMultimedia", ConnectionLoaderPropertyType.Int);
			// The redirect-related names from enableRedirection to redirectSerial carry Int or
			// Bool tags; redirection on its own is a separate key from every redirect-prefixed
			// name.
			s_connectionEventsProperties.Add("enableRedirection", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("redirectAudioCapture", ConnectionLoaderPropertyType.Int);
			s_connectionEventsProperties.Add("redirectAudioMode", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("redirectClipboard", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("redirection", ConnectionLoaderPropertyType.Int);
			s_connectionEventsProperties.Add("redirectPort", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("redirectSerial", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("sessionSharingMode", ConnectionLoaderPropertyType.Bool);
			// The name begins with a digit; this is allowed because it is a string key and not a
			// C# identifier.
			s_connectionEventsProperties.Add("1xxProtocolConnectTimeoutSec", ConnectionLoaderPropertyType.Bool);
			s_connectionEventsProperties.Add("transportConnectTimeoutSec", ConnectionLoaderPropertyType.Bool);
			// authenticationMethod is the last of the 84 entries; any new connection property
			// would go after it, using a name not already in this list.
			s_connectionEventsProperties.Add("authenticationMethod", ConnectionLoaderPropertyType.Bool);
        }

        /// <summary>
        /// Fills s_fileExplorerConnectionProperties, not a collection named after web sites, with
        /// 10 name-to-type pairs. No entry in this table is tagged Int.
        /// </summary>
        private static void InitializeWebSitePropertyTypes()
        {
            s_fileExplorerConnectionProperties.Add("acceptableInvalidCertificate", ConnectionLoaderPropertyType.Bool);
            // The azure_ entries use an underscore after the prefix, and the letters that follow
            // are cased differently from entry to entry, such as azure_Certificate against
            // azure_clientId. Each literal is stored exactly as written.
            s_fileExplorerConnectionProperties.Add("azure_accessFrom", ConnectionLoaderPropertyType.String);
            s_fileExplorerConnectionProperties.Add("azure_accessTo", ConnectionLoaderPropertyType.String);
            s_fileExplorerConnectionProperties.Add("azure_Certificate", ConnectionLoaderPropertyType.Bool);
            s_fileExplorerConnectionProperties.Add("azure_clientId", ConnectionLoaderPropertyType.String);
            s_fileExplorerConnectionProperties.Add("azure_redirectUri", ConnectionLoaderPropertyType.String);
            s_fileExplorerConnectionProperties.Add("azure_resourceGroup", ConnectionLoaderPropertyType.Bool);
            s_fileExplorerConnectionProperties.Add("azure_subscriptionID", ConnectionLoaderPropertyType.Bool);
            s_fileExplorerConnectionProperties.Add("azure_tokenWasExpiredAt", ConnectionLoaderPropertyType.String);
            // browserFile is the only Enum entry in this table and the last of its 10 Add calls.
            s_fileExplorerConnectionProperties.Add("browserFile", ConnectionLoaderPropertyType.Enum);
        }
    }
}
