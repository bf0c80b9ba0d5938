/*
 * Fills three static lookup tables of the partial ConnectionLoaderManager class, each pairing a
 * setting name with a ConnectionLoaderPropertyType. InitializeNewShareSettings puts 60 names into
 * s_ftpConnectionProperties. InitializeNewMultiSsh3Settings and InitializeOldMultiSshSettings put
 * the same 34 names, with the same types and in the same order, into
 * s_googleCloudConnectionProperties and s_googleDriveConnectionProperties. The methods only call
 * Add on their table and never read, clear or replace it, and none of them touches another's
 * table. Each table must therefore already be created before its method runs, or the first Add
 * fails with a NullReferenceException.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System;

    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Registers 60 setting names in s_ftpConnectionProperties, one Add call per name, with the
        /// kind recorded for that name given as the second argument. Nothing here clears the table
        /// or checks it first, so what a second run does depends entirely on how that table's Add
        /// treats a name it already holds.
        /// </summary>
        private static void InitializeNewShareSettings()
        {
			// The first argument is the exact text stored for the name, so changing its spelling
			// or case changes which name the table holds. The second argument alone decides which
			// ConnectionLoaderPropertyType is recorded for it.
			s_ftpConnectionProperties.Add("AllowClientPrinter", ConnectionLoaderPropertyType.Bool); 
			s_ftpConnectionProperties.Add("AudioModeOptions", ConnectionLoaderPropertyType.Enum); 
			s_ftpConnectionProperties.Add("AutoLogoff", ConnectionLoaderPropertyType.Bool); 
			s_ftpConnectionProperties.Add("AutoPass", ConnectionLoaderPropertyType.Bool); 
			s_ftpConnectionProperties.Add("AutoPassOption", ConnectionLoaderPropertyType.Enum); 
			s_ftpConnectionProperties.Add("AutoPin", ConnectionLoaderPropertyType.String); 
			s_ftpConnectionProperties.Add("AutoStart", ConnectionLoaderPropertyType.Bool); 
			s_ftpConnectionProperties.Add("CacheBmp", ConnectionLoaderPropertyType.Bool); 
			s_ftpConnectionProperties.Add("Color", ConnectionLoaderPropertyType.String); 
			s_ftpConnectionProperties.Add("CompressionLevelOptions", ConnectionLoaderPropertyType.Enum); 
			s_ftpConnectionProperties.Add("ConnectToConsole", ConnectionLoaderPropertyType.Bool); 
			s_ftpConnectionProperties.Add("CredentialGuardModeOptions", ConnectionLoaderPropertyType.String); 
			s_ftpConnectionProperties.Add("Depth", ConnectionLoaderPropertyType.Int); 
			s_ftpConnectionProperties.Add("DisableCtrlAltDel", ConnectionLoaderPropertyType.String); 
			s_ftpConnectionProperties.Add("DisableMagicInput", ConnectionLoaderPropertyType.String); 
			s_ftpConnectionProperties.Add("DisplayBackground", ConnectionLoaderPropertyType.String); 
			s_ftpConnectionProperties.Add("DisplayConnectionBar", ConnectionLoaderPropertyType.Enum); 
			s_ftpConnectionProperties.Add("DisplayMenu", ConnectionLoaderPropertyType.String); 
			s_ftpConnectionProperties.Add("DisplayWallpaper", ConnectionLoaderPropertyType.Bool); 
			s_ftpConnectionProperties.Add("EnableCredSsp", ConnectionLoaderPropertyType.Int); 
			s_ftpConnectionProperties.Add("EnableServerPointer", ConnectionLoaderPropertyType.Int); 
			s_ftpConnectionProperties.Add("ExtendedMouseKeyboardShortcuts", ConnectionLoaderPropertyType.Bool); 
			s_ftpConnectionProperties.Add("FullAddress", ConnectionLoaderPropertyType.String); 
			s_ftpConnectionProperties.Add("Host", ConnectionLoaderPropertyType.Bool); 
			s_ftpConnectionProperties.Add("HttpTransportOptions", ConnectionLoaderPropertyType.Int); 
			s_ftpConnectionProperties.Add("KeyboardHook", ConnectionLoaderPropertyType.String); 
			s_ftpConnectionProperties.Add("KeyboardHookOptions", ConnectionLoaderPropertyType.String); 
			s_ftpConnectionProperties.Add("KeyboardMode", ConnectionLoaderPropertyType.Bool); 
			s_ftpConnectionProperties.Add("KeyboardUnicode", ConnectionLoaderPropertyType.Enum); 
			// Keyboardh82801Type and Keyboardh82801Types are two distinct names, so each gets its
			// own entry. The two multi-terminal tables further down register only
			// Keyboardh82801Types.
			s_ftpConnectionProperties.Add("Keyboardh82801Type", ConnectionLoaderPropertyType.Enum); 
			s_ftpConnectionProperties.Add("Keyboardh82801Types", ConnectionLoaderPropertyType.Enum); 
			s_ftpConnectionProperties.Add("LoadClientSettingsFromServer", ConnectionLoaderPropertyType.Bool); 
			s_ftpConnectionProperties.Add("Login", ConnectionLoaderPropertyType.String); 
			s_ftpConnectionProperties.Add("LoginCredPopup", ConnectionLoaderPropertyType.Int); 
			s_ftpConnectionProperties.Add("LoginDoNotShareSession", ConnectionLoaderPropertyType.Enum); 
			s_ftpConnectionProperties.Add("LoginHide", ConnectionLoaderPropertyType.String); 
			s_ftpConnectionProperties.Add("LoginShell", ConnectionLoaderPropertyType.String); 
			// MaxSizeX and MaxSizeY are both recorded as String here. The multi-terminal tables
			// register MaxSizeY alone, so MaxSizeX exists only in this table.
			s_ftpConnectionProperties.Add("MaxSizeX", ConnectionLoaderPropertyType.String); 
			s_ftpConnectionProperties.Add("MaxSizeY", ConnectionLoaderPropertyType.String); 
			s_ftpConnectionProperties.Add("MemBlt", ConnectionLoaderPropertyType.String); 
			s_ftpConnectionProperties.Add("MouseRightClickModeOptions", ConnectionLoaderPropertyType.String); 
			s_ftpConnectionProperties.Add("Name", ConnectionLoaderPropertyType.String); 
			s_ftpConnectionProperties.Add("NetworkConnect", ConnectionLoaderPropertyType.String); 
			s_ftpConnectionProperties.Add("NewWindowOption", ConnectionLoaderPropertyType.Int); 
			s_ftpConnectionProperties.Add("Password", ConnectionLoaderPropertyType.Bool); 
			s_ftpConnectionProperties.Add("Port", ConnectionLoaderPropertyType.Enum); 
			s_ftpConnectionProperties.Add("PreconnectionBlob", ConnectionLoaderPropertyType.String); 
			s_ftpConnectionProperties.Add("PreconnectionId", ConnectionLoaderPropertyType.Bool); 
			s_ftpConnectionProperties.Add("RdGatewayUsageMethod", ConnectionLoaderPropertyType.Bool); 
			s_ftpConnectionProperties.Add("RdGatewayUsageOptions", ConnectionLoaderPropertyType.Bool); 
			s_ftpConnectionProperties.Add("RedirectApnegotiablecounterpart", ConnectionLoaderPropertyType.Bool); 
			s_ftpConnectionProperties.Add("RedirectAudioOptions", ConnectionLoaderPropertyType.Int); 
			s_ftpConnectionProperties.Add("RedirectClipboard", ConnectionLoaderPropertyType.Bool); 
			s_ftpConnectionProperties.Add("RedirectDevicesOptions", ConnectionLoaderPropertyType.Enum); 
			s_ftpConnectionProperties.Add("RedirectDirectX", ConnectionLoaderPropertyType.Bool); 
			s_ftpConnectionProperties.Add("RedirectDrives", ConnectionLoaderPropertyType.Bool); 
			s_ftpConnectionProperties.Add("RedirectPnp", ConnectionLoaderPropertyType.Bool); 
			s_ftpConnectionProperties.Add("RedirectPorts", ConnectionLoaderPropertyType.String); 
			s_ftpConnectionProperties.Add("RemoteDesktopSize", ConnectionLoaderPropertyType.Bool); 
			// Last of the 60 entries. A new name for this table belongs in this method, together
			// with the kind it should be recorded as.
			s_ftpConnectionProperties.Add("RemoteDesktopSizeOptions", ConnectionLoaderPropertyType.Int); 
        }

        /// <summary>
        /// Registers 34 names in s_googleCloudConnectionProperties. Some of these names also appear
        /// in the share table, such as AllowClientPrinter, LoginCredPopup and RedirectPorts. Others
        /// are found only in the two multi-terminal tables, such as ConfirmCloseSession, EchoMode,
        /// EnvironmentVariables and the Ssh-prefixed settings.
        /// </summary>
        private static void InitializeNewMultiSsh3Settings()
        {
            s_googleCloudConnectionProperties.Add("AllowClientPrinter", ConnectionLoaderPropertyType.Bool); 
			s_googleCloudConnectionProperties.Add("AutoPass", ConnectionLoaderPropertyType.Bool); 
			s_googleCloudConnectionProperties.Add("ConfirmCloseSession", ConnectionLoaderPropertyType.Bool); 
			s_googleCloudConnectionProperties.Add("AutoPin", ConnectionLoaderPropertyType.String); 
			s_googleCloudConnectionProperties.Add("AutoStart", ConnectionLoaderPropertyType.Bool); 
			s_googleCloudConnectionProperties.Add("CacheBmp", ConnectionLoaderPropertyType.Bool); 
			s_googleCloudConnectionProperties.Add("Color", ConnectionLoaderPropertyType.String); 
			// Ssh-prefixed entries are mixed in among the shared names rather than grouped
			// together. The simplest way to compare this list with InitializeOldMultiSshSettings
			// is line by line, since both keep the same order.
			s_googleCloudConnectionProperties.Add("SshAbortConnectionOnTimeOut", ConnectionLoaderPropertyType.Bool); 
			s_googleCloudConnectionProperties.Add("EchoMode", ConnectionLoaderPropertyType.String); 
			s_googleCloudConnectionProperties.Add("DisplayBackground", ConnectionLoaderPropertyType.String); 
			s_googleCloudConnectionProperties.Add("DisplayMenu", ConnectionLoaderPropertyType.String); 
			s_googleCloudConnectionProperties.Add("DisplayWallpaper", ConnectionLoaderPropertyType.Bool); 
			s_googleCloudConnectionProperties.Add("Keyboardh82801Types", ConnectionLoaderPropertyType.Enum); 
			s_googleCloudConnectionProperties.Add("LoadClientSettingsFromServer", ConnectionLoaderPropertyType.Bool); 
			s_googleCloudConnectionProperties.Add("EnvironmentVariables", ConnectionLoaderPropertyType.String); 
			s_googleCloudConnectionProperties.Add("Login", ConnectionLoaderPropertyType.String); 
			// The SshProxy names are spread across the list. SshProxyAutoSwitchIfFail,
			// SshProxyCommandReConnectWhenBroken and SshProxyDynamicPortFromRange are recorded as
			// Bool, while SshProxyCommand, SshProxyHost and SshProxyUser are recorded as String.
			s_googleCloudConnectionProperties.Add("SshProxyCommand", ConnectionLoaderPropertyType.String); 
			s_googleCloudConnectionProperties.Add("LoginCredPopup", ConnectionLoaderPropertyType.Int); 
			s_googleCloudConnectionProperties.Add("LoginDoNotShareSession", ConnectionLoaderPropertyType.Enum); 
			s_googleCloudConnectionProperties.Add("SshProxyAutoSwitchIfFail", ConnectionLoaderPropertyType.Bool); 
			s_googleCloudConnectionProperties.Add("LoginShell", ConnectionLoaderPropertyType.String); 
			s_googleCloudConnectionProperties.Add("MaxSizeY", ConnectionLoaderPropertyType.String); 
			s_googleCloudConnectionProperties.Add("NetworkConnect", ConnectionLoaderPropertyType.String); 
			s_googleCloudConnectionProperties.Add("SshProxyHost", ConnectionLoaderPropertyType.String); 
			s_googleCloudConnectionProperties.Add("SshProxyUser", ConnectionLoaderPropertyType.String); 
			s_googleCloudConnectionProperties.Add("Password", ConnectionLoaderPropertyType.Bool); 
			s_googleCloudConnectionProperties.Add("SshProxyCommandReConnectWhenBroken", ConnectionLoaderPropertyType.Bool); 
			s_googleCloudConnectionProperties.Add("PreconnectionId", ConnectionLoaderPropertyType.Bool); 
			s_googleCloudConnectionProperties.Add("RdGatewayUsageOptions", ConnectionLoaderPropertyType.Bool); 
			s_googleCloudConnectionProperties.Add("SshNoRepeatPasswordCommandLine", ConnectionLoaderPropertyType.Bool); 
			s_googleCloudConnectionProperties.Add("SshProxyDynamicPortFromRange", ConnectionLoaderPropertyType.Bool); 
			s_googleCloudConnectionProperties.Add("RedirectPnp", ConnectionLoaderPropertyType.Bool); 
			s_googleCloudConnectionProperties.Add("RedirectPorts", ConnectionLoaderPropertyType.String); 
			// Ends the 34 entries. The old-style method below repeats these lines in the same
			// order, so an entry added or changed here needs a matching edit there whenever both
			// tables should hold the same names.
			s_googleCloudConnectionProperties.Add("RemoteDesktopSizeOptions", ConnectionLoaderPropertyType.Int); 
        }

        /// <summary>
        /// Fills the table for old-style multi-terminal secure shell sessions. Its contents are
        /// identical to the newer table, but it writes into its own table,
        /// s_googleDriveConnectionProperties. The two can therefore diverge later without affecting
        /// each other.
        /// </summary>
        private static void InitializeOldMultiSshSettings()
        {
            // This table is filled by its own list of Add calls rather than by copying
            // s_googleCloudConnectionProperties. Filling it therefore does not depend on whether
            // InitializeNewMultiSsh3Settings has already run, or on the order in which the two
            // methods are called.
            s_googleDriveConnectionProperties.Add("AllowClientPrinter", ConnectionLoaderPropertyType.Bool); 
			s_googleDriveConnectionProperties.Add("AutoPass", ConnectionLoaderPropertyType.Bool); 
			s_googleDriveConnectionProperties.Add("ConfirmCloseSession", ConnectionLoaderPropertyType.Bool); 
			s_googleDriveConnectionProperties.Add("AutoPin", ConnectionLoaderPropertyType.String); 
			s_googleDriveConnectionProperties.Add("AutoStart", ConnectionLoaderPropertyType.Bool); 
			s_googleDriveConnectionProperties.Add("CacheBmp", ConnectionLoaderPropertyType.Bool); 
			s_googleDriveConnectionProperties.Add("Color", ConnectionLoaderPropertyType.String); 
			s_googleDriveConnectionProperties.Add("SshAbortConnectionOnTimeOut", ConnectionLoaderPropertyType.Bool); 
			s_googleDriveConnectionProperties.Add("EchoMode", ConnectionLoaderPropertyType.String); 
			s_googleDriveConnectionProperties.Add("DisplayBackground", ConnectionLoaderPropertyType.String); 
			s_googleDriveConnectionProperties.Add("DisplayMenu", ConnectionLoaderPropertyType.String); 
			s_googleDriveConnectionProperties.Add("DisplayWallpaper", ConnectionLoaderPropertyType.Bool); 
			s_googleDriveConnectionProperties.Add("Keyboardh82801Types", ConnectionLoaderPropertyType.Enum); 
			s_googleDriveConnectionProperties.Add("LoadClientSettingsFromServer", ConnectionLoaderPropertyType.Bool); 
			s_googleDriveConnectionProperties.Add("EnvironmentVariables", ConnectionLoaderPropertyType.String); 
			s_googleDriveConnectionProperties.Add("Login", ConnectionLoaderPropertyType.String); 
			s_googleDriveConnectionProperties.Add("SshProxyCommand", ConnectionLoaderPropertyType.String); 
			s_googleDriveConnectionProperties.Add("LoginCredPopup", ConnectionLoaderPropertyType.Int); 
			s_googleDriveConnectionProperties.Add("LoginDoNotShareSession", ConnectionLoaderPropertyType.Enum); 
			s_googleDriveConnectionProperties.Add("SshProxyAutoSwitchIfFail", ConnectionLoaderPropertyType.Bool); 
			s_googleDriveConnectionProperties.Add("LoginShell", ConnectionLoaderPropertyType.String); 
			s_googleDriveConnectionProperties.Add("MaxSizeY", ConnectionLoaderPropertyType.String); 
			s_googleDriveConnectionProperties.Add("NetworkConnect", ConnectionLoaderPropertyType.String); 
			s_googleDriveConnectionProperties.Add("SshProxyHost", ConnectionLoaderPropertyType.String); 
			s_googleDriveConnectionProperties.Add("SshProxyUser", ConnectionLoaderPropertyType.String); 
			s_googleDriveConnectionProperties.Add("Password", ConnectionLoaderPropertyType.Bool); 
			s_googleDriveConnectionProperties.Add("SshProxyCommandReConnectWhenBroken", ConnectionLoaderPropertyType.Bool); 
			s_googleDriveConnectionProperties.Add("PreconnectionId", ConnectionLoaderPropertyType.Bool); 
			s_googleDriveConnectionProperties.Add("RdGatewayUsageOptions", ConnectionLoaderPropertyType.Bool); 
			s_googleDriveConnectionProperties.Add("SshNoRepeatPasswordCommandLine", ConnectionLoaderPropertyType.Bool); 
			s_googleDriveConnectionProperties.Add("SshProxyDynamicPortFromRange", ConnectionLoaderPropertyType.Bool); 
			s_googleDriveConnectionProperties.Add("RedirectPnp", ConnectionLoaderPropertyType.Bool); 
			s_googleDriveConnectionProperties.Add("RedirectPorts", ConnectionLoaderPropertyType.String); 
			// The final entry, RemoteDesktopSizeOptions as Int, matches the final entry of the
			// newer table. Comparing the two gives a quick check that both lists still end at the
			// same place.
			s_googleDriveConnectionProperties.Add("RemoteDesktopSizeOptions", ConnectionLoaderPropertyType.Int); 
        }
	}
}
