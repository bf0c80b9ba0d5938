using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.CredentialPassStrategies;
using Daldevel.RemoteDesktopManager.Security.Legacy;
using Daldevel.RemoteDesktopManager.Utils;
using Exception = System.Exception;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
		#region Private dictionary methods

		#region XmlNodeHelper map init

		#region connectionsType
		/// <summary>
		/// Fills the connection map, keyed by each ConnectionType member's name as ToString returns
		/// it. Renaming an enum member changes its key, so stored data written under the old name
		/// would no longer find its value kind here.
		/// </summary>
		private static void InitializeConnectionTypeNodeMap()
		{
			// Every key must appear once. Add on a key already present fails, so a second call of
			// this method, or a repeated entry, stops initialization partway.
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.RemoteDesktop.ToString(), ConnectionLoaderPropertyType.Bool);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.ColorDepth.ToString(), ConnectionLoaderPropertyType.Int);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.ColorDepthVmWare.ToString(), ConnectionLoaderPropertyType.Int);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.ReconnectAttempts.ToString(), ConnectionLoaderPropertyType.Int);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.UserPassword.ToString(), ConnectionLoaderPropertyType.Bool);
			// Enum entries are stored as a choice name and converted back to the matching member
			// when loaded. Renaming or removing a member of that choice changes what older stored
			// values resolve to.
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.MstscExecutablePath.ToString(), ConnectionLoaderPropertyType.Enum);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.UrlToLoad.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.PuttyPrivateKey.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.PuttyLoginScript.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.Url.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.Host.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.HostToConnectTo.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.UserName.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.UserPasswordAlt.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.PuttySession.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.ExpirationToken.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.RequestedPermissionNeeded.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.ReconnectionErrorMessage.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.FileToLoad.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.ScriptPath.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.PreConnectOperation.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.HttpMethodOperationFallBack.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.PostConnectOperation.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.PreConnectScript.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.PostConnectScript.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.PreloadingEvent.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.PreConnectEvent.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.PostConnectEvent.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.PostDisconnectEvent.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.PostExecuteScriptMsi.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.SoundHook.ToString(), ConnectionLoaderPropertyType.Enum);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.EnablePrinters.ToString(), ConnectionLoaderPropertyType.Bool);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.EnableRedirectDrives.ToString(), ConnectionLoaderPropertyType.Bool);
			// UInt rather than Int, so a stored negative number does not fit this setting's kind.
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.MediaPlayDurationInSecond.ToString(), ConnectionLoaderPropertyType.UInt);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.ConnectToAdminConsole.ToString(), ConnectionLoaderPropertyType.Bool);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.FileServerConnectionStatus.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.Secure.ToString(), ConnectionLoaderPropertyType.Int);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.ConsoleSessionId.ToString(), ConnectionLoaderPropertyType.Int);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.MstscConnectCommand.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.ConnectWithWizard.ToString(), ConnectionLoaderPropertyType.Bool);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.StartMinimized.ToString(), ConnectionLoaderPropertyType.Bool);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.PreExecuteScriptMsi.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.Port.ToString(), ConnectionLoaderPropertyType.Int);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.AuthenticationLevel.ToString(), ConnectionLoaderPropertyType.Enum);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.ConnectTo.ToString(), ConnectionLoaderPropertyType.Enum);
			// StringArray is the only list kind in this map. The loader reads several values for
			// this one setting instead of a single text.
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.LocalResourcesDrivesToRedirect.ToString(), ConnectionLoaderPropertyType.StringArray);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.Domain.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.DiskDrives.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.UserTypePwdManager.ToString(), ConnectionLoaderPropertyType.Enum);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.KeyboardHook.ToString(), ConnectionLoaderPropertyType.Enum);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.LogonToken.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.ScriptFullPath.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.DesktopWidth.ToString(), ConnectionLoaderPropertyType.Int);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.DisplayConnectionBar.ToString(), ConnectionLoaderPropertyType.Bool);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.PinConnectionToTile.ToString(), ConnectionLoaderPropertyType.Bool);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.AutoReconnection.ToString(), ConnectionLoaderPropertyType.Bool);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.EnableClipboard.ToString(), ConnectionLoaderPropertyType.Bool);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.EnableSmartCards.ToString(), ConnectionLoaderPropertyType.Bool);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.EnablePorts.ToString(), ConnectionLoaderPropertyType.Bool);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.EnableSounds.ToString(), ConnectionLoaderPropertyType.Bool);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.LogonToRestoredFolder.ToString(), ConnectionLoaderPropertyType.String);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.ShowInTrayIcon.ToString(), ConnectionLoaderPropertyType.Bool);
			cdf2a37f0e12e7e47e46d5f3a9176b6c2.Add(ConnectionType.BackgroundColor.ToString(), ConnectionLoaderPropertyType.String);
		}
		#endregion
		#region tunnelType
		/// <summary>
		/// Tunnel settings use their own map, keyed by TunnelType names. A setting with the same
		/// name as one in another map does not clash, because each map is separate.
		/// </summary>
		private static void InitializeTunnelTypeNodeMap()
		{
			// ID is read as a Guid, so the stored text has to be in a form a Guid can be parsed
			// from.
			c53b07eeed9251eed3caf7778550b8838.Add(TunnelType.ID.ToString(), ConnectionLoaderPropertyType.Guid);
			c53b07eeed9251eed3caf7778550b8838.Add(TunnelType.Enable.ToString(), ConnectionLoaderPropertyType.Bool);
			c53b07eeed9251eed3caf7778550b8838.Add(TunnelType.ServerType.ToString(), ConnectionLoaderPropertyType.Enum);
		}
		#endregion
		#region sessionType
		/// <summary>
		/// Session settings map. Keys follow the SessionType member names, with the same rename
		/// rule as the connection map.
		/// </summary>
		private static void InitializeSessionTypeNodeMap()
		{
			c33f47c8adc95d7143f9d313085a4b5af.Add(SessionType.GroupID.ToString(), ConnectionLoaderPropertyType.String);
			c33f47c8adc95d7143f9d313085a4b5af.Add(SessionType.ID.ToString(), ConnectionLoaderPropertyType.Guid);
			// NullableDateTime allows a missing or empty value to load as no date instead of
			// failing. LastModified below follows the same rule.
			c33f47c8adc95d7143f9d313085a4b5af.Add(SessionType.LastSuccessfulSync.ToString(), ConnectionLoaderPropertyType.NullableDateTime);
			// Complex marks a nested item. The Connection value is not converted as a single value
			// here; it stands for a whole nested group, whose own settings are typed by the
			// connection map above.
			c33f47c8adc95d7143f9d313085a4b5af.Add(SessionType.Connection.ToString(), ConnectionLoaderPropertyType.Complex);
			c33f47c8adc95d7143f9d313085a4b5af.Add(SessionType.LastModified.ToString(), ConnectionLoaderPropertyType.NullableDateTime);
		}
		#endregion

		#region accounts security type
		/// <summary>
		/// Account security settings map, keyed by AccountsSecurityType names. As with the other
		/// maps, each name may be added only once.
		/// </summary>
		private static void InitializeAccountsSecurityTypeNodeMap()
		{
			c19973cd888730ef422a5105b203a8ded.Add(AccountsSecurityType.Key.ToString(), ConnectionLoaderPropertyType.String);
			c19973cd888730ef422a5105b203a8ded.Add(AccountsSecurityType.SecurityLevel.ToString(), ConnectionLoaderPropertyType.Enum);
			// KeyIteration is an Int. A stored value outside the Int range, such as 3000000000,
			// does not fit this kind.
			c19973cd888730ef422a5105b203a8ded.Add(AccountsSecurityType.KeyIteration.ToString(), ConnectionLoaderPropertyType.Int);
			c19973cd888730ef422a5105b203a8ded.Add(AccountsSecurityType.LogonToken.ToString(), ConnectionLoaderPropertyType.String);
			c19973cd888730ef422a5105b203a8ded.Add(AccountsSecurityType.LockoutOut.ToString(), ConnectionLoaderPropertyType.Enum);
			c19973cd888730ef422a5105b203a8ded.Add(AccountsSecurityType.IconExpirationToken.ToString(), ConnectionLoaderPropertyType.String);
			c19973cd888730ef422a5105b203a8ded.Add(AccountsSecurityType.KeyAlgorithm.ToString(), ConnectionLoaderPropertyType.String);
			// LockoutAttempts and LockoutDelay are plain Int, so the kind alone does not require
			// either of them to be positive.
			c19973cd888730ef422a5105b203a8ded.Add(AccountsSecurityType.LockoutAttempts.ToString(), ConnectionLoaderPropertyType.Int);
			c19973cd888730ef422a5105b203a8ded.Add(AccountsSecurityType.LockoutDelay.ToString(), ConnectionLoaderPropertyType.Int);
			c19973cd888730ef422a5105b203a8ded.Add(AccountsSecurityType.UseStrongKey.ToString(), ConnectionLoaderPropertyType.Bool);
		}
		#endregion

		#endregion

		#endregion
	}
}
