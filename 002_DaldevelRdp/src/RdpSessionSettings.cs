/*
 * Holds the options RdpSession reads when connecting, with defaults such as port 3389, color depth
 * 32, codec level 8 and scale factors of 100.
 */
using Daldevel.Sessions;

namespace Daldevel.Rdp
{
    public class RdpSessionSettings : ISessionSettings, IViewOnlySessionSettings
    {
		public int AfterLoginDelay { get; set; }
		public string AfterLoginProgram { get; set; }
		public bool AllowDesktopComposition { get; set; } = true;
		public bool AllowFontSmoothing { get; set; } = true;
		public bool BitmapCacheEnabled { get; set; } = true;
		public int CodecLevel { get; set; } = 8;
		public int ColorDepth { get; set; } = 32;
		public bool ConsoleMode { get; set; } = false;
		public bool DisableBitmapCache { get; set; } = false;
		public bool DisableFullWindowDrag { get; set; } = false;
		public bool DisableMenuAnims { get; set; } = false;
		public bool DisableThemes { get; set; } = false;
		public bool DisableWallpaper { get; set; } = false;
		public string Domain { get; set; }
		/// <summary>
		/// Both scale factors are passed to SetScaleFactor unchanged.
		/// </summary>
		public uint DesktopScaleFactor { get; set; } = 100;
		public uint DeviceScaleFactor { get; set; } = 100;
		public bool FontSmoothing { get; set; }
		public bool GatewayBypassLocal { get; set; }
		public bool GatewayHttpTransport { get; set; }
		public bool GatewayRpcTransport { get; set; }
		public string GatewayDomain { get; set; }
		public string GatewayHostname { get; set; }
		public string GatewayPassword { get; set; }
		public uint GatewayPort { get; set; }
		public string GatewayUsername { get; set; }
		/// <summary>
		/// A height or width of zero or less is replaced in ConnectCore by 1024x768, which is
		/// written back here.
		/// </summary>
		public int Height { get; set; }
		public string Hostname { get; set; }
		public bool IsViewOnly { get; set; }
		public int KeyboardLayout { get; set; } = 127;
		public string LoadBalanceInfo { get; set; }
		public bool NetworkLevelAuthentication { get; set; } = true;
		public string Password { get; set; }
		public uint Port { get; set; } = 3389;
		public string PreConnectionBlob { get; set; }
		public bool RedirectAllDrives { get; set; } = true;
		/// <summary>
		/// SetOptions sends true as 0 and false as 1.
		/// </summary>
		public bool RedirectAudio { get; set; } = true;
		public bool RedirectCapture { get; set; }
		public bool RedirectClipboard { get; set; } = true;
		/// <summary>
		/// May be null; each entry is redirected by its Name and Path.
		/// </summary>
		public RedirectedDrive[] RedirectedDrives { get; set; }
		public bool RedirectHomeDrive { get; set; }
		public bool RedirectSmartDevices { get; set; }
		public bool RestrictedAdminMode { get; set; }
		public bool SandboxedSession { get; set; }
		/// <summary>
		/// When false, RdpSession withholds Win and Alt, and any key pressed while either is held.
		/// </summary>
		public bool SendKeyboardShortcuts { get; set; } = true;
		public bool SmartSizing { get; set; }
		public string Username { get; set; }
		public int Width { get; set; }
	}
}
