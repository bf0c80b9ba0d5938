/*
 * Keeps a list of connections as an XML file in cloud drive storage, with a local copy in the data
 * source directory. Reads go through EnsureLogin and then DownloadFileIfNeeded, which fetches the
 * remote file only if it changed since the stored timestamp and writes it locally; the list is
 * then parsed from the local copy. Writes rebuild the whole list, serialize it, upload it and then
 * overwrite the local copy under a lock. In batch mode the list is loaded once into an in-memory
 * buffer, saves and deletes edit only that buffer, and EndBatch writes it once the outermost batch
 * closes. The cached drive URL, the last-modified timestamp and two retry flags are shared by all
 * of these calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Daldevel.Cryptography;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.RDMOProxy;
using Daldevel.RemoteDesktopManager.SSWebService;
using Daldevel.RemoteDesktopManager.Business.Export;
using Daldevel.Utils;
using Microsoft.Azure.Storage;
using RemoteDesktopManager.Business.Shared.Managers;
using Daldevel.Drawing;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// The two retry flags below are marked NonSerialized, so they are left out of field
    /// serialization and only hold state for the current run.
    /// </summary>
    [Serializable]
    [XmlSerializerAssembly("RemoteDesktopManager.Core.XmlSerializers")]
    public class DaldevelOnlineDriveConnectionDataSource : BaseXmlConnectionDataSource, IDaldevelOnlineDriveConnectionDataSource, ICloudDataSource
    {
        /// <summary>
        /// Server returns this value whenever the stored server field is empty, and
        /// ShouldSerializeServer leaves it out of the saved settings.
        /// </summary>
        public const string DefaultServer = "https://cloud.example";
        /// <summary>
        /// IsValidFileResponse accepts a non-empty download body only if it contains one of these
        /// two markers.
        /// </summary>
        private const string ValidContentMarker = "VALID_CONTENT_MARKER";
        private const string AlternateContentMarker = "ALTERNATE_CONTENT_MARKER";
        /// <summary>
        /// Buffer filled by the outermost BeginBatch and uploaded by EndBatch; while a batch is
        /// open, saves and deletes edit this list in place.
        /// </summary>
        private readonly List<Connection> batchConnections = new List<Connection>();
        /// <summary>
        /// Serializes writes to the local file between DownloadFileIfNeeded and PutFile, which can
        /// run on different tasks.
        /// </summary>
        private readonly object fileWriteLock = new object();
        /// <summary>
        /// Set up only once by InitializeFileMonitor; later calls return early while it is raising
        /// events.
        /// </summary>
        private readonly FileSystemWatcher fileSystemWatcher = new FileSystemWatcher();
        /// <summary>
        /// Created lazily by Client, but EnsureLogin can replace it with the shared logged-in
        /// proxy.
        /// </summary>
        private IRDMOClient client;
        /// <summary>
        /// Cached drive URL from FileUrl. It is cleared on a null download response, on a 404, and
        /// on the gateway upload error, so the next FileUrl access asks the client again.
        /// </summary>
        private string daldevelDriveFileUrl;
        private string fileName;
        /// <summary>
        /// Cached local path, cleared by the FileName and UserName setters so FullFileName rebuilds
        /// it from the new values.
        /// </summary>
        private string fullFileName;
        private string server;
        private string userName;
        /// <summary>
        /// Last-modified time of the last accepted download, sent as the if-modified-since date; it
        /// starts at DateTime.MinValue, so any server time is later.
        /// </summary>
        private DateTime lastQueryTimestampUtc;
        [NonSerialized]
        private bool isRetryingDownload;
        [NonSerialized]
        private bool isRetryingUpload;

        /// <summary>
        /// The defaults set here must agree with the DefaultValue attributes and ShouldSerialize
        /// methods, or default values end up written to the settings.
        /// </summary>
        public DaldevelOnlineDriveConnectionDataSource()
        {
            this.CompressContent = false;
            this.server = "";
            // IsDefaultDaldevelOnlineCredentialsSupported always returns false, so this flag
            // starts as false.
            this.UseDefaultDaldevelOnlineCredentials = this.IsDefaultDaldevelOnlineCredentialsSupported;
            // 180 is also the value ShouldSerializeAutoRefreshInterval treats as default, so an
            // unchanged interval is not written.
            this.AutoRefreshInterval = 180;
            this.lastQueryTimestampUtc = DateTime.MinValue;
        }

        public override bool AllowCustomImageDefaultValue => false;

        /// <summary>
        /// Only SafeApplicationPassword is saved; this property converts it on each get. With
        /// encryption enabled and EncryptionInfo present, the value is decrypted through
        /// LocalEncryptionManager, and a failed decryption is logged and yields an empty string.
        /// Otherwise the stored value is plain base64 of the UTF-8 bytes, so "abc" is stored as
        /// "YWJj".
        /// </summary>
        [XmlIgnore]
        public string ApplicationPassword
        {
            get
            {
                if (string.IsNullOrEmpty(this.SafeApplicationPassword))
                {
                    return string.Empty;
                }

                var applicationPassword = string.Empty;

                if (BusinessManager.OptionService.ApplicationPasswordEncrypt && BusinessManager.OptionService.EncryptionInfo != null)
                {
                    try
                    {
                        applicationPassword = LocalEncryptionManager.DecryptBase64StringAsUtf8String(this.SafeApplicationPassword);
                    }
                    catch (Exception ex)
                    {
                        Managers.LogManager.LogDebug(ex);
                    }
                }
                else
                {
                    applicationPassword = string.IsNullOrWhiteSpace(this.SafeApplicationPassword) ? string.Empty : Encoding.UTF8.GetString(this.SafeApplicationPassword.DecodeBase64());
                }

                return applicationPassword;
            }
            // Null or empty input clears the stored value. If encryption throws, the error is only
            // logged and SafeApplicationPassword keeps its previous value.
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.SafeApplicationPassword = string.Empty;
                }
                else if (BusinessManager.OptionService.ApplicationPasswordEncrypt && BusinessManager.OptionService.EncryptionInfo != null)
                {
                    try
                    {
                        this.SafeApplicationPassword = LocalEncryptionManager.EncryptUtf8StringAsBase64String(value);
                    }
                    catch (Exception ex)
                    {
                        Managers.LogManager.LogDebug(ex);
                    }
                }
                else
                {
                    this.SafeApplicationPassword = Encoding.UTF8.GetBytes(value).EncodeBase64();
                }
            }
        }

        /// <summary>
        /// The client is built once with the UserName current at first access, and a later UserName
        /// change does not rebuild it.
        /// </summary>
        public IRDMOClient Client
        {
            get
            {
                return this.client ?? (this.client = Kernel.CloudService.CreateWebClient(this, this.UserName));
            }
        }

        [DefaultValue(RDMOConnectionMode.AutomaticPulling)]
        public RDMOConnectionMode ConnectionMode { get; set; }
        public override DataSourceType DataSourceType => DataSourceType.DaldevelOnline;
        public override DataSourceUsage DataSourceUsage => DataSourceUsage.Offline;

        public string FileName
        {
            get => this.fileName;
            set
            {
                this.fileName = value;
                this.fullFileName = null;
            }
        }

        /// <summary>
        /// Computed on first use and cached. With user name "alice" and FileName "Connections.xml"
        /// and no private vault, the path is "alice_Connections.xml" inside the data source
        /// directory. Illegal file characters are trimmed before the directory is added.
        /// </summary>
        public string FullFileName
        {
            get
            {
                if (string.IsNullOrEmpty(this.fullFileName))
                {
                    var userName = this.UserName;

                    // When no user name is stored, the name is taken from the "urn:daldevel:name"
                    // claim of the bearer token. First() throws if the token lacks that claim.
                    if (string.IsNullOrEmpty(userName) && !OfflineManager.IsOffline && !string.IsNullOrEmpty(this.Client.BearerToken))
                    {
                        // first, try to extract the user name from the bearer token
                        var securityToken = this.Client.BearerToken;
                        var handler = new JwtSecurityTokenHandler();
                        var jwtSecurityToken = handler.ReadJwtToken(securityToken);
                        userName = jwtSecurityToken.Claims.First(x => x.Type == "urn:daldevel:name").Value;
                    }

                    if (!string.IsNullOrEmpty(userName))
                    {
                        this.fullFileName = FileUtils.TrimIllegalFileChars(userName + "_" + (this.PrivateVaultMode ? UserName : string.Empty) + this.FileName);
                        this.fullFileName = FileUtils.Combine(FileManager.GetDataSourceDirectory(this), this.fullFileName);
                    }
                    else
                    {
                        // With no user name, the directory is searched for files ending in
                        // FileName, such as "*Connections.xml".
                        var fileName = Directory.GetFiles(FileManager.GetDataSourceDirectory(this), "*" + (this.PrivateVaultMode ? @"\" + UserName : string.Empty) + this.FileName);
                        // With zero or several matches the path stays null and is searched again
                        // on the next access. File.Exists(null) returns false, so readers then
                        // treat the file as missing.
                        if (fileName.Length == 1)
                        {
                            this.fullFileName = fileName[0];
                        }
                    }
                }

                return this.fullFileName;
            }
        }
        public override bool IsAutoRefreshSupported => false;
        public override bool IsCustomOffline => true;
        public override bool IsCustomOfflineModeAvailable => true;

        [XmlIgnore]
        public override bool IsLogged { get => base.IsLogged; set => base.IsLogged = value; }
        [XmlIgnore]
        public RDMOLoginEntity LoginInfo { get; private set; }
        public bool RequiresCloudAuthentication => true;
        public string SafeApplicationPassword { get; set; }

        public string Server
        {
            // Either a null or an empty stored server falls back to DefaultServer.
            get => string.IsNullOrEmpty(this.server) ? RemoteDesktopManager.Business.DataSources.DaldevelOnlineDriveConnectionDataSource.DefaultServer : this.server;
            set => this.server = value;
        }

        public override bool SupportBackup => true;
        public override bool SupportDataSourceInfoHtml => true;
        public override bool SupportMasterKey => true;
        public override bool SupportOfflineMode => true;
        public override string SvgName => SvgNames.DOD;
        public override string TypeName => BusinessResources.DataSourceType_DOD;
        [DefaultValue(true)]
        public bool UseDefaultDaldevelOnlineCredentials { get; set; }

        public string UserName
        {
            get => this.userName;
            set
            {
                this.userName = value;
                this.fullFileName = null;
            }
        }
        private List<Connection> Connections => this.batchConnections;

        private DateTime FileDateTime
        {
            get => this.lastQueryTimestampUtc;
            set => this.lastQueryTimestampUtc = value;
        }

        /// <summary>
        /// Returns null when there is no internet or the source is not logged in, without calling
        /// the service. A WebException while fetching the URL is logged silently and also returns
        /// null, which DownloadFileIfNeeded treats as a reason to go offline.
        /// </summary>
        private string FileUrl
        {
            get
            {
                if (!BusinessManager.ApplicationService.IsInternetConnected)
                {
                    return null;
                }

                if (!this.IsLogged)
                {
                    return null;
                }

                if (!string.IsNullOrEmpty(this.daldevelDriveFileUrl))
                {
                    return this.daldevelDriveFileUrl;
                }

                try
                {
                    this.daldevelDriveFileUrl = this.Client.GetDriveConnectionsFileUrl(this.FileName);
                    return this.daldevelDriveFileUrl;
                }
                catch (WebException webException)
                {
                    Managers.LogManager.LogSilentError(webException, false);
                }

                return null;
            }
        }

        /// <summary>
        /// Copies this instance's settings onto the argument. A data source of another type only
        /// receives the base settings.
        /// </summary>
        public override void Assign(BaseConnectionDataSource dataSource)
        {
            base.Assign(dataSource);

            if (!(dataSource is DaldevelOnlineDriveConnectionDataSource dodCs))
            {
                return;
            }

            dodCs.Server = this.Server;
            dodCs.FileName = this.FileName;
            dodCs.UserName = this.UserName;
            dodCs.MasterKeyPassword = this.MasterKeyPassword;
            dodCs.ConnectionMode = this.ConnectionMode;
            dodCs.UseDefaultDaldevelOnlineCredentials = this.UseDefaultDaldevelOnlineCredentials;
            // Goes through this instance's decrypting getter and the target's encrypting setter,
            // so the target stores its own encoding of the password rather than a copy of
            // SafeApplicationPassword.
            dodCs.ApplicationPassword = this.ApplicationPassword;
            dodCs.AlwaysAskForPassword = this.AlwaysAskForPassword;
        }

        public override void BeginBatch()
        {
            // IsInBatch is read before base.BeginBatch, so only the outermost call reloads the
            // buffer and a nested call keeps the pending edits.
            var isInBatch = this.IsInBatch;

            if (!isInBatch)
            {
                var connections = this.GetConnections();

                this.Connections.Clear();
                this.Connections.AddRange(connections);
            }

            base.BeginBatch();
        }

        public override void ClearCredentials()
        {
            base.ClearCredentials();
            // Going through the UserName setter also drops the cached local path.
            this.UserName = string.Empty;
        }

        public override bool DeleteConnection(Connection connection)
        {
            // Outside a batch a fresh list is filled from GetConnections, which may download and
            // always logs in first. Inside a batch the buffer is edited and PutFile returns true
            // without writing.
            var batchList = this.IsInBatch ? this.Connections : new List<Connection>();

            if (!this.IsInBatch)
            {
                var connections = this.GetConnections();

                if (!ArrayUtils.IsNullOrEmpty(connections))
                {
                    batchList.AddRange(connections);
                }
            }

            DoRemove(batchList, connection);

            return this.PutFile(batchList);
        }

        public override void EndBatch()
        {
            // base.EndBatch runs first so IsInBatch reflects the closed level; if an outer batch
            // is still open, nothing is written yet.
            base.EndBatch();

            if (this.IsInBatch)
            {
                return;
            }

            this.PutFile(this.Connections);
        }

        public override Connection[] GetConnections()
        {
            // EnsureLogin sits outside the try block, so a failed login throws before the file
            // monitor is started.
            this.EnsureLogin();

            Managers.LogManager.LogDebug("Start Reading Connections", DebugLevel.Development);

            try
            {
                using var profiler = DebugStopwatchManager.Create("DaldevelOnlineDrive.GetConnections", true);

                this.DownloadFileIfNeeded();

                // A missing local file, because nothing was downloaded yet or no path could be
                // resolved, gives an empty list rather than an error.
                if (!File.Exists(this.FullFileName))
                {
                    return new Connection[0];
                }

                return this.GetFileContent();
            }
            finally
            {
                // Runs even when downloading or parsing throws, so the watcher is started on
                // whatever path FullFileName resolves to.
                this.InitializeFileMonitor(this.FullFileName);
            }
        }

        public override string GetDataSourceFileName()
        {
            return this.FullFileName;
        }

        public override DataSourceSettings GetDataSourceSettings()
        {
            // Without internet access this throws only when offline mode is disabled; otherwise it
            // goes on to the login step.
            if (!BusinessManager.ApplicationService.IsInternetConnected)
            {
                if (this.OfflineMode == OfflineMode.Disabled)
                {
                    throw new NoInternetException();
                }
            }

            this.EnsureLogin();

            try
            {
                return base.GetDataSourceSettings();
            }
            catch (ActionFailedRetryException exception)
            {
                LogManager.LogDebug(exception);
                throw;
            }
        }

        /// <summary>
        /// Unlike GetConnections this does not log in first; when not logged in, FileUrl is null,
        /// DownloadFileIfNeeded goes offline and the local copy is returned. Any exception is
        /// logged and gives an empty string.
        /// </summary>
        public string GetXmlConnections()
        {
            Managers.LogManager.LogDebug("Start Reading Connections", DebugLevel.Development);

            try
            {
                using var profiler = DebugStopwatchManager.Create("DaldevelOnlineDrive.GetConnections", true);

                this.DownloadFileIfNeeded();

                if (!File.Exists(this.FullFileName))
                {
                    return string.Empty;
                }

                this.InitializeFileMonitor(this.FullFileName);
                return this.GetFileContentAsString();
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);
            }
            return string.Empty;
        }

        /// <summary>
        /// Reads only the local copy and never contacts the service.
        /// </summary>
        public override IEnumerable<Connection> LoadConnectionsFromCustomOfflineFile()
        {
            using var profiler = DebugStopwatchManager.Create("DaldevelOnlineDrive.LoadConnectionsFromCustomOfflineFile", true);

            if (!File.Exists(this.FullFileName))
            {
                return new Connection[0];
            }

            return this.GetFileContent();
        }

        public override void Login()
        {
            if (this.IsLogged)
            {
                return;
            }

            // LoginInfo is cleared first so the switch below only ever sees the result of this
            // call to DoLogin.
            this.LoginInfo = null;

            this.DoLogin(this.AlwaysAskForPassword);
            RDMOManager.SetLoginInfo(this.LoginInfo);

            // Success and grace period log in and keep the auth header. Subscription and data
            // source problems throw UserCancelConnectionException, while user account problems and
            // unknown results throw ActionFailedRetryException.
            switch (this.LoginInfo.Result)
            {
                case RDMOLoginResult.Success:
                case RDMOLoginResult.InGracePeriod:
                    this.Client.PersistHeader(this.LoginInfo);
                    this.IsLogged = true;

                    if (this.LoginInfo.Result == RDMOLoginResult.InGracePeriod)
                    {
                        DialogManager.ShowInformation(MsgResources.YourRemoteDesktopManagerOnlineSubscriptionIsExpiredYouAreInGracePeriod);
                    }

                    return;
                // IsLogged is already false here because of the early return, so these cases do
                // not reset it.
                case RDMOLoginResult.DisabledDataSource:
                    DialogManager.ShowError(MsgResources.YourRemoteDesktopManagerOnlineDataSourceIsDisabled);
                    throw new UserCancelConnectionException();
                case RDMOLoginResult.ExpiredSubscription:
                    DialogManager.ShowError(MsgResources.YourRemoteDesktopManagerOnlineDataSourceSubscriptionIsExpiredOnlyTheOwnerCanConnect);
                    throw new UserCancelConnectionException();
                case RDMOLoginResult.InvalidSubscription:
                    this.IsLogged = false;
                    Managers.UIManager.ShowErrorMessage(MsgResources.TheCurrentDataSourceSubscriptionIsInvalid, null, (Core.IWindow)null);
                    throw new UserCancelConnectionException();
                case RDMOLoginResult.TooManyUserForTheLicense:
                    this.IsLogged = false;
                    Managers.UIManager.ShowErrorMessage(MsgResources.TooManyUsersConfiguredForTheCurrentRemoteDesktopManagerOnlineSubscription, null, (Core.IWindow)null);
                    throw new UserCancelConnectionException();
                case RDMOLoginResult.DisabledUser:
                    this.IsLogged = false;
                    Managers.UIManager.ShowErrorMessage(MsgResources.TheUserIsDisabled, null, (Core.IWindow)null);
                    throw new ActionFailedRetryException();
                case RDMOLoginResult.LockedUser:
                    this.IsLogged = false;
                    Managers.UIManager.ShowErrorMessage(MsgResources.TheUserIsLocked, null, (Core.IWindow)null);
                    throw new ActionFailedRetryException();
                case RDMOLoginResult.UserNotFound:
                    Managers.UIManager.ShowErrorMessage(MsgResources.TheUserIsNotFound, null, (Core.IWindow)null);
                    this.IsLogged = false;
                    throw new ActionFailedRetryException();
                case RDMOLoginResult.NotApprovedUser:
                    this.IsLogged = false;
                    Managers.UIManager.ShowErrorMessage(MsgResources.TheUserIsNotApproved, null, (Core.IWindow)null);
                    throw new ActionFailedRetryException();
                case RDMOLoginResult.InvalidDataSource:
                    this.IsLogged = false;
                    Managers.UIManager.ShowErrorMessage(MsgResources.InvalidOrDeletedDataSource, null, (Core.IWindow)null);
                    throw new UserCancelConnectionException();
                default:
                    this.IsLogged = false;
                    Managers.UIManager.ShowErrorMessage(MsgResources.InvalidUserNameOrPasswordPleaseVerifyYourCredentials, null, (Core.IWindow)null);
                    throw new ActionFailedRetryException();
            }
        }

        public override void Logoff(bool resetCredentials = true, bool clearAuthContext = true)
        {
            base.Logoff(resetCredentials, clearAuthContext);
            // The client is reset after the base logoff, and the same cached instance is kept for
            // the next login.
            this.Client.ResetWebClient();
        }

        /// <summary>
        /// A null old key means the stored value is plain base64, and a null new key stores plain
        /// base64. An empty or whitespace result leaves the stored value as it was, and any
        /// exception is logged with the value unchanged.
        /// </summary>
        public void RekeyApplicationPassword(byte[] oldMasterKey, byte[] newMasterKey)
        {
            try
            {
                var decryptedValue = string.Empty;

                if (oldMasterKey != null)
                {
                    decryptedValue = Managed.DecryptWithKeyAsUtf8String(this.SafeApplicationPassword, oldMasterKey, null);
                }
                else
                {
                    decryptedValue = Encoding.UTF8.GetString(this.SafeApplicationPassword.DecodeBase64());
                }

                if (!string.IsNullOrWhiteSpace(decryptedValue))
                {
                    if (newMasterKey != null)
                    {
                        this.SafeApplicationPassword = Managed.EncryptWithKeyAsBase64String(decryptedValue, newMasterKey, CipherTextVersion.Latest);
                    }
                    else
                    {
                        this.SafeApplicationPassword = Encoding.UTF8.GetBytes(decryptedValue).EncodeBase64();
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);
            }
        }

        public void ResetFileDateTime()
        {
            // Sets the timestamp to one tick, close to the minimum date, so the next
            // DownloadFileIfNeeded treats the remote file as newer.
            this.FileDateTime = new DateTime(1);
        }

        public override bool? RestoreConnections(Connection[] connections)
        {
            // Replaces the whole remote list with the given connections; inside a batch PutFile
            // returns true and writes nothing.
            var list = new List<Connection>(connections);
            return this.PutFile(list);
        }

        public override bool? SaveConnection(Connection connection)
        {
            using var profiler = DebugStopwatchManager.Create("DaldevelOnlineDrive.SaveConnection", true);
            try
            {
                return this.AddModifyConnection(connection);
            }
            catch (IOException)
            {
                // An IOException, such as the local file being locked, asks the user once. Yes
                // retries once, and a second failure propagates; No rethrows the first error.
                if (UIManager.ShowYesNoQuestionMessage(MsgResources.UnableToSaveLockedByAnotherProcess) == System.Windows.Forms.DialogResult.Yes)
                {
                    return this.AddModifyConnection(connection);
                }

                throw;
            }
        }
        public override void SetDefaultSettings()
        {
            base.SetDefaultSettings();

            if (string.IsNullOrEmpty(this.Name))
            {
                this.Name = UIResources.lblDaldevelOnlineDrive;
            }

            if (string.IsNullOrEmpty(this.FileName))
            {
                this.FileName = @"Connections.xml";
            }
        }

        /// <summary>
        /// Matches the default set in the constructor.
        /// </summary>
        public override bool ShouldSerializeAutoRefreshInterval()
        {
            return this.AutoRefreshInterval != 180;
        }

        public bool ShouldSerializeServer()
        {
            // Uses the raw field and the public getter, so an empty field and an explicit
            // DefaultServer are both left out of the saved settings.
            return !string.IsNullOrEmpty(this.server) && this.Server != RemoteDesktopManager.Business.DataSources.DaldevelOnlineDriveConnectionDataSource.DefaultServer;
        }
        /// <summary>
        /// Null or empty values are returned as they are. Decryption uses the key from
        /// GetPrivateMachineKey and the same salt as SecondPassEncrypt, so the two methods must
        /// change together.
        /// </summary>
        protected override string SecondPassDecrypt(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            return UnsafeEncryptionManager.DecryptWithSalt(value, GetPrivateMachineKey(), Guid.Empty.ToString());
        }

        protected override string SecondPassEncrypt(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            return UnsafeEncryptionManager.EncryptWithSalt(value, GetPrivateMachineKey(), Guid.Empty.ToString());
        }

        /// <summary>
        /// Both second-pass methods use this key, so changing it stops values encrypted earlier
        /// from being decrypted.
        /// </summary>
        private static string GetPrivateMachineKey()
        {
            return "PRIVATE_MACHINE_KEY_PLACEHOLDER";
        }

        private bool? AddModifyConnection(Connection connection)
        {
            Managers.LogManager.LogDebug("[DaldevelOnlineDriveDataSource.AddModifyConnection:Start]", DebugLevel.Development);

            // Outside a batch the current list is loaded through GetConnections, which logs in and
            // may download the remote file first.
            var batchList = this.IsInBatch ? this.Connections : this.GetConnections().ToList();

            // The connection is removed from the list and then added back, and the full list is
            // uploaded by PutFile.
            DoRemove(batchList, connection);
            DoAdd(batchList, connection);
            return this.PutFile(batchList);
        }

        private void EnsureLogin()
        {
            try
            {
                if (this.IsLogged)
                {
                    return;
                }

                // The shared RDMO session is reused only when the password is not always asked
                // for, the session user equals this non-blank UserName, and the shared proxy is an
                // RDMOWebApiClient. Otherwise a full Login runs.
                if (!this.AlwaysAskForPassword && RDMOManager.IsLogged && this.UserName == RDMOManager.LoggedUserName && !string.IsNullOrWhiteSpace(this.UserName))
                {
                    this.client = RDMOManager.WebProxy as RDMOWebApiClient;

                    if (this.client != null)
                    {
                        this.IsLogged = true;
                    }
                    else
                    {
                        this.Login();
                    }
                }
                else
                {
                    this.Login();
                }

                // Reading Client here creates the client if neither branch set it, and a login
                // canceled by the user is turned into UserCancelConnectionException.
                if (this.Client.UserCanceled)
                {
                    throw new UserCancelConnectionException();
                }
            }
            catch (RDMSLoginException exception)
            {
                LogManager.LogDebug(exception);
                throw;
            }
        }

        /// <summary>
        /// Null gives false and an empty body gives true. A non-empty body is accepted only if it
        /// contains a marker, so any other content is rejected and does not overwrite the local
        /// copy. Exceptions while reading the body are logged and give false.
        /// </summary>
        private bool IsValidFileResponse(ModifiedSinceResponse fileResponse)
        {
            using var profiler = DebugStopwatchManager.Create("DaldevelOnlineDrive.IsValidFileResponse", true);

            if (fileResponse == null)
            {
                return false;
            }

            try
            {
                var body = fileResponse.Body;

                if (string.IsNullOrEmpty(body))
                {
                    this.LogModifiedSinceResult(fileResponse);
                    return true;
                }

                if (body.Contains(ValidContentMarker) || body.Contains(AlternateContentMarker))
                {
                    this.LogModifiedSinceResult(fileResponse);
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);
            }

            return false;
        }

        private void DownloadFileIfNeeded()
        {
            var fileUrl = this.FileUrl;
            // No usable URL, meaning no internet, not logged in or a failed URL fetch, switches
            // the engine offline and keeps the local copy.
            if (string.IsNullOrWhiteSpace(fileUrl))
            {
                OfflineManager.GoOffline(this.Engine);
                return;
            }

            var fileResponse = WebBrowserManager.ReadBytesFromWebIfModifiedSince(fileUrl, this.FileDateTime);

            // A null response drops the cached URL so the next call fetches a new one.
            if (fileResponse == null)
            {
                this.daldevelDriveFileUrl = null;
                return;
            }

            switch (fileResponse.StatusCode)
            {
                case HttpStatusCode.OK:
                    break;
                case HttpStatusCode.NotModified:
                    // Not modified since FileDateTime: the local copy is current and the timestamp
                    // is kept.
                    return;
                case HttpStatusCode.NotFound:
                    this.daldevelDriveFileUrl = null;
                    // A 404 means the cached drive URL has gone stale. Clearing it makes FileUrl
                    // ask the client for a fresh one on the recursive call. The call is made only
                    // once, so a second 404 ends the download.
                    if (!this.isRetryingDownload)
                    {
                        this.isRetryingDownload = true;
                        try
                        {
                            this.DownloadFileIfNeeded();
                        }
                        finally
                        {
                            this.isRetryingDownload = false;
                        }
                    }

                    return;
                default:
                    // Any other status code is only logged, and the local copy and timestamp stay
                    // as they are.
                    this.LogModifiedSinceResult(fileResponse);
                    return;
            }

            // An OK response with no bytes is ignored, leaving the local file and the timestamp
            // unchanged.
            if (!ArrayUtils.IsNullOrEmpty(fileResponse.ByteArray))
            {
                if (!this.IsValidFileResponse(fileResponse))
                {
                    return;
                }
                // The timestamp moves forward only after the content passes validation, so a
                // rejected body is fetched again on the next call.
                this.FileDateTime = fileResponse.LastModified;

                Managers.LogManager.LogDebug(string.Format("[DaldevelOnlineDrive.DownloadFileIfNeeded] TaskId:{0} LastModified:{1}", Task.CurrentId, fileResponse.LastModified), DebugLevel.Development);

                // The registered data source with the same ID may be another instance; it gets the
                // same timestamp and the options are saved so the value persists.
                var dataSource = DataSourceManager.DataSources.FirstOrDefault(x => x.ID == this.ID) as DaldevelOnlineDriveConnectionDataSource;

                if (dataSource != null)
                {
                    dataSource.FileDateTime = fileResponse.LastModified;
                    OptionManager.SaveOptionsSensitive();
                }

                lock (this.fileWriteLock)
                {
                    File.WriteAllBytes(this.FullFileName, fileResponse.ByteArray);
                    // OnFileDownloaded runs inside the lock, after the bytes are written.
                    this.OnFileDownloaded();
                }
            }
        }

        private Connection[] GetFileContent()
        {
            var text = this.GetFileContentAsString();
            return this.ReadXml(text);
        }

        /// <summary>
        /// Writes nothing unless the Development debug level is on, and logs the body only when the
        /// response carries bytes.
        /// </summary>
        private void LogModifiedSinceResult(ModifiedSinceResponse fileResponse)
        {
            if (!Kernel.OptionService.IsDebugLevel(DebugLevel.Development))
            {
                return;
            }

            Managers.LogManager.LogDebug("[DaldevelOnlineDrive.LogModifiedSinceResult] HttpStatusCode:" + fileResponse.StatusCode, DebugLevel.Development);
            if (ArrayUtils.IsNullOrEmpty(fileResponse.ByteArray))
            {
                return;
            }

            Managers.LogManager.LogDebug("[DaldevelOnlineDrive.LogModifiedSinceResult] Response:" + (fileResponse.Body ?? "<null>"), DebugLevel.Development);
        }

        private string GetFileContentAsString()
        {
            return FileUtils.ReadAllText(this.FullFileName);
        }

        private bool PutFile(List<Connection> connections)
        {
            // Inside a batch nothing is written; EndBatch uploads the buffer later.
            if (this.IsInBatch)
            {
                return true;
            }

            var fileContent = this.WriteXml(connections.ToArray());

            // An empty serialization gives false before anything is uploaded or written.
            if (string.IsNullOrEmpty(fileContent))
            {
                return false;
            }

            // The return value of UploadFile is not used, and the local copy is written afterwards
            // in either case.
            this.UploadFile(fileContent);

            var folderName = Path.GetDirectoryName(this.FullFileName);

            // The directory is checked only after the upload; if it is missing, an error is shown
            // and false is returned.
            if (!string.IsNullOrEmpty(folderName) && !Directory.Exists(folderName))
            {
                UIManager.ShowErrorMessage(MsgResources.UnableToSaveTheFileDirectoryDoesNotExistCrLfCrLf + folderName, null, (Core.IWindow)null);
                return false;
            }

            lock (this.fileWriteLock)
            {
                File.WriteAllText(this.FullFileName, fileContent);
            }

            return true;
        }

        private void InitializeFileMonitor(string fileFullPath)
        {
            // Once the watcher raises events it is never pointed at another path.
            if (this.fileSystemWatcher.EnableRaisingEvents)
            {
                return;
            }

            LogManager.LogDebug("Initialize File Watcher", DebugLevel.Development);

            this.fileSystemWatcher.Path = Path.GetDirectoryName(fileFullPath);
            this.fileSystemWatcher.Filter = Path.GetFileName(fileFullPath);

            if (this.fileSystemWatcher.Path != null)
            {
                this.fileSystemWatcher.NotifyFilter = NotifyFilters.LastAccess | NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.DirectoryName;
                // Removing the handler before adding it keeps a single subscription when setup
                // runs again.
                this.fileSystemWatcher.Changed -= this.FileSystemWatcher_Changed;
                this.fileSystemWatcher.Changed += this.FileSystemWatcher_Changed;

                // Events are turned on only if the directory exists; otherwise EnableRaisingEvents
                // stays false and setup is tried again on the next call.
                this.fileSystemWatcher.EnableRaisingEvents = Directory.Exists(this.fileSystemWatcher.Path);
            }
        }

        /// <summary>
        /// Empty content and offline mode both return true without uploading. Failures other than
        /// the retried gateway error switch the engine offline and return false.
        /// </summary>
        private bool UploadFile(string fileContent)
        {
            if (string.IsNullOrEmpty(fileContent))
            {
                return true;
            }

            if (OfflineManager.IsOffline)
            {
                return true;
            }

            try
            {
                this.PutFileToWeb(fileContent);
                return true;
            }
            catch (StorageException ex)
            {
                LogManager.LogSilentError(ex);

                // On this error code, the URL is cleared and the upload is retried with a fresh
                // URL. The upload is retried only once.
                if (ex.RequestInformation.ErrorCode == "BadGatewayConnectionError" && !this.isRetryingUpload)
                {
                    this.daldevelDriveFileUrl = null;
                    this.isRetryingUpload = true;
                    try
                    {
                        // FileUrl was cleared above, so the retry uploads to a newly fetched URL.
                        return this.UploadFile(fileContent);
                    }
                    finally
                    {
                        this.isRetryingUpload = false;
                    }
                }

                OfflineManager.GoOffline(this.Engine);
                return false;
            }
            catch (Exception ex)
            {
                OfflineManager.GoOffline(this.Engine);
                LogManager.LogSilentError(ex);
                return false;
            }
        }

        private void PutFileToWeb(string fileContent)
        {
            // FileUrl can be null here when not logged in or without internet; any exception from
            // the save is handled by UploadFile.
            WebBrowserService.SaveFileStreamToWeb(this.FileUrl, fileContent);
        }

        private void DoLogin(bool alwaysAskForPassword)
        {
            // The wait progress stays up until Client.Login returns and is disposed at the end of
            // the method.
            using var progress = new WaitProgressHandler(MsgResources.ConnectingToRemoteDesktopManagerOnline);

            // The password argument is null; the label passed is the type name and the data source
            // name.
            this.LoginInfo = this.Client.Login(this.UserName, null, alwaysAskForPassword, this.TypeName + " - " + this.Name, "");
        }

        private void OnFileDownloaded()
        {
            // Only the current data source reacts to a download, and never while connections are
            // already being refreshed.
            if (DataSourceManager.CurrentDataSource != this)
            {
                return;
            }

            if (ConnectionService.RefreshingConnections)
            {
                return;
            }

            // A successful download means the service is reachable, so the engine goes back online
            // before the view is refreshed.
            OfflineManager.GoOnline(null);
            RefreshConnectionsIfNeeded();
        }

        private void FileSystemWatcher_Changed(object sender, FileSystemEventArgs e)
        {
        }

        #region Misc

        private static void RefreshConnectionsIfNeeded()
        {
            UIService.RefreshView(false);
        }

        #endregion
        public override Image DashboardImageLarge => ImageResources.DashboardDODLarge;
        public override Image ImageLarge => ImageResources.DataSourceDODLarge;
        public override Image ImageSmall => ImageResources.DataSourceDODSmall;
        /// <summary>
        /// Constant false; the constructor copies it into UseDefaultDaldevelOnlineCredentials.
        /// </summary>
        public bool IsDefaultDaldevelOnlineCredentialsSupported => false;
    }
}
