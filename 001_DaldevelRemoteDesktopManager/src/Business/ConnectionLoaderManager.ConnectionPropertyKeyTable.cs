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
		/// Fills cf9b8f553fd6c1c7b37d91fd42582b13c with each known setting key and the kind of
		/// value it is read back as. Every key appears only once in this list, and a key that is
		/// not listed gets no kind from this method.
		/// </summary>
		private static void AddConnectionPropertyKeys()
		{
			// Each key string must match the setting name as it is saved. Renaming a key here
			// means saved values under the old name are no longer read with this kind.
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("ConnectionType", ConnectionLoaderPropertyType.Enum);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("PreferredDpiMode", ConnectionLoaderPropertyType.Enum);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("PreferredDpiModeAndroid", ConnectionLoaderPropertyType.Enum);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("Security", ConnectionLoaderPropertyType.Enum);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("Operation", ConnectionLoaderPropertyType.Enum);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("Host", ConnectionLoaderPropertyType.String);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("AdministrativeSession", ConnectionLoaderPropertyType.Enum);
			// ColorDepth, Port and the other Int keys are read back as numbers, not as text.
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("ColorDepth", ConnectionLoaderPropertyType.Int);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("WindowNameTitle", ConnectionLoaderPropertyType.String);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("DesktopResizeToConnect", ConnectionLoaderPropertyType.Bool);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("Username", ConnectionLoaderPropertyType.String);
			// DesktopFitToSession is registered as Int, not Bool, so any number is read back as is
			// rather than as true or false.
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("DesktopFitToSession", ConnectionLoaderPropertyType.Int);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("ConnectToServerConsole", ConnectionLoaderPropertyType.Bool);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("DesktopShareAllowDesktopControl", ConnectionLoaderPropertyType.Bool);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("RDGmanageFullScreenContainerApplication", ConnectionLoaderPropertyType.Bool);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("Domain", ConnectionLoaderPropertyType.String);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("Port", ConnectionLoaderPropertyType.Int);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("DesktopScaling", ConnectionLoaderPropertyType.Enum);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("DesktopToolbarMode", ConnectionLoaderPropertyType.Enum);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("NoHipControl", ConnectionLoaderPropertyType.String);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("AutoLogon", ConnectionLoaderPropertyType.String);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("ShareFolder", ConnectionLoaderPropertyType.String);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("ShareFolderNameAlias", ConnectionLoaderPropertyType.String);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("ShareFolderAutomaticallyReconnect", ConnectionLoaderPropertyType.String);
			// GatewayCredentialsUsed is also registered as Int, so it is read back as a number
			// rather than a flag.
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("GatewayCredentialsUsed", ConnectionLoaderPropertyType.Int);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("SshTunnelUsername", ConnectionLoaderPropertyType.String);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("SshVersion2", ConnectionLoaderPropertyType.String);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("SshKeyboardInteractive", ConnectionLoaderPropertyType.Bool);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("SshSendKeepAlive", ConnectionLoaderPropertyType.String);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("SshKeyPassphrase", ConnectionLoaderPropertyType.Bool);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("SshChannelType", ConnectionLoaderPropertyType.Enum);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("DesktopBackgroundColor", ConnectionLoaderPropertyType.Int);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("PuttyFeatureFlags", ConnectionLoaderPropertyType.Enum);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("SshAuthType2", ConnectionLoaderPropertyType.Enum);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("RecentState", ConnectionLoaderPropertyType.Bool);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("TelnetSendBackspaceChar", ConnectionLoaderPropertyType.Bool);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("TelnetSendBackspace", ConnectionLoaderPropertyType.Bool);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("TelnetSendDeleteChar", ConnectionLoaderPropertyType.Bool);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("TelnetSendDelete", ConnectionLoaderPropertyType.Bool);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("TelnetAutoLogin", ConnectionLoaderPropertyType.Enum);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("TelnetConnectMode", ConnectionLoaderPropertyType.Enum);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("RemoteApplicationProgram", ConnectionLoaderPropertyType.Enum);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("RemoteApplicationMode", ConnectionLoaderPropertyType.Bool);
			cf9b8f553fd6c1c7b37d91fd42582b13c.Add("HipRemoteName", ConnectionLoaderPropertyType.Enum);
		}
	}
}
