/*
 * Builds the text of an RDP connection file from a Connection and the mode it is being opened in,
 * and reads single values back out of such files. WriteToRDP appends one setting per line to a
 * StringBuilder in a fixed order. It draws on the destination screen's geometry, the global
 * options and policy, and RDPManager converters that turn booleans, enums and colours into file
 * values. The CheckRdp helpers cut a setting-name prefix off a line and read the rest as a flag,
 * an integer or a string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Core;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteManagement;
using Daldevel.Utils;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ImportExportManager
    {
		/// <summary>
		/// Returns the whole file content as one string and writes nothing to disk;
		/// openConnectionMode can override several per-connection flags below.
		/// </summary>
		public static string WriteToRDP(Connection connection, OpenConnectionMode openConnectionMode)
		{
			int gatewayCredentialsSource = 0;
			StringBuilder stringBuilder = new StringBuilder();
			// The screen is resolved once from the connection's display monitor and reused by the
			// FullScreen, CurrentScreenSize and CurrentWorkAreaSize branches; ScreenSize.Default
			// writes no size lines at all.
			IScreen screen = ScreenHelperFacade.GetDestinationScreen(connection.DisplayMonitor);
			if (connection.ScreenSize == ScreenSize.FullScreen)
			{
				stringBuilder.AppendLine(Literal.screen_mode_fullscreen);
				stringBuilder.AppendLine(Literal.desktopwidth + screen.Bounds.Width.ToString());
				stringBuilder.AppendLine(Literal.desktopheight + screen.Bounds.Height.ToString());
			}
			else if (connection.ScreenSize != ScreenSize.Default)
			{
				// Any size other than Default or FullScreen first appends a localized resource
				// line, then the width and height chosen below.
				stringBuilder.AppendLine(LocalizationManager.Resources.DiscouragedScreenSizeInRDP);
				ScreenSize screenSize = connection.ScreenSize;
				if (screenSize == ScreenSize.Custom)
				{
					stringBuilder.AppendLine(Literal.desktopwidth + connection.RDP.CustomWidth.ToString());
					stringBuilder.AppendLine(Literal.desktopheight + connection.RDP.CustomHeight.ToString());
				}
				else if (screenSize == ScreenSize.CurrentScreenSize)
				{
					stringBuilder.AppendLine(Literal.desktopwidth + screen.Bounds.Width.ToString());
					stringBuilder.AppendLine(Literal.desktopheight + screen.Bounds.Height.ToString());
				}
				else if (screenSize == ScreenSize.CurrentWorkAreaSize)
				{
					stringBuilder.AppendLine(Literal.desktopwidth + screen.WorkingArea.Width.ToString());
					// The caption height is taken off the working-area height, e.g. a 1040-pixel
					// working area with a 30-pixel caption gives a desktop height of 1010.
					double heightBelowCaption = screen.WorkingArea.Height - screen.CaptionHeight;
					stringBuilder.AppendLine(Literal.desktopheight + heightBelowCaption.ToString());
				}
				else if (connection.ScreenSize != ScreenSize.Default)
				{
					// Every remaining preset size uses the connection's own RDP width and height.
					stringBuilder.AppendLine(Literal.desktopwidth + connection.RdpScreenWidth.ToString());
					stringBuilder.AppendLine(Literal.desktopheight + connection.RdpScreenHeight.ToString());
				}
			}
			if (!OptionManager.Options.DisableRDPWinposstr)
			{
				// RDPManager derives the window position from both the connection and the open
				// mode; the whole line is left out when the global option disables it.
				stringBuilder.AppendLine(Literal.winposstr + RDPManager.GetWinposstr(connection, openConnectionMode));
			}
			stringBuilder.AppendLine(Literal.session_bpp + RDPManager.GetColorValue(connection.ScreenColor));
			stringBuilder.AppendLine(Literal.full_address + connection.Url);
			stringBuilder.AppendLine(Literal.compression + RDPManager.GetBooleanValue(connection.RDP.Compression));
			stringBuilder.AppendLine(Literal.keyboardhook + RDPManager.GetKeyboardHookValue(connection.KeyboardHook));
			stringBuilder.AppendLine(Literal.audiomode + RDPManager.GetSoundHookValue(connection.SoundHook));
			// A connection left at Default audio quality takes the value from the global options
			// instead.
			stringBuilder.AppendLine(Literal.audioqualitymode + (connection.RDP.AudioQualityMode == RDPAudioQualityMode.Default ? RDPManager.GetAudioQualityModeValue(OptionManager.Options.AudioQualityMode) : RDPManager.GetAudioQualityModeValue(connection.RDP.AudioQualityMode)));
			// When RDPManager.IsRemoteDesktop60 is true, drives are listed with drivestoredirect;
			// otherwise only the single redirectdrives flag is written.
			if (RDPManager.IsRemoteDesktop60)
			{
				if (connection.UsesHardDrives && !PolicyManager.Policy.DisableLocalDriveSharing)
				{
					// A non-empty list whose first entry is not "True" is joined with commas, e.g.
					// ["C:", "D:"] becomes "C:,D:"; an empty list, or one starting with "True",
					// redirects all drives.
					if (!ArrayUtils.IsNullOrEmpty(connection.RDP.RedirectedDrives) && connection.RDP.RedirectedDrives[0] != bool.TrueString)
					{
						stringBuilder.AppendLine(Literal.drivestoredirect + StringUtils.Concat(connection.RDP.RedirectedDrives, Literal.Comma));
					}
					else
					{
						stringBuilder.AppendLine(Literal.drivestoredirect_all);
					}
				}
				else
				{
					// When drive sharing is off or blocked by policy, the bare drivestoredirect
					// literal is written with nothing appended.
					stringBuilder.AppendLine(Literal.drivestoredirect);
				}
			}
			else
			{
				// The policy check applies here too, so policy overrides the connection's setting
				// on both client paths.
				bool redirectDrives = connection.UsesHardDrives && !PolicyManager.Policy.DisableLocalDriveSharing;
				stringBuilder.AppendLine(Literal.redirectdrives + RDPManager.GetBooleanValue(redirectDrives));
			}
			stringBuilder.AppendLine(Literal.redirectprinters + RDPManager.GetBooleanValue(connection.UsesPrinters));
			stringBuilder.AppendLine(Literal.redirectcomports + RDPManager.GetBooleanValue(connection.UsesSerialPorts));
			if (connection.UsesDevices)
			{
				stringBuilder.AppendLine(Literal.devicestoredirect);
			}
			if (connection.RDP.RedirectCameras)
			{
				// Camera names come from a WMI query and are joined with commas into the format; a
				// point-of-service device line is written alongside.
				stringBuilder.AppendLine(string.Format(Literal.usbdevicestoredirect, string.Join(Literal.Comma, WmiManager.GetHumanInterfaceDeviceCameras())));
				stringBuilder.AppendLine(Literal.redirectposdevices);
			}
			stringBuilder.AppendLine(Literal.redirectsmartcards + RDPManager.GetBooleanValue(connection.UsesSmartDevices));
			stringBuilder.AppendLine(Literal.redirectclipboard + RDPManager.GetBooleanValue(connection.UsesClipboard));
			// This literal is appended regardless of UsesClipboard; the flag only affects
			// redirectclipboard above.
			stringBuilder.AppendLine(Literal.clipboard_redirection);
			stringBuilder.AppendLine(Literal.displayconnectionbar + RDPManager.GetBooleanValue(connection.DisplayConnectionBar));
			if (connection.RDP.ConnectionType != RDPNetworkConnectionType.Default)
			{
				// The connection type is written only when it is not Default.
				stringBuilder.AppendLine(Literal.connectiontype + RDPManager.GetIntValue(connection.RDP.ConnectionType));
			}
			stringBuilder.AppendLine(Literal.autoreconnection_enabled + RDPManager.GetBooleanValue(connection.AutoReconnection));
			if (connection.RDP.AutoReconnectionAttempts > 0)
			{
				// The retry limit is written only for a positive count; zero or less leaves the
				// line out.
				stringBuilder.AppendLine(Literal.autoreconnect_max_retries + connection.RDP.AutoReconnectionAttempts.ToString());
			}
			stringBuilder.AppendLine(Literal.networkautodetect + RDPManager.GetBooleanValue(connection.RDP.NetworkAutoDetect));
			stringBuilder.AppendLine(Literal.authentication_level + RDPManager.GetAuthentificationLevel(connection.AuthentificationLevel));
			stringBuilder.AppendLine(Literal.enablecredsspsupport + RDPManager.GetBooleanValue(connection.RDP.NetworkLevelAuthentication));
			// The prompt flag is true if the connection asks for it or the mode is
			// PromptCredentialLogon, AdminConsole or ConnectAs, whatever the connection says.
			stringBuilder.AppendLine(Literal.prompt_for_credentials + RDPManager.GetBooleanValue((connection.PromptCredentials || openConnectionMode == OpenConnectionMode.PromptCredentialLogon || openConnectionMode == OpenConnectionMode.AdminConsole || openConnectionMode == OpenConnectionMode.ConnectAs)));
			// The CredSSP literal follows the same network-level authentication flag as
			// enablecredsspsupport.
			stringBuilder.AppendLine(connection.RDP.NetworkLevelAuthentication ? Literal.EnableCredSsp : Literal.DisableCredSsp);
			// On Mac the user name has variables expanded; elsewhere the full user name is written
			// as stored.
			stringBuilder.AppendLine(Literal.username + (ApplicationManager.IsMac ? VariableManager.ExpandVariables(connection.RDP.UserName) : connection.RDP.UserNameFull));
			stringBuilder.AppendLine(Literal.domain + VariableManager.ExpandVariables(connection.RDP.Domain));
			// RemoteApp mode needs both the flag and a non-empty program; otherwise a normal
			// desktop session is written with the connection's alternate shell and working
			// directory.
			if (connection.RDP.RemoteApp && !string.IsNullOrEmpty(connection.RDP.RemoteApplicationProgram))
			{
				stringBuilder.AppendLine(Literal.remoteapplicationmode_on);
				string remoteProgram = StringUtils.NullToEmpty(connection.RDP.RemoteApplicationProgram);
				string unquotedProgram = StringUtils.RemoveQuotes(remoteProgram).ToUpper();
				// The program is upper-cased and unquoted before the extension test. Command and
				// batch files, or any program beginning with a quote, go through the alternate
				// shell lines, which both receive the full program string; other programs use
				// remoteapplicationprogram.
				if (unquotedProgram.EndsWith(IOUtils.CmdFileExt) || unquotedProgram.EndsWith(IOUtils.CmdExtBat) || remoteProgram.StartsWith(ArrayUtils.QuoteStartString))
				{
					stringBuilder.AppendLine(Literal.alternate_shell_remoteapp + connection.RDP.RemoteApplicationProgram);
					stringBuilder.AppendLine(Literal.shell_working_directory_remoteapp + connection.RDP.RemoteApplicationProgram);
				}
				else
				{
					stringBuilder.AppendLine(Literal.remoteapplicationprogram + connection.RDP.RemoteApplicationProgram);
				}
				if (!string.IsNullOrEmpty(connection.RDP.RemoteApplicationCmdLine))
				{
					stringBuilder.AppendLine(Literal.remoteapplicationcmdline + connection.RDP.RemoteApplicationCmdLine);
				}
				// These three literals are written with no value appended.
				stringBuilder.AppendLine(Literal.remoteapplicationname);
				stringBuilder.AppendLine(Literal.remoteapplicationexpandcmdline);
				stringBuilder.AppendLine(Literal.shell_working_directory);
			}
			else
			{
				stringBuilder.AppendLine(Literal.remoteapplicationmode_off);
				stringBuilder.AppendLine(Literal.alternate_shell + connection.AlternateShell);
				stringBuilder.AppendLine(Literal.shell_working_directory + connection.ShellWorkingDirectory);
			}
			stringBuilder.AppendLine(Literal.disable_cursor_setting + RDPManager.GetBooleanValue(connection.DisableCursorSetting));
			// Console mode starts from the connection flag or the Console and AdminConsole modes,
			// but Default and ConnectAs force it off. For example, a connection with Console set
			// that is opened in Default mode writes false to both administrative_session and
			// connect_to_console.
			bool consoleSession = connection.Console || openConnectionMode == OpenConnectionMode.Console || openConnectionMode == OpenConnectionMode.AdminConsole;
			if (openConnectionMode == OpenConnectionMode.Default || openConnectionMode == OpenConnectionMode.ConnectAs)
			{
				consoleSession = false;
			}
			stringBuilder.AppendLine(Literal.administrative_session + RDPManager.GetBooleanValue(consoleSession));
			stringBuilder.AppendLine(Literal.disable_themes + RDPManager.GetBooleanValue(connection.DisableThemes));
			stringBuilder.AppendLine(Literal.connect_to_console + RDPManager.GetBooleanValue(consoleSession));
			stringBuilder.AppendLine(Literal.disable_wallpaper + RDPManager.GetBooleanValue(connection.DisableWallpaper));
			stringBuilder.AppendLine(Literal.disable_full_window_drag + RDPManager.GetBooleanValue(connection.DisableFullWindowDrag));
			stringBuilder.AppendLine(Literal.allow_desktop_composition + RDPManager.GetBooleanValue(connection.DesktopComposition));
			stringBuilder.AppendLine(Literal.allow_font_smoothing + RDPManager.GetBooleanValue(connection.FontSmoothing));
			stringBuilder.AppendLine(Literal.disable_menu_anims + RDPManager.GetBooleanValue(connection.DisableMenuAnims));
			// The file stores the positive setting, so DisableBitmapCache is inverted here.
			stringBuilder.AppendLine(Literal.bitmapcachepersistenable + RDPManager.GetBooleanValue(!connection.DisableBitmapCache));
			stringBuilder.AppendLine(Literal.pinconnectionbar + RDPManager.GetBooleanValue(connection.RDP.BarPinned));
			// The numeric credentials source is kept in gatewayCredentialsSource because value 8
			// decides whether an access token line follows.
			gatewayCredentialsSource = RDPManager.GetIntValue(connection.RDP.GatewayCredentialsSource);
			stringBuilder.AppendLine(Literal.gatewaycredentialssource + gatewayCredentialsSource);
			if (gatewayCredentialsSource == 8)
			{
				stringBuilder.AppendLine(Literal.gatewayaccesstoken + connection.RDP.GatewayAccessToken);
			}
			stringBuilder.AppendLine(Literal.gatewayhostname + connection.RDP.GatewayHostname);
			stringBuilder.AppendLine(Literal.gatewayprofileusagemethod + RDPManager.GetIntValue(connection.RDP.GatewayProfileUsageMethod));
			stringBuilder.AppendLine(Literal.gatewayusagemethod + RDPManager.GetIntValue(connection.RDP.GatewayUsageMethod));
			stringBuilder.AppendLine(Literal.promptcredentialonce + RDPManager.GetBooleanValue(connection.RDP.PromptCredentialOnce));
			// Multi-monitor is on if the connection's sizing mode is UseMulticon, the screen size
			// is FullScreenSpanAll, or the connection's sizing mode is Default and the global
			// option is UseMulticon.
			stringBuilder.AppendLine(Literal.use_multimon + RDPManager.GetBooleanValue(connection.RDP.ScreenSizingMode == RDPScreenSizingMode.UseMulticon || connection.ScreenSize == ScreenSize.FullScreenSpanAll || (connection.RDP.ScreenSizingMode == RDPScreenSizingMode.Default ? OptionManager.Options.RDPScreenSizingMode == RDPScreenSizingMode.UseMulticon : false)));
			// screen_mode_id follows the same three-way rule as use_multimon, checking for
			// FullScreen instead of UseMulticon.
			stringBuilder.AppendLine(Literal.screen_mode_id + RDPManager.GetBooleanValue(connection.RDP.ScreenSizingMode == RDPScreenSizingMode.FullScreen || connection.ScreenSize == ScreenSize.FullScreenSpanAll || (connection.RDP.ScreenSizingMode == RDPScreenSizingMode.Default ? OptionManager.Options.RDPScreenSizingMode == RDPScreenSizingMode.FullScreen : false)));
			// The selectedmonitors literal is always appended when MultiMonitors is set; the extra
			// line follows only for non-blank text.
			if (connection.RDP.MultiMonitors)
			{
				stringBuilder.AppendLine(Literal.selectedmonitors);
				if (!string.IsNullOrWhiteSpace(connection.RDP.SelectedMonitors))
				{
					// Each run of digits becomes one monitor number, so "1; 12 and 3" gives
					// "1,12,3" and any separators or other characters are dropped.
					string[] monitorNumbers = (from Match m in new Regex("(\\d)+").Matches(connection.RDP.SelectedMonitors)
										select m.Value).ToArray();
					string selectedMonitors = string.Join(",", monitorNumbers);
					stringBuilder.AppendLine("selectedmonitors:s:" + selectedMonitors);
				}
			}
			stringBuilder.AppendLine(Literal.videoplaybackmode + RDPManager.GetIntValue(connection.RDP.VideoPlaybackMode));
			stringBuilder.AppendLine(Literal.audiocapturemode + RDPManager.GetBooleanValue(connection.RDP.AudioCaptureRedirectionMode));
			stringBuilder.AppendLine(Literal.redirectdirectx + RDPManager.GetBooleanValue(connection.RDP.RedirectDirectX));
			if (!string.IsNullOrEmpty(connection.RDP.AlternateFullAddress))
			{
				stringBuilder.AppendLine(Literal.alternate_full_address_str + connection.RDP.AlternateFullAddress);
			}
			if (connection.RDP.UseRedirectionServerName)
			{
				stringBuilder.AppendLine(Literal.use_redirection_server_name + RDPManager.GetBooleanValue(connection.RDP.UseRedirectionServerName));
			}
			if (!string.IsNullOrEmpty(connection.RDP.WorkspaceId))
			{
				stringBuilder.AppendLine(Literal.workspace_id + connection.RDP.WorkspaceId);
			}
			stringBuilder.AppendLine(Literal.bandwidthautodetect + RDPManager.GetBooleanValue(connection.RDP.BandWidthAutoDetect));
			// An Azure role name takes precedence and is formatted with the instance ID;
			// LoadBalanceInfo is written only when there is no role name.
			if (!string.IsNullOrEmpty(connection.RDP.AzureRoleName))
			{
				stringBuilder.AppendLine(string.Format(Literal.AzureWellKnownStringFormat, connection.RDP.AzureRoleName, connection.RDP.AzureInstanceID));
			}
			else if (!string.IsNullOrEmpty(connection.RDP.LoadBalanceInfo))
			{
				stringBuilder.AppendLine(Literal.loadbalanceinfo + connection.RDP.LoadBalanceInfo);
			}
			if (!string.IsNullOrEmpty(connection.RDP.PreconnectionBlob))
			{
				stringBuilder.AppendLine(Literal.preconnectionblob + connection.RDP.PreconnectionBlob);
			}
			// Each of these flags adds its fixed literal line only when set; nothing is written
			// when it is false.
			if (connection.RDP.PromptForCredsOnClient)
			{
				stringBuilder.AppendLine(Literal.promptcredentialsonclient);
			}
			if (connection.RDP.RDGIsKDCProxy)
			{
				stringBuilder.AppendLine(Literal.rdgiskdcproxy);
			}
			if (!string.IsNullOrEmpty(connection.RDP.KDCProxyName))
			{
				stringBuilder.AppendLine(Literal.kdcproxyname + connection.RDP.KDCProxyName);
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Skips a prefix as long as the name plus the colon literal and tests whether the trimmed
		/// remainder equals Literal.One. The line is not checked to start with the name, so callers
		/// must match it first. A line no longer than the prefix returns false.
		/// </summary>
		private static bool CheckRdpLineValue(string line, string name)
		{
			int length = (name + Literal.ICharColon).Length;
			if (line.Length <= length)
			{
				return false;
			}
			return line.Substring(length).Trim() == Literal.One;
		}

		/// <summary>
		/// Uses the same prefix length as CheckRdpLineValue; a line no longer than the prefix
		/// returns 0, and a non-numeric remainder makes int.Parse throw.
		/// </summary>
		private static int CheckRdpLineIntValue(string line, string name)
		{
			int length = (name + Literal.ICharColon).Length;
			if (line.Length <= length)
			{
				return 0;
			}
			return int.Parse(line.Substring(length).Trim());
		}

		/// <summary>
		/// The remainder after the name plus the string colon literal is returned untrimmed; a line
		/// no longer than that prefix gives an empty string.
		/// </summary>
		private static string CheckRdpStringValue(string line, string name)
		{
			if (line.Length > Math.Max(0, (name + Literal.SCharColon).Length))
			{
				return line.Substring(Math.Max(0, (name + Literal.SCharColon).Length));
			}
			return string.Empty;
		}

		private static string CheckRdpStringValue(string line, string name, bool removeFirstQuote)
		{
			if (line.Length > Math.Max(0, (name + Literal.SCharColon).Length))
			{
				// TrimStart removes every leading quote character, not just the first, and leaves
				// any trailing quote in place.
				return line.Substring(Math.Max(0, (name + Literal.SCharColon).Length)).TrimStart(Literal.TCharQuote);
			}
			return string.Empty;
		}

		/// <summary>
		/// A single list shared by all callers of this static class; it starts empty when the class
		/// initializes.
		/// </summary>
		private static readonly List<ISessionImportAddOn> SessionImportAddOns = new List<ISessionImportAddOn>();
    }
}
