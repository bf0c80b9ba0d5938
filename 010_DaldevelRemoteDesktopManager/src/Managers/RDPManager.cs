/*
 * Translates connection settings between their enum forms and the numeric or string values written
 * as RDP settings, and maps some numbers back to enums. Each string helper formats its matching
 * int helper with the invariant culture, and most int helpers send unlisted enum values to a fixed
 * fallback. Keyboard layout helpers scan every known culture and match on the layout id formatted
 * as eight hex digits. InjectGateway copies gateway settings from a looked-up connection into
 * another connection. The only shared mutable state is ClearCredentialsDelay, which stays 0 until
 * FlagCredentialsCleanup copies DefaultClearCredentialsDelay into it.
 */
namespace Daldevel.RemoteDesktopManager.Managers {
	using System;
	using Daldevel.RemoteDesktopManager;
	using Daldevel.RemoteDesktopManager.Business;
	using Daldevel.RemoteDesktopManager.Properties;
	using static Daldevel.RemoteDesktopManager.Kernel;
	using Daldevel.Utils;
	using Daldevel.RemoteDesktopManager.Services;

	/// <summary>
	/// this class manage information related to RDP
	/// </summary>
	public static class RDPManager {
		/// <summary>
		/// IsRemoteDesktop60 always returns false, so this evaluates to 1000 ms; it would be 30 *
		/// 1000 = 30000 ms only if that property returned true.
		/// </summary>
		public static readonly int DefaultClearCredentialsDelay = IsRemoteDesktop60 ? 30 * 1000 : 1000;

		/// <summary>
		/// Starts at 0 and, because the setter is private, changes only through
		/// FlagCredentialsCleanup.
		/// </summary>
		static private int _clearCredentialsDelay = 0;
		public static int ClearCredentialsDelay {
			get { return _clearCredentialsDelay; }
			private set { _clearCredentialsDelay = value; }
		}

		/// <summary>
		/// The field is readonly, but that only fixes the array reference; callers can still change
		/// its elements.
		/// </summary>
		public static readonly int[] ZoomLevels = new int[] { 100, 140, 180, 220 };

		#region Remote Desktop 6.2 and above information
		/// <summary>
		/// Flag to know if we are running remote desktop 6.0
		/// </summary>
		public static bool IsRemoteDesktop60 => false;
		#endregion

		/// <summary>
		/// Holds a server name and user name with no validation; either may be null.
		/// </summary>
		public class RDPServerInfo {
			string serverName;
			public string ServerName {
				get { return serverName; }
				set { serverName = value; }
			}
			string userName;
			public string UserName {
				get { return userName; }
				set { userName = value; }
			}
		}

		/// <summary>
		/// Null or empty hosts come back unchanged. Otherwise the host goes through TrimPort and
		/// the result gets the "TERMSRV/" prefix.
		/// </summary>
		public static string BuildCredentialTarget(string host) {
			if (string.IsNullOrEmpty(host)) { return host; }
			return "TERMSRV/" + BusinessManager.HelperService.TrimPort(host);
		}
		
		/// <summary>
		/// Calling this more than once is harmless, because each call stores the same constant.
		/// </summary>
		public static void FlagCredentialsCleanup() {
			ClearCredentialsDelay = RDPManager.DefaultClearCredentialsDelay;
		}
		
