namespace Daldevel.RemoteDesktopManager.Business
{
    using System;

    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Fills the remote desktop share table, with one entry per setting name the import expects
        /// and the kind of value that setting holds. Each name is registered once, so a name
        /// missing here has no entry in the table.
        /// </summary>
        private static void InitializeNewShareSettings()
        {
			// Entries are grouped only loosely by name, and nothing in this method reads them
			// back. New names can go anywhere in the list, as long as each name appears once.
			cd53f0df0e13646144205538c63a61169.Add("AllowClientPrinter", ConnectionLoaderPropertyType.Bool); 
			cd53f0df0e13646144205538c63a61169.Add("AudioModeOptions", ConnectionLoaderPropertyType.Enum); 
			cd53f0df0e13646144205538c63a61169.Add("AutoLogoff", ConnectionLoaderPropertyType.Bool); 
			cd53f0df0e13646144205538c63a61169.Add("AutoPass", ConnectionLoaderPropertyType.Bool); 
			cd53f0df0e13646144205538c63a61169.Add("AutoPassOption", ConnectionLoaderPropertyType.Enum); 
			cd53f0df0e13646144205538c63a61169.Add("AutoPin", ConnectionLoaderPropertyType.String); 
			cd53f0df0e13646144205538c63a61169.Add("AutoStart", ConnectionLoaderPropertyType.Bool); 
			cd53f0df0e13646144205538c63a61169.Add("CacheBmp", ConnectionLoaderPropertyType.Bool); 
			cd53f0df0e13646144205538c63a61169.Add("Color", ConnectionLoaderPropertyType.String); 
			cd53f0df0e13646144205538c63a61169.Add("CompressionLevelOptions", ConnectionLoaderPropertyType.Enum); 
			cd53f0df0e13646144205538c63a61169.Add("ConnectToConsole", ConnectionLoaderPropertyType.Bool); 
			cd53f0df0e13646144205538c63a61169.Add("CredentialGuardModeOptions", ConnectionLoaderPropertyType.String); 
			cd53f0df0e13646144205538c63a61169.Add("Depth", ConnectionLoaderPropertyType.Int); 
			cd53f0df0e13646144205538c63a61169.Add("DisableCtrlAltDel", ConnectionLoaderPropertyType.String); 
			cd53f0df0e13646144205538c63a61169.Add("DisableMagicInput", ConnectionLoaderPropertyType.String); 
			cd53f0df0e13646144205538c63a61169.Add("DisplayBackground", ConnectionLoaderPropertyType.String); 
			// A setting's kind is fixed per table, so the same name can carry a different kind in
			// another table. When a name's kind changes here, check the same name in the other
			// tables before assuming they agree.
			cd53f0df0e13646144205538c63a61169.Add("DisplayConnectionBar", ConnectionLoaderPropertyType.Enum); 
			cd53f0df0e13646144205538c63a61169.Add("DisplayMenu", ConnectionLoaderPropertyType.String); 
			cd53f0df0e13646144205538c63a61169.Add("DisplayWallpaper", ConnectionLoaderPropertyType.Bool); 
			cd53f0df0e13646144205538c63a61169.Add("EnableCredSsp", ConnectionLoaderPropertyType.Int); 
			cd53f0df0e13646144205538c63a61169.Add("EnableServerPointer", ConnectionLoaderPropertyType.Int); 
			cd53f0df0e13646144205538c63a61169.Add("ExtendedMouseKeyboardShortcuts", ConnectionLoaderPropertyType.Bool); 
			cd53f0df0e13646144205538c63a61169.Add("FullAddress", ConnectionLoaderPropertyType.String); 
			cd53f0df0e13646144205538c63a61169.Add("Host", ConnectionLoaderPropertyType.Bool); 
			cd53f0df0e13646144205538c63a61169.Add("HttpTransportOptions", ConnectionLoaderPropertyType.Int); 
			cd53f0df0e13646144205538c63a61169.Add("KeyboardHook", ConnectionLoaderPropertyType.String); 
			cd53f0df0e13646144205538c63a61169.Add("KeyboardHookOptions", ConnectionLoaderPropertyType.String); 
			cd53f0df0e13646144205538c63a61169.Add("KeyboardMode", ConnectionLoaderPropertyType.Bool); 
			cd53f0df0e13646144205538c63a61169.Add("KeyboardUnicode", ConnectionLoaderPropertyType.Enum); 
			// This name and the plural form on the next line are two separate entries with
			// separate keys. Removing or renaming one leaves the other in place.
			cd53f0df0e13646144205538c63a61169.Add("Keyboardh82801Type", ConnectionLoaderPropertyType.Enum); 
			cd53f0df0e13646144205538c63a61169.Add("Keyboardh82801Types", ConnectionLoaderPropertyType.Enum); 
			cd53f0df0e13646144205538c63a61169.Add("LoadClientSettingsFromServer", ConnectionLoaderPropertyType.Bool); 
			cd53f0df0e13646144205538c63a61169.Add("Login", ConnectionLoaderPropertyType.String); 
			cd53f0df0e13646144205538c63a61169.Add("LoginCredPopup", ConnectionLoaderPropertyType.Int); 
			cd53f0df0e13646144205538c63a61169.Add("LoginDoNotShareSession", ConnectionLoaderPropertyType.Enum); 
			cd53f0df0e13646144205538c63a61169.Add("LoginHide", ConnectionLoaderPropertyType.String); 
			cd53f0df0e13646144205538c63a61169.Add("LoginShell", ConnectionLoaderPropertyType.String); 
			cd53f0df0e13646144205538c63a61169.Add("MaxSizeX", ConnectionLoaderPropertyType.String); 
			cd53f0df0e13646144205538c63a61169.Add("MaxSizeY", ConnectionLoaderPropertyType.String); 
			cd53f0df0e13646144205538c63a61169.Add("MemBlt", ConnectionLoaderPropertyType.String); 
			cd53f0df0e13646144205538c63a61169.Add("MouseRightClickModeOptions", ConnectionLoaderPropertyType.String); 
			cd53f0df0e13646144205538c63a61169.Add("Name", ConnectionLoaderPropertyType.String); 
			cd53f0df0e13646144205538c63a61169.Add("NetworkConnect", ConnectionLoaderPropertyType.String); 
			cd53f0df0e13646144205538c63a61169.Add("NewWindowOption", ConnectionLoaderPropertyType.Int); 
			cd53f0df0e13646144205538c63a61169.Add("Password", ConnectionLoaderPropertyType.Bool); 
			cd53f0df0e13646144205538c63a61169.Add("Port", ConnectionLoaderPropertyType.Enum); 
			cd53f0df0e13646144205538c63a61169.Add("PreconnectionBlob", ConnectionLoaderPropertyType.String); 
			cd53f0df0e13646144205538c63a61169.Add("PreconnectionId", ConnectionLoaderPropertyType.Bool); 
			cd53f0df0e13646144205538c63a61169.Add("RdGatewayUsageMethod", ConnectionLoaderPropertyType.Bool); 
			cd53f0df0e13646144205538c63a61169.Add("RdGatewayUsageOptions", ConnectionLoaderPropertyType.Bool); 
			cd53f0df0e13646144205538c63a61169.Add("RedirectApnegotiablecounterpart", ConnectionLoaderPropertyType.Bool); 
			cd53f0df0e13646144205538c63a61169.Add("RedirectAudioOptions", ConnectionLoaderPropertyType.Int); 
			cd53f0df0e13646144205538c63a61169.Add("RedirectClipboard", ConnectionLoaderPropertyType.Bool); 
			cd53f0df0e13646144205538c63a61169.Add("RedirectDevicesOptions", ConnectionLoaderPropertyType.Enum); 
			cd53f0df0e13646144205538c63a61169.Add("RedirectDirectX", ConnectionLoaderPropertyType.Bool); 
			cd53f0df0e13646144205538c63a61169.Add("RedirectDrives", ConnectionLoaderPropertyType.Bool); 
			cd53f0df0e13646144205538c63a61169.Add("RedirectPnp", ConnectionLoaderPropertyType.Bool); 
			cd53f0df0e13646144205538c63a61169.Add("RedirectPorts", ConnectionLoaderPropertyType.String); 
			cd53f0df0e13646144205538c63a61169.Add("RemoteDesktopSize", ConnectionLoaderPropertyType.Bool); 
			cd53f0df0e13646144205538c63a61169.Add("RemoteDesktopSizeOptions", ConnectionLoaderPropertyType.Int); 
        }

