/*
 * Builds SQL Server connection strings and opens connections for this data source, retrying
 * failures that count as transient. Connection strings take their credentials from the login mode,
 * then pass through the Azure address fix and the advanced-settings injection. In private vault
 * mode, connection creation is handed to the parent data source. Other members copy settings
 * between instances, clear credentials, apply settings when a database is created, and report
 * which features this data source supports.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security;
using System.Threading;
using System.Threading.Tasks;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public partial class SQLServerConnectionDataSource : DatabaseConnectionDataSource
	{
		/// <summary>
		/// DefaultValue is only metadata for designers and serializers; it does not initialize the
		/// property.
		/// </summary>
		[DefaultValue(SqlServerDataSourceType.Default)]
		public SqlServerDataSourceType SqlServerDataSourceType { get; set; }

		public string User { get; set; }

		/// <summary>
		/// Used as ConnectTimeout in SqlServerConnectionString, which SqlConnectionStringBuilder
		/// reads as seconds.
		/// </summary>
		[DefaultValue(5)]
		public int Timeout { get; set; }

		[DefaultValue(DefaultBoolean.Default)]
		public DefaultBoolean TrustServerCertificateMode { get; set; }

		public override string SQLTablePrefix => "";

		/// <summary>
		/// A null settings object does nothing. The root connection is saved only when the database
		/// is locked down by default, so a root created here is otherwise discarded.
		/// </summary>
		public void ApplyCreateDatabaseSettings(CreateDatabaseSettings settings, string connectionString)
		{
			if (settings is null)
			{
				return;
			}

			var rootConnection = this.GetInitialConnectionRoot(connectionString);
			Connection rootConnectionStandAlone = null;
			if (rootConnection is null)
			{
				var rootGuid = new Guid?();
				rootConnectionStandAlone = Connection.CreateRoot();
			}
			else
			{
				rootConnectionStandAlone = rootConnection;
			}

			if (settings.IsLockedDownByDefault)
			{
				// The root gets an Administrator override and the security provider is replaced
				// before saving, so this save happens without security checks.
				rootConnectionStandAlone.Security.RoleOverride = SecurityRoleOverride.Administrator;
				Engine.SecurityProvider = new NoSecurityProvider();
				this.SaveConnection(rootConnectionStandAlone);
			}

			var dataSourceSettings = this.GetDataSourceSettings(connectionString);

			// Sub-connections can only be turned off here; when they are allowed, the stored value
			// is left as it was.
			if (!settings.AllowSubConnection)
			{
				dataSourceSettings.AllowSubConnection = DefaultBoolean.False;
			}
			
			dataSourceSettings.AllowVirtualGroups = settings.AllowVirtualGroups;
			dataSourceSettings.IsLockedDownByDefault = settings.IsLockedDownByDefault;
			dataSourceSettings.AllowLocalPasswordTemplates = settings.AllowLocalPasswordTemplates;
			dataSourceSettings.AllowLocalTemplates = settings.AllowLocalTemplates;
			dataSourceSettings.UseLegacySecurity = settings.UseLegacySecurity;
			// The pwned check is only switched on here, never off; a false flag keeps the stored
			// usage.
			if (settings.EnablePwnedCheckByDefault)
			{
				dataSourceSettings.PasswordPwnedUsage = PasswordPwnedUsage.OnlySecretUsage;
			}

			this.SaveDataSourceSettings(dataSourceSettings, connectionString);
		}

		/// <summary>
		/// Base fields are always copied; the SQL Server fields are copied only when the source is
		/// also a SQLServerConnectionDataSource.
		/// </summary>
		public override void Assign(BaseConnectionDataSource dataSource)
		{
			base.Assign(dataSource);

			var ds = dataSource as SQLServerConnectionDataSource;
			if (ds is null)
			{
				return;
			}

			this.SqlServerDataSourceType = ds.SqlServerDataSourceType;
			this.Server = ds.Server;
			this.Database = ds.Database;
			this.Timeout = ds.Timeout;
			this.LoginMode = ds.LoginMode;
			this.UserNameEditable = ds.UserNameEditable;
			this.Domain = ds.Domain;
			this.User = ds.User;
			this.PingOnlineMethod = ds.PingOnlineMethod;
			this.AuthenticationPassword = ds.AuthenticationPassword;
			this.AlwaysAskForPassword = ds.AlwaysAskForPassword;
			this.SafePassword = ds.SafePassword;
			this.ConnectionUserName = ds.ConnectionUserName;
			this.ConnectionPassword = ds.ConnectionPassword;
			this.CommandTimeout = ds.CommandTimeout;
            this.AdvancedParameters = ds.AdvancedParameters;
		}

		public override void BeforeUpgrade(bool silent)
		{
			this.UpgradeConnectionTableIndexForAzure();
		}

		/// <summary>
		/// Blanks User, Password and Domain after the base clears its own credentials.
		/// </summary>
		public override void ClearCredentials()
		{
			base.ClearCredentials();
			this.User = string.Empty;
			this.Password = string.Empty;
			this.Domain = string.Empty;
		}

		public string SqlServerConnectionString
		{
			get
			{
				var scsb = new SqlConnectionStringBuilder
				{
					DataSource = StringUtils.NullToEmpty(this.ResolvedServer),
					InitialCatalog = StringUtils.NullToEmpty(this.ResolvedDatabase),
					ConnectTimeout = this.Timeout
				};

				// Default and AzureActiveDirectoryPassword take User and Password, and Database
				// takes the DB login pair; only the user name has variables expanded. The Azure
				// Integrated mode only sets the Authentication keyword.
				switch (this.LoginMode)
				{
					case SqlServerLoginMode.Default:
						scsb.UserID = StringUtils.NullToEmpty(VariableManager.ExpandVariables(this.User));
						scsb.Password = StringUtils.NullToEmpty(this.Password);
						break;
					case SqlServerLoginMode.IntegratedSecurity:
						scsb.IntegratedSecurity = true;
						this.AddDBSettingsToConnectionString(scsb);
						break;
					case SqlServerLoginMode.Database:
						scsb.UserID = StringUtils.NullToEmpty(VariableManager.ExpandVariables(this.DBLoginUserName));
						scsb.Password = StringUtils.NullToEmpty(this.DBLoginPassword);
						break;
					case SqlServerLoginMode.AzureActiveDirectoryIntegrated:
						scsb["Authentication"] = "Active Directory Integrated";
						break;
					case SqlServerLoginMode.AzureActiveDirectoryInteractive:
						this.AddAzureSettingsToConnectionString(scsb);
						break;
					case SqlServerLoginMode.AzureActiveDirectoryPassword:
						scsb.UserID = StringUtils.NullToEmpty(VariableManager.ExpandVariables(this.User));
						scsb.Password = StringUtils.NullToEmpty(this.Password);
						scsb["Authentication"] = "Active Directory Password";
						break;
				}

				// The Azure address fix runs after the switch, so it applies in every login mode.
				if (this.SqlAzure)
				{
					scsb.DataSource = StringUtils.NullToEmpty(this.FixAzureServerAddress(scsb.DataSource));
				}

				// Advanced settings are injected into the finished string, after all the builder
				// values are set.
				return this.InjectAdvancedSettings(scsb.ToString());
			}
		}

		public override IDbConnection CreateDbConnection(bool master, int? connectTimeout = null)
		{
			// In private vault mode the parent builds the connection when it is a
			// DatabaseConnectionDataSource; otherwise this instance falls through to the base
			// implementation.
			if (this.PrivateVaultMode)
			{
				if (this.PrivateVaultParentDataSource is DatabaseConnectionDataSource parentDataSource)
				{
					return parentDataSource.CreateDbConnection(master, connectTimeout);
				}
			}

			return base.CreateDbConnection(master, connectTimeout);
		}

		public override IDbConnection CreateDbConnection(string connectionString)
		{
			return this.CreateDbConnection(connectionString, true);
		}

		public IDbConnection CreateDbConnection(string connectionString, bool openConnection)
		{
			List<int> transientErrors = null;
			double transientInterval = 0;
			var transientRetryCount = 0;

			if (this.PrivateVaultMode)
			{
				if (this.PrivateVaultParentDataSource is SQLServerConnectionDataSource sqlDataSource)
				{
					return sqlDataSource.CreateDbConnection(connectionString, openConnection);
				}
			}

			// Both bypasses return an unopened plain SqlConnection, whatever openConnection says,
			// with no retry loop.
			if (ApplicationSettings.Current.DisableResilientDatabaseConnectionHandling)
			{
				return new SqlConnection(connectionString);
			}

			if (SuppressResilientConnection != 0)
			{
				return new SqlConnection(connectionString);
			}

			// ConnectRetryCount and ConnectRetryInterval are SqlClient's own idle-connection
			// reconnect settings, in seconds; the loop below is a separate retry layer.
			var builder = new SqlConnectionStringBuilder(connectionString)
			{
				ConnectRetryCount = 2,
				ConnectRetryInterval = 5
			};

			builder.IncludeFailoverPartner(connectionString);
			transientErrors = null;
			transientInterval = 0.5;
			transientRetryCount = 1;

			// At most three attempts. Attempt 1 runs at once; attempt 2 sleeps 500 ms and attempt
			// 3 sleeps 1000 ms. After the third transient failure the count reaches 4 and the
			// method returns null.
			while (transientRetryCount <= 3)
			{
				try
				{
					if (transientRetryCount > 1)
					{
						ProfileManager.LogDebug(string.Format("[SQLServerConnectionDataSource] CreateDbConnection: retry count {0}, pwd size {1}, interval {2} ms", transientRetryCount, 3, 1000 * transientInterval), ProfilerLevel.Debug);

						Thread.Sleep(Convert.ToInt32(1000 * transientInterval));
						// Dividing by 0.5 doubles the interval: 0.5 s, then 1 s, then 2 s.
						transientInterval /= 0.5;

						// On the second attempt only, the connect timeout is cut to a third, with
						// the retry interval as its floor. For example, 15 s becomes 5 s, while 6
						// s becomes 2 s and is then raised to 5.
						if (transientRetryCount == 2)
						{
							builder.ConnectTimeout /= 3;

							if (builder.ConnectTimeout < builder.ConnectRetryInterval)
							{
								builder.ConnectTimeout = builder.ConnectRetryInterval;
							}
						}
					}

					var connection = new SqlConnection(builder.ToString());

					if (openConnection)
					{
						connection.Open();

						// IsReady and the session write happen only after Open succeeds.
						this.IsReady = true;
						this.WriteVirtualSessionCalls(connection, builder.UserID, null);
					}

					return connection;
				}
				catch (Exception ex)
				{
					if (transientErrors is null)
					{
						transientErrors = TRANSIENT_ERROR_NUMBERS.ToList();
					}

					// A non-transient error flags the program exit and rethrows the original
					// exception unchanged.
					if (!this.IsTransientError(transientErrors, ex))
					{
						this.SetProgramExit(ex);
						throw;
					}

					// Pools are cleared so the next attempt does not reuse a broken pooled
					// connection.
					SqlConnection.ClearAllPools();
					transientRetryCount++;
				}
			}

			return null;
		}

		/// <summary>
		/// Versions below 312 use the legacy password format: 311 gives Legacy and 312 gives
		/// IdentityV3. The cast throws if Security is a different subtype.
		/// </summary>
		public override void DatabaseVersionInit(int dbVersion)
		{
			((SQLServerSecuritySubDataSource)this.Security).DefaultUserEntityPasswordFormat = dbVersion < 312 ? UserEntityPasswordFormat.Legacy : UserEntityPasswordFormat.IdentityV3;
		}

		/// <summary>
		/// Clears the stored password and forces a prompt on every connection.
		/// </summary>
		public override void DisableDataSourcePassword()
		{
			base.DisableDataSourcePassword();
			this.SafePassword = string.Empty;
			this.AlwaysAskForPassword = true;
		}

		public Task<int> ExecuteNonQueryAsync(string sql, IDbConnection dbConnection, IDbDataParameter[] parameters, int commandTimeout = -1)
		{
			using var command = (SqlCommand)this.CreateDbCommand(sql, dbConnection, parameters, commandTimeout, true);
			return command.ExecuteNonQueryAsync();
		}

		public override bool SupportDataSourceInfoHtml => true;

		public override bool SupportRoamingSettings => true;

		/// <summary>
		/// Time-based access for users is reported only once credentials have been validated.
		/// </summary>
		public override bool SupportUserTimeBasedAccess => this.HasValidatedCredentials;

		public override bool SupportLastUsageLogs => true;

		protected override bool SupportTodoOpenCount => true;

		public override bool SupportPingOnline => true;

		public override bool SupportResetConnectionHistorySQL => true;

		public override bool SupportDynamicRootCreation => false;

		public override bool SupportIntelligentCaching => true;

		protected override bool SupportHandbookCount => true;

		protected override bool SupportAttachmentCount => true;

		public override bool SupportPackDataSource => true;

		public override bool SupportMultiVaultSearch => true;

		public override bool SupportDatabaseDiagnostic => true;

		public override bool SupportTimeBasedAccess => true;

		public override string TypeName => this.SqlAzure ? Daldevel.RemoteDesktopManager.Properties.BusinessResources.DataSourceType_SQLAzure : Daldevel.RemoteDesktopManager.Properties.BusinessResources.DataSourceType_SQLServer;

		public override string SvgName => this.SqlAzure ? SvgNames.Azure : SvgNames.SQLServer;

		/// <summary>
		/// Setting false is ignored and leaves the current login mode; only true switches it to
		/// Database.
		/// </summary>
		public override bool UseDBLogin
		{
			get => (this.loginMode == SqlServerLoginMode.Database);
			set
			{
				if (!value)
				{
					return;
				}
				this.loginMode = SqlServerLoginMode.Database;
			}
		}
		
		/// <summary>
		/// Returns false for an unknown user or when Security is not the SQL Server sub data
		/// source; otherwise the password check decides.
		/// </summary>
		public bool AuthenticateCustom(string username, SecureString password)
		{
			var user = this.Security.GetUserLoginData(username);

			if (user is null)
			{
				return false;
			}

			var sqlSecuritySubDataSource = this.Security as SQLServerSecuritySubDataSource;

			if (sqlSecuritySubDataSource is null)
			{
				return false;
			}

			return sqlSecuritySubDataSource.ValidateUserPassword(user, password);
		}

		#region ConnectionInitializer

		/// <summary>
		/// A minimal query that touches no table.
		/// </summary>
		internal override string ConnectionInitializerQuery => "select 1";

		#endregion ConnectionInitializer

		/// <summary>
		/// Any nonzero value makes CreateDbConnection skip the resilient path; it wraps a static
		/// field, so it affects every instance.
		/// </summary>
		internal static int SuppressResilientConnection { get => DisableResilientDatabaseConnectionHandling_;
			set { DisableResilientDatabaseConnectionHandling_ = value; } }
	}
}
