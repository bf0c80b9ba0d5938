using System;
using Daldevel.RemoteDesktopManager.Data;
using System.Web;
using Android.App;
using Android.Webkit;
using Daldevel.RemoteDesktopManager.Data.Godeps;
using Daldevel.RemoteDesktopManager.Data.Interfaces;
using Daldevel.RemoteDesktopManager.Data.SecretPlugins.CredentialsFile;
using Daldevel.RemoteDesktopManager.DataSource;
using Daldevel.RemoteDesktopManager.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using PasswordBoxManagement;
using Daldevel.TrueKeyManagement;
using Daldevel.ZohoVaultManagement;
using Environment = Android.OS.Environment;
using Rdm.Localization;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
		#region Class static members
		/// <summary>
		/// Fills the table that pairs each setting key an imported connection may carry with the
		/// kind of value it holds, so the loader knows how to read each value. Nothing here clears
		/// the table first. A second call adds every key again, so it is meant to run once, before
		/// any import looks a key up. Each key appears only once in this list; a new key must be
		/// added once here, with the kind its imported value really has.
		/// </summary>
		static void CreateInstance()
		{
			// Host and credentials are kept as plain text. No number or choice conversion is
			// applied to them.
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.Host, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.Username, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.Password, ConnectionLoaderPropertyType.String);
			// The connection type is read as a choice rather than text, so an imported value has
			// to match one of the choice's named values.
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.ConnectionType, ConnectionLoaderPropertyType.Enum);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.ConnectionName, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.GroupName, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.Description, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.Site, ConnectionLoaderPropertyType.String);
			// Switch settings are read as true or false; any other imported value cannot be taken
			// as one of these.
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.UseMultiMonitor, ConnectionLoaderPropertyType.Bool);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.Color, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.AccountTagColor, ConnectionLoaderPropertyType.Enum);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.ShowBreadCrumbColor, ConnectionLoaderPropertyType.Bool);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.BreadCrumbBarColor, ConnectionLoaderPropertyType.Enum);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.EnableBreadCrumbBarColorSync, ConnectionLoaderPropertyType.Bool);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.UseConsoleSwitch, ConnectionLoaderPropertyType.Bool);
			// Timeouts and ports are read as whole numbers, so imported text such as "30" becomes
			// 30 before it is stored.
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.SocketTimeout, ConnectionLoaderPropertyType.Int);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.ConsoleSwitch, ConnectionLoaderPropertyType.Bool);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.Protocol, ConnectionLoaderPropertyType.Enum);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.ConsoleMode, ConnectionLoaderPropertyType.Enum);
			// This is the only entry marked complex. Its value is a structured list, not a single
			// scalar, and it is handled apart from the text, switch, number and choice settings.
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.ConsoleModeList, ConnectionLoaderPropertyType.Complex);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.Domain, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.ConnectionTimeout, ConnectionLoaderPropertyType.Int);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.AutomaticResolution, ConnectionLoaderPropertyType.Bool);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.RenderingEngine, ConnectionLoaderPropertyType.Bool);
			// Full screen settings are listed as text, not switches. An imported value is kept as
			// it stands, not turned into true or false.
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.FullScreen, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.FullScreenMode, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.DesktopWidth, ConnectionLoaderPropertyType.Int);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.ChangeColor, ConnectionLoaderPropertyType.Bool);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.Sound, ConnectionLoaderPropertyType.Bool);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.Printer, ConnectionLoaderPropertyType.Bool);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.Redirect, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.AlwaysSpanAcrossMonitor, ConnectionLoaderPropertyType.Bool);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.RedirectClipboards, ConnectionLoaderPropertyType.Bool);
			// This authentication setting is kept as text, so whatever form the import carries
			// passes through unchanged.
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.NLA, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.LoadBalanceInfo, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.DesktopHeight, ConnectionLoaderPropertyType.String);
			// The gateway group begins here. The kinds differ from one gateway key to the next, so
			// each entry has to be checked on its own rather than assumed from its neighbours.
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.Gateway, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.UseTSGatewayIndividual, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.GatewayServer, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.GatewayCredentials, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.GatewayAccessToken, ConnectionLoaderPropertyType.Enum);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.GatewayCounntryCode, ConnectionLoaderPropertyType.Enum);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.GatewayCameToken, ConnectionLoaderPropertyType.Bool);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.GatewayRedirectedMode, ConnectionLoaderPropertyType.Enum);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.GatewayProfile, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.GatewayProfileName, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.KeyboardHook, ConnectionLoaderPropertyType.Enum);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.RedirectPort, ConnectionLoaderPropertyType.Int);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.RedirectSmartCard, ConnectionLoaderPropertyType.Bool);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.ConnectToAdminConsole, ConnectionLoaderPropertyType.Bool);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.RemoteApplicationProgram, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.RemoteApplicationName, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.RemoteApplicationCmdLine, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.Authentification, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.PerformanceSmooting, ConnectionLoaderPropertyType.Enum);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.PerformanceWallpaper, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.PerformanceDesktopComposition, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.PerformanceFullWindowDrag, ConnectionLoaderPropertyType.Int);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.PerformanceMenuAnimation, ConnectionLoaderPropertyType.Bool);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.PerformanceTheming, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.CacheBitmap, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.CacheBitmapV3, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.ClearTypeTunning, ConnectionLoaderPropertyType.Int);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.PersistentBitmapCaching, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.AllowBackgroundInput, ConnectionLoaderPropertyType.String);
			// A second set of gateway keys follows. They are separate entries from the earlier
			// gateway keys and take their own kinds.
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.GatewayServerName, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.GatewayServerPort, ConnectionLoaderPropertyType.Int);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.GatewayUsername, ConnectionLoaderPropertyType.Bool);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.GatewayDomain, ConnectionLoaderPropertyType.Bool);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.GatewayPassword, ConnectionLoaderPropertyType.Bool);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.GatewayAuthenticationMethod, ConnectionLoaderPropertyType.Enum);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.GatewayLogonMethod, ConnectionLoaderPropertyType.Bool);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.GatewayUseMachineCredentials, ConnectionLoaderPropertyType.Bool);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.GatewayUseSeparateCredentials, ConnectionLoaderPropertyType.Enum);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.GatewayLocalBypass, ConnectionLoaderPropertyType.Bool);
			// The hypervisor server, mode and port follow the same split as the host settings:
			// text for the address, a choice for the mode and a whole number for the port.
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.HypervisorServer, ConnectionLoaderPropertyType.String);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.HypervisorMode, ConnectionLoaderPropertyType.Enum);
			c3a2c7f11aa1c2ffed98f96df14a3f8df.Add(ConnectionLoaderKeyStr.HypervisorPort, ConnectionLoaderPropertyType.Int);
		}

		#endregion
	}
}
