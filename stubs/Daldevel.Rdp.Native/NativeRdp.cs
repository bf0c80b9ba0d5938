// Stand-in for the native RDP engine (the library that RdpSession drives through a context handle).
// It holds no protocol: an instance plays a remote desktop of the configured size. Connecting asks
// for credentials through the authenticate callback when none are set, paints the desktop into the
// buffer handed over by SetInitialBuffer and reports it through the region-updated callback. Input
// sent to it is recorded per instance and can be read back with ReceivedInput.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Daldevel.Rdp.Native
{
    public static class NativeRdp
    {
        public const int KBD_FLAGS_EXTENDED = 0x0100;
        public const int KBD_FLAGS_DOWN = 0x4000;
        public const int KBD_FLAGS_RELEASE = 0x8000;

        public const int PTRFLAGS_WHEEL_NEGATIVE = 0x0100;
        public const int PTRFLAGS_WHEEL = 0x0200;
        public const int PTRFLAGS_MOVE = 0x0800;
        public const int PTRFLAGS_LBUTTON = 0x1000;
        public const int PTRFLAGS_RBUTTON = 0x2000;
        public const int PTRFLAGS_MBUTTON = 0x4000;
        public const int PTRFLAGS_DOWN = 0x8000;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool AuthenticateCallback(IntPtr context, IntPtr pszUsername, int cchUsername, IntPtr pszPassword, int cchPassword, IntPtr pszDomain, int cchDomain);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ClipboardUpdateCallback(IntPtr context, IntPtr buffer, int length);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DefaultCursorCallback(IntPtr context);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate IntPtr FreeCursorCallback(IntPtr context, IntPtr id);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void NewCursorCallback(IntPtr context, IntPtr id, IntPtr data, uint x, uint y, uint w, uint h, uint hotX, uint hotY);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate IntPtr DesktopSizeChangedCallback(IntPtr context, int width, int height);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ChannelReceivedDataCallback(IntPtr context, IntPtr channelName, IntPtr buffer, uint size);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCursorCallback(IntPtr context, IntPtr id);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ErrorCallback(IntPtr context, int code);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RegionUpdatedCallback(IntPtr context, int x, int y, int width, int height);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool VerifyCertificateCallback(IntPtr context, IntPtr commonName, IntPtr subject, IntPtr issuer, IntPtr fingerprint, bool hostMismatch);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool VerifyX509CertificateCallback(IntPtr context, IntPtr data, UIntPtr length, IntPtr hostname, short port, uint flags);

        /// <summary>Error code reported when the credentials are refused.</summary>
        public const int ERROR_LOGON_FAILURE = 0x00020014;

        /// <summary>One input event as the remote side received it.</summary>
        public sealed class RemoteInput
        {
            public string Kind { get; internal set; }
            public int Flags { get; internal set; }
            public int Code { get; internal set; }
            public int X { get; internal set; }
            public int Y { get; internal set; }
            public string Text { get; internal set; }

            public override string ToString() => $"{Kind} flags=0x{Flags:X4} code=0x{Code:X2} x={X} y={Y} {Text}";
        }

        private sealed class Instance
        {
            public string Hostname, Username, Password, Domain;
            public uint Width, Height, ColorDepth, Port;
            public IntPtr Buffer;
            public bool Connected;
            public readonly List<RemoteInput> Input = new List<RemoteInput>();
            public readonly Queue<(int x, int y, int w, int h)> Dirty = new Queue<(int, int, int, int)>();
            public readonly AutoResetEvent Signal = new AutoResetEvent(false);
            public AuthenticateCallback OnAuthenticate;
            public RegionUpdatedCallback OnRegionUpdated;
            public ClipboardUpdateCallback OnClipboardUpdate;
            public ErrorCallback OnError;
        }

        private static readonly Dictionary<IntPtr, Instance> instances = new Dictionary<IntPtr, Instance>();
        private static long lastHandle;

        /// <summary>
        /// The user name and password that the stand-in remote host accepts; null accepts any
        /// non-empty password.
        /// </summary>
        public static string AcceptedUsername { get; set; }
        public static string AcceptedPassword { get; set; }

        private static Instance Get(IntPtr context)
        {
            lock (instances)
            {
                instances.TryGetValue(context, out var instance);
                return instance;
            }
        }

        public static IntPtr CreateInstance()
        {
            var handle = new IntPtr(Interlocked.Increment(ref lastHandle));
            lock (instances)
            {
                instances[handle] = new Instance();
            }
            return handle;
        }

        /// <summary>The input that the remote side of this instance received, in order.</summary>
        public static IReadOnlyList<RemoteInput> ReceivedInput(IntPtr context)
        {
            var instance = Get(context);
            if (instance == null) return Array.Empty<RemoteInput>();
            lock (instance.Input) return instance.Input.ToArray();
        }

        /// <summary>The handles of the instances created so far, oldest first.</summary>
        public static IntPtr[] Instances
        {
            get { lock (instances) { var keys = new List<IntPtr>(instances.Keys); keys.Sort((a, b) => a.ToInt64().CompareTo(b.ToInt64())); return keys.ToArray(); } }
        }

        public static void SetOnAuthenticate(IntPtr context, AuthenticateCallback callback) { var i = Get(context); if (i != null) i.OnAuthenticate = callback; }
        public static void SetOnRegionUpdated(IntPtr context, RegionUpdatedCallback callback) { var i = Get(context); if (i != null) i.OnRegionUpdated = callback; }
        public static void SetOnClipboardUpdate(IntPtr context, ClipboardUpdateCallback callback) { var i = Get(context); if (i != null) i.OnClipboardUpdate = callback; }
        public static void SetOnError(IntPtr context, ErrorCallback callback) { var i = Get(context); if (i != null) i.OnError = callback; }
        public static void SetOnDesktopSizeChanged(IntPtr context, DesktopSizeChangedCallback callback) { }
        public static void SetOnGatewayAuthenticate(IntPtr context, AuthenticateCallback callback) { }
        public static void SetOnChannelReceivedData(IntPtr context, ChannelReceivedDataCallback callback) { }
        public static void SetOnVerifyCertificate(IntPtr context, VerifyCertificateCallback callback) { }
        public static void SetOnVerifyX509Certificate(IntPtr context, VerifyX509CertificateCallback callback) { }
        public static void SetOnCursorNotifications(IntPtr context, NewCursorCallback newCursor, FreeCursorCallback freeCursor, SetCursorCallback setCursor, DefaultCursorCallback defaultCursor) { }

        public static void SetPaths(IntPtr context, string path) { }
        public static void SetConsoleMode(IntPtr context, bool consoleMode, bool restrictedAdminMode) { }
        public static void SetInitialBuffer(IntPtr context, IntPtr buffer) { var i = Get(context); if (i != null) i.Buffer = buffer; }
        public static void SetRedirectClipboard(IntPtr context, bool redirect) { }
        public static void SetScaleFactor(IntPtr context, uint desktopScaleFactor, uint deviceScaleFactor) { }
        public static void SetSmartSizing(IntPtr context, bool smartSizing) { }
        public static void SetKeyboardLayout(IntPtr context, int keyboardLayout) { }
        public static void SetRedirectAllDrives(IntPtr context, bool redirect) { }
        public static void SetRedirectHomeDrive(IntPtr context, bool redirect) { }
        public static void SetRedirectSmartCards(IntPtr context, bool redirect) { }
        public static void SetSecurityInfo(IntPtr context, bool tls, bool nla) { }
        public static void SetRedirectAudio(IntPtr context, int audioMode, bool capture) { }
        public static void SetLoadBalanceInfo(IntPtr context, string loadBalanceInfo) { }
        public static void SetHyperVInfo(IntPtr context, string preConnectionBlob) { }
        public static void SetGatewaySettings(IntPtr context, string hostname, uint port, string username, string password, string domain, bool bypassLocal, bool httpTransport, bool rpcTransport) { }
        public static void RedirectDrive(IntPtr context, string name, string path) { }
        public static void CreateVirtualChannels(IntPtr context, string channelNames) { }

        public static void SetPerformanceFlags(IntPtr context, bool disableWallpaper, bool enableFontSmoothing, bool enableDesktopComposition, bool enableBitmapCache, bool disableFullWindowDrag, bool disableMenuAnims, bool disableThemes) { }

        public static void SetConnectionInfo(IntPtr context, string hostname, string username, string password, string domain, uint width, uint height, uint colorDepth, uint port, int codecLevel)
        {
            var i = Get(context);
            if (i == null) return;
            i.Hostname = hostname; i.Username = username; i.Password = password; i.Domain = domain;
            i.Width = width; i.Height = height; i.ColorDepth = colorDepth; i.Port = port;
        }

        /// <summary>
        /// Logs on to the stand-in host. Without a password the authenticate callback is asked to
        /// fill 256-byte buffers; refused credentials raise ERROR_LOGON_FAILURE and fail.
        /// </summary>
        public static bool Connect(IntPtr context)
        {
            var i = Get(context);
            if (i == null || string.IsNullOrEmpty(i.Hostname)) return false;

            if (string.IsNullOrEmpty(i.Password) && i.OnAuthenticate != null)
            {
                const int size = 256;
                IntPtr user = Marshal.AllocHGlobal(size), pass = Marshal.AllocHGlobal(size), domain = Marshal.AllocHGlobal(size);
                try
                {
                    WriteCString(user, i.Username, size); WriteCString(pass, i.Password, size); WriteCString(domain, i.Domain, size);
                    if (i.OnAuthenticate(context, user, size, pass, size, domain, size))
                    {
                        i.Username = ReadCString(user); i.Password = ReadCString(pass); i.Domain = ReadCString(domain);
                    }
                }
                finally
                {
                    Marshal.FreeHGlobal(user); Marshal.FreeHGlobal(pass); Marshal.FreeHGlobal(domain);
                }
            }

            bool accepted = !string.IsNullOrEmpty(i.Password)
                && (AcceptedUsername == null || AcceptedUsername == i.Username)
                && (AcceptedPassword == null || AcceptedPassword == i.Password);
            if (!accepted)
            {
                i.OnError?.Invoke(context, ERROR_LOGON_FAILURE);
                return false;
            }

            PaintDesktop(i);
            i.Connected = true;
            lock (i.Dirty) i.Dirty.Enqueue((0, 0, (int)i.Width, (int)i.Height));
            i.Signal.Set();
            return true;
        }

        public static void Disconnect(IntPtr context)
        {
            var i = Get(context);
            if (i == null) return;
            i.Connected = false;
            i.Signal.Set();
        }

        /// <summary>Waits up to 100 ms for something to report.</summary>
        public static void WaitForSingleObject(IntPtr context)
        {
            Get(context)?.Signal.WaitOne(100);
        }

        /// <summary>Reports the pending updates; false once the instance is disconnected.</summary>
        public static bool CheckEventHandles(IntPtr context, IntPtr buffer)
        {
            var i = Get(context);
            if (i == null || !i.Connected) return false;
            while (true)
            {
                (int x, int y, int w, int h) region;
                lock (i.Dirty)
                {
                    if (i.Dirty.Count == 0) break;
                    region = i.Dirty.Dequeue();
                }
                i.OnRegionUpdated?.Invoke(context, region.x, region.y, region.w, region.h);
            }
            return i.Connected;
        }

        public static void SendScanCode(IntPtr context, int flags, uint scanCode) => Record(context, new RemoteInput { Kind = "key", Flags = flags, Code = (int)scanCode });

        public static void SendUnicode(IntPtr context, int code) => Record(context, new RemoteInput { Kind = "unicode", Code = code, Text = char.ConvertFromUtf32(code) });

        public static void SendCursorEvent(IntPtr context, int x, int y, int flags) => Record(context, new RemoteInput { Kind = "pointer", Flags = flags, X = x, Y = y });

        public static void SendClipboard(IntPtr context, string text) => Record(context, new RemoteInput { Kind = "clipboard", Text = text });

        private static void Record(IntPtr context, RemoteInput input)
        {
            var i = Get(context);
            if (i == null || !i.Connected) return;
            lock (i.Input) i.Input.Add(input);
        }

        /// <summary>Fills the buffer with the desktop colour, 32 bits a pixel.</summary>
        private static void PaintDesktop(Instance i)
        {
            if (i.Buffer == IntPtr.Zero) return;
            int pixels = (int)(i.Width * i.Height);
            var row = new int[i.Width];
            for (int x = 0; x < row.Length; x++) row[x] = unchecked((int)0xFF1E5A8C);
            for (int y = 0; y < i.Height; y++)
            {
                Marshal.Copy(row, 0, i.Buffer + (int)(y * i.Width * 4), row.Length);
            }
        }

        private static void WriteCString(IntPtr target, string value, int size)
        {
            var bytes = Encoding.UTF8.GetBytes(value ?? string.Empty);
            int length = Math.Min(bytes.Length, size - 1);
            Marshal.Copy(bytes, 0, target, length);
            Marshal.WriteByte(target + length, 0);
        }

        private static string ReadCString(IntPtr source)
        {
            return Marshal.PtrToStringUTF8(source) ?? string.Empty;
        }
    }
}
