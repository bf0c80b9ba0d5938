/*
 * Keeps a list of remote desktop connections in one file in a Dropbox account, and uses a local
 * offline copy of that file as the working file. Reads ask GetChange for the file's
 * server-modified time, and HasChange decides whether to download. A download happens when nothing
 * has been downloaded yet or the server copy is newer; the offline copy is then parsed according
 * to the file extension. Writes fetch the current server list, merge the edited connections into
 * it, write the offline file and upload it over the server file; if the upload fails, the list
 * waits in a buffer that Tick retries. Between BeginBatch and EndBatch, edits collect in
 * RemoteData and are sent in one save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Serialization;
using Daldevel.Drawing;
using Daldevel.RemoteDesktopManager.Business.Importers;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using Dropbox.Api;
using Dropbox.Api.Files;

using RemoteDesktopManager.Business.Shared.Managers;
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	/// <summary>
	/// Serialized as XML into the application's options. The token, secret and password reach the
	/// XML only through their Safe* properties, in the form UnsafeEncryptionManager produces.
	/// </summary>
	[XmlSerializerAssemblyAttribute("RemoteDesktopManager.Core.XmlSerializers")]
	[Serializable()]
	public class DropBoxConnectionDataSource : BaseXmlConnectionDataSource
	{
		// Pause between two attempts to write the local copy while another process holds it.
		private const int WaitOnSaveMs = 250;
		/// <summary>
		/// Raw value as set; the Directory getter adds the leading slash when it is read.
		/// </summary>
		private string directory;
		/// <summary>
		/// List from the last save whose upload failed, or null when nothing is pending;
		/// SaveConnectionBuffer consumes it on each Tick.
		/// </summary>
		private Connection[] buffer;
		/// <summary>
		/// Server-modified time of the copy last downloaded into the offline directory. It is null
		/// until the first download, which makes HasChange report a change. As a private field it
		/// is not written to the XML, so every new instance downloads again.
		/// </summary>
		private DateTime? lastServerModifiedDate;

		public override Image DashboardImageLarge
		{
			get
			{
				return ImageResources.DashboardDropBoxLarge;
			}
		}

		public string Directory
		{
			get
			{
                // Normalises to a Dropbox path rooted at "/": empty or null gives "/", "backups"
                // gives "/backups", and "/backups" is returned unchanged.
                if (string.IsNullOrEmpty(this.directory))
                {
                    return "/";
                }

                if (!this.directory.StartsWith("/"))
                {
                    return "/" + this.directory;
                }

                return this.directory;
			}
			set
			{
				this.directory = value;
			}
		}

		[DefaultValue("")]
		public string Email { get; set; }

		[DefaultValue("")]
		public string FileName { get; set; }

		[DefaultValue(false)]
		public bool ForceSsl3 { get; set; }

		public override Image ImageLarge
		{
			get
			{
				return ImageResources.DataSourceDropBoxLarge;
			}
		}

		public override Image ImageSmall
		{
			get
			{
				return ImageResources.DataSourceDropBoxSmall;
			}
		}
        
		/// <summary>
		/// Asks the server whether the file changed since the last download. Any failure, including
		/// a token that cannot be renewed, is logged and answered with true, so a refresh is tried
		/// rather than skipped.
		/// </summary>
		public override bool NeedsAutoRefresh
		{
			get
			{
                try
                {					
					// In offline mode no server call is made and no refresh is requested.
					if (this.IsOffline)
					{
						return false;
					}

					var dropBoxClient = new DropboxClient(this.UserToken);

                    var path = FileUtils.Combine(this.Directory, this.FileName);

                    var dropBoxServerModifiedDate = this.GetChange(dropBoxClient, path);

                    // HasChange also runs VerifyAccessToken, so this getter can open the Dropbox
                    // sign-in prompt.
                    return this.HasChange(dropBoxServerModifiedDate);
                }
                catch (Exception exception)
                {
	                LogManager.LogSilentError(exception);
					return true;
                }
			}
		}

		public bool SupportLocal { get { return false; } }

		public DropBoxConnectionDataSource()
		{
			this.RemoteData = new List<Connection>();

			this.Directory = string.Empty;
			this.FileName = string.Empty;
			this.LocalPath = string.Empty;
			this.UserToken = string.Empty;
			this.Email = string.Empty;
			this.UserSecret = string.Empty;
			// 5000 matches the value that ShouldSerializeAutoRefreshInterval treats as the default
			// and leaves out of the XML.
			this.AutoRefreshInterval = 5000;
			this.UseCurrentDropBoxSession = true;
			this.ForceSsl3 = false;
			this.UseExpect100Continue = false;
			this.ManualAuthentication = false;
		}

		[DefaultValue(false)]
		public bool AllowRetry { get; set; }

		public override DataSourceType DataSourceType
		{
			get
			{
				return DataSourceType.Dropbox;
			}
		}

		public override DataSourceUsage DataSourceUsage
		{
			get
			{
				return DataSourceUsage.Other;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public override bool DefaultSettingsRequired
		{
			get
			{
				// True until both a name and a file name are set; SetDefaultSettings fills both.
				return (string.IsNullOrWhiteSpace(this.Name) || string.IsNullOrWhiteSpace(this.FileName));
			}
		}

		public override bool IsAuthenticateSupported
		{
			get
			{
				return true;
			}
		}

		[DefaultValue("")]
		public string LocalPath { get; set; }

		[DefaultValue(true)]
		public bool ManualAuthentication { get; set; }

		[DefaultValue(DropboxMode.Upload)]
		public DropboxMode Mode { get; set; }

		[System.Xml.Serialization.XmlIgnore()]
		public string Password
		{
			get
			{
				// An empty stored value maps to an empty string without calling
				// UnsafeEncryptionManager, and the setter maps an empty value back the same way,
				// so blank credentials round-trip as blank.
				return string.IsNullOrEmpty(this.SafePassword) ? string.Empty : UnsafeEncryptionManager.Deobfuscate(this.SafePassword, GetObfuscationKey());
			}
			set
			{
				this.SafePassword = string.IsNullOrEmpty(value) ? string.Empty : UnsafeEncryptionManager.Obfuscate(value, GetObfuscationKey());
			}
		}

		public string SafePassword { get; set; }

		[DefaultValue("")]
		public string SafeUserSecret { get; set; }

		[DefaultValue("")]
		public string SafeUserToken { get; set; }

	    public override bool SupportMasterKey
		{
			get
			{
				return true;
			}
		}

		public override bool SupportOfflineMode
		{
			get
			{
				return true;
			}
		}

		public override string SvgName
		{
			get
			{
				return SvgNames.DropBox;
			}
		}

		public override string TypeName
		{
			get
			{
				return BusinessResources.DataSourceType_Dropbox;
			}
		}

	    [DefaultValue(true)]
		public bool UseCurrentDropBoxSession { get; set; }

		[DefaultValue(false)]
		public bool UseExpect100Continue { get; set; }

		[System.Xml.Serialization.XmlIgnore()]
		public string UserSecret
		{
			get
			{
				return string.IsNullOrEmpty(this.SafeUserSecret) ? string.Empty : UnsafeEncryptionManager.Deobfuscate(this.SafeUserSecret, GetObfuscationKey());
			}
			set
			{
				this.SafeUserSecret = string.IsNullOrEmpty(value) ? string.Empty : UnsafeEncryptionManager.Obfuscate(value, GetObfuscationKey());
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public string UserToken
		{
			get
			{
				return string.IsNullOrEmpty(this.SafeUserToken) ? string.Empty : UnsafeEncryptionManager.Deobfuscate(this.SafeUserToken, GetObfuscationKey());
			}
			set
			{
				this.SafeUserToken = string.IsNullOrEmpty(value) ? string.Empty : UnsafeEncryptionManager.Obfuscate(value, GetObfuscationKey());
			}
		}

		/// <summary>
		/// Working list used only while a batch is open: BeginBatch fills it from the server, and
		/// EndBatch saves it.
		/// </summary>
		private List<Connection> RemoteData { get; set; }

		/// <summary>
		/// Returns true only when the token is non-empty and the account lookup succeeds. The
		/// blocking Result call wraps failures in an AggregateException, which is flattened and
		/// searched. A WebException anywhere inside causes the original exception to be rethrown,
		/// so a network problem reaches the caller instead of looking like a bad token. Any other
		/// failure returns false, which makes VerifyAccessToken ask for a new token.
		/// </summary>
		public static bool ValidateAccessToken(string accessToken)
		{
			try
			{
				return !string.IsNullOrEmpty(accessToken) && new DropboxClient(accessToken).Users.GetCurrentAccountAsync().Result != null;
			}
			catch (Exception exception)
			{
				var exceptionList = new List<Exception>();

				if (exception is AggregateException aggregateException)
				{
					exceptionList.AddRange(aggregateException.Flatten().InnerExceptions);
				}
				else
				{
					exceptionList.Add(exception);
				}

                foreach (var e in exceptionList)
                {
	                if (e is WebException)
	                {
		                LogManager.LogSilentError(e);
		                throw;
	                }
                }

				return false;
			}
		}

		/// <summary>
		/// Copies this instance's Dropbox settings onto the given data source, after the base class
		/// copies the shared ones. Directory is copied in its normalised form, so an empty value
		/// arrives as "/".
		/// </summary>
		public override void Assign(BaseConnectionDataSource dataSource)
		{
			base.Assign(dataSource);

			if (dataSource is DropBoxConnectionDataSource dropBox)
			{
				dropBox.AllowRetry = this.AllowRetry;
				dropBox.Directory = this.Directory;
				dropBox.Email = this.Email;
				dropBox.FileName = this.FileName;
				dropBox.LocalPath = this.LocalPath;
				dropBox.Password = this.Password;
				dropBox.Mode = this.Mode;
				dropBox.UserSecret = this.UserSecret;
				dropBox.UserToken = this.UserToken;
				dropBox.UseCurrentDropBoxSession = this.UseCurrentDropBoxSession;
				dropBox.AlwaysAskForPassword = this.AlwaysAskForPassword;
			}
		}

		public override void BeginBatch()
		{
			// Only the outermost BeginBatch downloads the list, so nested batches keep working on
			// the same RemoteData.
			if (!this.IsInBatch)
			{
				this.RemoteData.Clear();
				this.RemoteData.AddRange(this.GetConnections());
			}

			base.BeginBatch();
		}

		public override void ClearCredentials()
		{
			base.ClearCredentials();
			this.Email = string.Empty;
			this.Password = string.Empty;
		}

		/// <summary>
		/// Inside a batch the removal is applied to RemoteData itself and saved right away. Outside
		/// a batch a fresh server list is fetched first, so connections changed elsewhere since the
		/// last read are kept.
		/// </summary>
		public override bool DeleteConnection(Connection connection)
		{
			List<Connection> remoteDataCopy;

			if (this.IsInBatch)
			{
				remoteDataCopy = this.RemoteData;
			}
			else
			{
				remoteDataCopy = new List<Connection>();

				var connectionList = this.GetConnections();

				if (!ArrayUtils.IsNullOrEmpty(connectionList))
				{
					remoteDataCopy.AddRange(connectionList);
				}
			}

			BaseConnectionDataSource.DoRemove(remoteDataCopy, connection);

			return this.Save(remoteDataCopy, true);
		}

		public override void EndBatch()
		{
			base.EndBatch();

			// Saves only when the outermost batch has closed. SaveConnections fetches the server
			// list again and merges RemoteData into it.
			if (!this.IsInBatch)
			{
				this.SaveConnections(this.RemoteData);
			}
		}
	    
		/// <summary>
		/// Returns the connections from the offline copy after downloading the server file if it
		/// changed. A GetMetadataError anywhere in the exception chain, such as a file that does
		/// not exist yet, yields an empty list, so the first save can create the file. Any other
		/// failure is logged and turned into TryGoOfflineException.
		/// </summary>
		public override Connection[] GetConnections()
		{
            Connection[] connections;

            if (this.SupportLocal && this.Mode == DropboxMode.Download)
            {
				var path = FileUtils.Combine(this.LocalPath, this.Directory.TrimStart('/'));

                path = FileUtils.Combine(path, this.FileName);

                path = VariableManager.ExpandVariables(path);

                if (!File.Exists(path))
                {
                    return new Connection[] { };
                }

                var content = FileUtils.ReadAllText(path);

                try
                {
                    connections = this.ReadContent(content);
                }
                catch (Exception exception)
                {
                    LogManager.LogDebug(exception, false, true);

                    if (exception is XmlDeserializationException)
                    {
                        UIManager.ShowMessage(MsgResources.UnableToDeserializeTheDropboxContentCrLfX + content);
                    }

                    throw;
                }
            }
            else
            {
	            // Checked before any Dropbox call, so with no connection the caller gets a plain
	            // message rather than TryGoOfflineException.
	            if (!Managers.BusinessManager.ApplicationService.IsInternetConnected)
	            {
		            throw new Exception(MsgResources.InternetIsNotAvailable);
	            }

                try
                {
                    this.VerifyAccessToken();

                    var dropBoxClient = new DropboxClient(this.UserToken);

                    // Directory "/backups" and FileName "dropbox.rdm" give "/backups/dropbox.rdm";
                    // backslashes from Path.Combine become slashes, as the Dropbox API expects.
                    var path = Path.Combine(this.Directory, this.FileName)
                        .Replace(@"\", "/");

                    if (!path.StartsWith("/"))
                    {
                        path = "/" + path;
                    }

                    var dropBoxServerModifiedDate = this.GetChange(dropBoxClient, path);

                    if (this.HasChange(dropBoxServerModifiedDate))
					{
                        var fileContent = dropBoxClient.Files.DownloadAsync(path).Result.GetContentAsByteArrayAsync().Result;

                        // The download replaces the offline copy, and the timestamp is recorded
                        // only after the write succeeds. If the write throws, the next read
                        // downloads again.
                        File.WriteAllBytes(FileUtils.Combine(FileManager.GetOfflineDataDirectory(this), this.FileName), fileContent);
                        this.lastServerModifiedDate = dropBoxServerModifiedDate;
                    }

                    // Reads the offline copy even when no download took place, so an unchanged
                    // server file costs only the metadata call.
                    connections = this.LoadLocal(FileUtils.Combine(FileManager.GetOfflineDataDirectory(this), this.FileName));
                }
                catch (Exception exception)
                {
                    var exceptionList = new List<Exception>();

                    if (exception is AggregateException aggregateException)
                    {
                        exceptionList.AddRange(aggregateException.Flatten().InnerExceptions);
                    }
                    else
                    {
                        exceptionList.Add(exception);
                    }

                    foreach (var e in exceptionList)
                    {
                        if (e is ApiException<GetMetadataError>)
                        {
                            return new Connection[] { };
                        }
                    }

                    LogManager.LogDebug(exception, false, true);
                    throw new TryGoOfflineException();
                }
            }

            return connections;
		}

		/// <summary>
		/// Reads the offline copy as XML whatever the file extension is, and times the read for the
		/// profiler.
		/// </summary>
		public override IEnumerable<Connection> LoadConnectionsFromCustomOfflineFile()
		{
			using (DebugStopwatchManager.Create(nameof(DropBoxConnectionDataSource) + "." + nameof(LoadConnectionsFromCustomOfflineFile), true, ProfilerLevel.Info))
			{
				return this.LoadData();
			}
		}

		/// <summary>
		/// Outside a batch this fetches the server list, replaces any entry matching the connection
		/// and saves the result. A null connection saves the fetched list unchanged. Inside a batch
		/// the connection is only appended to RemoteData and sent when EndBatch runs.
		/// </summary>
		public override bool? SaveConnection(Connection connection)
		{
			if (!this.IsInBatch)
			{
				var remoteDataCopy = new List<Connection>();

				var connectionList = this.GetConnections();

				if (!ArrayUtils.IsNullOrEmpty(connectionList))
				{
					remoteDataCopy.AddRange(connectionList);
				}

				if (connection != null)
				{
					BaseConnectionDataSource.DoRemove(remoteDataCopy, connection);
					remoteDataCopy.Add(connection);
				}

				return this.Save(remoteDataCopy, true);
			}

			this.RemoteData.Add(connection);

			return true;
		}

		/// <summary>
		/// Retries a buffered save from Tick. The buffer is cleared before each attempt, and Save
		/// puts the list back into the buffer when the upload fails again.
		/// </summary>
		public void SaveConnectionBuffer()
		{
			if (this.buffer != null)
			{
			    var copyList = this.buffer.ToList();

				this.buffer = null;
				this.Save(copyList, true);
			}
		}

        /// <summary>
        /// Merges each given connection into a freshly fetched server list. Each one is removed
        /// from the list and then added, so a connection that is already there is replaced, not
        /// duplicated.
        /// </summary>
        public bool? SaveConnections(List<Connection> connectionList)
        {
            var remoteDataCopy = new List<Connection>();

            var connectionArray = this.GetConnections();

            if (!ArrayUtils.IsNullOrEmpty(connectionArray))
            {
                remoteDataCopy.AddRange(connectionArray);
            }

            if (connectionList.Count > 0)
            {
                foreach (var con in connectionList)
                {
                    BaseConnectionDataSource.DoRemove(remoteDataCopy, con);
                    remoteDataCopy.Add(con);
                }
            }

            return this.Save(remoteDataCopy, true);
        }

		public override void SetDefaultSettings()
		{
			base.SetDefaultSettings();

			this.FileName = "dropbox.rdm";
			this.Name = "Dropbox";
		}

		/// <summary>
		/// Leaves the interval out of the XML when it equals the constructor's 5000.
		/// </summary>
		public override bool ShouldSerializeAutoRefreshInterval()
		{
			return this.AutoRefreshInterval != 5000;
		}

		/// <summary>
		/// Every tick after the base work retries any upload left in the buffer.
		/// </summary>
		public override void Tick()
		{
			base.Tick();

			this.SaveConnectionBuffer();
		}

		/// <summary>
		/// Reads the offline copy directly, without contacting Dropbox or checking the extension.
		/// </summary>
		protected Connection[] LoadData()
		{
			var fileContent = FileUtils.ReadAllText(FileUtils.Combine(FileManager.GetOfflineDataDirectory(this), this.FileName));
			return this.ReadXml(fileContent);
		}

		/// <summary>
		/// Royal TS files are imported and the data source becomes read-only. Every other extension
		/// is parsed as this data source's own XML.
		/// </summary>
		protected Connection[] ReadContent(string content)
		{
            var extension = FileUtils.GetExtension(this.FileName);

            switch (extension)
            {
                case ".rtsz":
                    this.IsReadOnly = true;
                    return RoyalTSImporter.ImportFromFileContent(content);

                case ".rtsz2":
                    this.IsReadOnly = true;
                    return RoyalTSV2Importer.ImportFromFileContent(content);

                case ".rtsz3":
                    this.IsReadOnly = true;
                    return RoyalTSV3Importer.ImportFromFileContent(content);

                default:
                    return this.ReadXml(content);
            }
		}

        private static string GetObfuscationKey()
        {
            return "OBFUSCATION_KEY_PLACEHOLDER";
        }

		/// <summary>
		/// When the stored token fails validation, the user is prompted for a new one. An empty
		/// answer cancels the operation with UserCancelConnectionException. A new token is stored
		/// through UserToken and persisted at once with SaveProfile, so the prompt is not repeated
		/// on the next start.
		/// </summary>
		private void VerifyAccessToken()
		{
			if (!ValidateAccessToken(this.UserToken))
			{
			    this.UserToken = Kernel.UIService.ShowWaitingForDropBox();

				if (string.IsNullOrEmpty(this.UserToken))
				{
					throw new UserCancelConnectionException();
				}
				
				this.SaveProfile();
			}
		}

		/// <summary>
		/// Blocks on the metadata request. Errors such as a missing file surface as an
		/// AggregateException for the caller to inspect. Metadata that is not a file, such as a
		/// folder, gives null.
		/// </summary>
		private DateTime? GetChange(DropboxClient dropBoxClient, string path)
		{
			var metadata = dropBoxClient.Files.GetMetadataAsync(path).Result;

			var shareMetadata = metadata as FileMetadata;

			if (shareMetadata == null)
			{
				return null;
			}

			return shareMetadata.ServerModified;
		}

        /// <summary>
        /// The Royal TS extensions are imported; any other extension, including the default
        /// "dropbox.rdm", is read as the XML that Save writes.
        /// </summary>
        private Connection[] LoadLocal(string filepath)
        {
            if (Path.GetExtension(FileName) == ".xml")
            {
                return this.ReadXml(File.ReadAllText(filepath));
            }
            else
            {
                switch (Path.GetExtension(FileName))
                {
                    case ".rtsz":
                        this.IsReadOnly = true;
                        return RoyalTSImporter.Import(filepath);
                    case ".rtsz2":
                        this.IsReadOnly = true;
                        return RoyalTSV2Importer.Import(filepath);
                    case ".rtsz3":
                        this.IsReadOnly = true;
                        return RoyalTSV3Importer.Import(filepath);
                    default:
                        return this.ReadXml(File.ReadAllText(filepath));
                }
            }
        }

		/// <summary>
		/// With no earlier download the answer is always true. With an earlier download but no
		/// server time it is false. Otherwise the change must be strictly newer: last 10:00 and
		/// server 10:05 give true, while equal times give false.
		/// </summary>
		private bool HasChange(DateTime? dropBoxServerModifiedDate)
		{
			this.VerifyAccessToken();

			if (!this.lastServerModifiedDate.HasValue)
			{
				return true;
			}

			if (!dropBoxServerModifiedDate.HasValue)
			{
				return false;
			}

			var localServerModifiedDate = this.lastServerModifiedDate.Value;

			return localServerModifiedDate < dropBoxServerModifiedDate.GetValueOrDefault();
		}

		/// <summary>
		/// Returns the flag it was given. Every caller in this class passes true, so a failed save
		/// keeps the list for retry and still reports success.
		/// </summary>
		private bool BufferConnections(List<Connection> listCopy, bool keepModificationState)
		{
			if (keepModificationState)
			{
				this.buffer = listCopy.ToArray();
			}

			return keepModificationState;
		}

		private void SaveProfile()
		{
			// Finds the stored entry with the same ID, or null if there is none. That entry is
			// swapped for this instance so the saved options carry the new token.
			var dataSource = OptionManager.OptionSensitive.DataSourceList.FirstOrDefault(this.FilterAccessTokens);

			OptionManager.OptionSensitive.DataSourceList.Remove(dataSource);
			OptionManager.OptionSensitive.DataSourceList.Add(this);
			OptionManager.SaveOptionsSensitive();
		}

		/// <summary>
		/// Writes the list and reports success. In the non-local branch, the offline file is
		/// written first and then uploaded from that same file. If the upload fails, the list is
		/// kept in the buffer and the method returns true, so the caller treats the edit as kept
		/// and Tick retries it later; an upload that goes through empties the buffer.
		/// </summary>
		private bool Save(List<Connection> listCopy, bool keepModificationState)
		{
            // Local mode writes the XML straight to LocalPath and never uploads. It retries the
            // write up to 16 times, waiting WaitOnSaveMs between tries, so a file held by another
            // process can be written once it is released.
            if (this.SupportLocal && this.Mode == DropboxMode.Download)
            {
                var path = FileUtils.Combine(this.LocalPath, this.Directory.TrimStart('/'));

                path = FileUtils.Combine(path, this.FileName);
                path = VariableManager.ExpandVariables(path);

                var localPath = Path.GetDirectoryName(path);

                if (!string.IsNullOrEmpty(localPath) && !System.IO.Directory.Exists(localPath))
                {
                    UIManager.ShowErrorMessage(MsgResources.UnableToSaveTheFileDirectoryDoesNotExistCrLfCrLf + localPath);
                    return false;
                }

                var content = this.WriteXml(listCopy.ToArray());

                if (string.IsNullOrEmpty(content))
                {
                    return false;
                }

                int count = 0;

                while (count < 16)
                {
                    try
                    {
                        File.WriteAllText(path, content);
                        return true;
                    }
                    catch (Exception)
                    {
                        count++;
                        UIManager.Sleep(WaitOnSaveMs);
                    }
                }

                return false;
            }
            else
            {
                try
                {
                    BaseConnectionDataSource.DoRemove(listCopy, null);
                    var content = this.WriteXml(listCopy.ToArray());

                    if (string.IsNullOrEmpty(content))
                    {
                        return false;
                    }

                    // The offline copy is written before the upload and then used as the upload
                    // source, so the local file already holds the new list even if the upload
                    // fails.
                    File.WriteAllText(FileUtils.Combine(FileManager.GetOfflineDataDirectory(this), this.FileName), content);

                    try
                    {
                        var path = Path.Combine(this.Directory, this.FileName)
                            .Replace(@"\", "/");

                        if (!path.StartsWith("/"))
                        {
                            path = "/" + path;
                        }

                        var dropBoxClient = new DropboxClient(this.UserToken);
                        using (var fs = new FileStream(FileUtils.Combine(FileManager.GetOfflineDataDirectory(this), this.FileName), FileMode.Open))
                        {
                            // Overwrite mode replaces the server file whatever its revision. The
                            // blocking Wait makes any upload error land in the catch below.
                            dropBoxClient.Files.UploadAsync(path, WriteMode.Overwrite.Instance, false,
                                    DateTime.Now, false, null, false, fs)
                                .Wait();
                        }

                        // A successful upload clears any list still pending from an earlier
                        // failure, since this list already supersedes it.
                        this.buffer = null;
                        return true;
                    }
                    catch (Exception exception)
                    {
                        LogManager.LogSilentError(exception);
                    }

                    return this.BufferConnections(listCopy, true);
                }
                catch (Exception exception)
                {
                    // Reached when writing the offline file fails. The list is buffered here as
                    // well, so Tick retries the whole save later.
                    LogManager.LogSilentError(exception);
                    return this.BufferConnections(listCopy, keepModificationState);
                }
            }
		}

		/// <summary>
		/// Match rule used by SaveProfile: two data sources are the same profile when their IDs are
		/// equal.
		/// </summary>
		private bool FilterAccessTokens(BaseConnectionDataSource ds)
		{
			return ds.ID == this.ID;
		}
    }
}
