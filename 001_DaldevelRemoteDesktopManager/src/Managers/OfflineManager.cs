using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Security;
using System.Security.Cryptography;
using System.Threading;

using Daldevel.Cloud.ApiWrapper;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Presentation;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static partial class OfflineManager
	{
		static readonly Dictionary<string, BaseOfflineEngine> _supportedOfflineEngines;
		static readonly object _stateLock;
		static readonly Dictionary<BaseConnectionDataSource, OfflineMode> _dataSourceLastKnownOfflineMode;
		static readonly object _dataSourceLastKnownOfflineModeLock;
		static readonly BlockingQueue<GoOnlineArgs> _goOnlineQueue;

		static bool _isGoingOnline;
		static int _currentEngineEditOperationCount;
		static OfflineSaveEventHandler _saving;
		static bool _allowOfflineCheck;
		static bool _isGoingOffline;
		static bool _isSyncingChanges;
		// Set while the security info read from the server is applied, so the user overrides it
		// carries are not written back to the offline file meanwhile.
		static bool _isApplyingOfflineSecurity;
		// Entries waiting to be merged into the offline file of their engine.
		static readonly BlockingQueue<CacheInfo> _mergeQueue = new BlockingQueue<CacheInfo>();
		// Keeps the names of the offline log files unique.
		static int _logFileCounter;

		static OfflineManager()
		{
			_supportedOfflineEngines = new Dictionary<string, BaseOfflineEngine>();
			_stateLock = new object();
			_dataSourceLastKnownOfflineMode = new Dictionary<BaseConnectionDataSource, OfflineMode>();
			_dataSourceLastKnownOfflineModeLock = new object();

			_goOnlineQueue = new BlockingQueue<GoOnlineArgs>();
			// The edit operation counter starts at 1 rather than 0.
			_currentEngineEditOperationCount = 1;

			AllowOfflineCheck = true;

			// A pool thread is dedicated to draining the go-online queue for the lifetime of the
			// process; BlockingQueue makes it wait while empty.
			ThreadPool.QueueUserWorkItem(GoOnlineThreadFunc, _goOnlineQueue);
		}

		public static event OfflineSaveEventHandler Saving
		{
			add
			{
				OfflineSaveEventHandler prev;
				OfflineSaveEventHandler current = _saving;

				// Lock-free subscribe: retry until no other thread replaced _saving between the
				// read and the exchange, so concurrent adds are never lost.
				do
				{
					prev = current;
					OfflineSaveEventHandler newHandler = (OfflineSaveEventHandler)Delegate.Combine(prev, value);
					current = Interlocked.CompareExchange(ref _saving, newHandler, prev);
				} while (current != prev);
			}
			remove
			{
				OfflineSaveEventHandler prev;
				OfflineSaveEventHandler current = _saving;

				// Same compare-and-swap retry as add, so a concurrent add or remove is not
				// overwritten.
				do
				{
					prev = current;
					OfflineSaveEventHandler newHandler = (OfflineSaveEventHandler)Delegate.Remove(prev, value);
					current = Interlocked.CompareExchange(ref _saving, newHandler, prev);
				} while (current != prev);
			}
		}

		/// <summary>
		/// A request to switch a data source back online, taken off the go-online queue by the
		/// thread the static constructor starts.
		/// </summary>
		private class GoOnlineArgs
		{
			public BaseConnectionDataSource DataSource { get; set; }
		}

		private static void GoOnlineThreadFunc(object state)
		{
			var queue = (BlockingQueue<GoOnlineArgs>)state;
			while (!queue.IsStopped)
			{
				var args = queue.Dequeue();
				if (args == null)
				{
					continue;
				}

				_isGoingOnline = true;
				try
				{
					GoOnline(args.DataSource);
				}
				catch (Exception ex)
				{
					LogManager.LogSilentError(ex);
				}
				finally
				{
					_isGoingOnline = false;
				}
			}
		}

		// Indicates if the exporting of private connections is allowed.

		public static bool AllowExport => SecurityRoleManager.HasAccess(SecurityRoleDataSourceRight.Export);

		// Indicates whether the CurrentDataSource can operate offline or not.
		public static bool AllowOfflineCheck
		{
			get => _allowOfflineCheck;
			set => _allowOfflineCheck = value;
		}

		/// <summary>
		/// Without a current data source, editing falls back to the store-wide AllowEdit flag.
		/// </summary>
		public static bool AllowOfflineEdit => (ConnectionManager.DataSource != null ? AllowOffline(OfflineMode.Edit) : SecurityManager.AllowEdit);

		public static BaseOfflineEngine CurrentOfflineEngine => ConnectionManager.DataSource?.OfflineEngine;

		public static bool IsGoingOffline
		{
			get => _isGoingOffline;
			private set => _isGoingOffline = value;
		}

		/// <summary>
		/// Indicates if the offline engine can manage an offline cache
		/// </summary>
		public static bool IsManageCacheSupported
		{
			get
			{
				switch (OfflineEngineType)
				{
					case OfflineEngineType.Auto:
						// Since auto uses cloud, the cache can be managed.
						return true;
					case OfflineEngineType.LocalProfileCache:
						return true;
				}

				return false;
			}
		}

		// Indicates if the CurrentDataSource is offline.
		public static bool IsOffline => ConnectionManager.DataSource?.IsOffline ?? false;

		/// <summary>
		/// Indicates if the CurrentDataSource is online or is offline writable.
		/// </summary>
		public static bool IsOnlineOrWritableOffline => (!IsOffline ? true : AllowOffline(OfflineMode.Edit));

		// Indicates if the current data source supports switching offline.
		public static bool IsSupported => OfflineModeAvailable(ConnectionManager.DataSource);

		public static bool IsSyncingChanges
		{
			get => _isSyncingChanges;
			private set => _isSyncingChanges = value;
		}

		/// <summary>
		/// Gets the OfflineEngineType.
		/// By default, the field is set to Auto when it has no value.
		/// </summary>
		public static OfflineEngineType OfflineEngineType
		{
			get
			{
				OfflineEngineType value = OptionManager.Options.OfflineEngineType;

				// A stored zero means the preference was never set, so it maps to Auto.
				return value != 0
					? value
					: OfflineEngineType.Auto;
			}
		}

		/// <summary>
		/// Without encrypted-file security the offline password is always the empty secure string,
		/// whatever is stored.
		/// </summary>
		public static SecureString Password =>
			(OptionManager.Options.OfflineSecurity == OfflineSecurity.Enhanced)
				? OptionManager.Options.OfflinePassword
				: StringUtils.EmptySecureString;

		public static string PrivateConnectionCacheID => CurrentOfflineEngine?.PrivateConnectionCacheID;

		public static string PrivateConnections => CurrentOfflineEngine?.PrivateConnections;

		/// <summary>
		/// Indicates if the CurrentDataSource or the specified 'mode' is set as its last known offline mode.
		/// </summary>
		public static bool AllowOffline(OfflineMode mode = OfflineMode.Default)
		{
			return AllowOffline(ConnectionManager.DataSource, mode);
		}

		/// <summary>
		/// Indicates if the specified engine or 'mode' is set as its last known offline mode.
		/// </summary>
		public static bool AllowOffline(ConnectionEngine engine, OfflineMode mode = OfflineMode.Writable, bool acceptUnknownLastKnownOfflineMode = true)
		{
			return AllowOffline(engine?.DataSource, mode, acceptUnknownLastKnownOfflineMode);
		}

		/// <summary>
		/// Indicates if the specified data source or 'mode' is set as its last known offline mode.
		/// </summary>
		public static bool AllowOffline(BaseConnectionDataSource dataSource, OfflineMode mode = OfflineMode.Writable, bool acceptUnknownLastKnownOfflineMode = true)
		{
			if (dataSource == null)
			{
				return false;
			}

			OfflineMode originalMode = dataSource.LastKnownOfflineMode;

			lock (_dataSourceLastKnownOfflineModeLock)
			{
				// The in-memory dictionary overrides the persisted LastKnownOfflineMode, so a mode
				// recorded this session wins even before preferences are saved.
				if (_dataSourceLastKnownOfflineMode.ContainsKey(dataSource))
				{
					originalMode = _dataSourceLastKnownOfflineMode[dataSource];
				}
			}

			// With the check disabled, a known mode is answered from the cached value and the
			// current data source is never re-queried or saved; an Unknown mode falls through to
			// the normal path.
			if (AllowOfflineCheck == false && originalMode != OfflineMode.Unknown)
			{
				return ((originalMode & mode) == mode);
			}

			// Only the current data source is re-evaluated from the live OfflineMode and only when
			// it is ready; other sources rely on their stored mode.
			if (dataSource == ConnectionManager.DataSource)
			{
				originalMode = dataSource.OfflineMode;

				if (AllowOfflineCheck
						&& dataSource.IsReady)
				{

					lock (_dataSourceLastKnownOfflineModeLock)
					{
						// The dictionary and the persisted value are updated under the same lock
						// so readers never see them disagree; preferences are saved only when the
						// persisted value actually changes.
						_dataSourceLastKnownOfflineMode.AddOrUpdate(dataSource, originalMode);

						if (dataSource.LastKnownOfflineMode != originalMode)
						{
							dataSource.LastKnownOfflineMode = originalMode;

							OptionManager.SaveOptions();
						}
					}

					// A resolved mode of None means the source cannot work offline at all, so any
					// offline file it left behind is cleared.
					if (originalMode == OfflineMode.None)
					{
						dataSource.OfflineEngine.ClearOfflineFile(false);
					}
				}

				// Flags test: every bit of 'mode' must be present, e.g. Edit requested against a
				// Read-only mode yields false.
				return ((originalMode & mode) == mode);
			}

			if (originalMode != OfflineMode.Unknown)
			{
				return ((originalMode & mode) == mode);
			}

			// The mode is unknown, meaning that the data source can gracefully handle bot online
			// and offline, so the answer depends on 'acceptUnknownLastKnownOfflineMode'.
			if (acceptUnknownLastKnownOfflineMode)
			{
				if (dataSource.AllowOffline(mode) == false)
				{
					return false;
				}

				if (dataSource.LastKnownOfflineMode == OfflineMode.Unknown)
				{
					// It is okay to return true.
					return true;
				}

				return ((dataSource.LastKnownOfflineMode & mode) == mode);
			}
			else
			{
				// The caller expects to have a known answer (true or false), but since the mode is unknown,
				// we need to lookup the real value.
				if (dataSource.AllowOffline(mode) == false
					|| dataSource.LastKnownOfflineMode == OfflineMode.Unknown)
				{
					return false;
				}

				return ((dataSource.LastKnownOfflineMode & mode) == mode);
			}
		}

		// Determines if a document connections can be opened offline from the OfflineEmbeddedData
		// property or from the cached connection data in offline mode.
		public static bool CanOpenDocumentInOfflineMode(Business.Connection currentConnection, ConnectionEngine currentEngine)
		{
			// When online any connection can be opened, so the document checks below apply only
			// offline.
			if (IsOffline == false)
			{
				return true;
			}

			if (currentConnection.ConnectionType != ConnectionType.Document)
			{
				return false;
			}

			// get the max value document sync setting and...
			var maxFileSyncSize = currentEngine.DataSourceSettings.OfflineModeDocumentSyncMaximumFileSize;

			var documentSyncMode = GetSynchronizeDocumentToOfflineMode(currentEngine, currentConnection);

			bool offlineEmbeddedDataIsValid = false;

			// This call indirectly caches the embedded data in the offline engine
			// e.g. this might read cached online credentials
			var hasEmbeddedData = currentConnection.HasOfflineEmbeddedDataInfo;

			// Blob-embedded data is accepted regardless of the sync size limit.
			if (hasEmbeddedData && currentConnection.Document.DocumentDataMode == DocumentDataMode.EmbeddedInBlob)
			{
				offlineEmbeddedDataIsValid = true;
			}
			// else if file should be synced... check max size allowed
			else if (((documentSyncMode == SynchronizeDocumentToOfflineMode.Synchronize) || (documentSyncMode == SynchronizeDocumentToOfflineMode.Unknown))
				&& (((decimal)currentConnection.Document.Size / (1024 * 1024)) <= maxFileSyncSize))  // convert file size in bytes to kilo-bytes then to Megabytes
			{
				offlineEmbeddedDataIsValid = true;
			}

			return offlineEmbeddedDataIsValid;
		}
	}
}