		/// <summary>
		/// Get the Authentification Level in string Type
		/// </summary>
		/// <param name="authentificationLevel">AuthentificationLevel used</param>
		/// <returns>string of the Authentification Level</returns>
		public static string GetAuthentificationLevel(AuthentificationLevel authentificationLevel) {
			// The invariant culture keeps the digits independent of the user's locale.
			return GetAuthentificationLevelIntValue(authentificationLevel).ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
		
		/// <summary>
		/// Get the Authentification Level in numeric Type
		/// </summary>
		/// <param name="authentificationLevel">AuthentificationLevel used</param>
		/// <returns>numeric value of the Authentification Level</returns>
		public static uint GetAuthentificationLevelIntValue(AuthentificationLevel authentificationLevel) {
			// Three levels map directly. Default is resolved through the user's
			// RDPAuthenticationLevel option by calling this method again, and any other value
			// falls back to no authentication.
			switch (authentificationLevel) {
				case AuthentificationLevel.ConnectDontWarnMe:
					return (uint)ConnectSafeAuthenticationLevel.ConnectNoAuthentification;
				case AuthentificationLevel.DontConnect:
					return (uint)ConnectSafeAuthenticationLevel.ConnectAuthenticationRequired;
				case AuthentificationLevel.WarnMe:
					return (uint)ConnectSafeAuthenticationLevel.ConnectAuthentificationWarnIfFails;

				//User Default
				case AuthentificationLevel.Default:
					return GetAuthentificationLevelIntValue(OptionManager.Options.RDPAuthenticationLevel);

				default:
					return (uint)ConnectSafeAuthenticationLevel.ConnectNoAuthentification;
			}
		}
		
		/// <summary>
		/// Only DefaultBoolean.True yields "1"; every other member yields "0".
		/// </summary>
		public static string GetBooleanValue(DefaultBoolean value) {
			return value == DefaultBoolean.True ? "1" : "0";
		}

		public static string GetBooleanValue(bool value) {
			return value ? "1" : "0";
		}
		
		/// <summary>
		/// Get Color int value
		/// </summary>
		public static int GetColorIntValue(ScreenColor color) {
			// Unlisted colour values, including any default member, map to 24 bits.
			switch (color) {
				case ScreenColor.C256:				return (int) ScreenColorNumeric.Bits8;
				case ScreenColor.C16Bits:			return (int) ScreenColorNumeric.Bits16;
				case ScreenColor.C15Bits:			return (int) ScreenColorNumeric.Bits15;
				case ScreenColor.C24Bits:			return (int) ScreenColorNumeric.Bits24;
				case ScreenColor.C32Bits:			return (int) ScreenColorNumeric.Bits32;
				//Use default value.
				default:							return (int)ScreenColorNumeric.Bits24;
			}
		}

		/// <summary>
		/// Get Color string value
		/// </summary>
		public static string GetColorValue(ScreenColor color) {
			return GetColorIntValue(color).ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// These overloads cast the enum directly, so the written number is the enum's underlying
		/// value and renumbering an enum changes what is written.
		/// </summary>
		public static int GetIntValue(RDPNetworkConnectionType source) {
			return (int)source;
		}

		public static int GetIntValue(RDPGatewayCredentialsSource source) {
			return (int)source;
		}

		public static int GetIntValue(RDPGatewayUsageMethod source) {
			return (int)source;
		}

		public static int GetIntValue(RDPVideoPlaybackMode source) {
			return (int)source;
		}

		public static int GetIntValue(RDPGatewayProfileUsageMethod source) {
			return (int)source;
		}

		/// <summary>
		/// Any hook not listed maps to the same value as InFullScreenMode.
		/// </summary>
		public static int GetKeyboardHookIntValue(KeyboardHook hook) {
			switch (hook) {
				case KeyboardHook.OnTheLocalComputer:
					return (int)KeyboardHookNumeric.OnLocalMachine;
				case KeyboardHook.OnTheRemoteComputer:
					return (int)KeyboardHookNumeric.OnRemoteMachine;
				case KeyboardHook.InFullScreenMode:
					return (int)KeyboardHookNumeric.OnFullScreenRemoteMachine;

				//Use default value.
				default:
					return (int)KeyboardHookNumeric.OnFullScreenRemoteMachine;
			}
		}

		/// <summary>
		/// Get Keyboard Hook string value
		/// </summary>
		/// <param name="hook">Hook</param>
		/// <returns>string value of the keyboard hook</returns>
		public static string GetKeyboardHookValue(KeyboardHook hook) {
			return GetKeyboardHookIntValue(hook).ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Builds one row per culture returned by GetCultures. The first column holds the layout id
		/// as eight lowercase hex digits, for example 1033 gives "00000409". Several cultures can
		/// share a layout id, so rows may repeat that value.
		/// </summary>
		public static Core.DataTable GetKeyboardLayoutDataTable() {
			var result = new Core.DataTable();
			result.Columns.Add("Flag", typeof(string));
			result.Columns.Add(UIResources.lblName, typeof(string));
			result.Columns.Add(UIResources.lblLayout, typeof(string));
			var cultures = System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.AllCultures);
			for (int i = 0; i < cultures.Length; i++) {
				var culture = cultures[i];
				// Format "x8" already gives at least eight digits, so PadLeft changes nothing
				// here.
				result.Rows.Add(new object[] { culture.KeyboardLayoutId.ToString("x8").PadLeft(8, '0'), culture.DisplayName, culture.Name });
			}

			return result;
		}

		/// <summary>
		/// Linear scan that returns the first culture whose formatted id equals layoutID. The match
		/// is case-sensitive, so an uppercase id such as "0000040C" matches nothing. Null, empty or
		/// unmatched input returns the invariant culture's layout id.
		/// </summary>
		public static int GetKeyboardLayoutId(string layoutID) {
			if (!string.IsNullOrEmpty(layoutID)) {
				System.Globalization.CultureInfo[] cultures = System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.AllCultures);

				for (int i = 0; i < cultures.Length; i++) {
					if (cultures[i].KeyboardLayoutId.ToString("x8").PadLeft(8, '0') == layoutID) {
						return cultures[i].KeyboardLayoutId;
					}
				}
			}
			return System.Globalization.CultureInfo.InvariantCulture.KeyboardLayoutId;
		}

		/// <summary>
		/// Uses the same scan as GetKeyboardLayoutId but returns the culture's display name, or the
		/// default label when the input is null, empty or unmatched.
		/// </summary>
		public static string GetKeyboardLayoutName(string layoutID) {
			if (!string.IsNullOrEmpty(layoutID)) {
				System.Globalization.CultureInfo[] cultures = System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.AllCultures);

				for (int i = 0; i < cultures.Length; i++) {
					if (cultures[i].KeyboardLayoutId.ToString("x8").PadLeft(8, '0') == layoutID) {
						return cultures[i].DisplayName;
					}
				}
			}
			return UIResources.lblDefault;
		}
		
