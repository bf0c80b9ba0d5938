// Stand-in for the SFTP client of Daldevel.Protocols (see Protocols.cs), handed on to SSH.NET. A
// server key seen for the first time is shown to the fingerprint handler, which may refuse it.
// Proxies are taken as settings but not used.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Ssh = Renci.SshNet;

namespace Daldevel.Protocols
{
    public class SftpClient : ProtocolClient
    {
        private Ssh.SftpClient client;

        public ServerType ServerType { get; set; } = ServerType.Sftp;

        public string SshKeyData { get; set; }

        public SecretString SshKeyPassword { get; set; }

        public bool IsShowingHiddenFiles { get; set; }

        public string ServerCommand { get; set; }

        /// <summary>Raised when the server's key was accepted and the session is open.</summary>
        public event EventHandler SshServerHostKeyVerificationComplete;

        /// <summary>Raised when the session could not be opened or was closed.</summary>
        public event EventHandler SshHostKeyVerificationOnFail;

        public event SecretRequestedHandler SshPrivateKeyPassPhraseRequested;

        /// <summary>Asks for the password when none is set.</summary>
        public event SecretRequestedHandler SshPasswordRequested;

        public event SecretRequestedHandler SshSockSftpPasswordRequested;

        public event SshServerAuthenticationHandler SshFingerPrintRequested;

        protected override CompletionCode Open(out string homeDir)
        {
            homeDir = "/";
            var methods = new List<Ssh.AuthenticationMethod>();
            string user = User ?? string.Empty;

            if (!string.IsNullOrEmpty(SshKeyData))
            {
                string passPhrase = SshKeyPassword?.Reveal();
                if (string.IsNullOrEmpty(passPhrase) && SshPrivateKeyPassPhraseRequested != null)
                    passPhrase = SshPrivateKeyPassPhraseRequested(this)?.Reveal();

                using (var keyStream = new MemoryStream(Encoding.UTF8.GetBytes(SshKeyData)))
                {
                    var key = string.IsNullOrEmpty(passPhrase) ? new Ssh.PrivateKeyFile(keyStream) : new Ssh.PrivateKeyFile(keyStream, passPhrase);
                    methods.Add(new Ssh.PrivateKeyAuthenticationMethod(user, key));
                }
            }

            if ((Password == null || Password.Length == 0) && methods.Count == 0 && SshPasswordRequested != null)
                Password = SshPasswordRequested(this);

            if (Password != null && Password.Length > 0)
                methods.Add(new Ssh.PasswordAuthenticationMethod(user, RevealPassword()));

            if (methods.Count == 0)
                methods.Add(new Ssh.NoneAuthenticationMethod(user));

            var info = new Ssh.ConnectionInfo(Host, Port == 0 ? 22 : Port, user, methods.ToArray())
            {
                Timeout = TimeSpan.FromSeconds(20)
            };

            client = new Ssh.SftpClient(info);
            client.HostKeyReceived += (sender, e) =>
            {
                if (SshFingerPrintRequested == null)
                    return;

                var response = SshFingerPrintRequested(this, SshServerAuthenticationCode.NewKey, e.FingerPrintSHA256);
                e.CanTrust = response != SshServerAuthenticationResponse.Connect_SshServerAuthentication_AbortConnect;
            };

            client.Connect();
            homeDir = client.WorkingDirectory;
            return CompletionCode.Success;
        }

        protected override void Close()
        {
            client?.Disconnect();
            client?.Dispose();
            client = null;
        }

        protected override void Write(string remotePath, byte[] data, CancellationToken token)
        {
            using (var stream = new MemoryStream(data))
                client.UploadFile(stream, remotePath, true);
        }

        protected override byte[] Read(string remotePath, CancellationToken token)
        {
            if (!client.Exists(remotePath))
                throw new FileNotFoundException(remotePath);

            using (var stream = new MemoryStream())
            {
                client.DownloadFile(remotePath, stream);
                return stream.ToArray();
            }
        }

        protected override IList<RemoteItem> ListFolder(string remoteFolder, CancellationToken token)
        {
            return client.ListDirectory(remoteFolder)
                .Where(item => item.Name != "." && item.Name != ".." && (IsShowingHiddenFiles || !item.Name.StartsWith(".")))
                .Select(item => new RemoteItem { Name = item.Name, Size = item.Length, IsDirectory = item.IsDirectory, Modified = item.LastWriteTimeUtc })
                .ToList();
        }

        protected override DateTime? ModifiedTime(string remotePath)
        {
            return client.Exists(remotePath) ? client.GetLastWriteTimeUtc(remotePath) : (DateTime?)null;
        }

        protected override CompletionCode CodeOf(Exception ex)
        {
            if (ex is Ssh.Common.SshAuthenticationException)
                return CompletionCode.InvalidPassword;
            if (ex is Ssh.Common.SshConnectionException)
                return CompletionCode.ConnectionFailed;
            if (ex is Ssh.Common.SftpPathNotFoundException)
                return CompletionCode.FileNotFound;
            return base.CodeOf(ex);
        }

        protected override void OnConnected()
        {
            base.OnConnected();
            SshServerHostKeyVerificationComplete?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnDisconnected()
        {
            base.OnDisconnected();
            SshHostKeyVerificationOnFail?.Invoke(this, EventArgs.Empty);
        }
    }
}
