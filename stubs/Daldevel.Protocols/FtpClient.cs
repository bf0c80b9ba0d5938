// Stand-in for the FTP/FTPS client of Daldevel.Protocols (see Protocols.cs), handed on to FluentFTP.
// Proxies and FTP over an SSH tunnel are taken as settings but not used: the client connects to
// the server directly.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Fluent = FluentFTP;

namespace Daldevel.Protocols
{
    public class FtpClient : ProtocolClient
    {
        private Fluent.FtpClient client;

        public enum SecurityType
        {
            None,
            Implicit,
            Explicit
        }

        /// <summary>The progress of a transfer not started yet.</summary>
        public class TransferProgress : ITransferProgress
        {
            public bool Completed => false;

            public long TransferredBytes => 0;
        }

        public bool IsPassive { get; set; } = true;

        public bool IsSslEnabled { get; set; }

        public SecurityType Security { get; set; }

        public bool IsDataChannelSecure { get; set; }

        public bool IsTlsEnabled { get; set; }

        public bool IsControlChannelClear { get; set; }

        public string SshKeyData { get; set; }

        public SecretString SshKeyPassword { get; set; }

        public event EventHandler OnConnectionReadyForeignCodePoint;

        public event EventHandler OnDisconnectReadyForeignCodePoint;

        public event SecretRequestedHandler OnAuthenticationKeyBasedForeignCodePoint;

        /// <summary>Asks for the password when none is set.</summary>
        public event SecretRequestedHandler OnAuthentication2faRequiredForeignCodePoint;

        public event SecretRequestedHandler OnSecurityKeyboardPromptForeignCodePoint;

        protected override CompletionCode Open(out string homeDir)
        {
            homeDir = "/";

            if ((Password == null || Password.Length == 0) && OnAuthentication2faRequiredForeignCodePoint != null)
                Password = OnAuthentication2faRequiredForeignCodePoint(this);

            client = new Fluent.FtpClient(Host, User ?? "anonymous", RevealPassword(), Port == 0 ? 21 : Port);
            client.Config.DataConnectionType = IsPassive ? Fluent.FtpDataConnectionType.AutoPassive : Fluent.FtpDataConnectionType.AutoActive;
            client.Config.ConnectTimeout = 20000;
            if (Security != SecurityType.None)
            {
                client.Config.EncryptionMode = Security == SecurityType.Implicit ? Fluent.FtpEncryptionMode.Implicit : Fluent.FtpEncryptionMode.Explicit;
                client.Config.DataConnectionEncryption = IsDataChannelSecure;
                client.Config.ValidateAnyCertificate = true;
            }

            client.Connect();
            homeDir = client.GetWorkingDirectory();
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
            var status = client.UploadBytes(data, remotePath, Fluent.FtpRemoteExists.Overwrite, true);
            if (status == Fluent.FtpStatus.Failed)
                throw new InvalidOperationException("The upload of " + remotePath + " failed.");
        }

        protected override byte[] Read(string remotePath, CancellationToken token)
        {
            if (!client.FileExists(remotePath))
                throw new System.IO.FileNotFoundException(remotePath);

            if (!client.DownloadBytes(out byte[] data, remotePath))
                throw new InvalidOperationException("The download of " + remotePath + " failed.");
            return data;
        }

        protected override IList<RemoteItem> ListFolder(string remoteFolder, CancellationToken token)
        {
            return client.GetListing(remoteFolder).Select(item => new RemoteItem
            {
                Name = item.Name,
                Size = item.Size,
                IsDirectory = item.Type == Fluent.FtpObjectType.Directory,
                Modified = item.Modified == DateTime.MinValue ? (DateTime?)null : item.Modified
            }).ToList();
        }

        protected override DateTime? ModifiedTime(string remotePath)
        {
            if (!client.FileExists(remotePath))
                return null;
            DateTime modified = client.GetModifiedTime(remotePath);
            return modified == DateTime.MinValue ? (DateTime?)null : modified;
        }

        protected override CompletionCode CodeOf(Exception ex)
        {
            if (ex is Fluent.Exceptions.FtpAuthenticationException)
                return CompletionCode.InvalidPassword;
            if (ex is Fluent.Exceptions.FtpCommandException)
                return CompletionCode.eErrorCommand;
            return base.CodeOf(ex);
        }

        protected override void OnConnected()
        {
            base.OnConnected();
            OnConnectionReadyForeignCodePoint?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnDisconnected()
        {
            base.OnDisconnected();
            OnDisconnectReadyForeignCodePoint?.Invoke(this, EventArgs.Empty);
        }
    }
}
