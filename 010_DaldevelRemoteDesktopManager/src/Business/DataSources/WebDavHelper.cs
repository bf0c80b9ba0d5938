/*
 * Wraps a WebDAV client so the caller can connect, turn a backslash-separated path into a remote
 * path, and upload a byte array there. Setting CompleteDirectories splits the value into a file
 * name and directory segments, then builds CompletePath from DirectoryName as it stands at that
 * moment. Changing DirectoryName afterwards does not rebuild CompletePath. Connect waits briefly
 * on an event that the connection-completed handler signals after it sets the connected flag, and
 * the disconnection handler clears that flag. SaveConnection uploads to CompletePath, polls the
 * transfer until it ends or times out, and reduces the outcome to a bool.
 */
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    using System;
    using System.Linq;
    using System.Security;
    using System.Security.Cryptography;
    using System.Threading;
    using System.Web.Services.Description;
    using Android.Accounts;
    using Android.Content;
    using Android.Runtime;
    using Daldevel.Protocols;
    using Daldevel.RemoteDesktopManager.Managers;
    using Daldevel.Utils;
    using Daldevel.Utils.Android;
    using Resources = Daldevel.RemoteDesktopManager.Properties.MsgResources;

    public class WebDavHelper
    {
        private const int MaxWaitTimeoutMilliseconds = 200;

        private readonly WebDavClient client;
        /// <summary>
        /// ClientConnectionCompleted signals this event, and Connect waits on it for up to 100 ms.
        /// </summary>
        private readonly System.Threading.AutoResetEvent waitConnectionEvent;

        private string completeDirectories;
        private string completePath;
        private string directoryName;
        private byte[] downloadedItem;
        private DateTime? fileModifiedDate;
        private string fileName;
        /// <summary>
        /// Set true only by ClientConnectionCompleted and false by ClientDisconnectionCompleted.
        /// Connect and HandleResponse read it.
        /// </summary>
        private bool connected;

        public string CompleteDirectories
        {
            get
            {
                return this.completeDirectories;
            }
            set
            {
                // The last backslash-separated segment becomes the file name. A value without
                // backslashes, for example "file.xml", is taken whole as FileName.
                this.FileName = SplitAndSanitizePath(value).Last();
                // Example: "a\\b\\file.xml" gives FileName "file.xml" and directories "a/b/".
                this.completeDirectories = this.CombinePath(SplitAndSanitizePath(value, true));
                this.CompletePath = FileUtils.CombineSpecial(this.DirectoryName, FileUtils.CombineSpecial(this.completeDirectories, this.FileName, "/"), "/");
            }
        }

        public string CompletePath
        {
            get
            {
                return this.completePath;
            }
            set
            {
                this.completePath = value;
            }
        }

        public string DirectoryName
        {
            get
            {
                return this.directoryName;
            }
            set
            {
                // The value must not be empty or null, because Substring(0, 1) throws on an empty
                // string. The result always starts and ends with "/", so "docs" and "/docs" both
                // become "/docs/".
                if (value.Substring(0, 1) == "/")
                {
                    this.directoryName = value;
                }
                else
                {
                    this.directoryName = "/" + value;
                }

                if (!this.directoryName.EndsWith("/"))
                {
                    this.directoryName = this.directoryName + "/";
                }
            }
        }

        public byte[] DownloadedItem
        {
            get
            {
                return this.downloadedItem;
            }
            set
            {
                this.downloadedItem = value;
            }
        }

        public DateTime? FileModifiedDate
        {
            get
            {
                return this.fileModifiedDate;
            }
            private set
            {
                this.fileModifiedDate = value;
            }
        }

        public string FileName
        {
            get
            {
                return this.fileName;
            }
            set
            {
                this.fileName = value;
            }
        }

        public CompletionCode Connect(string host, int port, bool useSSL, string username, SecretString password)
        {
            CompletionCode result;

            // When already connected, no new connection is attempted. The result only reflects
            // whether an internet connection is currently active.
            if (this.connected)
            {
                if (!PingManager.HasActiveInternetConnection)
                {
                    return CompletionCode.ConnectionError;
                }

                return CompletionCode.Success;
            }

	        this.client.Host = host;
	        this.client.Port = port;
	        this.client.UseSsl = useSSL;
	        this.client.User = username;
	        this.client.Password = password;
	        result = this.client.Connect();

	        // Pending is accepted because the connection may finish asynchronously and be reported
	        // through the completion event.
	        if (result != CompletionCode.Success && result != CompletionCode.Pending)
	        {
		        return result;
	        }

	        // Waits at most 100 ms. A connection that completes later is not reflected in this
	        // call's result.
	        this.waitConnectionEvent.WaitOne(100);

            if (this.connected)
            {
                return CompletionCode.Success;
            }

            // With no network available, a connection error is reported instead of the client's
            // own disconnection reason.
            if (!PingManager.IsNetworkAvailable)
            {
                return CompletionCode.ConnectionError;
            }

            return this.client.DisconnectionReason;
        }

	    public bool SaveConnection(byte[] byteArray)
        {
            bool result;
            try
            {
                // FileModifiedDate is cleared both before the upload and in finally, so it is null
                // after every call, whether it succeeds or fails.
                FileModifiedDate = null;
                IntPtr writeIndex = this.client.Upload(byteArray, this.CompletePath);
                DownloadedItem = null;
                IDaldevelProtocolsResult response = this.WaitForProgression(writeIndex);
                // throwErrors is left false, so a failed transfer gives false instead of an
                // exception. Any exception thrown along the way is logged silently and also gives
                // false.
                result = HandleResponse(response);
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e, true);
                result = false;
            }
            finally
            {
                FileModifiedDate = null;
            }

            return result;
        }

        /// <summary>
        /// Appends "/" after each segment, so ["a","b"] gives "a/b/" and an empty array gives an
        /// empty string.
        /// </summary>
        private string CombinePath(string[] dirs)
        {
            string result = string.Empty;
            string[] split = dirs;
            int index = 0;

            while (index < split.Length)
            {
                string dir = split[index];
                result = result + dir + "/";
                index += 1;
            }

            return result;
        }

        private string[] SplitAndSanitizePath(string path, bool last = false)
        {
            // Only backslashes split the path, so forward slashes stay inside a segment. With last
            // true, the final segment is dropped, so "file.xml" yields an empty array.
            string[] split = path.Split(new[] { '\\' });
            if (last)
            {
                split = split.Take(split.Length - 1).ToArray();
            }

            return split;
        }

        private IDaldevelProtocolsResult WaitForProgression(IntPtr transferIndex, int timeout = 5000)
        {
            // Starts from a new progress object so the loop can run before the first peek at the
            // real transfer.
            ITransferProgress progress = new Daldevel.Protocols.FtpClient.TransferProgress();
            int waitTime = 0;

            // Polls every 50 ms until the transfer completes, the peek returns null, or the
            // timeout runs out. The default 5000 ms allows at most 100 polls.
            while (progress != null && !progress.Completed && waitTime < timeout)
            {
                Thread.Sleep(50);
                ITransferProgress newProgress = this.client.PeekTransferProgress(transferIndex);
                progress = newProgress;

                waitTime += 50;
            }

            IDaldevelProtocolsResult transfer = this.client.GetCompletedTransfer(transferIndex);

            // If no completed transfer is available, the transfer is aborted and null is returned.
            // HandleResponse treats null as a failure.
            if (transfer == null)
            {
                this.client.Abort(transferIndex);
            }

            return transfer;
        }

        private void ClientConnectionCompleted(object sender, EventArgs e)
        {
            this.connected = true;
            this.waitConnectionEvent.Set();
        }

        private void ClientDisconnectionCompleted(object sender, EventArgs e)
        {
            this.connected = false;
            FileModifiedDate = null;
        }

        private bool HandleResponse(IDaldevelProtocolsResult response, bool throwErrors = false)
        {
            if (response != null && response.Result == CompletionCode.Success)
            {
                return true;
            }

            if (!throwErrors)
            {
                return false;
            }

            // A lost connection is reported with the client's disconnection reason ahead of any
            // transfer result.
            if (!this.connected)
            {
                throw new NetworkErrorException(Resources.UnableToLoadTheData + Environment.NewLine + Environment.NewLine + this.client.DisconnectionReason);
            }

            string message = string.Empty;

            if (response == null)
            {
                // A missing response is reported as an ErrorDecoding code.
                message += CompletionCode.ErrorDecoding;
            }
            else
            {
                message += response.Result;

                // FilenameNotAllowed adds a hint that the remote path may not exist.
                if (response.Result == CompletionCode.FilenameNotAllowed)
                {
                    message += Environment.NewLine + Resources.ErrorTryingToDownloadTheFilePleaseMakeSureThePathExistsAndIsCorrect;
                }
            }

            throw new System.Exception(Resources.UnableToLoadTheData + Environment.NewLine + Environment.NewLine + message);
        }
    }
}
