/*
 * Partial class for a SQL Server data source covering connection testing, database listing,
 * login-user checks, schema version checks and filling in missing key data. Key filling first
 * counts incomplete rows with a scalar query. It then passes a row-selecting query and a callback
 * to ExecuteInBatches, which gathers the generated UPDATE statements and their parameters and runs
 * them in groups. The user check and the version check both open their own connection through
 * CreateDbConnection and OpenConnection. The user check stores the login reported by the server in
 * ConnectionUserName and sets a flag so it does not repeat once it has finished.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Core;
using DataTable = Core.DataTable;
using DataRow = System.Data.DataRow;
using Daldevel.Analytics.EventInfos.DataSource;
using Daldevel.Drawing;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Business.Entities;

using RemoteDesktopManager.Business.Shared.Managers;
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public partial class SQLServerConnectionDataSource : DatabaseConnectionDataSource
    {
        /// <summary>
        /// Shows the Azure dashboard image when SqlAzure is set, and the SQL Server image
        /// otherwise.
        /// </summary>
        public override Image DashboardImageLarge
        {
            get
            {
                return this.SqlAzure ? Managers.ImageResources.DashboardAzureLarge : Managers.ImageResources.DashboardSQLServerLarge;
            }
        } 


        public override Image ImageLarge => Managers.ImageResources.DataSourceSQLServerLarge;

        public override Image ImageSmall => Managers.ImageResources.DataSourceSQLServerSmall;


        /// <summary>
        /// With a Database login mode, the credential properties below read the DBLogin fields; in
        /// every other mode they read User and Password.
        /// </summary>
        private bool IsDatabaseLogin => this.LoginMode == SqlServerLoginMode.Database;

        private string CredentialPassword => this.IsDatabaseLogin ? this.DBLoginPassword : this.Password;

        private string CredentialUserName => this.IsDatabaseLogin ? this.DBLoginUserName : this.User;

        /// <summary>
        /// Get the list of database for a given connection
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public static DataTable GetDatabases(string connectionString)
        {
            // The connection is disposed when the method returns, so the schema table must be
            // converted before that point.
            using var connection = new SqlConnection(connectionString);
            connection.Open();
            var schema = connection.GetSchema("Databases");
            // Converts the "Databases" schema table into the portable Core.DataTable type that
            // callers receive.
            var table = Services.Extensions.ToPortableDataTable(schema);
            return table;
        }

        /// <summary>
        /// Test a database connection given its connectionString.
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public static Exception TestDatabaseConnection(string connectionString)
        {
            // Failures are returned instead of thrown, so a null result means the connection
            // opened and the version query ran.
            try
            {
                using var connection = new SqlConnection(connectionString);
                if (ApplicationSettings.Current.IsDebugLevel(DebugLevel.Debug))
                {
                    // At debug level the connection string is shown to the user, and any non-empty
                    // password is replaced with fixed text before display.
                    var builder = new SqlConnectionStringBuilder(connectionString);
                    if (!string.IsNullOrEmpty(builder.Password))
                    {
                        builder.Password = "System.Exception";
                    }
                    Kernel.UIService.ShowMessage(string.Format(Properties.MsgResources.UsingConnectionStringX, builder));
                }
                // The version query runs after Open so that a failure to execute a command is also
                // caught and returned.
                connection.Open();
                // This is a test to make sure the database has the proper user rights.
                new SqlCommand("SELECT @@VERSION;", connection).ExecuteReader();
            }
            catch (Exception ex)
            {
                return ex;
            }
            return null;
        }


        private void ExecuteInBatches(
			string query, Func<IDataRecord, int, StringBuilder, List<IDbDataParameter>, bool> appendRecord, int batchSize = 100)
		{
			// A null callback or an empty query does nothing, and no connection is opened.
			if(appendRecord == null || string.IsNullOrEmpty(query))
			{
				return;
			}
			using IDbConnection dbConnection = this.CreateDbConnection();
			this.OpenConnection(dbConnection);
			// The select runs inside a ReadUncommitted transaction, which is committed only after
			// the reader has been disposed.
			using (IDbTransaction dbTransaction = dbConnection.BeginTransaction(IsolationLevel.ReadUncommitted))
			{
				using IDbCommand dbCommand = dbConnection.CreateCommand();
				dbCommand.Transaction = dbTransaction;
				dbCommand.CommandType = CommandType.Text;
				dbCommand.CommandText = query;
				using (var dataReader = dbCommand.ExecuteReader())
				{
					if (dataReader.Read())
					{
						var batchCount = 0;
						var stringBuilder = new StringBuilder();
						var batchParameters = new List<IDbDataParameter>();
						do
						{
							// Only rows for which the callback returns true count toward the
							// batch. For example, 250 accepted rows with batchSize 100 run as 100,
							// 100, and then 50 after the loop.
							if (appendRecord(dataReader, batchCount, stringBuilder, batchParameters))
							{
								batchCount++;
								if (batchCount >= batchSize)
								{
									ExecuteNonQuery(stringBuilder.ToString(), batchParameters.ToArray<IDbDataParameter>());
									stringBuilder.Clear();
									batchParameters.Clear();
									batchCount = 0;
								}
							}
						}
						while (dataReader.Read());
						// Flushes the final partial batch. When the query returns no rows at all,
						// nothing runs and the transaction still commits.
						if (batchCount > 0)
						{
							ExecuteNonQuery(stringBuilder.ToString(), batchParameters.ToArray<IDbDataParameter>());
						}
					}
				}
				dbTransaction.Commit();
			}
		}


		private void EnsureKeyData(byte[] keyData, byte[] keyIv)
		{
			// The fill-in runs only when the count of rows with a null KEYDATA, KTYPE or KIV is
			// exactly 1.
			if (SqlClientUtils.ExecuteScalar<int>(
				"SELECT COUNT(1) FROM [DWSECRETSERVER].[DWKEY] WHERE (KEYDATA IS NULL) OR (KTYPE IS NULL) OR (KIV IS NULL)",
				this.ConnectionString) == 1)
			{
				// The callback ignores the row's values and appends the update with its
				// parameters; batch size 1 makes each accepted row its own batch.
				ExecuteInBatches(
                	"SELECT KIV FROM [DWSECRETSERVER].[DWKEY] WHERE (KEYDATA IS NULL) OR (KTYPE IS NULL) OR (KIV IS NULL)",
                    delegate(IDataRecord dataRecord, int index, StringBuilder builder, List<IDbDataParameter> parameters)
					{
						// Every row receives the same key data and IV, and KTYPE is set to 1. The
						// WHERE clause repeats the null test, so the statement touches only rows
						// that are still incomplete.
						builder.Append("UPDATE [DWSECRETSERVER].[DWKEY] SET KEYDATA=@KEYDATA, KTYPE=@KTYPE, KIV=@KIV WHERE (KEYDATA IS NULL) OR (KTYPE IS NULL) OR (KIV IS NULL);");
						parameters.Add(CreateParameter("@KEYDATA", keyData));
						parameters.Add(CreateParameter("@KTYPE", 1));
						parameters.Add(CreateParameter("@KIV", keyIv));
						return true;
					}, 1);
			}
		}


		private void EnsureCustomPasswordOptionsKeyData(byte[] keyData, byte[] keyIv)
		{
			// Works the same way as EnsureKeyData, but on the CPOPTIONS table and its CPO-prefixed
			// columns, and again only when the count is exactly 1.
			if (SqlClientUtils.ExecuteScalar<int>(
				"SELECT COUNT(1) FROM [DWSECRETSERVER].[CPOPTIONS] WHERE (CPOKEYDATA IS NULL) OR (CPOKTYPE IS NULL) OR (CPOKIV IS NULL)",
				this.ConnectionString) == 1)
			{
				ExecuteInBatches(
                    "SELECT CPOKIV FROM [DWSECRETSERVER].[CPOPTIONS] WHERE (CPOKEYDATA IS NULL) OR (CPOKTYPE IS NULL) OR (CPOKIV IS NULL)",
                    delegate(IDataRecord dataRecord, int index, StringBuilder builder, List<IDbDataParameter> parameters)
					{
						builder.Append("UPDATE [DWSECRETSERVER].[CPOPTIONS] SET CPOKEYDATA=@CPOKEYDATA, CPOKTYPE=@CPOKTYPE, CPOKIV=@CPOKIV WHERE (CPOKEYDATA IS NULL) OR (CPOKTYPE IS NULL) OR (CPOKIV IS NULL);");
						parameters.Add(CreateParameter("@CPOKEYDATA", keyData));
						parameters.Add(CreateParameter("@CPOKTYPE", 1));
						parameters.Add(CreateParameter("@CPOKIV", keyIv));
						return true;
					}, 1);
			}
		}

		/// <summary>
		/// Decrypts the value with the old key and encrypts the plain text again with the new key.
		/// Any failure in either step reaches the caller.
		/// </summary>
		private string ReEncrypt(string value, byte[] oldKey, byte[] newKey)
		{
			return UnsafeAdvancedEncryptionManager.AdvancedEncrypt(
				UnsafeAdvancedEncryptionManager.AdvancedDecrypt(value, oldKey), newKey);
		}


		/// <summary>
		/// Returns null for a null row. Otherwise it maps each column by name, and ENCRYPTED falls
		/// back to false.
		/// </summary>
		private AppSettingEntity CreateAppSettingEntity(DataRow row)
		{
			if (row == null)
			{
				return null;
			}
			return new AppSettingEntity
			{
				Name = DataRowHelper.GetStringField(row, "SETTINGNAME"),
				Value = DataRowHelper.GetStringField(row, "SETTINGVALUE"),
				Encrypt = DataRowHelper.GetBoolField(row, "ENCRYPTED", false),
				CreationDate = DataRowHelper.GetDateTimeField(row, "CD"),
				CreatedByLoggedUserName = DataRowHelper.GetStringField(row, "CBLU"),
				CreatedByUserName = DataRowHelper.GetStringField(row, "CBU"),
				ModifiedDate = DataRowHelper.GetDateTimeField(row, "MD"),
				ModifiedLoggedUserName = DataRowHelper.GetStringField(row, "MBLU"),
				ModifiedUserName = DataRowHelper.GetStringField(row, "MBU")
			};
		}


		private void ValidateConnectionUser(SqlConnection connection, string expectedUserName, string connectionString = null)
		{
			// Once validation has finished, later calls return at once without querying the
			// server.
			if (this.validatedSQLAzureAuthentication)
			{
				return;
			}
			// Only an Azure data source using IntegratedSecurity goes on to the server check.
			// Every other combination is marked validated without running a query.
			if (this.SqlServerDataSourceType != SqlServerDataSourceType.Azure)
			{
				validatedSQLAzureAuthentication = true;
				return;
			}
			if (this.LoginMode != SqlServerLoginMode.IntegratedSecurity)
			{
				if (this.LoginMode != SqlServerLoginMode.IntegratedSecurity)
				{
					validatedSQLAzureAuthentication = true;
					return;
				}
			}
			// When no expected name is given, it is taken from the connection string's UserID. If
			// the connection string is also null, the method returns without setting the flag, so
			// the next call tries again.
			if (expectedUserName == null)
			{
				if (connectionString == null)
				{
					return;
				}
				var sqlConnectionStringBuilder = new SqlConnectionStringBuilder(connectionString);
				sqlConnectionStringBuilder.IncludeFailoverPartner(connectionString);
				expectedUserName = sqlConnectionStringBuilder.UserID;
			}
			// SYSTEM_USER gives the login the server actually authenticated.
			string serverUserName = this.ExecuteScalar<string>("SELECT SYSTEM_USER;", connection, null);
			// An empty expected name skips the comparison and accepts whatever login the server
			// reports.
			if (!string.IsNullOrEmpty(expectedUserName))
			{
				if (!string.Equals(expectedUserName, serverUserName, StringComparison.OrdinalIgnoreCase))
				{
					// On a case-insensitive mismatch, the pool for this connection is cleared
					// before throwing so that pooled connections are not reused under the wrong
					// identity.
					SqlConnection.ClearPool(connection);
					throw new ActiveDirectoryMismatchConnectionException(expectedUserName, serverUserName);
				}
			}
			this.ConnectionUserName = serverUserName;
			validatedSQLAzureAuthentication = true;
		}


		internal string GetConnectionOptions(string applicationIntent, string multiSubnetFailover)
		{
			// For example, ("ReadOnly", "True") produces "ApplicationIntent=ReadOnly;
			// MultiSubnetFailover=True".
			return string.Format("ApplicationIntent={0}; MultiSubnetFailover={1}", applicationIntent, multiSubnetFailover);
        }

        /// <summary>
        /// Select a repository and adds it to the settings
        /// </summary>
        public Entities.RepositoryEntity SelectRepository()
        {
            string connectionString;
            // Reading ConnectionString can end in the user going offline or cancelling. Both cases
            // return null and show nothing.
            try
            {
                this.RememberCredentialsVisible = false;
                connectionString = ConnectionString;
            }
            catch (GoOfflineException)
            {
                return null;
            }
            catch (UserCancelConnectionException)
            {
                return null;
            }

			// TestConnection returns a message, and any non-empty message is treated as a failure
			// and shown to the user.
			string message = TestConnection(connectionString);
            if (!string.IsNullOrEmpty(message))
            {
                if (!string.IsNullOrEmpty(message))
                {
                    Kernel.UIService.ShowValidationMessage(Properties.MsgResources.UnableToConnectToTheDatabaseCrLfCrLf + message);
                }
                return null;
            }

            List<Entities.RepositoryEntity> repos = new List<Entities.RepositoryEntity>();
            // The list always starts with a Default entry whose ID is Guid.Empty, followed by the
            // repositories sorted by name.
            repos.Add(new Entities.RepositoryEntity() { ID = Guid.Empty, Name = Properties.UIResources.lblDefault });
            repos.AddRange(Security.GetRepositories(false).OrderBy(e => e.Name).ToArray());
            var ret = Kernel.UIService.ShowSelectRepository(repos);
            if (ret.Canceled == false)
                return ret.Repository;
            return null;
        }

        public override bool ValidateDatabase(Action<string> logInfo, IWindow parentWindow, bool showUpgrade)
        {
            var versions = new Dictionary<string, int>();
            var databaseUpToDate = true;

            using (var connection = CreateDbConnection())
            {
                OpenConnection(connection);

                // The query returns only extension rows whose version is below the expected
                // version.
                using (var reader = ExecuteReader(
                    @"SELECT [DBEXTNAME], [DBVERSION], [DBDESCRIPTION] FROM [DWSECRETSERVER].[DBVERSION] 
                                WHERE ([DBEXTNAME]='DW' AND [DBDESCRIPTION]='Application' AND [DBVERSION]<@EXPVER) 
                                   OR ([DBEXTNAME]='DWQUEUE' AND [DBDESCRIPTION]='Application' AND [DBVERSION]<@EXPVER) 
                                   OR ([DBEXTNAME]='DWCMD' AND [DBDESCRIPTION]='Application' AND [DBVERSION]<@EXPVER) 
                                   OR ([DBEXTNAME]='SCALE' AND [DBDESCRIPTION]='Data' AND [DBVERSION]<@EXPVERSCALE)",
                    connection,
                    null))
                {
                    while (reader.Read())
                    {
                        try
                        {
                            var extensionName = DataReaderUtils.ReadString(reader, 0);
                            var version = DataReaderUtils.ReadInt(reader, 1, 0);
                            // A duplicate extension name makes Add throw, and that error is logged
                            // silently like any other error while reading a row.
                            versions.Add(extensionName, version);
                            // Only a row whose version reads as 0 clears the up-to-date flag.
                            databaseUpToDate &= (version != 0);
                        }
                        catch (Exception ex)
                        {
                            LogManager.LogSilentError(
                                "SQLServerConnectionDataSource.ValidateDatabase (error 8342)", true);
                            LogManager.LogSilentError(ex, true);
                        }
                    }
                }
            }

            if (!databaseUpToDate)
            {
                // After that, the result depends on the upgrade dialog, and only a Yes answer
                // counts as up to date.
                databaseUpToDate = (ShowUpgradeNotAvailable(parentWindow, versions, showUpgrade, false) == System.Windows.Forms.DialogResult.Yes);
            }

            return databaseUpToDate;
        }


        public override Daldevel.Analytics.EventInfos.DataSource.DataSourceEventInfo GetEventInfo(
            int numberOfConnections)
        {
            var currentApplicationSetting = ApplicationSettings.Current;
            var repositoryCount = 0;
            // Repositories are counted only when usage sharing is on and analytics are disabled by
            // neither the policy nor the settings. Otherwise the count sent is 0.
            if (currentApplicationSetting.ShareUsageData && !PolicyManager.Policy.DisableAnalytics
                && !currentApplicationSetting.DisableSendingAnalytics)
            {
                repositoryCount = Managers.RepositoryManager.Repositories.Length;
            }

            var dataSourceType = this.DataSourceType;
            return new DataSourceEventInfo(dataSourceType.ToString(), numberOfConnections,
                new SQLServerEventInfo(this.LoginMode.ToString(), this.SqlAzure, repositoryCount));
        }


        /// <summary>
        /// Follows the ShouldSerialize naming pattern used by serializers, so User is written only
        /// when it is non-empty.
        /// </summary>
        public bool ShouldSerializeUser()
        {
            return string.IsNullOrEmpty(User) == false;
        }
    }
}
