// Stand-in for Daldevel.Protocols (see Protocols.cs): the part the FTP, SFTP and WebDAV clients
// share. Connect opens the session at once and raises the ready (or disconnect) event from a
// background thread, as the library's event loop does; each transfer runs in the background
// under a handle.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Daldevel.Protocols
{
    public abstract class ProtocolClient : IDaldevelProtocolsClient
    {
        // The library posts its events after the call that caused them has returned.
        private const int EventDelayMilliseconds = 50;

        private readonly ConcurrentDictionary<IntPtr, Transfer> transfers = new ConcurrentDictionary<IntPtr, Transfer>();
        private readonly List<IDaldevelProtocolsResult> completed = new List<IDaldevelProtocolsResult>();
        private long nextHandle;

        public string Host { get; set; }

        public int Port { get; set; }

        public string User { get; set; }

        public SecretString Password { get; set; }

        public int TransferBufferSize { get; set; }

        public short VerboseLevel { get; set; }

        public bool IsCommandReplyLogEnabled { get; set; }

        public ProxyType ProxyType { get; set; }

        public string ProxyHost { get; set; }

        public int ProxyPort { get; set; }

        public string ProxyUser { get; set; }

        public SecretString ProxyPassword { get; set; }

        public ConnectionState State { get; private set; }

        public CompletionCode DisconnectionReason { get; private set; }

        public string HomeDir { get; private set; }

        /// <summary>Raised when the session is open.</summary>
        public event EventHandler Connected;

        /// <summary>Raised when a transfer or a listing has finished.</summary>
        public event EventHandler Completed;

        /// <summary>Raised when the session closed or could not be opened.</summary>
        public event EventHandler Disconnected;

        public event LogHandler Log;

        public CompletionCode Connect()
        {
            State = ConnectionState.Opening;
            CompletionCode code;
            try
            {
                code = Open(out string homeDir);
                HomeDir = homeDir;
            }
            catch (Exception ex)
            {
                WriteLog(LogType.Error, ex.Message);
                code = CodeOf(ex);
            }

            if (code == CompletionCode.Success)
            {
                State = ConnectionState.Opened;
                Raise(() => OnConnected());
            }
            else
            {
                State = ConnectionState.Closed;
                DisconnectionReason = code;
                Raise(() => OnDisconnected());
            }

            return code;
        }

        public void Disconnect()
        {
            if (State == ConnectionState.Closed)
                return;

            try
            {
                Close();
            }
            catch (Exception ex)
            {
                WriteLog(LogType.Error, ex.Message);
            }

            State = ConnectionState.Closed;
            Raise(() => OnDisconnected());
        }

        /// <summary>Starts writing the bytes to the remote path; the handle follows the transfer.</summary>
        public IntPtr Upload(byte[] data, string remotePath)
        {
            return Start(ResultType.Upload, token =>
            {
                Write(remotePath, data, token);
                return new TransferResult(ResultType.Upload, CompletionCode.Success, null, null);
            });
        }

        /// <summary>Starts reading the remote file; its bytes come with the transfer's result.</summary>
        public IntPtr Download(string remotePath)
        {
            return Start(ResultType.Download, token => new TransferResult(ResultType.Download, CompletionCode.Success, Read(remotePath, token), null));
        }

        /// <summary>Starts reading the remote file into the given buffer (at most its length).</summary>
        public IntPtr Download(string remotePath, byte[] buffer)
        {
            return Start(ResultType.Download, token =>
            {
                byte[] data = Read(remotePath, token);
                Array.Copy(data, buffer, Math.Min(data.Length, buffer.Length));
                return new TransferResult(ResultType.Download, CompletionCode.Success, data, null);
            });
        }

        /// <summary>Starts listing the remote folder.</summary>
        public IntPtr List(string remoteFolder)
        {
            return Start(ResultType.List, token => new TransferResult(ResultType.List, CompletionCode.Success, null, ListFolder(remoteFolder, token)));
        }

        /// <summary>The last change of a remote file, or null when it can't be told.</summary>
        public DateTime? GetModifiedTime(string remotePath)
        {
            try
            {
                return ModifiedTime(remotePath);
            }
            catch (Exception ex)
            {
                WriteLog(LogType.Error, ex.Message);
                return null;
            }
        }

        public ITransferProgress PeekTransferProgress(IntPtr handle)
        {
            return transfers.TryGetValue(handle, out Transfer transfer) ? transfer : null;
        }

        /// <summary>The result of a finished transfer; null while it runs or for an unknown handle.</summary>
        public IDaldevelProtocolsResult GetCompletedTransfer(IntPtr handle)
        {
            if (transfers.TryGetValue(handle, out Transfer transfer) && transfer.Completed)
            {
                transfers.TryRemove(handle, out _);
                return transfer.Result;
            }

            return null;
        }

        /// <summary>The results of the finished transfers, newest first.</summary>
        public IDaldevelProtocolsResult[] GetCompletedTransfers()
        {
            lock (completed)
            {
                var results = completed.ToArray();
                Array.Reverse(results);
                return results;
            }
        }

        public void Abort(IntPtr handle)
        {
            if (transfers.TryRemove(handle, out Transfer transfer))
                transfer.Cancellation.Cancel();
        }

        protected abstract CompletionCode Open(out string homeDir);

        protected abstract void Close();

        protected abstract void Write(string remotePath, byte[] data, CancellationToken token);

        protected abstract byte[] Read(string remotePath, CancellationToken token);

        protected abstract IList<RemoteItem> ListFolder(string remoteFolder, CancellationToken token);

        protected abstract DateTime? ModifiedTime(string remotePath);

        /// <summary>The code that stands for an error of the underlying client.</summary>
        protected virtual CompletionCode CodeOf(Exception ex)
        {
            switch (ex)
            {
                case System.Net.Sockets.SocketException _:
                    return CompletionCode.XP_HOST_UNREACHABLE;
                case TimeoutException _:
                    return CompletionCode.eTimeout;
                case System.IO.FileNotFoundException _:
                    return CompletionCode.FileNotFound;
                case UnauthorizedAccessException _:
                    return CompletionCode.InvalidPassword;
                default:
                    return CompletionCode.ConnectionFailed;
            }
        }

        protected string RevealPassword()
        {
            return Password?.Reveal() ?? string.Empty;
        }

        protected void WriteLog(LogType type, string message)
        {
            if (IsCommandReplyLogEnabled)
                Log?.Invoke(this, type, message);
        }

        protected virtual void OnConnected()
        {
            Connected?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnDisconnected()
        {
            Disconnected?.Invoke(this, EventArgs.Empty);
        }

        private IntPtr Start(ResultType type, Func<CancellationToken, TransferResult> work)
        {
            var handle = new IntPtr(Interlocked.Increment(ref nextHandle));
            var transfer = new Transfer();
            transfers[handle] = transfer;

            Task.Run(() =>
            {
                TransferResult result;
                try
                {
                    result = work(transfer.Cancellation.Token);
                }
                catch (Exception ex)
                {
                    WriteLog(LogType.Error, ex.Message);
                    result = new TransferResult(type, CodeOf(ex), null, null);
                }

                result.Id = handle;
                transfer.Finish(result);
                lock (completed)
                    completed.Add(result);
                Completed?.Invoke(this, EventArgs.Empty);
            });

            return handle;
        }

        private static void Raise(Action action)
        {
            Task.Run(async () =>
            {
                await Task.Delay(EventDelayMilliseconds).ConfigureAwait(false);
                action();
            });
        }

        private sealed class Transfer : ITransferProgress
        {
            public CancellationTokenSource Cancellation { get; } = new CancellationTokenSource();

            public TransferResult Result { get; private set; }

            public bool Completed => Result != null;

            public long TransferredBytes => Result?.Data?.Length ?? 0;

            public void Finish(TransferResult result)
            {
                Result = result;
            }
        }

        private sealed class TransferResult : IDaldevelProtocolsResult
        {
            private readonly IList<RemoteItem> items;

            public TransferResult(ResultType type, CompletionCode code, byte[] data, IList<RemoteItem> items)
            {
                DaldevelProtocolsCommandType = type;
                this.Result = code;
                Data = data;
                this.items = items;
            }

            public IntPtr Id { get; set; }

            public ResultType DaldevelProtocolsCommandType { get; }

            public CompletionCode Result { get; }

            public byte[] Data { get; }

            public IList<RemoteItem> GetList()
            {
                return items ?? new List<RemoteItem>();
            }
        }
    }
}
