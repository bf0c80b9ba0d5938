/*
 * Keeps remote connections and data source settings in a local SQLite file so they stay available
 * offline, filling in the base offline engine's hooks. DoInitialize creates the file when it is
 * missing, and UpdateDatabase then replays the DatabaseUpdateVersion statements from the stored
 * OfflineVersion onward. Connection rows hold serialized connection data encrypted with a fixed
 * salt and the install ID. KeyValue and SyncMetadata hold settings, the schema version, the cache
 * ID and the version bytes. Most queries go through InternalExecuteNonQuery, InternalExecuteReader
 * or GetScalar, which pick locked or unlocked helper calls by setting. On a SQLite error they log
 * and retry once, and after a second failure they delete and recreate the file through
 * TryResolvePath.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Threading;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.Utils;
using Mono.Data.Sqlite;
using ApplicationUtils = Daldevel.Utils.Android.ApplicationUtils;
using Environment = System.Environment;
using File = System.IO.File;
using Settings = Daldevel.RemoteDesktopManager.Settings;
using SQLiteException = Mono.Data.Sqlite.SqliteException;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public partial class SqLiteOfflineEngine : BaseOfflineEngine
	{
		/// <summary>
		/// Ordered schema statements, where each entry's index is the OfflineVersion it upgrades
		/// from. UpdateDatabase runs the entries from the stored version up to Count and then
		/// stores Count. New statements must only be appended, because inserting or reordering
		/// entries would skip or repeat statements on existing files.
		/// </summary>
		private static readonly List<string> DatabaseUpdateVersion = new List<string>();

		/// <summary>
		/// Shared by all instances and counts calls to YieldIfNeeded; it is reset once it passes
		/// 100.
		/// </summary>
		private static int writeCounter;

		static SqLiteOfflineEngine()
		{
			DatabaseUpdateVersion.Add(Messages.didroppanelexternaltools_36c0ea28b831476a9eb85e10d89cf3f3_Value);
			DatabaseUpdateVersion.Add(Messages.pnlcredentialfolder_3fc9307afdd64ea0ba918f157f2963e2_Value);
			DatabaseUpdateVersion.Add(Messages.pnlcredentialfolder_3ba115ec365d440eb83e3ddc13894546_Value);

			DatabaseUpdateVersion.Add(Messages.weboptions_e807ca3d1f6846ebb13913eb2c353595_Value);

			DatabaseUpdateVersion.Add(Messages.frmwebbrowserexportalert_e775524e01ac4de3a28404b3d6ffdddf_Value);
			DatabaseUpdateVersion.Add(Messages.frmwebbrowserexportalert_7ee5897d385344ac95dfdcbecb08d88a_Value);

			DatabaseUpdateVersion.Add(Messages.from_search_d90e9ab898ec4b1093e098be998d2b26_Value);

			DatabaseUpdateVersion.Add(Messages.didbgintegratedfilebrowser_8b5078c6daf34e1c9361fa4a02271b81_Value);
			DatabaseUpdateVersion.Add(Messages.didbgintegratedfilebrowser_6a935d1e34ab45299ce84e27312e6bc3_Value);

			DatabaseUpdateVersion.Add("PRAGMA user_version");
		}

		/// <summary>
		/// Set by LoadData once a SyncMetadata row has been read; while it is true, Preload returns
		/// without querying the file again.
		/// </summary>
		private bool _customOfflineFileUpdated;


		public SqLiteOfflineEngine(ConnectionEngine engine)
			: base(engine)
		{

		}

		#region Properties

		public override bool HasOfflineSessionChanges
		{
			get
			{
				try
				{
					// Counts connection rows whose AuthenticationName or PasswordName starts with
					// '@{'; a null count compares as false, and any exception also reads as no
					// changes.
					long? value = this.GetScalar<long?>(this.ConnectionString, "SELECT COUNT(ID) FROM Connection WHERE AuthenticationName like '@{%' OR PasswordName like '@{%'", null);
					return value > 0;
				}
				catch (Exception)
				{
					return false;
				}
			}
		}

		internal override string ConnectionString
		{
			get
			{
				// The offline file path goes through the builder, and extra options are appended
				// to its output as a literal suffix.
				return new SqliteConnectionStringBuilder { DataSource = this.OfflineFileName }.ConnectionString + "<connection-string-options>";
			}
		}

		private static string InstallUniqueID
		{
			get
			{
				// Passed together with the salt to both the encrypt and the decrypt call, so
				// stored Data only round-trips under the same value.
				return ApplicationUtils.ApplicationInstallUniqueID;
			}
		}

		#endregion

		#region Methods

		public override void AddOrUpdate(Connection connection, OfflineAction? offlineAction, string originalData)
		{
			// ID and ConnectionID both take the connection ID, and a null offlineAction is stored
			// as SQL NULL rather than as an enum name.
			SqliteParameter[] parameters = new SqliteParameter[]
			{
				new SqliteParameter() { ParameterName = "@ID", Value = connection.ID },
				new SqliteParameter() { ParameterName = "@ConnectionID", Value = connection.ID },
				new SqliteParameter() { ParameterName = "@Data", Value = EncryptConnectionData(connection) },
				new SqliteParameter() { ParameterName = "@OfflineData", Value = originalData },
				new SqliteParameter() { ParameterName = "@OfflineAction", Value = offlineAction == null ? (object)DBNull.Value : offlineAction.ToString() },
			};

			// INSERT OR REPLACE replaces any existing row with the same key, so a second save of
			// one connection leaves a single row.
			InternalExecuteNonQuery(this.ConnectionString, @"INSERT OR REPLACE INTO Connection(ID, ConnectionID, Data, OfflineData, OfflineAction) VALUES (@ID, @ConnectionID, @Data, @OfflineData, @OfflineAction)", parameters);
		}

		public override void ClearOfflineFile(bool saveChanges)
		{
			// Removes every connection row but leaves KeyValue and SyncMetadata untouched; SQLite
			// errors are retried and then swallowed because throwOnError is false.
			InternalExecuteNonQuery(this.ConnectionString, @"DELETE FROM Connection", false);
		}

		public override string DoGetProperty(string propertyName)
		{
			try
			{
				SqliteParameter[] parameters = new SqliteParameter[]
				{
					new SqliteParameter("@Key", propertyName),
				};

				// Returns null when the key is missing or when any exception is caught and logged
				// at debug level.
				return GetScalar<string>(this.ConnectionString, @"SELECT Value FROM KeyValue WHERE Key = @Key", parameters);
			}
			catch (Exception ex)
			{
				LogManager.LogDebug(ex);
			}

			return null;
		}

		public override void DoInitialize(bool force = false)
		{
			// Initialization is serialized per DataSource object, so two threads cannot create or
			// migrate the file at the same time.
			lock (this.DataSource)
			{
				// Without force, an already initialized source is left as it is; TryClearPool
				// passes true after deleting the file so the database is rebuilt.
				if (force == false && this.DataSource.IsOfflineInitialized == true)
				{
					return;
				}

				// Check if file exists
				if (OfflineManager.OfflineFileExists(this) == false)
				{
					this.DoCreateDatabase();
				}

				// Runs for existing files as well and applies only the statements above the stored
				// version.
				this.UpdateDatabase();

				this.DataSource.IsOfflineInitialized = true;
			}
		}

		public override void DoSetProperty(string propertyName, string value)
		{
			// Custom offline files and sources that do not allow offline editing are never
			// written; the call simply returns.
			if (this.DataSource.IsCustomOffline == true || this.DataSource.AllowOffline(OfflineMode.Edit) == false)
			{
				return;
			}

			Initialize();

			try
			{
				// ID and Key both take the property name, so each key has one row; a null value is
				// stored as an empty string.
				SqliteParameter[] parameters = new SqliteParameter[]
				{
					new SqliteParameter("@ID", propertyName),

					new SqliteParameter("@Key", propertyName),
					new SqliteParameter("@Value", (value ?? string.Empty)),
				};

				InternalExecuteNonQuery(this.ConnectionString, @"INSERT OR REPLACE INTO KeyValue(ID, [Key], Value) VALUES (@ID, @Key, @Value)", parameters);
			}
			catch (Exception ex)
			{
				LogManager.LogDebug(ex);
			}
		}

		public override string GetDataSourceSettings()
		{
			// Reads the row that DoSaveDataSourceSettings writes under the fixed key
			// 'DataSourceName'.
			return this.GetScalar<string>(this.ConnectionString, "SELECT Value FROM KeyValue WHERE Key = 'DataSourceName'");
		}

		public override void ReleaseResources()
		{
			// Clears every SQLite connection pool in the process, not only the pool for this file.
			SqliteConnection.ClearAllPools();
		}

		public override void SavePassword(string connectionString, SecureString password, bool saveMeta)
		{
			// Re-keys the database named by connectionString with the DataSource's stored offline
			// password.
			SQLiteHelper.ChangePassword(connectionString, this.DataSource.OfflinePassword);
		}

		internal override void SaveOfflineChangesIfDirty(List<Connection> connections)
		{
			// Null or empty lists, and sources without offline edit permission, write nothing and
			// do not initialize the file.
			if (connections == null)
			{
				return;
			}

			if (connections.Any() == false)
			{
				return;
			}

			if (this.DataSource.AllowOffline(OfflineMode.Edit) == false)
			{
				return;
			}

			this.Initialize();

			// The parameters are created once and reused: the loop reassigns their values before
			// each run of the prepared command, so the first connection's ID is only a starting
			// value.
			SqliteParameter idParameter = new SqliteParameter
			{
				ParameterName = "@ID",
				Value = connections.First().ID,
			};

			SqliteParameter connectionIDParameter = new SqliteParameter
			{
				ParameterName = "@ConnectionID",
				Value = connections.First().ID,
			};

			// Typed as a string up front because it gets no value until the loop runs.
			SqliteParameter dataParameter = new SqliteParameter
			{
				ParameterName = "@Data",
				DbType = DbType.String,
			};

			SqliteParameter offlineActionParameter = new SqliteParameter
			{
				ParameterName = "@OfflineAction",
				Value = string.Empty,
			};

			SqliteParameter[] parameters = new SqliteParameter[]
			{
				idParameter,
				connectionIDParameter,
				dataParameter,
				offlineActionParameter,
			};

			var connection = new SqliteConnection(this.ConnectionString);

			try
			{
				SqliteTransaction transaction = null;

				try
				{
					connection.Open();

					// All rows share one transaction, so on any exception the batch is rolled
					// back, the error is only logged, and nothing from this call is saved.
					transaction = connection.BeginTransaction();

					SqliteCommand sqliteCommand = new SqliteCommand(connection)
					{
						CommandText = @"INSERT OR REPLACE INTO Connection(ID, ConnectionID, Data, OfflineAction) VALUES (@ID, @ConnectionID, @Data, @OfflineAction)",
					};

					sqliteCommand.Parameters.AddRange(parameters);

					// Runs before Prepare so that the single prepared statement is reused for
					// every row.
					SQLiteHelper.PrepareDbCommand(sqliteCommand);

					sqliteCommand.Prepare();

					connections.ForEach(c =>
					{
						connectionIDParameter.Value = c.ID;
						idParameter.Value = c.ID;
						dataParameter.Value = this.EncryptConnectionData(c);
						// The action name is written only when the connection reports that it
						// should be serialized; otherwise the parameter is set to null.
						offlineActionParameter.Value = c.ShouldSerializeOfflineAction() ? c.OfflineAction.ToString() : null;

						sqliteCommand.ExecuteNonQuery();
					});

					transaction.Commit();
				}
				catch (Exception ex)
				{
					if (transaction != null)
					{
						transaction.Rollback();
					}

					LogManager.LogDebug(ex);
				}
			}
			finally
			{
				connection?.Dispose();
			}

			// Counts this batch toward the periodic yield even when the transaction was rolled
			// back.
			YieldIfNeeded();
		}

		internal override DateTime? DoGetOfflineFileTimestamp()
		{
			// MAX yields NULL when the Connection table is empty.
			return this.GetScalar<DateTime?>(this.ConnectionString, "SELECT MAX(Timestamp) FROM Connection");
		}

		internal override string DoGetOfflineData(Connection connection)
		{
			SqliteParameter[] parameters = new SqliteParameter[]
			{
				new SqliteParameter { ParameterName = "@ConnectionID", Value = connection.ID },
			};

			// Returns the Data column exactly as stored, without decrypting it, or the default
			// when no row matches.
			return this.GetScalar<string>(this.ConnectionString, "SELECT Data FROM Connection WHERE ConnectionID = @ConnectionID", parameters);
		}

		internal override IEnumerable<Connection> DoLoadOfflineConnections(DebugStopwatch stopWatch)
		{
			var connection = new SqliteConnection(this.ConnectionString);

			try
			{
				stopWatch.Run(false);

				// With locks enabled, the helper takes a read lock that the finally block releases
				// on every path, including a null reader or an exception.
				SqliteDataReader reader = this.InternalExecuteReader(connection, "SELECT Data FROM Connection", null);

				// A null reader means both attempts failed and TryResolvePath recreated the file,
				// so there is nothing to load.
				if (reader == null)
				{
					return new List<Connection>();
				}

				List<DatabaseConnectionInformation> dataList = new List<DatabaseConnectionInformation>();

				while (reader.Read())
				{
					var databaseConnectionInformation = new DatabaseConnectionInformation
					{
						Data = this.DecryptConnectionData(reader.GetString(0)),
					};

					dataList.Add(databaseConnectionInformation);
				}

				// Only reached when the reader has a further result set; LoadData reads it as
				// version and cache ID columns.
				if (reader.NextResult())
				{
					this.LoadData(reader);
				}

				stopWatch.Pause();

				return DatabaseConnectionInformation.DeserializeData(dataList);
			}
			catch (Exception ex)
			{
				LogManager.LogDebug(ex);

				return new List<Connection>();
			}
			finally
			{
				if (Settings.Instance.EnableOfflineReadWriteLocks == true)
				{
					SQLiteHelper.ReleaseReadLock();
				}

				connection?.Dispose();
			}
		}

		internal override void DoRemoveOfflineConnection(Connection connection)
		{
			SqliteParameter[] parameters = new SqliteParameter[]
			{
				new SqliteParameter { ParameterName = "@ConnectionID", Value = connection.ID },
			};

			// Matches on the ID column; every writer stores ID equal to ConnectionID, so either
			// column identifies the connection.
			this.InternalExecuteNonQuery(this.ConnectionString, "DELETE FROM Connection WHERE ID = @ConnectionID", parameters);
		}

		internal override void DoSaveCacheID(byte[] version)
		{
			// The in-memory versions on the DataSource and on this engine change before the write,
			// so they stay updated even if the UPDATE fails.
			this.DataSource.ConnectionCacheVersion = version;

			this.Version = version;

			SqliteParameter[] parameters = new SqliteParameter[]
			{
				new SqliteParameter() { ParameterName = "@Version", Value = version },
			};

			// Only updates an existing 'ConnectionCacheVersion' row; when that row is absent,
			// nothing is inserted.
			this.InternalExecuteNonQuery(this.ConnectionString, "UPDATE KeyValue SET Value = @Version WHERE Key = 'ConnectionCacheVersion'", parameters);
		}

		internal override List<OfflineChange> GetOfflinesChanges()
		{
			var connection = new SqliteConnection(this.ConnectionString);

			try
			{
				// The row's ID becomes each item's ConnectionID, and Data is decrypted before
				// deserialization.
				SqliteDataReader reader = this.InternalExecuteReader(connection, "SELECT ID, Data FROM Connection", null);

				if (reader == null)
				{
					return new List<OfflineChange>();
				}

				List<DatabaseConnectionInformation> dataList = new List<DatabaseConnectionInformation>();

				while (reader.Read())
				{
					var databaseConnectionInformation = new DatabaseConnectionInformation
					{
						ConnectionID = reader.GetGuid(0),
						Data = this.DecryptConnectionData(reader.GetString(1))
					};

					dataList.Add(databaseConnectionInformation);
				}

				var connections = DatabaseConnectionInformation.DeserializeData(dataList);

				// Drops null entries from deserialization, then turns each remaining connection
				// into an OfflineChange.
				return connections.Where(i => i != null).Select(this.GetOfflineChange).ToList();
			}
			catch (Exception ex)
			{
				LogManager.LogDebug(ex);

				return new List<OfflineChange>();
			}
			finally
			{
				if (Settings.Instance.EnableOfflineReadWriteLocks == true)
				{
					SQLiteHelper.ReleaseReadLock();
				}

				connection?.Dispose();
			}
		}

		internal override void DoCreateDatabase()
		{
			var offlineFileName = this.OfflineFileName;
			var connectionString = this.ConnectionString;

			// An already valid database is left untouched, and so is its OfflineVersion.
			if (SQLiteHelper.DatabaseExists(offlineFileName, connectionString))
			{
				return;
			}

			// An existing file that is not a valid database is kept and reused; only a missing
			// file is created empty.
			bool fileExists = File.Exists(offlineFileName);

			if (fileExists == false)
			{
				SqliteConnection.CreateFile(offlineFileName);
			}

			// Applies the password from the connection string to the new or reused file before
			// anything is read from it.
			SQLiteHelper.SetPassword(connectionString);

			// Version 0 makes UpdateDatabase run every statement from the start. If an existing
			// file holds a readable OfflineVersion, that value replaces the 0 so earlier
			// statements are not run again.
			this.DataSource.OfflineVersion = 0;

			// Verify there is no conflict, when we need to change version we should be able to detect correctly
			try
			{
				if (fileExists)
				{
					var version = this.GetScalar<int?>(connectionString, "SELECT Value FROM KeyValue WHERE Key = 'OfflineVersion'");
					if (version != null)
					{
						this.DataSource.OfflineVersion = version.Value;
					}
				}
			}
			catch
			{
				// Do nothing
			}
		}

		internal override void DoSaveDataSourceSettings()
		{
			var dataSourceSettings = this.DataSource.Engine.DataSourceSettings;

			string data;

			try
			{
				// Offline mode applies only to this serialization; the finally block restores
				// Default even if serialization throws.
				dataSourceSettings.SerializationMode = SerializationMode.Offline;
				data = SerializationManager.SaveObjectToString(dataSourceSettings);
			}
			finally
			{
				dataSourceSettings.SerializationMode = SerializationMode.Default;
			}

			SqliteParameter[] parameters = new SqliteParameter[]
			{
				new SqliteParameter() { ParameterName = "@DataSourceName", Value = data },
			};

			// The fixed ID and Key 'DataSourceName' keep a single settings row, which is the row
			// GetDataSourceSettings reads.
			this.InternalExecuteNonQuery(this.ConnectionString, @"INSERT OR REPLACE INTO KeyValue(ID, [Key], Value) VALUES ('DataSourceName', 'DataSourceName', @DataSourceName)", parameters);
		}

		internal override void DoUpdateOfflineFileTimestamp(DateTime timestamp)
		{
			SqliteParameter[] parameters = new SqliteParameter[]
			{
				new SqliteParameter() { ParameterName = "@ID_New", Value = this.CacheID },
				new SqliteParameter() { ParameterName = "@Version", Value = this.Version },

				new SqliteParameter() { ParameterName = "@Timestamp", Value = timestamp },
				new SqliteParameter() { ParameterName = "@DataSourceName", Value = SerializationManager.SaveObjectToString(this.DataSource.Engine.DataSourceSettings) },
			};

			// There is no WHERE clause, so every SyncMetadata row gets the new values; if the
			// table has no row, nothing is written.
			this.InternalExecuteNonQuery(this.ConnectionString, @"UPDATE SyncMetadata SET ID = @ID_New, Version = @Version, Timestamp = @Timestamp, DataSourceName = @DataSourceName", parameters);
		}

		protected override void DoLoadCacheID()
		{
			// Both load hooks share Preload, which reads Version and CacheID together.
			this.Preload();
		}

		protected override void DoLoadVersion()
		{
			this.Preload();
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Returns true when the file is already gone, or when it was deleted and reinitialized.
		/// After two IOException attempts it returns false and queues the path for deletion at the
		/// next startup. Any other exception is logged and rethrown.
		/// </summary>
		private bool TryClearPool(Action<string> logContinue = null)
		{
			var offlineFileName = this.OfflineFileName;

			// Discard changes if file deleted
			if (File.Exists(offlineFileName) == false)
			{
				OfflineManager.LogTrace(string.Format(Messages.sqliteofflineengine_0a23f61b2dfa44d886950206f66158be_Value, offlineFileName), logContinue);

				return true;
			}

			// Only an IOException decrements the counter, so a locked file gets exactly one retry.
			int tryCounter = 2;
			bool cleared = false;

			while (tryCounter > 0)
			{
				try
				{
					// On android always kill the pool (if is open it wil fail)
					SqliteConnection.ClearAllPools();
					// The pauses after clearing the pools and after garbage collection give
					// finalizers time to close the handles that keep the file open before the
					// delete.
					Thread.Sleep(300);

					GC.Collect();
					GC.WaitForPendingFinalizers();
					Thread.Sleep(300);

					File.Delete(offlineFileName);

					OfflineManager.LogTrace(Messages.sqliteofflineengine_9510edef54ed4575a0ecc3745a59c242_Value, logContinue);

					tryCounter = 0;
					cleared = true;

					// Rebuilds the database right away, so later queries run against a fresh file.
					this.Initialize(true);
				}
				catch (IOException e)
				{
					OfflineManager.LogTrace(string.Format(Messages.sqliteofflineengine_219e9ed557de4381acbc050f443d86e7_Value, offlineFileName), logContinue);

					OfflineManager.LogException(e, logContinue);

					tryCounter--;
				}
				catch (Exception e)
				{
					OfflineManager.LogTrace(string.Format(Messages.sqliteofflineengine_219e9ed557de4381acbc050f443d86e7_Value, offlineFileName), logContinue);

					OfflineManager.LogException(e, logContinue);
					throw;
				}
			}

			if (cleared)
			{
				return true;
			}

			// Delete Database on clear pool error.
			if (Settings.Instance.DeleteOnStartUp.Contains(offlineFileName) == false)
			{
				// Adds the path only once and then persists the settings so the queue survives a
				// restart.
				Settings.Instance.DeleteOnStartUp.Add(offlineFileName);

				Settings.Update();
			}

			return false;
		}

		/// <summary>
		/// Runs the statement under a write lock when locks are enabled. On a SQLite error it logs
		/// the command and database details and retries once. After a second failure it tries to
		/// recreate the file and rethrows only if that also fails and throwOnError is set. If the
		/// file was recreated, the statement is not run again. Exceptions of other types propagate.
		/// </summary>
		private void InternalExecuteNonQuery(string connectionString, string commandText, SqliteParameter[] parameters, bool throwOnError = false)
		{
			try
			{
				if (Settings.Instance.EnableOfflineReadWriteLocks == true)
				{
					SQLiteHelper.ExecuteNonQueryWriteLock(connectionString, commandText, parameters, true);
				}
				else
				{
					SQLiteHelper.ExecuteNonQuery(connectionString, commandText, parameters, true);
				}
			}
			catch (SQLiteException sqLiteException)
			{
				this.HandleExceptionError(sqLiteException, commandText, parameters);

				try
				{
					if (Settings.Instance.EnableOfflineReadWriteLocks == true)
					{
						SQLiteHelper.ExecuteNonQueryWriteLock(connectionString, commandText, parameters, true);
					}
					else
					{
						SQLiteHelper.ExecuteNonQuery(connectionString, commandText, parameters, true);
					}
				}
				catch (SQLiteException)
				{
					if (this.TryResolvePath() == false)
					{
						if (throwOnError == true)
						{
							throw;
						}
					}
				}
			}
		}

		private void InternalExecuteNonQuery(string connectionString, string commandText, bool throwOnError = false)
		{
			this.InternalExecuteNonQuery(connectionString, commandText, null, throwOnError);
		}

		/// <summary>
		/// Follows the same retry path as InternalExecuteNonQuery. A failure that TryResolvePath
		/// cannot resolve always rethrows, and a resolved one returns null, which each caller in
		/// this class checks for.
		/// </summary>
		private SqliteDataReader InternalExecuteReader(SqliteConnection connection, string commandText, SqliteParameter[] parameters)
		{
			try
			{
				if (Settings.Instance.EnableOfflineReadWriteLocks == true)
				{
					return SQLiteHelper.ExecuteReaderReadLock(connection, commandText, parameters);
				}
				else
				{
					return SQLiteHelper.ExecuteReader(connection, commandText, parameters);
				}
			}
			catch (SQLiteException sqLiteException)
			{
				this.HandleExceptionError(sqLiteException, commandText, parameters);

				try
				{
					if (Settings.Instance.EnableOfflineReadWriteLocks == true)
					{
						return SQLiteHelper.ExecuteReaderReadLock(connection, commandText, parameters);
					}
					else
					{
						return SQLiteHelper.ExecuteReader(connection, commandText, parameters);
					}
				}
				catch (SQLiteException)
				{
					if (this.TryResolvePath() == false)
					{
						throw;
					}
				}
			}

			return null;
		}

		private T GetScalar<T>(string connectionString, string commandText, bool throwOnError = false)
		{
			return this.GetScalar<T>(connectionString, commandText, null, throwOnError);
		}

		/// <summary>
		/// Returns default(T) when both attempts fail and either the file was recreated or
		/// throwOnError is false, so callers see a failed query as a default value.
		/// </summary>
		private T GetScalar<T>(string connectionString, string commandText, SqliteParameter[] parameters, bool throwOnError = false)
		{
			try
			{
				if (Settings.Instance.EnableOfflineReadWriteLocks == true)
				{
					return SQLiteHelper.ExecuteScalarReadLock<T>(connectionString, commandText, parameters, true);
				}
				else
				{
					return SQLiteHelper.ExecuteScalar<T>(connectionString, commandText, parameters, true, true);
				}
			}
			catch (SQLiteException sqLiteException)
			{
				this.HandleExceptionError(sqLiteException, commandText, parameters);

				try
				{
					if (Settings.Instance.EnableOfflineReadWriteLocks == true)
					{
						return SQLiteHelper.ExecuteScalarReadLock<T>(connectionString, commandText, parameters, true);
					}
					else
					{
						return SQLiteHelper.ExecuteScalar<T>(connectionString, commandText, parameters, true, true);
					}
				}
				catch (SQLiteException)
				{
					if (this.TryResolvePath() == false)
					{
						if (throwOnError == true)
						{
							throw;
						}
					}
				}
			}

			return default(T);
		}

		private void LogExtraInformation()
		{
			var connectionString = this.ConnectionString;

			var connection = new SqliteConnection(connectionString);

			try
			{
				var builder = new StringBuilder();
				try
				{
					// Uses the unlocked helper whatever the lock setting is.
					var reader = SQLiteHelper.ExecuteReader(connection, @"SELECT name FROM sqlite_master;", null);
					if (reader != null)
					{
						builder.Append(Messages.sqliteofflineengine_42e2b6aca582433cb2b3ec64d682ecd5_Value);

						var first = true;
						while (reader.Read())
						{
							var value = reader.GetString(0);
							if (first)
							{
								first = false;
								if (value == "android_metadata")
								{
									builder.AppendLine(Messages.sqliteofflineengine_29f1d13536d24a919fc40c80f3b64dc8_Value);
									break;
								}

								builder.AppendLine(Messages.sqliteofflineengine_9c80bb7d681e4449a70a98653dfb1b1a_Value);
							}
							builder.AppendLine(reader.GetString(0));
						}
						reader.Close();
					}
				}
				catch (Exception e)
				{
					LogManager.LogSilentError(e);
				}
				finally
				{
					LogManager.LogInfo(builder.ToString());
				}

				builder.Clear();
				try
				{
					builder.Append(Messages.sqliteofflineengine_54cf8a7e3e7d47a6bd0755ec7cc9dea1_Value);

					SQLiteHelper.ExecuteNonQuery(connectionString, @"PRAGMA encoding = ""UTF-8""", false);
					builder.AppendLine(Messages.sqliteofflineengine_9f8b1db312fb4e5e9968b132f6087ee1_Value);

					builder.Append(Messages.sqliteofflineengine_e2f7dc3e12704b24901d3d4d9e538e4d_Value);
					SQLiteHelper.ExecuteNonQuery(connectionString, @"PRAGMA foreign_keys=on", false);
					builder.AppendLine(Messages.sqliteofflineengine_9f8b1db312fb4e5e9968b132f6087ee1_Value);

					builder.Append(Messages.sqliteofflineengine_2fc830ec196243529aee0a1c23205103_Value);
					SQLiteHelper.ExecuteNonQuery(connectionString, "PRAGMA quick_check", false);
					builder.AppendLine(Messages.sqliteofflineengine_9f8b1db312fb4e5e9968b132f6087ee1_Value);

					builder.Append(Messages.sqliteofflineengine_b319fa3b04a0427a96bb5f2cab9bfbc9_Value);
					SQLiteHelper.ExecuteNonQuery(connectionString, @"PRAGMA user_version", false);
					builder.AppendLine(Messages.sqliteofflineengine_9f8b1db312fb4e5e9968b132f6087ee1_Value);
				}
				catch (Exception e)
				{
					LogManager.LogSilentError(e);
				}
				finally
				{
					LogManager.LogInfo(builder.ToString());
				}
			}
			finally
			{
				connection?.Dispose();
			}
		}

		private void HandleExceptionError(SQLiteException sqLiteException, string commandText, SqliteParameter[] parameters)
		{
			// Runs before the retry so that the failing command and the file state are logged even
			// when the retry succeeds.
			this.LogException(sqLiteException, commandText, parameters);

			this.LogExtraInformation();
		}

		private bool TryResolvePath()
		{
			var offlineFileName = this.OfflineFileName;

			LogManager.LogInfo(string.Format(Messages.sqliteofflineengine_c68bcc3972164e35aa016c974c88ab9e_Value, offlineFileName));

			// Deletes and recreates the database; the result decides whether callers rethrow.
			return this.TryClearPool();
		}

		private void Preload()
		{
			if (this._customOfflineFileUpdated == true)
			{
				return;
			}

			// Initializes without force before reading SyncMetadata, so the table exists on a new
			// file.
			this.DoInitialize();

			var connection = new SqliteConnection(this.ConnectionString);

			try
			{
				SqliteDataReader reader = this.InternalExecuteReader(connection, "SELECT * FROM SyncMetadata", null);

				if (reader != null)
				{
					// If no row is read, the flag stays false and the next Preload queries again.
					this.LoadData(reader);
				}
			}
			catch (Exception ex)
			{
				LogManager.LogDebug(ex);
			}
			finally
			{
				if (Settings.Instance.EnableOfflineReadWriteLocks == true)
				{
					SQLiteHelper.ReleaseReadLock();
				}

				connection?.Dispose();
			}
		}

		private void LoadData(SqliteDataReader reader)
		{
			// Column 0 is the version bytes and column 1 is the cache ID; when there are several
			// rows, the last one wins.
			while (reader.Read())
			{
				var objectCheck = reader.GetValue(0);

				// A value that is not a byte array, such as NULL, leaves Version null.
				if (objectCheck is byte[] == false)
				{
					objectCheck = null;
				}

				this.Version = (byte[])objectCheck;

				if (reader.IsDBNull(1) == false)
				{
					this.CacheID = reader.GetGuid(1);
				}
				else
				{
					this.CacheID = Guid.Empty;
				}

				this._customOfflineFileUpdated = true;
			}
		}

		/// <summary>
		/// Logs the command and each parameter. Sensitive values longer than six characters keep
		/// their first three characters, so a 10-character value logs as 'abc' followed by seven
		/// asterisks. Shorter sensitive values become six asterisks. If formatting fails,
		/// parametersText stays null and only the command is logged.
		/// </summary>
		private void LogException(SQLiteException sqLiteException, string commandText, SqliteParameter[] parameters)
		{
			LogManager.LogSilentError(sqLiteException);

			string parametersText = null;

			try
			{
				if (ArrayUtils.IsNullOrEmpty(parameters) == false)
				{
					var lines = parameters
						.Select(DescribeParameter)
						.Select(i => new
						{
							i.Name,
							Value = i.IsSensitive
								? (i.Value.Length <= 6 ? "******" : i.Value.Substring(0, 3) + new string('*', i.Value.Length - 3))
								: i.Value,
						})
						.Select(i => string.Format("{0} = {1}", i.Name, i.Value));

					parametersText = Environment.NewLine + "Parameters:" + Environment.NewLine + ExtensionUtils.Aggregate(lines, (x, y) => x + Environment.NewLine + y, string.Empty);
				}
				else
				{
					parametersText = string.Empty;
				}
			}
			catch
			{
			}

			LogManager.LogInfo(commandText + parametersText);
		}

		/// <summary>
		/// An OfflineVersion of -1 is read from KeyValue, and the call throws if that read fails.
		/// Example: a stored version of 7 with 10 statements runs indices 7, 8 and 9 and then
		/// records 10. A version equal to Count runs nothing and skips the write. A version above
		/// Count also runs nothing but is overwritten with Count.
		/// </summary>
		private void UpdateDatabase()
		{
			var offlineVersion = this.DataSource.OfflineVersion;
			var connectionString = this.ConnectionString;

			if (offlineVersion == -1)
			{
				offlineVersion = this.GetScalar<int>(connectionString, "SELECT Value FROM KeyValue WHERE Key = 'OfflineVersion'", true);
			}

			for (var i = offlineVersion; i < DatabaseUpdateVersion.Count; i++)
			{
				this.InternalExecuteNonQuery(connectionString, DatabaseUpdateVersion[i], true);
			}

			this.DataSource.OfflineVersion = DatabaseUpdateVersion.Count;

			// If database was recreated or was at an older version, update the key version
			if (offlineVersion != DatabaseUpdateVersion.Count)
			{
				// The count is inlined into the SQL as an integer, and the row is replaced by its
				// Key.
				this.InternalExecuteNonQuery(connectionString, $"REPLACE INTO KeyValue(Key, Value) VALUES('OfflineVersion', {DatabaseUpdateVersion.Count})", true);
			}
		}

		private static string GetEncryptionSalt()
		{
			// The same constant is used for every encryption and decryption, so both directions
			// must agree on it.
			return "<encryption-salt>";
		}

		/// <summary>
		/// On the 101st call since the last reset it yields the time slice with Sleep(0) and resets
		/// the count.
		/// </summary>
		private static void YieldIfNeeded()
		{
			writeCounter++;

			if (writeCounter > 100)
			{
				Thread.Sleep(0);

				writeCounter = 0;
			}
		}

		private string DecryptConnectionData(string data)
		{
			return UnsafeEncryptionManager.DecryptWithSalt(data, GetEncryptionSalt(), InstallUniqueID);
		}

		private string EncryptConnectionData(Connection connection)
		{
			// Serializes the connection first and then encrypts it; DecryptConnectionData reverses
			// this when Data is read.
			return UnsafeEncryptionManager.EncryptWithSalt(this.SerializeOfflineData(connection), GetEncryptionSalt(), InstallUniqueID);
		}

		private OfflineChange GetOfflineChange(Connection connection)
		{
			// Pairs a clone of the connection with its stored original data and this engine, so
			// the change can be applied later.
			return new OfflineChange
			{
				Offline = connection.Clone(true, true),
				OriginalXml = this.GetOfflineData(connection),
				OfflineEngine = this,
			};
		}

		#endregion
	}
}