		/// <summary>
		/// Any hook not listed maps to OnLocalMachine, the same value as BringToThisComputer.
		/// </summary>
		public static int GetSoundHookIntValue(SoundHook hook) {
			switch (hook) {
				case SoundHook.BringToThisComputer:				return (int)SoundHookNumeric.OnLocalMachine;
				case SoundHook.LeaveAtRemoteComputer:				return (int)SoundHookNumeric.OnRemoteMachine;
				case SoundHook.DoNotPlay:					return (int)SoundHookNumeric.DoNotPlay;

				//Use default value.
				default:									return (int)SoundHookNumeric.OnLocalMachine;
			}
		}

		/// <summary>
		/// Any mode not listed maps to Dynamic.
		/// </summary>
		public static int GetAudioQualityModeIntValue(RDPAudioQualityMode mode) {
			switch (mode) {
				case RDPAudioQualityMode.Disabled: return (int)RDPAudioQualityModeNumeric.Disabled;
				case RDPAudioQualityMode.Dynamic: return (int)RDPAudioQualityModeNumeric.Dynamic;
				case RDPAudioQualityMode.Medium: return (int)RDPAudioQualityModeNumeric.Medium;

				//Use default value.
				default: return (int)RDPAudioQualityModeNumeric.Dynamic;
			}
		}
		
