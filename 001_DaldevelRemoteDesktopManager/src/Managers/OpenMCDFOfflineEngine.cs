/*
 * Keeps offline connection data, settings and metadata in one OpenMCDF compound file, with every
 * stream compressed with GZip and then encoded with a password key. Three storages sit under the
 * root: Connection holds connections with pending offline changes (plus a Delta sub-storage of
 * their original data), Key holds unchanged connections, and Meta holds properties, version,
 * creation time, cache id and the saved password. Each public operation takes _syncRoot and calls
 * OpenFileInternal, which caches one open CompoundFile and reopens it when the path or the
 * requested read/write mode changes. Writers request Write mode and Commit before releasing the
 * lock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Security;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.Utils;
using OpenMcdf;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public partial class OpenMCDFOfflineEngine : BaseOfflineEngine
	{
		/// <summary>
		/// Stream and storage names used inside the compound file. Some methods pass the matching
		/// string literals instead of these constants.
		/// </summary>
		internal const String CacheId = "CacheID";
		internal const String Connection = "Connection";
		internal const String Delta = "Delta";
		internal const String Expiration = "Expiration";
		internal const String Key = "Key";
		internal const String Original = "Original";
		internal const String VersionName = "Version";
		/// <summary>
		/// SectorRecycle lets OpenMCDF reuse freed sectors on commit, and EraseFreeSectors
		/// overwrites freed sectors, so deleted streams do not keep growing the file.
		/// </summary>
		private const CFSConfiguration OpenFlags = CFSConfiguration.SectorRecycle | CFSConfiguration.EraseFreeSectors;
		private const CFSVersion DefaultVersion = CFSVersion.Ver_4;
		private const Boolean UseFsFile = true;
		private const CompressionUtilsMode DefaultCompressionMode = CompressionUtilsMode.GZip;
		private const Boolean StorePassword = true;
		private const String MetaName = "Meta";

		#region Private Fields

		/// <summary>
		/// Guards the cached file handle and password. Every file access locks it, and because
		/// Monitor locks are reentrant the nested calls (Password, GetOriginalData and others) can
		/// take it again.
		/// </summary>
		private readonly Object _syncRoot = new Object();

		/// <summary>
		/// The one open handle. It is null after CreateNewFile, CleanOfflineFileState, or a path or
		/// mode change in OpenFileInternal.
		/// </summary>
		private CompoundFile _currentFile;
		/// <summary>
		/// Cleared whenever a file is opened or closed, so the next Password read loads the key
		/// again from the Meta storage of the file now open.
		/// </summary>
		private String _currentPassword;
		private FileOpenMode _currentFileOpenMode;
		private String _currentFileName;
		/// <summary>
		/// Set by ReadMeta so EnsureMetaInitialized reads version and cache id once per engine
		/// instance.
		/// </summary>
		private Boolean _metaRead;

		#endregion

		public OpenMCDFOfflineEngine(ConnectionEngine engine) : base(engine)
		{
		}

		#region Properties

		public override Boolean HasOfflineSessionChanges
		{
			get
			{
				lock (_syncRoot)
				{
					var compoundFile = this.OpenFileInternal();

					Boolean hasChanges = false;
					// VisitEntries is called non-recursively, so the Delta sub-storage is not
					// counted. Only a stream directly in Connection, meaning a connection with a
					// pending offline action, makes this true.
					GetStorage(Connection, compoundFile.RootStorage).VisitEntries(item =>
					{
						if (!hasChanges && item.IsStream)
							hasChanges = true;
					}, false);

					return hasChanges;
				}
			}
		}

		public override String OfflineFileName
		{
			get
			{
				// Return the file name used to create the file. Sometimes we have to resolve a different path for multi-user.
				if (!String.IsNullOrEmpty(_currentFileName))
				{
					return _currentFileName;
				}

				var fileName = base.OfflineFileName;

				// An empty base name is returned unchanged. Otherwise only the extension is
				// swapped, e.g. "offline.db" becomes "offline.rdx".
				return !String.IsNullOrEmpty(fileName) ? Path.ChangeExtension(fileName, ".rdx") : fileName;
			}
		}

		internal String OfflineStoragePath => OfflineFileName;

		private String Password
		{
			get
			{
				// On first use, reads the key stored in Meta/SavedPassword. If the file has none,
				// a fresh Guid string becomes the key and is saved, and SavePasswordInternal also
				// sets _currentPassword.
				if (String.IsNullOrEmpty(_currentPassword))
				{
					_currentPassword = LoadSavedPassword();

					if (String.IsNullOrEmpty(_currentPassword))
						SavePasswordInternal(Guid.NewGuid().ToString());
				}

				return _currentPassword;
			}
		}

		#endregion

		#region Methods

		public override void AddOrUpdate(Connection connection, OfflineAction? offlineAction, String originalData)
		{
			lock (_syncRoot)
			{
				// Write mode is needed before the storages are added; the commit persists the
				// storages and the stream data written into them.
				CompoundFile compoundFile = this.OpenFileInternal(FileOpenMode.Write);
				CFStorage connectionStorage = GetStorage(Connection, compoundFile.RootStorage);
				CFStorage keyStorage = GetStorage(Key, compoundFile.RootStorage);

				this.AddOrUpdateInternal(connection, offlineAction, originalData, connectionStorage, keyStorage);
				compoundFile.Commit();
			}
		}

		public override void ClearOfflineFile(Boolean saveChanges)
		{
			// Read before the lock. The delete targets the name in use before
			// CleanOfflineFileState, which closes the handle so the delete is not blocked by this
			// process.
			String fileName = _currentFileName;

			lock (_syncRoot)
			{
				// Ensure any residual file handles is closed.
				this.CleanOfflineFileState();

				if (!String.IsNullOrEmpty(fileName))
				{
					if (File.Exists(fileName))
					{
						try
						{
							File.Delete(fileName);
						}
						catch (IOException e)
						{
							LogManager.LogDebug(e, false, true);

							// Change to another file
							_currentFileName = this.GetNewMultiUserFileName(_currentFileName);
						}
					}
				}
			}
		}

		public override String DoGetProperty(String propertyName)
		{
			return Encoding.UTF8.GetString(this.GetOfflineDataInternal(propertyName));
		}

		public override void DoInitialize(Boolean force = false)
		{
			DataSource.IsOfflineInitialized = true;
		}

		public void DoSetProperty(String propertyName, String value, CompoundFile file)
		{
			// Null or empty text becomes an empty array, which ProtectData stores unchanged.
			Byte[] data = String.IsNullOrEmpty(value) ? new Byte[0] : Encoding.UTF8.GetBytes(value);
			this.SetOfflineDataInternal(propertyName, data, file);
		}

		public override void DoSetProperty(String propertyName, String value)
		{
			this.DoSetProperty(propertyName, value, null);
		}

		public override String GetDataSourceSettings()
		{
			return this.GetProperty("DataSourceSettings");
		}

		public override void SavePassword(String connectionString, SecureString password, Boolean saveMeta)
		{
			// Decodes the stored key with the supplied password. If nothing could be read, a new
			// Guid key is used. Either way the key is stored again, encoded with
			// DataSource.OfflinePassword.
			_currentPassword = this.LoadSavedPassword(password);

			if (String.IsNullOrEmpty(_currentPassword))
				_currentPassword = Guid.NewGuid().ToString();

			this.SavePasswordInternal(_currentPassword);
		}

		internal void AddOrUpdateConnections(List<Connection> connections)
		{
			lock (_syncRoot)
			{
				CompoundFile compoundFile = this.OpenFileInternal(FileOpenMode.Write);
				CFStorage connectionStorage = GetStorage(Connection, compoundFile.RootStorage);
				CFStorage keyStorage = GetStorage(Key, compoundFile.RootStorage);

				// Every connection goes into the same open file, and a single Commit follows the
				// whole batch. No original data is stored for any of them.
				connections.ForEach(connection => this.AddOrUpdateInternal(connection, new OfflineAction?(connection.OfflineAction), null, connectionStorage, keyStorage));
				compoundFile.Commit();
			}
		}

		internal DateTime? GetOfflineCreationTime()
		{
			var data = this.GetOfflineDataInternal("Meta");

			if (ArrayUtils.IsNullOrEmpty(data))
				return null;

			try
			{
				// Eight bytes written by SetOfflineCreationTime from Ticks. FromBinary on plain
				// tick counts gives a DateTime of Unspecified kind. Too-short data throws and is
				// logged, and the method returns null.
				return DateTime.FromBinary(BitConverter.ToInt64(data, 0));
			}
			catch (Exception e)
			{
				LogManager.LogDebugErrorWithoutErrorHandling(e);
			}

			return null;
		}

		internal String GetOriginalData(Connection connection)
		{
			String originalData = null;
			String name = GetStreamName(connection.ID);

			lock (_syncRoot)
			{
				CompoundFile compoundFile = this.OpenFileInternal();
				CFStorage connectionStorage = GetStorage(Connection, compoundFile.RootStorage);

				// Original data for a changed connection sits in Connection/Delta under the same
				// Base64 name as its data stream.
				if (GetStorage("Delta", connectionStorage).TryGetStream(GetStreamName(connection.ID), out CFStream dataStream))
				{
					originalData = this.GetStringData(dataStream);
				}

				if (!String.IsNullOrEmpty(originalData))
				{
					return originalData;
				}

				// With no Delta entry, the connection's current stream in Key is returned, which
				// holds data only when the connection has no pending change.
				if (GetStorage(Key, compoundFile.RootStorage).TryGetStream(name, out dataStream))
				{
					originalData = this.GetStringData(dataStream);
				}

				return originalData;
			}
		}

		internal override IEnumerable<Connection> DoLoadConnectionsFromFileWithoutHooks(DebugStopwatch watch)
		{
			try
			{
				CompoundFile compoundFile = null;
				var connections = new List<DatabaseConnectionInformation>();

				lock (_syncRoot)
				{
					// The stopwatch is paused while the lock is awaited and the file is read, and
					// restarted once reading is done, so this file I/O is left out of its timing.
					watch.Pause();

					compoundFile = OpenFileInternal(FileOpenMode.Read);
					CFStorage connectionStorage = GetStorage(Connection, compoundFile.RootStorage);
					CFStorage keyStorage = GetStorage(Key, compoundFile.RootStorage);

					connectionStorage.VisitEntries(item =>
					{
						if (!item.IsStream)
							return;

						var databaseConnectionInformation = new DatabaseConnectionInformation();
						databaseConnectionInformation.Data = this.GetStringData(connectionStorage.GetStream(item.Name));
						connections.Add(databaseConnectionInformation);
					}, false);

					// Unchanged connections (Key) are appended after changed ones (Connection).
					// One connection is kept in only one of the two storages, because
					// AddOrUpdateInternal deletes it from the other.
					keyStorage.VisitEntries(item =>
					{
						if (!item.IsStream)
							return;

						var databaseConnectionInformation = new DatabaseConnectionInformation();
						databaseConnectionInformation.Data = this.GetStringData(keyStorage.GetStream(item.Name));
						connections.Add(databaseConnectionInformation);
					}, false);

					this.ReadMeta(compoundFile);

					watch.Run(false);
				}
				// Deserialization runs outside the lock on the strings already read. Any failure,
				// whether in reading or parsing, is logged and yields an empty list.
				return DatabaseConnectionInformation.DeserializeData(connections);
			}
			catch (Exception e)
			{
				LogManager.LogDebug(e, false, true);
			}

			return new List<Connection>();
		}

		internal void DeleteConnection(Connection connection)
		{
			lock (_syncRoot)
			{
				CompoundFile compoundFile = this.OpenFileInternal(FileOpenMode.Write);
				CFStorage connectionStorage = GetStorage(Connection, compoundFile.RootStorage);
				CFStorage keyStorage = GetStorage(Key, compoundFile.RootStorage);
				String name = GetStreamName(connection.ID);
				// The data stream is removed from both Key and Connection. An entry in
				// Connection/Delta is left in place.
				DeleteStorageIfNotNull(keyStorage, name);
				DeleteStorageIfNotNull(connectionStorage, name);
				compoundFile.Commit();
			}
		}

		internal override void DoNotifySetVersion(Byte[] version)
		{
			this.SetOfflineDataInternal("Meta", version, null);
		}

		internal override List<OfflineChange> DoTryGetOfflineChanges()
		{
			try
			{
				lock (_syncRoot)
				{
					var connections = new List<DatabaseConnectionInformation>();

					CompoundFile file = OpenFileInternal();
					CFStorage connectionStorage = GetStorage(Connection, file.RootStorage);
					// Only connections with pending actions are read. Each one that deserializes
					// to a non-null connection becomes an OfflineChange, which calls
					// GetOriginalData again under the same reentrant lock.
					connectionStorage.VisitEntries(item =>
					{
						if (!item.IsStream)
							return;

						var databaseConnectionInformation = new DatabaseConnectionInformation();
						databaseConnectionInformation.Data = this.GetStringData(connectionStorage.GetStream(item.Name));
						connections.Add(databaseConnectionInformation);
					}, false);

					Connection[] offlineConnections = DatabaseConnectionInformation.DeserializeData(connections);

					return offlineConnections
						.Where(c => c != null)
						.Select(c => this.CreateOfflineChange(c))
						.ToList();
				}
			}
			catch (Exception e)
			{
				LogManager.LogDebug(e, false, true);
				return new List<OfflineChange>();
			}
		}

		internal void CleanOfflineFileState()
		{
			lock (_syncRoot)
			{
				if (_currentFile != null)
				{
					_currentFile.Close();
					_currentFile = null;
				}

				_currentPassword = null;
				// Runs a full garbage collection right after the file is closed and the cached key
				// is cleared.
				GC.Collect();
			}
		}

		internal void SaveDataSourceSettings()
		{
			this.ApplyDataSourceSettings();
		}

		public override String GetConnectionContent(Connection connection) => this.GetOriginalData(connection);

		public override void RemoveConnection(Connection connection) => this.DeleteConnection(connection);

		public override void UpdateOfflineDatasourceSettings() => this.SaveDataSourceSettings();

		internal override void MigrateDate(DateTime migrationDate) => this.SaveOfflineMetadata(migrationDate);

		/// <summary>
		/// The expiration is kept as the ticks of its local time under the Expiration name.
		/// </summary>
		internal override DateTime? DoGetOfflineExpiration()
		{
			String value = this.DoGetProperty(Expiration);
			// Unparsable or empty text, including a missing property, gives null. Otherwise the
			// stored tick count is rebuilt as a DateTime of Unspecified kind.
			return Int64.TryParse(value, out var ticks) ? new DateTime(ticks) : (DateTime?)null;
		}

		internal override void DoSetOfflineExpiration(DateTime expiration)
		{
			this.DoSetProperty(Expiration, expiration.Ticks.ToString());
		}


		internal void SaveOfflineMetadata(DateTime creationTime)
		{
			// Each step writes one Meta stream and commits on its own, so a failure partway leaves
			// the steps before it saved.
			this.SetOfflineCreationTime(creationTime);
			this.ApplyDataSourceSettings();
			this.DoNotifySetVersion(Version);
			this.SaveCacheId();
		}

		protected override void DoLoadCacheID()
		{
			this.EnsureMetaInitialized();
		}

		protected override void DoLoadVersion()
		{
			this.EnsureMetaInitialized();
		}

		/// <summary>
		/// Despite its name this deletes a stream, and only when one with that name exists, so
		/// deleting an absent connection does nothing.
		/// </summary>
		private static void DeleteStorageIfNotNull(CFStorage cfStorage, String name)
		{
			if (cfStorage == null)
				return;

			if (cfStorage.TryGetStream(name, out var cfStream))
				cfStorage.Delete(name);
		}

		/// <summary>
		/// Get-or-create: even read paths add the storage when it is missing.
		/// </summary>
		private static CFStorage GetStorage(String name, CFStorage parentStorage)
		{
			if (!parentStorage.TryGetStorage(name, out var existing))
				return parentStorage.AddStorage(name);
			return existing;
		}

		/// <summary>
		/// Get-or-create as well, so this never returns null, and a missing name yields a new empty
		/// stream.
		/// </summary>
		private static CFStream GetDataStream(String name, CFStorage storage)
		{
			if (!storage.TryGetStream(name, out var existing))
				return storage.AddStream(name);
			return existing;
		}

		/// <summary>
		/// A Guid's 16 bytes give a 24-character Base64 name; '+' and '/' (which a compound file
		/// name may not hold) are replaced by one character each, so the name keeps within the 31
		/// characters a compound file name may have; the "==" padding stays as it is.
		/// </summary>
		private static String GetStreamName(Guid guid)
		{
			return Convert.ToBase64String(guid.ToByteArray()).Replace("+", "-").Replace("/", "_");
		}

		private void AddOrUpdateInternal(Connection connection, OfflineAction? offlineAction, String originalData, CFStorage connectionStorage, CFStorage keyStorage)
		{
			String name = GetStreamName(connection.ID);
			CFStream dataStream;

			// No action means the connection is back in sync: its pending stream and any saved
			// original are removed, and its data moves to Key. Any other action moves it from Key
			// into Connection.
			if (offlineAction == OfflineAction.None)
			{
				OpenMCDFOfflineEngine.DeleteStorageIfNotNull(connectionStorage, name);

				if (connectionStorage.TryGetStorage("Delta", out var cfstorage))
					OpenMCDFOfflineEngine.DeleteStorageIfNotNull(cfstorage, name);

				dataStream = GetDataStream(name, keyStorage);
			}
			else
			{
				OpenMCDFOfflineEngine.DeleteStorageIfNotNull(keyStorage, name);
				dataStream = GetDataStream(name, connectionStorage);
			}

			String data = this.SetOfflineConnection(connection);
			dataStream.SetData(this.ProtectData(data, null));

			// Original data is written only when supplied. An update without it keeps whatever
			// Delta entry already exists.
			if (String.IsNullOrEmpty(originalData))
				return;

			GetDataStream(name, GetStorage("Delta", connectionStorage)).SetData(this.ProtectData(originalData, null));
		}

		private CompoundFile OpenFileInternal(FileOpenMode mode = FileOpenMode.Automatic)
		{
			lock (_syncRoot)
			{
				String fileName = OfflineFileName;

				// Automatic reuses whatever handle is open for this path, read or write. An
				// explicit mode reuses it only when it matches.
				if (_currentFile != null && fileName == _currentFileName && (_currentFileOpenMode == mode || mode == FileOpenMode.Automatic))
				{
					return _currentFile;
				}

				// This is the exact opposite of the reuse test, so _currentFile is always null
				// when the loop below starts.
				if (_currentFile != null && (fileName != _currentFileName || (_currentFileOpenMode != mode && mode != FileOpenMode.Automatic)))
				{
					_currentFile.Close();
					_currentFile = null;
					_currentPassword = null;
				}

				while (true)
				{
					_currentFileName = fileName;
					// Automatic opens read-only when a new handle is needed.
					_currentFileOpenMode = ((mode == FileOpenMode.Automatic) ? FileOpenMode.Read : mode);
					if (!File.Exists(fileName))
					{
						this.CreateNewFile(fileName);
					}
					try
					{
						_currentFile = new CompoundFile(fileName, ((_currentFileOpenMode == FileOpenMode.Read) ? CFSUpdateMode.ReadOnly : CFSUpdateMode.Update), OpenFlags);
						_currentPassword = null;
						return _currentFile;
					}
					catch (IOException)
					{
						// An IOException is taken as the file being held elsewhere, so the loop
						// retries with the next numbered multi-user name.
						fileName = this.GetNewMultiUserFileName(fileName);
					}
					catch
					{
						// Any other failure is taken as an unreadable file: it is deleted and
						// recreated empty. If the delete itself fails, the next numbered name is
						// tried.
						try
						{
							File.Delete(fileName);
						}
						catch (IOException)
						{
							fileName = GetNewMultiUserFileName(fileName);
							continue;
						}
						CreateNewFile(fileName);
						break;
					}
				}

				// Reached only after a recreate. The fresh file is opened for update regardless of
				// the mode requested, while _currentFileOpenMode keeps the mode set in the loop.
				_currentFile = new CompoundFile(fileName, CFSUpdateMode.Update, OpenFlags);
				_currentPassword = null;

				return _currentFile;
			}
		}

		private void CreateNewFile(String fileName)
		{
			lock (_syncRoot)
			{
				// Builds an empty version 4 file and saves it to disk, then closes it, leaving no
				// handle cached.
				this._currentFile = new CompoundFile(DefaultVersion, OpenFlags);
				this._currentFile.Save(fileName);
				this._currentFile.Close();
				this._currentFile = null;
				this._currentPassword = null;
			}
		}

		private String LoadSavedPassword(SecureString offlinePassword = null)
		{
			lock (_syncRoot)
			{
				CompoundFile cfFile = this.OpenFileInternal();
				CFStorage storage = GetStorage("Meta", cfFile.RootStorage);
				CFStream passwordStream = GetDataStream("SavedPassword", storage);

				if (passwordStream == null)
					return null;

				// The stored key is decoded with the supplied password, or with
				// DataSource.OfflinePassword when none is given.
				String key = StringUtils.FromSecureString(offlinePassword ?? DataSource.OfflinePassword);
				return this.GetStringData(passwordStream, key);
			}
		}

		private Byte[] GetOfflineDataInternal(String dataName, CompoundFile compoundFile = null)
		{
			lock (_syncRoot)
			{
				if (compoundFile == null)
					compoundFile = this.OpenFileInternal();

				CFStorage metaStorage = GetStorage("Meta", compoundFile.RootStorage);
				CFStream offlineData = GetDataStream(dataName, metaStorage);

				if (offlineData == null)
					return null;

				// Reverses ProtectData. A stream just created by GetDataStream is empty, and its
				// empty data goes to UnprotectData unchanged.
				return this.UnprotectData(offlineData.GetData());
			}
		}

		private Byte[] ReadVersion(CompoundFile compoundFile)
		{
			lock (_syncRoot)
			{
				if (compoundFile == null)
					compoundFile = this.OpenFileInternal();

				return this.GetOfflineDataInternal("Meta", compoundFile);
			}
		}

		private void EnsureMetaInitialized()
		{
			if (_metaRead)
				return;

			lock (_syncRoot)
			{
				CompoundFile file = OpenFileInternal(FileOpenMode.Read);
				this.ReadMeta(file);
			}
		}

		private void ReadMeta(CompoundFile file)
		{
			_metaRead = true;
			Version = this.ReadVersion(file);
			// The cache id is read from a stream named "Delta" in Meta, the same name SaveCacheId
			// writes. It is a different entry from the Delta storage under Connection.
			Byte[] cacheId = this.GetOfflineDataInternal("Delta", file);

			if (ArrayUtils.IsNullOrEmpty(cacheId))
			{
				CacheID = Guid.Empty;
				return;
			}

			// Guid(byte[]) needs exactly 16 bytes, which SaveCacheId writes from ToByteArray.
			CacheID = new Guid(cacheId);
		}

		private Byte[] UnprotectData(Byte[] data, String passwordOverride = null)
		{
			// Evaluated before the empty check, so even an empty input can trigger Password's
			// first load or key creation.
			var cacheKey = passwordOverride ?? Password;

			data = ObfuscationUtils.Deobfuscate(data, cacheKey);
			data = CompressionUtils.Decompress(data, DefaultCompressionMode);

			return data;
		}

		private String GetStringData(CFStream stream, String passwordOverride = null)
		{
			Byte[] data = stream.GetData();
			data = this.UnprotectData(data, passwordOverride);
			return Encoding.UTF8.GetString(data);
		}

		/// <summary>
		/// CacheID is written as 16 bytes, the length the Guid constructor in ReadMeta needs.
		/// </summary>
		/// <summary>
		/// Another file beside the one that another process holds: "cache.offline" gives
		/// "cache.1.offline", then "cache.2.offline" and so on.
		/// </summary>
		private String GetNewMultiUserFileName(String fileName)
		{
			String directory = Path.GetDirectoryName(fileName);
			String name = Path.GetFileNameWithoutExtension(fileName);
			String extension = Path.GetExtension(fileName);
			int dot = name.LastIndexOf('.');
			int index = 0;

			// When the last dotted part is not a number, TryParse leaves index at 0, so
			// "my.cache.offline" gives "my.cache.1.offline". A trailing "1" gives "my.2.offline"
			// from "my.1.offline".
			if (dot >= 0 && int.TryParse(name.Substring(dot + 1), out index))
			{
				name = name.Substring(0, dot);
			}

			return Path.Combine(directory ?? String.Empty, name + "." + (index + 1) + extension);
		}

		private void SaveCacheId()
		{
			this.SetOfflineDataInternal("Delta", CacheID.ToByteArray(), null);
		}

		private void SetOfflineCreationTime(DateTime creationTime)
		{
			// Eight little-endian or machine-order bytes of the raw tick count, which
			// GetOfflineCreationTime reads back with FromBinary.
			Byte[] data = BitConverter.GetBytes(creationTime.Ticks);
			this.SetOfflineDataInternal("Meta", data, null);
		}

		private void SavePasswordInternal(String password)
		{
			// The key is cached before the write. The encoding below uses the explicit
			// DataSource.OfflinePassword key, so it does not depend on Password.
			_currentPassword = password;
			String key = StringUtils.FromSecureString(DataSource.OfflinePassword);
			Byte[] data = this.ProtectData(password, key);

			lock (_syncRoot)
			{
				CompoundFile cfFile = this.OpenFileInternal(FileOpenMode.Write);
				CFStorage storage = GetStorage("Meta", cfFile.RootStorage);
				GetDataStream("SavedPassword", storage).SetData(data);
				cfFile.Commit();
			}
		}

		private void SetOfflineDataInternal(String dataName, Byte[] value, CompoundFile compoundFile = null)
		{
			lock (_syncRoot)
			{
				if (compoundFile == null)
					compoundFile = this.OpenFileInternal(FileOpenMode.Write);

				CFStorage storage = GetStorage("Meta", compoundFile.RootStorage);

				GetDataStream(dataName, storage).SetData(this.ProtectData(value, null));
				compoundFile.Commit();
			}
		}

		private void ApplyDataSourceSettings()
		{
			var settings = DataSource.Engine.DataSourceSettings;

			try
			{
				// Offline serialization mode is set only while the settings are saved. The finally
				// block always resets it to Default, not to its earlier value, even if saving
				// throws.
				settings.SerializationMode = SerializationMode.Offline;
				this.SetProperty("DataSourceSettings", SerializationManager.SaveObjectToString(settings));
			}
			finally
			{
				settings.SerializationMode = SerializationMode.Default;
			}
		}

		private Byte[] ProtectData(Byte[] data, String passwordOverride = null)
		{
			var cacheKey = passwordOverride ?? Password;

			// Null or empty data is returned as is, without compression or encoding.
			if (ArrayUtils.IsNullOrEmpty(data))
				return data;

			// Compressed first and then encoded with the key, and UnprotectData undoes these in
			// the reverse order.
			data = CompressionUtils.CompressBytes(data, DefaultCompressionMode);
			data = ObfuscationUtils.ObfuscateInternal(data, cacheKey);

			return data;
		}

		private Byte[] ProtectData(String data, String passwordOverride = null)
		{
			byte[] bytes = String.IsNullOrEmpty(data) ? new Byte[0] : Encoding.UTF8.GetBytes(data);
			return this.ProtectData(bytes, passwordOverride);
		}

		private OfflineChange CreateOfflineChange(Connection connection)
		{
			// Offline holds a clone of the connection, and OriginalXml holds its Delta entry, or
			// its Key data when it has no Delta entry.
			return new OfflineChange
			{
				Offline = connection.Clone(true, true),
				OriginalXml = this.GetOriginalData(connection),
				OfflineEngine = this,
				Engine = this.ConnectionEngine

			};
		}

		private enum FileOpenMode
		{
			/// <summary>
			/// Automatic means "any open handle will do", and opens read-only when none is open.
			/// </summary>
			Automatic,
			Read,
			Write
		}

		#endregion
	}
}
