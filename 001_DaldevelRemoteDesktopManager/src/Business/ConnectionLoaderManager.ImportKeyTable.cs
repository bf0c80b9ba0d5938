/*
 * Builds a static lookup table that pairs each connection-loader key with a
 * `ConnectionLoaderPropertyType` (`String`, `Int`, `Bool`, `Enum` or `Complex`). It does this
 * inside a partial part of the static `ConnectionLoaderManager` class. The table,
 * `s_logMeInConnectionProperties`, is shared static state declared elsewhere in the class and
 * filled only by `CreateInstance`. Code that reads the table sees only the pairs this method has
 * added, so it has to run before any such read.
 */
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
		/// Registers 78 key-to-type pairs, one `Add` call per key, and does nothing else. It never
		/// clears or checks the collection first, so a second call adds every pair again, and the
		/// collection's own handling of repeated keys then decides the outcome.
		/// </summary>
		static void CreateInstance()
		{
			// `Host`, `Username` and `Password` come first, all typed as `String`. Credentials are
			// registered with the same plain `String` type as any other text field.
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.Host, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.Username, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.Password, ConnectionLoaderPropertyType.String);
			// `ConnectionType` is the first key typed as `Enum`, so its value is treated as one
			// choice from a fixed set rather than as free text.
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.ConnectionType, ConnectionLoaderPropertyType.Enum);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.ConnectionName, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.GroupName, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.Description, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.Site, ConnectionLoaderPropertyType.String);
			// `UseMultiMonitor` starts a run of on/off settings registered as `Bool`. The run is
			// broken only by `Color` as `String` and the two colour-tag keys as `Enum`.
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.UseMultiMonitor, ConnectionLoaderPropertyType.Bool);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.Color, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.AccountTagColor, ConnectionLoaderPropertyType.Enum);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.ShowBreadCrumbColor, ConnectionLoaderPropertyType.Bool);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.BreadCrumbBarColor, ConnectionLoaderPropertyType.Enum);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.EnableBreadCrumbBarColorSync, ConnectionLoaderPropertyType.Bool);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.UseConsoleSwitch, ConnectionLoaderPropertyType.Bool);
			// `SocketTimeout` is registered as `Int`, like `ConnectionTimeout` further down. After
			// this method runs, a lookup of `ConnectionLoaderKeyStr.SocketTimeout` in the table
			// yields `ConnectionLoaderPropertyType.Int`.
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.SocketTimeout, ConnectionLoaderPropertyType.Int);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.ConsoleSwitch, ConnectionLoaderPropertyType.Bool);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.Protocol, ConnectionLoaderPropertyType.Enum);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.ConsoleMode, ConnectionLoaderPropertyType.Enum);
			// `ConsoleModeList` is the one key in the whole table typed as `Complex`. Every other
			// key maps to `String`, `Int`, `Bool` or `Enum`.
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.ConsoleModeList, ConnectionLoaderPropertyType.Complex);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.Domain, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.ConnectionTimeout, ConnectionLoaderPropertyType.Int);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.AutomaticResolution, ConnectionLoaderPropertyType.Bool);
			// Each key's type is written out on its own line and is not derived from its name or
			// from a neighbouring key. Here `RenderingEngine` is `Bool`, while `FullScreen` and
			// `FullScreenMode` below are both `String`.
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.RenderingEngine, ConnectionLoaderPropertyType.Bool);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.FullScreen, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.FullScreenMode, ConnectionLoaderPropertyType.String);
			// `DesktopWidth` is registered as `Int`, while `DesktopHeight` further down is
			// registered as `String`. Changing the type of one leaves the other as it stands.
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.DesktopWidth, ConnectionLoaderPropertyType.Int);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.ChangeColor, ConnectionLoaderPropertyType.Bool);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.Sound, ConnectionLoaderPropertyType.Bool);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.Printer, ConnectionLoaderPropertyType.Bool);
			// `Redirect` is a single `String` entry. The separate redirect toggles, such as
			// `RedirectClipboards` and `RedirectSmartCard`, are each registered as `Bool`, and
			// `RedirectPort` is registered as `Int`.
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.Redirect, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.AlwaysSpanAcrossMonitor, ConnectionLoaderPropertyType.Bool);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.RedirectClipboards, ConnectionLoaderPropertyType.Bool);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.NLA, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.LoadBalanceInfo, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.DesktopHeight, ConnectionLoaderPropertyType.String);
			// The gateway keys from here to `GatewayProfileName` mix all four simple types. Each
			// key keeps exactly the type given on its own line; for example, `GatewayAccessToken`
			// maps to `Enum` and `GatewayCameToken` maps to `Bool`.
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.Gateway, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.UseTSGatewayIndividual, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.GatewayServer, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.GatewayCredentials, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.GatewayAccessToken, ConnectionLoaderPropertyType.Enum);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.GatewayCounntryCode, ConnectionLoaderPropertyType.Enum);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.GatewayCameToken, ConnectionLoaderPropertyType.Bool);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.GatewayRedirectedMode, ConnectionLoaderPropertyType.Enum);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.GatewayProfile, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.GatewayProfileName, ConnectionLoaderPropertyType.String);
			// `KeyboardHook` is registered as `Enum` and `RedirectPort` as `Int`. Any lookup of
			// these keys returns those types regardless of how the value is spelled in the
			// imported data.
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.KeyboardHook, ConnectionLoaderPropertyType.Enum);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.RedirectPort, ConnectionLoaderPropertyType.Int);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.RedirectSmartCard, ConnectionLoaderPropertyType.Bool);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.ConnectToAdminConsole, ConnectionLoaderPropertyType.Bool);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.RemoteApplicationProgram, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.RemoteApplicationName, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.RemoteApplicationCmdLine, ConnectionLoaderPropertyType.String);
			// `Authentification` and the `Performance` keys that follow are spelled exactly as the
			// `ConnectionLoaderKeyStr` members are, and the keys must match those member names to
			// compile. Their types vary: `PerformanceSmooting` is `Enum`,
			// `PerformanceFullWindowDrag` is `Int` and `PerformanceMenuAnimation` is `Bool`.
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.Authentification, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.PerformanceSmooting, ConnectionLoaderPropertyType.Enum);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.PerformanceWallpaper, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.PerformanceDesktopComposition, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.PerformanceFullWindowDrag, ConnectionLoaderPropertyType.Int);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.PerformanceMenuAnimation, ConnectionLoaderPropertyType.Bool);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.PerformanceTheming, ConnectionLoaderPropertyType.String);
			// The bitmap-cache and `ClearTypeTunning` entries follow the same pattern.
			// `CacheBitmap`, `CacheBitmapV3` and `PersistentBitmapCaching` are `String`, and
			// `ClearTypeTunning` is `Int`.
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.CacheBitmap, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.CacheBitmapV3, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.ClearTypeTunning, ConnectionLoaderPropertyType.Int);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.PersistentBitmapCaching, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.AllowBackgroundInput, ConnectionLoaderPropertyType.String);
			// This second gateway group adds server and credential keys separate from the earlier
			// `Gateway`, `GatewayServer` and `GatewayCredentials` entries. Only
			// `GatewayServerPort` here is `Int`; the rest are `String`, `Bool` or `Enum` as
			// listed.
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.GatewayServerName, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.GatewayServerPort, ConnectionLoaderPropertyType.Int);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.GatewayUsername, ConnectionLoaderPropertyType.Bool);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.GatewayDomain, ConnectionLoaderPropertyType.Bool);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.GatewayPassword, ConnectionLoaderPropertyType.Bool);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.GatewayAuthenticationMethod, ConnectionLoaderPropertyType.Enum);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.GatewayLogonMethod, ConnectionLoaderPropertyType.Bool);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.GatewayUseMachineCredentials, ConnectionLoaderPropertyType.Bool);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.GatewayUseSeparateCredentials, ConnectionLoaderPropertyType.Enum);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.GatewayLocalBypass, ConnectionLoaderPropertyType.Bool);
			// The three hypervisor keys close the table: `HypervisorServer` as `String`,
			// `HypervisorMode` as `Enum` and `HypervisorPort` as `Int`. A new key has to be added
			// with its own `Add` call here, or the table will have no entry for it.
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.HypervisorServer, ConnectionLoaderPropertyType.String);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.HypervisorMode, ConnectionLoaderPropertyType.Enum);
			s_logMeInConnectionProperties.Add(ConnectionLoaderKeyStr.HypervisorPort, ConnectionLoaderPropertyType.Int);
		}

		#endregion
	}
}
