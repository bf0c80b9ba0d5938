/*
 * Builds four static lookup tables that pair an element name with a ConnectionLoaderPropertyType
 * tag telling which kind of value that name carries (bool, int, uint, enum, string, string array,
 * Guid, nullable DateTime or Complex). Each Initialize method fills one table from one enum:
 * ConnectionType goes into s_iTermConnectionProperties, TunnelType into
 * s_jumpConnectionProperties, SessionType into s_jumpCommandProperties, and AccountsSecurityType
 * into s_jumpDesktopConnectionProperties. Each key is the enum member's name as produced by
 * ToString, so a table is looked up by that exact text. The four methods touch separate tables and
 * do not depend on each other, so they can run in any order.
 */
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
		/// Fills the ConnectionType table one Add per member. The same name may appear in another
		/// enum, such as LogonToken in AccountsSecurityType, without a clash, because that name
		/// lands in a different table. If the table is a Dictionary, a second call to this method
		/// makes Add throw ArgumentException on the first key already present, so it should run
		/// once per table.
		/// </summary>
		private static void InitializeConnectionTypeNodeMap()
		{
			// Calling ToString on a named enum member yields its identifier, so the key here is
			// the text "RemoteDesktop"; renaming the member changes the key that will be found.
			s_iTermConnectionProperties.Add(ConnectionType.RemoteDesktop.ToString(), ConnectionLoaderPropertyType.Bool);
			s_iTermConnectionProperties.Add(ConnectionType.ColorDepth.ToString(), ConnectionLoaderPropertyType.Int);
			s_iTermConnectionProperties.Add(ConnectionType.ColorDepthVmWare.ToString(), ConnectionLoaderPropertyType.Int);
			s_iTermConnectionProperties.Add(ConnectionType.ReconnectAttempts.ToString(), ConnectionLoaderPropertyType.Int);
			s_iTermConnectionProperties.Add(ConnectionType.UserPassword.ToString(), ConnectionLoaderPropertyType.Bool);
			// The tag is taken as written even where the member's name suggests plain text;
			// changing it changes how a value under this name is classified by whatever reads the
			// table.
			s_iTermConnectionProperties.Add(ConnectionType.MstscExecutablePath.ToString(), ConnectionLoaderPropertyType.Enum);
			s_iTermConnectionProperties.Add(ConnectionType.UrlToLoad.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.PuttyPrivateKey.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.PuttyLoginScript.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.Url.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.Host.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.HostToConnectTo.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.UserName.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.UserPasswordAlt.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.PuttySession.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.ExpirationToken.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.RequestedPermissionNeeded.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.ReconnectionErrorMessage.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.FileToLoad.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.ScriptPath.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.PreConnectOperation.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.HttpMethodOperationFallBack.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.PostConnectOperation.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.PreConnectScript.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.PostConnectScript.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.PreloadingEvent.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.PreConnectEvent.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.PostConnectEvent.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.PostDisconnectEvent.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.PostExecuteScriptMsi.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.SoundHook.ToString(), ConnectionLoaderPropertyType.Enum);
			s_iTermConnectionProperties.Add(ConnectionType.EnablePrinters.ToString(), ConnectionLoaderPropertyType.Bool);
			s_iTermConnectionProperties.Add(ConnectionType.EnableRedirectDrives.ToString(), ConnectionLoaderPropertyType.Bool);
			// This entry is the only one tagged UInt, which separates it from the many Int entries
			// such as ColorDepth, ReconnectAttempts and Port.
			s_iTermConnectionProperties.Add(ConnectionType.MediaPlayDurationInSecond.ToString(), ConnectionLoaderPropertyType.UInt);
			s_iTermConnectionProperties.Add(ConnectionType.ConnectToAdminConsole.ToString(), ConnectionLoaderPropertyType.Bool);
			s_iTermConnectionProperties.Add(ConnectionType.FileServerConnectionStatus.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.Secure.ToString(), ConnectionLoaderPropertyType.Int);
			s_iTermConnectionProperties.Add(ConnectionType.ConsoleSessionId.ToString(), ConnectionLoaderPropertyType.Int);
			s_iTermConnectionProperties.Add(ConnectionType.MstscConnectCommand.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.ConnectWithWizard.ToString(), ConnectionLoaderPropertyType.Bool);
			s_iTermConnectionProperties.Add(ConnectionType.StartMinimized.ToString(), ConnectionLoaderPropertyType.Bool);
			s_iTermConnectionProperties.Add(ConnectionType.PreExecuteScriptMsi.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.Port.ToString(), ConnectionLoaderPropertyType.Int);
			s_iTermConnectionProperties.Add(ConnectionType.AuthenticationLevel.ToString(), ConnectionLoaderPropertyType.Enum);
			s_iTermConnectionProperties.Add(ConnectionType.ConnectTo.ToString(), ConnectionLoaderPropertyType.Enum);
			// This entry is the only one tagged StringArray in any of the four tables.
			s_iTermConnectionProperties.Add(ConnectionType.LocalResourcesDrivesToRedirect.ToString(), ConnectionLoaderPropertyType.StringArray);
			s_iTermConnectionProperties.Add(ConnectionType.Domain.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.DiskDrives.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.UserTypePwdManager.ToString(), ConnectionLoaderPropertyType.Enum);
			s_iTermConnectionProperties.Add(ConnectionType.KeyboardHook.ToString(), ConnectionLoaderPropertyType.Enum);
			s_iTermConnectionProperties.Add(ConnectionType.LogonToken.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.ScriptFullPath.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.DesktopWidth.ToString(), ConnectionLoaderPropertyType.Int);
			s_iTermConnectionProperties.Add(ConnectionType.DisplayConnectionBar.ToString(), ConnectionLoaderPropertyType.Bool);
			s_iTermConnectionProperties.Add(ConnectionType.PinConnectionToTile.ToString(), ConnectionLoaderPropertyType.Bool);
			s_iTermConnectionProperties.Add(ConnectionType.AutoReconnection.ToString(), ConnectionLoaderPropertyType.Bool);
			s_iTermConnectionProperties.Add(ConnectionType.EnableClipboard.ToString(), ConnectionLoaderPropertyType.Bool);
			s_iTermConnectionProperties.Add(ConnectionType.EnableSmartCards.ToString(), ConnectionLoaderPropertyType.Bool);
			s_iTermConnectionProperties.Add(ConnectionType.EnablePorts.ToString(), ConnectionLoaderPropertyType.Bool);
			s_iTermConnectionProperties.Add(ConnectionType.EnableSounds.ToString(), ConnectionLoaderPropertyType.Bool);
			s_iTermConnectionProperties.Add(ConnectionType.LogonToRestoredFolder.ToString(), ConnectionLoaderPropertyType.String);
			s_iTermConnectionProperties.Add(ConnectionType.ShowInTrayIcon.ToString(), ConnectionLoaderPropertyType.Bool);
			s_iTermConnectionProperties.Add(ConnectionType.BackgroundColor.ToString(), ConnectionLoaderPropertyType.String);
		}
		#endregion
		#region tunnelType
		/// <summary>
		/// Fills the three-entry TunnelType table. Its ID key has the same text as SessionType.ID,
		/// which is harmless because each sits in its own table.
		/// </summary>
		private static void InitializeTunnelTypeNodeMap()
		{
			// Tagged Guid rather than String, so the value under "ID" is classed as a Guid.
			s_jumpConnectionProperties.Add(TunnelType.ID.ToString(), ConnectionLoaderPropertyType.Guid);
			s_jumpConnectionProperties.Add(TunnelType.Enable.ToString(), ConnectionLoaderPropertyType.Bool);
			s_jumpConnectionProperties.Add(TunnelType.ServerType.ToString(), ConnectionLoaderPropertyType.Enum);
		}
		#endregion
		#region sessionType
		/// <summary>
		/// Fills the SessionType table, which mixes scalar tags with a Complex entry.
		/// </summary>
		private static void InitializeSessionTypeNodeMap()
		{
			s_jumpCommandProperties.Add(SessionType.GroupID.ToString(), ConnectionLoaderPropertyType.String);
			s_jumpCommandProperties.Add(SessionType.ID.ToString(), ConnectionLoaderPropertyType.Guid);
			// Tagged NullableDateTime, so the entry allows an absent date as well as a set one;
			// LastModified below carries the same tag.
			s_jumpCommandProperties.Add(SessionType.LastSuccessfulSync.ToString(), ConnectionLoaderPropertyType.NullableDateTime);
			// This entry is the only one tagged Complex in any of the four tables, marking
			// "Connection" as a value that is not one of the scalar kinds listed elsewhere.
			s_jumpCommandProperties.Add(SessionType.Connection.ToString(), ConnectionLoaderPropertyType.Complex);
			s_jumpCommandProperties.Add(SessionType.LastModified.ToString(), ConnectionLoaderPropertyType.NullableDateTime);
		}
		#endregion

		#region accounts security type
		/// <summary>
		/// Fills the AccountsSecurityType table with ten entries. LockoutOut is an enum, while
		/// LockoutAttempts and LockoutDelay are ints.
		/// </summary>
		private static void InitializeAccountsSecurityTypeNodeMap()
		{
			// Key and KeyAlgorithm are tagged String while KeyIteration is Int, so a change to how
			// any of these is stored must update its tag here to match.
			s_jumpDesktopConnectionProperties.Add(AccountsSecurityType.Key.ToString(), ConnectionLoaderPropertyType.String);
			s_jumpDesktopConnectionProperties.Add(AccountsSecurityType.SecurityLevel.ToString(), ConnectionLoaderPropertyType.Enum);
			s_jumpDesktopConnectionProperties.Add(AccountsSecurityType.KeyIteration.ToString(), ConnectionLoaderPropertyType.Int);
			s_jumpDesktopConnectionProperties.Add(AccountsSecurityType.LogonToken.ToString(), ConnectionLoaderPropertyType.String);
			s_jumpDesktopConnectionProperties.Add(AccountsSecurityType.LockoutOut.ToString(), ConnectionLoaderPropertyType.Enum);
			s_jumpDesktopConnectionProperties.Add(AccountsSecurityType.IconExpirationToken.ToString(), ConnectionLoaderPropertyType.String);
			s_jumpDesktopConnectionProperties.Add(AccountsSecurityType.KeyAlgorithm.ToString(), ConnectionLoaderPropertyType.String);
			s_jumpDesktopConnectionProperties.Add(AccountsSecurityType.LockoutAttempts.ToString(), ConnectionLoaderPropertyType.Int);
			s_jumpDesktopConnectionProperties.Add(AccountsSecurityType.LockoutDelay.ToString(), ConnectionLoaderPropertyType.Int);
			s_jumpDesktopConnectionProperties.Add(AccountsSecurityType.UseStrongKey.ToString(), ConnectionLoaderPropertyType.Bool);
		}
		#endregion

		#endregion

		#endregion
	}
}