        /// <summary>
        /// Fills the table for the newer multi-terminal secure shell sessions. It holds shared
        /// display and login names together with the Ssh-prefixed proxy and connection settings.
        /// </summary>
        private static void InitializeNewMultiSsh3Settings()
        {
            // The list matches the one in InitializeOldMultiSshSettings name for name, kind for
            // kind and in the same order. The two tables are still filled separately, so an edit
            // here does not reach the old-style table. Mirror any change there if both session
            // styles should read the setting the same way.
            c4050520d1891d8949797acd39879b89f.Add("AllowClientPrinter", ConnectionLoaderPropertyType.Bool); 
			c4050520d1891d8949797acd39879b89f.Add("AutoPass", ConnectionLoaderPropertyType.Bool); 
			c4050520d1891d8949797acd39879b89f.Add("ConfirmCloseSession", ConnectionLoaderPropertyType.Bool); 
			c4050520d1891d8949797acd39879b89f.Add("AutoPin", ConnectionLoaderPropertyType.String); 
			c4050520d1891d8949797acd39879b89f.Add("AutoStart", ConnectionLoaderPropertyType.Bool); 
			c4050520d1891d8949797acd39879b89f.Add("CacheBmp", ConnectionLoaderPropertyType.Bool); 
			c4050520d1891d8949797acd39879b89f.Add("Color", ConnectionLoaderPropertyType.String); 
			// The Ssh-prefixed names appear only in the two secure shell tables and not in the
			// share table. A share session therefore has no entry for them.
			c4050520d1891d8949797acd39879b89f.Add("SshAbortConnectionOnTimeOut", ConnectionLoaderPropertyType.Bool); 
			c4050520d1891d8949797acd39879b89f.Add("EchoMode", ConnectionLoaderPropertyType.String); 
			c4050520d1891d8949797acd39879b89f.Add("DisplayBackground", ConnectionLoaderPropertyType.String); 
			c4050520d1891d8949797acd39879b89f.Add("DisplayMenu", ConnectionLoaderPropertyType.String); 
			c4050520d1891d8949797acd39879b89f.Add("DisplayWallpaper", ConnectionLoaderPropertyType.Bool); 
			// Only the plural keyboard name is registered for secure shell sessions. The singular
			// form exists only in the share table.
			c4050520d1891d8949797acd39879b89f.Add("Keyboardh82801Types", ConnectionLoaderPropertyType.Enum); 
			c4050520d1891d8949797acd39879b89f.Add("LoadClientSettingsFromServer", ConnectionLoaderPropertyType.Bool); 
			c4050520d1891d8949797acd39879b89f.Add("EnvironmentVariables", ConnectionLoaderPropertyType.String); 
			c4050520d1891d8949797acd39879b89f.Add("Login", ConnectionLoaderPropertyType.String); 
			c4050520d1891d8949797acd39879b89f.Add("SshProxyCommand", ConnectionLoaderPropertyType.String); 
			c4050520d1891d8949797acd39879b89f.Add("LoginCredPopup", ConnectionLoaderPropertyType.Int); 
			c4050520d1891d8949797acd39879b89f.Add("LoginDoNotShareSession", ConnectionLoaderPropertyType.Enum); 
			c4050520d1891d8949797acd39879b89f.Add("SshProxyAutoSwitchIfFail", ConnectionLoaderPropertyType.Bool); 
			c4050520d1891d8949797acd39879b89f.Add("LoginShell", ConnectionLoaderPropertyType.String); 
			c4050520d1891d8949797acd39879b89f.Add("MaxSizeY", ConnectionLoaderPropertyType.String); 
			c4050520d1891d8949797acd39879b89f.Add("NetworkConnect", ConnectionLoaderPropertyType.String); 
			c4050520d1891d8949797acd39879b89f.Add("SshProxyHost", ConnectionLoaderPropertyType.String); 
			c4050520d1891d8949797acd39879b89f.Add("SshProxyUser", ConnectionLoaderPropertyType.String); 
			c4050520d1891d8949797acd39879b89f.Add("Password", ConnectionLoaderPropertyType.Bool); 
			c4050520d1891d8949797acd39879b89f.Add("SshProxyCommandReConnectWhenBroken", ConnectionLoaderPropertyType.Bool); 
			c4050520d1891d8949797acd39879b89f.Add("PreconnectionId", ConnectionLoaderPropertyType.Bool); 
			c4050520d1891d8949797acd39879b89f.Add("RdGatewayUsageOptions", ConnectionLoaderPropertyType.Bool); 
			c4050520d1891d8949797acd39879b89f.Add("SshNoRepeatPasswordCommandLine", ConnectionLoaderPropertyType.Bool); 
			c4050520d1891d8949797acd39879b89f.Add("SshProxyDynamicPortFromRange", ConnectionLoaderPropertyType.Bool); 
			c4050520d1891d8949797acd39879b89f.Add("RedirectPnp", ConnectionLoaderPropertyType.Bool); 
			c4050520d1891d8949797acd39879b89f.Add("RedirectPorts", ConnectionLoaderPropertyType.String); 
			c4050520d1891d8949797acd39879b89f.Add("RemoteDesktopSizeOptions", ConnectionLoaderPropertyType.Int); 
        }

