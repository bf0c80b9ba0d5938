/*
 * Supplies the SQL Server side of a database data source: connection strings, parameters, data
 * adapters, sub data source factories, credential and session setup, and the rules for retrying
 * after SQL errors. The base class calls the overridden Create methods to get SQL Server objects,
 * while the private helpers shape connection strings, passwords and tables before they reach the
 * server. Retry decisions use a caller-owned list of error numbers that shrinks as retries are
 * granted. The session state methods fill ConnectionUserName, ConnectionPassword and
 * ConnectionDomain first and register the result with DataSourceManager last.
 */
using Daldevel.Cryptography;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public partial class SQLServerConnectionDataSource : DatabaseConnectionDataSource
	{
		/// <summary>
		/// Decides whether SafePassword is written out. An empty password is never written,
		/// whatever the login mode.
		/// </summary>
		public bool ShouldSerializeSafePassword()
		{
			if (string.IsNullOrEmpty(this.SafePassword))
			{
				return false;
			}
			switch (this.LoginMode)
			{
				case SqlServerLoginMode.SharedPassword:
				case SqlServerLoginMode.AzureActiveDirectoryPassword:
				case SqlServerLoginMode.CyberArk:
					{
						return true;
					}
			}
			// With integrated security the password is never serialized for Custom. The three
			// modes above are always serialized when a password is set.
			return this.IntegratedSecurity ? false : this.LoginMode == SqlServerLoginMode.Custom;
		}

		/// <summary>
		/// Writes the flag when it is set, or whenever integrated security is on.
		/// </summary>
		public bool ShouldSerializeUserNameEditable()
		{
			if (base.UserNameEditable)
			{
				return true;
			}
			return this.IntegratedSecurity;
		}

		/// <summary>
		/// Returns an empty string on success and the exception message on any failure, so callers
		/// test for emptiness rather than catch. The using block closes the connection right after
		/// Open succeeds.
		/// </summary>
		public override string TestConnection(string connectionString = null)
		{
			string str;
			try
			{
				using (SqlConnection sqlConnection = new SqlConnection(connectionString ?? this.SqlServerConnectionString))
				{
					sqlConnection.Open();
					str = string.Empty;
				}
			}
			catch (Exception exception)
			{
				str = exception.Message;
			}
			return str;
		}

		/// <summary>
		/// Every passphrase yields a SharedPasswordSecurityProvider, whatever the login mode.
		/// </summary>
		internal override ISecurityProvider CreateSecurityProvider(string passPhrase)
		{
			return new SharedPasswordSecurityProvider()
			{
                Passphrase = StringUtils.ToSecureString(passPhrase)
			};
		}

		/// <summary>
		/// Parses the string, changes only what the arguments ask for, and rebuilds it. Null or
		/// empty input comes back unchanged. A timeout is raised to at least 48 but never lowered:
		/// 30 becomes 48, and 60 stays 60.
		/// </summary>
		internal override string FormatConnectionString(string localConnectionString, string databaseName = null, int? connectionTimeout = new int?())
		{
			if (string.IsNullOrEmpty(localConnectionString))
			{
				return localConnectionString;
			}
			SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder(localConnectionString);
			sqlConnectionStringBuilder.IncludeFailoverPartner(localConnectionString);
			// Choosing a database also turns pooling off for that string.
			if (!string.IsNullOrEmpty(databaseName))
			{
				sqlConnectionStringBuilder.InitialCatalog = databaseName;
				sqlConnectionStringBuilder.Pooling = false;
			}
			if (connectionTimeout.HasValue)
			{
				sqlConnectionStringBuilder.ConnectTimeout = Math.Max(connectionTimeout.Value, 48);
			}
			return sqlConnectionStringBuilder.ToString();
		}

		internal override string GetPowerShellUpdateQuery(int dataSourceVersion = 1)
		{
			if (dataSourceVersion < 1)
			{
				dataSourceVersion = 1;
			}
			return $"EXEC sp_setPowerShellProperty @VERSION = {dataSourceVersion}";
		}

		protected internal IDbDataParameter CreateParameter(string parameterName, SqlDbType dbType, object value)
		{
			return new SqlParameter(parameterName, dbType)
			{
				Value = value
			};
		}

		protected internal IDbDataParameter CreateParameter(string parameterName, SqlDbType dbType, object value, int size)
		{
			return new SqlParameter(parameterName, dbType, size)
			{
				Value = value
			};
		}

		protected override AttachmentSubDataSource CreateAttachmentSubDataSource()
		{
			return new SQLServerAttachmentSubDataSource();
		}

		protected override DatabaseUpdater CreateDatabaseUpdater()
		{
			return new SQLServerDatabaseUpdater(this);
		}

		/// <summary>
		/// The cast with as leaves SelectCommand null when the command is not a SqlCommand.
		/// </summary>
		protected override IDbDataAdapter CreateDbDataAdapter(IDbCommand dbCommand)
		{
			return new SqlDataAdapter()
			{
				SelectCommand = dbCommand as SqlCommand
			};
		}

		protected override HandbookSubDataSource CreateHandbookSubDataSource()
		{
			return new Daldevel.RemoteDesktopManager.Business.DataSources.SQLServer.SQLServerHandbookSubDataSource();
		}

		protected override InformationSubDataSource CreateInformationSubDataSource()
		{
			return new Daldevel.RemoteDesktopManager.Business.DataSources.SQLServer.SQLServerInformationSubDataSource();
		}

		protected override LogSubDataSource CreateLogSubDataSource()
		{
			return new SQLServerLogSubDataSource();
		}

		protected override IDbDataParameter CreateParameter()
		{
			return new SqlParameter();
		}

		protected override SecuritySubDataSource CreateSecuritySubDataSource()
		{
			return new SQLServerSecuritySubDataSource();
		}

		protected override StateSubDataSource CreateStateSubDataSource()
		{
			return new SQLServerStateSubDataSource();
		}

		protected override TodoSubDataSource CreateTodoSubDataSource()
		{
			return new Daldevel.RemoteDesktopManager.Business.DataSources.SQLServer.SQLServerTodoSubDataSource();
		}

		protected override string InjectAdvancedSettings(string connectionString)
		{
			return base.InjectAdvancedSettings(connectionString);
		}

		/// <summary>
		/// Queries the server once, then answers from the nullable field. Convert.ToBoolean reads
		/// the scalar text as "True" or "False" and turns a null string into false.
		/// </summary>
		protected override bool IsBRAROVANEncryptedDatabase()
		{
			if (!this.isBRAROVANEncryptedDatabase.HasValue)
			{
				// With a table prefix P this runs "SELECT PISENCRYPTEDVERSION".
				bool isEncrypted = Convert.ToBoolean(base.ExecuteScalar<string>(string.Format("SELECT {0}{1}VERSION", this.SQLTablePrefix, "ISENCRYPTED")));
				this.isBRAROVANEncryptedDatabase = new bool?(isEncrypted);
			}
			return this.isBRAROVANEncryptedDatabase.Value;
		}

		/// <summary>
		/// ForceInit overrides the login mode check; otherwise only SharedPassword mode blocks
		/// querying.
		/// </summary>
		protected override bool IsReadyToQueryDatabase()
		{
			if (base.ForceInit)
			{
				return true;
			}
			return this.LoginMode != SqlServerLoginMode.SharedPassword;
		}

		/// <summary>
		/// Produces the password bytes to store. It first tries to decrypt with decryptionKey, and
		/// if that fails or no key is given it keeps the input bytes unchanged.
		/// </summary>
		private static byte[] InjectPassword(byte[] decryptionKey, byte[] encryptionKey, bool encrypt, byte[] password)
		{
			byte[] result = null;
			if (decryptionKey != null)
			{
				try
				{
					result = Managed.DecryptWithKey(password, decryptionKey, null);
				}
				catch (DaldevelCryptoException daldevelCryptoException)
				{
					// A failed decryption is logged and swallowed, so the original bytes are used
					// below.
					LogManager.LogDebug(daldevelCryptoException, false, true);
				}
			}
			if (result == null)
			{
				result = password;
			}
			// Encryption happens only when a key is given and encrypt is true. If it fails, the
			// error is logged and rethrown.
			if (encryptionKey != null & encrypt)
			{
				try
				{
					result = Managed.EncryptWithKey(result, encryptionKey, default(CipherTextVersion));
				}
				catch (DaldevelCryptoException daldevelCryptoException)
				{
					LogManager.LogDebug(daldevelCryptoException, false, true);
					throw;
				}
			}
			return result;
		}

		/// <summary>
		/// Trims the input, then adds whichever bracket is missing: " dbo " becomes "[dbo]", "[x"
		/// becomes "[x]", and "[x]" is left as is.
		/// </summary>
		private static string RemoveBracket(string input)
		{
			if (string.IsNullOrEmpty(input))
			{
				return input;
			}
			input = input.Trim();
			if (!input.StartsWith("["))
			{
				input = string.Concat("[", input);
			}
			if (!input.EndsWith("]"))
			{
				input = string.Concat(input, "]");
			}
			return input;
		}

		/// <summary>
		/// Never allows a retry. It either returns false or throws UserCancelConnectionException
		/// when the exception counts as a cancelled connection for the listed keywords.
		/// </summary>
		private static bool ShouldRetryOnException(Exception exception)
		{
			if (exception.IsConnectionCancelledException(new string[] { "Cancel", "database", "close" }))
			{
				throw new UserCancelConnectionException(exception.Message, exception);
			}
			return false;
		}

		private static string sqlServerBrokenConnectionErrorMessage()
		{
			return "INVALID_SQLSERVER_CONNECTION";
		}

		/// <summary>
		/// Deletes rows whose ItemType is Hyperlink, Main, Root or Separator. A null table or one
		/// without that column is left untouched.
		/// </summary>
		private static void SqlServerFormatDataTableHandBookItemTypeMap(DataTable dt)
		{
			if (dt == null)
			{
				return;
			}
			if (!dt.Columns.Contains("ItemType"))
			{
				return;
			}
			// Walks backwards so that deleting a row does not shift the index of any row still to
			// be visited.
			for (int i = dt.Rows.Count - 1; i >= 0; i--)
			{
				DataRow item = dt.Rows[i];
				string str = (string)item["ItemType"];
				if (str == "Hyperlink" || str == "Main" || str == "Root" || str == "Separator")
				{
					item.Delete();
				}
			}
		}

		/// <summary>
		/// Shrinks files for each database that the LogCleanupDatabaseName query lists. A failed
		/// query or a failed row is logged silently, so one bad row does not stop the rest.
		/// </summary>
		private void SqlServerMaintenanceLogCleanup()
		{
			DataTable data = null;
			try
			{
				data = base.GetData("LogCleanupDatabaseName", null);
			}
			catch (Exception exception)
			{
				LogManager.LogSilentError(exception, true);
			}
			if (data == null)
			{
				return;
			}
			if (data.Rows.Count == 0)
			{
				return;
			}
			foreach (DataRow row in data.Rows)
			{
				try
				{
					// Rows with no database name are skipped. Rows without a collation shrink the
					// file named after the database itself, and the others shrink the "_Log" file.
					if (row.IsNull("DatabaseName"))
					{
						continue;
					}
					if (row.IsNull("Collation"))
					{
						// Single quotes are doubled so the name stays inside the quoted literal.
						this.ExecuteNonQuery(string.Format("DBCC SHRINKFILE ('{0}' , 1) DBCC SHRINKFILE ('{1}' , 1)", row["DatabaseName"].ToString().Replace("'", "''"), row["DatabaseName"].ToString().Replace("'", "''")));
						continue;
					}
					this.ExecuteNonQuery(string.Format("DBCC SHRINKFILE ('{0}_Log' , 1) DBCC SHRINKFILE ('{1}_Log' , 1)", row["DatabaseName"].ToString().Replace("'", "''"), row["DatabaseName"].ToString().Replace("'", "''")));
				}
				catch (Exception exception)
				{
					LogManager.LogSilentError(exception, true);
				}
			}
		}

		/// <summary>
		/// Checks whether an exception, including every exception nested in an AggregateException,
		/// carries a SQL error number on the retry list.
		/// </summary>
		private bool SQLServerMayRetryOnExceptions(List<int> sqlExceptionRetry, Exception exception)
		{
			bool mayRetry = false;
			AggregateException aggregateException = exception as AggregateException;
			if (aggregateException != null)
			{
				foreach (Exception current in aggregateException.InnerExceptions)
				{
					// The compound OR does not stop at the first match, so each inner exception
					// gets checked and can use up its list entry.
					mayRetry |= this.SQLServerMayRetryOnExceptions(sqlExceptionRetry, current);
				}
				return mayRetry;
			}
			SqlException sqlException = exception as SqlException;
			if (sqlException == null)
			{
				return false;
			}
			if (this.sqlServerExceptionServiceMayRetry(sqlExceptionRetry, sqlException.Number))
			{
				return true;
			}
			// When Number is -1, the ErrorCode is checked against the list as a fallback.
			if (sqlException.Number == -1 && this.sqlServerExceptionServiceMayRetry(sqlExceptionRetry, sqlException.ErrorCode))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Each listed code grants one retry. With the list {10, 20}, error 10 returns true and
		/// leaves {20}, and a second error 10 then returns false.
		/// </summary>
		private bool sqlServerExceptionServiceMayRetry(List<int> sqlservice, int error)
		{
			if (ArrayUtils.IsNullOrEmpty<int>(sqlservice))
			{
				return false;
			}
			if (!sqlservice.Contains(error))
			{
				return false;
			}
			// Removing the code changes the caller's list, which caps the number of retries across
			// calls.
			sqlservice.Remove(error);
			ProfileManager.LogDebug(string.Format("Retrying after SQL Server error {0}", error), ProfilerLevel.Normal);
			return true;
		}

		/// <summary>
		/// Picks the user name from the current session state first. If there is none and the name
		/// is editable but still empty, it asks the user; otherwise it expands variables in User.
		/// </summary>
		private void SqlServerSetDataSourceSessionState()
		{
			DataSourceSessionState dataSourceSessionState = DataSourceManager.CurrentSessionState;
			if (!string.IsNullOrEmpty((dataSourceSessionState != null ? dataSourceSessionState.UserName : null)))
			{
				base.ConnectionUserName = dataSourceSessionState.UserName;
			}
			else if (base.UserNameEditable && string.IsNullOrEmpty(base.ConnectionUserName))
			{
				this.QueryAlternateCredentials(null);
			}
			else
			{
				base.ConnectionUserName = VariableManager.ExpandVariables(this.User);
			}
			// Registers the session with a null password, unlike the Checkout and PowerShell
			// variants.
			DataSourceManager.AddSessionState(new DataSourceSessionState(base.ID.ToString(), base.ConnectionUserName, string.Empty, null));
		}

		/// <summary>
		/// Asks for credentials when none have been validated and a password must be asked for or
		/// User or Password is empty. Otherwise it fills an empty connection password from
		/// Password.
		/// </summary>
		private void SqlServerSetDataSourceSessionStateCheckout()
		{
			if (!base.HasValidatedCredentials && (this.AlwaysAskForPassword || string.IsNullOrEmpty(this.User) || string.IsNullOrEmpty(this.Password)))
			{
				this.QueryAlternateCredentials(null);
			}
			else if (StringUtils.IsNullOrEmpty(base.ConnectionPassword))
			{
				base.ConnectionPassword = StringUtils.ToSecureString(this.Password);
			}
			if (string.IsNullOrEmpty(base.ConnectionUserName))
			{
				base.ConnectionUserName = VariableManager.ExpandVariables(this.User);
			}
			if (string.IsNullOrEmpty(base.ConnectionDomain))
			{
				base.ConnectionDomain = this.Domain;
			}
			DataSourceManager.AddSessionState(new DataSourceSessionState(base.ID.ToString(), base.ConnectionUserName, string.Empty, base.ConnectionPassword));
		}

		/// <summary>
		/// Stored PowerShell credentials for this data source's ID take precedence and are applied
		/// before anything else is checked.
		/// </summary>
		private void SqlServerSetDataSourceSessionStatePowerShell()
		{
			DataSourcePowerShellCredentials dataSourcePowerShellCredential = DataSourceManager.FindPowerShellCredentials(ID.ToString());
			if (dataSourcePowerShellCredential != null)
			{
				base.ConnectionUserName = dataSourcePowerShellCredential.UserName;
				base.ConnectionPassword = dataSourcePowerShellCredential.Password;
			}
			// Credentials count as present only when both the password and the user name are set.
			bool hasConnectionCredentials = !StringUtils.IsNullOrEmpty(base.ConnectionPassword) && !string.IsNullOrEmpty(base.ConnectionUserName);
			if (!hasConnectionCredentials && (this.AlwaysAskForPassword || string.IsNullOrEmpty(this.User) || string.IsNullOrEmpty(this.Password)))
			{
				this.QueryAlternateCredentials(null);
			}
			else if (StringUtils.IsNullOrEmpty(base.ConnectionPassword))
			{
				base.ConnectionPassword = StringUtils.ToSecureString(this.Password);
			}
			if (string.IsNullOrEmpty(base.ConnectionUserName))
			{
				base.ConnectionUserName = User;
			}
			// Variables are expanded whether the name came from PowerShell, the prompt or User.
			base.ConnectionUserName = VariableManager.ExpandVariables(base.ConnectionUserName);
			if (string.IsNullOrEmpty(base.ConnectionDomain))
			{
				base.ConnectionDomain = Domain;
			}
			DataSourceManager.AddSessionState(new DataSourceSessionState(ID.ToString(), base.ConnectionUserName, string.Empty, base.ConnectionPassword));
		}

	}
}
