using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Timers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static class BackupManager
    {
	    private static readonly List<BackupDescriptor> _backupDescriptors;
        private static readonly List<BackupJob> _pendingBackups;
        private static readonly Timer _pendingBackupTimer;
	    
	    private static int _batchCount;

		/// <summary>
		/// Describe a file export backup.
		/// </summary>
		public static FileExportBackupDescriptor FileExportBackupDescriptor { get; set; }

		/// <summary>
		/// Describe an HTML export backup.
		/// </summary>
		public static HtmlExportBackupDescriptor HtmlExportBackupDescriptor { get; private set; }

		/// <summary>
		/// Describe a no backup context.
		/// </summary>
		public static NoBackupDescriptor NoBackupDescriptor { get; private set; }

		public static OnlineBackupDescriptor OnlineBackupDescriptor { get; private set; }

		/// <summary>
		/// Gets the current (active) <see cref="BackupDescriptor"/>.
		/// </summary>
		public static BackupDescriptor Current {
			get {
				// With no data source, and whenever no descriptor's type matches the data source's
				// backup type, the no-backup descriptor is returned, so this getter never returns
				// null.
				if (ConnectionManager.DataSource == null)
					return NoBackupDescriptor;

                foreach (BackupDescriptor backupDescriptor in _backupDescriptors)
                {
                    // The list order set in the static constructor decides which descriptor wins
                    // if two share a connection type.
                    if (ConnectionManager.DataSource.BackupConnectionType == backupDescriptor.BackupConnectionType)
                        return backupDescriptor;
                }
				
				return NoBackupDescriptor;
			}
		}

		/// <summary>
		/// Gets the destination name of the current <see cref="BackupDescriptor"/>.
		/// </summary>
		public static string DestinationName => IsConfigured ? Current.DestinationName : string.Empty;

        public static bool HasPendingBackups => _pendingBackups.Count > 0;

		/// <summary>
		/// Gets a value that indicates whether the current <see cref="BackupDescriptor"/> is configured.
		/// </summary>
		public static bool IsConfigured => IsSupported ? Current.IsConfigured : false;

		/// <summary>
		/// Gets a value that indicates whether we are currently in a backup batch.
		/// All backups are delayed until the end of the batch.
		/// </summary>
		public static bool IsInBatch => _batchCount > 0;

		/// <summary>
		/// Gets a value that indicates whether the current <see cref="BackupDescriptor"/> is connected.
		/// </summary>
		public static bool IsConnected => IsConfigured ? Current.IsConnected : false;

		/// <summary>
		/// Gets a value that indicates whether the current <see cref="BackupDescriptor"/> has expired.
		/// </summary>
		public static bool IsExpired => IsConnected ? Current.IsExpired : false;

		/// <summary>
		/// Gets a value that indicates whether the current <see cref="BackupDescriptor"/> is supported.
		/// </summary>
		public static bool IsSupported => Current.IsSupported;

		/// <summary>
		/// Performs a backup.
		/// </summary>
		public static void Backup(BaseConnectionDataSource dataSource, Connection[] connections, int entryCount)
		{
			if (!IsConfigured) return;
			if (ArrayUtils.IsNullOrEmpty(connections)) return;
			// While a batch is open, the call is dropped rather than queued. EndBatch issues a
			// fresh backup of the whole tree once the count reaches zero.
			if (IsInBatch) return;

            // Shortcut entries are dropped unless they are the shortcut root, so each target is
            // serialized once. The count stored in the job is taken after this filter, so it can
            // be lower than the number of connections passed in.
            connections = connections.Where(c => !c.IsShortcut || c.IsShortcutRoot).ToArray();

			string connectionsJson = SerializationManager.SaveObjectToString(connections);

			bool isDuplicate = false;
			lock (_pendingBackups)
			{
			// At most one pending non-forced job is kept per data source. A later call overwrites
			// that job's JSON and counts in place, so only the newest state is backed up. Forced
			// jobs are never merged.
			foreach (var job in _pendingBackups)
            {
	            if (job.dataSourceID != dataSource.ID) continue;
	            if (job.isForced) continue;

                isDuplicate = true;
	            job.connectionJson = connectionsJson;
	            job.entryCount = entryCount;
	            job.count = connections.Length;
				break;
            }

			if (!isDuplicate)
				_pendingBackups.Add(new BackupJob(connectionsJson, dataSource, entryCount, connections.Length, false));
			}

			// Starting an already running System.Timers.Timer does not reset its interval. A burst
			// of calls is grouped into one flush about 500 ms after the timer was first started,
			// not after the last call.
			_pendingBackupTimer.Start();
		}
		
		/// <summary>
		/// Performs a backup even the backup job is delayed.
		/// </summary>
		public static bool BackupForce(BaseConnectionDataSource dataSource, Connection[] connections, int entryCount)
		{
			if (!IsConfigured) return false;
			if (ArrayUtils.IsNullOrEmpty(connections)) return false;

            connections = connections.Where(c => !c.IsShortcut || c.IsShortcutRoot).ToArray();

			string connectionsJson = SerializationManager.SaveObjectToString(connections);

			// This runs synchronously on the caller's thread and skips the pending queue and the
			// batch check. It does not remove a queued job for the same data source, so both may
			// run.
			return Backup(new BackupJob(connectionsJson, dataSource, entryCount, connections.Length, true));
		}

		/// <summary>
		/// Start a backup batch. No database backup is performed until <see cref="EndBatch"/> is called.
		/// Used for operation such as heavy edits or imports.
		/// </summary>
		public static void BeginBatch()
		{
			_batchCount += 1;
		}

		/// <summary>
		/// Stop a backup batch. A backup is performed if required.
		/// </summary>
		public static void EndBatch()
		{
			// The guard keeps the batch count from going below zero when EndBatch is called more
			// times than BeginBatch.
			if (IsInBatch)
				_batchCount -= 1;

			// This also runs when no batch was open, so an unmatched EndBatch still triggers a
			// backup.
			if (!IsInBatch)
			{
				List<Connection> connections = new List<Connection>();
				connections.Add(RootConnectionManager.RootConnection);
				connections.AddRange(ConnectionManager.Connections);

				Backup(ConnectionManager.DataSource, connections.ToArray(), EngineCurrencyManager.CurrentUIEngine.Stats.EntryCount);
			}
		}

		/// <summary>
		/// Verify that the backup is ready. Call this method only during manual operation
		/// for example, after the user setup his database backup option.
		/// </summary>
		/// <returns>True if the backup is OK.</returns>
		public static bool EnsureReady()
		{
			return Current.EnsureReady();
		}

		/// <summary>
		/// Search for a specific <see cref="BackupDescriptor"/> by a <see cref="BackupConnectionType"/>.
		/// </summary>
		public static BackupDescriptor Find(BackupConnectionType backupType)
		{
			foreach (var backupDescriptor in _backupDescriptors)
			{
				if (backupDescriptor.BackupConnectionType != backupType) continue;

				return backupDescriptor;
			}

			return null;
		}

		/// <summary>
		/// Force any pending backups.
		/// </summary>
		public static void ForcePendingBackup()
		{
            // Each job runs synchronously on the calling thread. A failed job still shows the
            // error message, and the queue is cleared whatever the outcome.
            BackupJob[] jobs;
            lock (_pendingBackups)
            {
                jobs = _pendingBackups.ToArray();
                _pendingBackups.Clear();
            }
            foreach (var job in jobs) Backup(job);
		}

		/// <summary>
		/// Restores a backup.
		/// </summary>
		public static bool Restore(string historyId)
		{
			if (!CanRestore()) return false;

            // A null destination name restores into the current data source.
            var connections = Current.Restore(historyId, null);
		    if (connections == null) return false;

			// The restored connections are loaded into the current data source.
			ConnectionManager.RestoreConnections(connections);

			return true;
		}

		/// <summary>
		/// A restore needs a configured destination that has not expired. IsExpired is true only
		/// when the destination is also connected.
		/// </summary>
		private static bool CanRestore()
		{
			if (!IsConfigured) return false;
			if (IsExpired) return false;

			return true;
		}

		private static bool Backup(BackupJob job)
		{
            // The identifier is formatted as a string and parsed back through the registry before
            // it is handed to the descriptor.
            if (Current.Backup(DataSourceManager.FindDataSource(job.dataSourceID), job.connectionJson, job.entryCount, job.count, job.isForced))
                return true;

	        // Failures are reported to the user here, including from the background thread used by
	        // the timer.
	        UIService.ShowErrorMessage(MsgResources.BackupFailed, null, null);

			return false;
		}

		/// <summary>
		/// Determines whether to show or hide the menu item "Online Backup".
		/// </summary>
		/// <returns>True if the backup descriptor is supported and the datasource is an online backup type.</returns>
		public static bool OnlineBackupVisible => IsSupported && ((ConnectionManager.DataSource.BackupConnectionType == BackupConnectionType.OnlineBackup) || (ConnectionManager.DataSource.BackupConnectionType == BackupConnectionType.PasswordManagerAccessSecureDocument));

	    /// <summary>
		/// gets the database MasterKey password used for encryption, if needed,prompts with the UI
		/// </summary>
		/// <returns>master password</returns>
		public static string GetBackupPassword()
		{
			// If the key is blank or whitespace, the user is prompted. Whatever is entered, even
			// empty, is saved on the data source and persisted, so the next call reuses it.
			string masterPassword = ConnectionManager.DataSource.BackupMasterkey;
			if (string.IsNullOrWhiteSpace(masterPassword))
			{
				masterPassword = UIService.ShowLoginPassword(UIResources.gbDataSourceBackup, ConnectionManager.DataSource.ImageLarge, UIResources.lblMasterKey);
				ConnectionManager.DataSource.BackupMasterkey = masterPassword;
				OptionManager.SaveOptionsSensitive();
            }
			return masterPassword;
        }

        #region Special Methods

        /// <summary>
        /// Restore a backup to a new datasource.
        /// </summary>
        /// <param name="dataSourceName">Destination name.</param>
        /// <param name="historyId">Backup ID.</param>
        /// <param name="name">Datasource name.</param>
        /// <returns>True on success.</returns>
        public static bool RestoreToNewDatasource(string dataSourceName, string historyId, string name)
		{
			if (!CanRestore()) return false;

            var connections = Current.Restore(historyId, dataSourceName);
            if (connections == null) return false;

            // The file name is the display name with ".rdm" appended. For example, "Work" becomes
            // "Work.rdm".
            var dataSource = new XmlConnectionDataSource() { Name = name, FileName = name + ".rdm" };

            dataSource.Initialize();
			
            ((System.Collections.ObjectModel.Collection<BaseConnectionDataSource>)OptionManager.OptionSensitive.DataSourceList).Add(dataSource);
			OptionManager.SaveOptionsSensitive();
			// The data sources are reloaded, so the instance built above may be replaced. The live
			// instance is looked up again by ID below.
			OptionManager.LoadSensitiveOptions();
			
			UIService.RefreshDataSources();

            var currentDataSource = DataSourceManager.DataSources.FirstOrDefault(c => c.ID == dataSource.ID);
            // Returning false here leaves the new data source registered even though nothing was
            // loaded into it.
            if (currentDataSource == null) return false;

			ConnectionManager.DataSource = currentDataSource;
			ConnectionManager.RestoreConnections(connections);

			return true;
		}

		/// <summary>
		/// Restore a backup to a new SecureRdmFile.
		/// </summary>
		/// <param name="dataSourceName">Destination name.</param>
		/// <param name="historyId">Backup ID.</param>
		/// <param name="destinationFilename">Destination file name</param>
		/// <returns>True on success.</returns>
		public static bool RestoreToSecureRdmFile(string dataSourceName, string historyId, SecureString masterKey, string destinationFilename)
        {
            // Unlike the other restore paths, this one does not check CanRestore.
            var connections = Current.Restore(historyId, dataSourceName);
            if (connections == null)
                return false;

            ImportExportManager.ExportToRDMFile(
								destinationFilename,
								connections,
								true,
								false,
								false,
								false,
								masterKey,
								false,
								false,
								false,
								SerializationFormat.Json,
                                ConnectionManager.DataSource.BackupFileVersion
            					);

            return true;
        }
		

		#endregion

		#region Methods

		/// <summary>
		/// Creates the backup descriptors.
		/// </summary>
		static BackupManager()
        {
	        _backupDescriptors = new List<BackupDescriptor>();
            _pendingBackups = new List<BackupJob>();
            _pendingBackupTimer = new Timer();
            
			OnlineBackupDescriptor = new OnlineBackupDescriptor();
			FileExportBackupDescriptor = new FileExportBackupDescriptor();
			NoBackupDescriptor = new NoBackupDescriptor();
			HtmlExportBackupDescriptor = new HtmlExportBackupDescriptor();

			// This order is the search order used by Current and Find.
			_backupDescriptors.Add(OnlineBackupDescriptor);
			_backupDescriptors.Add(FileExportBackupDescriptor);
			_backupDescriptors.Add(NoBackupDescriptor);
			_backupDescriptors.Add(HtmlExportBackupDescriptor);
            
            InitializeTimer();
		}

        private static void InitializeTimer()
        {
            // The timer starts disabled and is started only when a backup is queued.
            _pendingBackupTimer.Enabled = false;
            _pendingBackupTimer.Interval = 500;
            _pendingBackupTimer.Elapsed += _pendingBackupTimer_Elapsed;
        }

        private static void _pendingBackupTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Disabling the timer first makes each flush a single shot until the next queued
            // backup restarts it.
            _pendingBackupTimer.Enabled = false;

            // The queue is snapshotted and cleared before the background work starts, so backups
            // queued while that work runs start a new batch instead of being lost or run twice.
            // The snapshot holds the job objects themselves, not copies.
            BackupJob[] pendingBackup;
            lock (_pendingBackups)
            {
                pendingBackup = _pendingBackups.ToArray();
                _pendingBackups.Clear();
            }

            ThreadManager.ExecuteInBackground((o) =>
            {
                foreach (var job in pendingBackup)
                    Backup(job);

            });
        }

		/// <summary>
		/// A queued or forced backup. It holds the serialized connections and the data source ID
		/// rather than the data source object. The JSON and counts can be replaced while the job is
		/// pending, but the ID and the forced flag are fixed at construction.
		/// </summary>
		private class BackupJob
		{
			private string _connectionJson;
			public string connectionJson
            {
	            get => _connectionJson;
	            set => _connectionJson = value;
            }

            private Guid _dataSourceID;
			public Guid dataSourceID {
				get {
					return this._dataSourceID;
				}
				private set {
					this._dataSourceID = value;
				}
			}

			private int _entryCount;
			public int entryCount {
				get {
					return this._entryCount;
				}
				set {
					this._entryCount = value;
				}
			}

			private int _count;
			public int count {
				get {
					return this._count;
				}
				set {
					this._count = value;
				}
			}

			private bool _isForced;
			public bool isForced {
				get {
					return this._isForced;
				}
				private set {
					this._isForced = value;
				}
			}

			public BackupJob(string connectionJson, BaseConnectionDataSource dataSource, int entryCount, int count, bool isForced)
			{
				this.connectionJson = connectionJson;
				this.dataSourceID = dataSource.ID;
				this.entryCount = entryCount;
				this.count = count;
				this.isForced = isForced;
			}
		}

		#endregion
	}
}
