/*
 * Wraps a native RDP client context in a session that connects, pumps native events on an update
 * loop, and forwards keyboard, mouse, Unicode and clipboard input to the remote host. Native
 * callbacks are static delegates; each one finds its owning session through a static
 * context-to-session map and forwards to events, the renderer or an IRdpCursorHandler. ConnectCore
 * creates the context, adds it to the map, sizes the renderer, applies settings and registers
 * callbacks, then connects with cancellation. UpdateProcessTick waits on the context and processes
 * its events into the renderer buffer. UpdateProcessEnd unregisters callbacks, disconnects and
 * removes the map entry. Input methods do nothing, or return false, while IsConnected is false.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Daldevel.Sessions;
using Daldevel.Sessions.Input;
using Daldevel.Sessions.Rendering;
using Daldevel.Rdp.Native;

using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Java.Util;
using Android.Views;

namespace Daldevel.Rdp
{
	public class RdpSession : UpdateProcessSession, IScanCodeSession, IMouseSession
    {
		private readonly RdpSessionSettings settings;
		/// <summary>
		/// Native client handle; it is zero until ConnectCore creates it, and it is the key into
		/// sessionByContext.
		/// </summary>
		private IntPtr context = IntPtr.Zero;

		/// <summary>
		/// Scan codes of the Windows and Alt keys, compared after FixScanCode to track held keys
		/// for shortcut suppression.
		/// </summary>
		private const uint LWinScanCode = 0x5B;
		private const uint RWinScanCode = 0x5C;
		private const uint AltScanCode = 0x38;

		/// <summary>
		/// Held-key flags set on key down and cleared on key up; while either is true and
		/// SendKeyboardShortcuts is false, no key events are sent.
		/// </summary>
		private bool winkeyDown = false;
		private bool altKeyDown = false;

		/// <summary>
		/// Each delegate is kept in a static readonly field so it stays reachable for as long as
		/// native code may call it; a delegate that was only passed as a temporary could be
		/// collected while native code still holds the pointer.
		/// </summary>
		private static readonly NativeRdp.AuthenticateCallback authenticateCallback = new NativeRdp.AuthenticateCallback(AuthenticateCallback);
		private static readonly NativeRdp.AuthenticateCallback gatewayAuthenticateCallback = new NativeRdp.AuthenticateCallback(GatewayAuthenticateCallback);
		private static readonly NativeRdp.ClipboardUpdateCallback clipboardUpdateCallback = new NativeRdp.ClipboardUpdateCallback(ClipboardUpdateCallback);
		private static readonly NativeRdp.DefaultCursorCallback defaultCursorCallback = new NativeRdp.DefaultCursorCallback(DefaultCursorCallback);
		private static readonly NativeRdp.ErrorCallback errorCallback = new NativeRdp.ErrorCallback(ErrorCallback);
		private static readonly NativeRdp.FreeCursorCallback freeCursorCallback = new NativeRdp.FreeCursorCallback(FreeCursorCallback);
		private static readonly NativeRdp.NewCursorCallback newCursorCallback = new NativeRdp.NewCursorCallback(NewCursorCallback);
		private static readonly NativeRdp.RegionUpdatedCallback regionUpdatedCallback = new NativeRdp.RegionUpdatedCallback(RegionUpdatedCallback);
		private static readonly NativeRdp.DesktopSizeChangedCallback desktopSizeChangedCallback = new NativeRdp.DesktopSizeChangedCallback(DesktopSizeChangedCallback);
		private static readonly NativeRdp.SetCursorCallback setCursorCallback = new NativeRdp.SetCursorCallback(SetCursorCallback);
		private static readonly NativeRdp.VerifyCertificateCallback verifyCertificateCallback = new NativeRdp.VerifyCertificateCallback(VerifyCertificateCallback);
		private static readonly NativeRdp.VerifyX509CertificateCallback verifyX509CertificateCallback = new NativeRdp.VerifyX509CertificateCallback(VerifyX509CertificateCallback);
		private static readonly NativeRdp.ChannelReceivedDataCallback channelReceivedDataCallback = new NativeRdp.ChannelReceivedDataCallback(ChannelReceivedDataCallback);

		/// <summary>
		/// Lets the static callbacks find their session instance from the native context. Entries
		/// are added in ConnectCore and removed in UpdateProcessEnd; a context the map does not
		/// hold makes each callback return its default.
		/// </summary>
		private static readonly Dictionary<IntPtr, RdpSession> sessionByContext = new Dictionary<IntPtr, RdpSession>();

		#region Callbacks
		
		/// <summary>
		/// Handlers may change the ref arguments; the edited values are written back into the
		/// native buffers, and the bool result is returned to native code.
		/// </summary>
		public delegate bool AuthenticationEventHandler(ref string username, ref string password, ref string domain);
		public delegate void ChannelDataReceivedEventHandler(RdpSession session, string channelName, string data);
		public delegate void DesktopSizeChangedEventHandler(int width, int height);
		public delegate void ErrorEventHandler(int code);
		public delegate void RdpSessionEventHandler(RdpSession session);
		public delegate void RegionUpdatedEventHandler(int x, int y, int width, int height);
		public delegate bool VerifyCertificateEventHandler(string subject, string issuer, string fingerprint, bool hostMismatch);
		public delegate bool VerifyX509CertificateEventHandler(string data, string hostname, int port, uint flags);
		public delegate void ServerClipboardEventHandler(string text);

		public event AuthenticationEventHandler OnAuthentication;
		public event ErrorEventHandler OnError;
		public event AuthenticationEventHandler OnGatewayAuthentication;
		public event ServerClipboardEventHandler OnServerClipboard;
		public event VerifyCertificateEventHandler OnVerifyCertificate;
		public event VerifyX509CertificateEventHandler OnVerifyX509Certificate;

        #endregion

        public override ISessionSettings Settings => settings;

		public RdpSession(IRenderer renderer, RdpSessionSettings settings) : base(renderer)
		{
			this.settings = settings;
		}

		/// <summary>
		/// Drops every event handler so the session no longer references subscribers, then lets the
		/// base class finish disposal.
		/// </summary>
		public override void Dispose()
		{
			OnAuthentication = null;
			OnError = null;
			OnGatewayAuthentication = null;
			OnServerClipboard = null;
			OnVerifyCertificate = null;
			OnVerifyX509Certificate = null;
			
			base.Dispose();
		}
		/// <summary>
		/// Uses context, so it must run after CreateInstance; ConnectCore calls it before Connect
		/// so callbacks raised while connecting can reach this session.
		/// </summary>
		private void RegisterCallbacks()
        {
			NativeRdp.SetOnAuthenticate(context, authenticateCallback);
			NativeRdp.SetOnRegionUpdated(context, regionUpdatedCallback);
			NativeRdp.SetOnDesktopSizeChanged(context, desktopSizeChangedCallback);
			NativeRdp.SetOnClipboardUpdate(context, clipboardUpdateCallback);
			NativeRdp.SetOnGatewayAuthenticate(context, gatewayAuthenticateCallback);
			NativeRdp.SetOnChannelReceivedData(context, channelReceivedDataCallback);
			NativeRdp.SetOnVerifyCertificate(context, verifyCertificateCallback);
			NativeRdp.SetOnVerifyX509Certificate(context, verifyX509CertificateCallback);
			NativeRdp.SetOnError(context, errorCallback);
			NativeRdp.SetOnCursorNotifications(context, newCursorCallback, freeCursorCallback, setCursorCallback, defaultCursorCallback);
		}

		/// <summary>
		/// Passes null for every callback so native code has nothing to call into while the context
		/// is disconnected and removed from the map.
		/// </summary>
		private void UnregisterCallbacks()
        {
			NativeRdp.SetOnAuthenticate(context, null);
			NativeRdp.SetOnRegionUpdated(context, null);
			NativeRdp.SetOnDesktopSizeChanged(context, null);
			NativeRdp.SetOnClipboardUpdate(context, null);
			NativeRdp.SetOnGatewayAuthenticate(context, null);
			NativeRdp.SetOnChannelReceivedData(context, null);
			NativeRdp.SetOnVerifyCertificate(context, null);
			NativeRdp.SetOnVerifyX509Certificate(context, null);
			NativeRdp.SetOnError(context, null);
			NativeRdp.SetOnCursorNotifications(context, null, null, null, null);
		}

		#region Callbacks

		/// <summary>
		/// Reads the native username, password and domain buffers, lets OnGatewayAuthentication
		/// edit them, and writes the results back into the same buffers within their cch sizes. It
		/// returns false for an unknown context or when no handler is attached; in the latter case
		/// the unchanged values are still written back.
		/// </summary>
		static unsafe bool GatewayAuthenticateCallback(IntPtr context, IntPtr pszUsername, int cchUsername, IntPtr pszPassword, int cchPassword, IntPtr pszDomain, int cchDomain)
		{
			if (!sessionByContext.TryGetValue(context, out var session))
			{
				return false;
			}

			var username = pszUsername.FromCString();
			var password = pszPassword.FromCString();
			var domain = pszDomain.FromCString();
			bool result = session.OnGatewayAuthentication?.Invoke(ref username, ref password, ref domain) ?? false;

			using (var pUsername = (CString)username)
			using (var pPassword = (CString)password)
			using (var pDomain = (CString)domain)
			{
				// Values are truncated to cch - 1 bytes so the terminator always fits,
				// e.g. a 10-character name needs 11 bytes with its terminator.
				CopyCString(pUsername, pszUsername, cchUsername);
				CopyCString(pPassword, pszPassword, cchPassword);
				CopyCString(pDomain, pszDomain, cchDomain);
			}

			return result;
		}

		/// <summary>
		/// Same round trip as GatewayAuthenticateCallback, but routed to OnAuthentication.
		/// </summary>
		static unsafe bool AuthenticateCallback(IntPtr context, IntPtr pszUsername, int cchUsername, IntPtr pszPassword, int cchPassword, IntPtr pszDomain, int cchDomain)
		{
			if (!sessionByContext.TryGetValue(context, out var session))
            {
				return false;
            }

			var username = pszUsername.FromCString();
			var password = pszPassword.FromCString();
			var domain = pszDomain.FromCString();
			
			bool result = session.OnAuthentication?.Invoke(ref username, ref password, ref domain) ?? false;

			using (var pUsername = (CString)username)
			using (var pPassword = (CString)password)
			using (var pDomain = (CString)domain)
            {
				// A terminating null is always written; values longer than cch - 1 are
				// truncated.
				CopyCString(pUsername, pszUsername, cchUsername);
				CopyCString(pPassword, pszPassword, cchPassword);
				CopyCString(pDomain, pszDomain, cchDomain);
			}

			return result;
		}

		/// <summary>
		/// Copies at most capacity - 1 bytes and then a zero terminator. For example, capacity 8
		/// with a source of length 12 copies 7 bytes and writes 0 at index 7. A capacity of zero or
		/// less writes nothing at all.
		/// </summary>
		private static unsafe void CopyCString(CString source, IntPtr destination, int capacity)
		{
			if (capacity <= 0)
			{
				return;
			}
			long count = Math.Min((long)source.Length, capacity - 1);
			// The destination size given is capacity, which is at least count + 1, so MemoryCopy's
			// size check is met.
			System.Buffer.MemoryCopy(source.Handle.ToPointer(), destination.ToPointer(), capacity, count);
			((byte*)destination.ToPointer())[count] = 0;
		}

		static void ClipboardUpdateCallback(IntPtr context, IntPtr buffer, int length)
		{
			if (!sessionByContext.TryGetValue(context, out var session))
			{
				return;
			}

			// length counts the terminating null, so length - 1 characters are read and the
			// terminator is left out of the string.
			session.OnServerClipboard?.Invoke(Marshal.PtrToStringAuto(buffer, length - 1));
		}

		/// <summary>
		/// The cursor callbacks act only when the session also implements IRdpCursorHandler;
		/// otherwise the as cast yields null and the call is skipped.
		/// </summary>
		static void DefaultCursorCallback(IntPtr context)
		{
			if (!sessionByContext.TryGetValue(context, out RdpSession session))
			{
				return;
			}

			(session as IRdpCursorHandler)?.SetDefaultCursor();
		}

		static IntPtr FreeCursorCallback(IntPtr context, IntPtr id)
		{
			if (!sessionByContext.TryGetValue(context, out RdpSession session))
			{
				return IntPtr.Zero;
			}

			// Returns the handler's pointer, or IntPtr.Zero when the context is unknown or the
			// session has no cursor handler; the IntPtr id is narrowed to uint.
			return (session as IRdpCursorHandler)?.FreeCursor((uint)id) ?? IntPtr.Zero;
		}

		/// <summary>
		/// The native unsigned position, size and hotspot values are cast to int, and the id is
		/// narrowed to uint, before they reach the handler.
		/// </summary>
		static void NewCursorCallback(IntPtr context, IntPtr id, IntPtr data, uint x, uint y, uint w, uint h, uint hotX, uint hotY)
		{
			if (!sessionByContext.TryGetValue(context, out RdpSession session))
			{
				return;
			}

			(session as IRdpCursorHandler)?.RegisterNewCursor((uint)id, data, (int)x, (int)y, (int)w, (int)h, (int)hotX, (int)hotY);
		}

		static IntPtr DesktopSizeChangedCallback(IntPtr context, int width, int height)
		{
			sessionByContext.TryGetValue(context, out RdpSession session);
			
			return IntPtr.Zero;
		}

		static void ChannelReceivedDataCallback(IntPtr context, IntPtr channelName, IntPtr buffer, uint size)
		{
		}

		static void SetCursorCallback(IntPtr context, IntPtr id)
		{
			if (!sessionByContext.TryGetValue(context, out RdpSession session))
			{
				return;
			}

			(session as IRdpCursorHandler)?.SetCursor((uint)id);
		}

		static void ErrorCallback(IntPtr context, int code)
		{
			if (!sessionByContext.TryGetValue(context, out RdpSession session))
			{
				return;
			}

			// Forwards the native error code unchanged; nothing is raised for an unknown context.
			session.OnError?.Invoke(code);
		}

		static void RegionUpdatedCallback(IntPtr context, int x, int y, int width, int height)
		{
			if (!sessionByContext.TryGetValue(context, out RdpSession session))
			{
				return;
			}

			// Tells the renderer which rectangle of the shared buffer changed, so only that area
			// needs redrawing.
			session.Renderer.UpdateRegion(x, y, width, height);
		}

		/// <summary>
		/// commonName is not passed to the handler; hostMismatch is, so it can warn of a certificate
		/// issued for another host. With no handler attached the certificate is rejected.
		/// </summary>
		static bool VerifyCertificateCallback(IntPtr context, IntPtr commonName, IntPtr subject, IntPtr issuer, IntPtr fingerprint, bool hostMismatch)
		{
			if (!sessionByContext.TryGetValue(context, out RdpSession session))
			{
				return false;
			}
			return session.OnVerifyCertificate?.Invoke(subject.FromCString(), issuer.FromCString(), fingerprint.FromCString(), hostMismatch) ?? false;
		}

		static bool VerifyX509CertificateCallback(IntPtr context, IntPtr data, UIntPtr length, IntPtr hostname, short port, uint flags)
		{
			if (!sessionByContext.TryGetValue(context, out RdpSession session))
			{
				return false;
			}
			// The certificate data is read as a C string and the short port widens to int; without
			// a handler the certificate is rejected.
			return session.OnVerifyX509Certificate?.Invoke(data.FromCString(), hostname.FromCString(), port, flags) ?? false;
		}


		#endregion
		
		#region Connection

		protected override bool ConnectCore(bool reconnecting, CancellationToken cancellationToken)
        {
			// A zero handle means native creation failed; nothing is added to the map in that
			// case.
			context = NativeRdp.CreateInstance();

			if (context == IntPtr.Zero)
			{
				Logger.Error("Failed to create RDP context", null);

				return false;
			}
			else
			{
				// Added before RegisterCallbacks and Connect, so callbacks from this context can
				// already find the session.
				sessionByContext.Add(context, this);
			}

			// Non-positive sizes fall back to 1024x768 and are written back into settings, so the
			// renderer and SetConnectionInfo use the same size.
			if (settings.Width <= 0)
            {
				settings.Width = 1024;
            }
			if (settings.Height <= 0)
			{
				settings.Height = 768;
			}

			// Resizing comes before SetOptions because SetOptions hands Renderer.Buffer.Handle to
			// native code as the initial buffer.
			Renderer.Resize(settings.Width, settings.Height);
			Renderer.Scaled = settings.SmartSizing;
			
			SetOptions();
			RegisterCallbacks();
			IsConnected = ConnectWithCancellation(cancellationToken);

			return IsConnected;
		}
		
		/// <summary>
		/// Runs the native Connect on a worker thread and blocks the caller until either Connect
		/// returns or the token is cancelled. The token registration completes a
		/// TaskCompletionSource, so WhenAny can race cancellation against the connect task; the
		/// registration is disposed on every return.
		/// </summary>
		private bool ConnectWithCancellation(CancellationToken cancellationToken)
        {
			TaskCompletionSource<bool> cancellationTokenTask = new TaskCompletionSource<bool>();
			using (var registration = cancellationToken.Register(() => {
			        cancellationTokenTask.TrySetResult(true);
			}))
            {
				Task<bool> connectTask = Task.Run(() => NativeRdp.Connect(context));
				// Result blocks this thread; when the connect task wins, its own bool result
				// becomes the return value.
				if (Task.WhenAny(cancellationTokenTask.Task, connectTask).Result == connectTask)
                {
					return connectTask.Result;
                }
                else
                {
					// cancel the connection, in case Connect is not blocking
					NativeRdp.Disconnect(context);
					return false;
                }
            }
        }
		protected override void DisconnectCore(bool reconnecting)
        {

		}

        /// <summary>
        /// Blocks until the native context signals, then processes pending events, drawing into the
        /// renderer buffer; the bool from CheckEventHandles is passed back to the base loop.
        /// </summary>
        protected override bool UpdateProcessTick()
        {
			NativeRdp.WaitForSingleObject(context);
			
			return NativeRdp.CheckEventHandles(context, Renderer.Buffer.Handle);
		}

        /// <summary>
        /// Order matters: callbacks are cleared first so none arrive during Disconnect, and the map
        /// entry is removed last.
        /// </summary>
        protected override void UpdateProcessEnd()
        {
			UnregisterCallbacks();

			NativeRdp.Disconnect(context);
	
			sessionByContext.Remove(context);
		}

		private void SetOptions()
		{
			// Native file paths are rooted at the Personal special folder.
			NativeRdp.SetPaths(context, Environment.GetFolderPath(Environment.SpecialFolder.Personal));

            NativeRdp.SetConsoleMode(context, settings.ConsoleMode, settings.RestrictedAdminMode);

			NativeRdp.SetInitialBuffer(context, Renderer.Buffer.Handle);

			NativeRdp.SetRedirectClipboard(context, settings.RedirectClipboard);

			NativeRdp.SetScaleFactor(context, settings.DesktopScaleFactor, settings.DeviceScaleFactor);
				
			NativeRdp.SetSmartSizing(context, settings.SmartSizing);

			NativeRdp.SetKeyboardLayout(context, settings.KeyboardLayout);

			NativeRdp.SetRedirectAllDrives(context, settings.RedirectAllDrives);
			NativeRdp.SetRedirectHomeDrive(context, settings.RedirectHomeDrive);
			NativeRdp.SetRedirectSmartCards(context, settings.RedirectSmartDevices);

			NativeRdp.SetSecurityInfo(context, true, settings.NetworkLevelAuthentication);

			// A RedirectAudio value of true is sent as 0, and false as 1.
			NativeRdp.SetRedirectAudio(context, settings.RedirectAudio ? 0 : 1, settings.RedirectCapture);

			// Null strings become empty strings. Width, height and color depth are cast to uint
			// after ConnectCore has replaced non-positive sizes.
			NativeRdp.SetConnectionInfo(context, settings.Hostname ?? string.Empty, settings.Username ?? string.Empty, settings.Password ?? string.Empty, settings.Domain ?? string.Empty, (uint)settings.Width, (uint)settings.Height, (uint)settings.ColorDepth, settings.Port, settings.CodecLevel);
			
            NativeRdp.SetPerformanceFlags(context, 
				disableWallpaper: settings.DisableWallpaper,
				enableFontSmoothing: settings.AllowFontSmoothing,
				enableDesktopComposition: settings.AllowDesktopComposition,
				enableBitmapCache: settings.BitmapCacheEnabled,
				disableFullWindowDrag: settings.DisableFullWindowDrag,
				disableMenuAnims: settings.DisableMenuAnims,
				disableThemes: settings.DisableThemes);

			// Load balance info and the pre-connection blob are set only when they hold
			// non-whitespace text; gateway settings are applied only when the gateway hostname is
			// non-empty.
			if (!string.IsNullOrWhiteSpace(settings.LoadBalanceInfo))
			{
				NativeRdp.SetLoadBalanceInfo(context, settings.LoadBalanceInfo);
			}
			if (!string.IsNullOrWhiteSpace(settings.PreConnectionBlob))
			{
				NativeRdp.SetHyperVInfo(context, settings.PreConnectionBlob);
			}

			if (!string.IsNullOrEmpty(settings.GatewayHostname))
			{
				NativeRdp.SetGatewaySettings(context, settings.GatewayHostname, settings.GatewayPort, settings.GatewayUsername,
					settings.GatewayPassword, settings.GatewayDomain, settings.GatewayBypassLocal, settings.GatewayHttpTransport, settings.GatewayRpcTransport);
			}

			// Each configured drive is redirected by name and path; a null array skips this step.
			if (settings.RedirectedDrives != null)
            {
				foreach (var drive in settings.RedirectedDrives)
                {
					NativeRdp.RedirectDrive(context, drive.Name, drive.Path);
                }
            }

			// Opens three named virtual channels, passed as one comma-separated list.
			NativeRdp.CreateVirtualChannels(context, "RDMJump,RDMCmd,RDMLog");
		}


		public static void SetLogPath(string path, string fileName)
		{

		}
		#endregion

		public void SendClipboard(string text)
		{
			if (!IsConnected)
			{
				return;
			}

			NativeRdp.SendClipboard(context, text);
		}

		#region Input handling
		/// <summary>
		/// Returns true only when the key was sent. With SendKeyboardShortcuts false, pressing Win
		/// or Alt sets its flag. Every key pressed while either flag is set, including Win or Alt
		/// itself, is then withheld and reported unhandled.
		/// </summary>
		public bool HandleKeyDown(uint scanCode, bool extended)
		{
			if (!IsConnected)
			{
				return false;
			}

			(scanCode, extended) = FixScanCode(scanCode, extended);
			
			if (scanCode == LWinScanCode || scanCode == RWinScanCode)
			{
				winkeyDown = true;
			}
			if (scanCode == AltScanCode)
			{
				altKeyDown = true;
			}

			if (!settings.SendKeyboardShortcuts)
			{
				if (winkeyDown || altKeyDown)
				{
					// Don't send any key-down event (don't send the Windows keys or the Alt key)
					return false;
				}
			}

			NativeRdp.SendScanCode(context, GetKeyboardMask(true, extended), scanCode);
			return true;
		}

		/// <summary>
		/// Releasing Win or Alt clears its flag, but the release is sent only when
		/// SendKeyboardShortcuts is true. Example with shortcuts off: Alt down sets altKeyDown, Tab
		/// down and up are both dropped, and Alt up clears the flag with output false, so nothing
		/// reaches the host.
		/// </summary>
		public bool HandleKeyUp(uint scanCode, bool extended)
		{
			if (!IsConnected)
			{
				return false;
			}

			(scanCode, extended) = FixScanCode(scanCode, extended);
			
			bool output = true;
			
			if (scanCode == LWinScanCode || scanCode == RWinScanCode)
			{
				winkeyDown = false;
				output = settings.SendKeyboardShortcuts;
			}

			if (scanCode == AltScanCode)
			{
				altKeyDown = false;
				output = settings.SendKeyboardShortcuts;
			}

			if ((!settings.SendKeyboardShortcuts && (winkeyDown || altKeyDown)) || !output)
			{
				return false;
			}

			NativeRdp.SendScanCode(context, GetKeyboardMask(false, extended), scanCode);
			return true;
		}

		/// <summary>
		/// Sends each UTF-16 code unit separately; a null string or a disconnected session sends
		/// nothing.
		/// </summary>
		public void SendUnicode(string str)
		{
			if (!IsConnected)
			{
				return;
			}

			if (str == null)
			{
				return;
			}

			foreach (char c in str)
			{
				SendUnicode(c);
			}
		}

		public void SendUnicode(char chr)
		{
			if (!IsConnected)
			{
				return;
			}

			// The char is sent as its UTF-16 code unit value, e.g. 'A' as 65.
			NativeRdp.SendUnicode(context, Convert.ToInt32(chr));
		}

		/// <summary>
		/// Maps scan code 0x36 with the extended flag to 0x2A without it; every other code passes
		/// through unchanged.
		/// </summary>
		private (uint scanCode, bool exendend) FixScanCode(uint scanCode, bool extended)
		{
			if (scanCode == 0x36 && extended == true)
			{
				return (0x2A, false);
			}
			else
			{
				return (scanCode, extended);
			}
		}

		/// <summary>
		/// Combines the down or release flag with the extended flag; e.g. key-up of an extended key
		/// gives KBD_FLAGS_RELEASE | KBD_FLAGS_EXTENDED.
		/// </summary>
		private int GetKeyboardMask(bool down, bool extended)
		{
			return (down ? NativeRdp.KBD_FLAGS_DOWN : NativeRdp.KBD_FLAGS_RELEASE) | (extended ? NativeRdp.KBD_FLAGS_EXTENDED : 0);
		}
		#endregion

		#region IMouseSession
		public void HandleMouseDown(int x, int y, MouseButton button, MouseButton buttons)
		{
			if (!IsConnected)
			{
				return;
			}

			// Sends the pressed button's flag plus PTRFLAGS_DOWN at the given position.
			NativeRdp.SendCursorEvent(context, x, y, GetMouseButtonMask(button, true));
		}

		public void HandleMouseMove(int x, int y, MouseButton buttons)
		{
			if (!IsConnected)
			{
				return;
			}

			// Moves send only PTRFLAGS_MOVE, with no button bits.
			NativeRdp.SendCursorEvent(context, x, y, NativeRdp.PTRFLAGS_MOVE);
		}

		public void HandleMouseUp(int x, int y, MouseButton button, MouseButton buttons)
		{
			if (!IsConnected)
			{
				return;
			}

			NativeRdp.SendCursorEvent(context, x, y, GetMouseButtonMask(button, false));
		}

		/// <summary>
		/// Only the sign of delta matters. A positive delta sends a fixed 0x0078, and a negative
		/// one sets PTRFLAGS_WHEEL_NEGATIVE with 0x0088, so deltas of 3 and 240 produce the same
		/// event. Zero sends nothing.
		/// </summary>
		public void HandleMouseWheel(int x, int y, int delta, MouseButton buttons)
		{
			if (!IsConnected || delta == 0)
			{
				return;
			}

			int flags = NativeRdp.PTRFLAGS_WHEEL | (delta > 0 ? 0x0078 : NativeRdp.PTRFLAGS_WHEEL_NEGATIVE | 0x0088); // Yes, this is somehow really the scrolling delta. 
			NativeRdp.SendCursorEvent(context, x, y, flags);
		}

		/// <summary>
		/// Left, right and middle map to their pointer flags; any other button gives 0, so a press
		/// sends only PTRFLAGS_DOWN and a release sends flags 0.
		/// </summary>
		private int GetMouseButtonMask(MouseButton button, bool down)
        {
			int mask;

			switch (button)
            {
				case MouseButton.Left:
					mask = NativeRdp.PTRFLAGS_LBUTTON;
					break;
				case MouseButton.Right:
					mask = NativeRdp.PTRFLAGS_RBUTTON;
					break;
				case MouseButton.Middle:
					mask = NativeRdp.PTRFLAGS_MBUTTON;
					break;
				default:
					mask = 0;
					break;
            }

			return mask | (down ? NativeRdp.PTRFLAGS_DOWN : 0);
        } 
        #endregion
    }
}
