/*
 * Registers connection setting names with the kind of value each is treated as, as part of the
 * static ConnectionLoaderManager class. AddConnectionPropertyKeys writes name and kind pairs into
 * the static s_vncConnectionProperties, so one table is shared by every use of the class rather
 * than held per instance. It adds one entry per key in a fixed order, contributing 44 pairs, and
 * never removes or checks an entry.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.CredentialEntryProvider;
using Daldevel.RemoteDesktopManager.Data;
using Daldevel.RemoteDesktopManager.Shared;
using Daldevel.RemoteDesktopManager.Utils;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
		/// <summary>
		/// Fills s_vncConnectionProperties with each known setting key and the kind of
		/// value it is read back as. Every key appears only once in this list, and a key that is
		/// not listed gets no kind from this method.
		/// </summary>
		private static void AddConnectionPropertyKeys()
		{
			s_vncConnectionProperties.Add("ConnectionType", ConnectionLoaderPropertyType.Enum);
			s_vncConnectionProperties.Add("PreferredDpiMode", ConnectionLoaderPropertyType.Enum);
			s_vncConnectionProperties.Add("PreferredDpiModeAndroid", ConnectionLoaderPropertyType.Enum);
			s_vncConnectionProperties.Add("Security", ConnectionLoaderPropertyType.Enum);
			s_vncConnectionProperties.Add("Operation", ConnectionLoaderPropertyType.Enum);
			// Host is tagged String, so its value carries no numeric or boolean kind, while Port
			// further down is tagged Int.
			s_vncConnectionProperties.Add("Host", ConnectionLoaderPropertyType.String);
			s_vncConnectionProperties.Add("AdministrativeSession", ConnectionLoaderPropertyType.Enum);
			s_vncConnectionProperties.Add("ColorDepth", ConnectionLoaderPropertyType.Int);
			s_vncConnectionProperties.Add("WindowNameTitle", ConnectionLoaderPropertyType.String);
			s_vncConnectionProperties.Add("DesktopResizeToConnect", ConnectionLoaderPropertyType.Bool);
			s_vncConnectionProperties.Add("Username", ConnectionLoaderPropertyType.String);
			// DesktopFitToSession is tagged Int, unlike the Bool desktop keys on either side of
			// it; the kind comes from this table, not from the neighbouring keys or the name.
			s_vncConnectionProperties.Add("DesktopFitToSession", ConnectionLoaderPropertyType.Int);
			s_vncConnectionProperties.Add("ConnectToServerConsole", ConnectionLoaderPropertyType.Bool);
			s_vncConnectionProperties.Add("DesktopShareAllowDesktopControl", ConnectionLoaderPropertyType.Bool);
			s_vncConnectionProperties.Add("RDGmanageFullScreenContainerApplication", ConnectionLoaderPropertyType.Bool);
			s_vncConnectionProperties.Add("Domain", ConnectionLoaderPropertyType.String);
			s_vncConnectionProperties.Add("Port", ConnectionLoaderPropertyType.Int);
			s_vncConnectionProperties.Add("DesktopScaling", ConnectionLoaderPropertyType.Enum);
			s_vncConnectionProperties.Add("DesktopToolbarMode", ConnectionLoaderPropertyType.Enum);
			// From here through ShareFolderAutomaticallyReconnect every key is tagged String,
			// including names that read like on or off switches.
			s_vncConnectionProperties.Add("NoHipControl", ConnectionLoaderPropertyType.String);
			s_vncConnectionProperties.Add("AutoLogon", ConnectionLoaderPropertyType.String);
			s_vncConnectionProperties.Add("ShareFolder", ConnectionLoaderPropertyType.String);
			s_vncConnectionProperties.Add("ShareFolderNameAlias", ConnectionLoaderPropertyType.String);
			s_vncConnectionProperties.Add("ShareFolderAutomaticallyReconnect", ConnectionLoaderPropertyType.String);
			s_vncConnectionProperties.Add("GatewayCredentialsUsed", ConnectionLoaderPropertyType.Int);
			// The Ssh keys mix kinds: SshVersion2 and SshSendKeepAlive are String,
			// SshKeyboardInteractive and SshKeyPassphrase are Bool, and SshChannelType and
			// SshAuthType2 are Enum, so check the entry here before changing how any one of them
			// is read.
			s_vncConnectionProperties.Add("SshTunnelUsername", ConnectionLoaderPropertyType.String);
			s_vncConnectionProperties.Add("SshVersion2", ConnectionLoaderPropertyType.String);
			s_vncConnectionProperties.Add("SshKeyboardInteractive", ConnectionLoaderPropertyType.Bool);
			s_vncConnectionProperties.Add("SshSendKeepAlive", ConnectionLoaderPropertyType.String);
			s_vncConnectionProperties.Add("SshKeyPassphrase", ConnectionLoaderPropertyType.Bool);
			s_vncConnectionProperties.Add("SshChannelType", ConnectionLoaderPropertyType.Enum);
			s_vncConnectionProperties.Add("DesktopBackgroundColor", ConnectionLoaderPropertyType.Int);
			s_vncConnectionProperties.Add("PuttyFeatureFlags", ConnectionLoaderPropertyType.Enum);
			s_vncConnectionProperties.Add("SshAuthType2", ConnectionLoaderPropertyType.Enum);
			s_vncConnectionProperties.Add("RecentState", ConnectionLoaderPropertyType.Bool);
			// The Telnet backspace and delete settings are four separate Bool keys, one with the
			// Char suffix and one without, and each has its own entry.
			s_vncConnectionProperties.Add("TelnetSendBackspaceChar", ConnectionLoaderPropertyType.Bool);
			s_vncConnectionProperties.Add("TelnetSendBackspace", ConnectionLoaderPropertyType.Bool);
			s_vncConnectionProperties.Add("TelnetSendDeleteChar", ConnectionLoaderPropertyType.Bool);
			s_vncConnectionProperties.Add("TelnetSendDelete", ConnectionLoaderPropertyType.Bool);
			s_vncConnectionProperties.Add("TelnetAutoLogin", ConnectionLoaderPropertyType.Enum);
			s_vncConnectionProperties.Add("TelnetConnectMode", ConnectionLoaderPropertyType.Enum);
			// RemoteApplicationProgram is tagged Enum while RemoteApplicationMode is Bool. To add
			// a key, append a line with a name not used above together with its kind, because that
			// kind is the only one this method assigns to it.
			s_vncConnectionProperties.Add("RemoteApplicationProgram", ConnectionLoaderPropertyType.Enum);
			s_vncConnectionProperties.Add("RemoteApplicationMode", ConnectionLoaderPropertyType.Bool);
			s_vncConnectionProperties.Add("HipRemoteName", ConnectionLoaderPropertyType.Enum);
		}
	}
}
