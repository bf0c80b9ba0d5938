/*
 * Wraps a WebDAV client to connect to a server, download one named file from a folder and upload
 * it back. The client reports its results through events, so each public method starts an
 * operation and then blocks for up to 5 seconds on an AutoResetEvent that a handler sets.
 * ConnectionCompleted dispatches on the finished transfer's command type. A List result starts the
 * Download of the file, and the Download or Upload result sets the _ok or _saved flag that
 * GetConnections or SaveConnection returns. Connect must run first, because it sets
 * DefaultDirectory, which the listing and both transfers use as their folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Threading;
using Daldevel.Protocols;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager
{
    public class WebDavSession
    {
        private readonly WebDavClient _session;
        private readonly AutoResetEvent _connectionEvent;
        private readonly AutoResetEvent _gettingConnectionsEvent;
        private readonly AutoResetEvent _gettingConnectionEvent;
        private readonly AutoResetEvent _savingConnectionEvent;
        private string _fileName;
        private bool _ok;
        private bool _saved;

        public bool CommandReplyLogEnabled { get; set; }

        public byte[] DownloadedItem { get; set; }

        public string FileName
        {
            get => _fileName;
            // Only the last path segment is kept, and null or empty becomes empty; for example
            // "share/conns.xml" becomes "conns.xml".
            set => _fileName = string.IsNullOrEmpty(value) ? string.Empty : Path.GetFileName(value);
        }

        public string LogPath { get; set; }

        public int VerboseLevel { get; set; }

        private string DefaultDirectory { get; set; }

        public WebDavSession()
        {
            _session = new WebDavClient();
            _connectionEvent = new AutoResetEvent(false);
            _gettingConnectionsEvent = new AutoResetEvent(false);
            _gettingConnectionEvent = new AutoResetEvent(false);
            _savingConnectionEvent = new AutoResetEvent(false);
        }

        public CompletionCode Connect(string host, int port, string username, SecureString password, string fileName,
            bool useSsl = false)
        {
            var result = CompletionCode.ConnectionFailed;

            // Cleared before the early return, so even an already open session drops the previous
            // download.
            DownloadedItem = new byte[] { };

            // An open session returns Success without applying the new host, port, user or folder.
            if (_session.State.Equals(ConnectionState.Opened))
                return CompletionCode.Success;

            _session.UseSsl = useSsl;
            _session.Port = port;
            _session.User = username;

            // The scheme is added only so Uri parsing yields Host and LocalPath; the client gets
            // the bare host, and SSL comes from useSsl.
            if (!host.StartsWith("http://") && !host.StartsWith("https://"))
            {
                host = "http://" + host;
            }

            if (Uri.TryCreate(host, UriKind.Absolute, out var uriResult))
            {
                _session.Host = uriResult.Host;

                var folder = uriResult.LocalPath;

                // With no path in the URL, the folder comes from fileName's directory; host "srv"
                // with fileName "share/c.xml" ends as "/share/", and a fileName with no directory
                // ends as "/".
                if (string.IsNullOrEmpty(folder) || folder.Equals("/"))
                {
                    folder = Path.GetDirectoryName(fileName);
                }

                // A single backslash is taken as the root before the two steps below.
                if (folder.Equals(@"\")) folder = "/";

                if (!folder.StartsWith("/")) folder = "/" + folder;

                if (!folder.EndsWith("/")) folder += "/";

                _session.ResourcePath = folder;
                DefaultDirectory = folder;
            }
            else
            {
                return CompletionCode.InvalidParameter;
            }

            _session.Password = password.ToSecretString();
            // Removing before adding keeps repeated Connect calls from subscribing a handler
            // twice.
            _session.SslCertificateVerify -= SslCertificateVerifyHandler;
            _session.Completed -= ConnectionCompleted;
            _session.Connected -= ConnectionEstablished;
            _session.SslCertificateVerify += SslCertificateVerifyHandler;
            _session.Completed += ConnectionCompleted;
            _session.Connected += ConnectionEstablished;

            if (CommandReplyLogEnabled)
            {
                _session.IsCommandReplyLogEnabled = CommandReplyLogEnabled;
                _session.VerboseLevel = (short) VerboseLevel;
                _session.Log -= CommandReplyLog;
                _session.Log += CommandReplyLog;
            }

            try
            {
                // If Connect throws, the error goes to the console and result stays
                // ConnectionFailed.
                result = _session.Connect();
            }
            catch (Exception e)
            {
                Console.WriteLine("Error during initialization: " + e);
            }

            // A timeout here is not itself a failure; the state check below decides.
            _connectionEvent.WaitOne(5000);

            if (_session.State != ConnectionState.Opened) return CompletionCode.ConnectionFailed;

            return result;
        }

        public bool GetConnections()
        {
            _ok = false;
            // An AutoResetEvent stays set until a wait consumes it, so this clears a signal left
            // over from an earlier call.
            _gettingConnectionEvent.Reset();
            try
            {
                // When the session is not open, nothing is listed and the wait below times out,
                // returning false.
                if (_session.State.Equals(ConnectionState.Opened)) _session.List(DefaultDirectory);
            }
            catch (Exception e)
            {
                Managers.LogManager.LogDebug("WebDAV error downloading connections " + e, DebugLevel.Info);
            }

            // The event is set either by a failed List, by a listing without the file, or by the
            // finished Download, so on success DownloadedItem already holds the file. A failed
            // Download, or 5 seconds without any of these, returns false.
            var signalled = _gettingConnectionEvent.WaitOne(5000);
            return signalled && _ok ? true : false;
        }

        public bool SaveConnection(byte[] byteArray)
        {
            _saved = false;
            _savingConnectionEvent.Reset();
            // The transfer id is not used; the outcome arrives through the Upload branch of
            // ConnectionCompleted.
            var transferId = _session.Upload(byteArray, FileUtils.Combine(DefaultDirectory, _fileName));
            var signalled = _savingConnectionEvent.WaitOne(5000);

            return signalled && _saved;
        }

        private void ConnectionCompleted(object sender, EventArgs e)
        {
            // Only the first completed transfer is examined; a zero Id returns without setting any
            // event, so a waiting caller times out.
            var result = _session.GetCompletedTransfers()[0];

            if (result.Id == IntPtr.Zero) return;

            switch (result.DaldevelProtocolsCommandType)
            {
                case ResultType.List:

                    if (result.Result != 0)
                    {
                        _gettingConnectionEvent.Set();
                        return;
                    }

                    // A successful listing counts as success even when the file is absent and
                    // DownloadedItem stays empty.
                    _ok = true;

                    var items = result.GetList();

                    // The buffer is sized from the listed Size so that Download fills it;
                    // completion is signalled later by the Download branch.
                    if (items.Contains(items.FirstOrDefault(p => p.Name == _fileName)))
                    {
                        var size = items.FirstOrDefault(p => p.Name == _fileName).Size;

                        DownloadedItem = new Byte[size];
                        _session.Download(FileUtils.Combine(DefaultDirectory, _fileName), DownloadedItem);
                    }
                    else
                    {
                        DownloadedItem = new byte[] { };
                        _gettingConnectionEvent.Set();
                    }

                    break;

                case ResultType.Connect:

                    _gettingConnectionsEvent.Set();

                    break;

                case ResultType.Download:

                    // A failed download clears the _ok that the List branch set.
                    if (result.Result != 0) _ok = false;
                    _gettingConnectionEvent.Set();

                    break;

                case ResultType.Upload:

                    // Only result code 0 counts as saved.
                    _saved = result.Result == 0;
                    _savingConnectionEvent.Set();

                    break;
            }
        }

        private void ConnectionEstablished(object sender, EventArgs e)
        {
            // Releases the wait in Connect.
            _connectionEvent.Set();
        }

        private void CommandReplyLog(object sender, LogType type, string message)
        {
            // Logs only when logging is enabled and LogPath is set, prefixing each message with
            // the local date and time.
            if (!CommandReplyLogEnabled || string.IsNullOrEmpty(LogPath)) return;

            var logMessage = @" ::: " + DateTime.Now.ToShortDateString() + @" - " +
                             DateTime.Now.ToLongTimeString() + @" -- " + message;
            Managers.LogManager.LogToFile(LogPath, logMessage);
        }

        private SslCertificateVerifyResponse SslCertificateVerifyHandler(object sender, SslCertificateVerifyCode code,
            System.Security.Cryptography.X509Certificates.X509Certificate certificate)
        {
            // The answer to the certificate check is whatever the trust prompt returns.
            return Kernel.UIService.ShowCertificateTrustPrompt(code, certificate);
        }
    }
}