		/// <summary>
		/// Get Sound Hook string value
		/// </summary>
		/// <param name="hook">Sound hook</param>
		/// <returns>string value of the Sound Hook</returns>
		public static string GetSoundHookValue(SoundHook hook) {
			return GetSoundHookIntValue(hook).ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		public static string GetAudioQualityModeValue(RDPAudioQualityMode mode) {
			return GetAudioQualityModeIntValue(mode).ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Does nothing when gatewayId is null or empty, when the connection has no RDP settings,
		/// or when the id finds no connection or finds one that is not RDPConfigured. The gateway
		/// passes through ConnectionManager.Prepare before its values are read.
		/// </summary>
		public static void InjectGateway(Connection connection, string gatewayId) {
			if (!string.IsNullOrEmpty(gatewayId)) {
				var current = connection.RDP;
				if (current != null) {
					Connection gateway = EngineCurrencyManager.DataSourceEngine.FindConnection(gatewayId);
					if (gateway != null && gateway.ConnectionType == ConnectionType.RDPConfigured) {
						gateway = ConnectionManager.Prepare(gateway, true, false, false);
						connection.RDP.GatewayUsageMethod = gateway.RDP.GatewayUsageMethod;
						connection.RDP.GatewayProfileUsageMethod = gateway.RDP.GatewayProfileUsageMethod;
						connection.RDP.GatewayAccessToken = gateway.RDP.GatewayAccessToken;
						connection.RDP.GatewayCredentialConnectionID = gateway.RDP.GatewayCredentialConnectionID;
						connection.RDP.GatewayUserName = gateway.RDP.GatewayUserName;
						connection.RDP.GatewayPersonalConnectionID = gateway.RDP.GatewayPersonalConnectionID;
						connection.RDP.GatewayCredentialsSource = gateway.RDP.GatewayCredentialsSource;
						connection.RDP.GatewayDomain = gateway.RDP.GatewayDomain;
						connection.RDP.GatewayHostname = gateway.RDP.GatewayHostname;
						connection.RDP.GatewayPassword = gateway.RDP.GatewayPassword;
						// Ping is turned on when the gateway asks for it, or when the connection's
						// VPN mode is either automatic mode.
						connection.RDP.PingForGateway = gateway.RDP.PingForGateway || (connection.VPN.Mode == VPNMode.AutoWithAutomaticDisconnection || connection.VPN.Mode == VPNMode.AutoNoAutomaticDisconnection);
						// With the F5 VPN application and PromptCredentialOnce set on the gateway,
						// the gateway credentials overwrite the connection's own user name, domain
						// and password.
						if (connection.VPN.Application == VPNApplication.F5) {
							if (gateway.RDP.PromptCredentialOnce) {
								connection.RDP.UserName = gateway.RDP.GatewayUserName;
								connection.RDP.Domain = gateway.RDP.GatewayDomain;
								connection.RDP.Password = gateway.RDP.GatewayPassword;
							}
						}
						// The steps below only fill gaps. The redirection flag can be turned on
						// but never off, and LoadBalanceInfo and WorkspaceId are copied only when
						// the connection's own value is empty.
						if (!connection.RDP.UseRedirectionServerName) {
							connection.RDP.UseRedirectionServerName = gateway.RDP.UseRedirectionServerName;
						}

						if (string.IsNullOrEmpty(connection.RDP.LoadBalanceInfo)) {
							connection.RDP.LoadBalanceInfo = gateway.RDP.LoadBalanceInfo;
						}

						if (string.IsNullOrEmpty(connection.RDP.WorkspaceId)) {
							connection.RDP.WorkspaceId = gateway.RDP.WorkspaceId;
						}
					}
				}
			}
		}

		#region Convert back to enum

		/// <summary>
		/// ThinClientMode maps to RDPClient8 and FullMode to RDPClient6. Default and any other
		/// value map to RDPClient7.
		/// </summary>
		public static ClientSpec ToClientProtocolSpec(RDPClientSpec clientSpec) {
			switch (clientSpec) {
				case RDPClientSpec.ThinClientMode:
					return ClientSpec.RDPClient8;
				case RDPClientSpec.FullMode:
					return ClientSpec.RDPClient6;

				case RDPClientSpec.Default:
				default:
					return ClientSpec.RDPClient7;
			}
		}

		/// <summary>
		/// Reverses GetAuthentificationLevelIntValue, except that no number maps back to Default.
		/// Unknown numbers give ConnectDontWarnMe, so a Default setting comes back as whichever
		/// concrete level it resolved to.
		/// </summary>
		public static AuthentificationLevel GetAuthentificationLevel(uint authentificationLevel) {
			switch (authentificationLevel) {
				case (uint)ConnectSafeAuthenticationLevel.ConnectAuthentificationWarnIfFails:
					return AuthentificationLevel.WarnMe;

				case (uint)ConnectSafeAuthenticationLevel.ConnectAuthenticationRequired:
					return AuthentificationLevel.DontConnect;

				case (uint)ConnectSafeAuthenticationLevel.ConnectNoAuthentification:
				default:
					return AuthentificationLevel.ConnectDontWarnMe;
			}
		}

		/// <summary>
		/// Always returns an empty string.
		/// </summary>
		public static string GetRdpPluginDlls() {
			return string.Empty;
		}

		/// <summary>
		/// Reverses GetSoundHookIntValue. Unknown numbers give BringToThisComputer.
		/// </summary>
		public static SoundHook GetSoundHook(int value) {
			switch (value) {
				case (int)SoundHookNumeric.DoNotPlay:
					return SoundHook.DoNotPlay;

				case (int)SoundHookNumeric.OnRemoteMachine:
					return SoundHook.LeaveAtRemoteComputer;

				case (int)SoundHookNumeric.OnLocalMachine:
				default:
					return SoundHook.BringToThisComputer;
			}
		}

		/// <summary>
		/// Returns the connection's stored Winposstr as it is. The openConnectionMode argument does
		/// not affect the result.
		/// </summary>
		public static string GetWinposstr(Connection connection, OpenConnectionMode openConnectionMode) {
			return connection.RDP.Winposstr;
		}

		#endregion
	}
}
