using System;
using System.IO;
using System.Threading;
using Android.App;
using Daldevel.Protocols;
using Daldevel.RemoteDesktopManager.DaldevelProtocols.ClientBuilders;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public class FtpDataSourceSession
	{
		private const int MaxWaitTime = 20000;
		private const int WaitInterval = 200;

		// ATTRIBUTES

		#region Private_Attributes

		private readonly AutoResetEvent connectionEvent = new AutoResetEvent(false);
		private IDaldevelProtocolsClient client;
		private string homeDirectory;
		private string fileName;
		private FtpConnection ftpConnection;
		private bool isConnected;
		private byte[] downloadedItem;

		#endregion

		// PROPERTIES

		#region Public_Properties

		/// <summary>
		/// Stores the downloaded FTP file once downloaded.
		/// </summary>
		public byte[] DownloadedItem
		{
			get => downloadedItem;
			set => downloadedItem = value;
		}

		/// <summary>
		/// Stores the re-uploaded file's date modified.
		/// </summary>
		public DateTime? FileModifiedDate { get; private set; }

		/// <summary>
		/// FTP file's name without the path.
		/// </summary>
		public string FileName
        {
            get
            {
				// The name is computed once from FilePath and cached. It is recomputed only while
				// the cached value is empty, so changing FilePath later does not update it.
				if (string.IsNullOrEmpty(fileName))
				{
					fileName = Path.GetFileName(FilePath);
				}

				return fileName;
			}
        }

        /// <summary>
        /// The file's path on the FTP server, including its name.
        /// </summary>
        public string FilePath { get; set; }
		public bool PasswordPromptCanceled { get; private set; }

		/// <summary>
		/// Returns the FilePath's directory if it exists, otherwise returns the FTP server's home directory.
		/// </summary>
		private string FileDirectory => Daldevel.Utils.FileUtils.IncludeTraillingSlash(string.IsNullOrEmpty(Path.GetDirectoryName(FilePath)) ? homeDirectory : Path.GetDirectoryName(FilePath));
		/// <summary>
		/// Returns the full path for the directory where the file was found.
		/// </summary>
		private string FullFilePath => Path.Combine(FileDirectory, FileName);

		#endregion

		/// <summary>
		/// Connects to the FTP server and returns a connection handler.
		/// </summary>
		/// <param name="ftpConn"></param>
		/// <returns></returns>
		public CompletionCode Connect(FtpConnection ftpConn)
		{ // Prepare the FTP client and establish a connection with the FTP server
			// The flag is reset at the start so a cancel from an earlier attempt does not carry
			// over.
			PasswordPromptCanceled = false;

			// When already connected, no new client is built. The method only reports
			// eNoClientConnectivity if the internet check fails.
			if (isConnected)
			{
				if (!PingService.HasActiveInternetConnection)
					return CompletionCode.eNoClientConnectivity;

				return CompletionCode.eSuccess;
			}

			ftpConnection = ftpConn;
			FtpNativeClientBuilder ftpClientBuilder = new FtpNativeClientBuilder(ftpConn);
			// The current client is passed back to the builder, so on the first call this cast
			// receives null.
			client = ftpClientBuilder.ProtocolConnection((FtpClient)client);
			((FtpClient)client).OnConnectionReadyForeignCodePoint += OnConnectionReady;
			((FtpClient)client).OnAuthenticationKeyBasedForeignCodePoint += OnPassphraseRequested;
			((FtpClient)client).OnAuthentication2faRequiredForeignCodePoint += OnPasswordRequested;
			((FtpClient)client).OnDisconnectReadyForeignCodePoint += OnDisconnected;
			((FtpClient)client).OnSecurityKeyboardPromptForeignCodePoint += OnSecurityKeyboardPrompt;
			CompletionCode completionCode = ((IBaseDaldevelProtocolsClient)client).Connect();

			// eSshKeyWarning is treated like success here, so the method still waits for the ready
			// or disconnect callback before deciding.
			if (completionCode != CompletionCode.eSuccess && completionCode != CompletionCode.eSshKeyWarning)
				return completionCode;

			// Reset clears any signal left over from an earlier attempt. Otherwise a stale Set
			// would let WaitOne return at once with isConnected still false.
			connectionEvent.Reset();
			// Blocks until OnConnectionReady or OnDisconnected sets the event. If neither handler
			// fires within MaxWaitTime, eTimeout is returned.
			if (!connectionEvent.WaitOne(MaxWaitTime))
				return CompletionCode.eTimeout;

			if (isConnected)
				return CompletionCode.eSuccess;

			if (!PingService.IsNetworkAvailable)
				return CompletionCode.eNoClientConnectivity;

			// When the connection was neither made nor blocked by the network check, the client's
			// own disconnection reason is returned.
			return ((IBaseDaldevelProtocolsClient)client).DisconnectionReason;
		}

		/// <summary>
		/// Downloads the file when it changed since the last download, or was never downloaded.
		/// True means DownloadedItem holds new data, or is null when the file doesn't exist yet
		/// (a new data source); false means nothing changed.
		/// </summary>
		public bool GetConnections()
		{
			DateTime? modified = ((FtpClient)client).GetModifiedTime(FullFilePath);

			if (DownloadedItem != null && modified != null && modified == FileModifiedDate)
				return false;

			IntPtr transferHandle = ((FtpClient)client).Download(FullFilePath);
			IDaldevelProtocolsResult result = WaitForTransferResult(transferHandle);

			if (result != null && result.Result == CompletionCode.FileNotFound)
			{
				DownloadedItem = null;
				FileModifiedDate = null;
				return true;
			}

			CheckTransferResult(result, true);
			DownloadedItem = result.Data;
			FileModifiedDate = modified;
			return true;
		}

		/// <summary>
		/// The file on the server changed since it was last downloaded.
		/// </summary>
		public bool NeedsRefresh()
		{
			if (!isConnected)
				return false;

			return ((FtpClient)client).GetModifiedTime(FullFilePath) != FileModifiedDate;
		}

		/// <summary>
		/// Uploads the FTP item to the FTP server using the provided connection.
		/// </summary>
		/// <param name="byteArray"></param>
		/// <returns></returns>
		public bool SaveConnection(byte[] byteArray)
		{
			try
			{
				IntPtr transferHandle = ((FtpClient)client).Upload(byteArray, FullFilePath);
				IDaldevelProtocolsResult result = WaitForTransferResult(transferHandle);

				// throwOnError is left false here, so a failed or timed-out upload comes back as
				// false instead of an exception.
				bool isSaveSuccessful = CheckTransferResult(result);

				return isSaveSuccessful;
			}
			catch (Exception ex)
			{
				LogManager.LogSilentError(ex, true);
				return false;
			}
			finally
			{
				// This runs whether the upload succeeded or failed, so the stored modified date is
				// always cleared after a save attempt.
				FileModifiedDate = null;
			}
		}

		/// <summary>
		/// Shows a prompt for the user to enter a secret value.
		/// </summary>
		/// <param name="title"></param>
		/// <param name="message"></param>
		/// <returns></returns>
		private SecretString PromptSecretValue(string title, string message)
		{
			var result = UIService.ShowSecureValuePromptDialog(title, message, out var password, true);

			if (result == Result.Canceled)
			{
				// The flag lets callers tell a user cancel apart from a failed login. The client
				// is disconnected, and the empty secret returned next is never used for a real
				// login.
				PasswordPromptCanceled = true;
				((IBaseDaldevelProtocolsClient)client).Disconnect();

				return SecretStringUtils.FromString(string.Empty);
			}

			return password;
		}

		/// <summary>
		/// Periodically checks if a result from a transfer operation is available for the provided handle.
		/// </summary>
		/// <param name="handle"></param>
		/// <param name="timeOut"></param>
		/// <returns></returns>
		private IDaldevelProtocolsResult WaitForTransferResult(IntPtr handle, int timeOut = 5000)
		{
			ITransferProgress transferProgress = new FtpClient.TransferProgress();
			// The loop polls every 63 ms until the transfer completes, progress comes back null,
			// or timeOut passes. With the default 5000 ms that is at most about 80 polls.
			for (int elapsedTime = 0; transferProgress != null && !transferProgress.Completed && elapsedTime < timeOut; elapsedTime += 63)
			{
				Thread.Sleep(63);
				transferProgress = ((IBaseDaldevelProtocolsClient)client).PeekTransferProgress(handle);
			}

			IDaldevelProtocolsResult result = ((IBaseDaldevelProtocolsClient)client).GetCompletedTransfer(handle);

			// A null result means the transfer did not finish in time, so the handle is aborted
			// rather than left running.
			if (result == null)
				((IBaseDaldevelProtocolsClient)client).Abort(handle);

			return result;
		}

		/// <summary>
		/// Called when the FTP connection is successfully established.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnConnectionReady(object sender, System.EventArgs e)
		{
			isConnected = true;
			// The home directory is read before the event is set, so Connect sees it as soon as
			// WaitOne returns.
			homeDirectory = ((IBaseDaldevelProtocolsClient)client).HomeDir;
			connectionEvent.Set();
		}

		/// <summary>
		/// Called when the FTP connection is disconnected.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnDisconnected(object sender, System.EventArgs e)
		{
			isConnected = false;
			// After a disconnect, Connect's wait is released with isConnected false.
			FileModifiedDate = null;
			connectionEvent.Set();
		}

		/// <summary>
		/// Returns the passphrase of the private key.
		/// </summary>
		/// <param name="sender"></param>
		/// <returns></returns>
		private SecretString OnPassphraseRequested(object sender) => PrivateKeyHelper.GetPassPhrase(UIResources.gbSshPassphrase, ftpConnection.PrivateKeyData) ?? SecretStringUtils.FromString(string.Empty);
		/// <summary>
		/// Returned a prompt for a password input.
		/// </summary>
		/// <param name="sender"></param>
		/// <returns></returns>
		private SecretString OnPasswordRequested(object sender) => PromptSecretValue(UIResources.gbPassword, MsgResources.PleaseEnterThePassword);
		/// <summary>
		/// Returned a prompt for a password input.
		/// </summary>
		/// <param name="sender"></param>
		/// <returns></returns>
		private SecretString OnSecurityKeyboardPrompt(object sender)
		{
			var passwordType = ftpConnection.UseFtpOverSsh ? UIResources.gbFtpOverSsh : UIResources.FrmLoginProxyPassword_WizardTitle;
			var message = ftpConnection.UseFtpOverSsh ? string.Format(MsgResources.PleaseEnterTheXPassword, UIResources.gbFtpOverSsh) : MsgResources.PleaseEnterTheProxyPassword;

			return PromptSecretValue(passwordType, message);
		}

		/// <summary>
		/// Called when the SSH server autheticates with the RSA key fingerprint.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="sshServerAuthenticationCode"></param>
		/// <param name="fingerprint"></param>
		/// <returns></returns>
		private SshServerAuthenticationResponse OnSshServerAuthentication(object sender, SshServerAuthenticationCode sshServerAuthenticationCode, string fingerprint)
		{
			// The cast assumes the client is an SftpClient whenever this prompt is raised.
			var dialogResult = UIService.ShowGenericModalMessageDialog(UIResources.gbNewFingerprint, string.Format(MsgResources.SSHCheckFingerPrintWarning, ((SftpClient)client).ProxyHost, fingerprint), DialogType.YesNoCancel, UIResources.butCancel, UIResources.butNo, UIResources.butYes);
			
			if (dialogResult == Result.Canceled)
				return SshServerAuthenticationResponse.Connect_SshServerAuthentication_AbortConnect;
			
			// FirstUser is taken as the first button shown, which connects once without storing
			// the key. Any other non-cancel answer stores the key.
			if (dialogResult == Result.FirstUser)
				return SshServerAuthenticationResponse.Connect_SshServerAuthentication_Continue;

			return SshServerAuthenticationResponse.Connect_SshServerAuthentication_AddKeyAndContinue;
		}

		/// <summary>
		/// Checks for errors in the provided transfer result and throws an Exception if applicable.
		/// </summary>
		/// <param name="downloadResult"></param>
		/// <param name="throwOnError"></param>
		/// <returns></returns>
		private bool CheckTransferResult(IDaldevelProtocolsResult downloadResult, bool throwOnError = false)
		{
			if (downloadResult != null && downloadResult.Result == CompletionCode.eSuccess)
				return true;

			// When the connection has dropped, the disconnection reason is reported in place of
			// the transfer's own code.
			if (!isConnected && throwOnError)
				throw new Android.Accounts.NetworkErrorException($"{MsgResources.UnableToLoadTheData}{Environment.NewLine}{Environment.NewLine}{((IBaseDaldevelProtocolsClient)client).DisconnectionReason}");

			if (!throwOnError)
				return false;

			var errorMessage = string.Empty;

			// A null result comes from a wait that ran out, so it is reported as eTimeout.
			if (downloadResult == null)
				errorMessage += CompletionCode.eTimeout.ToString();
			else
			{
				errorMessage += downloadResult.Result.ToString();

				switch (downloadResult.Result)
				{
					// eErrorCommand gets an extra hint that the path may not exist.
					case CompletionCode.eErrorCommand:
						errorMessage += $"{Environment.NewLine}{MsgResources.ErrorTryingToDownloadTheFilePleaseMakeSureThePathExistsAndIsCorrect}";
						break;
				}
			}

			throw new System.Exception($"{MsgResources.UnableToLoadTheData}{Environment.NewLine}{Environment.NewLine}{errorMessage}");
		}
    }
}
