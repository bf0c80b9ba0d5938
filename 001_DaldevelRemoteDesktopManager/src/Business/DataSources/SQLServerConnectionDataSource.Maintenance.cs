/*
 * Partial SQL Server data source that adds error translation, database queries, index rebuilding,
 * offline-cache tracking, connection opening and reachability checks to its base class.
 * ExecuteScalar turns SQL and socket failures into TryGoOfflineException, so callers can react to
 * an unreachable server. PrepareIndexRebuild fills the indexes field from a query and returns a
 * matching list of entries. IndexRebuild then runs one stored statement by position, so it must be
 * called after PrepareIndexRebuild. OfflineCacheDirty and the ShouldSerialize methods decide, from
 * the connection settings, when the offline cache is stale and which values are written out.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using BindingFlags = System.Reflection.BindingFlags;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public partial class SQLServerConnectionDataSource : DatabaseConnectionDataSource
	{
		/// <summary>
		/// Only two kinds of error are translated: a SqlException, or one that IsExceptionOfType
		/// matches as SocketException. They are rethrown as TryGoOfflineException carrying only the
		/// message. Any other exception propagates through the bare throw with its stack trace
		/// kept.
		/// </summary>
		public override T ExecuteScalar<T>(string sql, IDbDataParameter[] parameters)
		{
			try
			{
				return base.ExecuteScalar<T>(sql, parameters);
			}
			catch (Exception exception)
			{
				if (exception is SqlException || exception.IsExceptionOfType(typeof(SocketException)))
				{
					throw new TryGoOfflineException(exception.Message);
				}

				throw;
			}
		}

		/// <summary>
		/// The raw exception message is checked before the base class formats it. The second check
		/// runs on the formatted text, and the null-conditional test keeps a null message from
		/// throwing.
		/// </summary>
		public override string GetConnectionErrorMessage(Exception exception, bool includeGenericMessage = true)
		{
			if (exception.Message.Contains(bi.a(102447)))
			{
				return MsgResources.UnableToConnectToTheServerNativeClientNotInstalled + exception.Message;
			}
			var message = base.GetConnectionErrorMessage(exception, includeGenericMessage);
			if (message?.Contains(bi.a(102457)) == true)
			{
				return MsgResources.AzureActiveDirectoryAuthenticationWithSqlServerFailed;
			}
			else
			{
				return message;
			}
		}

		/// <summary>
		/// An empty result and any exception both return the same fallback. Only a first row whose
		/// field equals the compared value gives the other result.
		/// </summary>
		public bool GetDatabaseTransparentDataEncryptionEnabled()
		{
			try
			{
				string sql = bi.a(102462);

				IDbDataParameter[] parameters =
				{
					CreateParameter(bi.a(99001), ResolvedDatabase),
				};

				DataTable table = GetData(sql, parameters, ConnectionString);

				if (table.Rows.Count > bj.c(0))
				{
					return DataRowHelper.GetIntField(table.Rows[bj.c(0)], bi.a(102780), bj.c(0)) == bj.c(10);
				}

				return bj.c(0) != 0;
			}
			catch
			{
				return bj.c(0) != 0;
			}
		}

		public DataSourceSettings GetDataSourceSettings(string connectionString)
		{
			string sql = string.Format(bi.a(102667), CacheFieldName);

			// Queries with the connection string passed in rather than this instance's
			// ConnectionString.
			DataTable table = GetData(sql, null, connectionString);

			return ProcessDataSourceSettings(table);
		}

		public override string GetErrorMessageInformation()
		{
			return bi.a(115976) + DatabaseVersion.ToString();
		}

		public override string GetSchemaXml()
		{
			string sql = bi.a(104139);

			var dataTable = SqlClientUtils.GetDataSet(sql, ConnectionString).Tables[bj.c(0)];
			// The text field of each returned row is joined with a separator. Aggregate without a
			// seed throws on an empty table, so at least one row is required.
			var columns = dataTable.AsEnumerable().Select(row => row.Field<string>(bj.c(322))).Aggregate((a, next) => a + bi.a(472784) + next);

			// The joined column list is formatted into a second query, which runs with the current
			// logged-in user name as its parameter.
			var script = SqlClientUtils.ExecuteScalar<string>(string.Format(bi.a(104357), columns), ConnectionString, new SqlParameter[] { new SqlParameter(bi.a(104345), SecurityManager.CurrentLoggedUserName) });

			// SchemaInfo is spliced in at a fixed offset only when it is non-empty and the script
			// starts with the expected prefix.
			if (!string.IsNullOrEmpty(SchemaInfo) && script != null && script.StartsWith(bi.a(149660)))
			{
				script = script.Insert(bj.c(25), SchemaInfo);
			}

			return script;
		}

		/// <summary>
		/// Negative, out-of-range, or missing entries in indexes return early without touching the
		/// database.
		/// </summary>
		public override bool IndexRebuild(int index)
		{
			if (index < bj.c(0))
			{
				return bj.c(0) != 0;
			}

			if (indexes.IsNullOrEmpty())
			{
				return bj.c(0) != 0;
			}

			if (index >= indexes.Length)
			{
				return bj.c(0) != 0;
			}

			try
			{
				using (var connection = CreateDbConnection())
				{
					OpenConnection(connection);

					var task = ExecuteNonQueryAsync(indexes[index], connection, null);

					// The statement runs asynchronously while this loop pumps UI events and sleeps
					// between polls, keeping the interface responsive until the task completes.
					while (!task.IsCompleted)
					{
						ApplicationManager.DoEvents();
						Thread.Sleep(bj.c(46));
					}

					return bj.c(1) != 0;
				}
			}
			catch (Exception exception)
			{
				// Errors from opening or starting the statement are logged at debug level instead
				// of propagating.
				LogManager.LogDebug(exception, bj.c(0) != 0, bj.c(1) != 0);
				return bj.c(1) != 0;
			}
		}

		public override void Migrate()
		{
			base.Migrate();

			// Assigning the same value runs the OfflineMode setter again after the base migration.
			if (OfflineMode == OfflineMode.ReadWrite)
			{
				OfflineMode = OfflineMode.ReadWrite;
			}
		}

		public override void OfflineCacheDirty(BaseConnectionDataSource original)
		{
			base.OfflineCacheDirty(original);

			// Once flagged dirty, the cache stays dirty until something outside this method resets
			// it.
			if (IsOfflineCacheDirty)
			{
				return;
			}

			// The flag is set first, so a non-SQL Server original, or any failed comparison below,
			// leaves the cache dirty.
			IsOfflineCacheDirty = bj.c(1) != 0;

			if (original is SQLServerConnectionDataSource ds)
			{
				if (OriginalCompare(ds.ResolvedDatabase, ResolvedDatabase))
				{
					return;
				}

				if (ds.LoginMode != LoginMode)
				{
					return;
				}

				if (OriginalCompare(ds.SafePassword, SafePassword))
				{
					return;
				}

				if (OriginalCompare(ds.ResolvedServer, ResolvedServer))
				{
					return;
				}

				if (OriginalCompare(ds.User, User))
				{
					return;
				}

				if (OriginalCompare(ds.ConnectionPassword, ConnectionPassword))
				{
					return;
				}

				if (OriginalCompare(ds.ConnectionUserName, ConnectionUserName))
				{
					return;
				}

				if (ds.UserNameEditable != UserNameEditable)
				{
					return;
				}
				// Reached only when every comparison passes, clearing the flag set above.
				IsOfflineCacheDirty = bj.c(0) != 0;
			}
		}

		public override void OpenConnection(IDbConnection dbConnection)
		{
			// Null connections, non-SqlConnection connections, and connections that are not closed
			// are all ignored.
			if (dbConnection == null) return;

			if (!(dbConnection is SqlConnection sqlConnection)) return;

			if (dbConnection.State != ConnectionState.Closed) return;

			try
			{
				sqlConnection.Open();
				IsReady = bj.c(1) != 0;
				SetApplicationName(sqlConnection, null, sqlConnection.ConnectionString);
			}
			catch (Exception exception)
			{
				if (exception.IsExceptionOfType(typeof(UserCancelConnectionException)))
				{
					throw;
				}

				// A cancellation or a non-transient error is rethrown. A transient error gets
				// exactly one retry, and a failure of that retry propagates.
				if (!ExceptionHelper.IsTransientError(exception))
				{
					throw;
				}

				sqlConnection.Open();
				IsReady = bj.c(1) != 0;
				SetApplicationName(sqlConnection, null, sqlConnection.ConnectionString);
			}
		}

		/// <summary>
		/// Gets a value that indicates whether the database server is online.
		/// </summary>
		/// <returns><c>true</c> if the database server is online; otherwise, <c>false</c>.</returns>
		public override bool PingOnline()
		{
			try
			{
				if (string.IsNullOrEmpty(ResolvedServer))
				{
					return bj.c(0) != 0;
				}

				// A probe runs only when a ping method is configured and the server string has
				// neither marker. Otherwise the server is reported online without any check.
				if (PingOnlineMethod != default(Daldevel.RemoteDesktopManager.PingOnlineMethod) && !ResolvedServer.StartsWith(bi.a(23031)) && !ResolvedServer.ToLower().Contains(bi.a(8257)))
				{
					// The host is taken from the text before the first separator. An optional port
					// follows a second separator, and a missing or unparsable port falls back to
					// the same default.
					string serverName = ResolvedServer.Split((char)bj.c(65), StringSplitOptions.None)[bj.c(0)].Trim();
					int port = bj.c(313);

					if (serverName.Contains(bi.a(17209)))
					{
						var split = serverName.Split((char)bj.c(258), StringSplitOptions.None);
						serverName = split[bj.c(0)].Trim();

						if (split.Length > bj.c(1))
						{
							port = StringUtils.ToInt(split[bj.c(1)], bj.c(313));
						}
					}

					return PingManager.IsOnline(new IsOnlineParameter(serverName)
					{
						Method = (PingConnectionMethod)((int)PingOnlineMethod == bj.c(1) ? bj.c(1) : bj.c(4)),
						Port = port,
						PacketCount = bj.c(1)
					});
				}

				return bj.c(1) != 0;
			}
			catch (Exception exception)
			{
				// Any failure is logged silently and reported as offline.
				LogManager.LogSilentError(exception, bj.c(1) != 0);
				return bj.c(0) != 0;
			}
		}

		public override string[] PrepareIndexRebuild()
		{
			string queryIndex = bi.a(149580);
			List<string> reindex = new List<string>();
			var indexList = new List<string>();

			// Both lists start with one fixed entry, and each reader row adds one entry to each
			// list.
			reindex.Add(bi.a(149671));
			indexList.Add(bi.a(149689));

			using (var dbConnection = CreateDbConnection())
			{
				OpenConnection(dbConnection);
				using (var reader = ExecuteReader(queryIndex, dbConnection, null))
				{
					try
					{
						while (reader.Read())
						{
							reindex.Add(reader.ReadString(bj.c(0)));
							indexList.Add(reader.ReadString(bj.c(1)));
						}
					}
					catch (Exception exception)
					{
						// A read error is logged and the rows gathered so far are kept.
						LogManager.LogDebug(exception, bj.c(0) != 0, bj.c(1) != 0);
					}
				}
			}

			// Stored for later IndexRebuild calls, which index into this array by position.
			indexes = indexList.ToArray();

			return reindex.ToArray();
		}

		public void ReEncryptPamPasswords(byte[] oldKey, byte[] newKey)
		{
			// The import-missing-info passwords are re-encrypted first, then the credential
			// passwords, both from oldKey to newKey.
			ReEncryptPamImportMissingInfoPasswords(oldKey, newKey);
			ReEncryptPamCredentialPasswords(oldKey, newKey);
		}

		public void ReEncryptTokens(byte[] oldKey, byte[] newKey)
		{
			// ExecuteInBatches hands each record to a callback that captures both keys, and the
			// last argument controls batching.
			ExecuteInBatches(bi.a(151358), (IDataRecord dr, int recordsAffected, StringBuilder commandBuilder, List<IDbDataParameter> parameters) =>
				ReEncryptTokenRecord(dr, recordsAffected, commandBuilder, parameters, oldKey, newKey), bj.c(46));
		}

		public override void RemoveDuplicateFolders()
		{
			IDbDataParameter[] parameters =
			{
				CreateParameter(bi.a(65813), TruncateValue(SecurityManager.CurrentWindowsUserName, bj.c(84))),
				CreateParameter(bi.a(95927), TruncateValue(SecurityManager.CurrentLoggedUserName, bj.c(84))),
			};

			try
			{
				ExecuteNonQuery(bi.a(150595), parameters);
			}
			catch (Exception e)
			{
				// Failures are shown to the user instead of being thrown.
				UIManager.ShowErrorMessage(e.Message);
			}
		}

		public override void ResetCacheIDSQL()
		{
			ExecuteNonQuery(string.Format(bi.a(147508), SQLTablePrefix));
		}

		public override void ResetConnectionHistorySQL()
		{
			// The reset is logged before the statement runs on a dedicated connection.
			LogManager.LogConnectionHistoryVersionReset();
			using (var connection = CreateDbConnection())
			{
				OpenConnection(connection);
				ExecuteNonQuery(string.Format(bi.a(147850), SQLTablePrefix), connection, null, bj.c(207));
			}
		}

		public void SetSecurityManagerOverride(ISecurityManager securityManager)
		{
			SecurityManagerOverride = securityManager;
		}

		public override void SetUser(string username)
		{
			User = username;
		}

		/// <summary>
		/// The XmlSerializer convention ShouldSerialize{Property} controls whether the property is
		/// written. Here it additionally requires the custom login mode.
		/// </summary>
		public override bool ShouldSerializeDBLoginUserName()
		{
			if (base.ShouldSerializeDBLoginUserName())
			{
				return this.loginMode == Daldevel.RemoteDesktopManager.SqlServerLoginMode.Custom;
			}

			return bj.c(0) != 0;
		}

		public bool ShouldSerializeIntegratedSecurity()
		{
			return bj.c(0) != 0;
		}

		public override bool ShouldSerializeSafeDBLoginPassword()
		{
			// This uses the user-name check from the base class, so the password is written under
			// the same condition as the user name.
			if (base.ShouldSerializeDBLoginUserName())
			{
				return this.loginMode == Daldevel.RemoteDesktopManager.SqlServerLoginMode.Custom;
			}

			return bj.c(0) != 0;
		}
	}
}