        /// <summary>
        /// Fills the table for old-style multi-terminal secure shell sessions. Its contents are
        /// identical to the newer table, but it writes into its own table,
        /// cc89d23915c5c290ab944a207ae8e490b. The two can therefore diverge later without affecting
        /// each other.
        /// </summary>
        private static void InitializeOldMultiSshSettings()
        {
            // Keep this list in step with InitializeNewMultiSsh3Settings, unless the old and new
            // session styles are meant to treat a setting differently.
            cc89d23915c5c290ab944a207ae8e490b.Add("AllowClientPrinter", ConnectionLoaderPropertyType.Bool); 
			cc89d23915c5c290ab944a207ae8e490b.Add("AutoPass", ConnectionLoaderPropertyType.Bool); 
			cc89d23915c5c290ab944a207ae8e490b.Add("ConfirmCloseSession", ConnectionLoaderPropertyType.Bool); 
			cc89d23915c5c290ab944a207ae8e490b.Add("AutoPin", ConnectionLoaderPropertyType.String); 
			cc89d23915c5c290ab944a207ae8e490b.Add("AutoStart", ConnectionLoaderPropertyType.Bool); 
			cc89d23915c5c290ab944a207ae8e490b.Add("CacheBmp", ConnectionLoaderPropertyType.Bool); 
			cc89d23915c5c290ab944a207ae8e490b.Add("Color", ConnectionLoaderPropertyType.String); 
			cc89d23915c5c290ab944a207ae8e490b.Add("SshAbortConnectionOnTimeOut", ConnectionLoaderPropertyType.Bool); 
			cc89d23915c5c290ab944a207ae8e490b.Add("EchoMode", ConnectionLoaderPropertyType.String); 
			cc89d23915c5c290ab944a207ae8e490b.Add("DisplayBackground", ConnectionLoaderPropertyType.String); 
			cc89d23915c5c290ab944a207ae8e490b.Add("DisplayMenu", ConnectionLoaderPropertyType.String); 
			cc89d23915c5c290ab944a207ae8e490b.Add("DisplayWallpaper", ConnectionLoaderPropertyType.Bool); 
			cc89d23915c5c290ab944a207ae8e490b.Add("Keyboardh82801Types", ConnectionLoaderPropertyType.Enum); 
			cc89d23915c5c290ab944a207ae8e490b.Add("LoadClientSettingsFromServer", ConnectionLoaderPropertyType.Bool); 
			cc89d23915c5c290ab944a207ae8e490b.Add("EnvironmentVariables", ConnectionLoaderPropertyType.String); 
			cc89d23915c5c290ab944a207ae8e490b.Add("Login", ConnectionLoaderPropertyType.String); 
			cc89d23915c5c290ab944a207ae8e490b.Add("SshProxyCommand", ConnectionLoaderPropertyType.String); 
			cc89d23915c5c290ab944a207ae8e490b.Add("LoginCredPopup", ConnectionLoaderPropertyType.Int); 
			cc89d23915c5c290ab944a207ae8e490b.Add("LoginDoNotShareSession", ConnectionLoaderPropertyType.Enum); 
			cc89d23915c5c290ab944a207ae8e490b.Add("SshProxyAutoSwitchIfFail", ConnectionLoaderPropertyType.Bool); 
			cc89d23915c5c290ab944a207ae8e490b.Add("LoginShell", ConnectionLoaderPropertyType.String); 
			cc89d23915c5c290ab944a207ae8e490b.Add("MaxSizeY", ConnectionLoaderPropertyType.String); 
			cc89d23915c5c290ab944a207ae8e490b.Add("NetworkConnect", ConnectionLoaderPropertyType.String); 
			cc89d23915c5c290ab944a207ae8e490b.Add("SshProxyHost", ConnectionLoaderPropertyType.String); 
			cc89d23915c5c290ab944a207ae8e490b.Add("SshProxyUser", ConnectionLoaderPropertyType.String); 
			cc89d23915c5c290ab944a207ae8e490b.Add("Password", ConnectionLoaderPropertyType.Bool); 
			cc89d23915c5c290ab944a207ae8e490b.Add("SshProxyCommandReConnectWhenBroken", ConnectionLoaderPropertyType.Bool); 
			cc89d23915c5c290ab944a207ae8e490b.Add("PreconnectionId", ConnectionLoaderPropertyType.Bool); 
			cc89d23915c5c290ab944a207ae8e490b.Add("RdGatewayUsageOptions", ConnectionLoaderPropertyType.Bool); 
			cc89d23915c5c290ab944a207ae8e490b.Add("SshNoRepeatPasswordCommandLine", ConnectionLoaderPropertyType.Bool); 
			cc89d23915c5c290ab944a207ae8e490b.Add("SshProxyDynamicPortFromRange", ConnectionLoaderPropertyType.Bool); 
			cc89d23915c5c290ab944a207ae8e490b.Add("RedirectPnp", ConnectionLoaderPropertyType.Bool); 
			cc89d23915c5c290ab944a207ae8e490b.Add("RedirectPorts", ConnectionLoaderPropertyType.String); 
			// The last entry in both secure shell tables is the same integer-kind setting. It also
			// closes the share table with the same kind, so all three tables agree on it.
			cc89d23915c5c290ab944a207ae8e490b.Add("RemoteDesktopSizeOptions", ConnectionLoaderPropertyType.Int); 
        }
	}
}
