using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Daldevel.Rdp;
using Daldevel.Rdp.Native;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Sessions;
using Daldevel.Sessions.Input;
using Daldevel.Sessions.Logging;
using Daldevel.Sessions.Memory;
using Daldevel.Sessions.Rendering;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    // The engine's instances and accepted credentials are shared with the RDP sessions the program opens.
    [Collection("Program")]
    public class SessionsTests
    {
        /// <summary>The screen the session draws to: the host's view, with its updates recorded.</summary>
        private sealed class ScreenBuffer : HostSessionView, IRenderer
        {
            /// <summary>
            /// The session may report regions off the test's thread, so UpdateRegion adds under a
            /// lock on this list.
            /// </summary>
            public readonly List<(int x, int y, int w, int h)> Updates = new List<(int, int, int, int)>();
            public bool DropBuffer;

            /// <summary>
            /// While DropBuffer is set the renderer offers no buffer; the last test sets it
            /// mid-session so the next update fails with a NullReferenceException.
            /// </summary>
            IMemoryBuffer IRenderer.Buffer => DropBuffer ? null : this;

            void IRenderer.UpdateRegion(int x, int y, int width, int height)
            {
                lock (Updates) Updates.Add((x, y, width, height));
            }
        }

        /// <summary>A session whose connect fails with an exception while FailConnect is set.</summary>
        private sealed class FlakySession : Session
        {
            public bool FailConnect;

            public FlakySession() : base(new ScreenBuffer())
            {
            }

            /// <summary>
            /// ConnectCore and DisconnectCore never read settings, so none are given.
            /// </summary>
            public override ISessionSettings Settings => null;

            protected override bool ConnectCore(bool reconnecting, CancellationToken cancellationToken)
            {
                if (FailConnect) throw new InvalidOperationException("host unreachable");
                IsConnected = true;
                return true;
            }

            protected override void DisconnectCore(bool reconnecting)
            {
                IsConnected = false;
                // Reports the disconnection as asked by the user, which the test expects to see as
                // true even after a failed reconnect.
                HandleDisconnection(true);
            }
        }

        /// <summary>
        /// Relies on the session under test having opened the most recently created native
        /// instance.
        /// </summary>
        private static IReadOnlyList<NativeRdp.RemoteInput> Received() => NativeRdp.ReceivedInput(NativeRdp.Instances.Last());

        private static void WaitFor(Func<bool> condition)
        {
            // At most 100 tries of 20 ms, about two seconds; it never fails by itself, so a
            // timeout shows up in the assertion that follows.
            for (int i = 0; i < 100 && !condition(); i++) Thread.Sleep(20);
        }

        [Fact]
        public void RdpSessionOpensOnTheEngineAndSendsTranslatedKeys()
        {
            var screen = new ScreenBuffer();
            var settings = new RdpSessionSettings { Hostname = "rdp.example.test", Username = "admin", Password = "secret" };
            using (var session = new RdpSession(screen, settings))
            {
                Assert.True(session.Connect(5000));
                // After connecting, the width is 1024, matching the first full-screen update of
                // 1024 by 768.
                Assert.Equal(1024, settings.Width);
                WaitFor(() => screen.Updates.Count > 0);
                Assert.Contains((0, 0, 1024, 768), screen.Updates);

                // An extended right shift goes out as the left shift scan code, without the flag.
                Assert.True(session.HandleKeyDown(0x36, true));
                // A plain key up must carry only the release flag.
                Assert.True(session.HandleKeyUp(0x1E, false));
                var keys = Received().Where(i => i.Kind == "key").ToArray();
                // The first key sent is the right shift press, rewritten to 0x2A with only the
                // down flag.
                Assert.Equal(0x2A, keys[0].Code);
                Assert.Equal(NativeRdp.KBD_FLAGS_DOWN, keys[0].Flags);
                Assert.Equal(NativeRdp.KBD_FLAGS_RELEASE, keys[1].Flags);

                // The button pressed and the buttons held are both the right one, giving the
                // right-button and down flags together.
                session.HandleMouseDown(10, 20, MouseButton.Right, MouseButton.Right);
                Assert.Equal(NativeRdp.PTRFLAGS_RBUTTON | NativeRdp.PTRFLAGS_DOWN, Received().Last().Flags);

                bool? byUser = null;
                session.OnDisconnection += (s, user) => byUser = user;
                session.Disconnect(true);
                Assert.False(session.IsConnected);
                Assert.True(byUser);
            }
        }

        [Fact]
        public void WindowsKeyIsKeptLocalWhenShortcutsAreNotSent()
        {
            var settings = new RdpSessionSettings { Hostname = "rdp.example.test", Username = "u", Password = "p", SendKeyboardShortcuts = false };
            using (var session = new RdpSession(new ScreenBuffer(), settings))
            {
                Assert.True(session.Connect(5000));
                // While the Windows key is held, it and the keys pressed with it stay local and
                // HandleKeyDown returns false.
                Assert.False(session.HandleKeyDown(0x5B, true));
                Assert.False(session.HandleKeyDown(0x20, false));
                Assert.False(session.HandleKeyUp(0x5B, true));
                // Once it is released, keys go to the host again, so exactly one key event is
                // received.
                Assert.True(session.HandleKeyDown(0x20, false));
                Assert.Single(Received(), i => i.Kind == "key");
                session.Disconnect(true);
            }
        }

        [Fact]
        public void MissingPasswordIsAskedThroughTheAuthenticationEvent()
        {
            // No password is set, so connecting raises OnAuthentication, whose handler fills in
            // the password and domain.
            var settings = new RdpSessionSettings { Hostname = "rdp.example.test", Username = "admin" };
            using (var session = new RdpSession(new ScreenBuffer(), settings))
            {
                session.OnAuthentication += (ref string user, ref string password, ref string domain) =>
                {
                    password = "typed";
                    domain = "CORP";
                    return true;
                };
                Assert.True(session.Connect(5000));
                session.Disconnect(true);
            }

            // Without a handler to supply the password, the connect fails and the logon failure
            // code comes through OnError.
            using (var refused = new RdpSession(new ScreenBuffer(), new RdpSessionSettings { Hostname = "rdp.example.test", Username = "admin" }))
            {
                int? error = null;
                refused.OnError += code => error = code;
                Assert.False(refused.Connect(5000));
                Assert.Equal(NativeRdp.ERROR_LOGON_FAILURE, error);
            }
        }

        [Fact]
        public void ADisconnectionAfterAFailedReconnectIsStillReported()
        {
            using (var session = new FlakySession())
            {
                Assert.True(session.Connect());
                session.FailConnect = true;
                // The exception thrown by ConnectCore escapes Reconnect.
                Assert.Throws<InvalidOperationException>(() => session.Reconnect());

                session.FailConnect = false;
                // After the failure, a fresh connect must work and its disconnection must still
                // reach the handler.
                Assert.True(session.Connect());
                bool? byUser = null;
                session.OnDisconnection += (s, user) => byUser = user;
                session.Disconnect();
                Assert.True(byUser);
            }
        }

        [Fact]
        public void FailingUpdateIsLoggedAndReportedAsServerDisconnection()
        {
            var screen = new ScreenBuffer();
            using (var session = new RdpSession(screen, new RdpSessionSettings { Hostname = "rdp.example.test", Username = "u", Password = "p" }))
            {
                var entries = new List<LogEntry>();
                session.Logger.OnLog += (logger, entry) => { lock (entries) entries.Add(entry); };
                bool? byUser = null;
                session.OnDisconnection += (s, user) => byUser = user;

                Assert.True(session.Connect(5000));
                // Dropping the buffer while connected makes the next update throw; the session
                // must log it as an error and report a disconnection not asked by the user.
                screen.DropBuffer = true;
                WaitFor(() => byUser.HasValue);

                Assert.False(byUser);
                Assert.False(session.IsConnected);
                Assert.Contains(entries, e => e.Level == LogLevel.Error && e.Exception is NullReferenceException);
            }
        }
    }
}
