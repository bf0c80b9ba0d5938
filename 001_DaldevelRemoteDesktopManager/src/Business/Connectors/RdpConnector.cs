/*
 * Turns an RDP entry into RdpSessionSettings, starts an RdpSession on the renderer given to the
 * constructor and wraps it in an RdpConnectionResult. Credentials come from ConnectionTypeManager,
 * host and port from ConnectionTypeService, and display, redirection and gateway values from the
 * entry and its RDP settings. An error handler is attached before connecting, so a failed attempt
 * can pick the message it shows. On failure the renderer is disposed and null is returned instead
 * of a result.
 */
using Daldevel.Rdp;
using Daldevel.Rdp.Native;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Forms;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Sessions.Rendering;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business.Connectors
{
    /// <summary>
    /// Opens an RDP entry as an RdpSession on the host's screen, with the entry's host, resolved
    /// credentials, desktop size and session settings.
    /// </summary>
    public class RdpConnector : BaseConnector
    {
        /// <summary>
        /// The renderer the session draws into; a failed Connect disposes it.
        /// </summary>
        private readonly IRenderer screen;

        public RdpConnector(IRenderer screen)
        {
            this.screen = screen;
        }

        /// <summary>
        /// Returns null, not an exception, when the session fails to connect, after the error has
        /// been shown, so callers must check for null.
        /// </summary>
        public override ConnectionResult Connect(Connection connection, OpenConnectionMode openConnectionMode = OpenConnectionMode.Default, IForm undockedWindow = null)
        {
            // User name, password and domain are taken from this resolved info, not read directly
            // from the entry.
            var credentials = ConnectionTypeManager.GetHostCredentialInfo(connection);
            var rdp = connection.RDP;
            // RedirectAudio is on only for SoundHook.BringToThisComputer, and BitmapCacheEnabled
            // is the inverse of DisableBitmapCache.
            var settings = new RdpSessionSettings
            {
                Hostname = ConnectionTypeService.GetHost(connection),
                Port = (uint)ConnectionTypeService.GetHostPort(connection),
                Username = credentials.UserName,
                Password = credentials.Password,
                Domain = credentials.Domain,
                Width = connection.RdpScreenWidth,
                Height = connection.RdpScreenHeight,
                ColorDepth = RDPManager.GetColorIntValue(connection.ScreenColor),
                ConsoleMode = connection.Console,
                RestrictedAdminMode = rdp.RestrictedAdminMode,
                NetworkLevelAuthentication = rdp.NetworkLevelAuthentication,
                KeyboardLayout = RDPManager.GetKeyboardLayoutId(rdp.KeyboardLayoutStr),
                DesktopScaleFactor = (uint)rdp.DesktopScalingLevel,
                DeviceScaleFactor = (uint)rdp.DeviceScalingLevel,
                RedirectClipboard = connection.UsesClipboard,
                RedirectAllDrives = connection.UsesHardDrives,
                RedirectSmartDevices = connection.UsesSmartDevices,
                RedirectAudio = connection.SoundHook == SoundHook.BringToThisComputer,
                RedirectCapture = rdp.AudioCaptureRedirectionMode,
                AllowDesktopComposition = connection.DesktopComposition,
                AllowFontSmoothing = connection.FontSmoothing,
                BitmapCacheEnabled = !connection.DisableBitmapCache,
                DisableFullWindowDrag = connection.DisableFullWindowDrag,
                DisableMenuAnims = connection.DisableMenuAnims,
                DisableThemes = connection.DisableThemes,
                DisableWallpaper = connection.DisableWallpaper,
                LoadBalanceInfo = rdp.LoadBalanceInfo,
                PreConnectionBlob = rdp.PreconnectionBlob,
                AfterLoginProgram = rdp.AfterLoginProgram,
                AfterLoginDelay = rdp.AfterLoginDelay,
                GatewayHostname = rdp.GatewayHostname,
                GatewayUsername = rdp.GatewayUserName,
                GatewayPassword = rdp.GatewayPassword,
                GatewayDomain = rdp.GatewayDomain,
            };

            var session = new RdpSession(screen, settings);
            int? error = null;
            // Subscribed before Connect so a code raised while connecting is kept; if none is
            // raised, error stays null and the generic message is used.
            session.OnError += code => error = code;
            if (!session.Connect())
            {
                // The renderer is disposed here because no result is returned to hold it.
                screen.Dispose();
                // Only NativeRdp.ERROR_LOGON_FAILURE gets the credentials message; every other
                // code, or none, gets ConnectionFailed.
                UIService.ShowErrorMessage(error == NativeRdp.ERROR_LOGON_FAILURE ? MsgResources.InvalidUserNameOrPasswordPleaseVerifyYourCredentials : MsgResources.ConnectionFailed);
                return null;
            }

            // The result keeps the session, so closing the result disconnects it.
            return new RdpConnectionResult(connection, openConnectionMode, session);
        }
    }
}
