/*
 * Reads and writes one file on an SFTP server. Connect builds an SftpClient, wires its SSH prompts
 * to UI dialogs, and then blocks until the host-key verification handlers report success or
 * failure. GetConnections and SaveConnection transfer the file through a handle that Poll waits
 * on. FileModifiedDate holds the server timestamp from the last download, so unchanged files are
 * not fetched again. Paths resolve against FilePath's folder, or against the server home directory
 * when FilePath has none.
 */
using System;
using System.IO;
using System.Threading;
using Android.Accounts;
using Android.App;
using Daldevel.Protocols;
using static Daldevel.Protocols.FtpClient;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.DaldevelProtocols.ClientBuilders;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Utility;
using Daldevel.Utils;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class SFTPDataSourceSession
    {
        #region Fields

        private const int m_kConnectionTimeout = 20000;
        private const int m_kFileTransferPollPeriod = 200;
        /// <summary>
        /// Connect resets and then waits on this event, and only the verification-complete and
        /// verification-fail handlers set it; WaitOne has no timeout.
        /// </summary>
        private readonly AutoResetEvent m_waitForAuthenticationCompleteEvent;
        private IDaldevelProtocolsClient m_client;
        private string m_homeDir;

        private string m_fileName;
        private FtpConnection m_ftpCon;
        private bool m_isAuthenticated;

        #endregion Fields

        #region Properties
        public byte[] DownloadedItem { get; set; }
        public DateTime? FileModifiedDate
        {
            get;
            private set;
        }

        /// <summary>
        /// Cached on first read: if FilePath changes later, the old name stays unless it was empty.
        /// For example, "/data/conn.rdm" gives "conn.rdm".
        /// </summary>
        public string FileName
        {
            get
            {
                if (string.IsNullOrEmpty(m_fileName))
                {
                    m_fileName = Path.GetFileName(FilePath);
                }
                return m_fileName;
            }
        }

        public string FilePath { get; set; }
        public bool PasswordPromptCanceled { get; private set; }

        /// <summary>
        /// For "/data/conn.rdm" the folder is "/data". For a bare "conn.rdm", GetDirectoryName
        /// returns an empty string, so m_homeDir is used, and that is only set after verification
        /// succeeds.
        /// </summary>
        private string CurrentWorkingDirectory
        {
            get
            {
                string folder = Path.GetDirectoryName(FilePath);
                return FileUtils.IncludeTraillingSlash(!String.IsNullOrEmpty(folder) ? folder : m_homeDir);
            }
        }

        private string FileAbsolutePath
        {
            get
            {
                return Path.Combine(CurrentWorkingDirectory, FileName);
            }
        }

        #endregion Properties

        #region Constructors

        public SFTPDataSourceSession()
        {
            m_waitForAuthenticationCompleteEvent = new AutoResetEvent(false);
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Downloads the file when it changed since the last download, or was never downloaded.
        /// True means DownloadedItem holds new data, or is null when the file doesn't exist yet
        /// (a new data source); false means nothing changed.
        /// </summary>
        public bool GetConnections()
        {
            // The timestamp is read before downloading. A null time from the server never matches,
            // so the file is always downloaded in that case.
            DateTime? modified = ((SftpClient)m_client).GetModifiedTime(FileAbsolutePath);

            // Skips the transfer only when data was already downloaded and the server time is
            // known and unchanged.
            if (DownloadedItem != null && modified != null && modified == FileModifiedDate)
                return false;

            nint handle = ((SftpClient)m_client).Download(FileAbsolutePath);
            IDaldevelProtocolsResult results = Poll(handle);

            // A missing file counts as a new, empty data source, not an error.
            if (results != null && results.Result == CompletionCode.LS_STUB_FILE_NOT_FOUND)
            {
                DownloadedItem = null;
                FileModifiedDate = null;
                return true;
            }

            // With canBeNull true, a null or failed result throws here, so the lines below only
            // run with a successful result.
            AbortTransfertIfNullOrCompleted(results, true);
            DownloadedItem = results.Data;
            FileModifiedDate = modified;
            return true;
        }

        /// <summary>
        /// The file on the server changed since it was last downloaded.
        /// </summary>
        public bool NeedsRefresh()
        {
            // Before authentication there is no usable client, so no refresh is reported.
            if (!m_isAuthenticated)
                return false;

            // Any difference counts, including the null FileModifiedDate left by SaveConnection,
            // which makes this true after every save unless the server time is also null.
            return ((SftpClient)m_client).GetModifiedTime(FileAbsolutePath) != FileModifiedDate;
        }

        public CompletionCode Connect(FtpConnection ftpCon)
        {
            PasswordPromptCanceled = false;

            // An existing session is reused without reconnecting; only internet reachability is
            // rechecked.
            if (m_isAuthenticated)
            {
                if (!Kernel.PingService.HasActiveInternetConnection)
                {
                    return CompletionCode.XP_HOST_UNREACHABLE;
                }
                return CompletionCode.XP_SUCCESS;
            }

            this.m_ftpCon = ftpCon;
            // The builder receives the current client, which is null on the first call, and
            // handlers are subscribed on the client it returns.
            this.m_client = new SftpClientBuilder(ftpCon).ProtocolConnection((SftpClient)this.m_client);
            ((SftpClient)m_client).SshServerHostKeyVerificationComplete += OnSshServerHostKeyVerificationCompleteHandler;
            ((SftpClient)m_client).SshHostKeyVerificationOnFail += OnSshHostKeyVerificationOnFailHandler;
            ((SftpClient)m_client).SshPrivateKeyPassPhraseRequested += OnSshPrivateKeyPassPhraseRequestedHandler;
            ((SftpClient)m_client).SshPasswordRequested += OnSshPasswordRequestedHandler;
            ((SftpClient)m_client).SshSockSftpPasswordRequested += OnSshSockSftpPasswordRequestedHandler;
            ((SftpClient)m_client).SshFingerPrintRequested += OnSshFingerPrintRequestedHandler;

            var code = m_client.Connect();

            // XP_PENDING means authentication is still in progress, so it falls through to the
            // wait.
            if (code != CompletionCode.XP_SUCCESS && code != CompletionCode.XP_PENDING)
            {
                return code;
            }

            // Reset clears any stale signal so that WaitOne blocks until one of the verification
            // handlers fires.
            m_waitForAuthenticationCompleteEvent.Reset();
            m_waitForAuthenticationCompleteEvent.WaitOne();

            if (m_isAuthenticated)
            {
                return CompletionCode.XP_SUCCESS;
            }
            // On failure, no network is reported ahead of the client's own disconnection reason.
            if (!Kernel.PingService.IsNetworkAvailable)
            {
                return CompletionCode.XP_HOST_UNREACHABLE;
            }

            return m_client.DisconnectionReason;
        }

        public bool SaveConnection(byte[] byteArray)
        {
            bool result;
            try
            {
                nint handle = ((SftpClient)m_client).Upload(byteArray, FileAbsolutePath);
                IDaldevelProtocolsResult results = Poll(handle);
                // With canBeNull false, a failed upload returns false instead of throwing.
                result = AbortTransfertIfNullOrCompleted(results);
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e);
                result = false;
            }
            finally
            {
                // Cleared whether or not the upload succeeded, so the next GetConnections
                // downloads again.
                FileModifiedDate = null;
            }

            return result;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// On cancel, the session is flagged and disconnected, and an empty secret is returned to
        /// the client.
        /// </summary>
        private SecretString UI_PromptForValue(string title, string value)
        {
            SecretString? password;
            var result = UIService.ShowSecureValuePromptDialog(title, value, out password);
            if (result != Result.Canceled)
            {
                return password;
            }
            else
            {
                PasswordPromptCanceled = true;
                m_client.Disconnect();
                return SecretStringUtils.FromString(string.Empty);
            }
        }

        /// <summary>
        /// Sleeps 63 ms per step until the progress reports completion, the peek returns null, or
        /// the elapsed time reaches timeOut. With the default of 5000, the loop runs at most 80
        /// times (79 × 63 = 4977 &lt; 5000, 80 × 63 = 5040). The result is fetched either way, and
        /// the handle is aborted when there is none.
        /// </summary>
        private IDaldevelProtocolsResult Poll(nint handle, int timeOut = 5000)
        {
            // Seeds the loop condition before the first peek at the real transfer progress.
            ITransferProgress transferProgress = new TransferProgress();

            int time = 0;
            while (transferProgress != null && !transferProgress.Completed && time < timeOut)
            {
                Thread.Sleep(millisecondsTimeout: 63);
                transferProgress = m_client.PeekTransferProgress(handle);
                time += 63;
            }

            var results = m_client.GetCompletedTransfer(handle);

            if (results == null)
            {
                m_client.Abort(handle);
            }

            return results;
        }

        private void OnSshServerHostKeyVerificationCompleteHandler(object sender, EventArgs e)
        {
            // The home directory is captured only on this success path; CurrentWorkingDirectory
            // falls back to it.
            m_isAuthenticated = true;

            // This cast ok since this object is defined like that
            m_homeDir = (m_client as IBaseDaldevelProtocolsClient).HomeDir;
            m_waitForAuthenticationCompleteEvent.Set();
        }
        private void OnSshHostKeyVerificationOnFailHandler(object sender, EventArgs e)
        {
            m_isAuthenticated = false;
            // Clearing the timestamp makes the next successful GetConnections download again.
            FileModifiedDate = null;
            m_waitForAuthenticationCompleteEvent.Set();
        }

        private SecretString OnSshPrivateKeyPassPhraseRequestedHandler(object sender)
        {
            // When no passphrase is obtained, an empty secret is returned instead of null.
            var result = PrivateKeyHelper.GetPassPhrase(UIResources.gbSshPassphrase, m_ftpCon.PrivateKeyData);

            if (result != null)
            {
                return result;
            }

            return SecretStringUtils.FromString(String.Empty);
        }

        private SecretString OnSshPasswordRequestedHandler(object sender)
        {
            return UI_PromptForValue(UIResources.gbPassword, MsgResources.PleaseEnterThePassword);
        }

        private SecretString OnSshSockSftpPasswordRequestedHandler(object sender)
        {
            string title;
            string value;

            // UseFtpOverSsh decides whether the prompt asks for the FTP-over-SSH password or the
            // proxy password.
            if (m_ftpCon.UseFtpOverSsh)
            {
                title = UIResources.gbFtpOverSsh;
                value = string.Format(MsgResources.PleaseEnterTheXPassword,
                    UIResources.gbFtpOverSsh);
            }
            else
            {
                title = UIResources.FrmLoginProxyPassword_WizardTitle;
                value = MsgResources.PleaseEnterTheProxyPassword;
            }

            return UI_PromptForValue(title, value);
        }

        private SshServerAuthenticationResponse OnSshFingerPrintRequestedHandler(object? sender, SshServerAuthenticationCode sshServerAuthenticationCode, string fingerprint)
        {
            var result = UIService.ShowGenericModalMessageDialog(UIResources.gbNewFingerprint,
                            string.Format(MsgResources.SSHCheckFingerPrintWarning, ((SftpClient)m_client).ProxyHost, fingerprint),
                            DialogType.Question, UIResources.butCancel, UIResources.butNo, UIResources.butYes);
            // Buttons are Cancel, No, Yes. Canceled rejects, FirstUser accepts permanently, and
            // any other result, including No, accepts temporarily.
            if (result == Result.Canceled)
            {
                return SshServerAuthenticationResponse.SHELL_AUTHENTICATION_REJECTED;
            }
            else if (result == Result.FirstUser)
            {
                return SshServerAuthenticationResponse.SHELL_AUTHENTICATION_ACCEPT_PERMANENT;
            }

            return SshServerAuthenticationResponse.SHELL_AUTHENTICATION_ACCEPT_TEMPORARY;
        }

        /// <summary>
        /// Returns true only for a non-null XP_SUCCESS result. Otherwise it returns false when
        /// canBeNull is false, and throws when it is true.
        /// </summary>
        private bool AbortTransfertIfNullOrCompleted(IDaldevelProtocolsResult results, bool canBeNull = false)
        {
            if (results == null || results.Result != CompletionCode.XP_SUCCESS)
            {
                // When not authenticated, the NetworkErrorException carries the client's
                // disconnection reason instead of the transfer result.
                if (!m_isAuthenticated && canBeNull)
                {
                    throw new NetworkErrorException(MsgResources.UnableToLoadTheData + Environment.NewLine + Environment.NewLine + m_client.DisconnectionReason.ToString());
                }

                if (canBeNull)
                {
                    string errorMessage = string.Empty;
                    // A null result is reported with the text of XP_NO_ERROR, and a missing file
                    // adds a hint to check the path.
                    if (results == null)
                        errorMessage = CompletionCode.XP_NO_ERROR.ToString();
                    else
                        errorMessage = results.Result.ToString();

                    if (results != null && results.Result == CompletionCode.LS_STUB_FILE_NOT_FOUND)
                        errorMessage += Environment.NewLine + MsgResources.ErrorTryingToDownloadTheFilePleaseMakeSureThePathExistsAndIsCorrect;

                    throw new System.Exception(MsgResources.UnableToLoadTheData + Environment.NewLine + Environment.NewLine + errorMessage);
                }
                return false;
            }
            return true;
        }
        #endregion Private Methods
    }
}
